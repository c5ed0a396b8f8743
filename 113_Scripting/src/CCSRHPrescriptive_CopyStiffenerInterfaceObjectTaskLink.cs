/*
 * Copies the buckling-stiffener data from IBST1 into IBST2 one member at a time through the
 * interface setters, so the second object holds the same inputs and results. RunLinkCompiled
 * resolves the service and calls Copy_content once, and the copy never uses that service. Any
 * member of IBST2 that is not assigned here keeps its earlier value.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    public class CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink : TaskDiagramBase
    {
        
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        
        /// <summary>
        /// IBST2 must be non-null, and the ref parameters themselves are never reassigned; only
        /// their members are set. When both arguments refer to the same object, the copy changes
        /// nothing.
        /// </summary>
        public static bool Copy_content(ref RuleInterfaces.CSRH.IBucklingStiffener IBST1, ref RuleInterfaces.CSRH.IBucklingStiffener IBST2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // bucklingMode, endConstraint and profileType choose the branches in the utilisation
            // steps, so they must match for a copy to give the same result.
            IBST2.profileType = IBST1.profileType;
            IBST2.stiffCategory = IBST1.stiffCategory;
            IBST2.bucklingMode = IBST1.bucklingMode;
            IBST2.endConstraint = IBST1.endConstraint;
            IBST2.exposed_local_loads = IBST1.exposed_local_loads;
            IBST2.bulk_carrier_stiffener = IBST1.bulk_carrier_stiffener;
            IBST2.isTransFramedEPPofSingleSideBC = IBST1.isTransFramedEPPofSingleSideBC;

            // Profile dimensions and areas; h_w feeds phi_0, and A_s feeds sigma_xl and M_2.
            IBST2.h_w = IBST1.h_w;
            IBST2.b_f = IBST1.b_f;
            IBST2.t_w = IBST1.t_w;
            IBST2.t_f = IBST1.t_f;
            IBST2.A_w = IBST1.A_w;
            IBST2.A_f = IBST1.A_f;
            IBST2.A_s = IBST1.A_s;

            // The span, torsional length, half-wave count m_tor, spacing and E all feed the
            // warping-stress and moment terms.
            IBST2.l_stf = IBST1.l_stf;
            IBST2.l_tor = IBST1.l_tor;
            IBST2.m_tor = IBST1.m_tor;
            IBST2.P = IBST1.P;
            IBST2.E = IBST1.E;
            IBST2.spacPrev = IBST1.spacPrev;
            IBST2.spacNext = IBST1.spacNext;
            IBST2.spacing = IBST1.spacing;
            IBST2.uProfile_b1 = IBST1.uProfile_b1;

            // Plate thickness and both yield stresses, from which R_eH is chosen by buckling mode,
            // plus the lever arms y_w and e_f.
            IBST2.t_p = IBST1.t_p;
            IBST2.R_eH_stiff = IBST1.R_eH_stiff;
            IBST2.R_eH_plate = IBST1.R_eH_plate;
            IBST2.y_w = IBST1.y_w;
            IBST2.e_f = IBST1.e_f;
            IBST2.l_eff = IBST1.l_eff;
            IBST2.b_eff = IBST1.b_eff;

            IBST2.Z = IBST1.Z;
            IBST2.I_P = IBST1.I_P;
            IBST2.I_T = IBST1.I_T;
            IBST2.I_w = IBST1.I_w;
            IBST2.I = IBST1.I;
            IBST2.I_minReq = IBST1.I_minReq;
            IBST2.I_used = IBST1.I_used;
            IBST2.C_x1 = IBST1.C_x1;
            IBST2.C_x2 = IBST1.C_x2;
            IBST2.w_0 = IBST1.w_0;
            IBST2.w_na = IBST1.w_na;
            IBST2.w_1 = IBST1.w_1;
            IBST2.w = IBST1.w;      
            IBST2.epsilon = IBST1.epsilon;
            // This block includes the results the utilisation pass writes (sigma_warping, sigma_b,
            // R_eH, M_0, M_2, C_snip, P_z, tau_1, sigma_xl), so IBST2 receives a finished state
            // and not only inputs.
            IBST2.sigma_warping = IBST1.sigma_warping;
            IBST2.sigma_b = IBST1.sigma_b;
            IBST2.sigma_x = IBST1.sigma_x;
            IBST2.R_eH = IBST1.R_eH;
            IBST2.sigma_a = IBST1.sigma_a;
            IBST2.M_0 = IBST1.M_0;
            IBST2.M_1 = IBST1.M_1;
            IBST2.M_2 = IBST1.M_2;
            IBST2.C_snip = IBST1.C_snip;
            IBST2.C_sl = IBST1.C_sl;
            IBST2.C_i = IBST1.C_i;
            IBST2.lambda_G = IBST1.lambda_G;
            IBST2.F_E = IBST1.F_E;
            IBST2.P_z = IBST1.P_z;
            IBST2.c_f = IBST1.c_f;
            IBST2.c_factor = IBST1.c_factor;
            IBST2.psi = IBST1.psi;
            IBST2.sigma_y = IBST1.sigma_y;
            IBST2.tau = IBST1.tau;
            IBST2.tau_1 = IBST1.tau_1;
            IBST2.sigma_xl = IBST1.sigma_xl;
            IBST2.sigma_ET = IBST1.sigma_ET;
            IBST2.S = IBST1.S;
            IBST2.gamma_c = IBST1.gamma_c;
            IBST2.eta_act = IBST1.eta_act;
            IBST2.alpha = IBST1.alpha;
            IBST2.m1 = IBST1.m1;
            IBST2.m2 = IBST1.m2;
            // The iteration count and validity flag are copied as they stand, without any check.
            IBST2.iterations = IBST1.iterations;
            IBST2.validState = IBST1.validState;
            IBST2.t_f_req = IBST1.t_f_req;
            IBST2.h_w_req = IBST1.h_w_req;
            IBST2.eta_all = IBST1.eta_all;
            IBST2.Z_req = IBST1.Z_req;
            IBST2.nu = IBST1.nu;
            IBST2.t_w_red = IBST1.t_w_red;
            IBST2.b_eff_1 = IBST1.b_eff_1;
            // Identifiers are copied too, so IBST2 reports the same stiffener name and load id as
            // IBST1.
            IBST2.stiffenerName = IBST1.stiffenerName;
            IBST2.loadId = IBST1.loadId;
            IBST2.sigma_x_cor = IBST1.sigma_x_cor;
            IBST2.sigma_y_cor = IBST1.sigma_y_cor;
            IBST2.b_f_req = IBST1.b_f_req;
            IBST2.t_w_req = IBST1.t_w_req;
            IBST2.t_p_req = IBST1.t_p_req;
            IBST2.gamma_ReH = IBST1.gamma_ReH;
            // This copies the member value, but the utilisation pass takes gamma_GEB as a separate
            // argument, not from the object.
            IBST2.gamma_GEB = IBST1.gamma_GEB;

            return true;
        
        }

        
        /// <summary>
        /// Defaults Service to the global one, like the utilisation task, then copies and returns
        /// true, with no failure path.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingStiffener IBST1, ref RuleInterfaces.CSRH.IBucklingStiffener IBST2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            
            Copy_content(ref IBST1, ref IBST2,  Service);
            
            return true;
        }
    }
}
