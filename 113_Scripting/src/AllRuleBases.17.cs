/*
 * Computes load quantities as rule predicates on a shared partial class: each returns true when
 * every input it needs could be obtained, and passes its computed value back through an out
 * parameter. Most methods follow one template. Each reads the shared rts runtime service to decide
 * on diagnostic logging, raises a per-method Executed flag and chains its input predicates with &&
 * so the first failure stops the chain. It then evaluates a formula inside a try block whose
 * exceptions are logged, not rethrown. Composite values build on simpler ones: MwtLC_OK calls
 * Mwt_OK, which combines Mwt1_OK and Mwt2_OK, which in turn use ft1_OK and ft2_OK. Six entry
 * points instead dispatch to a _Sub1 and a _Sub2 variant and keep Sub1's output whenever it
 * succeeds, while the rest test a scenario code on rlsdef or return shape functions of x_marked.
 */
using System;
using System.Reflection;

using GALDALOR.BRIX.Rules.Runtime;
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;



namespace Scripting { 	
	public partial class AllRuleBases {
		#region Predicates
		// VerticalWaveShearForceNegative
		public bool Qwvneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double dist_AP,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType assessment, out double Qwvneg) {
			bool predicateResult = false;
			// rts is the shared runtime service; when it is null, both diagnostic logging and
			// exhaustive evaluation are off, so the predicate runs without any EnterPredicate or
			// ExitPredicate calls.
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				// inputArgs and names are parallel arrays handed to EnterPredicate, so an argument
				// added to the signature must go into both at the same position.
				object[] inputArgs = {shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment };
				string[] names = {"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			// Qwvneg is set before any work so that it is 0.0 on every path that does not reach
			// the formula, such as a failing input predicate.
			Qwvneg = 0.0;
			#region Setup of local variables
			double fqneg= 0.0;
			double fp= 0.0;
			double Cw= 0.0;
			double L= 0.0;
			double B= 0.0;
			double Cb= 0.0;
			#endregion Setup of local variables
			
			// The Executed flag is raised before the inputs are evaluated, so it records that this
			// predicate was entered, not that it succeeded; it stays true even when the method
			// returns false.
			HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = true;
			{
				// Reasoning..
				predicateResult = fqneg_OK( shipHM, dist_AP, assessment, out fqneg) && fp_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.WaveVerticalShearForce, out fp) && Cw_OK( shipHM, HSRCommon, out Cw ) && L_OK( shipHM, out L ) && B_OK( shipHM, out B ) && Cb_OK( shipHM, out Cb );
				// The && chain above stops at the first input predicate that returns false; the
				// later ones are never called and their locals keep 0.0, and the formula then does
				// not run.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example: fqneg = 1, fp = 1, Cw = 10, L = 200, B = 32, Cb = 0.8 gives 0.52 * 10 * 200 * 32 *
	// 0.8 = 26624, so Qwvneg = -26624; the result is negative whenever all six factors are
	// positive.
	Qwvneg = -0.52000000000000002*fqneg*fp*Cw*L*B*Cb;
					}
					catch (System.Exception taskExecutionException) {
						// A thrown exception is logged and swallowed: predicateResult stays true
						// and Qwvneg keeps 0.0, because the assignment never completes. Double
						// arithmetic on its own yields Infinity or NaN instead of throwing.
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					// The false path only logs; Qwvneg is left at 0.0 for the caller.
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				// ExitPredicate receives the final output value, which is 0.0 on the false path or
				// after a caught exception.
				rts.ExitPredicate(new string[]{ "Qwvneg" }, new object[] { Qwvneg });
			}
			return predicateResult;
		}

		// WaveTorsionalMomentDistributionFactor
		bool ft1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double x_dist, out double ft1) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,x_dist };
				string[] names = {"shipHM","HSRCommon","x_dist" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			ft1 = 0.0;
			#region Setup of local variables
			double x= 0.0;
			double pi= 0.0;
			double L= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = true;
			{
				try {
	// This reset gives the value used when x lies outside 0..L: the guarded formula below then
	// leaves ft1 at 0.0 while the predicate still returns true.
	ft1 = 0.0;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = x_OK( shipHM, x_dist, out x ) && pi_OK( HSRCommon, out pi ) && L_OK( shipHM, out L );
				// x comes from x_OK on x_dist, and pi comes from pi_OK on HSRCommon, not from
				// Math.PI.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// ft1 = |sin(2πx/L)| is zero at x = 0, L/2 and L and peaks at 1 at the quarter points; for L =
	// 200 and x = 50 the angle is π/2, giving 1. The range check includes both endpoints.
	if(x >= 0 && x <= L)
	   ft1 = Math.Abs(Math.Sin(2.0 * pi * x / L));
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "ft1" }, new object[] { ft1 });
			}
			return predicateResult;
		}

		// WaveTorsionalMomentDistributionFactor
		bool ft2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double x_dist, out double ft2) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,x_dist };
				string[] names = {"shipHM","HSRCommon","x_dist" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			ft2 = 0.0;
			#region Setup of local variables
			double x= 0.0;
			double pi= 0.0;
			double L= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = true;
			{
				try {
	// As in ft1_OK, this reset is what ft2 holds when x falls outside 0..L.
	ft2 = 0.0;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = x_OK( shipHM, x_dist, out x ) && pi_OK( HSRCommon, out pi ) && L_OK( shipHM, out L );
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// ft2 = sin²(πx/L) rises from 0 at x = 0 to 1 at x = L/2 and returns to 0 at x = L; for L =
	// 200 and x = 50 it is sin²(π/4) = 0.5, half of ft1 at the same point.
	if(x >= 0 && x <= L)
	   ft2 = Math.Pow(Math.Sin(pi * x / L), 2.0);
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "ft2" }, new object[] { ft2 });
			}
			return predicateResult;
		}

		// WaveTorsionalMomentComponent
		bool Mwt1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double x_dist,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Mwt1) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,x_dist,rlsdef,HSRDesignLoads };
				string[] names = {"shipHM","HSRCommon","x_dist","rlsdef","HSRDesignLoads" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			Mwt1 = 0.0;
			#region Setup of local variables
			double Cw= 0.0;
			double L= 0.0;
			double Tlc= 0.0;
			double B= 0.0;
			double D= 0.0;
			double Cb= 0.0;
			double ft1= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = true;
			{
				// Reasoning..
				predicateResult = Cw_OK( shipHM, HSRCommon, out Cw ) && L_OK( shipHM, out L ) && Tlc_OK( rlsdef, out Tlc ) && B_OK( shipHM, out B ) && D_OK( shipHM, out D ) && Cb_OK( shipHM, out Cb ) && ft1_OK( shipHM, HSRCommon, x_dist, out ft1 );
				// Tlc comes from Tlc_OK on rlsdef rather than from the ship, and ft1_OK is
				// evaluated last, so a failure in any earlier input skips the distribution factor
				// entirely.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example: ft1 = 1, Cw = 10, L = 200, Tlc = 12.5, B = 32, D = 20, Cb = 0.8 gives 0.4 * 10 *
	// sqrt(16) * 1024 * 20 * 0.8 = 262144. A zero Tlc makes L/Tlc infinite and a negative ratio
	// makes Math.Sqrt return NaN; neither throws, so the catch does not run.
	Mwt1 = 0.4*ft1*Cw*Math.Sqrt(L/Tlc)*Math.Pow(B,2.0)*D*Cb;
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "Mwt1" }, new object[] { Mwt1 });
			}
			return predicateResult;
		}

		// WaveTorsionalMomentComponent
		bool Mwt2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double x_dist,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Mwt2) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,x_dist,rlsdef,HSRDesignLoads };
				string[] names = {"shipHM","HSRCommon","x_dist","rlsdef","HSRDesignLoads" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			Mwt2 = 0.0;
			#region Setup of local variables
			double Cw= 0.0;
			double L= 0.0;
			double B= 0.0;
			double Cb= 0.0;
			double ft2= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = true;
			{
				// Reasoning..
				predicateResult = Cw_OK( shipHM, HSRCommon, out Cw ) && L_OK( shipHM, out L ) && B_OK( shipHM, out B ) && Cb_OK( shipHM, out Cb ) && ft2_OK( shipHM, HSRCommon, x_dist, out ft2 );
				// Unlike Mwt1_OK, this component depends on neither Tlc nor D, and it uses ft2,
				// which peaks at mid-length, instead of ft1.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example with the same ship at x = 50 and L = 200: ft2 = 0.5, Cw = 10, B = 32, Cb = 0.8 gives
	// 0.22 * 0.5 * 10 * 200 * 1024 * 0.8 = 180224.
	Mwt2 = 0.22*ft2*Cw*L*Math.Pow(B,2.0)*Cb;
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "Mwt2" }, new object[] { Mwt2 });
			}
			return predicateResult;
		}

		// WaveTorsionalMoment
		public bool Mwt_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double dist_AP,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType assessment, out double Mwt) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment };
				string[] names = {"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			Mwt = 0.0;
			#region Setup of local variables
			double fp= 0.0;
			double Mwt1= 0.0;
			double Mwt2= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;
			{
				// Reasoning..
				predicateResult = fp_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.WaveTorsionalMoment, out fp) && Mwt1_OK( shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt1 ) && Mwt2_OK( shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt2 );
				// fp is requested with fpEnum.WaveTorsionalMoment, unlike the
				// WaveVerticalShearForce selector in Qwvneg_OK. dist_AP is passed on as the x_dist
				// of both components, so ft1 and ft2 are evaluated at the same position, and
				// because fp comes first the components are not computed when it fails.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Continuing the examples above, Mwt1 = 262144 and Mwt2 = 180224 sum to 442368; with fp = 0.8
	// this gives Mwt = 353894.4.
	Mwt = fp*(Mwt1 + Mwt2);
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "Mwt" }, new object[] { Mwt });
			}
			return predicateResult;
		}


		/// <summary>
		/// Unlike the template predicates, this dispatcher raises no Executed flag and makes no
		/// EnterPredicate or ExitPredicate call of its own.
		/// </summary>
		public bool MwvLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double MwvLC) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			// Sub1 is tried first, and Sub2 runs only if Sub1 fails or exhaustive evaluation is
			// on. When both succeed, MwvLC keeps what Sub1 wrote.
			predicateResult = MwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out MwvLC);
			// Sub2 is placed before &&, so it is always evaluated here. Checking predicateResult on
			// the right preserves a success from Sub1.
			if (!predicateResult || exhaustiveEvaluation) if (MwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out var MwvLC2) && !predicateResult) { MwvLC = MwvLC2; predicateResult = true; }
			return predicateResult;
		}

		public bool QwvLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double QwvLC) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			// QwvLC is an out parameter, so Sub1 always assigns it; that value stands unless Sub1
			// returns false and Sub2 succeeds.
			predicateResult = QwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC);
			// When both branches succeed, QwvLC holds Sub1's output, and the result is true if either
			// branch succeeded.
			if (!predicateResult || exhaustiveEvaluation) if (QwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out var QwvLC2) && !predicateResult) { QwvLC = QwvLC2; predicateResult = true; }
			return predicateResult;
		}

		public bool MwhLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double dist_AP,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType assessment, out double MwhLC) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment };
				string[] names = {"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			MwhLC = 0.0;
			#region Setup of local variables
			double fBeta= 0.0;
			double CWH= 0.0;
			double Mwh= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = fBeta_OK( shipHM, rlsdef, assessment, out fBeta) && CWH_OK( shipHM, dist_AP, rlsdef, assessment, out CWH) && Mwh_OK( shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwh );
				// fBeta_OK runs first and Mwh_OK last, so Mwh is computed only when both factors
				// were obtained.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example: fBeta = 1, CWH = 0.5, Mwh = 1000 gives MwhLC = 500; a zero factor yields 0.0 while
	// the predicate still returns true.
	MwhLC = fBeta*CWH*Mwh;
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "MwhLC" }, new object[] { MwhLC });
			}
			return predicateResult;
		}

		public bool MwtLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.CSRH.HSRCommonType HSRCommon,double dist_AP,RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType assessment, out double MwtLC) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment };
				string[] names = {"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			MwtLC = 0.0;
			#region Setup of local variables
			double fBeta= 0.0;
			double Mwt= 0.0;
			double CWT= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = fBeta_OK( shipHM, rlsdef, assessment, out fBeta) && CWT_OK( shipHM, dist_AP, rlsdef, assessment, out CWT) && Mwt_OK( shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt );
				// Mwt_OK is the deepest call here, pulling in fp, Mwt1, Mwt2, ft1 and ft2; if any
				// of them fails, MwtLC stays 0.0 and this predicate returns false.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example: fBeta = 1, CWT = 0.5 and Mwt = 353894.4 from the example above give MwtLC =
	// 176947.2.
	MwtLC = fBeta*CWT*Mwt;
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "MwtLC" }, new object[] { MwtLC });
			}
			return predicateResult;
		}



		bool IsSeagoingExtremeCondition_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {rlsdef };
				string[] names = {"rlsdef" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = (rlsdef.loadScenario == 2);
				// The scenario is identified only by the integer loadScenario. This method accepts
				// code 2, and every other value returns false, including the 1, 4 and 6 tested by
				// the sibling methods.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				// There is no output parameter, so ExitPredicate receives empty name and value
				// arrays.
				rts.ExitPredicate(new string[]{  }, new object[] {  });
			}
			return predicateResult;
		}


		bool IsHarbourSCondition_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {rlsdef };
				string[] names = {"rlsdef" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = (rlsdef.loadScenario == 1);
				// Accepts loadScenario code 1 only; because each scenario predicate is an exact
				// integer match on a different code, at most one of them is true for a given
				// rlsdef.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{  }, new object[] {  });
			}
			return predicateResult;
		}


		bool fnlvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.AssessmentType assessment, out double fnlvh) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			// Sub2 runs only when Sub1 fails or exhaustive evaluation is on. fnlvh holds Sub2's
			// output only when Sub1 failed.
			predicateResult = fnlvh_OK_Sub1(shipHM, assessment, out fnlvh);
			if (!predicateResult || exhaustiveEvaluation) if (fnlvh_OK_Sub2(shipHM, assessment, out var fnlvh2) && !predicateResult) { fnlvh = fnlvh2; predicateResult = true; }
			return predicateResult;
		}

		bool fnlvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.AssessmentType assessment, out double fnlvs) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			predicateResult = fnlvs_OK_Sub1(shipHM, assessment, out fnlvs);
			// Trace: if Sub1 returns false and Sub2 returns true with 1.1, fnlvs becomes 1.1 and
			// the result is true. If Sub1 had returned true with 1.0, fnlvs would stay 1.0 even
			// when exhaustive evaluation also runs Sub2.
			if (!predicateResult || exhaustiveEvaluation) if (fnlvs_OK_Sub2(shipHM, assessment, out var fnlvs2) && !predicateResult) { fnlvs = fnlvs2; predicateResult = true; }
			return predicateResult;
		}

		bool IsFloodedSCondition_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {rlsdef };
				string[] names = {"rlsdef" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = (rlsdef.loadScenario == 4);
				// Accepts loadScenario code 4 only.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{  }, new object[] {  });
			}
			return predicateResult;
		}


		bool IsFloodedSDCondition_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {rlsdef };
				string[] names = {"rlsdef" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;
			{
				// Reasoning..
				predicateResult = (rlsdef.loadScenario == 6);
				// Accepts code 6 only, distinct from the 4 tested by IsFloodedSCondition_OK.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{  }, new object[] {  });
			}
			return predicateResult;
		}


		// CoefficientForNonlinearEffects
		bool fnlh_OK(RuleInterfaces.CSRH.AssessmentType assessment, out double fnlh) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {assessment };
				string[] names = {"assessment" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			fnlh = 0.0;
			
			HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;
			{
				try {
	// 0.9 is the default that stands for every assessment type except ADVANCED.
	fnlh = 0.9;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = true;
				// predicateResult is set to true unconditionally, so this predicate reports
				// success for any assessment value.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// Example: assessment = ADVANCED gives fnlh = 1.0, while any other value keeps 0.9.
	if (assessment == AssessmentType.ADVANCED) // AssessmentType.ADVANCED
   fnlh = 1.0;
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "fnlh" }, new object[] { fnlh });
			}
			return predicateResult;
		}

		public bool Cw_IACS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double Cw) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			// When both branches apply, Cw is taken from Sub1.
			predicateResult = Cw_IACS_OK_Sub1(shipHM, Lref, assessment, out Cw);
			// Trace: with exhaustive evaluation on and both variants succeeding, Sub2 is called
			// but Cw2 is dropped; with it off, Sub2 is called only after Sub1 returns false.
			if (!predicateResult || exhaustiveEvaluation) if (Cw_IACS_OK_Sub2(shipHM, Lref, assessment, out var Cw2) && !predicateResult) { Cw = Cw2; predicateResult = true; }
			return predicateResult;
		}

		/// <summary>
		/// This uses the same two-branch dispatch, and fx holds the output of the first branch that
		/// succeeded.
		/// </summary>
		public bool fx_shipOperationFactor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.CSRH.AssessmentType assessment, out double fx) {
			bool predicateResult = false;
			bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
			// Lref and assessment are forwarded unchanged to both variants.
			predicateResult = fx_shipOperationFactor_OK_Sub1(shipHM, Lref, assessment, out fx);
			if (!predicateResult || exhaustiveEvaluation) if (fx_shipOperationFactor_OK_Sub2(shipHM, Lref, assessment, out var fx2) && !predicateResult) { fx = fx2; predicateResult = true; }
			return predicateResult;
		}

		public bool fax_OK(double x_marked, RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double fax) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {x_marked,HSRCommon };
				string[] names = {"x_marked","HSRCommon" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			fax = 0.0;
			#region Setup of local variables
			double pi= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed = true;
			{
				try {
	// This reset is the value that stands for x_marked at or beyond 0.6.
	fax = 0.0;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = pi_OK( HSRCommon, out pi );
				// If pi_OK fails, the formula is skipped, fax stays 0.0 and the predicate returns
				// false.
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// fax = sin²(πx/0.6) rises from 0 at x_marked = 0 to 1 at 0.3 and falls back to 0 at 0.6, and
	// for x_marked >= 0.6 it stays 0.0. The guard has no lower bound, so x_marked = -0.3 also
	// gives sin²(-π/2) = 1.
	if(x_marked < 0.6)
   fax = Math.Pow(Math.Sin(pi * x_marked / 0.6), 2.0);
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "fax" }, new object[] { fax });
			}
			return predicateResult;
		}


		public bool fmx_OK(double x_marked, RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double fmx) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {x_marked,HSRCommon };
				string[] names = {"x_marked","HSRCommon" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			fmx = 0.0;
			#region Setup of local variables
			double pi= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed = true;
			{
				try {
	fmx = 0.0;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = pi_OK( HSRCommon, out pi );
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// fmx is non-zero only on the open interval 0.3..0.7, where sin²(π(x-0.3)/0.4) climbs from 0
	// to 1 at x_marked = 0.5 and back; at 0.4 it is sin²(π/4) = 0.5. Both endpoints are excluded,
	// but the formula is 0 there anyway, so the curve stays continuous.
	if(x_marked > 0.3 && x_marked < 0.7)
   fmx = Math.Pow(Math.Sin(pi * (x_marked - 0.3) / 0.4), 2.0);
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "fmx" }, new object[] { fmx });
			}
			return predicateResult;
		}


		public bool ffx_OK(double x_marked, RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double ffx) {
			bool predicateResult = false;
			bool exhuastiveEvaluation = rts == null? false : rts.ExhaustiveEvaluation;
			bool loggingEnabled = ( rts == null? false :  rts.ServiceLevel == RuntimeServiceLevel.Diagnostic ); 
				
			if (loggingEnabled) {  // Log input arguments in Diagnostic Mode
				object[] inputArgs = {x_marked,HSRCommon };
				string[] names = {"x_marked","HSRCommon" };
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), names, inputArgs );	
			}
			
			ffx = 0.0;
			#region Setup of local variables
			double pi= 0.0;
			#endregion Setup of local variables
			
			HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed = true;
			{
				try {
	// This reset is the value for x_marked at or below 0.4.
	ffx = 0.0;
				}
				catch (System.Exception taskExecutionException) {
					_PreActionExceptionLog(taskExecutionException);
				}
				// Reasoning..
				predicateResult = pi_OK( HSRCommon, out pi );
				if (predicateResult) {
					if (loggingEnabled) { _TrueLog(); }
					try {
	// ffx starts at 0 for x_marked = 0.4, reaches sin²(π/2) = 1 at 0.7 and sin²(π) = 0 at 1.0.
	// Only the lower bound is checked, so x_marked = 1.3 gives sin²(1.5π) = 1 again.
	if(x_marked > 0.4)
   ffx = Math.Pow(Math.Sin(pi * (x_marked - 0.4) / 0.6), 2.0);
					}
					catch (System.Exception taskExecutionException) {
						_TrueActionExceptionLog(taskExecutionException);
					}
				}
				else if (predicateResult == false) {
					if (loggingEnabled){ _FalseLog(); }
					predicateResult = false;
				}
			}

			if (loggingEnabled) {  // Log outputs variables in Diagnostic Mode
				rts.ExitPredicate(new string[]{ "ffx" }, new object[] { ffx });
			}
			return predicateResult;
		}

		#endregion Predicates

	}
}
