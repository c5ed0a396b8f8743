/*
 * Computes ship motion and acceleration quantities for the partial class AllRuleBases. These
 * include roll and pitch accelerations, their components at a point given by x, y, z, envelope
 * accelerations, the rotation-centre height and a clamped draught ratio. Each method returns a
 * success flag and hands its value back through an out parameter. It first evaluates a chain of
 * prerequisite predicates joined by &&, so the first failure stops evaluation and returns false.
 * Only when every prerequisite succeeds does it evaluate its formula inside a try. Composite
 * methods call component methods, which call base ones (aZenv reaches aPitch through aPitchZ), and
 * every method also sets its own _Executed flag field and, when rts is at DebugTraceVerbose, wraps
 * its work in EnterPredicate and ExitPredicate calls.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;

using Allegro.Core;

using CsisModel_API = GALDALOR.Nauticus.Hull.Model;
using RULES_API     = GALDALOR.BRIX.Rules.Runtime;
using HullRuleModelExtensions_API = GALDALOR.Nauticus.Hull.Model.Extensions;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting
{
    public partial class AllRuleBases
    {
		/// <summary>
		/// Combines seven prerequisite results into one vertical acceleration at the point (x, y).
		/// Because the chain short-circuits, a failure in, say, aHeave_OK leaves aRoll, aPitch and
		/// fBeta unevaluated at 0, and the method returns false without touching aZ. The trailing
		/// true only closes the &amp;&amp; chain.
		/// </summary>
		public bool aZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, double y, out double aZ){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_B4AF62E07BFC40299D443FA765AC024A = rts.ExhaustiveEvaluation; }
			// Tracing needs a non-null rts and the DebugTraceVerbose level. The same flag guards
			// EnterPredicate here and ExitPredicate before the return, so the two calls stay
			// paired.
			bool doLogging_B4AF62E07BFC40299D443FA765AC024A = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			// The names array and the values array are parallel; keep their order and length in
			// step when adding a parameter.
			if (doLogging_B4AF62E07BFC40299D443FA765AC024A) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "x",  "y" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  x,  y }); }
// Zeroing aZ up front satisfies the out-parameter rule on every path, including the false path.
// The _Executed flag is set before any prerequisite runs, so it records that the rule was
// attempted, not that it succeeded.
aZ = 0.0;double CZH = 0.0;double CZR = 0.0;double CZP = 0.0;double aAV = 0.0;double aRoll = 0.0;double aPitch = 0.0;double fBeta = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true;
			result = (( CZH_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH) 
			&& CZR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR) 
			&& CZP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP) 
			&& aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aAV) 
			&& aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) 
			&& aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) 
			&& fBeta_OK(shipHM, rlsdef, assessment, out fBeta) 
			&& 
			 true));
			if (result == true) {if (doLogging_B4AF62E07BFC40299D443FA765AC024A) { _TrueLog(); }
			try{
 // The pitch term is measured from 0.45·L. For L = 200 and x = 90, x − 0.45·L = 0, so only heave
 // and roll contribute. The roll term grows with y and changes sign across y = 0. If the formula
 // throws, the exception is logged, aZ stays 0 and the method still returns true.
 aZ = fBeta * ( CZH * aAV + CZR * aRoll * y  - CZP * aPitch * (x - 0.45 * shipHM.MainDimensions.L) );}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_B4AF62E07BFC40299D443FA765AC024A) { _FalseLog(); }
			result = false;	}
			// Only the computed output is traced on exit; the inputs were traced on entry.
			if (doLogging_B4AF62E07BFC40299D443FA765AC024A) { rts.ExitPredicate( new string[] {    "aZ" }, new object[] {    aZ }); }
			return result;	}
		/// <summary>
		/// Needs D from D_OK and the loading-condition draught Tlc from Tlc_OK; fails if either
		/// predicate fails.
		/// </summary>
		public bool R_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double R){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_A7BFD9D7B5B64F2EB9D1249B20B505D9 = rts.ExhaustiveEvaluation; }
			bool doLogging_A7BFD9D7B5B64F2EB9D1249B20B505D9 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_A7BFD9D7B5B64F2EB9D1249B20B505D9) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "rlsdef" }, new object[]{    shipHM,  rlsdef }); }
 R = 0.0;double D = 0.0;double Tlc = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true;
			result = (( D_OK(shipHM, out D) 
			&& Tlc_OK(rlsdef, out Tlc) 
			&& 
			 true));
			if (result == true) {if (doLogging_A7BFD9D7B5B64F2EB9D1249B20B505D9) { _TrueLog(); }
			try{
 // Takes the smaller of D/4 + Tlc/2 and D/2. With D = 20 and Tlc = 8 that is min(9, 10) = 9. With
 // Tlc = 12 it is min(11, 10) = 10, so R never exceeds D/2, and reaches it once Tlc ≥ D/2.
 R = Math.Min(D/4 + Tlc/2, D/2 );}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_A7BFD9D7B5B64F2EB9D1249B20B505D9) { _FalseLog(); }
			result = false;	}
			if (doLogging_A7BFD9D7B5B64F2EB9D1249B20B505D9) { rts.ExitPredicate( new string[] {    "R" }, new object[] {    R }); }
			return result;	}
		/// <summary>
		/// Depends on aPitch_OK and R_OK. R_OK repeats its own prerequisite checks each time it is
		/// called here.
		/// </summary>
		public bool aPitchX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aPitchX){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_82F91288B4AB4F698972214746CD816F = rts.ExhaustiveEvaluation; }
			bool doLogging_82F91288B4AB4F698972214746CD816F = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_82F91288B4AB4F698972214746CD816F) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "z" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  z }); }
 aPitchX = 0.0;double aPitch = 0.0;double R = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true;
			result = (( aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) 
			&& R_OK(shipHM, rlsdef, out R) 
			&& 
			 true));
			if (result == true) {if (doLogging_82F91288B4AB4F698972214746CD816F) { _TrueLog(); }
			try{
 // Scales pitch acceleration by the lever arm from the rotation centre. For z = 15 and R = 9 the
 // factor is 6; a point below R gives a negative result.
 aPitchX = aPitch * (z - R);}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_82F91288B4AB4F698972214746CD816F) { _FalseLog(); }
			result = false;	}
			if (doLogging_82F91288B4AB4F698972214746CD816F) { rts.ExitPredicate( new string[] {    "aPitchX" }, new object[] {    aPitchX }); }
			return result;	}
		/// <summary>
		/// Mirrors aPitchX_OK with roll acceleration in place of pitch; both use the same R, so a
		/// change to R_OK affects both.
		/// </summary>
		public bool aRollY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aRollY){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_494332C781CC48A5A2FC25576CE15343 = rts.ExhaustiveEvaluation; }
			bool doLogging_494332C781CC48A5A2FC25576CE15343 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_494332C781CC48A5A2FC25576CE15343) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "z" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  z }); }
 aRollY = 0.0;double aRoll = 0.0;double R = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true;
			result = (( aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) 
			&& R_OK(shipHM, rlsdef, out R) 
			&& 
			 true));
			if (result == true) {if (doLogging_494332C781CC48A5A2FC25576CE15343) { _TrueLog(); }
			try{
 // The lever arm is z − R, as for aPitchX, so aRollY is zero at the rotation-centre height.
 aRollY = aRoll * (z - R);}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_494332C781CC48A5A2FC25576CE15343) { _FalseLog(); }
			result = false;	}
			if (doLogging_494332C781CC48A5A2FC25576CE15343) { rts.ExitPredicate( new string[] {    "aRollY" }, new object[] {    aRollY }); }
			return result;	}
		/// <summary>
		/// Needs only aRoll_OK; y enters the formula directly.
		/// </summary>
		public bool aRollZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double y, out double aRollZ){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_3E22DA8957B14A2A85E313BD2FF8D6F8 = rts.ExhaustiveEvaluation; }
			bool doLogging_3E22DA8957B14A2A85E313BD2FF8D6F8 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_3E22DA8957B14A2A85E313BD2FF8D6F8) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "y" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  y }); }
 aRollZ = 0.0;double aRoll = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true;
			result = (( aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) 
			&& 
			 true));
			if (result == true) {if (doLogging_3E22DA8957B14A2A85E313BD2FF8D6F8) { _TrueLog(); }
			try{
 // Linear in y. A point on y = 0 gets no roll contribution, and points on opposite sides get
 // opposite signs.
 aRollZ = aRoll * y;}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_3E22DA8957B14A2A85E313BD2FF8D6F8) { _FalseLog(); }
			result = false;	}
			if (doLogging_3E22DA8957B14A2A85E313BD2FF8D6F8) { rts.ExitPredicate( new string[] {    "aRollZ" }, new object[] {    aRollZ }); }
			return result;	}
		/// <summary>
		/// Needs only aPitch_OK; x and the ship length L enter the formula directly.
		/// </summary>
		public bool aPitchZ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, out double aPitchZ){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_BCBBF81A01A5440E86ECC6F4C5CC343D = rts.ExhaustiveEvaluation; }
			bool doLogging_BCBBF81A01A5440E86ECC6F4C5CC343D = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_BCBBF81A01A5440E86ECC6F4C5CC343D) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "x" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  x }); }
 aPitchZ = 0.0;double aPitch = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true;
			result = (( aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) 
			&& 
			 true));
			if (result == true) {if (doLogging_BCBBF81A01A5440E86ECC6F4C5CC343D) { _TrueLog(); }
			try{
 // Zero where 1.08·x = 0.45·L. For L = 216 that is x = 90. Reading shipHM.MainDimensions.L inside
 // the try means a failing read is logged rather than thrown.
 aPitchZ = aPitch * (1.08 * x - 0.45 * shipHM.MainDimensions.L);}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_BCBBF81A01A5440E86ECC6F4C5CC343D) { _FalseLog(); }
			result = false;	}
			if (doLogging_BCBBF81A01A5440E86ECC6F4C5CC343D) { rts.ExitPredicate( new string[] {    "aPitchZ" }, new object[] {    aPitchZ }); }
			return result;	}
		/// <summary>
		/// Succeeds exactly when the ship data reports no bilge keel. It has no computed output, so
		/// ExitPredicate is called with empty arrays.
		/// </summary>
		bool IsNotShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_BFB489A9EF2041BAA956F7D2A9FA028A = rts.ExhaustiveEvaluation; }
			bool doLogging_BFB489A9EF2041BAA956F7D2A9FA028A = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_BFB489A9EF2041BAA956F7D2A9FA028A) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM" }, new object[]{    shipHM }); }HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true;
			// The predicate itself is the whole rule; no try block follows because there is
			// nothing to compute on success.
			result = (( !shipHM.GeneralShipData.BilgeKeel ));
			if (result == true) {if (doLogging_BFB489A9EF2041BAA956F7D2A9FA028A) { _TrueLog(); }} else if (result == false)	{   if (doLogging_BFB489A9EF2041BAA956F7D2A9FA028A) { _FalseLog(); }
			result = false;	}
			if (doLogging_BFB489A9EF2041BAA956F7D2A9FA028A) { rts.ExitPredicate( new string[] {  }, new object[] {  }); }
			return result;	}
		/// <summary>
		/// Requires a positive draught T; a zero or negative T fails the rule, and Ts stays 0.
		/// </summary>
		bool Ts_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Ts){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3 = rts.ExhaustiveEvaluation; }
			bool doLogging_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM" }, new object[]{    shipHM }); }
 Ts = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true;
			// This check is what makes the later division Tlc/Ts in fT_OK safe from a zero
			// divisor.
			result = (( shipHM.MainDimensions.T > 0 ));
			if (result == true) {if (doLogging_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3) { _TrueLog(); }
			try{
 Ts = shipHM.MainDimensions.T;}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3) { _FalseLog(); }
			result = false;	}
			if (doLogging_FD0F8DC3F96B4BE2A1D31E4B23CE0FC3) { rts.ExitPredicate( new string[] {    "Ts" }, new object[] {    Ts }); }
			return result;	}
		/// <summary>
		/// Requires a positive GM from the load scenario. aYenv_OK relies on this, because GM is a
		/// divisor there.
		/// </summary>
		public bool GM_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double GM){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_48F850B39C424C90B816E3F0EA341D0F = rts.ExhaustiveEvaluation; }
			bool doLogging_48F850B39C424C90B816E3F0EA341D0F = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_48F850B39C424C90B816E3F0EA341D0F) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "rlsdef" }, new object[]{    rlsdef }); }
 GM = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;
			// A zero or negative GM makes the rule fail, and GM stays 0.
			result = (( rlsdef.GM > 0 ));
			if (result == true) {if (doLogging_48F850B39C424C90B816E3F0EA341D0F) { _TrueLog(); }
			try{
 GM = rlsdef.GM;}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_48F850B39C424C90B816E3F0EA341D0F) { _FalseLog(); }
			result = false;	}
			if (doLogging_48F850B39C424C90B816E3F0EA341D0F) { rts.ExitPredicate( new string[] {    "GM" }, new object[] {    GM }); }
			return result;	}
		/// <summary>
		/// Needs Ts_OK first, so Ts is positive by the time it is used as a divisor.
		/// </summary>
		public bool fT_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fT){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_03FC20A676934A76A614391BFA7FBFE1 = rts.ExhaustiveEvaluation; }
			bool doLogging_03FC20A676934A76A614391BFA7FBFE1 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_03FC20A676934A76A614391BFA7FBFE1) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "rlsdef" }, new object[]{    shipHM,  rlsdef }); }
 fT = 0.0;double Tlc = 0.0;double Ts = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;
			result = (( Ts_OK(shipHM, out Ts) 
			&& Tlc_OK(rlsdef, out Tlc) 
			&& 
			 true));
			if (result == true) {if (doLogging_03FC20A676934A76A614391BFA7FBFE1) { _TrueLog(); }
			try{
 // Clamps Tlc/Ts into [0.5, 1]. With Ts = 10: Tlc = 6 gives 0.6, Tlc = 4 gives 0.5, and Tlc = 12
 // gives 1.
 fT = Math.Max(Tlc/Ts, 0.5);fT = Math.Min(fT, 1 ); }catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_03FC20A676934A76A614391BFA7FBFE1) { _FalseLog(); }
			result = false;	}
			if (doLogging_03FC20A676934A76A614391BFA7FBFE1) { rts.ExitPredicate( new string[] {    "fT" }, new object[] {    fT }); }
			return result;	}
		/// <summary>
		/// All five prerequisites are evaluated before the branch is chosen. A failing prerequisite
		/// therefore fails the rule even when a user value or a directly calculated value would
		/// have been used.
		/// </summary>
		public bool aRoll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double aRoll){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_2F5083486F114180B3A59C11E65C0131 = rts.ExhaustiveEvaluation; }
			bool doLogging_2F5083486F114180B3A59C11E65C0131 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_2F5083486F114180B3A59C11E65C0131) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment }); }
 aRoll = 0.0;double iFa = 0.0;double iF = 0.0;double TR = 0.0;double pi = 0.0;double Tr = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;
			// fp_OK is called twice with different fpEnum selectors: RollAM yields the factor iFa,
			// and fRollPeriod yields iF, which divides the roll amplitude.
			result = (( fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.RollAM, out iFa) 
			&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.fRollPeriod, out iF) 
			&& RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out TR) 
			&& pi_OK(HSRCommon, out pi) 
			&& Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) 
			&& 
			 true));
			if (result == true) {if (doLogging_2F5083486F114180B3A59C11E65C0131) { _TrueLog(); }
			try{
 // The first source is a user-entered roll acceleration on the current loading condition; values
 // at or below −1000 fall through to the next sources.
 if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration > -1000)){
// The user value is multiplied by iFa only for ships flagged IsOBBEBEX_Offshore and only in load
// scenarios 3 and 16; otherwise it is used as given.
aRoll = shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration;if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
{if ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16))
{aRoll = aRoll * iFa;}}
} else if ((shipHM.DirectCalculatedLoads.HasData) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DetailedAlternativeAssessment)){
// Directly calculated loads are used only when data is present and the assessment is
// DetailedAlternativeAssessment; the dynamic load case number selects the entry.
aRoll = shipHM.DirectCalculatedLoads.aRoll((int)rlsdef.dynLoadCaseNo);}
 else{
// TR is divided by iF, converted from degrees by pi/180, and multiplied by iFa and (2π/Tr)². For
// example, TR = 20, iF = 1, iFa = 1 and Tr = 12 give about 0.349 × 0.274 ≈ 0.096.
TR = 1 / iF * TR;aRoll = iFa * TR * pi / 180 * Math.Pow(2 * pi / Tr, 2 ); }}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_2F5083486F114180B3A59C11E65C0131) { _FalseLog(); }
			result = false;	}
			if (doLogging_2F5083486F114180B3A59C11E65C0131) { rts.ExitPredicate( new string[] {    "aRoll" }, new object[] {    aRoll }); }
			return result;	}
		/// <summary>
		/// Follows the same three-source order as aRoll_OK: user value, then directly calculated
		/// loads, then a formula split by ship length.
		/// </summary>
		public bool aPitch_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double aPitch){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_B6DDA0E7FFC147D6A51D33114FCCD779 = rts.ExhaustiveEvaluation; }
			bool doLogging_B6DDA0E7FFC147D6A51D33114FCCD779 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_B6DDA0E7FFC147D6A51D33114FCCD779) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment }); }
 // dummy receives the fResiduePeriod result, which is used only as a gate in the chain. The pi_OK
 // result is stored in TP, so TP below is π, not a period.
 aPitch = 0.0;double iFa = 0.0;double iF = 0.0;double TP = 0.0;double g = 0.0;double Tp = 0.0;double Tmax = 0.0;double dummy = 0.0;double L = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = true;
			 // L is read before the chain and outside it. If the read throws, the exception is
			 // logged and L stays 0 for the length branches.
			 try{ L = shipHM.MainDimensions.L;}catch(Exception __ex__) { _PreActionExceptionLog(__ex__); }result = (( fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.SurgeSwayHeavePitchAM, out iFa) 
			&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.fResiduePeriod, out dummy) 
			&& g_OK(HSRCommon, out g) 
			&& PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, true, out iF) 
			&& Tp_OK(shipHM, HSRCommon, rlsdef, out Tp) 
			&& pi_OK(HSRCommon, out TP) 
			&& 
			 true));
			if (result == true) {if (doLogging_B6DDA0E7FFC147D6A51D33114FCCD779) { _TrueLog(); }
			try{
 if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration > -1000)){
aPitch = shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration;if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
{if ((rlsdef.loadScenario == 3) || (rlsdef.loadScenario == 16))
{aPitch = aPitch * iFa;}}
} else if ((shipHM.DirectCalculatedLoads.HasData) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DetailedAlternativeAssessment)){
aPitch = shipHM.DirectCalculatedLoads.aPitch((int)rlsdef.dynLoadCaseNo);} else if (L< 100 ){
// For L < 100, Tmax is 0, so the factor 1 + 0.05·Tmax is 1. The factor 0.72 + 2·L/700 rises with
// length.
Tmax = 0;aPitch = 0.8 * ( 1 + 0.05 * Tmax ) * iFa * ( .72 + 2 * L /700 ) * ( 1.75 - 22 / Math.Sqrt( g * L ) ) * iF * TP/180 * Math.Pow(2*TP/Tp,2);}
else if (L< 150 ){
// For 100 ≤ L < 150, Tmax comes from InterpolateValue_OK over the range 100–150 paired with 0–5.
// At L = 150, both 0.4 + L/250 and 1 + 0.05·Tmax·(3 − L/50) equal 1, which matches the next
// branch.
InterpolateValue_OK(100,150, 0,5, L, out Tmax);aPitch = (.4 + L/250 ) * ( 1 + 0.05 * Tmax  * ( 3 - L /50 ) ) * iFa * ( 1.75 - 22 / Math.Sqrt( g * L ) ) * iF * TP/180 * Math.Pow(2*TP/Tp,2);}
else{
// For L ≥ 150, the length-dependent factors drop out and only iFa, the √(g·L) term, iF and the
// period term remain.
Tmax = 5;aPitch = iFa * ( 1.75 - 22 / Math.Sqrt( g * L ) ) * iF * TP/180 * Math.Pow(2*TP/Tp,2);}
}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_B6DDA0E7FFC147D6A51D33114FCCD779) { _FalseLog(); }
			result = false;	}
			if (doLogging_B6DDA0E7FFC147D6A51D33114FCCD779) { rts.ExitPredicate( new string[] {    "aPitch" }, new object[] {    aPitch }); }
			return result;	}
		/// <summary>
		/// T_LC is passed straight to f_L_OK; the scantling draught T_SC comes from T_SC_OK and
		/// divides z in the formula.
		/// </summary>
		public bool aXenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double T_LC, out double aXenv){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_1BD13EC0F56A4F2588FE367DCCA5C4B5 = rts.ExhaustiveEvaluation; }
			bool doLogging_1BD13EC0F56A4F2588FE367DCCA5C4B5 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_1BD13EC0F56A4F2588FE367DCCA5C4B5) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "z",  "T_LC" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  z,  T_LC }); }
 aXenv = 0.0;double aSurge = 0.0;double g = 0.0;double PhiaV = 0.0;double PhiaVrad = 0.0;double aPitchX = 0.0;double absoluteValue = 0.0;double PhiaX = 0.0;double L2 = 0.0;double T_SC = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = true;
			// PitchAmplitude_OK is called here with false, while aPitch_OK passes true. The
			// amplitude is converted to radians before its sine is taken.
			result = (( aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurge) 
			&& g_OK(HSRCommon, out g) 
			&& PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out PhiaV) 
			&& aPitchX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aPitchX) 
			&& DegreesToRadians_OK(HSRCommon, PhiaV, out PhiaVrad) 
			&& f_L_OK(shipHM, z, T_LC, out absoluteValue) 
			&& L2_OK(shipHM, out L2) 
			&& T_SC_OK(shipHM, out T_SC) 
			&& 
			 true));
			if (result == true) {if (doLogging_1BD13EC0F56A4F2588FE367DCCA5C4B5) { _TrueLog(); }
			try{
 // PhiaX combines surge with the gravity component of the pitch angle plus aPitchX, weighted by
 // L2/325. It is then scaled by 0.7, the f_L_OK result and 0.65 + 2z/(7·T_SC); for z = 3.5·T_SC
 // that factor is 1.65.
 PhiaX = Math.Sqrt( Math.Pow( aSurge, 2) + L2/325 * Math.Pow( g* Math.Sin(PhiaVrad) + aPitchX, 2) );aXenv = 0.7 * absoluteValue * ( .65 + 2 * z / ( 7 * T_SC ) ) * PhiaX;}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_1BD13EC0F56A4F2588FE367DCCA5C4B5) { _FalseLog(); }
			result = false;	}
			if (doLogging_1BD13EC0F56A4F2588FE367DCCA5C4B5) { rts.ExitPredicate( new string[] {    "aXenv" }, new object[] {    aXenv }); }
			return result;	}
		/// <summary>
		/// B and L are read before the chain. If that read throws, both stay 0, and the exponential
		/// factor in the formula becomes 0.
		/// </summary>
		public bool aYenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, out double aYenv){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_9FF8334F943147BC959E3F26FDB0A595 = rts.ExhaustiveEvaluation; }
			bool doLogging_9FF8334F943147BC959E3F26FDB0A595 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_9FF8334F943147BC959E3F26FDB0A595) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "z" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  z }); }
 aYenv = 0.0;double aSway = 0.0;double g = 0.0;double TR = 0.0;double aRollY = 0.0;double hr = 0.0;double B = 0.0;double L = 0.0;double GM = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = true;
			 try{ B = shipHM.MainDimensions.B;L = shipHM.MainDimensions.L;}catch(Exception __ex__) { _PreActionExceptionLog(__ex__); }result = (( aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway) 
			&& g_OK(HSRCommon, out g) 
			&& RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out TR) 
			&& aRollY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out aRollY) 
			&& DegreesToRadians_OK(HSRCommon, TR, out hr) 
			&& GM_OK(rlsdef, out GM) 
			&& 
			 true));
			if (result == true) {if (doLogging_9FF8334F943147BC959E3F26FDB0A595) { _TrueLog(); }
			try{
 // The factor 1 − e^(−B·L/(215·GM)) lies between 0 and 1 and shrinks as GM grows. With B = 32, L =
 // 215 and GM = 32 the exponent is −1 and the factor is about 0.632. GM_OK guarantees a non-zero
 // divisor.
 aYenv = ( 1 - ( Math.Pow( Math.E, ( -B*L/(215*GM) )) ) )* Math.Sqrt( Math.Pow( aSway, 2 ) + Math.Pow( g * Math.Sin(hr) + aRollY, 2 ));}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_9FF8334F943147BC959E3F26FDB0A595) { _FalseLog(); }
			result = false;	}
			if (doLogging_9FF8334F943147BC959E3F26FDB0A595) { rts.ExitPredicate( new string[] {    "aYenv" }, new object[] {    aYenv }); }
			return result;	}
		/// <summary>
		/// Combines heave with the pitch and roll components at (x, y); each component repeats its
		/// own prerequisite checks.
		/// </summary>
		public bool aZenv_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x, double y, out double aZenv){ bool result = false;if (rts != null) { bool exhaustiveEvaluation_CAE3B9787B4E4CEBB1874E5B9FEA26D7 = rts.ExhaustiveEvaluation; }
			bool doLogging_CAE3B9787B4E4CEBB1874E5B9FEA26D7 = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			if (doLogging_CAE3B9787B4E4CEBB1874E5B9FEA26D7) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{    "shipHM",  "HSRCommon",  "rlsdef",  "HSRDesignLoads",  "assessment",  "x",  "y" }, new object[]{    shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment,  x,  y }); }
 aZenv = 0.0;double aAV = 0.0;double aPitchZ = 0.0;double aRollZ = 0.0;double L = 0.0;HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = true;
			 // As in aPitch_OK, a failed read of L is logged and leaves L at 0.
			 try{ L = shipHM.MainDimensions.L;}catch(Exception __ex__) { _PreActionExceptionLog(__ex__); }result = (( aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aAV) 
			&& aPitchZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, out aPitchZ) 
			&& aRollZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out aRollZ) 
			&& 
			 true));
			if (result == true) {if (doLogging_CAE3B9787B4E4CEBB1874E5B9FEA26D7) { _TrueLog(); }
			try{
 // Root-sum-square of the three terms. The pitch weight 0.95 + e^(−L/15) is about 0.95 for L = 150
 // and approaches 1.95 as L approaches 0; the roll term is weighted by 1.2.
 aZenv = Math.Sqrt( Math.Pow( (aAV), 2 ) + Math.Pow( ( ( .95 + Math.Pow( Math.E, ( -L/15 )) ) * aPitchZ ), 2 ) + Math.Pow( ( 1.2 * aRollZ ), 2 ));}catch(Exception __ex__) { _TrueActionExceptionLog(__ex__); }} else if (result == false)	{   if (doLogging_CAE3B9787B4E4CEBB1874E5B9FEA26D7) { _FalseLog(); }
			result = false;	}
			if (doLogging_CAE3B9787B4E4CEBB1874E5B9FEA26D7) { rts.ExitPredicate( new string[] {    "aZenv" }, new object[] {    aZenv }); }
			return result;	}
		/// <summary>
		/// Unlike the single-formula rules above, this one picks between three sub-steps in order.
		/// Sub1 writes fps directly, so if all three fail, fps keeps whatever Sub1 wrote and the
		/// method returns false.
		/// </summary>
		public bool fps_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps){ bool result = false;bool exhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;bool doLogging = (rts != null)&&(rts.ServiceLevel == RULES_API.RuntimeServiceLevel.DebugTraceVerbose);
			result = fps_OK_Sub1(shipHM, rlsdef, out fps) ;
			// The sub-step is called before `&& !result` so it always runs; with the operands
			// swapped it would be skipped once an earlier sub-step had succeeded. In exhaustive
			// mode every sub-step runs, but fps keeps the value from the first sub-step that
			// returned true.
			if ((result == false) || exhaustiveEvaluation) {if (fps_OK_Sub2(shipHM, rlsdef, out var fps2) && !result) { fps = fps2; result = true; }}
			if ((result == false) || exhaustiveEvaluation) {if (fps_OK_Sub3(shipHM, rlsdef, out var fps3) && !result) { fps = fps3; result = true; }}
			// The result is true if any sub-step succeeded. No tracing or _Executed flag is
			// handled at this level.
			return result;}
    }
}
