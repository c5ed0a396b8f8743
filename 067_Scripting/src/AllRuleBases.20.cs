using System;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Reflection;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Locations;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime.Eventing;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.ExternalPressures;
using GALDALOR.Nauticus.Hull.HullModel.IceTypes;
using GALDALOR.Nauticus.Hull.HullModel.InternalPressures;
using GALDALOR.Nauticus.Hull.HullModel.Loads;
using GALDALOR.Nauticus.Hull.HullModel.Materials;
using GALDALOR.Nauticus.Hull.HullModel.Sections;
using GALDALOR.Nauticus.Hull.HullModel.Services;
using GALDALOR.Nauticus.Hull.HullModel.Stiffening;
namespace Scripting {
using RuleInterfaces.MELVENIX_RV5;

    public partial class AllRuleBases {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
		/// <summary>
		/// Each flag is set to true on entry to its predicate, whether or not the predicate then
		/// succeeds. Nothing in this class resets them.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;
#endif
        /// <summary>
        /// Tries the alternative rules Sub1 to Sub17 in this order and stops at the first that
        /// succeeds, unless ExhaustiveEvaluation is on, in which case every alternative runs.
        /// Alternatives evaluated after a match write into a scratch value, so fp holds the output
        /// of the first alternative that matched.
        /// </summary>
        public bool fp_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,RuleInterfaces.MELVENIX_RV5.fpEnum calc,out double fp) {
            var OR_result = false;
            // DBQ_isCallTraced is computed in the dispatchers but only the per-rule methods use it
            // for entry and exit tracing.
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            
            OR_result = fp_OK_Sub1(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp);
            double fpTmp;
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub2(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub2(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub3(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub3(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub4(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub4(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub5(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub5(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub6(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub6(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub7(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub7(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub8(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub8(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub9(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub9(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub10(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub10(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub11(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub11(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub12(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub12(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub13(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub13(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub14(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub14(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub15(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub15(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub16(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub16(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            if (!OR_result || DBQ_breakOnTrue) {
              OR_result = (OR_result ? fp_OK_Sub17(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fpTmp) : fp_OK_Sub17(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc,out fp)) || OR_result;
            }
            return OR_result;
        }
        public bool aSway_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double aSway) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            aSway = 0;
            double ki = 0;
            double cb = 0;
            double fp_1 = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;
            // The && chain short-circuits, so the later predicates never run once one fails. When
            // the chain fails, aSway stays 0 and the method returns false.
            OR_result = ((fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.ForeAftPeakAccelerationSway,out fp_1)) && (a0_OK(shipHM,out ki))) && (g_OK(HSRCommon,out cb));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // Source priority is user value, then direct calculation, then the rule formula.
                // Only a stored user value above -1000 counts as entered; anything at or below
                // that falls through to the next source.
                if ((((shipHM.Loads.CurrentLoadingCondition != null)) && (shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration > -1000))) {
                  aSway = shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration;
                  // Only a user-entered value is scaled by fp_1, and only under the offshore rules
                  // in load scenario 3 or 16. The formula branch already includes fp_1.
                  if ((shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))) {
                    aSway = aSway * fp_1;
                  }
                }
                else if (((shipHM.DirectCalculatedLoads.HasData) && (assessment == AssessmentType.Global))) {
                  aSway = shipHM.DirectCalculatedLoads.aSway((int)rlsdef.dynLoadCaseNo);
                }
                else {
                  // Example: with cb * L = 400, the square root is 20 and the bracket is 2.25 - 1
                  // = 1.25, so aSway = 0.375 * fp_1 * ki * cb. Floating-point division does not
                  // throw, so cb * L = 0 gives an infinity and a negative product gives NaN rather
                  // than reaching the catch.
                  aSway = 0.3 * (2.25 - 20 / Math.Sqrt(cb * shipHM.MainDimensions.L)) * fp_1 * ki * cb;
                }
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"aSway"},new object[]{aSway});
            }
            return OR_result;
        }
        public bool aSurge_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double aSurge) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            aSurge = 0;
            double ki = 0;
            double cb = 0;
            double fp_1 = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;
            OR_result = ((a0_OK(shipHM,out ki)) && (g_OK(HSRCommon,out cb))) && (fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.ForeAftPeakAccelerationSurge,out fp_1));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // Same priority as the sway rule: a user value above -1000, then direct
                // calculation for a Global assessment only, then the formula.
                if ((((shipHM.Loads.CurrentLoadingCondition != null)) && (shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration > -1000))) {
                  aSurge = shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration;
                  if ((shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))) {
                    aSurge = aSurge * fp_1;
                  }
                }
                else if (((shipHM.DirectCalculatedLoads.HasData) && (assessment == AssessmentType.Global))) {
                  aSurge = shipHM.DirectCalculatedLoads.aSurge((int)rlsdef.dynLoadCaseNo);
                }
                else {
                  // Example: with cb * L = 400, the bracket is 1.6 + 1.5 / 20 = 1.675, so aSurge =
                  // 0.335 * fp_1 * ki * cb.
                  aSurge = 0.2 * (1.6 + 1.5 / Math.Sqrt(cb * shipHM.MainDimensions.L)) * fp_1 * ki * cb;
                }
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"aSurge"},new object[]{aSurge});
            }
            return OR_result;
        }
        public bool Tp_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double Tp) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef"},new object[]{shipHM,HSRCommon,rlsdef});
            }
            Tp = 0;
            double PitchLambda = 0;
            double pi = 0;
            double cb = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;
            OR_result = ((pi_OK(HSRCommon,out pi)) && (g_OK(HSRCommon,out cb))) && (PitchLambda_OK(shipHM,rlsdef,out PitchLambda));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // A negative ratio gives NaN and a zero cb gives an infinity; neither throws, so
                // neither is logged.
                Tp = Math.Sqrt(2 * pi * PitchLambda / cb);
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"Tp"},new object[]{Tp});
            }
            return OR_result;
        }
        public bool PitchLambda_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double PitchLambda) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","rlsdef"},new object[]{shipHM,rlsdef});
            }
            PitchLambda = 0;
            double fT = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;
            OR_result = fT_OK(shipHM,rlsdef,out fT);
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // Example: L = 100 and fT = 0.5 give PitchLambda = 0.6 * 1.5 * 100 = 90.
                PitchLambda = 0.6 * (1 + fT) * shipHM.MainDimensions.L;
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"PitchLambda"},new object[]{PitchLambda});
            }
            return OR_result;
        }
        public bool PitchAmplitude_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,bool UsefpEq1,out double PitchAmplitude) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","UsefpEq1"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,UsefpEq1});
            }
            PitchAmplitude = 0;
            double L = 0;
            double fp = 0;
            double cb = 0;
            double fr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true;
            // L is read before the predicate chain and outside it. If the read throws, the
            // exception is logged and L stays 0 for the formula below.
            try {
              L = shipHM.MainDimensions.L;
            }
            catch (Exception Ex_V) {
              _PreActionExceptionLog(Ex_V);
            }
            OR_result = (fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.MidshipAcceleration,out fp)) && (g_OK(HSRCommon,out cb));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                if ((((shipHM.Loads.CurrentLoadingCondition != null)) && (shipHM.Loads.CurrentLoadingCondition.UserPitchAngle > -1000))) {
                  PitchAmplitude = shipHM.Loads.CurrentLoadingCondition.UserPitchAngle;
                  // UsefpEq1 suppresses the offshore scaling of a user-entered angle. On the
                  // formula path it instead forces fp to 1.
                  if ((UsefpEq1 == false && (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16)))) {
                    PitchAmplitude = PitchAmplitude * fp;
                  }
                }
                else {
                  if ((UsefpEq1)) {
                    fp = 1;
                  }
                  // Example with fp = 1, L = 100 and cb * L = 400: 920 * 100^-0.84 is about 19.22,
                  // the bracket is 1 + 0.1285^1.2, about 1.085, so the amplitude is about 20.86.
                  PitchAmplitude = 920 * fp * Math.Pow(L,-0.84) * (1 + Math.Pow(2.57 / Math.Sqrt(cb * L),1.2));
                  // The cap of 20 applies only to the formula path; a user-entered angle is never
                  // capped here. With service code 0, the 20.86 from the example above becomes 20.
                  if ((((int)(shipHM.ApplicableRules.ServiceCode)) == 0)) {
                    PitchAmplitude = Math.Min(20,PitchAmplitude);
                  }
                  else {
                    fr = 1;
                    // The boolean result of f_r_OK is not checked. The cap uses whatever fr that
                    // call assigns as its out value.
                    f_r_OK(false,shipHM,out fr);
                    PitchAmplitude = Math.Min(20 * fr,PitchAmplitude);
                  }
                }
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"PitchAmplitude"},new object[]{PitchAmplitude});
            }
            return OR_result;
        }
        private bool IsShipWithBilgeKeel_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM"},new object[]{shipHM});
            }
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true;
            // The result is the bilge keel flag itself, so this predicate has no outputs and no
            // failure path other than a false flag.
            OR_result = shipHM.GeneralShipData.BilgeKeel;
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new string[]{},new object[]{});
            }
            return OR_result;
        }
        /// <summary>
        /// Tries the alternatives Sub1 then Sub2. Sub2 runs only if Sub1 fails or exhaustive
        /// evaluation is on, and its output is returned only when Sub1 failed.
        /// </summary>
        public bool fBK_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,out double fBK) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            
            OR_result = fBK_OK_Sub1(shipHM,out fBK);
            if (!OR_result || DBQ_breakOnTrue) {
              if (fBK_OK_Sub2(shipHM,out var fBK2) && !OR_result) { fBK = fBK2; OR_result = true; }
            }
            return OR_result;
        }
        public bool kr_OK (RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double kr) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"rlsdef"},new object[]{rlsdef});
            }
            kr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true;
            // Only a strictly positive roll radius of gyration is accepted. Zero or a negative
            // value fails the predicate and leaves kr at 0.
            OR_result = rlsdef.r_rollGyr > 0;
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                kr = rlsdef.r_rollGyr;
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"kr"},new object[]{kr});
            }
            return OR_result;
        }
        private bool IsFullLoadCondition_OK (RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"rlsdef"},new object[]{rlsdef});
            }
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true;
            // The three condition predicates test ballastCond for 0, 1 and 2 respectively, so at
            // most one of them is true. Any other value matches none of them.
            OR_result = rlsdef.ballastCond == 0;
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new string[]{},new object[]{});
            }
            return OR_result;
        }
        private bool IsNormalBallastCondition_OK (RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"rlsdef"},new object[]{rlsdef});
            }
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true;
            OR_result = rlsdef.ballastCond == 1;
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new string[]{},new object[]{});
            }
            return OR_result;
        }
        private bool IsHeavyBallastCondition_OK (RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"rlsdef"},new object[]{rlsdef});
            }
            HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true;
            OR_result = rlsdef.ballastCond == 2;
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new string[]{},new object[]{});
            }
            return OR_result;
        }
        /// <summary>
        /// Tries Tr_OK_Sub1 then Tr_OK_Sub2, with the same first-success or exhaustive rule as
        /// fp_OK; the first alternative that succeeds supplies the output.
        /// </summary>
        public bool Tr_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,out double Tr) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            
            OR_result = Tr_OK_Sub1(shipHM,HSRCommon,rlsdef,HSRDesignLoads,out Tr);
            if (!OR_result || DBQ_breakOnTrue) {
              if (Tr_OK_Sub2(shipHM,HSRCommon,rlsdef,HSRDesignLoads,out var Tr2) && !OR_result) { Tr = Tr2; OR_result = true; }
            }
            return OR_result;
        }
        public bool RollAmplitude_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double RollAmplitude) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            RollAmplitude = 0;
            double fp = 0;
            double fBK = 0;
            double B = 0;
            double pi = 0;
            double Tr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true;
            // Five predicates must all succeed, in this order. fBK and Tr are evaluated even when
            // a user roll angle will override the formula.
            OR_result = ((((fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.MidshipMotion,out fp)) && (pi_OK(HSRCommon,out pi))) && (B_OK(shipHM,out B))) && (fBK_OK(shipHM,out fBK))) && (Tr_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,out Tr));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // Unlike sway and surge, roll has no direct-calculation source: it is either the
                // user value above -1000 or the formula.
                if ((((shipHM.Loads.CurrentLoadingCondition != null)) && (shipHM.Loads.CurrentLoadingCondition.UserRollAngle > -1000))) {
                  RollAmplitude = shipHM.Loads.CurrentLoadingCondition.UserRollAngle;
                  if ((shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))) {
                    RollAmplitude = RollAmplitude * fp;
                  }
                }
                else {
                  // Example: Tr = 10 and B = 20 give 9000 * 1.05 / 78, about 121.2, before the
                  // factors fp and fBK and the division by pi. At Tr = 40 the bracket is zero, and
                  // above that the amplitude turns negative. No upper cap is applied.
                  RollAmplitude = 9000 * (1.4 - 0.035 * Tr) * fp * fBK / (1.15 * B + 55) / pi;
                }
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"RollAmplitude"},new object[]{RollAmplitude});
            }
            return OR_result;
        }
        public bool aX_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,double z,out double aX) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,z});
            }
            aX = 0;
            double cxg = 0;
            double cxs = 0;
            double cxp = 0;
            double cb = 0;
            double aSurge = 0;
            double alpha = 0;
            double R = 0;
            double fBeta = 0;
            double PitchAmplitude = 0;
            double Phase = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true;
            // Ten predicates must succeed in this order. The pitch amplitude is requested with
            // UsefpEq1 false, so the user-angle scaling and the fp factor both apply. The
            // resulting angle is converted by DegreesToRadians_OK before the sine is taken.
            OR_result = (((((((((CXG_OK(shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment,out cxg)) && (CXS_OK(shipHM,rlsdef,HSRCommon,assessment,out cxs))) && (CXP_OK(shipHM,rlsdef,HSRCommon,assessment,out cxp))) && (g_OK(HSRCommon,out cb))) && (aSurge_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aSurge))) && (aPitch_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out alpha))) && (R_OK(shipHM,rlsdef,out R))) && (fBeta_OK(shipHM,rlsdef,assessment,out fBeta))) && (PitchAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,false,out PitchAmplitude))) && (DegreesToRadians_OK(HSRCommon,PitchAmplitude,out Phase));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // aSurge and alpha already carry their own user or direct-calculation overrides,
                // so only the combination is computed here. The lever arm is z - R: a point at z
                // equal to R gets no contribution from the alpha term, and the sign of that term
                // flips either side of R.
                aX = fBeta * (-cxg * cb * Math.Sin(Phase) + cxs * aSurge + cxp * alpha * (z - R));
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"aX"},new object[]{aX});
            }
            return OR_result;
        }
        public bool aY_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,double z,out double aY) {
            var OR_result = false;
            var DBQ_breakOnTrue = rts != null ? rts.ExhaustiveEvaluation : false;
            var DBQ_isCallTraced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false;
            if (DBQ_isCallTraced) {
              rts.EnterPredicate(MethodBase.GetCurrentMethod(),new []{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"},new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,z});
            }
            aY = 0;
            double cyg = 0;
            double cys = 0;
            double cyr = 0;
            double cb = 0;
            double aSway = 0;
            double alpha = 0;
            double R = 0;
            double fBeta = 0;
            double RollAmplitude = 0;
            double Phase = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true;
            // Same structure as aX, but with sway, the roll amplitude and the Y coefficients. aY
            // is produced only if all ten predicates succeed; otherwise it stays 0.
            OR_result = (((((((((CYG_OK(shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment,out cyg)) && (CYS_OK(shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment,out cys))) && (CYR_OK(shipHM,rlsdef,HSRCommon,HSRDesignLoads,assessment,out cyr))) && (g_OK(HSRCommon,out cb))) && (aSway_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aSway))) && (aRoll_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out alpha))) && (R_OK(shipHM,rlsdef,out R))) && (fBeta_OK(shipHM,rlsdef,assessment,out fBeta))) && (RollAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out RollAmplitude))) && (DegreesToRadians_OK(HSRCommon,RollAmplitude,out Phase));
            if (OR_result) {
              if (DBQ_isCallTraced) {
                _TrueLog();
              }
              try {
                // Signs differ from aX: here the sine term is added and the alpha term is
                // subtracted, so a positive alpha reduces aY for points with z above R.
                aY = fBeta * (cyg * cb * Math.Sin(Phase) + cys * aSway - cyr * alpha * (z - R));
              }
              catch (Exception Ex_V) {
                _TrueActionExceptionLog(Ex_V);
              }
            }
            else {
              if (!(OR_result)) {
                if (DBQ_isCallTraced) {
                  _FalseLog();
                }
                OR_result = false;
              }
            }
            if (DBQ_isCallTraced) {
              rts.ExitPredicate(new []{"aY"},new object[]{aY});
            }
            return OR_result;
        }
    }
}
