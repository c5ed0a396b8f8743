/*
 * Computes rule coefficients as guarded predicates. Each method tests a chain of conditions,
 * several of them helper predicates that also return input values through out parameters, and only
 * when every condition holds does it evaluate its formula into the out result. The fp variants are
 * alternatives for one output, told apart by assessment, calc and load-case checks. fBK, Tr and
 * fps follow the same shape with fewer inputs. Each method raises its own _Executed flag field
 * and, when rts is present at Debug level, traces entry, the branch taken and the output. A failed
 * predicate returns false with its output left at zero.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Common.SystemUnits;
using MELVENIX_SR = MELVENIX.ShipRules;
using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5_LoadGenerationStrategies;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment
		*/
		private bool fp_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		// success starts false and is then overwritten by the condition chain, so it can only
		// become true through that chain.
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		// Evaluated once per call. Because it requires rts to be non-null, none of the rts calls
		// guarded by it below can run against a null rts.
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		// Parameter names and values go in as parallel arrays in the same order, so a new
		// parameter must be added at the same index in both arrays.
		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		// The out parameter must be assigned on every path. This zero is what the caller receives
		// when the predicate fails.
		fp = 0;

		double fps_OK_var = 0;

		// The flag is set before the conditions are tested, so it records that this predicate was
		// tried, not that it succeeded.
		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;
		// Only a Strength assessment qualifies, and calc is not tested here, so every fpEnum value
		// passes. Because && short-circuits, fps_OK runs only after the assessment check has
		// passed.
		success = (assessment == AssessmentType.Strength && fps_OK(shipHM, rlsdef, out fps_OK_var));

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// fp is the fps_OK result with no scaling or further factors applied.
			fp = fps_OK_var;

			} catch(Exception exception) {
				// An exception here is logged but does not clear success, so the method still
				// returns true. fp keeps the zero set above, because the assignment never
				// completes.
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		// Reports fp as it stands after either branch, so a failed predicate logs zero.
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc
		*/
		private bool fp_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double B_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;
		// The conditions are checked in order: FatigueStrength, then calc equal to fp4, then
		// fT_OK. fT_OK is not called unless the first two pass.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp4 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		// Each later helper runs only if everything before it succeeded. Once the chain is false,
		// B_OK and f_R_OK are skipped and their locals stay at zero, but they are never used on
		// that path.
		success = success && B_OK(shipHM, out B_OK_var);
		// f_R_OK receives the assessment and the ship's ApplicableRules.IsProductionAndStorageUnit
		// flag, and its output becomes the overall multiplier of fp.
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, B_OK_var 40 and f_R_OK_var 1, (6.0 - 1.0) * 40 * 1e-4 =
			// 0.02, so fp = 0.24 - 0.02 = 0.22. A larger B_OK_var lowers fp as long as fT_OK_var
			// is below 3.
			fp = f_R_OK_var * (0.24 - (6.0 - 2.0 * fT_OK_var) * B_OK_var * Math.Pow(10, -4));

			} catch(Exception exception) {
				// Same handling as every method here: the failure is logged, fp stays zero and
				// success stays true.
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM
		*/
		private bool fp_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;
		// fp_OK_Sub8 through fp_OK_Sub12 all require fp11. The IsLoadCase…_OK check on rlsdef is
		// what decides which of them applies.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp11 && IsLoadCaseFSM_OK(rlsdef));
		success = success && fT_OK(shipHM, rlsdef, out fT_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, L 200 and f_R_OK_var 1, 0.21 + 0.01 + 4.0 * 200 * 1e-5
			// = 0.228. The L term grows with L while fT_OK_var is below 1.5.
			fp = f_R_OK_var * (0.21 + 0.02 * fT_OK_var + (6.0 - 4.0 * fT_OK_var) * shipHM.MainDimensions.L * Math.Pow(10, -5));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST
		*/
		private bool fp_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double Cb_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp11 && IsLoadCaseOST_OK(rlsdef));
		// This variant needs Cb_OK instead of fT_OK, so its result does not depend on fT at all.
		success = success && Cb_OK(shipHM, out Cb_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with Cb_OK_var 0.8 and f_R_OK_var 1, fp = 0.28 * 0.8 + 0.01 = 0.234. The
			// result is linear in Cb_OK_var.
			fp = f_R_OK_var * (0.28 * Cb_OK_var + 0.01);

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP
		*/
		private bool fp_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;
		// Gated by IsLoadCaseBSP_OK and otherwise needs the same inputs as fp_OK_Sub8.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp11 && IsLoadCaseBSP_OK(rlsdef));
		success = success && fT_OK(shipHM, rlsdef, out fT_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 1 and f_R_OK_var 1, fp = 0.2 + 24 * 1e-3 = 0.224. With
			// fT_OK_var 0.5 it is 0.216. No ship dimension enters this formula.
			fp = f_R_OK_var * (0.2 + (8.0 + 16.0 * fT_OK_var) * Math.Pow(10, -3));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR
		*/
		private bool fp_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double B_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;
		// IsLoadCaseBSR_OK gates this variant, which is the only fp11 case that also needs B_OK.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp11 && IsLoadCaseBSR_OK(rlsdef));
		success = success && fT_OK(shipHM, rlsdef, out fT_OK_var);
		success = success && B_OK(shipHM, out B_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, B_OK_var 40 and f_R_OK_var 1, 0.21 + 0.02 - 4.0 * 40 *
			// 1e-4 = 0.214. Below fT_OK_var = 1/6 the bracket turns negative, so the B term raises
			// fp instead of lowering it.
			fp = f_R_OK_var * (0.21 + 0.04 * fT_OK_var - (12.0 * fT_OK_var - 2.0) * B_OK_var * Math.Pow(10, -4));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM
		*/
		private bool fp_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;
		// Gated by IsLoadCaseHSM_OK. Apart from that gate, the inputs match fp_OK_Sub8.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp11 && IsLoadCaseHSM_OK(rlsdef));
		success = success && fT_OK(shipHM, rlsdef, out fT_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Same expression as fp_OK_Sub8, so with fT_OK_var 0.5, L 200 and f_R_OK_var 1 it also
			// gives 0.228.
			fp = f_R_OK_var * (0.21 + 0.02 * fT_OK_var + (6.0 - 4.0 * fT_OK_var) * shipHM.MainDimensions.L * Math.Pow(10, -5));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF
		*/
		private bool fp_OK_Sub13(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double ffa_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;
		// Requires calc fp9. This variant uses ffa_OK instead of f_R_OK, so the
		// production-and-storage flag plays no part.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp9 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		// ffa_OK takes no inputs and is called only after fT_OK has succeeded.
		success = success && ffa_OK(out ffa_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, L 200 and ffa_OK_var 1, (17.0 - 4.0) * 200 * 1e-5 =
			// 0.026, so fp = 0.27 - 0.026 = 0.244.
			fp = ffa_OK_var * (0.27 - (17.0 - 8.0 * fT_OK_var) * shipHM.MainDimensions.L * Math.Pow(10, -5));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM
		*/
		private bool fp_OK_Sub14(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double B_OK_var = 0;
		double ffa_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;
		// Requires calc fp10, followed in order by fT_OK, B_OK and ffa_OK.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp10 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		success = success && B_OK(shipHM, out B_OK_var);
		success = success && ffa_OK(out ffa_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, B_OK_var 40 and ffa_OK_var 1, (2.5 - 4.25) * 40 * 1e-4
			// = -0.007, so fp = 0.193. The B term changes sign at fT_OK_var = 0.85.
			fp = ffa_OK_var * (0.2 + (5.0 * fT_OK_var - 4.25) * B_OK_var * Math.Pow(10, -4));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc
		*/
		private bool fp_OK_Sub15(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double B_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;
		// Requires calc fp12 and uses f_R_OK as the multiplier.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp12 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		success = success && B_OK(shipHM, out B_OK_var);
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, B_OK_var 40 and f_R_OK_var 1, 4.0 * 0.5 * 40 * 1e-4 =
			// 0.008, so fp = 0.222. With fT_OK_var 0 the result is 0.23 times f_R_OK_var.
			fp = f_R_OK_var * (0.23 - 4.0 * fT_OK_var * B_OK_var * Math.Pow(10, -4));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc
		*/
		private bool fp_OK_Sub16(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double f_R_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;
		// Requires calc fp6. Only fT_OK and f_R_OK are needed.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp6 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		success = success && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, L 200 and f_R_OK_var 1, (5.0 + 3.0) * 200 * 1e-5 =
			// 0.016, so fp = 0.264.
			fp = f_R_OK_var * (0.28 - (5.0 + 6.0 * fT_OK_var) * shipHM.MainDimensions.L * Math.Pow(10, -5));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM
		*/
		private bool fp_OK_Sub17(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});

		fp = 0;

		double fT_OK_var = 0;
		double f_vib_OK_var = 0;
		double ffa_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;
		// Requires calc fp7. f_vib_OK and ffa_OK must then both succeed, in that order.
		success = (assessment == AssessmentType.FatigueStrength && calc == fpEnum.fp7 && fT_OK(shipHM, rlsdef, out fT_OK_var));
		// f_vib_OK reads the ship, and its output becomes a second multiplier next to ffa_OK_var.
		success = success && f_vib_OK(shipHM, out f_vib_OK_var);
		success = success && ffa_OK(out ffa_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with fT_OK_var 0.5, L 200, and ffa_OK_var and f_vib_OK_var both 1, (6.0 +
			// 2.0) * 200 * 1e-5 = 0.016, so fp = 0.254. Each multiplier scales that result
			// directly.
			fp = ffa_OK_var * f_vib_OK_var * (0.27 - (6.0 + 4.0 * fT_OK_var) * shipHM.MainDimensions.L * Math.Pow(10, -5));

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fp"}, new object[]{fp});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel
		*/
		private bool fBK_OK_Sub1(Ship shipHM, out double fBK)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});

		// Zero is returned when the ship fails the check below. fBK_OK_Sub2 covers the opposite
		// check.
		fBK = 0;



		HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true;
		// The whole predicate rests on IsNotShipWithBilgeKeel_OK. No other input is read.
		success = IsNotShipWithBilgeKeel_OK(shipHM);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// A fixed value of 1.2 when the check holds. The other variant yields 1.0.
			fBK = 1.2;

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fBK"}, new object[]{fBK});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel
		*/
		private bool fBK_OK_Sub2(Ship shipHM, out double fBK)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});

		fBK = 0;



		HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true;
		// Mirrors fBK_OK_Sub1 using IsShipWithBilgeKeel_OK, so the two helper checks decide which
		// constant is produced.
		success = IsShipWithBilgeKeel_OK(shipHM);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// A fixed value of 1.0 when the check holds.
			fBK = 1.0;

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fBK"}, new object[]{fBK});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr
		*/
		private bool Tr_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads});

		Tr = 0;

		double GM_OK_var = 0;
		double kr_OK_var = 0;
		double g_OK_var = 0;
		double pi_OK_var = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true;
		// Taken only when rlsdef.Tr is exactly 0.0. A positive Tr goes to Tr_OK_Sub2 instead. A
		// negative Tr satisfies neither variant, so both return false.
		success = (rlsdef.Tr == 0.0 && kr_OK(rlsdef, out kr_OK_var));
		success = success && GM_OK(rlsdef, out GM_OK_var);
		success = success && pi_OK(HSRCommon, out pi_OK_var);
		// pi and g come from HSRCommon through their helpers rather than from Math.PI or a
		// literal, so the formula below uses whatever values HSRCommon supplies.
		success = success && g_OK(HSRCommon, out g_OK_var);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Example: with pi_OK_var 3.14159, kr_OK_var 15, g_OK_var 9.81 and GM_OK_var 2, 2.3 *
			// 3.14159 * 15 = 108.39 and sqrt(19.62) = 4.429, so Tr is about 24.47. With GM_OK_var
			// 0 the double division gives infinity, and a negative GM_OK_var gives NaN, without
			// throwing.
			Tr = 2.3 * pi_OK_var * kr_OK_var / Math.Sqrt(g_OK_var * GM_OK_var);

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"Tr"}, new object[]{Tr});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified
		*/
		private bool Tr_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads});

		Tr = 0;



		HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true;
		// A value greater than zero in rlsdef.Tr means it is used as given, with no computation.
		success = (rlsdef.Tr > 0.0);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// Copied straight from rlsdef, so Tr equals the scenario value; for example, 12.0
			// yields 12.0.
			Tr = rlsdef.Tr;

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"Tr"}, new object[]{Tr});

		return success;
		}

		/*
			Predicate HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue
		*/
		private bool fps_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
		{
		bool success = false;
		bool ehForward = (rts != null ? rts.ExhaustiveEvaluation : false);
		bool loggingEnabled = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug); // handle for better performance

		if (loggingEnabled == true)
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});

		fps = 0;



		HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = true;
		// Succeeds only when rlsdef.loadApplication equals 3. The ship argument is not read here.
		success = (rlsdef.loadApplication == 3);

		if (success == true)
		{
			if (loggingEnabled == true)
				_TrueLog();
			
			try {
			// The literal 1e+66 is returned as-is, and any caller multiplying by it receives it
			// unchanged.
			fps = 1e+66;

			} catch(Exception exception) {
				_TrueActionExceptionLog(exception);
			}
		}
		else if (success == false)
		{
			if (loggingEnabled == true)
				_FalseLog();
			
			success = false;
		}
		
		// Reports fps after either branch, so a failing call logs zero and a successful one logs
		// 1e+66.
		if (loggingEnabled == true)
			rts.ExitPredicate(new string[]{"fps"}, new object[]{fps});

		return success;
		}

	}
}
