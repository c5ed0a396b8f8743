/*
 * Computes the factor C_WV_0 for one load case at a time. Each private method handles a single
 * case, selected by an IsLoadCase…_OK check on rlsdef. A method reports entry to the shared rule
 * runtime rts when that runtime runs at full service level, marks its own _Executed field, and
 * then evaluates a short-circuit chain of helper predicates that fill xPrime, fTL_LC, fBL and
 * Cb_LC through out parameters. When the chain holds, the method finds the 0.1-wide band of xPrime
 * between 0 and 1 that contains it, builds the band's two end values from linear formulas in the
 * ship factors or from fixed numbers, and passes both points to InterpolateValue_OK. Exceptions in
 * that step are logged and swallowed, so the returned boolean reflects only whether the guards
 * passed, and C_WV_0 stays 0.0 unless a computation writes it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;


namespace Scripting{
	public partial class AllRuleBases
	{	

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5921
		private bool C_WV_0_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5921

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult46 = false;
			// Tracing is active only when the shared runtime rts is set. Profiling also needs the
			// Full service level, and every later log call in this method is gated on profile46.
			IRuleRuntimeServices runtime46 = rts;
			bool tracing46 = runtime46 != null;
			bool trace46 = tracing46 ? runtime46.ExhaustiveEvaluation : false;
			bool profile46 = tracing46 && runtime46.ServiceLevel == RuntimeServiceLevel.Full;
			// Entry is reported with the parameter names in the same order as the values that
			// follow, so the two lists must stay aligned if a parameter is added or removed.
			if (profile46) runtime46.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			// The out value starts at 0.0, so callers get zero whenever a guard fails or no branch
			// below assigns it.
			C_WV_0 = (Double)(0.0);
			Double xPrime = default(Double), fTL_LC = default(Double), Cb_LC = default(Double), X1 = default(Double), X2 = default(Double), Y1 = default(Double), Y2 = default(Double) ;
			// LdClcFctr[CXX]
			{
					// The flag is set before the guards run, so it records that this OST rule was
					// tried, not that it succeeded.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOST_Executed = true;
				// RQN[CXX]
				ruleResult46 = IsLoadCaseOST_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
				if (ruleResult46)
				{
					if (profile46) _TrueLog();
				// CTL[CXX]
				try
				{
					// With calcAtxPrimeHalf set, the position from xPrime_vwbm_OK is replaced by
					// 0.5, but that helper must still have succeeded for execution to reach here.
					if (calcAtxPrimeHalf ) //x=.5 optimization
					{
					   xPrime = 0.5;
					}

					// HSA and FSA use separate coefficient tables. Any other assessment value
					// takes neither branch, so X1, X2, Y1 and Y2 are all still 0 when passed to
					// the interpolation.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
					 {

						 // At or below 0, both ends use the x=0 formula, giving a flat segment
						 // from xPrime to 0, so the result is held at the x=0 value.
						 if (xPrime <= 0)
						 {
							 X1 = xPrime;
							 Y1 = (5.14 - 48.4 * fTL_LC - 3.20 * Cb_LC);

							 X2 = 0;

							 Y2 = Y1;
						}

						 else if (xPrime <= 0.1)
						 {
							 // Each band uses the formula at its lower breakpoint as Y1 and the
							 // one at its upper breakpoint as Y2. Because the tests use <=, a
							 // value exactly on a breakpoint such as 0.1 belongs to the lower band
							 // and lands on that band's Y2.
							 X1 = 0;
							 Y1 = (5.14 - 48.4 * fTL_LC - 3.20 * Cb_LC);

							 X2 = (0.1);
							 Y2 = (1.31 - 17.2 * fTL_LC - 0.9  * Cb_LC);

						 }

						 else if (xPrime <= 0.2)
						 {
							 X1 = (0.1);
							 Y1 = (1.31 - 17.2 * fTL_LC - 0.9  * Cb_LC);


							 X2 = (0.2);
							 Y2 = (0.65 - 6.8  * fTL_LC - 1.0  * Cb_LC);

						 }

						 else if( xPrime <= 0.3)
						 { 
							 X1 = (0.2);
							 Y1 = (0.65 - 6.8  * fTL_LC - 1.0  * Cb_LC);
							 
							 X2 = (0.3);
							 Y2 = (0.17 - 3.0   * fTL_LC - 0.7  * Cb_LC);

					     }

						 else if(xPrime <= 0.4)
						 {
							 X1 = (0.3);
							 Y1 = (0.17 - 3.0   * fTL_LC - 0.7  * Cb_LC);

							 X2 = (0.4);
							 Y2 = (-0.28 - 0.5  * fTL_LC - 0.3  * Cb_LC);

						 }

						 else if(xPrime <= 0.5)
						 { 
							 // Example with fTL_LC 0.1 and Cb_LC 0.8 at xPrime 0.45: Y1 = -0.28 -
							 // 0.05 - 0.24 = -0.57 and Y2 = -0.60 + 0.13 = -0.47, so a straight
							 // line between them gives -0.52 at the midpoint.
							 X1 = (0.4);
							 Y1 = (-0.28 - 0.5  * fTL_LC - 0.3  * Cb_LC);

							 X2 = (0.5);
							 // The x=0.5 value depends only on fTL_LC. When calcAtxPrimeHalf
							 // forces xPrime to 0.5, this upper end of the band is the point asked
							 // for.
							 Y2 = (-0.60 + 1.3  * fTL_LC );

						 }

						 else if(xPrime <= 0.6)
						 { 
							 X1 = (0.5);
							 Y1 = (-0.60 + 1.3  * fTL_LC );

							 X2 = (0.6);
							 Y2 = (-0.8 + 2.6   * fTL_LC + 0.2  * Cb_LC);

						 }

						 else if(xPrime <= 0.7)
						 { 
							 X1 = (0.6);
							 Y1 = (-0.8 + 2.6   * fTL_LC + 0.2  * Cb_LC);

							 X2 = (0.7);
							 Y2 = (-1.05 + 3.6  * fTL_LC + 0.5  * Cb_LC);

						 }

						 else if(xPrime <= 0.8)
						 { 
							 X1 = (0.7);
							 Y1 = (-1.05 + 3.6  * fTL_LC + 0.5  * Cb_LC);

							 X2 = (0.8);
							 Y2 = (-1.4 + 4.0   * fTL_LC + 1.0  * Cb_LC);

						 }

						 else if(xPrime <= 0.9)
						 { 
							 X1 = (0.8);
							 Y1 = (-1.4 + 4.0   * fTL_LC + 1.0  * Cb_LC);

							 X2 = (0.9);
							 Y2 = (-2.31 - 0.2  * fTL_LC + 2.5  * Cb_LC);

						 }

						 else if(xPrime <= 1.0)
						 { 
							 X1 = (0.9);
							 Y1 = (-2.31 - 0.2  * fTL_LC + 2.5  * Cb_LC);

							 X2 = (1.0);
							 Y2 = (-3.35 - 19.3 * fTL_LC + 4.6  * Cb_LC);

						 }

						 else
						 {
							 // Beyond x=1 the x=1 formula is used on both ends, holding the result
							 // at the x=1 value.
							 X1 = (1.0);
							 Y1 = (-3.35 - 19.3 * fTL_LC + 4.6  * Cb_LC);

							 X2 = xPrime;
							 Y2 = Y1;

						 }

					 }

					 else if (assessment == RuleInterfaces.CSRH.AssessmentType.FSA)
					 {
						 // The FSA table has the same breakpoints, the same <= band tests and the
						 // same flat extension outside 0 to 1 as the HSA table; only the
						 // coefficients differ.
						 if (xPrime <= 0)
						 { 
							 X1 = xPrime;
							 Y1 = ( 2.15 - 37.1 * fTL_LC + 0.11 * Cb_LC);

							 X2 = 0;
							 Y2 = Y1;
						}

						 else if (xPrime <= 0.1)
						 { 
							 X1 = 0;
							 Y1 = ( 2.15 - 37.1 * fTL_LC + 0.11 * Cb_LC);


							 X2 = (0.1);
							 Y2 = (0.78 - 7.00  * fTL_LC - 0.75 * Cb_LC);

						 }

						 else if (xPrime <= 0.2)
						 { 
							 X1 = (0.1);
							 Y1 = (0.78 - 7.00  * fTL_LC - 0.75 * Cb_LC);

							 X2 = (0.2);
							 Y2 = (0.76 - 1.5   * fTL_LC - 1.28 * Cb_LC);

						 }
						 else if( xPrime <= 0.3)
						 { 
							 X1 = (0.2);
							 Y1 = (0.76 - 1.5   * fTL_LC - 1.28 * Cb_LC);

							 X2 = (0.3);
							 Y2 = (0.54 + 1.2   * fTL_LC - 1.28 * Cb_LC); 

					     }
						 else if(xPrime <= 0.4)
						 {
							 X1 = (0.3);
							 Y1= (0.54 + 1.2   * fTL_LC - 1.28 * Cb_LC);

							 X2 = (0.4);
							 Y2 = (0.33 + 2.7   * fTL_LC - 1.17 * Cb_LC);

						 }
						 else if(xPrime <= 0.5)
						 { 
							 X1 = (0.4);
							 Y1 = (0.33 + 2.7   * fTL_LC - 1.17 * Cb_LC);


							 X2 = (0.5);
							 Y2 = (0.12 + 3.5   * fTL_LC - 1.02 * Cb_LC);

						 }
						 else if(xPrime <= 0.6)
						 {
							 X1 = (0.5);
							 Y1 = (0.12 + 3.5   * fTL_LC - 1.02 * Cb_LC);


							 X2 = (0.6);
							 Y2 = (-0.05 + 3.9  * fTL_LC - 0.89 * Cb_LC); 					  

						 }
						 else if(xPrime <= 0.7)
						 {
							 X1 = (0.6);
							 Y1 = (-0.05 + 3.9  * fTL_LC - 0.89 * Cb_LC); 

							 X2 = (0.7);
							 Y2 = (-0.19 + 3.8  * fTL_LC - 0.77 * Cb_LC);

						 }
						 else if(xPrime <= 0.8)
						 {
							 X1 = (0.7);
							 Y1 = (-0.19 + 3.8 * fTL_LC - 0.77 * Cb_LC);

							 X2 = (0.8);
							 Y2 = (-0.26 + 3.7  * fTL_LC - 0.72 * Cb_LC);

						 }
						 else if(xPrime <= 0.9)
						 {
							 X1 = (0.8);
							 Y1 = (-0.26 + 3.7  * fTL_LC - 0.72 * Cb_LC);


							 X2 = (0.9);
							 Y2 = (-0.49 + 2.6  * fTL_LC - 0.29 * Cb_LC);
						 }
						 else if(xPrime <= 1.0)
						 {
							 X1 = (0.9);
							 Y1 = (-0.49 + 2.6  * fTL_LC - 0.29 * Cb_LC);


							 X2 = (1.0);
							 Y2 = (-2.04 - 7.6  * fTL_LC + 2.41 * Cb_LC);

						 }
						 else 
						 {
							 X1 = (1.0);
							 Y1 = (-2.04 - 7.6  * fTL_LC + 2.41 * Cb_LC);


							 X2 = xPrime;
							 Y2 = Y1;
						 }

					 }

					 // The chosen band ends and xPrime go to InterpolateValue_OK, which writes
					 // C_WV_0 through its out parameter.
					 InterpolateValue_OK(X1, X2, Y1, Y2, xPrime, out C_WV_0);
				}
				// CCNT[CXX.FX]
				catch (Exception actionEx)
				{
					// An exception in the computation is logged and not rethrown. ruleResult46
					// stays true, so the caller sees success while C_WV_0 holds whatever was last
					// written to it, 0.0 if nothing was.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[CXX.T]
				// RQN[CXX.F]
				else if(!ruleResult46)
				{
					// Reached when any guard failed. C_WV_0 stays 0.0, and the false outcome is
					// logged only under profiling.
					if (profile46) _FalseLog();
					ruleResult46 = false;
				} // End RQN[CXX.F]
			} // End LdClcFctr[CXX]
			// RQO[CXX]
			{
				// Exit is reported with the final C_WV_0 on both the true and false paths, just
				// before the guard result is returned.
				if (profile46) runtime46.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult46;
			}
		// END RULE #5921

		}
		#endregion

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5914
		private bool C_WV_0_OK_Sub3(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5914

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult45 = false;
			// Same tracing setup as the OST rule, keyed to profile45.
			IRuleRuntimeServices runtime45 = rts;
			bool tracing45 = runtime45 != null;
			bool trace45 = tracing45 ? runtime45.ExhaustiveEvaluation : false;
			bool profile45 = tracing45 && runtime45.ServiceLevel == RuntimeServiceLevel.Full;
			if (profile45) runtime45.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			C_WV_0 = (Double)(0.0);
			Double xPrime = default(Double), fTL_LC = default(Double), Cb_LC = default(Double), X1 = default(Double), X2 = default(Double), Y1 = default(Double), Y2 = default(Double) ;
			// LdClcFctr[CAA]
			{
					// Marks the BSP variant as tried before its guards are evaluated.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSP_Executed = true;
				// RQN[CAA]
				ruleResult45 = IsLoadCaseBSP_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
				if (ruleResult45)
				{
					if (profile45) _TrueLog();
				// CTL[CAA]
				try
				{
					// Overrides the computed position with 0.5 only after xPrime_vwbm_OK has
					// succeeded.
					if (calcAtxPrimeHalf ) //x=.5 optimization
					{
					   xPrime = 0.5;
					}

					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
					{
						// Below zero the segment is flat at the x=0 value.
						if (xPrime <= 0)
						{
							X1 = xPrime;
							Y1 = ( 5.4 - 42.6 * fTL_LC - 3.2 * Cb_LC);

							X2 = 0;
							Y2 = Y1;
						}

						else if (xPrime <= 0.1)
						{
							X1 = 0;
							// 3.20 here equals the 3.2 used below zero, so the curve meets itself
							// at x=0. Every band's Y1 likewise repeats the previous band's Y2,
							// keeping the piecewise line continuous.
							Y1 = ( 5.4 - 42.6 * fTL_LC - 3.20 * Cb_LC);

							X2 = (0.1);
							Y2 = (1.61 - 10.6  * fTL_LC - 1.2 * Cb_LC);

						}

						else if (xPrime <= 0.2)
						{
							X1 = (0.1);
							Y1 = (1.61 - 10.6  * fTL_LC - 1.2 * Cb_LC);

							X2 = (0.2);
							Y2 = (1.31 - 5.0   * fTL_LC - 1.4 * Cb_LC);

						}

						else if( xPrime <= 0.3)
						{
							X1 = (0.2);
							Y1 = (1.31 - 5.0   * fTL_LC - 1.4 * Cb_LC);

							X2 = (0.3);
							Y2 = (0.99 - 3.6   * fTL_LC - 1.2 * Cb_LC);

					     }

						else if(xPrime <= 0.4)
						{
							X1 = (0.3);
							Y1 = (0.99 - 3.6  * fTL_LC - 1.2 * Cb_LC);

							X2 = (0.4);
							Y2 = (0.81 - 3.6   * fTL_LC - 1.0 * Cb_LC);

						}

						else if(xPrime <= 0.5)
						{
							X1 = (0.4);
							Y1 = (0.81 - 3.6   * fTL_LC - 1.0 * Cb_LC);

							X2 = (0.5);
							Y2 = (0.75 - 4.0   * fTL_LC - 0.9 * Cb_LC);

						}

						else if(xPrime <= 0.6)
						{
							X1 = (0.5);
							Y1 = (0.75 - 4.0  * fTL_LC - 0.9 * Cb_LC);

							X2 = (0.6);
							Y2 = (0.85 - 4.3  * fTL_LC - 1.0 * Cb_LC);

						}

						else if(xPrime <= 0.7)
						{
							X1 = (0.6);
							Y1 = (0.85 - 4.3   * fTL_LC - 1.0 * Cb_LC);

							X2 = (0.7);
							Y2 = (1.12 - 4.6   * fTL_LC - 1.3 * Cb_LC);

						}

						else if(xPrime <= 0.8)
						{
							X1 = (0.7);
							Y1 = (1.12 - 4.6   * fTL_LC - 1.3 * Cb_LC);

							X2 = (0.8);
							Y2 = (1.57 - 3.9   * fTL_LC - 1.9 * Cb_LC);

						}

						else if(xPrime <= 0.9)
						{
							X1 = (0.8);
							Y1 = (1.57 - 3.9   * fTL_LC - 1.9 * Cb_LC);

							X2 = (0.9);
							Y2 = (2.24 + 2.6   * fTL_LC - 2.9 * Cb_LC);

						}

						else if(xPrime <= 1.0)
						{
							// Example with fTL_LC 0.1 and Cb_LC 0.8 at xPrime 0.95: Y1 = 2.24 +
							// 0.26 - 2.32 = 0.18 and Y2 = 1.54 + 5.0 - 2.96 = 3.58, so the
							// midpoint value is 1.88. The coefficient 50 on fTL_LC at x=1
							// dominates this band.
							X1 = (0.9);
							Y1 = (2.24 + 2.6   * fTL_LC - 2.9 * Cb_LC);

							X2 = (1.0);
							Y2 = (1.54 + 50   * fTL_LC - 3.7  * Cb_LC);

						}

						else
						{
							// Past x=1 the value is held at the x=1 formula.
							X1 = 1;
							Y1 = (1.54 + 50   * fTL_LC - 3.7  * Cb_LC);

							X2 = xPrime;
							Y2 = Y1;
						}

					}

					else if (assessment == RuleInterfaces.CSRH.AssessmentType.FSA)
					{
						// FSA table for the BSP case, with the same band layout and edge handling
						// as the HSA table above.
						if (xPrime <= 0)
						{
							X1 = xPrime;
							Y1 = ( 4.83 - 35.9 * fTL_LC - 2.92 * Cb_LC);

							X2 = 0;
							Y2 = Y1;
						}

						else if (xPrime <= 0.1)
						{
							X1 = 0;
							Y1 = ( 4.83 - 35.9 * fTL_LC - 2.92 * Cb_LC);

							X2 = (0.1);
							Y2 = (1.94 - 10.5 * fTL_LC - 1.59 * Cb_LC);

						}

						else if (xPrime <= 0.2)
						{
							X1 = (0.1);
							Y1 = (1.94 - 10.5  * fTL_LC - 1.59 * Cb_LC);

							X2 = (0.2);
							Y2 = (1.55 - 7.5   * fTL_LC - 1.61 * Cb_LC);

						}
						else if( xPrime <= 0.3)
						{
							X1 = (0.2);
							Y1= (1.55 - 7.5   * fTL_LC - 1.61 * Cb_LC);

							X2 = (0.3);
							Y2 = (1.18 - 6.7   * fTL_LC - 1.29 * Cb_LC); 

					     }
						else if(xPrime <= 0.4)
						{
							X1 = (0.3);
							Y1 = (1.18 - 6.7   * fTL_LC - 1.29 * Cb_LC); 

							X2 = (0.4);
							Y2 = (0.91 - 6.4   * fTL_LC - 1.03 * Cb_LC);

						}
						else if(xPrime <= 0.5)
						{
							X1 = (0.4);
							Y1 = (0.91 - 6.4   * fTL_LC - 1.03 * Cb_LC);

							X2 = (0.5);
							Y2 = (0.81 - 6.4   * fTL_LC - 0.9 * Cb_LC);

						}
						else if(xPrime <= 0.6)
						{
							X1 = (0.5);
							Y1 = (0.81 - 6.4   * fTL_LC - 0.9 * Cb_LC);

							X2 = (0.6);
							Y2 = (0.89 - 7.1   * fTL_LC - 0.96 * Cb_LC);

						}
						else if(xPrime <= 0.7)
						{
							X1 = (0.6);
							Y1 = (0.89 - 7.1   * fTL_LC - 0.96 * Cb_LC);

							X2 = (0.7);
							Y2 = (1.13 - 7.8   * fTL_LC - 1.22 * Cb_LC);

						}
						else if(xPrime <= 0.8)
						{
							X1 = (0.7);
							Y1 = (1.13 - 7.8   * fTL_LC - 1.22 * Cb_LC);

							X2 = (0.8);
							Y2 = (1.46 - 7.2   * fTL_LC - 1.64 * Cb_LC);

						}
						else if(xPrime <= 0.9)
						{
							// Example with fTL_LC 0.1 and Cb_LC 0.8 at xPrime 0.85: Y1 = 1.46 -
							// 0.72 - 1.312 = -0.572 and Y2 = 1.56 - 1.624 = -0.064, so the
							// midpoint value is -0.318.
							X1 = (0.8);
							Y1 = (1.46 - 7.2   * fTL_LC - 1.64 * Cb_LC);

							X2 = (0.9);
							// At x=0.9 the formula has no fTL_LC term, so this end, and the next
							// band's start, depend only on Cb_LC.
							Y2 = (1.56 - 2.03 * Cb_LC);
						}
						else if(xPrime <= 1.0)
						{
							X1 = (0.9);
							Y1 = (1.56 - 2.03 * Cb_LC);

							X2 = (1.0);
							Y2 = (0.85 + 17.8 * fTL_LC - 1.15 * Cb_LC);

						}
						else 
						{
							X1 = (1.0);
							Y1 = (0.85 + 17.8  * fTL_LC - 1.15 * Cb_LC);

							X2 = xPrime;
							Y2 = Y1;
						}

					}

					// Interpolates between the chosen band ends and writes the result to C_WV_0.
					InterpolateValue_OK(X1, X2, Y1, Y2, xPrime, out C_WV_0);
				}
				// CCNT[CAA.FX]
				catch (Exception actionEx)
				{
					// Logged and swallowed; the method still returns true when the guards held.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[CAA.T]
				// RQN[CAA.F]
				else if(!ruleResult45)
				{
					// Any failed guard leaves C_WV_0 at 0.0.
					if (profile45) _FalseLog();
					ruleResult45 = false;
				} // End RQN[CAA.F]
			} // End LdClcFctr[CAA]
			// RQO[CAA]
			{
				// Reports the final C_WV_0 before returning the guard result.
				if (profile45) runtime45.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult45;
			}
		// END RULE #5914

		}
		#endregion

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5917
		private bool C_WV_0_OK_Sub4(

			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5917

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult42 = false;
			// Same tracing setup, keyed to profile42.
			IRuleRuntimeServices runtime42 = rts;
			bool tracing42 = runtime42 != null;
			bool trace42 = tracing42 ? runtime42.ExhaustiveEvaluation : false;
			bool profile42 = tracing42 && runtime42.ServiceLevel == RuntimeServiceLevel.Full;
			if (profile42) runtime42.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			C_WV_0 = (Double)(0.0);
			// LdClcFctr[CAB]
			{
					// Marks the BSR variant as tried, whatever the guard outcome.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSR_Executed = true;
				// RQN[CAB]
				ruleResult42 = IsLoadCaseBSR_OK(rlsdef) ;
				if (ruleResult42)
				{
					if (profile42) _TrueLog();
				// CTL[CAB]
				try
				{
					// For both HSA and FSA the factor is set to 0, the same as its starting value,
					// so a matching BSR case returns true with C_WV_0 equal to 0.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
						{
						C_WV_0 = 0;
					}
					else if(assessment == RuleInterfaces.CSRH.AssessmentType.FSA)
					{
						C_WV_0 = 0;
					}
				}
				// CCNT[CAB.FX]
				catch (Exception actionEx)
				{
					// Logged and swallowed, as in the other variants.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[CAB.T]
				// RQN[CAB.F]
				else if(!ruleResult42)
				{
					// A non-BSR load case returns false with C_WV_0 at 0.0.
					if (profile42) _FalseLog();
					ruleResult42 = false;
				} // End RQN[CAB.F]
			} // End LdClcFctr[CAB]
			// RQO[CAB]
			{
				// Reports C_WV_0 before returning.
				if (profile42) runtime42.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult42;
			}
		}
		// END RULE #5917
		#endregion

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5920
		private bool C_WV_0_OK_Sub5(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5920

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult47 = false;
			// Same tracing setup, keyed to profile47.
			IRuleRuntimeServices runtime47 = rts;
			bool tracing47 = runtime47 != null;
			bool trace47 = tracing47 ? runtime47.ExhaustiveEvaluation : false;
			bool profile47 = tracing47 && runtime47.ServiceLevel == RuntimeServiceLevel.Full;
			if (profile47) runtime47.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			C_WV_0 = (Double)(0.0);
			Double xPrime = default(Double), fTL_LC = default(Double), fBL = default(Double), Cb_LC = default(Double), X1 = default(Double), X2 = default(Double), Y1 = default(Double), Y2 = default(Double) ;
			// LdClcFctr[ChC]
			{
					// Marks the HSA load-case variant as tried before its guards run.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSA_Executed = true;
				// RQN[ChC]
				ruleResult47 = IsLoadCaseHSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) && fBL_OK(shipHM, out fBL) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
				if (ruleResult47)
				{
					if (profile47) _TrueLog();
				// CTL[ChC]
				try
				{
					// Same 0.5 override as the other variants, applied after xPrime_vwbm_OK has
					// succeeded.
					if (calcAtxPrimeHalf ) //x=.5 optimization
					{
					   xPrime = 0.5;
					}

					// Only an HSA table exists here. For FSA or any other assessment, all four
					// points are still 0 when interpolated.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
						 {

							 // Below zero the segment is flat at the x=0 value.
							 if (xPrime <= 0)
							 {
								 X1 = xPrime;
								 Y1 = (-6.78 + 2.30 * fBL  + 7.00 * Cb_LC);

								 X2 = 0;
								 Y2 = Y1;
							}

							 else if (xPrime <= 0.1)
							 {
								 X1 = 0;
								 Y1 = (-6.78 + 2.30 * fBL  + 7.00 * Cb_LC);

								 X2 = (0.1);
								 Y2 = (-1.90  - 2.7   * fBL  + 2.8  * Cb_LC);

							 }

							 else if (xPrime <= 0.2)
							 {
								 X1 = (0.1);
								 Y1 = (-1.90  - 2.7   * fBL  + 2.8  * Cb_LC);

								 X2 = (0.2);
								 Y2 = (-1.21 - 1.7    * fBL  + 1.6  * Cb_LC);

							 }

							else if( xPrime <= 0.3)
							{ 
								 X1 = (0.2);
								 Y1 = (-1.21 - 1.7    * fBL  + 1.6  * Cb_LC);

								 X2 = (0.3);
								 Y2 = (-1.13 - 1.3    * fBL  + 1.2  * Cb_LC);

						     }

							else if(xPrime <= 0.4)
							{
								 X1 = (0.3);
								 Y1 = (-1.13 - 1.3    * fBL  + 1.2  * Cb_LC);

								 X2 = (0.4);
								 Y2 = (-1.26 - 0.1    * fBL  + 0.9 * Cb_LC);

							}

							 else if(xPrime <= 0.5)
							 { 
								 // Example with fBL 0.1 and Cb_LC 0.8 at xPrime 0.45: Y1 = -1.26 -
								 // 0.01 + 0.72 = -0.55 and Y2 = -1.23 + 0.06 + 0.40 = -0.77, so
								 // the midpoint value is -0.66.
								 X1 = (0.4);
								 Y1 = (-1.26 - 0.1   * fBL  + 0.9 * Cb_LC);

								 X2 = (0.5);
								 Y2 = (-1.23 + 0.6   * fBL  + 0.5 * Cb_LC);

							 }

							 else if(xPrime <= 0.6)
							 { 
								 X1 = (0.5);
								 Y1 = (-1.23 + 0.6   * fBL  + 0.5 * Cb_LC);

								 X2 = (0.6);
								 Y2 = (-1.4  + 1.8   * fBL  + 0.3 * Cb_LC);

							 }

							 else if(xPrime <= 0.7)
							 { 
								 X1 = (0.6);
								 Y1 = (-1.4  + 1.8   * fBL  + 0.3 * Cb_LC);

								 X2 = (0.7);
								 Y2 = (-1.31 + 5.1   * fBL  - 0.8 * Cb_LC);

							 }

							 else if(xPrime <= 0.8)
							 { 
								 X1 = (0.7);
								 Y1 = (-1.31 + 5.1   * fBL  - 0.8 * Cb_LC);

								 X2 = (0.8);
								 Y2 = (-1.64 + 9.6   * fBL  - 1.4  * Cb_LC);

							 }

							 else if(xPrime <= 0.9)
							 { 
								 X1 = (0.8);
								 Y1 = (-1.64 + 9.6   * fBL  - 1.4 * Cb_LC);

								 X2 = (0.9);
								 Y2 = (-3.04 + 21.8  * fBL  - 1.2 * Cb_LC);

							 }

							 else if(xPrime <= 1.0)
							 { 
								 // From x=0.6 upward the fBL coefficient grows band by band (1.8,
								 // 5.1, 9.6, 21.8, 24.9), so fBL matters most near x=1.
								 X1 = (0.9);
								 Y1 = (-3.04 + 21.8  * fBL  - 1.2 * Cb_LC);

								 X2 = (1.0);
								 Y2 = (-6.2  + 24.9  * fBL  + 4.7 * Cb_LC);

							 }

							 else
							 {
								 // Past x=1 the value is held at the x=1 formula.
								 X1 = (1.0);
								 Y1 = (-6.2 + 24.9 * fBL  + 4.7   * Cb_LC);

								 X2 = xPrime;
								 Y2 = Y1;

							 }

						 }

					// Interpolates between the chosen band ends and writes C_WV_0.
					InterpolateValue_OK(X1, X2, Y1, Y2, xPrime, out C_WV_0);
				}
				// CCNT[ChC.FX]
				catch (Exception actionEx)
				{
					// Logged and swallowed; the result stays true.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[ChC.T]
				// RQN[ChC.F]
				else if(!ruleResult47)
				{
					// A failed guard leaves C_WV_0 at 0.0.
					if (profile47) _FalseLog();
					ruleResult47 = false;
				} // End RQN[ChC.F]
			} // End LdClcFctr[ChC]
			// RQO[ChC]
			{
				// Reports C_WV_0 before returning.
				if (profile47) runtime47.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult47;
			}
		// END RULE #5920

		}
		#endregion

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5918
		private bool C_WV_0_OK_Sub6(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5918

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult43 = false;
			// Same tracing setup, keyed to profile43.
			IRuleRuntimeServices runtime43 = rts;
			bool tracing43 = runtime43 != null;
			bool trace43 = tracing43 ? runtime43.ExhaustiveEvaluation : false;
			bool profile43 = tracing43 && runtime43.ServiceLevel == RuntimeServiceLevel.Full;
			if (profile43) runtime43.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			C_WV_0 = (Double)(0.0);
			Double xPrime = default(Double), X1 = default(Double), X2 = default(Double), Y1 = default(Double), Y2 = default(Double) ;
			// LdClcFctr[Cha]
			{
					// Marks the FSM variant as tried.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKFSM_Executed = true;
				// RQN[Cha]
				ruleResult43 = IsLoadCaseFSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) ;
				if (ruleResult43)
				{
					if (profile43) _TrueLog();
				// CTL[Cha]
				try
				{
					// Same 0.5 override after xPrime_vwbm_OK has succeeded.
					if (calcAtxPrimeHalf ) //x=.5 optimization
					{
					   xPrime = 0.5;
					}

					// HSA and FSA have separate fixed tables. Other assessment values leave all
					// points at 0.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
					{

						// Below zero the segment is flat at -0.39.
						if (xPrime <= 0)
						{
							X1 = xPrime;
							Y1 = (-0.39);

							X2 = 0;
							Y2 = Y1;
						}

						else if (xPrime <= 0.1)
						{
							X1 = 0;
							Y1 = (-0.39);

							X2 = (0.1);
							Y2 = (-0.78);

						}

						else if (xPrime <= 0.2)
						{
							X1 = (0.1);
							Y1 = (-0.78);

							X2 = (0.2);
							Y2 = (-0.95);

						}

						else if( xPrime <= 0.3)
						{ 
							X1 = (0.2);
							Y1 = (-0.95);

							X2 = (0.3);
							Y2 = (-1);

					     }

						else if(xPrime <= 0.4)
						{
							// Between 0.3 and 0.4 both ends are -1, so the factor is flat at -1
							// there.
							X1 = (0.3);
							Y1 = (-1);

							X2 = (0.4);
							Y2 = (-1);

						}

						 else if(xPrime <= 0.5)
						 { 
							 X1 = (0.4);
							 Y1 = (-1);

							 X2 = (0.5);
							 Y2 = (-0.98);

						 }

						 else if(xPrime <= 0.6)
						 { 
							 X1 = (0.5);
							 Y1 = (-0.98);

							 X2 = (0.6);
							 Y2 = (-0.96);

						 }

						 else if(xPrime <= 0.7)
						 { 
							 X1 = (0.6);
							 Y1 = (-0.96);

							 X2 = (0.7);
							 Y2 = (-0.91);

						 }

						 else if(xPrime <= 0.8)
						 { 
							 X1 = (0.7);
							 Y1 = (-0.91);

							 X2 = (0.8);
							 Y2 = (-0.81);

						 }

						 else if(xPrime <= 0.9)
						 { 
							 X1 = (0.8);
							 Y1 = (-0.81);

							 X2 = (0.9);
							 Y2 = (-0.53);

						 }

						 else if(xPrime <= 1.0)
						 { 
							 // Example at xPrime 0.95: Y1 = -0.53 and Y2 = 0.54, so the midpoint
							 // value is 0.005. This last band is where the sign changes.
							 X1 = (0.9);
							 Y1 = (-0.53);

							 X2 = (1.0);
							 Y2 = (0.54);

						 }

						 else
						 {
							 // Past x=1 the value is held at 0.54.
							 X1 = (1.0);
							 Y1 = (0.54);

							 X2 = xPrime;
							 Y2 = Y1;
						}

					 }

					 else if (assessment == RuleInterfaces.CSRH.AssessmentType.FSA)
					 {
						 // FSA table for FSM, with the same band layout and edge handling.
						 if (xPrime <= 0)
						 {
							 X1 = xPrime;
							 Y1 = ( 0.01);

							 X2 = 0;
							 Y2 = Y1;
						}

						 else if (xPrime <= 0.1)
						 {
							 X1 = 0;
							 Y1 = ( 0.01);

							 X2 = (0.1);
							 Y2 = (-0.63);

						 }

						 else if (xPrime <= 0.2)
						 {
							 X1 = (0.1);
							 Y1 = (-0.63);

							 X2 = (0.2);
							 Y2 = (-0.88);

						 }
						 else if( xPrime <= 0.3)
						 {
							 X1 = (0.2);
							 Y1 = (-0.88);

							 X2 = (0.3);
							 Y2 = (-0.97);

					     }
						 else if(xPrime <= 0.4)
						 {
							 X1 = (0.3);
							 Y1 = (-0.97);

							 X2 = (0.4);
							 Y2 = (-1);

						 }
						 else if(xPrime <= 0.5)
						 {
							 // Both ends are -1, so the factor is flat at -1 from 0.4 to 0.5.
							 X1 = (0.4);
							 Y1 = (-1);

							 X2 = (0.5);
							 Y2 = (-1);

						 }
						 else if(xPrime <= 0.6)
						 {
							 X1 = (0.5);
							 Y1 = (-1);

							 X2 = (0.6);
							 Y2 = (-0.96);

						 }
						 else if(xPrime <= 0.7)
						 {
							 X1 = (0.6);
							 Y1 = (-0.96);

							 X2 = (0.7);
							 Y2 = (-0.91);

						 }
						 else if(xPrime <= 0.8)
						 {
							 X1 = (0.7);
							 Y1 = (-0.91);

							 X2 = (0.8);
							 Y2 = (-0.80);

						 }
						 else if(xPrime <= 0.9)
						 {
							 X1 = (0.8);
							 Y1 = (-0.80);

							 X2 = (0.9);
							 Y2 = (-0.54);

						 }
						 else if(xPrime <= 1.0)
						 {
							 X1 = (0.9);
							 Y1 = (-0.54);

							 X2 = (1.0);
							 Y2 = (0.2);

						 }
						 else 
						 {
							 // Past x=1 the value is held at 0.2.
							 X1 = (1.0);
							 Y1 = (0.2);

							 X2 = xPrime;
							 Y2 = Y1;
						 }

					 }

					// Interpolates between the chosen band ends and writes C_WV_0.
					InterpolateValue_OK(X1, X2, Y1, Y2, xPrime, out C_WV_0);
				}
				// CCNT[Cha.FX]
				catch (Exception actionEx)
				{
					// Logged and swallowed; the result stays true.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[Cha.T]
				// RQN[Cha.F]
				else if(!ruleResult43)
				{
					// A failed guard leaves C_WV_0 at 0.0.
					if (profile43) _FalseLog();
					ruleResult43 = false;
				} // End RQN[Cha.F]
			} // End LdClcFctr[Cha]
			// RQO[Cha]
			{
				// Reports C_WV_0 before returning.
				if (profile43) runtime43.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult43;
			}
		// END RULE #5918

		}
		#endregion

		#region HullGirderLoads.Factors.C_WV_0.OK
		// Rule #5919
		private bool C_WV_0_OK_Sub7(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			double x_distAP,
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			RuleInterfaces.CSRH.AssessmentType assessment,
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			bool calcAtxPrimeHalf, out double C_WV_0)
		{
		// RULE #5919

		// Compute C_WV_0 for assessment type: Hull strength assessment

			bool ruleResult44 = false;
			// Same tracing setup, keyed to profile44.
			IRuleRuntimeServices runtime44 = rts;
			bool tracing44 = runtime44 != null;
			bool trace44 = tracing44 ? runtime44.ExhaustiveEvaluation : false;
			bool profile44 = tracing44 && runtime44.ServiceLevel == RuntimeServiceLevel.Full;
			if (profile44) runtime44.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"},
				shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
			C_WV_0 = (Double)(0.0);
			Double xPrime = default(Double), X1 = default(Double), X2 = default(Double), Y1 = default(Double), Y2 = default(Double) ;
			// LdClcFctr[Chb]
			{
					// Marks the HSM variant as tried.
					LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSM_Executed = true;
				// RQN[Chb]
				ruleResult44 = IsLoadCaseHSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) ;
				if (ruleResult44)
				{
					if (profile44) _TrueLog();
				// CTL[Chb]
				try
				{
					// Same 0.5 override after xPrime_vwbm_OK has succeeded.
					if (calcAtxPrimeHalf ) //x=.5 optimization
					{
					   xPrime = 0.5;
					}

					// HSA and FSA tables. Other assessment values leave all points at 0.
					if (assessment == RuleInterfaces.CSRH.AssessmentType.HSA)
					{

						if (xPrime <= 0)
						{
							X1 = xPrime;
							Y1 = (-0.93);

							X2 = 0;
							Y2 = Y1;
						}

						else if (xPrime <= 0.1)
						{
							// The HSA values rise from -0.93 at 0 to -0.64 at 0.1 and then fall
							// again, so the curve is not monotonic.
							X1 = 0;
							Y1 = (-0.93);

							X2 = (0.1);
							Y2 = (-0.64);

						}

						else if (xPrime <= 0.2)
						{
							X1 = (0.1);
							Y1 = (-0.64);

							X2 = (0.2);
							Y2 = (-0.77);

						}

						else if( xPrime <= 0.3)
						{ 
							X1 = (0.2);
							Y1 = (-0.77);

							X2 = (0.3);
							Y2 = (-0.87);

					     }

						else if(xPrime <= 0.4)
						{
							X1 = (0.3);
							Y1 = (-0.87);

							X2 = (0.4);
							Y2 = (-0.93);

						}

						 else if(xPrime <= 0.5)
						 { 
							 X1 = (0.4);
							 Y1 = (-0.93);

							 X2 = (0.5);
							 Y2 = (-1.0);

						 }

						 else if(xPrime <= 0.6)
						 { 
							 // Both ends are -1.0, so the factor is flat at -1 from 0.5 to 0.6.
							 X1 = (0.5);
							 Y1 = (-1.0);

							 X2 = (0.6);
							 Y2 = (-1.0);

						 }

						 else if(xPrime <= 0.7)
						 { 
							 X1 = (0.6);
							 Y1 = (-1.0);

							 X2 = (0.7);
							 Y2 = (-0.96);

						 }

						 else if(xPrime <= 0.8)
						 { 
							 X1 = (0.7);
							 Y1 = (-0.96);

							 X2 = (0.8);
							 Y2 = (-0.80);

						 }

						 else if(xPrime <= 0.9)
						 { 
							 X1 = (0.8);
							 Y1 = (-0.80);

							 X2 = (0.9);
							 Y2 = (-0.18);

						 }

						 else if(xPrime <= 1.0)
						 { 
							 X1 = (0.9);
							 Y1 = (-0.18);

							 X2 = (1.0);
							 Y2 = (1.0);

						 }

						 else
						 {
							 // Past x=1 the value is held at 1.0.
							 X1 = (1.0);
							 Y1 = (1.0);

							 X2 = xPrime;
							 Y2 = Y1;
						}

					 }

					 else if (assessment == RuleInterfaces.CSRH.AssessmentType.FSA)
					 {
						 // FSA table for HSM: flat at -1.0 below zero, with the same band layout
						 // as above.
						 if (xPrime <= 0)
						 {
							 X1 = xPrime;
							 Y1 = (-1.0);

							 X2 = 0;
							 Y2 = Y1;
						}

						 else if (xPrime <= 0.1)
						 {
							 X1 = 0;
							 Y1 = (-1.0);

							 X2 = (0.1);
							 Y2 = (-0.76);

						 }

						 else if (xPrime <= 0.2)
						 {
							 X1 = (0.1);
							 Y1 = (-0.76);

							 X2 = (0.2);
							 Y2 = (-0.81);

						 }
						 else if( xPrime <= 0.3)
						 {
							 X1 = (0.2);
							 Y1 = (-0.81);

							 X2 = (0.3);
							 Y2 = (-0.88);

					     }
						 else if(xPrime <= 0.4)
						 {
							 X1 = (0.3);
							 Y1 = (-0.88);

							 X2 = (0.4);
							 Y2 = (-0.94);

						 }
						 else if(xPrime <= 0.5)
						 {
							 X1 = (0.4);
							 Y1 = (-0.94);

							 X2 = (0.5);
							 Y2 = (-1);

						 }
						 else if(xPrime <= 0.6)
						 {
							 X1 = (0.5);
							 Y1 = (-1);

							 X2 = (0.6);
							 Y2 = (-1);

						 }
						 else if(xPrime <= 0.7)
						 {
							 // Flat at -1 from 0.6 to 0.7, which together with the previous band
							 // gives a flat stretch from 0.5 to 0.7.
							 X1 = (0.6);
							 Y1 = (-1);

							 X2 = (0.7);
							 Y2 = (-1);

						 }
						 else if(xPrime <= 0.8)
						 {
							 X1 = (0.7);
							 Y1 = (-1);

							 X2 = (0.8);
							 Y2 = (-0.84);

						 }
						 else if(xPrime <= 0.9)
						 {
							 // Example at xPrime 0.85: Y1 = -0.84 and Y2 = -0.29, so the midpoint
							 // value is -0.565.
							 X1 = (0.8);
							 Y1 = (-0.84);

							 X2 = (0.9);
							 Y2 = (-0.29);

						 }
						 else if(xPrime <= 1.0)
						 {
							 X1 = (0.9);
							 Y1 = (-0.29);

							 X2 = (1.0);
							 Y2 = (1.0);

						 }
						 else 
						 {
							 // Past x=1 the value is held at 1.0.
							 X1 = (1.0);
							 Y1 = (1.0);

							 X2 = xPrime;
							 Y2 = Y1;
						 }

					 }

					// Interpolates between the chosen band ends and writes C_WV_0.
					InterpolateValue_OK(X1, X2, Y1, Y2, xPrime, out C_WV_0);
				}
				// CCNT[Chb.FX]
				catch (Exception actionEx)
				{
					// Logged and swallowed; the result stays true.
					_TrueActionExceptionLog(actionEx);
				}
				} // End RQN[Chb.T]
				// RQN[Chb.F]
				else if(!ruleResult44)
				{
					// A failed guard leaves C_WV_0 at 0.0.
					if (profile44) _FalseLog();
					ruleResult44 = false;
				} // End RQN[Chb.F]
			} // End LdClcFctr[Chb]
			// RQO[Chb]
			{
				// Reports C_WV_0 before returning the guard result.
				if (profile44) runtime44.ExitPredicate(new string[] {"C_WV_0"}, C_WV_0);
				return ruleResult44;
			}
		}
		// END RULE #5919
		#endregion
	}
}
