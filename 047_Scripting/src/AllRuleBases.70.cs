using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class AllRuleBases
    {
		/// <summary>
		/// Rule variant for the BSP load case. It gives C_WV_0 at xPrime by interpolating between
		/// the two stations that bracket it, using SERVICE or FATIGUE coefficients that are linear
		/// in fTL and Cb. It returns false when the scenario is not BSP or an input cannot be
		/// obtained.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
		bool C_WV_0_OK_Sub3(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
				// The out value is set to 0 up front, so every return path, including false and a
				// caught exception, leaves it defined.
				C_WV_0 = default(double);
				double xPrime=0;
				double fTL=0;
				double Cb=0;
				double x1=0;
				double y1=0;
				double x2=0;
				double y2=0;
				// The flag is set before the load case test, so it is true even when this rule
				// does not apply.
				LoadCalculationFactors_C_WV_0_OKBSP_Executed=true;
				// The && chain stops at the first failure, so the hull form values are read only
				// when the scenario matches this load case. If any input fails, the method returns
				// false and C_WV_0 stays 0.
				ret = IsLoadCaseBSP_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) && fTL_LC_OK(shipHM, rlsdef, out fTL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							// The half-length override replaces the xPrime from xPrime_vwbm_OK,
							// but only after that call has succeeded. It must stay ahead of the
							// band selection so the 0.4..0.5 band is picked with xPrime at its
							// upper end.
							if (calcAtxPrimeHalf) {
								xPrime = 0.5;
							}
							
							if (assessment == AssessmentType.SERVICE) {
								// Bands use <=, so a value exactly on a station, such as 0.3,
								// falls in the lower band and is read at its x2. The next band
								// starts from the same formula as its y1, so the curve has no jump
								// at the stations.
								if (xPrime <= 0.0) {
									// Forward of station 0 the segment runs from xPrime to 0 and
									// has equal y values. This holds the value at 0 for any
									// negative xPrime.
									x1 = xPrime;
									y1 = 5.4 - 42.6*fTL - 3.2*Cb;
									x2 = 0.0;
									y2 = y1;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = 5.4 - 42.6*fTL - 3.2*Cb;
									x2 = 0.1;
									y2 = 1.61 - 10.6*fTL - 1.2*Cb;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = 1.61 - 10.6*fTL - 1.2*Cb;
									x2 = 0.2;
									y2 = 1.31 - 5.0*fTL - 1.4*Cb;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = 1.31 - 5.0*fTL - 1.4*Cb;
									x2 = 0.3;
									y2 = 0.99 - 3.6*fTL - 1.2*Cb;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = 0.99 - 3.6*fTL - 1.2*Cb;
									x2 = 0.4;
									y2 = 0.81 - 3.6*fTL - 1.0*Cb;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = 0.81 - 3.6*fTL - 1.0*Cb;
									x2 = 0.5;
									y2 = 0.75 - 4.0*fTL - 0.9*Cb;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = 0.75 - 4.0*fTL - 0.9*Cb;
									x2 = 0.6;
									y2 = 0.85 - 4.3*fTL - 1.0*Cb;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = 0.85 - 4.3*fTL - 1.0*Cb;
									x2 = 0.7;
									y2 = 1.12 - 4.6*fTL - 1.3*Cb;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = 1.12 - 4.6*fTL - 1.3*Cb;
									x2 = 0.8;
									y2 = 1.57 - 3.9*fTL - 1.9*Cb;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = 1.57 - 3.9*fTL - 1.9*Cb;
									x2 = 0.9;
									y2 = 2.24 + 2.6*fTL - 2.9*Cb;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = 2.24 + 2.6*fTL - 2.9*Cb;
									x2 = 1.0;
									y2 = 1.54 + 50.0*fTL - 3.7*Cb;
								}
								else { 
									x1 = 1.0;
									y1 = 1.54 + 50.0*fTL - 3.7*Cb;
									x2 = xPrime;
									y2 = 1.54 + 50.0*fTL - 3.7*Cb;
								}
								
							}
							else if (assessment == AssessmentType.FATIGUE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = 4.83 - 35.9*fTL - 2.92*Cb;
									x2 = 0.0;
									y2 = y1;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = 4.83 - 35.9*fTL - 2.92*Cb;
									x2 = 0.1;
									y2 = 1.94 - 10.5*fTL - 1.59*Cb;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = 1.94 - 10.5*fTL - 1.59*Cb;
									x2 = 0.2;
									y2 = 1.55 - 7.5*fTL - 1.61*Cb;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = 1.55 - 7.5*fTL - 1.61*Cb;
									x2 = 0.3;
									y2 = 1.18 - 6.7*fTL - 1.29*Cb;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = 1.18 - 6.7*fTL - 1.29*Cb;
									x2 = 0.4;
									y2 = 0.91 - 6.4*fTL - 1.03*Cb;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = 0.91 - 6.4*fTL - 1.03*Cb;
									x2 = 0.5;
									y2 = 0.81 - 6.4*fTL - 0.9*Cb;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = 0.81 - 6.4*fTL - 0.9*Cb;
									x2 = 0.6;
									y2 = 0.89 - 7.1*fTL - 0.96*Cb;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = 0.89 - 7.1*fTL - 0.96*Cb;
									x2 = 0.7;
									y2 = 1.13 - 7.8*fTL - 1.22*Cb;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = 1.13 - 7.8*fTL - 1.22*Cb;
									x2 = 0.8;
									y2 = 1.46 - 7.2*fTL - 1.64*Cb;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = 1.46 - 7.2*fTL - 1.64*Cb;
									x2 = 0.9;
									// At station 0.9 the fatigue coefficient does not depend on
									// fTL.
									y2 = 1.56 - 2.03*Cb;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = 1.56 - 2.03*Cb;
									x2 = 1.0;
									y2 = 0.85 + 17.8*fTL - 1.15*Cb;
								}
								else { 
									x1 = 1.0;
									y1 = 0.85 + 17.8*fTL - 1.15*Cb;
									x2 = xPrime;
									y2 = 0.85 + 17.8*fTL - 1.15*Cb;
								}
								
							}
							// All bands pass the bracketing pair and xPrime to
							// InterpolateValue_OK. Its return value is not checked, so the
							// method's result depends only on the input checks above.
							InterpolateValue_OK(x1, x2, y1, y2, xPrime, out C_WV_0);
						} catch (System.Exception e) {
							// An exception in the band selection or the interpolation is only
							// logged. The method still returns true, and C_WV_0 keeps whatever it
							// held when the exception was thrown, which is 0 unless the
							// interpolation had already set it.
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						// The false branch writes to the trace only at the normal service level.
						// Nothing else is undone, because no output beyond the initial 0 has been
						// set.
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			// The exit trace checks the service level again instead of using traceNormal. It runs
			// on both the true and false paths and records the final C_WV_0.
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_WV_0" }, C_WV_0);
			return ret;
		}
#endif

		/// <summary>
		/// Rule variant for the BSR load case. C_WV_0 is 0 for both assessment types, so it needs
		/// no position or hull form input, and calcAtxPrimeHalf has no effect here.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
		bool C_WV_0_OK_Sub4(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
				C_WV_0 = default(double);
				LoadCalculationFactors_C_WV_0_OKBSR_Executed=true;
				// Only the load case is checked. xPrime, fTL and Cb are not requested because the
				// result does not depend on them.
				ret = IsLoadCaseBSR_OK(rlsdef);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							if (assessment == AssessmentType.SERVICE) {
								C_WV_0 = 0.0;
							}
							else if (assessment == AssessmentType.FATIGUE) {
								C_WV_0 = 0.0;
							}
						} catch (System.Exception e) {
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_WV_0" }, C_WV_0);
			return ret;
		}
#endif

		/// <summary>
		/// Rule variant for the HSA load case. Its coefficients depend on fBL and Cb rather than on
		/// fTL, and only the SERVICE assessment has a table here.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
		bool C_WV_0_OK_Sub5(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
				C_WV_0 = default(double);
				double xPrime=0;
				double fBL=0;
				double fTL=0;
				double Cb=0;
				double x1=0;
				double y1=0;
				double x2=0;
				double y2=0;
				LoadCalculationFactors_C_WV_0_OKHSA_Executed=true;
				// fTL is still fetched and must succeed for the rule to hold, although the SERVICE
				// formulas below use only fBL and Cb.
				ret = IsLoadCaseHSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime) && fBL_OK(shipHM, out fBL) && fTL_LC_OK(shipHM, rlsdef, out fTL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							if (calcAtxPrimeHalf) {
								xPrime = 0.5;
							}
							
							if (assessment == AssessmentType.SERVICE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = -6.78 + 2.3*fBL + 7.0*Cb;
									x2 = 0.0;
									y2 = y1;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = -6.78 + 2.3*fBL + 7.0*Cb;
									x2 = 0.1;
									y2 = -1.9 - 2.7*fBL + 2.8*Cb;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = -1.9 - 2.7*fBL + 2.8*Cb;
									x2 = 0.2;
									y2 = -1.21 - 1.7*fBL + 1.6*Cb;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = -1.21 - 1.7*fBL + 1.6*Cb;
									x2 = 0.3;
									y2 = -1.13 - 1.3*fBL + 1.2*Cb;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = -1.13 - 1.3*fBL + 1.2*Cb;
									x2 = 0.4;
									y2 = -1.26 - 0.1*fBL + 0.9*Cb;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = -1.26 - 0.1*fBL + 0.9*Cb;
									x2 = 0.5;
									y2 = -1.23 + 0.6*fBL + 0.5*Cb;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -1.23 + 0.6*fBL + 0.5*Cb;
									x2 = 0.6;
									y2 = -1.4 + 1.8*fBL + 0.3*Cb;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -1.4 + 1.8*fBL + 0.3*Cb;
									x2 = 0.7;
									y2 = -1.31 + 5.1*fBL - 0.8*Cb;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -1.31 + 5.1*fBL - 0.8*Cb;
									x2 = 0.8;
									y2 = -1.64 + 9.6*fBL - 1.4*Cb;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -1.64 + 9.6*fBL - 1.4*Cb;
									x2 = 0.9;
									y2 = -3.04 + 21.8*fBL - 1.2*Cb;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = -3.04 + 21.8*fBL - 1.2*Cb;
									x2 = 1.0;
									y2 = -6.2 + 24.9*fBL + 4.7*Cb;
								}
								else { 
									x1 = 1.0;
									y1 = -6.2 + 24.9*fBL + 4.7*Cb;
									x2 = xPrime;
									y2 = -6.2 + 24.9*fBL + 4.7*Cb;
								}
								
							}
							InterpolateValue_OK(x1, x2, y1, y2, xPrime, out C_WV_0);
						} catch (System.Exception e) {
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_WV_0" }, C_WV_0);
			return ret;
		}
#endif

		/// <summary>
		/// Rule variant for the FSM load case. The station values are constants, so only the load
		/// case and xPrime are needed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
		bool C_WV_0_OK_Sub6(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
				C_WV_0 = default(double);
				double xPrime=0;
				double x1=0;
				double y1=0;
				double x2=0;
				double y2=0;
				LoadCalculationFactors_C_WV_0_OKFSM_Executed=true;
				// No hull form values are required here. A failure of xPrime_vwbm_OK is the only
				// way a matching FSM scenario can return false.
				ret = IsLoadCaseFSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							if (calcAtxPrimeHalf) {
								xPrime = 0.5;
							}
							
							if (assessment == AssessmentType.SERVICE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = -0.39;
									x2 = 0.0;
									y2 = -0.39;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = -0.39;
									x2 = 0.1;
									y2 = -0.78;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = -0.78;
									x2 = 0.2;
									y2 = -0.95;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = -0.95;
									x2 = 0.3;
									y2 = -1.0;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = -1.0;
									x2 = 0.4;
									y2 = -1.0;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = -1.0;
									x2 = 0.5;
									y2 = -0.98;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -0.98;
									x2 = 0.6;
									y2 = -0.96;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -0.96;
									x2 = 0.7;
									y2 = -0.91;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -0.91;
									x2 = 0.8;
									y2 = -0.81;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -0.81;
									x2 = 0.9;
									y2 = -0.53;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = -0.53;
									x2 = 1.0;
									y2 = 0.54;
								}
								else { 
									x1 = 1.0;
									y1 = 0.54;
									x2 = xPrime;
									y2 = 0.54;
								}
								
							}
							else if (assessment == AssessmentType.FATIGUE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = 0.01;
									x2 = 0.0;
									y2 = 0.01;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = 0.01;
									x2 = 0.1;
									y2 = -0.63;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = -0.63;
									x2 = 0.2;
									y2 = -0.88;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = -0.88;
									x2 = 0.3;
									y2 = -0.97;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = -0.97;
									x2 = 0.4;
									y2 = -1.0;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = -1.0;
									x2 = 0.5;
									y2 = -1.0;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -1.0;
									x2 = 0.6;
									y2 = -0.96;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -0.96;
									x2 = 0.7;
									y2 = -0.91;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -0.91;
									x2 = 0.8;
									y2 = -0.8;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -0.8;
									x2 = 0.9;
									y2 = -0.54;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = -0.54;
									x2 = 1.0;
									y2 = 0.2;
								}
								else { 
									x1 = 1.0;
									y1 = 0.2;
									x2 = xPrime;
									y2 = 0.2;
								}
								
							}
							InterpolateValue_OK(x1, x2, y1, y2, xPrime, out C_WV_0);
						} catch (System.Exception e) {
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_WV_0" }, C_WV_0);
			return ret;
		}
#endif

		/// <summary>
		/// Rule variant for the HSM load case. It has constant station values for SERVICE and
		/// FATIGUE and the same banding as the other variants.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
		bool C_WV_0_OK_Sub7(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf);
				C_WV_0 = default(double);
				double xPrime=0;
				double x1=0;
				double y1=0;
				double x2=0;
				double y2=0;
				LoadCalculationFactors_C_WV_0_OKHSM_Executed=true;
				ret = IsLoadCaseHSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							if (calcAtxPrimeHalf) {
								xPrime = 0.5;
							}
							
							if (assessment == AssessmentType.SERVICE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = -0.93;
									x2 = 0.0;
									y2 = -0.93;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = -0.93;
									x2 = 0.1;
									y2 = -0.64;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = -0.64;
									x2 = 0.2;
									y2 = -0.77;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = -0.77;
									x2 = 0.3;
									y2 = -0.87;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = -0.87;
									x2 = 0.4;
									y2 = -0.93;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = -0.93;
									x2 = 0.5;
									y2 = -1.0;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -1.0;
									x2 = 0.6;
									y2 = -1.0;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -1.0;
									x2 = 0.7;
									y2 = -0.96;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -0.96;
									x2 = 0.8;
									y2 = -0.8;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -0.8;
									x2 = 0.9;
									y2 = -0.18;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = -0.18;
									x2 = 1.0;
									y2 = 1.0;
								}
								else { 
									x1 = 1.0;
									y1 = 1.0;
									x2 = xPrime;
									y2 = 1.0;
								}
								
							}
							else if (assessment == AssessmentType.FATIGUE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = -1.0;
									x2 = 0.0;
									y2 = -1.0;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = -1.0;
									x2 = 0.1;
									y2 = -0.76;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = -0.76;
									x2 = 0.2;
									y2 = -0.81;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = -0.81;
									x2 = 0.3;
									y2 = -0.88;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = -0.88;
									x2 = 0.4;
									y2 = -0.94;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = -0.94;
									x2 = 0.5;
									y2 = -1.0;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -1.0;
									x2 = 0.6;
									y2 = -1.0;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -1.0;
									x2 = 0.7;
									y2 = -1.0;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -1.0;
									x2 = 0.8;
									y2 = -0.84;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -0.84;
									x2 = 0.9;
									y2 = -0.29;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = -0.29;
									x2 = 1.0;
									y2 = 1.0;
								}
								else { 
									x1 = 1.0;
									y1 = 1.0;
									x2 = xPrime;
									y2 = 1.0;
								}
								
							}
							InterpolateValue_OK(x1, x2, y1, y2, xPrime, out C_WV_0);
						} catch (System.Exception e) {
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_WV_0" }, C_WV_0);
			return ret;
		}
#endif

		/// <summary>
		/// Rule variant for C_QW_0 in the OSA load case. It interpolates SERVICE coefficients in
		/// fTL and Cb over the same 0.1 stations, with no half-length override.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.98.cs
		bool C_QW_0_OK_Sub1(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double C_QW_0)
        {
			var ret=false;
			{
                var traceExhaustive = rts != null && rts.ExhaustiveEvaluation;
                var traceNormal = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal;
                if (traceNormal) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, shipHM, x_distAP, rlsdef, assessment, sagHog);
				C_QW_0 = default(double);
				double xPrime=0;
				double fTL=0;
				double Cb=0;
				double x1=0;
				double y1=0;
				double x2=0;
				double y2=0;
				LoadCalculationFactors_C_QW_0_OKOSA_Executed=true;
				// xPrime comes from xPrime_vwsf_OK, whose arguments are in a different order from
				// xPrime_vwbm_OK: rlsdef and assessment come before x_distAP.
				ret = IsLoadCaseOSA_OK(rlsdef) && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime) && fTL_LC_OK(shipHM, rlsdef, out fTL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
				if (ret)
				{
					if (traceNormal) _TrueLog();
					{
						try {
							if (assessment == AssessmentType.SERVICE) {
								if (xPrime <= 0.0) {
									x1 = xPrime;
									y1 = 10.4 - 42.3*fTL - 9.5*Cb;
									x2 = 0.0;
									y2 = y1;
								}
								else if (xPrime <= 0.1) { 
									x1 = 0.0;
									y1 = 10.4 - 42.3*fTL - 9.5*Cb;
									x2 = 0.1;
									y2 = 2.31 - 16.6*fTL - 1.5*Cb;
								}
								else if (xPrime <= 0.2) { 
									x1 = 0.1;
									y1 = 2.31 - 16.6*fTL - 1.5*Cb;
									x2 = 0.2;
									y2 = 1.83 - 10.4*fTL - 1.5*Cb;
								}
								else if (xPrime <= 0.3) { 
									x1 = 0.2;
									y1 = 1.83 - 10.4*fTL - 1.5*Cb;
									x2 = 0.3;
									y2 = 1.13 - 9.9*fTL - 0.6*Cb;
								}
								else if (xPrime <= 0.4) { 
									x1 = 0.3;
									y1 = 1.13 - 9.9*fTL - 0.6*Cb;
									x2 = 0.4;
									// The leading 0.0 is kept so this row lines up with the other
									// station formulas.
									y2 = 0.0 - 6.5*fTL + 0.7*Cb;
								}
								else if (xPrime <= 0.5) { 
									x1 = 0.4;
									y1 = 0.0 - 6.5*fTL + 0.7*Cb;
									x2 = 0.5;
									y2 = -2.26 + 5.3*fTL + 2.6*Cb;
								}
								else if (xPrime <= 0.6) { 
									x1 = 0.5;
									y1 = -2.26 + 5.3*fTL + 2.6*Cb;
									x2 = 0.6;
									y2 = -2.75 + 9.8*fTL + 2.6*Cb;
								}
								else if (xPrime <= 0.7) { 
									x1 = 0.6;
									y1 = -2.75 + 9.8*fTL + 2.6*Cb;
									x2 = 0.7;
									y2 = -1.39 + 5.2*fTL + 1.1*Cb;
								}
								else if (xPrime <= 0.8) { 
									x1 = 0.7;
									y1 = -1.39 + 5.2*fTL + 1.1*Cb;
									x2 = 0.8;
									y2 = -0.66 + 3.9*fTL + 0.2*Cb;
								}
								else if (xPrime <= 0.9) { 
									x1 = 0.8;
									y1 = -0.66 + 3.9*fTL + 0.2*Cb;
									x2 = 0.9;
									y2 = 0.58 + 5.0*fTL - 1.4*Cb;
								}
								else if (xPrime <= 1.0) { 
									x1 = 0.9;
									y1 = 0.58 + 5.0*fTL - 1.4*Cb;
									x2 = 1.0;
									y2 = 4.0 - 25.5*fTL - 1.0*Cb;
								}
								else { 
									// Past station 1 the end value is reused through y2 = y1,
									// giving the same flat segment as the C_WV_0 variants.
									x1 = 1.0;
									y1 = 4.0 - 25.5*fTL - 1.0*Cb;
									x2 = xPrime;
									y2 = y1;
								}
								
							}
							InterpolateValue_OK(x1, x2, y1, y2, xPrime, out C_QW_0);
						} catch (System.Exception e) {
							_TrueActionExceptionLog(e);
						}
						
					}
				}
				else 
				{
					if (!ret) {
						if (traceNormal) _FalseLog();
						ret = false;
					}
				}
			}
			if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Normal) rts.ExitPredicate(new string[] { "C_QW_0" }, C_QW_0);
			return ret;
		}
#endif
	}
}
