/*
 * Computes buckling reduction factors for plane and curved plate panels. It does this with pairs
 * of rule predicates: each one tests the buckling case and, when its case matches, writes the
 * factor through out parameters. Every predicate follows one pattern. It logs its inputs through
 * rts when the service level is Log, resets all outputs to zero and sets its own _Executed flag.
 * It then evaluates the case condition, runs the formula inside a try block, logs its outputs and
 * returns whether the condition held. A false result leaves the factor at zero, and exceptions
 * from the formula blocks go to the logging helpers at the end, which record them and rethrow them
 * wrapped in an ApplicationException.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.RU_NAV;

    /// <summary>
    /// HSR Rules
    /// </summary>
    public partial class AllRuleBases
    {

		/// <summary>
		/// Fallback for plane plates whose case is none of the seven listed compression cases: it
		/// sets C_y to 1 and returns true. The cases tested by Sub4 and Sub5 all lie in this
		/// excluded set, and those two sets do not overlap, so for any Case at most one of these
		/// three predicates returns true.
		/// </summary>
		private Boolean C_y_ppp_OK_Sub3(double sigma_y, EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, EnumAssessmentMethod assessmentMethod, EnumAcceptanceCriteriaSet loadType, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			// Log-level tracing is decided once per call; rts may be null, in which case nothing
			// is logged and the formulas still run.
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			// Parameter names and values are passed as parallel arrays, so both arrays must stay
			// aligned with the method signature whenever a parameter is added or reordered.
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "loadType", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, new Object[] {sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile});
			// Out parameters must be assigned before any return; these zero defaults are what
			// callers see for every output the chosen branch does not set.
			c = (Double) default(Double);
			lambda_c = (Double) default(Double);
			R = (Double) default(Double);
			lambda_p_sqr = (Double) default(Double);
			c_1 = (Double) default(Double);
			F = (Double) default(Double);
			T = (Double) default(Double);
			H = (Double) default(Double);
			C_y = (Double) default(Double);
			// The flag is set on every call, before the case test, so it records that the
			// predicate was evaluated rather than that its condition held.
			HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = true;
			// Actions that run before all conditions are validated
			try {
				 
   
   
   // Intermediate outputs are zeroed again inside a try block; if anything here throws,
   // _PreActionExceptionLog logs and rethrows, so the predicate ends before the case test.
   c=0.000000000;
   lambda_c=0.000000000;
   R=0.000000000;
   lambda_p_sqr=0.000000000;
   c_1=0.000000000;
   F=0.000000000;
   T=0.000000000;
   H=0.000000000;
			} catch (System.Exception __x) {
				_PreActionExceptionLog(__x);
			}
			__DummyVariable = (Case != EnumPlanePlateBucklingCase.LONGITUDINAL_COMPRESSION_DOMINATING && Case != EnumPlanePlateBucklingCase.BIAXIAL_COMPRESSION_WITH_COMPRESSION_DOMINATING && Case != EnumPlanePlateBucklingCase.BIAXIAL_COMPRESSION_WITH_TENSION_DOMINATING && Case != EnumPlanePlateBucklingCase.ONLY_LONGITUDINALLY_COMPRESSED && Case != EnumPlanePlateBucklingCase.ONLY_TRANSVERSELY_COMPRESSED && Case != EnumPlanePlateBucklingCase.TRANSVERSE_COMPRESSION_WITH_SHEAR && Case != EnumPlanePlateBucklingCase.TRANSVERSE_COMPRESSION_WITH_BENDING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_y=1.000000000;
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				// The false branch writes no output, so C_y keeps its zero default and the
				// predicate reports false.
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			// ExitPredicate receives output names and values in the same order as the out
			// parameters; all nine are reported, including intermediates that stay zero in this
			// predicate.
			if (log) rts.ExitPredicate(new string[] {"c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y"}, new Object[] {c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y});
			return __Result;
		}

		/// <summary>
		/// Reduction factor C_y for the biaxial-compression-dominating, biaxial-tension-dominating
		/// and only-longitudinally-compressed cases, taken from a curve chosen by assessment
		/// method.
		/// </summary>
		private Boolean C_y_ppp_OK_Sub4(double sigma_y, EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, EnumAssessmentMethod assessmentMethod, EnumAcceptanceCriteriaSet loadType, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "loadType", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, new Object[] {sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile});
			c = (Double) default(Double);
			lambda_c = (Double) default(Double);
			R = (Double) default(Double);
			lambda_p_sqr = (Double) default(Double);
			c_1 = (Double) default(Double);
			F = (Double) default(Double);
			T = (Double) default(Double);
			H = (Double) default(Double);
			C_y = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = true;
			// Actions that run before all conditions are validated
			try {
				 
   
   // Only c and lambda_c are zeroed here; the other intermediates keep the zero defaults from
   // above because no branch in this method sets them.
   c=0.000000000;
   lambda_c=0.000000000;
			} catch (System.Exception __x) {
				_PreActionExceptionLog(__x);
			}
			__DummyVariable = (Case == EnumPlanePlateBucklingCase.BIAXIAL_COMPRESSION_WITH_COMPRESSION_DOMINATING || Case == EnumPlanePlateBucklingCase.BIAXIAL_COMPRESSION_WITH_TENSION_DOMINATING || Case == EnumPlanePlateBucklingCase.ONLY_LONGITUDINALLY_COMPRESSED);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    // For sigma_y at or below zero no reduction applies and C_y is 1, whatever the slenderness.
    if (sigma_y<=0.0)
    {
        C_y = 1.0;
    }
    else if (assessmentMethod==EnumAssessmentMethod.RESIDUAL_STRENGTH_RIGAKKS || assessmentMethod==EnumAssessmentMethod.RESIDUAL_STRENGTH_RIGAKR || assessmentMethod==EnumAssessmentMethod.RESIDUAL_STRENGTH_RIGAFKR)
    {
        if (lambda<=0.75)
        {
            C_y=1.0;
        }
        else
        {
            C_y = 0.75/lambda;
        }
    }
    else
    {
        // Other methods use 1/(lambda^2 + 0.51) above lambda 0.7, which equals exactly 1 at 0.7,
        // so the curve is continuous; lambda 1.0 gives 1/1.51, about 0.662.
        if (lambda<=0.7)
        {
            C_y = 1.0;
        }
        else
        {
            C_y = 1.0 / (Math.Pow(lambda, 2) + 0.51);
        }
    }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y"}, new Object[] {c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y});
			return __Result;
		}

		/// <summary>
		/// Reduction factor C_y for the longitudinal-compression-dominating case, built from stress
		/// ratio psi, slenderness lambda, correction K and a factor c_1 from c_1_OK; every
		/// intermediate is returned so it can be logged and inspected.
		/// </summary>
		private Boolean C_y_ppp_OK_Sub5(double sigma_y, EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, EnumAssessmentMethod assessmentMethod, EnumAcceptanceCriteriaSet loadType, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double c, out double lambda_c, out double R, out double lambda_p_sqr, out double c_1, out double F, out double T, out double H, out double C_y) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "loadType", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, new Object[] {sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile});
			c = (Double) default(Double);
			lambda_c = (Double) default(Double);
			R = (Double) default(Double);
			lambda_p_sqr = (Double) default(Double);
			c_1 = (Double) default(Double);
			F = (Double) default(Double);
			T = (Double) default(Double);
			H = (Double) default(Double);
			C_y = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = true;
			// Actions that run before all conditions are validated
			try {
				 
   
   
   c=0.000000000;
   lambda_c=0.000000000;
   R=0.000000000;
   lambda_p_sqr=0.000000000;
   c_1=0.000000000;
   F=0.000000000;
   T=0.000000000;
   H=0.000000000;
			} catch (System.Exception __x) {
				_PreActionExceptionLog(__x);
			}
			__DummyVariable = (Case == EnumPlanePlateBucklingCase.LONGITUDINAL_COMPRESSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    // As in Sub4, a non-positive sigma_y skips the formula, giving C_y of 1 and leaving all
    // intermediates at zero.
    if (sigma_y<=0.0)
    {
        C_y = 1.0;
    }
    else
    {
        // c falls as psi rises and is capped at 1.25, so any psi at or below zero gives 1.25; psi
        // of 1 gives 1.13.
        c = Math.Min(1.25-0.12*psi, 1.25);

        // lambda_c is the slenderness below which R switches to the parabolic expression; with c =
        // 1.13 the root is sqrt(1 - 0.7788) ≈ 0.470, giving lambda_c ≈ 0.831.
        lambda_c = 0.5 * c*(1.0 + Math.Sqrt(1.0 - 0.88 / c));

        // R defaults to 0.22 and is replaced by lambda(1 - lambda/c) only for slenderness below
        // lambda_c.
        R = 0.22;
        if (lambda<lambda_c)
        {
            R = lambda*(1.0 - lambda / c);
        }

        // lambda_p_sqr is lambda^2 - 0.5 clamped to the range 1 to 3; lambda 1.0 gives -0.5,
        // raised to 1, and lambda 2.0 gives 3.5, cut to 3.
        lambda_p_sqr = Math.Pow(lambda, 2)-0.5;
        lambda_p_sqr = Math.Max(lambda_p_sqr, 1.0);
        lambda_p_sqr = Math.Min(lambda_p_sqr, 3.0);

        // c_1 depends on assessment method, load type, structure type and alpha; it multiplies F
        // directly, so a zero c_1 removes the F term from C_y.
        c_1_OK(assessmentMethod, loadType, structureTypeForReductionFactor, alpha, out c_1);

        // With lambda_p_sqr of 1 and K of 1.82 the bracket is 1 - (2 - 1) = 0, so F is 0 whatever
        // c_1 is; negative results are floored at zero below.
        F = (1.0-(K/0.91 - 1.0)/lambda_p_sqr)*c_1;
        if (isUProfile)
        {
            // For U profiles the same expression divides K by 0.91 times F_tran, replacing the
            // value just computed for other profiles.
            F = (1.0 - (K / (0.91*F_tran) - 1.0) / lambda_p_sqr)*c_1;
        }
        F = Math.Max(F, 0.0);

        // For positive lambda, T has its minimum near lambda 0.966 at about 2.27, so T*T - 4 stays
        // positive and the square root below is real; lambda 1.0 gives T ≈ 2.267.
        T = lambda+14.0/(15.0*lambda)+1.0/3.0;
        H = lambda - 2.0*lambda/(c*(T + Math.Sqrt(T*T-4)));
        // H is not allowed below R, so the H - R difference in the final formula is never
        // negative.
        H = Math.Max(H, R);

        // Worked case lambda 1, psi 1, K 1.82: c = 1.13, R = 0.22, F = 0, so C_y = 1.13 * (1 -
        // 0.22) ≈ 0.881; a positive F adds F*F*(H - R), which can only lower C_y further.
        C_y = c*(1.0/lambda - (R + F*F*(H - R))/Math.Pow(lambda, 2));
    }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y"}, new Object[] {c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y});
			return __Result;
		}

		/// <summary>
		/// Plane-plate shear factor for every case except the five tension or mixed cases tested by
		/// Sub2: C_tau is 1. The two conditions are exact complements, so exactly one of the pair
		/// returns true for any Case.
		/// </summary>
		private Boolean C_tau_ppp_OK_Sub1(EnumPlanePlateBucklingCase Case, double lambda, out double C_tau) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"Case", "lambda"}, new Object[] {Case, lambda});
			C_tau = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case != EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_DOMINATING && Case != EnumPlanePlateBucklingCase.LONGITUDINAL_COMPRESSION_WITH_TRANSVERSE_TENSION && Case != EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_WITH_TRANSVERSE_COMPRESSION && Case != EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_AND_TRANSVERSE_COMPRESSION_DOMINATING && Case != EnumPlanePlateBucklingCase.BIAXIAL_TENSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_tau=1.0;
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tau"}, new Object[] {C_tau});
			return __Result;
		}

		/// <summary>
		/// Plane-plate shear factor for the five tension or mixed cases that Sub1 excludes.
		/// </summary>
		private Boolean C_tau_ppp_OK_Sub2(EnumPlanePlateBucklingCase Case, double lambda, out double C_tau) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"Case", "lambda"}, new Object[] {Case, lambda});
			C_tau = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case == EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_DOMINATING || Case == EnumPlanePlateBucklingCase.LONGITUDINAL_COMPRESSION_WITH_TRANSVERSE_TENSION || Case == EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_WITH_TRANSVERSE_COMPRESSION || Case == EnumPlanePlateBucklingCase.LONGITUDINAL_TENSION_AND_TRANSVERSE_COMPRESSION_DOMINATING || Case == EnumPlanePlateBucklingCase.BIAXIAL_TENSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_tau=1.0;

	    // C_tau stays 1 up to lambda 0.84 and becomes 0.84/lambda beyond, continuous at the
	    // boundary; lambda 1.2 gives 0.7.
	    if ( lambda > 0.84 )
        {
	        C_tau = 0.84/lambda;
        }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tau"}, new Object[] {C_tau});
			return __Result;
		}

		/// <summary>
		/// Curved-plate axial factor for every case other than axial compression dominating: C_ax
		/// is 1. Sub2 takes exactly the remaining case, so the pair is complementary.
		/// </summary>
		private Boolean C_ax_cpp_OK_Sub1(double sigma_ax, EnumCurvedPlateBucklingCase Case, Boolean curvedSingleField, double lambda, out double C_ax) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_ax", "Case", "curvedSingleField", "lambda"}, new Object[] {sigma_ax, Case, curvedSingleField, lambda});
			C_ax = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case != EnumCurvedPlateBucklingCase.AXIAL_COMPRESSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_ax=1.0;
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_ax"}, new Object[] {C_ax});
			return __Result;
		}

		private Boolean C_ax_cpp_OK_Sub2(double sigma_ax, EnumCurvedPlateBucklingCase Case, Boolean curvedSingleField, double lambda, out double C_ax) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_ax", "Case", "curvedSingleField", "lambda"}, new Object[] {sigma_ax, Case, curvedSingleField, lambda});
			C_ax = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case == EnumCurvedPlateBucklingCase.AXIAL_COMPRESSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    // A single curved field uses 0.65/lambda^2 capped at 1, so the cap applies up to lambda ≈
    // 0.806; lambda 1.0 gives 0.65.
    if (curvedSingleField) {
        C_ax = 0.65/Math.Pow(lambda, 2);
        C_ax = Math.Min(C_ax, 1.0 );
    }
    else {
        // Otherwise a four-part curve applies whose pieces meet at the boundaries: 0.3 at lambda 1
        // from both the linear and cubic parts, and about 0.0889 at lambda 1.5 from both the cubic
        // and square parts; lambda 0.5 gives 0.7665 and lambda 2 gives 0.05.
        if (lambda <= 0.25) {
            C_ax = 1.0;
        }
        else if (lambda <= 1.0) {
		    C_ax = 1.233 - 0.933 * lambda;
		}
		else if (lambda <= 1.5) {
		    C_ax = 0.3/Math.Pow(lambda, 3);
		}
		else {
		    C_ax = 0.2/Math.Pow(lambda, 2);
		}
    }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_ax"}, new Object[] {C_ax});
			return __Result;
		}

		/// <summary>
		/// Curved-plate tangential factor for cases other than the two lateral-compression cases
		/// and lateral tension dominating: C_tg is 1, and Sub2 covers exactly those three.
		/// </summary>
		private Boolean C_tg_cpp_OK_Sub1(double sigma_tg, EnumCurvedPlateBucklingCase Case, Boolean curvedSingleField, double lambda, out double C_tg) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_tg", "Case", "curvedSingleField", "lambda"}, new Object[] {sigma_tg, Case, curvedSingleField, lambda});
			C_tg = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case != EnumCurvedPlateBucklingCase.LATERAL_COMPRESSION_DOMINATING && Case != EnumCurvedPlateBucklingCase.LATERAL_COMPRESSION_WITH_AXIAL_TENSION && Case != EnumCurvedPlateBucklingCase.LATERAL_TENSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_tg=1.0;
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tg"}, new Object[] {C_tg});
			return __Result;
		}

		private Boolean C_tg_cpp_OK_Sub2(double sigma_tg, EnumCurvedPlateBucklingCase Case, Boolean curvedSingleField, double lambda, out double C_tg) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"sigma_tg", "Case", "curvedSingleField", "lambda"}, new Object[] {sigma_tg, Case, curvedSingleField, lambda});
			C_tg = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case == EnumCurvedPlateBucklingCase.LATERAL_COMPRESSION_DOMINATING || Case == EnumCurvedPlateBucklingCase.LATERAL_COMPRESSION_WITH_AXIAL_TENSION || Case == EnumCurvedPlateBucklingCase.LATERAL_TENSION_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    // Single curved field: 0.8/lambda^2 capped at 1, so C_tg is 1 up to lambda ≈ 0.894; lambda 2
    // gives 0.2.
    if (curvedSingleField) {
        C_tg = 0.8/Math.Pow(lambda, 2);
        C_tg = Math.Min(C_tg, 1.0 );
    }
    else {
        // Other fields: 1 up to lambda 0.4, then linear down to about 0.451 at lambda 1.2, where
        // 0.65/lambda^2 also gives about 0.451; lambda 2 gives 0.1625.
        if (lambda <= 0.4) {
            C_tg = 1.0;
        }
		else if (lambda <= 1.2) {
		    C_tg = 1.274 - 0.686 * lambda;
		}
		else {
		    C_tg = 0.65/Math.Pow(lambda, 2);
		}
    }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tg"}, new Object[] {C_tg});
			return __Result;
		}

		/// <summary>
		/// Curved-plate shear factor for every case except shear dominating: C_tau is 1, and Sub2
		/// covers the shear-dominating case alone.
		/// </summary>
		private Boolean C_tau_cpp_OK_Sub1(EnumCurvedPlateBucklingCase Case, double lambda, out double C_tau) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"Case", "lambda"}, new Object[] {Case, lambda});
			C_tau = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case != EnumCurvedPlateBucklingCase.SHEAR_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    C_tau=1.0;
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tau"}, new Object[] {C_tau});
			return __Result;
		}

		private Boolean C_tau_cpp_OK_Sub2(EnumCurvedPlateBucklingCase Case, double lambda, out double C_tau) {
			Boolean __DummyVariable = false, __Result;
			Boolean exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			Boolean log = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log;
			if (log) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {"Case", "lambda"}, new Object[] {Case, lambda});
			C_tau = (Double) default(Double);
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = true;
			// Actions that run before all conditions are validated
			__DummyVariable = (Case == EnumCurvedPlateBucklingCase.SHEAR_DOMINATING);
			// If condition C1-1
			if (__DummyVariable)
			{
				// True log
				if (log) _TrueLog();
				try {
					 
    // Same curve as the non-single-field branch of C_tg_cpp_OK_Sub2, with no separate single-field
    // form; lambda 0.8 gives 1.274 - 0.549 ≈ 0.725.
    if (lambda <= 0.4) {
        C_tau = 1.0;
    }
    else if (lambda <= 1.2) {
        C_tau = 1.274 - 0.686 * lambda;
    }
    else {
        C_tau = 0.65/ Math.Pow(lambda, 2);
    }
				} catch (System.Exception __x) {
					_TrueActionExceptionLog(__x);
				}
			}
			else
			{
				if (log) _FalseLog();
				__DummyVariable = false;
			}
			__Result = __DummyVariable;
			if (log) rts.ExitPredicate(new string[] {"C_tau"}, new Object[] {C_tau});
			return __Result;
		}


        /// <summary>
        /// Called before an inline action that throws an exception. Catches the exception and post's it to the log and thows again.
        /// </summary>
        /// <param name="__x">exception</param>
        private void _PreActionExceptionLog(Exception __x)
        {
			// The message carries the exception's text, source and stack trace; it is logged at
			// both Log and Trace levels, whereas _TrueLog and _FalseLog log only at Log.
			string string1 = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Log || rts.ServiceLevel == RuntimeServiceLevel.Trace) rts.Logging.Log(string1);
            }
            // Rethrowing ends the predicate before ExitPredicate runs, with the original exception
            // kept as InnerException.
            throw new System.ApplicationException(string1, __x);
        }

        /// <summary>
        /// Called before a true inline action on condition evaluation
        /// </summary>
        private void _TrueLog()
        {
			// Only the Log level records condition outcomes; Trace does not.
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log)  rts.Logging.Log("Condition = true");
        }

        /// <summary>
        /// Called when a true inline action throws an exception. Catches the exception and post's it to the log and thows again.
        /// </summary>
        /// <param name="__x">exception</param>
        private void _TrueActionExceptionLog(Exception __x)
        {
			// Same handling as _PreActionExceptionLog, labelled as a true-action failure so the
			// log shows which block threw.
			string string1 = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Log || rts.ServiceLevel == RuntimeServiceLevel.Trace) rts.Logging.Log(string1);
            }
            throw new System.ApplicationException(string1, __x);
        }

        /// <summary>
        /// Called before a false inline action on condition evaluation
        /// </summary>
        private void _FalseLog()
        {
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log)  rts.Logging.Log("Condition = false");
        }

        /// <summary>
        /// Called when a false inline action throws an exception. Catches the exception and post's it to the log and thows again.
        /// </summary>
        /// <param name="__x">exception</param>
        private void _FalseActionExceptionLog(Exception __x)
        {
			// Same handling as the other two exception helpers, labelled for a false-branch
			// action.
			string string1 = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.Log || rts.ServiceLevel == RuntimeServiceLevel.Trace) rts.Logging.Log(string1);
            }
            throw new System.ApplicationException(string1, __x);
        }
    }
}
