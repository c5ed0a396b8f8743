using System;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

/* This class contains predicates from this rule layer.
 * Rule layer base name: HSR_Ch4_Sc2_MotionsAndAccelerations */
namespace Scripting
{
	using RuleInterfaces = global::RuleInterfaces.CSRH;
	public partial class AllRuleBases
	{		
		// Rule predicate tests -----------------------------------------------
		// Rule predicate: PitchAmplitude_OK
		public bool PitchAmplitude_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double PitchAmplitude)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment} );
			// Every output is reset to zero first, so a false result, or an exception caught
			// inside the try, still leaves a defined value in the out parameter and in the exit
			// log.
			PitchAmplitude = 0.0D;
			double f_p = 0.0D;
			double z = 0.0D;
			double fp = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true; //for unit test coverage calculation of the map element
			// The conjuncts short-circuit: if fp_OK fails, L_OK and g_OK are never called and f_p
			// and z stay at zero. The formula only runs when all three succeed.
			rulePredicateResult = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.fpEnum.aPitchX, out fp) && L_OK(shipHM, out f_p) && g_OK(HSRCommon, out z);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// With fp = 1, f_p = 200 and z = 9.81: 200^-0.94 is about 0.00685, sqrt(1962)
					// is about 44.3, 2.57/44.3 is about 0.058, and 0.058^1.2 is about 0.033. The
					// result is 1350 * 0.00685 * 1.033, about 9.55. A zero f_p or z makes the
					// power terms infinite or NaN rather than throwing.
					PitchAmplitude = 1350d * fp * Math.Pow(f_p, -0.94d) * (1.0d + Math.Pow(2.57d/Math.Sqrt(z * f_p), 1.2d));
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				// This branch is only reached when the result is already false, so the inner test
				// and the reassignment change nothing. They only route the false log.
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"PitchAmplitude"}, new object[] {PitchAmplitude} );
			return rulePredicateResult; 
		} // PitchAmplitude_OK
	    // Rule predicate: IsShipWithBilgeKeel_OK
	    
	    private bool IsShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM"},new object[] {shipHM} );
		   HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true; //for unit test coverage calculation of the map element
		   // The predicate is exactly the BilgeKeel flag. IsNotShipWithBilgeKeel_OK returns its
		   // negation, so for one ship exactly one of the two is true.
		   rulePredicateResult = shipHM.GeneralShipData.BilgeKeel;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new string[] {},new object[] {} );
		   return rulePredicateResult; 
	    } // IsShipWithBilgeKeel_OK
	    // Rule predicate: fBK_OK
		public bool fBK_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBK)
		{
			bool rulePredicateResult = false;
			// When exhaustive evaluation is on, the second alternative is evaluated even if the
			// first succeeded, so both are exercised and logged.
			bool isNotOptimistic = rts is not null ? rts.ExhaustiveEvaluation : false;	// Determine if a non-optimistic evaluation must be made (i.e. evaluate as many conjuncts as possible)
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			rulePredicateResult = fBK_OK_Sub1(shipHM, out fBK);
			// The non-short-circuit | operators are needed so that Sub2 runs under exhaustive
			// evaluation. When both alternatives run, fBK ends up holding Sub2's value, because
			// Sub2 writes the out parameter last. The result is true if either alternative
			// succeeded.
			if( ( !rulePredicateResult ) | isNotOptimistic ) rulePredicateResult = fBK_OK_Sub2(shipHM, out fBK) | rulePredicateResult;
			return rulePredicateResult; 
		} // fBK_OK
	    // Rule predicate: kr_OK
	    
	    public bool kr_OK(RuleInterfaces.RLOAD_SCENARIO rlsdef, out double kr)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"rlsdef"},new object[] {rlsdef} );
		   kr = 0.0D;
		   HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true; //for unit test coverage calculation of the map element
		   // A roll gyration radius of zero or below is rejected, so a scenario that leaves it
		   // unset makes kr_OK fail and leaves kr at zero.
		   rulePredicateResult = rlsdef.r_rollGyr > 0.0D;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		      try
		      {
		      	kr = rlsdef.r_rollGyr;
		      } catch (Exception e) { _TrueActionExceptionLog(e); }
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new[] {"kr"},new object[] {kr} );
		   return rulePredicateResult; 
	    } // kr_OK
	    // Rule predicate: IsFullLoadCondition_OK
	    
	    private bool IsFullLoadCondition_OK(RuleInterfaces.RLOAD_SCENARIO rlsdef)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"rlsdef"},new object[] {rlsdef} );
		   HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true; //for unit test coverage calculation of the map element
		   // ballastCond 0, 1 and 2 select full load, normal ballast and heavy ballast
		   // respectively. Any other value matches none of the three tests.
		   rulePredicateResult = rlsdef.ballastCond == (uint) 0;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new string[] {},new object[] {} );
		   return rulePredicateResult; 
	    } // IsFullLoadCondition_OK
	    // Rule predicate: IsNormalBallastCondition_OK
	    
	    private bool IsNormalBallastCondition_OK(RuleInterfaces.RLOAD_SCENARIO rlsdef)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"rlsdef"},new object[] {rlsdef} );
		   HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true; //for unit test coverage calculation of the map element
		   rulePredicateResult = rlsdef.ballastCond == (uint) 1;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new string[] {},new object[] {} );
		   return rulePredicateResult; 
	    } // IsNormalBallastCondition_OK
	    // Rule predicate: IsHeavyBallastCondition_OK
	    
	    private bool IsHeavyBallastCondition_OK(RuleInterfaces.RLOAD_SCENARIO rlsdef)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"rlsdef"},new object[] {rlsdef} );
		   HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true; //for unit test coverage calculation of the map element
		   rulePredicateResult = rlsdef.ballastCond == (uint) 2;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new string[] {},new object[] {} );
		   return rulePredicateResult; 
	    } // IsHeavyBallastCondition_OK
	    // Rule predicate: Tr_OK
		public bool Tr_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, out double Tr)
		{
			bool rulePredicateResult = false;
			bool isNotOptimistic = rts is not null ? rts.ExhaustiveEvaluation : false;	// Determine if a non-optimistic evaluation must be made (i.e. evaluate as many conjuncts as possible)
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			rulePredicateResult = Tr_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
			// Same alternative pattern as fBK_OK. Sub2 runs when Sub1 fails or when evaluation is
			// exhaustive, and in that case Sub2's Tr overwrites Sub1's.
			if( ( !rulePredicateResult ) | isNotOptimistic ) rulePredicateResult = Tr_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) | rulePredicateResult;
			return rulePredicateResult; 
		} // Tr_OK
	    // Rule predicate: RollAmplitude_OK
		public bool RollAmplitude_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, out double RollAmplitude)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment} );
			RollAmplitude = 0.0D;
			double f_p = 0.0D;
			double B = 0.0D;
			double fp = 0.0D;
			double pi = 0.0D;
			double Tr = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true; //for unit test coverage calculation of the map element
			// Again the locals are named against their sources. f_p receives fp_OK with the aRollY
			// selector, and fp receives fBK_OK. The formula uses them as those values.
			rulePredicateResult = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.fpEnum.aRollY, out f_p) && pi_OK(HSRCommon, out pi) && B_OK(shipHM, out B) && fBK_OK(shipHM, out fp) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// This requires B + 75 and pi to be non-zero. With Tr = 10, f_p = 1, fBK =
					// 1.2, B = 32 and pi = 3.14159: 1.25 - 0.25 = 1.0, and 9000 * 1.0 * 1.2 / 107
					// / 3.14159 is about 32.1. For any Tr above 50, the factor (1.25 - 0.025*Tr)
					// turns the amplitude negative.
					RollAmplitude = 9000.0D*(1.25D-0.025D*Tr)*f_p*fp/(B + 75.0D)/pi;
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"RollAmplitude"}, new object[] {RollAmplitude} );
			return rulePredicateResult; 
		} // RollAmplitude_OK
	    // Rule predicate: aX_OK
		public bool aX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double z, out double aX)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z} );
			aX = 0.0D;
			double CXG = 0.0D;
			double CXS = 0.0D;
			double CXP = 0.0D;
			double fp = 0.0D;
			double PitchAmplitude = 0.0D;
			double PitchAmplitudeRadians = 0.0D;
			double aSurge = 0.0D;
			double aPitchX = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true; //for unit test coverage calculation of the map element
			// The local fp here receives g_OK's value, so the first term below is gravity times
			// the sine of the pitch angle. The pitch amplitude is in degrees and must pass through
			// DegreesToRadians_OK before Math.Sin uses it.
			rulePredicateResult = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS) && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP) && g_OK(HSRCommon, out fp) && aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurge) && aPitchX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aPitchX) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out PitchAmplitude) && DegreesToRadians_OK(HSRCommon, PitchAmplitude, out PitchAmplitudeRadians);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// The gravity term enters with a minus sign. The surge and pitch terms add,
					// each scaled by its own coefficient for the assessment.
					aX = -CXG*fp*Math.Sin(PitchAmplitudeRadians) + CXS*aSurge + CXP*aPitchX;
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aX"}, new object[] {aX} );
			return rulePredicateResult; 
		} // aX_OK
	    // Rule predicate: aY_OK
		public bool aY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double z, out double aY)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z} );
			aY = 0.0D;
			double CYG = 0.0D;
			double CYS = 0.0D;
			double CYR = 0.0D;
			double g = 0.0D;
			double RollAmplitude = 0.0D;
			double RollAmplitudeRadians = 0.0D;
			double aSway = 0.0D;
			double aRollY = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true; //for unit test coverage calculation of the map element
			// The roll amplitude is in degrees and is converted to radians before Math.Sin. Any
			// failing conjunct leaves aY at zero and makes the predicate false.
			rulePredicateResult = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) && g_OK(HSRCommon, out g) && aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway) && aRollY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aRollY) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude) && DegreesToRadians_OK(HSRCommon, RollAmplitude, out RollAmplitudeRadians);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// The roll term is subtracted here, whereas in aX the pitch term is added.
					// aRollY is measured from the rotation centre R.
					aY = CYG*g*Math.Sin(RollAmplitudeRadians) + CYS*aSway - CYR*aRollY;
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aY"}, new object[] {aY} );
			return rulePredicateResult; 
		} // aY_OK
	    // Rule predicate: aZ_OK
		public bool aZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double x, double y, out double aZ)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y} );
			aZ = 0.0D;
			double CZH = 0.0D;
			double CZR = 0.0D;
			double CZP = 0.0D;
			double aHeave = 0.0D;
			double aRollZ = 0.0D;
			double aPitchZ = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true; //for unit test coverage calculation of the map element
			// No gravity term enters the vertical acceleration. It combines only the heave, roll
			// and pitch contributions. Roll uses the transverse coordinate y, and pitch uses the
			// longitudinal coordinate x.
			rulePredicateResult = CZH_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH) && CZR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR) && CZP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP) && aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave) && aRollZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out aRollZ) && aPitchZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, out aPitchZ);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					aZ = CZH*aHeave + CZR*aRollZ - CZP*aPitchZ;
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aZ"}, new object[] {aZ} );
			return rulePredicateResult; 
		} // aZ_OK
	    // Rule predicate: R_OK
		public bool R_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.RLOAD_SCENARIO rlsdef, out double R)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "rlsdef"},new object[] {shipHM, rlsdef} );
			R = 0.0D;
			double D = 0.0D;
			double Tlc = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true; //for unit test coverage calculation of the map element
			rulePredicateResult = D_OK(shipHM, out D) && Tlc_OK(rlsdef, out Tlc);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// The rotation centre is capped at half the depth. With D = 20 and Tlc = 12,
					// D/4 + Tlc/2 = 11 exceeds D/2 = 10, so R = 10. With Tlc = 8 it gives 9.
					R = Math.Min(D/4.0D + Tlc/2.0D, D/2.0D);
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"R"}, new object[] {R} );
			return rulePredicateResult; 
		} // R_OK
	    // Rule predicate: aPitchX_OK
		public bool aPitchX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double z, out double aPitchX)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z} );
			aPitchX = 0.0D;
			double aPitch = 0.0D;
			double R = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true; //for unit test coverage calculation of the map element
			rulePredicateResult = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && R_OK(shipHM, rlsdef, out R);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// This acceleration grows linearly with height above the rotation centre and
					// changes sign below it. With aPitch = 0.05, z = 15 and R = 10, it gives 0.25.
					aPitchX = aPitch*(z - R);
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aPitchX"}, new object[] {aPitchX} );
			return rulePredicateResult; 
		} // aPitchX_OK
	    // Rule predicate: aRollY_OK
		public bool aRollY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double z, out double aRollY)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z} );
			aRollY = 0.0D;
			double R = 0.0D;
			double aRoll = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true; //for unit test coverage calculation of the map element
			rulePredicateResult = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) && R_OK(shipHM, rlsdef, out R);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// This uses the same lever arm, z - R, as the pitch case, so a point at the
					// rotation centre gets no roll-induced transverse acceleration.
					aRollY = aRoll*(z - R);
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aRollY"}, new object[] {aRollY} );
			return rulePredicateResult; 
		} // aRollY_OK
	    // Rule predicate: aRollZ_OK
		public bool aRollZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double y, out double aRollZ)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "y"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y} );
			aRollZ = 0.0D;
			double aRoll = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true; //for unit test coverage calculation of the map element
			rulePredicateResult = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// The lever arm is the transverse coordinate y itself, so the value is zero on
					// the centreline and has opposite signs on the two sides.
					aRollZ = aRoll*y;
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aRollZ"}, new object[] {aRollZ} );
			return rulePredicateResult; 
		} // aRollZ_OK
	    // Rule predicate: aPitchZ_OK
		public bool aPitchZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.HSRCommonType HSRCommon, RuleInterfaces.RLOAD_SCENARIO rlsdef, RuleInterfaces.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.AssessmentType assessment, double x, out double aPitchZ)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x"},new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x} );
			aPitchZ = 0.0D;
			double aPitch = 0.0D;
			double L = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true; //for unit test coverage calculation of the map element
			rulePredicateResult = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && L_OK(shipHM, out L);
			if( rulePredicateResult ) {
				if( Logging ) _TrueLog();
				try
				{
					// The pitch lever arm is measured from 0.45 L, not from amidships. With L =
					// 200, a point at x = 90 gives zero, and one at x = 190 gives aPitch * 100.
					aPitchZ = aPitch*(x - 0.45D*L);
				} catch (Exception e) { _TrueActionExceptionLog(e); }
			} else {
				if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"aPitchZ"}, new object[] {aPitchZ} );
			return rulePredicateResult; 
		} // aPitchZ_OK
	    // Rule predicate: IsNotShipWithBilgeKeel_OK
	    
	    private bool IsNotShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM"},new object[] {shipHM} );
		   HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true; //for unit test coverage calculation of the map element
		   rulePredicateResult = !shipHM.GeneralShipData.BilgeKeel;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new string[] {},new object[] {} );
		   return rulePredicateResult; 
	    } // IsNotShipWithBilgeKeel_OK
	    // Rule predicate: Ts_OK
	    
	    private bool Ts_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Ts)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM"},new object[] {shipHM} );
		   Ts = 0.0D;
		   HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true; //for unit test coverage calculation of the map element
		   // A draught of zero or below makes the predicate fail and leaves Ts at zero, rather
		   // than passing a non-positive draught on.
		   rulePredicateResult = shipHM.MainDimensions.T > 0.0D;
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		      try
		      {
		      	Ts = shipHM.MainDimensions.T;
		      } catch (Exception e) { _TrueActionExceptionLog(e); }
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new[] {"Ts"},new object[] {Ts} );
		   return rulePredicateResult; 
	    } // Ts_OK
		/// <summary>
		/// LoadingCondition here is 1-based: 1 is full load, 2 is normal ballast and 3 is heavy
		/// ballast. This differs from ballastCond, which is 0-based. Any other value returns false
		/// with kr and GM at zero.
		/// </summary>
		public bool krAndGMDefaults_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, int LoadingCondition, out double kr, out double GM)
		{
			bool rulePredicateResult = false; 
			if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
			bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
			if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM", "LoadingCondition"},new object[] {shipHM, LoadingCondition} );
			kr = 0.0D;
			GM = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaults_OK_Executed = true; //for unit test coverage calculation of the map element
			// Each branch is guarded by its condition test under &&, so only the matching default
			// routine runs and writes kr and GM.
			rulePredicateResult = (LoadingCondition == 1 && krAndGMDefaultsFullLoadConition_OK(shipHM, out kr, out GM)) || (LoadingCondition == 2 && krAndGMDefaultsNormalBallastConition_OK(shipHM, out kr, out GM)) || (LoadingCondition == 3 && krAndGMDefaultsHeavyBallastConition_OK(shipHM, out kr, out GM));
			if( rulePredicateResult ) {
			      if( Logging ) _TrueLog();
			} else {
			      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
			}
			if( Logging ) rts.ExitPredicate(new[] {"kr", "GM"}, new object[] {kr, GM} );
			return rulePredicateResult; 
		} // krAndGMDefaults_OK
	    // Rule predicate: krAndGMDefaultsFullLoadConition_OK
	    
	    private bool krAndGMDefaultsFullLoadConition_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double kr, out double GM)
	    {
		   bool rulePredicateResult = false;
		   if (rts is not null) { bool isNotOptimistic = rts.ExhaustiveEvaluation; }
		   bool Logging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.CRITICAL_PATH_LOGGING;	// Determine if critical path logging is turned on, avoiding the streamed-in argument evaluation
		   if( Logging ) rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new[] {"shipHM"},new object[] {shipHM} );
		   kr = 0.0D;
		   GM = 0.0D;
		   double B = 0.0D;
		   HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsFullLoadConition_OK_Executed = true; //for unit test coverage calculation of the map element
		   rulePredicateResult = B_OK(shipHM, out B);
		   if( rulePredicateResult ) {
		      if( Logging ) _TrueLog();
		      try
		      {
		      	// Full-load defaults are fractions of the breadth. With B = 32, kr = 11.2 and GM =
		      	// 3.84. If B_OK fails, both stay at zero.
		      	kr = 0.35D*B;
		      	GM = 0.12D*B;
		      } catch (Exception e) { _TrueActionExceptionLog(e); }
		   } else {
		      if( !rulePredicateResult ) { if( Logging ) _FalseLog(); rulePredicateResult = false; } 
		   }
		   if( Logging ) rts.ExitPredicate(new[] {"kr", "GM"},new object[] {kr, GM} );
		   return rulePredicateResult; 
	    } // krAndGMDefaultsFullLoadConition_OK
	} // class
} // namespace
