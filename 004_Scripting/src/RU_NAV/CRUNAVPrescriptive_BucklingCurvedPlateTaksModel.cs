// RU_NAV curved plate buckling task (CRUNAVPrescriptive_BucklingCurvedPlateTaksModel), in no part: called by 004's
// RUShip plate buckling task. The steps and flow of its RV5 form (067 CCalneFen_BucklingCurvedPlateTaksModel, the same
// as CSR-H 113's) on the RU_NAV row IBucklingCurvedPlate; the RU_NAV rule base (004) holds the same predicates with the
// same arguments (sigma_E_OK, K_CurvedPlatePanel_OK, lambda_pc_OK, C_ax/C_tg/C_tau_cpp_OK), and the interaction step is
// 004's CRUNAVPrescriptive_BucklingCurvedPlateIntercationTaksModel.
using RuleInterfaces.RU_NAV;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting {
  /// <summary>
  /// Curved-plate buckling check. It computes the reference stress, buckling factors, slenderness
  /// and reduction factors. These are mapped onto a flat-plate interaction object, and the gamma_c
  /// from its search is turned into eta_act.
  /// </summary>
  public class CRUNAVPrescriptive_BucklingCurvedPlateTaksModel : TaskDiagramBase {
    public static AllRuleBases Rules {
      get {
        return AllRuleBases.Instance;
      }
    }

    public static bool Variables33e234f5_1292_4e5d_bf3b_c96d0e50e6cf(ref IBucklingPlateInteraction IBPI, ref bool useNewFormulation, ref bool stressesOK, IRuleService Service = null) {
      IBPI = null;
      useNewFormulation = true;
      stressesOK = true;
      return true;
    }

    /// <summary>
    /// Clears every result on the input object, so a skipped step or a failed search leaves zeros
    /// rather than values from an earlier run.
    /// </summary>
    public static bool Initialize582321b7_0bb9_4f8e_800a_00d4ababe300(ref IBucklingCurvedPlate IBCP, ref double sigma_E, ref double K_ax, ref double K_tg, ref double K_tau, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null) {
      IBCP.sigma_E = 0.0;
      IBCP.lambda_ax = 0.0;
      IBCP.lambda_tg = 0.0;
      IBCP.lambda_tau = 0.0;
      IBCP.K_ax = 0.0;
      IBCP.K_tg = 0.0;
      IBCP.K_tau = 0.0;
      IBCP.C_ax = 0.0;
      IBCP.C_tg = 0.0;
      IBCP.C_tau = 0.0;
      IBCP.gamma_c = 0.0;
      IBCP.eta_act = 0.0;
      return true;
    }

    /// <summary>
    /// Negative axial and tangential stresses are clamped to zero on the input object itself. Shear
    /// is left as given.
    /// </summary>
    public static bool Check_stresses581a919c_a88f_4dce_85e3_3f5a467a9ab9(ref IBucklingCurvedPlate IBCP, IRuleService Service = null) {
      if (IBCP.sigma_ax < 0.0)
        IBCP.sigma_ax = 0.0;
      if (IBCP.sigma_tg < 0.0)
        IBCP.sigma_tg = 0.0;
      return true;
    }

    public static bool Calculate_Reference_stress__sigma_Eaace5e3a_3953_4a78_94b4_2d565817b0e7(ref IBucklingCurvedPlate IBCP, ref double sigma_E, IRuleService Service = null) {
      sigma_E = 0.0;
      Rules.sigma_E_OK(IBCP.E, IBCP.nu, IBCP.t_p, IBCP.d, out sigma_E);
      IBCP.sigma_E = sigma_E;
      return true;
    }

    public static bool Calculate_Buckling_factors__Kd9a9e57b_a35a_4976_9f03_ac5245580feb(ref IBucklingCurvedPlate IBCP, ref double K_ax, ref double K_tg, ref double K_tau, IRuleService Service = null) {
      K_ax = 0.0;
      K_tg = 0.0;
      K_tau = 0.0;
      Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_ax, IBCP.d, IBCP.Radius, IBCP.t_p, out K_ax);
      Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_tg, IBCP.d, IBCP.Radius, IBCP.t_p, out K_tg);
      Rules.K_CurvedPlatePanel_OK(IBCP.tableCase_tau, IBCP.d, IBCP.Radius, IBCP.t_p, out K_tau);
      IBCP.K_ax = K_ax;
      IBCP.K_tg = K_tg;
      IBCP.K_tau = K_tau;
      return true;
    }

    /// <summary>
    /// Reads the K and sigma_E values stored on IBCP, so it must run after those two steps. A zero
    /// factor skips the rule call and leaves that slenderness at 0.
    /// </summary>
    public static bool Calculate_Reference_Degree_of_Slenderness__lambda5d1ff6a8_bf42_4913_9a59_a90e4f847a55(ref IBucklingCurvedPlate IBCP, ref double sigma_E, ref double K_ax, ref double K_tg, ref double K_tau, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, IRuleService Service = null) {
      lambda_ax = 0.0;
      lambda_tg = 0.0;
      lambda_tau = 0.0;
      if (Math.Abs(IBCP.K_ax) > 0.0)
        Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_ax, IBCP.sigma_E, out lambda_ax);
      if (Math.Abs(IBCP.K_tg) > 0.0)
        Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_tg, IBCP.sigma_E, out lambda_tg);
      if (Math.Abs(IBCP.K_tau) > 0.0)
        Rules.lambda_pc_OK(IBCP.R_eH_P, IBCP.K_tau, IBCP.sigma_E, out lambda_tau);
      IBCP.lambda_ax = lambda_ax;
      IBCP.lambda_tg = lambda_tg;
      IBCP.lambda_tau = lambda_tau;
      return true;
    }

    /// <summary>
    /// Uses the clamped stresses and the slenderness values stored on IBCP by the previous step.
    /// </summary>
    public static bool Calculate_Reduction_Factors__C29772dc9_5a80_403c_a0b4_a232416155fd(ref IBucklingCurvedPlate IBCP, ref double lambda_ax, ref double lambda_tg, ref double lambda_tau, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null) {
      C_ax = 0.0;
      Rules.C_ax_cpp_OK(IBCP.sigma_ax, IBCP.tableCase_ax, IBCP.CurvedSingleField, IBCP.lambda_ax, out C_ax);
      IBCP.C_ax = C_ax;
      C_tg = 0.0;
      Rules.C_tg_cpp_OK(IBCP.sigma_tg, IBCP.tableCase_tg, IBCP.CurvedSingleField, IBCP.lambda_tg, out C_tg);
      IBCP.C_tg = C_tg;
      Rules.C_tau_cpp_OK(IBCP.tableCase_tau, IBCP.lambda_tau, out C_tau);
      IBCP.C_tau = C_tau;
      return true;
    }

    public static bool Initialize_Plate_Buckling_Interaction_Object9c13bb85_ddea_4d0c_8fd2_d8d4cd3a08a8(ref IBucklingCurvedPlate IBCP, ref IBucklingPlateInteraction IBPI, ref double C_ax, ref double C_tg, ref double C_tau, IRuleService Service = null) {
      IBPI = new IBucklingPlateInteraction();
      IBPI.R_eH_P = IBCP.R_eH_P;
      IBPI.E = IBCP.E;
      IBPI.t_p = IBCP.t_p;
      IBPI.b = Math.Min(IBCP.d, IBCP.g);
      // Aspect ratio is the longer side over the shorter, so never below 1. For example, d 800 and
      // g 2400 give 3.
      IBPI.alpha = Math.Max(IBCP.d, IBCP.g) / Math.Min(IBCP.d, IBCP.g);
      IBPI.S = IBCP.S;
      // The x direction follows the longer side. When d is longer or equal, the axial stress and
      // factor go to x; otherwise the tangential ones do. The shear terms are never swapped, and b
      // is always d.
      if (IBCP.d >= IBCP.g) {
        IBPI.sigma_x = IBCP.sigma_ax;
        IBPI.sigma_y = IBCP.sigma_tg;
        IBPI.C_x = IBCP.C_ax;
        IBPI.C_y = IBCP.C_tg;
      } else {
        IBPI.sigma_x = IBCP.sigma_tg;
        IBPI.sigma_y = IBCP.sigma_ax;
        IBPI.C_x = IBCP.C_tg;
        IBPI.C_y = IBCP.C_ax;
      }
      IBPI.tau = IBCP.tau;
      IBPI.C_tau = IBCP.C_tau;
      return true;
    }

    public static bool Call_CRUNAVPrescriptive_BucklingCurvedPlateIntercationTaksModel_190001(ref IBucklingPlateInteraction IBPI, IRuleService Service = null) {
      CRUNAVPrescriptive_BucklingCurvedPlateIntercationTaksModel.RunLinkCompiled(ref IBPI, Service);
      return true;
    }

    public static bool Save_results8afc8918_d3d4_4bf6_8629_f8655e605aa6(ref IBucklingCurvedPlate IBCP, ref IBucklingPlateInteraction IBPI, IRuleService Service = null) {
      IBCP.tau_c = IBPI.tau_c;
      IBCP.gamma_c = IBPI.gamma_c;
      // eta_act is 1/gamma_c rounded to four decimals: 1.6 gives 0.625 and 3 gives 0.3333. A
      // gamma_c of 0 from an unconverged search leaves eta_act at the 0 set by Initialize.
      if (Math.Abs(IBPI.gamma_c) > 0.0)
        IBCP.eta_act = 0.0001 * Math.Round(10000.0 / IBPI.gamma_c);
      return true;
    }

    /// <summary>
    /// Step order matters, because each step reads what the previous one stored on IBCP.
    /// </summary>
    public static bool RunLinkCompiled(ref IBucklingCurvedPlate IBCP, IRuleService Service = null) {
      Service = Service ?? CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.GlobalService;
      IBucklingPlateInteraction IBPI1 = (IBucklingPlateInteraction) null;
      bool useNewFormulation1 = false;
      bool stressesOK1 = false;
      double sigma_E1 = 0.0;
      double K_ax1 = 0.0;
      double K_tg1 = 0.0;
      double K_tau1 = 0.0;
      double lambda_ax1 = 0.0;
      double lambda_tg1 = 0.0;
      double lambda_tau1 = 0.0;
      double C_ax1 = 0.0;
      double C_tg1 = 0.0;
      double C_tau1 = 0.0;
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Variables33e234f5_1292_4e5d_bf3b_c96d0e50e6cf(ref IBPI1, ref useNewFormulation1, ref stressesOK1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Initialize582321b7_0bb9_4f8e_800a_00d4ababe300(ref IBCP, ref sigma_E1, ref K_ax1, ref K_tg1, ref K_tau1, ref lambda_ax1, ref lambda_tg1, ref lambda_tau1, ref C_ax1, ref C_tg1, ref C_tau1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Check_stresses581a919c_a88f_4dce_85e3_3f5a467a9ab9(ref IBCP, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Calculate_Reference_stress__sigma_Eaace5e3a_3953_4a78_94b4_2d565817b0e7(ref IBCP, ref sigma_E1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Calculate_Buckling_factors__Kd9a9e57b_a35a_4976_9f03_ac5245580feb(ref IBCP, ref K_ax1, ref K_tg1, ref K_tau1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Calculate_Reference_Degree_of_Slenderness__lambda5d1ff6a8_bf42_4913_9a59_a90e4f847a55(ref IBCP, ref sigma_E1, ref K_ax1, ref K_tg1, ref K_tau1, ref lambda_ax1, ref lambda_tg1, ref lambda_tau1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Calculate_Reduction_Factors__C29772dc9_5a80_403c_a0b4_a232416155fd(ref IBCP, ref lambda_ax1, ref lambda_tg1, ref lambda_tau1, ref C_ax1, ref C_tg1, ref C_tau1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Initialize_Plate_Buckling_Interaction_Object9c13bb85_ddea_4d0c_8fd2_d8d4cd3a08a8(ref IBCP, ref IBPI1, ref C_ax1, ref C_tg1, ref C_tau1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Call_CRUNAVPrescriptive_BucklingCurvedPlateIntercationTaksModel_190001(ref IBPI1, Service);
      CRUNAVPrescriptive_BucklingCurvedPlateTaksModel.Save_results8afc8918_d3d4_4bf6_8629_f8655e605aa6(ref IBCP, ref IBPI1, Service);
      return true;
    }
  }
}
