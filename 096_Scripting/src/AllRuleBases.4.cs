using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Runtime.Interpreter.Data;
using GALDALOR.Nauticus.ExtensionMethods.Enums;
using GALDALOR.Nauticus.ExtensionMethods.Generics;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.BasisComponent;
using GALDALOR.Nauticus.Hull.Chain;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Utilities;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.HullAreaIncCtuWwbCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderBasic;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HullGirderProps;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.HullAreaIncCtuWWB;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Api;
using GALDALOR.Nauticus.Hull.Model.BaseClasses;
using GALDALOR.Nauticus.Hull.Model.Interfaces;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;
using System;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq;
using Scripting;
using MELVENIX.Services.Rules.Client.RuleExecution;
using GALDALOR.Nauticus.Hull.CsisModel.Properties;
using GALDALOR.Nauticus.Hull.Factory.ModelServices;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.CrossSectionConversion;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.FEMesh;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.FEMeshWebFrames;
using GALDALOR.Nauticus.Hull.FatigueComponent.Properties;
using GALDALOR.Nauticus.Hull.FatigueComponent.Properties.LocationProperties;
using GALDALOR.Nauticus.Hull.FatigueComponent.Properties.LoadingProperties;
using GALDALOR.Nauticus.Hull.FatigueComponent.Loading;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces.Structure.Beams;
using GALDALOR.Nauticus.Hull.HullModel.Data;
using GALDALOR.Nauticus.Hull.HullModel.Api;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Ch.9 Sec.2 [2.2.1] Elementary fatigue damage 
        /// </summary>
        /// <param name="Ship">
        /// Vessel
        /// </param>
        /// <param name="hotSpotLoadCond">
        /// Load conditions
        /// </param>
        /// <param name="isCorrosiveEnvironment">
        /// Flag if use corrosive environment
        /// </param>
        public bool ElementaryFatigueDamage(Ship Ship, HotSpotLoadCondition hotSpotLoadCond, bool isCorrosiveEnvironment)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "Ship", "hotSpotLoadCond", "isCorrosiveEnvironment" }, new object[] {Ship, hotSpotLoadCond, isCorrosiveEnvironment});
            }
            var DFactor = (double)0;
            var k_w = (double)0;
            var T_D = (double)0;
            var L = (double)0;
            var N_R = (double)0;
            var xi = (double)0;
            var m = (double)0;
            var K_2 = (double)0;
            var mu_j = (double)0;
            var delta_sigma_FS_j = (double)0;
            var D_E = (double)0;
            var stressTerm = (double)0;
            var lnN_R = (double)0;
            var gammaFunction = (double)0;

            CSRHFatigue_Evaluation_Ch9Sec2_ElementaryFatigueDamage_Executed=true;
try {
                // The fixed parameters are k_w = 0.85, N_R = 100 cycles at the reference
                // probability level, and xi = 1, the Weibull shape parameter, which is treated as
                // constant here.
                k_w = 0.85;
                // If an exception occurs here it is only logged, and the variables keep their zero
                // defaults. A zero L makes log10(L) go to negative infinity, and a zero
                // delta_sigma_FS_j makes D_E zero.
                L = Ship.MainDimensions.L;
                N_R = 100;
                xi = 1;
                delta_sigma_FS_j = hotSpotLoadCond.delta_sigma_FS_j;
}
catch(Exception ex)
{
     _PreActionExceptionLog(ex);
}
            // Short-circuit order matters here. If DesignLife or SNCurveData fails,
            // ChangeInSlopeOfSNCurve never runs, mu_j stays 0, and no damage is written.
            SuccessfulActionComplete = DesignLife(out T_D) && SNCurveData(isCorrosiveEnvironment, "D", out m, out K_2) && ChangeInSlopeOfSNCurve(isCorrosiveEnvironment, hotSpotLoadCond, N_R, out mu_j);

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // Damage factor: seconds per year (31.536e6 = 365 * 24 * 3600) times the
                    // design life scaled by k_w, divided by 4*log10(L) as the mean wave period.
                    // Example: L = 250, T_D = 25 gives 31.536e6*0.85*25/(4*2.398) ≈ 6.99e7 cycles.
                    DFactor = 31.536*Math.Pow(10,6)*(k_w*T_D)/(4.0*Math.Log(L,10));
// The reference stress range is raised to the inverse slope m before it is divided by (ln
// N_R)^(m/xi). With N_R = 100 and xi = 1 that divisor is 4.605^3 ≈ 97.7 when m = 3.
stressTerm = Math.Pow(delta_sigma_FS_j, m);
lnN_R = Math.Log(N_R, Math.E);
stressTerm = stressTerm/Math.Pow(lnN_R, m/xi);
// Gamma(1 + m/xi) is the m-th moment of the Weibull stress distribution. With m = 3 and xi = 1 it
// is Gamma(4) = 6.
gammaFunction = FatigueFunctions.DGAMMA(1 + m/xi);
// alpha_j weights this load condition's share of the design life. The order of operations is left
// to right, so DFactor is divided by K_2 before the multiplications.
D_E = hotSpotLoadCond.alpha_j*DFactor/K_2*stressTerm*mu_j*gammaFunction;
                                                // Air and corrosive results go into separate fields
                                                // on the same load condition, so one call leaves the
                                                // other environment's values untouched. Both
                                                // environments must be run to fill both sets.
                                                if (isCorrosiveEnvironment) {
                                                    hotSpotLoadCond.mu_corrosive_j = mu_j;
                                                    hotSpotLoadCond.D_E_corrosive_j = D_E;
                                                }
                                                else {
                                                    hotSpotLoadCond.mu_air_j = mu_j;
                                                    hotSpotLoadCond.D_E_air_j = D_E;
                                                }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {}, new object[] {});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// S-N curve parameters m, K2 and the stress range at the change of slope, in air
        /// </summary>
        /// <param name="classType">
        /// S-N curve class
        /// </param>
        /// <param name="m">
        /// Inverse slope of the S-N curve
        /// </param>
        /// <param name="K2">
        /// S-N curve constant
        /// </param>
        /// <param name="delta_Sigma_q">
        /// Stress range at the change of slope
        /// </param>
        private bool SNCurveAir(string classType, out double m, out double K2, out double delta_Sigma_q)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "classType" }, new object[] {classType});
            }
            m = 0;
            K2 = 0;
            delta_Sigma_q = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_SNCurveAir_Executed=true;
            // Only class "D" is defined. Any other string, including an empty one, fails and
            // leaves m, K2 and delta_Sigma_q at 0.
            SuccessfulActionComplete = classType=="D";

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    m = 3;
                                                // These are the class D values in air: m = 3, K2 =
                                                // 1.52e12, and a knee stress range of 53.4 MPa.
                                                K2 = 1.52*Math.Pow(10,12);
                                                delta_Sigma_q = 53.4;
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"m", "K2", "delta_Sigma_q"}, new object[] {m, K2, delta_Sigma_q});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [2.2.6] Change in slope of the S-N curve
        /// </summary>
        /// <param name="isCorrosiveEnvironment">
        /// If true, corrosive environment, else air
        /// </param>
        /// <param name="hotSpotLoadCond">
        /// Load conditions
        /// </param>
        /// <param name="N_R">
        /// Number of cycles corresponding to the reference probability level
        /// </param>
        /// <param name="mu_j">
        /// Factor for the change in slope of the S-N curve
        /// </param>
        private bool ChangeInSlopeOfSNCurve(bool isCorrosiveEnvironment, HotSpotLoadCondition hotSpotLoadCond, double N_R, out double mu_j)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "isCorrosiveEnvironment", "hotSpotLoadCond", "N_R" }, new object[] {isCorrosiveEnvironment, hotSpotLoadCond, N_R});
            }
            mu_j = 0;
            var u_no = (double)0;
            var m = (double)0;
            var K_2 = (double)0;
            var delta_Sigma_q = (double)0;
            var u = (double)0;
            var n = (double)0;
            var CGNom_Temp = (double)0;
            var CGFunction = (double)0;
            var CGDenom = (double)0;
            var CGNom = (double)0;

            CSRHFatigue_Evaluation_Ch9Sec2_ChangeInSlopeOfSNCurve_Executed=true;
try {
                // u_no is the increase in the inverse slope after the knee (m goes to m + 2). n is
                // the Weibull shape, which is 1 and matches xi in ElementaryFatigueDamage.
                u_no = 2;
                n = 1;
}
catch(Exception ex)
{
     _PreActionExceptionLog(ex);
}
            // In a corrosive environment the air S-N curve is never read, because mu_j is fixed at
            // 1 and no slope change is applied. In air, the method fails if SNCurveAir rejects the
            // class.
            SuccessfulActionComplete = isCorrosiveEnvironment || ((!isCorrosiveEnvironment) && SNCurveAir("D", out m, out K_2, out delta_Sigma_q));

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    if (isCorrosiveEnvironment) {
                                                    mu_j = 1;
                                                }
                                                else {
                                                    // v_j is (Δσ_q/Δσ_FS)^n * ln N_R. Example: Δσ_q =
                                                    // 53.4 and Δσ_FS = 100 give 0.534*4.605 ≈ 2.46. A
                                                    // zero delta_sigma_FS_j gives an infinite u.
                                                    u = Math.Pow((delta_Sigma_q/hotSpotLoadCond.delta_sigma_FS_j),n) * Math.Log(N_R,Math.E);
                                                    // v_j_air is stored on the load condition as a side
                                                    // effect, and only on the air branch.
                                                    hotSpotLoadCond.v_j_air = u;
                                                // DGAMI is taken here as the incomplete gamma
                                                // function. mu_j = 1 - [γ(1+m/n, u) -
                                                // u^(-Δm/n)·γ(1+(m+Δm)/n, u)] / Γ(1+m/n), where Δm =
                                                // u_no = 2 is the change in inverse slope beyond the
                                                // knee.
                                                CGDenom = FatigueFunctions.DGAMI(1 + m/n, u);
                                                CGNom = FatigueFunctions.DGAMI(1 + (m + u_no)/n, u);
                                                CGFunction = FatigueFunctions.DGAMMA(1 + m/n);
                                                CGNom_Temp = CGDenom - Math.Pow(u, -(u_no)/n)*CGNom;
                                                // mu_j is 1 when there is no slope change and
                                                // decreases as more of the stress spectrum falls
                                                // below Δσ_q.
                                                mu_j = 1 - CGNom_Temp/CGFunction;
                                                }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"mu_j"}, new object[] {mu_j});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// S-N curve parameters m and K2 in corrosive environment
        /// </summary>
        /// <param name="classType">
        /// S-N curve class
        /// </param>
        /// <param name="m">
        /// Inverse slope of the S-N curve
        /// </param>
        /// <param name="K2">
        /// S-N curve constant
        /// </param>
        private bool SNCurveCorrosive(string classType, out double m, out double K2)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "classType" }, new object[] {classType});
            }
            m = 0;
            K2 = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_SNCurveCorrosive_Executed=true;
            // Only class "D" is accepted, and no knee is returned. In corrosive service the curve
            // has a single slope, which is why ChangeInSlopeOfSNCurve sets mu_j = 1.
            SuccessfulActionComplete = classType=="D";

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    m = 3;
                                                // The corrosive K2 of 7.6e11 is half of the in-air
                                                // value of 1.52e12, which doubles the damage for the
                                                // same stress range.
                                                K2 = 7.6*Math.Pow(10,11);
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"m", "K2"}, new object[] {m, K2});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [2.2.2] S-N curve parameters m and K2, see Table 3, Table 4 and Table 5 
        /// </summary>
        /// <param name="isCorrosiveEnvironment">
        /// If true, corrosive environment, else air
        /// </param>
        /// <param name="classType">
        /// S-N curve class
        /// </param>
        /// <param name="m">
        /// Inverse slope of the S-N curve
        /// </param>
        /// <param name="K2">
        /// S-N curve constant
        /// </param>
        private bool SNCurveData(bool isCorrosiveEnvironment, string classType, out double m, out double K2)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            // Rule alternatives run in order. The second alternative is tried only if the first
            // fails, or always in exhaustive mode. The result is true if either alternative
            // succeeds, and the later alternative's out values overwrite the earlier ones when it
            // runs.
            SuccessfulActionComplete =  SNCurveData_Sub1( isCorrosiveEnvironment,  classType,  out m,  out K2);
            if (!SuccessfulActionComplete | exhaustiveMode)
            {
                SuccessfulActionComplete = SNCurveData_Sub2( isCorrosiveEnvironment,  classType,  out m,  out K2) | SuccessfulActionComplete;
            }
            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [2.2.7] Thickness effect factor fthick 
        /// </summary>
        /// <param name="stiffenerType">
        /// Stiffener group type
        /// </param>
        /// <param name="endConn">
        /// End connection
        /// </param>
        /// <param name="t_net">
        /// Net thickness (mm)
        /// </param>
        /// <param name="f_thick">
        /// thickness effect factor fthick 
        /// </param>
        public bool ThicknessEffect(MEnumStiffenerGroup stiffenerType, MEndConnection endConn, double t_net, out double f_thick)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            // Same alternative pattern as SNCurveData. In exhaustive mode f_thick comes from Sub2
            // whenever Sub2 runs.
            SuccessfulActionComplete =  ThicknessEffect_Sub1(stiffenerType,  endConn,  t_net,  out f_thick);
            if (!SuccessfulActionComplete | exhaustiveMode)
            {
                SuccessfulActionComplete = ThicknessEffect_Sub2(stiffenerType,  endConn,  t_net,  out f_thick) | SuccessfulActionComplete;
            }
            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Thickness exponent depending on the stiffener group type
        /// </summary>
        /// <param name="stiffenerType">
        /// Stiffener group type
        /// </param>
        /// <param name="n">
        /// Thickness exponent
        /// </param>
        private bool ThicknessExponents(MEnumStiffenerGroup stiffenerType, out double n)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "stiffenerType" }, new object[] {stiffenerType});
            }
            n = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_ThicknessExponents_Executed=true;
            // A stiffener type with the enum value 0 fails the predicate, and n then stays 0.
            SuccessfulActionComplete = stiffenerType != 0;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // Only angles and flat bars get the thickness exponent 0.1. All other non-zero
                    // types get 0, which makes the thickness factor neutral.
                    if (stiffenerType == MEnumStiffenerGroup.Angle || stiffenerType == MEnumStiffenerGroup.FlatBar) {
                                                    n = 0.1;
                                                }else {
                                                    n = 0;
                                                }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"n"}, new object[] {n});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [3.2.1] For a given load case, the fatigue stress range to be considered in fatigue 
        /// strength assessment is defined in (1): Io = 1,...,Nlc
        /// Stress correction due to mean stress and thickness effect:
        /// delta_sigma_FS_ij = f_thick*f_mean_ij*delta_sigma_HS_ij
        /// where
        /// f_thick = thickness effect factor as defined in Ch.9 Sec.2 [2.2.7]
        /// f_mean_ij = mean stress effect factor
        /// delta_sigma_HS_ij = hot spot stress range
        /// sigma_mCor_ij = Effective compressive mean stress for load case i in load condition j
        /// </summary>
        /// <param name="stiffenerType">
        /// Stiffener group type
        /// </param>
        /// <param name="isWeldedJoint">
        /// Is hot spot on welded joint
        /// </param>
        /// <param name="sigma_max">
        /// The location-dependent maximum longitudinal stress (short- and long-term stress)
        /// </param>
        /// <param name="sigmaF">
        /// Yield stress (MPa)
        /// </param>
        /// <param name="t_flange_net">
        /// Net thickness of flange (mm) (Table 4 and Table 5)
        /// </param>
        /// <param name="endConn">
        /// End connection
        /// </param>
        /// <param name="hotSpotLoadCase">
        /// Load cases
        /// </param>
        public bool FatigueStressRangeForLoadCase(MEnumStiffenerGroup stiffenerType, bool isWeldedJoint, double sigma_max, double sigmaF, double t_flange_net, MEndConnection endConn, HotSpotLoadCase hotSpotLoadCase)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "stiffenerType", "isWeldedJoint", "sigma_max", "sigmaF", "t_flange_net", "endConn", "hotSpotLoadCase" }, new object[] {stiffenerType, isWeldedJoint, sigma_max, sigmaF, t_flange_net, endConn, hotSpotLoadCase});
            }
            var f_mean_ij = (double)0;
            var f_thick = (double)0;
            var sigma_mCor_ij = (double)0;
            var R_eEq = (double)0;

            CSRHFatigue_Evaluation_Ch9Sec2_FatigueStressRangeForLoadCase_Executed=true;
            // Non-welded hot spots fail here before any sub-calculation runs, so none of the load
            // case fields are written. Order matters: sigma_mCor_ij must be computed before
            // MeanStressEffect uses it.
            SuccessfulActionComplete = isWeldedJoint && (Sigma_mCor_ij_OK(sigma_max, sigmaF, hotSpotLoadCase.sigma_mean_ij, out R_eEq, out sigma_mCor_ij)) && (ThicknessEffect(stiffenerType, endConn, t_flange_net, out f_thick)) && (MeanStressEffect(isWeldedJoint, sigma_mCor_ij, hotSpotLoadCase.delta_sigma_HS_ij, out f_mean_ij));

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    hotSpotLoadCase.f_thick = f_thick;
                    hotSpotLoadCase.sigma_mCor_ij = sigma_mCor_ij;
                    hotSpotLoadCase.f_mean_ij = f_mean_ij;
                    hotSpotLoadCase.sigma_max = sigma_max;
                    hotSpotLoadCase.R_eEq = R_eEq;
                    // Fatigue stress range is f_mean * f_thick * Δσ_HS. Example: 0.9 * 1.0 * 120 =
                    // 108 MPa. HotSpotStressRange must already have set delta_sigma_HS_ij.
                    hotSpotLoadCase.delta_sigma_FS_ij = f_mean_ij*f_thick*hotSpotLoadCase.delta_sigma_HS_ij;
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {}, new object[] {});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [3.2.5] Mean stress effect
        /// </summary>
        /// <param name="isWeldedJoint">
        /// Is hot spot on welded joint
        /// </param>
        /// <param name="sigma_mCor_ij">
        /// Effective compressive mean stress (sigma_mean_ij)
        /// </param>
        /// <param name="delta_sigma_HS_ij">
        /// The hot spot stress range
        /// </param>
        /// <param name="f_mean_ij">
        /// Mean stress effect factor
        /// </param>
        private bool MeanStressEffect(bool isWeldedJoint, double sigma_mCor_ij, double delta_sigma_HS_ij, out double f_mean_ij)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "isWeldedJoint", "sigma_mCor_ij", "delta_sigma_HS_ij" }, new object[] {isWeldedJoint, sigma_mCor_ij, delta_sigma_HS_ij});
            }
            f_mean_ij = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffect_Executed=true;
            // The factor is defined only for welded joints. Otherwise f_mean_ij stays 0 and the
            // method fails.
            SuccessfulActionComplete = isWeldedJoint;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // A tensile or zero mean stress gives 0.9 + 0.1·σm/Δσ, capped at 1. Example:
                    // σm = 50 and Δσ = 100 give 0.925.
                    if (sigma_mCor_ij >= 0) {
                                                   // A zero delta_sigma_HS_ij divides by zero. In
                                                   // double arithmetic this yields ±infinity or NaN
                                                   // rather than an exception, so the Min/Max clamps
                                                   // determine the result.
                                                   f_mean_ij = (double) Math.Min(1, (0.9+(0.2*sigma_mCor_ij)/(2*delta_sigma_HS_ij)));
                                               }else {
                                                   // A compressive mean stress gives 0.9 + 0.4·σm/Δσ,
                                                   // floored at 0.3. Example: σm = -100 and Δσ = 100
                                                   // give 0.5, and σm = -300 hits the floor of 0.3.
                                                   f_mean_ij = (double) Math.Max(0.3, (0.9+(0.8*sigma_mCor_ij)/(2*delta_sigma_HS_ij)));
                                               }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"f_mean_ij"}, new object[] {f_mean_ij});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [2.2.8] Effect of warping 
        /// </summary>
        /// <param name="WarpingEffect">
        /// Minimum effect of warping
        /// </param>
        /// <param name="allLoadCondsIsOSTPredom">
        /// True if all load conditions are predominant
        /// </param>
        /// <param name="f_warp">
        /// Effect of warping factor fwarp
        /// </param>
        public bool WarpingEffect(int WarpingEffect, bool allLoadCondsIsOSTPredom, out double f_warp)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "WarpingEffect", "allLoadCondsIsOSTPredom" }, new object[] {WarpingEffect, allLoadCondsIsOSTPredom});
            }
            f_warp = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_WarpingEffect_Executed=true;
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // Warping raises the stress only when every load condition is predominant. The
                    // levels are 2 → 1.07 and 1 → 1.04, and any other value gives 1.
                    if (allLoadCondsIsOSTPredom) {
                                                    if (WarpingEffect == 2) {
                                                        f_warp = 1.07;
                                                    }else if (WarpingEffect == 1) {
                                                        f_warp = 1.04;
                                                    }else {
                                                        f_warp = 1;
                                                    }
                                                }else {
                                                    f_warp = 1;
                                                }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"f_warp"}, new object[] {f_warp});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Checks whether the location is in the lower part of the hold
        /// </summary>
        /// <param name="crossSection">
        /// Cross section
        /// </param>
        /// <param name="compartmentType">
        /// Compartment type
        /// </param>
        /// <param name="yl">
        /// Transverse coordinate
        /// </param>
        /// <param name="zl">
        /// Vertical coordinate
        /// </param>
        /// <param name="ErrorList">
        /// Error list
        /// </param>
        /// <param name="isLowerPartOfHold">
        /// Is lower part of hold
        /// </param>
        private bool IsLowerPartOfHold_OK(MCrossSection crossSection, CSRCompartmentTypeEnum compartmentType, double yl, double zl, RuleErrorList ErrorList, out bool isLowerPartOfHold)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            // Same alternative pattern as SNCurveData, applied to the lower-hold test.
            SuccessfulActionComplete =  IsLowerPartOfHold_OK_Sub1(crossSection,  compartmentType,  yl,  zl,  ErrorList,  out isLowerPartOfHold);
            if (!SuccessfulActionComplete | exhaustiveMode)
            {
                SuccessfulActionComplete = IsLowerPartOfHold_OK_Sub2(crossSection,  compartmentType,  yl,  zl,  ErrorList,  out isLowerPartOfHold) | SuccessfulActionComplete;
            }
            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [2.2.2] Test if all load case stress are ok
        /// Effective compressive mean stress for load case i in load condition j
        /// sigma_mCor_ij = {sigma_mean_ij                        sigma_max <= R_eEq
        ///          {R_eEq - sigma_max + sigma_mean_ij   otherwise
        /// </summary>
        /// <param name="sigma_max">
        /// The location-dependent maximum longitudinal stress (short- and long-term stress)
        /// </param>
        /// <param name="R_eH">
        /// Yield stress (MPa)
        /// </param>
        /// <param name="sigma_mean_ij">
        /// Mean stress sigma_max in operation <= 0 ? sigma_mGD_ij + sigma_mLD_ij : 0
        /// </param>
        /// <param name="R_eEq">
        /// Effective equivalent reference stress, the largest of the yield stress and 315 MPa
        /// </param>
        /// <param name="sigma_mCor_ij">
        /// Effective compressive mean stress
        /// </param>
        private bool Sigma_mCor_ij_OK(double sigma_max, double R_eH, double sigma_mean_ij, out double R_eEq, out double sigma_mCor_ij)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "sigma_max", "R_eH", "sigma_mean_ij" }, new object[] {sigma_max, R_eH, sigma_mean_ij});
            }
            R_eEq = 0;
            sigma_mCor_ij = 0;

            CSRHFatigue_Evaluation_Ch9Sec2_Sigma_MCor_Ij_OK_Executed=true;
try {
                // R_eEq never falls below 315 MPa, even for yield stresses below that.
                R_eEq = Math.Max(315, R_eH);
}
catch(Exception ex)
{
     _PreActionExceptionLog(ex);
}
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // When the maximum stress exceeds R_eEq, the mean stress is shifted down by
                    // the excess. Example: R_eEq = 355, σmax = 400 and σmean = 50 give 355 - 400 +
                    // 50 = 5.
                    if (sigma_max <= R_eEq) {
                                                sigma_mCor_ij = sigma_mean_ij;
                                            }else {
                                                sigma_mCor_ij = R_eEq - sigma_max + sigma_mean_ij;
                                            }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"R_eEq", "sigma_mCor_ij"}, new object[] {R_eEq, sigma_mCor_ij});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.2 [3.2.6] Corrosion environment. Cargo ballast holds in cargo hold region covering both single sided and double sided
        /// </summary>
        /// <param name="crossSection">
        /// Cross section
        /// </param>
        /// <param name="compartmentType">
        /// Compartment type
        /// </param>
        /// <param name="yl">
        /// Transverse coordinate
        /// </param>
        /// <param name="zl">
        /// Vertical coordinate
        /// </param>
        /// <param name="ErrorList">
        /// Error list
        /// </param>
        /// <param name="T_C">
        /// Corrosive time
        /// </param>
        public bool TimeInCorrosiveEnvironment_OK(MCrossSection crossSection, CSRCompartmentTypeEnum compartmentType, double yl, double zl, RuleErrorList ErrorList, out double T_C)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList" }, new object[] {crossSection, compartmentType, yl, zl, ErrorList});
            }
            T_C = 0;
            var isLowerPartOfHold = false;

            CSRHFatigue_Evaluation_Ch9Sec2_TimeInCorrosiveEnvironment_OK_Executed=true;
            // The lower-hold test must succeed before the corrosive time is looked up, because
            // isLowerPartOfHold feeds TimeInCorrosiveEnvironment_Jan2017. T_C stays 0 on failure.
            SuccessfulActionComplete = IsLowerPartOfHold_OK(crossSection, compartmentType, yl, zl, ErrorList, out isLowerPartOfHold) && (TimeInCorrosiveEnvironment_Jan2017(compartmentType, isLowerPartOfHold, out T_C));

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"T_C"}, new object[] {T_C});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.3 [3.2.1] Hot spot stress range delta_sigma_HS_ij
        /// delta_sigma_HS_ij = abs(sigma_GD_i1j + sigma_LD_i1j + sigma_dD_i1j - (sigma_GD_i2j + sigma_LD_i2j + sigma_dD_i2j))
        /// </summary>
        /// <param name="hotSpotLoadCase">
        /// The load case information.
        /// </param>
        public bool HotSpotStressRange(HotSpotLoadCase hotSpotLoadCase)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "hotSpotLoadCase" }, new object[] {hotSpotLoadCase});
            }
            var sigma_GD_i1j = (double)0;
            var sigma_GD_i2j = (double)0;
            var sigma_LD_i1j = (double)0;
            var sigma_LD_i2j = (double)0;
            var sigma_dD_i1j = (double)0;
            var sigma_dD_i2j = (double)0;

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_Executed=true;
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
                                                sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
                                                sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
                                                sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
                                                sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
                                                sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
                                                // The range is the absolute difference between the
                                                // total dynamic stress in the two paired load cases
                                                // i1 and i2, so it is never negative regardless of
                                                // which case is listed first.
                                                hotSpotLoadCase.delta_sigma_HS_ij = Math.Abs(sigma_GD_i1j + sigma_LD_i1j + sigma_dD_i1j - (sigma_GD_i2j + sigma_LD_i2j + sigma_dD_i2j));
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {}, new object[] {});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.3 [3.2.2] Hot spot mean stress sigma_mean_ij
        /// sigma_mGD_ij = (sigma_GD_i1j + sigma_GD_i2j)/2
        /// sigma_mLD_ij = (sigma_LD_i1j + sigma_LD_i2j)/2
        /// sigma_mean_ij = sigma_GS_j + sigma_LS_j + sigma_dS_j + sigma_mLD_ij + sigma_mGD_ij
        /// </summary>
        /// <param name="hotSpotLoadCase">
        /// The load case information.
        /// </param>
        public bool HotSpotMeanStress(HotSpotLoadCase hotSpotLoadCase)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "hotSpotLoadCase" }, new object[] {hotSpotLoadCase});
            }
            var sigma_GS_i = (double)0;
            var sigma_LS_i = (double)0;
            var sigma_dS_j = (double)0;
            var sigma_mLD_ij = (double)0;
            var sigma_mGD_ij = (double)0;

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_Executed=true;
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // The dynamic means are stored on the load case first and then read back. They
                    // must be set before sigma_mean_ij is summed.
                    hotSpotLoadCase.sigma_mLD_ij = (hotSpotLoadCase.sigma_LD_i1j + hotSpotLoadCase.sigma_LD_i2j)/2;
                                                hotSpotLoadCase.sigma_mGD_ij = (hotSpotLoadCase.sigma_GD_i1j + hotSpotLoadCase.sigma_GD_i2j)/2;
                                                sigma_GS_i = hotSpotLoadCase.sigma_GS_j;
                                                sigma_LS_i = hotSpotLoadCase.sigma_LS_j;
                                                sigma_dS_j = hotSpotLoadCase.sigma_dS_j;
                                                sigma_mLD_ij = hotSpotLoadCase.sigma_mLD_ij;
                                                sigma_mGD_ij = hotSpotLoadCase.sigma_mGD_ij;
                                                // Static stresses add directly to the dynamic means.
                                                // Example: GS = 20, LS = 10, dS = 0, mLD = 5 and mGD
                                                // = -15 give 20 MPa.
                                                hotSpotLoadCase.sigma_mean_ij = sigma_GS_i + sigma_LS_i + sigma_dS_j + sigma_mLD_ij + sigma_mGD_ij;
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {}, new object[] {});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.3 [3.2.3] Stress due to stillwater Hull Girder bending moment (sigma_GS_j)
        /// </summary>
        /// <param name="theShip">
        /// The ship
        /// </param>
        /// <param name="hotSpotGeneral">
        /// The hot spot information.
        /// </param>
        /// <param name="loadCondType">
        /// The load condition type.
        /// </param>
        /// <param name="tankerOrBulkCarrier">
        /// Enum specifying if ship is tanker or bulk carrier.
        /// </param>
        /// <param name="hotSpotLoadCase">
        /// The load case information.
        /// </param>
        /// <param name="stiffener">
        /// The stiffener information.
        /// </param>
        /// <param name="globalData">
        /// The global data.
        /// </param>
        /// <param name="IsHeavyBallastHoldAtCrossSection">
        /// Is heavy ballast hold at cross section.
        /// </param>
        /// <param name="XPositionInmmForCompartment">
        /// In meter.
        /// </param>
        /// <param name="XPositionInmmForBending">
        /// In meter.
        /// </param>
        /// <param name="M_sw_sag">
        /// Stillwater Sagging bending moment (negative)
        /// </param>
        /// <param name="M_sw_hog">
        /// Stillwater Hogging bending moment (positive)
        /// </param>
        public bool StressDueToSWHullGirderBM(Ship theShip, HotSpotGeneral hotSpotGeneral, LoadingTypeEnum loadCondType, int tankerOrBulkCarrier, HotSpotLoadCase hotSpotLoadCase, MStiffener stiffener, GlobalData globalData, bool IsHeavyBallastHoldAtCrossSection, double XPositionInmmForCompartment, double XPositionInmmForBending, double M_sw_sag, double M_sw_hog)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "theShip", "hotSpotGeneral", "loadCondType", "tankerOrBulkCarrier", "hotSpotLoadCase", "stiffener", "globalData", "IsHeavyBallastHoldAtCrossSection", "XPositionInmmForCompartment", "XPositionInmmForBending", "M_sw_sag", "M_sw_hog" }, new object[] {theShip, hotSpotGeneral, loadCondType, tankerOrBulkCarrier, hotSpotLoadCase, stiffener, globalData, IsHeavyBallastHoldAtCrossSection, XPositionInmmForCompartment, XPositionInmmForBending, M_sw_sag, M_sw_hog});
            }
            var beta_j = (double)0;
            var M_SW = (double)0;
            var zouterFlange = (double)0;
            var zinnerFlange = (double)0;
            var Ka = (double)0;
            var f_NA = (double)0;
            var f_stress = (double)0;
            var M_sw_beta_j = (double)0;

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_Executed=true;
try {
                // If reading these fields throws, Ka and f_NA remain 0 and sigma_GS_j becomes 0.
                Ka = hotSpotGeneral.K_a;
                f_NA = hotSpotGeneral.f_NA;
}
catch(Exception ex)
{
     _PreActionExceptionLog(ex);
}
            // Short-circuit order matters: if the stiffener geometry or the correction factor
            // fails, the bending moment is not evaluated, and no load case fields are written.
            SuccessfulActionComplete = TopOfStiffener_m(stiffener, out zouterFlange, out zinnerFlange) && (StressCorrectionFactor(out f_stress)) && (StillwaterBendingMomentIncludingBeta_j(theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection, out M_SW, out beta_j, out M_sw_beta_j));

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    hotSpotLoadCase.beta_j = beta_j;
                                                hotSpotLoadCase.M_SW = M_SW;
                                                hotSpotLoadCase.M_sw_beta_j = M_sw_beta_j;
                                                // σ_GS = f_stress·f_NA·K_a·M·(z - zn)/I_Y·1e-3. The
                                                // inner flange z is used, so a point above the
                                                // neutral axis under a positive (hogging) moment
                                                // gives tension. A zero I_Y gives an infinite or NaN
                                                // stress without any exception.
                                                hotSpotLoadCase.sigma_GS_j = f_stress*f_NA*Ka*M_sw_beta_j*(zinnerFlange-globalData.zn)/globalData.I_Y*Math.Pow(10,-3);
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {}, new object[] {});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Ch.9 Sec.3 [3.2.4] Stress due to dynamic pressure on local grillages (sigma_LD_ikj)
        /// </summary>
        /// <param name="hotSpotGeneral">
        /// The hot spot information.
        /// </param>
        /// <param name="eta_W">
        /// Eta value for wave pressure, see Table 6
        /// </param>
        /// <param name="eta_ld">
        /// Eta value for liquid pressure, see Table 6
        /// </param>
        /// <param name="eta_bd">
        /// Eta value for liquid pressure, see Table 6
        /// </param>
        /// <param name="P_W_ikj">
        /// Lateral pressure due to sea water for load case i, for location k and load condition j
        /// </param>
        /// <param name="P_ld_ikj">
        /// Lateral pressure due to liquid in the span of the attached plate or store for load case i, for location k and load condition j
        /// </param>
        /// <param name="P_bd_ikj">
        /// Lateral pressure due to liquid in attached plate or store for load case i, for location k and load condition j
        /// </param>
        /// <param name="f_NL">
        /// Accelerations factor
        /// </param>
        /// <param name="sigma_LD_ikj">
        /// out parameter
        /// </param>
        public bool StressDueToDynamicPressure(HotSpotGeneral hotSpotGeneral, double eta_W, double eta_ld, double eta_bd, double P_W_ikj, double P_ld_ikj, double P_bd_ikj, double f_NL, out double sigma_LD_ikj)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "hotSpotGeneral", "eta_W", "eta_ld", "eta_bd", "P_W_ikj", "P_ld_ikj", "P_bd_ikj", "f_NL" }, new object[] {hotSpotGeneral, eta_W, eta_ld, eta_bd, P_W_ikj, P_ld_ikj, P_bd_ikj, f_NL});
            }
            sigma_LD_ikj = 0;
            var s = (double)0;
            var K_b = (double)0;
            var K_n2 = (double)0;
            var pr_1 = (double)0;
            var pr_2 = (double)0;
            var tp = (double)0;
            var l_bdg = (double)0;

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToDynamicPressure_Executed=true;
try {
                s = hotSpotGeneral.Spacing;
                K_b = hotSpotGeneral.K_b;
                K_n2 = hotSpotGeneral.K_n2;
                tp = hotSpotGeneral.w;
                l_bdg = hotSpotGeneral.l_bdg;
                pr_1 = hotSpotGeneral.x_hotSpot;
}
catch(Exception ex)
{
     _PreActionExceptionLog(ex);
}
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                                                var Nom = K_b * K_n2 * s * l_bdg * l_bdg;
                                                // Only the wave pressure is scaled by the nonlinear
                                                // factor f_NL. The liquid and ballast pressures use
                                                // only their own eta.
                                                var Denom = eta_W * f_NL * P_W_ikj + eta_ld * P_ld_ikj + eta_bd * P_bd_ikj;
                                                // The position factor 1 - 6x/l + 6x²/l² is 1 at the
                                                // span ends (x = 0 or x = l) and -0.5 at mid-span (x
                                                // = l/2). The sign changes between end and mid-span
                                                // bending.
                                                var CFactor = 1 - 6 * pr_1 / l_bdg + 6 * Math.Pow(pr_1, 2.0) / Math.Pow(l_bdg, 2.0);
                                                // The stress is K_b·K_n2·s·l²·p·factor/(12·w). This
                                                // is the clamped-beam end moment p·s·l²/12 divided
                                                // by the section modulus, with w read from
                                                // hotSpotGeneral.w. A zero w or l_bdg divides by
                                                // zero.
                                                sigma_LD_ikj = Nom * Denom * CFactor / (12 * tp);
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"sigma_LD_ikj"}, new object[] {sigma_LD_ikj});
            }

            return SuccessfulActionComplete;
        }

        /// <summary>
        /// Effective breadth of the attached plating at the ends
        /// </summary>
        /// <param name="s">
        /// Spacing
        /// </param>
        /// <param name="l_bdg">
        /// Effective bending span
        /// </param>
        /// <param name="b_eff">
        /// Effective breadth
        /// </param>
        public bool EffectiveBreadthAtEnds(double s, double l_bdg, out double b_eff)
        {
            bool SuccessfulActionComplete = false;
            bool exhaustiveMode = rts!=null? rts.ExhaustiveEvaluation : false;
            bool calculationMode = rts!=null? rts.ServiceLevel==GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CalculationsWithTraceability : false;

            if (calculationMode)
            {
                        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "s", "l_bdg" }, new object[] {s, l_bdg});
            }
            b_eff = 0;

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_EffectiveBreadthAtEnds_Executed=true;
            SuccessfulActionComplete = true;

            if (SuccessfulActionComplete)
            {
                //if the immediate predicate is the else branch do not record the true trace
                if (calculationMode)
                {
                        _TrueLog();
                }
                try {
                    // Ratio used for the effective breadth: the span reduced to l(1 - 1/√3) ≈
                    // 0.423·l, divided by the spacing, and multiplied by 1000, which implies l_bdg
                    // in m and s in mm. Example: l = 3 and s = 800 give e ≈ 1.585.
                    var e = l_bdg / s * (1 - (1 / Math.Sqrt(3))) * 1000;
                                                if (e >= 1) {
                                                    // For e ≥ 1 the factor is 1.04/(1 + 3/e^1.35),
                                                    // capped at 1. Example: e = 1.585 gives 3/1.862 ≈
                                                    // 1.611, so c ≈ 0.398 and b_eff ≈ 319 mm.
                                                    var c = 1.04 / (1 + 3 / Math.Pow(e, 1.35));
                                                    b_eff = s * Math.Min(c, 1);
                                                }
                                                else {
                                                    // For e < 1 the breadth comes from the span alone:
                                                    // 0.26·0.423·l·1000 mm, with no dependence on
                                                    // spacing. A zero spacing gives an infinite e and
                                                    // therefore takes the first branch.
                                                    b_eff = 0.26 * l_bdg  * (1 - (1 / Math.Sqrt(3))) * 1000;
                                                }
                }
                catch(Exception ex)
                {
                     _TrueActionExceptionLog(ex);
                }
            }
            else if (!SuccessfulActionComplete)
            {
                //if the immediate predicate is the true branch do not record the false trace
                if (calculationMode)
                {
                                _FalseLog();
                }
                SuccessfulActionComplete=false;
            }
            if (calculationMode)
            {
                        rts.ExitPredicate(new String[] {"b_eff"}, new object[] {b_eff});
            }

            return SuccessfulActionComplete;
        }

    }

}
