/*
 * Computes buckling reduction factors C_x, C_y, C_tau and C_ax as rule predicates, one method per
 * group of buckling cases, each returning true only when its Case belongs to its set. Within each
 * factor's group the case sets do not overlap and together cover every case value, so exactly one
 * method in the group returns true for a given Case. Every method runs the same steps in order:
 * take the shared rts runtime services, open a trace entry when tracing is on, zero its out
 * values, set its own executed flag field, test the case, compute in the true branch, and close
 * the trace with the final out values. Exceptions in the zeroing and computing steps are caught
 * and handed to logging helpers, and the predicate result keeps the value of the case test.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using RuleInterfaces.CSRH;

namespace Scripting
{
        public partial class AllRuleBases {

        /// <summary>
        /// Default branch of the C_x group. It matches every Case except 1, 3, 4, 5, 9, 11 and 13,
        /// which Sub4, Sub3 and Sub2 handle, and sets C_x to 1. The c and lambda_c outputs stay 0
        /// here and only reach the trace.
        /// </summary>
        bool C_x_ppp_OK_Sub1(double sigma_x, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, out double  c, out double  lambda_c, out double  C_x) {

        bool ac = false;
        
	Boolean optVal_ = false;
	// curRTS_ stays null when the rts field is null, and that null turns off every trace call
	// below through noTR_.
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	// EnterPredicate gets this method and the input names with their values in matching order, so
	// the name array and the argument list must be changed together when a parameter is added.
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, sigma_x, Case, lambda, psi, assessmentMethod );
	}
 
// dummy initializations
c = 0;
// C# needs every out parameter assigned before the method returns; assignments inside a try that
// has a catch do not count as definite for the compiler, so these plain assignments come first.
lambda_c = 0;
C_x = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = true;




// LocalHandleStates
try {
			// The executed flag set above comes before the case test, so it records that this
			// predicate was evaluated even when its case does not match.
			c = 0;
    lambda_c = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		// The seven exclusions are exactly the union of the Sub2, Sub3 and Sub4 sets, which keeps
		// the four C_x methods from overlapping; a case added to one of them must also be added
		// here.
		ac = (((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case1) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case3) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case4) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case5) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case9) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case11) && (Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case13))))))));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				C_x = 1;
			} catch (Exception e_) {
// If the action throws, ac is still true, so the caller sees the case as matched with whatever C_x
// holds at that moment.
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			// ExitPredicate receives the final out values, so the trace shows the outputs as they
			// are when the method returns, including zeros left by a false case.
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, c, lambda_c, C_x);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Cases 9, 11 and 13. C_x is 1 for non-positive sigma_x or for lambda up to 0.83,
		/// and otherwise follows 1.13 * (1/lambda - 0.22/lambda^2).
		/// </summary>
		bool C_x_ppp_OK_Sub2(double sigma_x, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, out double  c, out double  lambda_c, out double  C_x) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, sigma_x, Case, lambda, psi, assessmentMethod );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
C_x = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = (((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case9) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case11) || (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case13))));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				// A non-positive sigma_x gives 1 whatever lambda is, so the lambda curve applies
				// only when sigma_x is positive.
				if (sigma_x <= 0) {
    C_x = 1;
} else {
if (lambda <= 0.83) {
    C_x = 1;
} else {
    // Only reached with lambda above 0.83, so the divisions never see zero. At lambda = 1: 1.13 *
    // (1 - 0.22) = 0.8814. At 0.83 the curve gives about 1.0006, so both branches meet near 1 at
    // the threshold.
    C_x = 1.13 * (1 / lambda - 0.22 / Math.Pow(lambda, 2));
}
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, c, lambda_c, C_x);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Cases 3, 4 and 5 with a single-curve reduction: C_x is 1 for non-positive
		/// sigma_x or lambda up to 0.7, and otherwise 1 / (lambda^2 + 0.51).
		/// </summary>
		bool C_x_ppp_OK_Sub3(double sigma_x, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, out double  c, out double  lambda_c, out double  C_x) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, sigma_x, Case, lambda, psi, assessmentMethod );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
C_x = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case3) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case4) || (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case5)));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_x <= 0) {
    C_x = 1;
} else {
if (lambda <= 0.7) {
    C_x = 1;
} else {
    // At lambda = 0.7 this gives 1 / (0.49 + 0.51) = 1 exactly, so the curve joins the flat
    // branch. At lambda = 1 it gives 1 / 1.51 = 0.6623.
    C_x = 1 / (Math.Pow(lambda, 2) + 0.51);
}
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, c, lambda_c, C_x);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Case 1, where the curve depends on psi through c and a limit lambda_c. Both
		/// values are written to the outputs and traced when sigma_x is positive.
		/// </summary>
		bool C_x_ppp_OK_Sub4(double sigma_x, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, out double  c, out double  lambda_c, out double  C_x) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_x", "Case", "lambda", "psi", "assessmentMethod"}, sigma_x, Case, lambda, psi, assessmentMethod );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
C_x = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case1);
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_x <= 0) {
    C_x = 1;
} else {
    // c is capped at 1.25, so any psi of 0 or below gives 1.25. Example: psi = 1 gives 1.25 - 0.12
    // = 1.13.
    c = Math.Min(1.25 - 0.12 * psi, 1.25);
    // The square root is real only while c is at least 0.88, that is for psi up to about 3.08. For
    // c = 1.13: 0.565 * (1 + sqrt(0.2212)) = 0.565 * 1.4704 = 0.8308. For c = 1.25 it gives
    // 0.9650.
    lambda_c = c / 2 * (1 + Math.Sqrt(1 - 0.88 / c));
    if (lambda <= lambda_c) {
        C_x = 1;
    } else {
        // Example with psi = 1 and lambda = 1, above lambda_c 0.8308: 1.13 * (1 - 0.22) = 0.8814.
        C_x = c * (1 / lambda - 0.22 / Math.Pow(lambda, 2));
    }
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "C_x" }, c, lambda_c, C_x);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Cases 6, 7 and 8 with the same curve as C_x Sub3 applied to sigma_y. Only
		/// sigma_y, Case and lambda affect C_y here, and the other outputs stay 0.
		/// </summary>
		bool C_y_ppp_OK_Sub1(double sigma_y, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double  c, out double  lambda_c, out double  R, out double  lambda_p_sqr, out double  c_1, out double  F, out double  T, out double  H, out double  C_y) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
R = 0;
lambda_p_sqr = 0;
c_1 = 0;
F = 0;
T = 0;
H = 0;
C_y = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case6) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case7) || (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case8)));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_y <= 0) {
    C_y = 1;
} else {
if (lambda <= 0.7) {
    C_y = 1;
} else {
    // At lambda = 0.7 this gives exactly 1, matching the flat branch; at lambda = 1 it gives
    // 0.6623.
    C_y = 1 / (Math.Pow(lambda, 2) + 0.51);
}
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Case 12. It derives c, lambda_c, R, a clamped lambda_p_sqr, c_1, F, T and H,
		/// then builds a base value. That base is multiplied by an extra factor when alpha is 2 or
		/// more. All intermediate values are outputs, so the trace shows each step.
		/// </summary>
		bool C_y_ppp_OK_Sub2(double sigma_y, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double  c, out double  lambda_c, out double  R, out double  lambda_p_sqr, out double  c_1, out double  F, out double  T, out double  H, out double  C_y) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
R = 0;
lambda_p_sqr = 0;
c_1 = 0;
F = 0;
T = 0;
H = 0;
C_y = 0;
	// __FSM_CommonTemp_0 holds the base C_y value before the alpha-dependent factor is applied.
	double
	__FSM_CommonTemp_0=0;
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
    R = 0;
    lambda_p_sqr = 0;
    c_1 = 0;
    F = 0;
    T = 0;
    H = 0;
    	__FSM_CommonTemp_0 = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case12);
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_y <= 0) {
    C_y = 1;
} else {
    // c and lambda_c are computed as in C_x Sub4. For psi = 1: c = 1.13 and lambda_c = 0.8308.
    c = Math.Min(1.25 - 0.12 * psi, 1.25);
    lambda_c = 0.5 * c * (1 + Math.Sqrt(1 - 0.88 / c));
    R = 0.22;
    // R stays 0.22 unless lambda is below lambda_c. Example with c = 1.13 and lambda = 0.5: R =
    // 0.5 * (1 - 0.4425) = 0.2788.
    if (lambda < lambda_c) {
        R = lambda * (1 - lambda / c);
    }
    // lambda^2 - 0.5 is clamped into [1, 3]. lambda = 1 gives 0.5, raised to 1; lambda = 2 gives
    // 3.5, cut to 3.
    lambda_p_sqr = Math.Pow(lambda, 2) - 0.5;
    lambda_p_sqr = Math.Max(lambda_p_sqr, 1);
    lambda_p_sqr = Math.Min(lambda_p_sqr, 3);
    // c_1 comes from c_1_OK using assessmentMethod, structureTypeForReductionFactor and alpha. It
    // must be set before F is formed from it.
    this.c_1_OK(assessmentMethod, structureTypeForReductionFactor, alpha, out c_1);
    // With K = 0.91 the bracket is 1 and F equals c_1. Larger K lowers F, and the next line floors
    // F at 0.
    F = (1 - (K / 0.91 - 1) / lambda_p_sqr) * c_1;
    F = Math.Max(F, 0);
    // For any positive lambda, T stays above 2 (its least value is about 2.27 near lambda = 0.97),
    // so T*T - 4 below stays positive. At lambda = 1: T = 1 + 0.9333 + 0.3333 = 2.2667.
    T = lambda + 14 / (15 * lambda) + 1.0 / 3;
    // Example with lambda = 1 and c = 1.13: sqrt(5.1378 - 4) = 1.0667, so H = 1 - 2 / (1.13 *
    // 3.3333) = 0.469. H is then raised to R if it falls below it.
    H = lambda - 2 * lambda / (c * (T + Math.Sqrt(T * T - 4)));
    H = Math.Max(H, R);
    // Example with lambda = 1, c = 1.13, R = 0.22, H = 0.469 and F = 1 (K = 0.91 with c_1 of 1):
    // 1.13 * (1 - (0.22 + 0.249)) = 0.600.
    __FSM_CommonTemp_0 = c * (1 / lambda - (R + F * F * (H - R)) / Math.Pow(lambda, 2));
    // For alpha of 2 or more the base is scaled by 1.06 + 1/(10*alpha). Example: alpha = 4 gives
    // 1.085, turning 0.600 into about 0.651.
    if (alpha < 2) {
        C_y = __FSM_CommonTemp_0;
    } else {
        C_y = (1.06 + 1 / (10 * alpha)) * __FSM_CommonTemp_0;
    }
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Cases 10 and 14 with the same 0.83 threshold and 1.13 curve as C_x Sub2, applied
		/// to sigma_y. The intermediate outputs stay 0.
		/// </summary>
		bool C_y_ppp_OK_Sub3(double sigma_y, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double  c, out double  lambda_c, out double  R, out double  lambda_p_sqr, out double  c_1, out double  F, out double  T, out double  H, out double  C_y) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
R = 0;
lambda_p_sqr = 0;
c_1 = 0;
F = 0;
T = 0;
H = 0;
C_y = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
    R = 0;
    lambda_p_sqr = 0;
    c_1 = 0;
    F = 0;
    T = 0;
    H = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case10) || (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case14));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_y <= 0) {
    C_y = 1;
} else {
if (lambda <= 0.83) {
    C_y = 1;
} else {
    // Reached only for lambda above 0.83. Example: lambda = 1 gives 0.8814.
    C_y = 1.13 * (1 / lambda - 0.22 / Math.Pow(lambda, 2));
}
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y);
		}
		
		
		return ac;
}
		/// <summary>
		/// Default branch of the C_y group. It matches every Case except 2, 6, 7, 8, 10, 12 and 14,
		/// which are exactly the sets of Sub5, Sub1, Sub3 and Sub2, and sets C_y to 1.
		/// </summary>
		bool C_y_ppp_OK_Sub4(double sigma_y, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double  c, out double  lambda_c, out double  R, out double  lambda_p_sqr, out double  c_1, out double  F, out double  T, out double  H, out double  C_y) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
R = 0;
lambda_p_sqr = 0;
c_1 = 0;
F = 0;
T = 0;
H = 0;
C_y = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
    R = 0;
    lambda_p_sqr = 0;
    c_1 = 0;
    F = 0;
    T = 0;
    H = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		// A case added to any other C_y method must also be excluded here, or two predicates would
		// match the same Case.
		ac = (((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case2) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case6) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case7) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case8) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case10) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case12) && (Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case14))))))));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				C_y = 1;
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Case 2 with the same chain as Sub2 but without the alpha factor on the final
		/// value. alpha still reaches the result through c_1_OK.
		/// </summary>
		bool C_y_ppp_OK_Sub5(double sigma_y, RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, double psi, double alpha, double K, RuleInterfaces.CSRH.EnumAssessmentMethod assessmentMethod, RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double F_tran, bool isUProfile, out double  c, out double  lambda_c, out double  R, out double  lambda_p_sqr, out double  c_1, out double  F, out double  T, out double  H, out double  C_y) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_y", "Case", "lambda", "psi", "alpha", "K", "assessmentMethod", "structureTypeForReductionFactor", "F_tran", "isUProfile"}, sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, structureTypeForReductionFactor, F_tran, isUProfile );
	}
 
// dummy initializations
c = 0;
lambda_c = 0;
R = 0;
lambda_p_sqr = 0;
c_1 = 0;
F = 0;
T = 0;
H = 0;
C_y = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = true;




// LocalHandleStates
try {
			c = 0;
    lambda_c = 0;
    R = 0;
    lambda_p_sqr = 0;
    c_1 = 0;
    F = 0;
    T = 0;
    H = 0;
} catch (Exception e_) {
_PreActionExceptionLog(e_);
}
		ac = (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case2);
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				if (sigma_y <= 0) {
    C_y = 1;
} else {
    c = Math.Min(1.25 - 0.12 * psi, 1.25);
    lambda_c = 0.5 * c * (1 + Math.Sqrt(1 - 0.88 / c));
    R = 0.22;
    if (lambda < lambda_c) {
        R = lambda * (1 - lambda / c);
    }
    lambda_p_sqr = Math.Pow(lambda, 2) - 0.5;
    lambda_p_sqr = Math.Max(lambda_p_sqr, 1);
    lambda_p_sqr = Math.Min(lambda_p_sqr, 3);
    this.c_1_OK(assessmentMethod, structureTypeForReductionFactor, alpha, out c_1);
    F = (1 - (K / 0.91 - 1) / lambda_p_sqr) * c_1;
    F = Math.Max(F, 0);
    T = lambda + 14 / (15 * lambda) + 1.0 / 3;
    H = lambda - 2 * lambda / (c * (T + Math.Sqrt(T * T - 4)));
    H = Math.Max(H, R);
    // With the Sub2 example inputs this gives 0.600 for any alpha, as long as c_1 stays the same.
    C_y = c * (1 / lambda - (R + F * F * (H - R)) / Math.Pow(lambda, 2));
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "c", "lambda_c", "R", "lambda_p_sqr", "c_1", "F", "T", "H", "C_y" }, c, lambda_c, R, lambda_p_sqr, c_1, F, T, H, C_y);
		}
		
		
		return ac;
}
		/// <summary>
		/// Default branch of the C_tau group. It matches every Case except 15 to 19 and sets C_tau
		/// to 1. There is no separate zeroing step here because C_tau is the only output.
		/// </summary>
		bool C_tau_ppp_OK_Sub1(RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, out double  C_tau) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Case", "lambda"}, Case, lambda );
	}
 
// dummy initializations
C_tau = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed = true;




		ac = ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case15) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case16) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case17) && ((Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case18) && (Case != RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case19)))));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				C_tau = 1;
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "C_tau" }, C_tau);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles Cases 15 to 19. C_tau is 1 up to lambda 0.84 and 0.84/lambda above it.
		/// </summary>
		bool C_tau_ppp_OK_Sub2(RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double lambda, out double  C_tau) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"Case", "lambda"}, Case, lambda );
	}
 
// dummy initializations
C_tau = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed = true;




		ac = ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case15) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case16) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case17) || ((Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case18) || (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Case19)))));
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				C_tau = 1;
    // At lambda = 0.84 both forms give 1, so the result is continuous. Example: lambda = 1.2 gives
    // 0.7. There is no lower floor as lambda grows.
    if (lambda > 0.84) {
        C_tau = 0.84 / lambda;
    }
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "C_tau" }, C_tau);
		}
		
		
		return ac;
}
		/// <summary>
		/// Default branch of the C_ax group for curved plates. It matches every curved case except
		/// Case1 and sets C_ax to 1. sigma_ax, curvedSingleField and lambda are only traced.
		/// </summary>
		bool C_ax_cpp_OK_Sub1(double sigma_ax, RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case, bool curvedSingleField, double lambda, out double  C_ax) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_ax", "Case", "curvedSingleField", "lambda"}, sigma_ax, Case, curvedSingleField, lambda );
	}
 
// dummy initializations
C_ax = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed = true;




		ac = (Case != RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.Case1);
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				C_ax = 1;
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "C_ax" }, C_ax);
		}
		
		
		return ac;
}
		/// <summary>
		/// Handles curved Case1. A single curved field uses its own capped curve, and otherwise a
		/// four-piece curve in lambda applies. sigma_ax does not affect the result.
		/// </summary>
		bool C_ax_cpp_OK_Sub2(double sigma_ax, RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case, bool curvedSingleField, double lambda, out double  C_ax) {

        bool ac = false;
        
	Boolean optVal_ = false;
	GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices curRTS_ = null;
	if (rts != null) {
		optVal_ = this.rts.ExhaustiveEvaluation;
	}

	if (rts != null) {
	        curRTS_ = rts;
	}
	
	// set trace log state
	Boolean noTR_ = ((curRTS_ == null) || (curRTS_.ServiceLevel != GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleNavigatorExecution));
	if(!noTR_) {
		curRTS_.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_ax", "Case", "curvedSingleField", "lambda"}, sigma_ax, Case, curvedSingleField, lambda );
	}
 
// dummy initializations
C_ax = 0;
	
// assign flags
HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed = true;




		ac = (Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.Case1);
		if (ac) {
			if( !noTR_ ) {
			_TrueLog();
			}
			
			try {
				// For a single field, 0.65/lambda^2 is capped at 1, which the cap reaches for
				// lambda up to about 0.806. lambda = 1 gives 0.65. A lambda of 0 gives infinity
				// from the division, and Math.Min also caps that to 1.
				if (curvedSingleField) {
    C_ax = 0.65 / Math.Pow(lambda, 2);
    C_ax = Math.Min(C_ax, 1);
} else {
// The pieces meet at their boundaries. At 0.25 the linear part gives 1.0; at 1 both the linear and
// cubic parts give 0.3; at 1.5 both the cubic and square parts give about 0.0889. Example: lambda
// = 0.6 gives 1.233 - 0.5598 = 0.6732.
if (lambda <= 0.25) {
    C_ax = 1;
} else {
if (lambda <= 1) {
    C_ax = 1.233 - 0.933 * lambda;
} else {
if (lambda <= 1.5) {
    C_ax = 0.3 / Math.Pow(lambda, 3);
} else {
    C_ax = 0.2 / Math.Pow(lambda, 2);
}
}
}
}
			} catch (Exception e_) {
_TrueActionExceptionLog(e_);
			}
} else
if (!(ac)) {
			if( !noTR_ ) {
			_FalseLog();
			}
			ac = false;
}

		if (!noTR_) {
			curRTS_.ExitPredicate(new string[] { "C_ax" }, C_ax);
		}
		
		
		return ac;
}
}

}
