namespace Scripting
{
    using System;
    using System.Xml.XPath;
    using GALDALOR.Brix.Units;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using RuleInterfaces.MELVENIX_RV5;

    using GALDALOR.BRIX.Rules;
    using GALDALOR.Nauticus.Hull.Model;
    using OBBEBEX.ShipRules.RuleAPI.ApplicableRuleTest;
    using OBBEBEX.ShipRules.Panel.Analysis.FemPreference;
    using OBBEBEX.ShipRules.Panel.Analysis.PanelModelFem;
    using OBBEBEX.ShipRules.Panel.Analysis.SingleLoadCaseAnalysis;
    using OBBEBEX.ShipRules.Panel.Analysis.MultiLoadCaseAnalysis;
    using OBBEBEX.ShipRules.Panel.Data.PanelData;
    using OBBEBEX.ShipRules.Panel.Data.PanelLoadCaseData;
    using OBBEBEX.ShipRules.PanelCalc.ResultUniversity;
    using GALDALOR.Hull.PrescriptiveCalc.ULautoData;
    using GALDALOR.Hull.PrescriptiveCalc.BucklingCalc;
    using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
    using GALDALOR.Nauticus.Hull.CsisModel;    

    public partial class AllRuleBases
    {

/// <summary>
/// Predicate for the fatigue pitch-motion factor. It holds only when the assessment is Fatigue,
/// calc is PitchMotion, and L_OK, B_OK and Cwp_LC_OK all succeed. When it holds, fp carries the
/// factor; otherwise fp stays 0. The other fp_OK_Sub methods follow the same pattern for other calc
/// values.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            // Entry, true/false and exit records are written only at the DynamicAudit service
            // level. With no rts nothing is logged, but the rule still runs.
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            // The out value must be set on every path. A false predicate or a failed formula
            // leaves 0, and the exit record reports that 0.
            fp = 0;
            double length = 0;
            double breadth = 0;
            double Cwp_LC = 0;
            // The flag is set before the predicate is evaluated, so it marks the rule as visited
            // even when the rule does not apply.
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;
            // The && chain short-circuits. Once an earlier test fails, the helpers to its right
            // are not called and their locals keep 0.
            __SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.PitchMotion) && L_OK(shipHM, out length) && B_OK(shipHM, out breadth) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
            if(__SES_predicateValue)
            {
                if (__SES_doLogging)
                {
                    _TrueLog();
                }
                // An exception in the formula is logged and swallowed. The method still returns
                // true, with fp at 0.
                try {

					// Example: length 100, breadth 20 and Cwp_LC 0.7 give 0.86 × 0.501 × 0.549 ×
					// 1.074 ≈ 0.254. Math.Pow does not throw, so a zero input yields infinity
					// rather than an exception.
					fp = 0.86 * System.Math.Pow(length, -0.15) * System.Math.Pow(breadth, -0.20) * System.Math.Pow(Cwp_LC, -0.2);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue surge-acceleration factor from length, breadth and rlsdef.Tlc.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double breadth = 0;
            double Tlc = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;
// Tlc is read before the predicate is evaluated, whatever its outcome. If the read throws, the
// error is logged and Tlc stays 0, which makes Math.Pow(Tlc, -0.10) infinite if the predicate then
// holds.
try {

	Tlc = rlsdef.Tlc;
}
catch (System.Exception __SES_pre_ex) {
	_PreActionExceptionLog(__SES_pre_ex);
}
			// Tlc is not part of the predicate, so a failed read does not make the rule false.
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SurgeAcc) && L_OK(shipHM, out length) && B_OK(shipHM, out breadth));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: length 100, breadth 20 and Tlc 4 give 1.03 × 0.398 × 0.638 × 0.871
					// ≈ 0.228.
					fp = 1.03 * System.Math.Pow(length, -0.20) * System.Math.Pow(breadth, -0.15) * System.Math.Pow(Tlc, -0.10);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue heave-acceleration factor. It depends only on length and the load-case block
/// coefficient, not on breadth.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
private bool fp_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double Cb_LC = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.HeaveAcc) && L_OK(shipHM, out length) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: length 100 and Cb_LC 0.5 give 1.87 × 0.158 × 1.414 ≈ 0.419.
					fp = 1.87 * (System.Math.Pow(length, -0.40) * System.Math.Pow(Cb_LC, -0.50));
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue horizontal wave bending moment factor.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double breadth = 0;
            double Cb_LC = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.HorizontalWBM) && L_OK(shipHM, out length) && B_OK(shipHM, out breadth) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Breadth and Cb_LC enter with positive exponents here, so fp grows with both.
					// Example: length 100, breadth 20 and Cb_LC 0.5 give 2.44 × 0.0794 × 2.456 ×
					// 0.330 ≈ 0.157.
					fp = 2.44 * System.Math.Pow(length, -0.55) * System.Math.Pow(breadth, 0.30) * System.Math.Pow(Cb_LC, 1.6);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue sway-acceleration factor.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double breadth = 0;
            double Cb_LC = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SwayAcc) && L_OK(shipHM, out length) && B_OK(shipHM, out breadth) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: length 100, breadth 20 and Cb_LC 0.5 give 0.55 × 0.692 × 0.638 ×
					// 1.072 ≈ 0.260.
					fp = 0.55 * System.Math.Pow(length, -0.08) * System.Math.Pow(breadth, -0.15) * System.Math.Pow(Cb_LC, -0.1);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Sea-pressure factor for the FSM load case. Subs 8 to 12 all accept calc SeaPressure, and the
/// load-case test decides which one applies. Each of their results is scaled by F_R from f_R_OK.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double F_FSMx = 0;
            double F_R = 0;
HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;
			// F_R depends on the assessment and on whether the ship is a production and storage
			// unit.
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SeaPressure) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out F_FSMx) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out F_R));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {
				// Length here comes straight from shipHM.MainDimensions.L rather than from L_OK.
				// The length term changes sign at F_FSMx = 1.5. Example: F_R 1, F_FSMx 1 and L 100
				// give 0.21 + 0.02 + 2 × 100 × 1e-5 = 0.232; with F_FSMx 0 the result is 0.216.
				fp = F_R * (0.21 + 0.02 * F_FSMx + (6 - 4 * F_FSMx) * shipHM.MainDimensions.L * System.Math.Pow(10, -5));

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Sea-pressure factor for the OST load case.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double Cb_LC = 0;
            double F_R = 0;
HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;
			// Cb_OK takes only the ship, so the load scenario is not passed to the coefficient
			// used here.
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SeaPressure) && IsLoadCaseOST_OK(rlsdef) && Cb_OK(shipHM, out Cb_LC) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out F_R));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {
				// Example: F_R 1 and Cb_LC 0.6 give 0.28 × 0.6 + 0.01 = 0.178.
				fp = F_R * (0.28 * Cb_LC + 0.01);

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Sea-pressure factor for the BSP load case.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double F_BSP = 0;
            double F_R = 0;
HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SeaPressure) && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out F_BSP) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out F_R));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {
				// Example: F_R 1 and F_BSP 1 give 0.2 + 24 × 1e-3 = 0.224; F_BSP 0 gives 0.208.
				fp = F_R * (0.2 + (8 + 16 * F_BSP) * System.Math.Pow(10, -3));

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Sea-pressure factor for the BSR load case. This case also needs breadth from B_OK.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double breadth = 0;
            double F_BSR = 0;
            double F_R = 0;
HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SeaPressure) && IsLoadCaseBSR_OK(rlsdef) && fT_OK(shipHM, rlsdef, out F_BSR) && B_OK(shipHM, out breadth) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out F_R));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {
				// The breadth term is subtracted, so breadth lowers fp when F_BSR is above 1/6 and
				// raises it below. Example: F_R 1, F_BSR 1 and breadth 20 give 0.25 − 10 × 20 ×
				// 1e-4 = 0.23.
				fp = F_R * (0.21 + 0.04 * F_BSR - (12 * F_BSR - 2) * breadth * System.Math.Pow(10, -4));

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Sea-pressure factor for the HSM load case. It uses the same formula as the FSM case, with F_HSMx
/// in place of F_FSMx.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double F_HSMx = 0;
            double F_R = 0;
HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.SeaPressure) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out F_HSMx) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out F_R));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {
				// Example: F_R 1, F_HSMx 1 and L 100 give 0.232.
				fp = F_R * (0.21 + 0.02 * F_HSMx + (6 - 4 * F_HSMx) * shipHM.MainDimensions.L * System.Math.Pow(10, -5));

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue vertical wave shear force factor.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub13(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double Cwp_LC = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.VerticalWSF) && L_OK(shipHM, out length) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: length 100 and Cwp_LC 0.7 give 1.37 × 0.200 × 1.239 ≈ 0.339.
					fp = 1.37 * System.Math.Pow(length, -0.35) * System.Math.Pow(Cwp_LC, -0.6);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue torsional wave moment factor.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub14(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double Tlc = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;
// As in the surge case, Tlc is read whatever the predicate gives. A failed read leaves 0, which
// turns the formula into infinity.
try {

	Tlc = rlsdef.Tlc;
}
catch (System.Exception __SES_pre_ex) {
	_PreActionExceptionLog(__SES_pre_ex);
}
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.TorsionalWM) && L_OK(shipHM, out length));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Length has a positive exponent here, so fp rises with ship length. Example:
					// length 100 and Tlc 4 give 0.303 × 2.512 × 0.536 ≈ 0.408.
					fp = 0.303 * System.Math.Pow(length, 0.20) * System.Math.Pow(Tlc, -0.45);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue roll-acceleration factor. TR_nonDim_OK is the only helper in these methods that receives
/// HSRCommon and HSRDesignLoads.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub15(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double TR_nonDim = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.RollAcc) && L_OK(shipHM, out length) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Length and TR_nonDim share the exponent -0.45, so fp = 5.45 × (length ×
					// TR_nonDim)^-0.45. Example: length 100 and TR_nonDim 1 give ≈ 0.686.
					fp = 5.45 * System.Math.Pow(length, -0.45) * System.Math.Pow(TR_nonDim, -0.45);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue pitch-acceleration factor. It depends on breadth and Cwp_LC, not on length.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub16(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double breadth = 0;
            double Cwp_LC = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.PitchAcc) && B_OK(shipHM, out breadth) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: breadth 20 and Cwp_LC 0.7 give 0.72 × 0.407 × 1.239 ≈ 0.363.
					fp = 0.72 * System.Math.Pow(breadth, -0.30) * System.Math.Pow(Cwp_LC, -0.6);
				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
/// <summary>
/// Fatigue vertical wave bending moment factor, with an extra scaling in the HSM load case.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
private bool fp_OK_Sub17(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
{
            System.Reflection.MethodBase __SES_methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
            bool __SES_predicateValue = false;
            if (rts != null)
            {
                var __SES_val = rts.ExhaustiveEvaluation;
            }
            var __SES_doLogging = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DynamicAudit);
            if (__SES_doLogging)
            {
                rts.EnterPredicate(__SES_methodInfo, new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }
            fp = 0;
            double length = 0;
            double Cwp_LC = 0;
            double F_VIB_loaded = 1;
            double F_VIB_ballast = 1;
HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;
			__SES_predicateValue = ((assessment == AssessmentType.Fatigue) && (calc == fpEnum.VerticalWBM) && L_OK(shipHM, out length) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC));
			if(__SES_predicateValue)
			{
				if (__SES_doLogging)
				{
					_TrueLog();
				}
				try {

					// Example: length 100 and Cwp_LC 0.7 give 1.56 × 0.158 × 1.562 ≈ 0.386.
					fp = 1.56 * System.Math.Pow(length, -0.40) * System.Math.Pow(Cwp_LC, -1.25);

					// Only the HSM load case is scaled; every other load case keeps the base
					// value.
					if(IsLoadCaseHSM_OK(rlsdef))
					{
						// Heavy and normal ballast use the ballast factor; any other loading
						// condition uses the loaded factor.
						if(IsHeavyBallastCondition_OK(rlsdef) || IsNormalBallastCondition_OK(rlsdef))
						{
							F_VIB_ballast = shipHM.ApplicableRules.f_vib_ballast;
							// If reading a factor throws, the catch leaves fp at the unscaled base
							// value rather than 0.
							fp = F_VIB_ballast*fp;
						}
						else
						{
							F_VIB_loaded = shipHM.ApplicableRules.f_vib_loaded;
							fp = F_VIB_loaded*fp;
						}
					}

				}
				catch (System.Exception __SES_action_ex){
					_TrueActionExceptionLog(__SES_action_ex);
				}
			}
			else if (!__SES_predicateValue)
			{
				if (__SES_doLogging) {
					_FalseLog();
				}
				__SES_predicateValue = false;
			}
			if (__SES_doLogging)
			{
				rts.ExitPredicate(new string[] {"fp"}, new object[] {fp});
			}
			return __SES_predicateValue;
		}
#endif
    }
}
