using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Linq;
using System.Reflection;

namespace Scripting;
public partial class AllRuleBases
{

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool kr_OK(RLOAD_SCENARIO rlsdef, out double kr)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"rlsdef"}, 

                new [] {rlsdef}); 

            kr = 0d; 
HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true; 

            // Gates on a positive roll radius of gyration; a zero or negative value fails, and kr
            // stays at 0.
            _executionDecision = rlsdef.r_rollGyr > 0d;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                // Any exception is logged and swallowed, so the method still returns true with kr
                // left at 0.
                try

{

            kr = rlsdef.r_rollGyr;

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"kr"}, 

                new object[] {kr}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsFullLoadCondition_OK(RLOAD_SCENARIO rlsdef)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"rlsdef"}, 

                new [] {rlsdef}); 
HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true; 

            // ballastCond 0 marks a full load condition, and any other value fails this check.
            _executionDecision = rlsdef.ballastCond == 0;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new string[0], 

                new object[0]); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsNormalBallastCondition_OK(RLOAD_SCENARIO rlsdef)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"rlsdef"}, 

                new [] {rlsdef}); 
HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true; 

            // ballastCond 1 marks normal ballast.
            _executionDecision = rlsdef.ballastCond == 1;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new string[0], 

                new object[0]); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        private bool IsHeavyBallastCondition_OK(RLOAD_SCENARIO rlsdef)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"rlsdef"}, 

                new [] {rlsdef}); 
HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true; 

            // ballastCond 2 marks heavy ballast.
            _executionDecision = rlsdef.ballastCond == 2;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new string[0], 

                new object[0]); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool Tr_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            // Sub1 is tried first and Sub2 only when Sub1 fails, unless evaluation is exhaustive.
            // In that case Sub2 also runs, Tr keeps the value from Sub1 when Sub1 succeeded, and
            // the result is true if either succeeded.
            _executionDecision = Tr_OK_Sub1(shipHM, HSRCommon, rlsdef, 

                HSRDesignLoads, out Tr);

            // Under exhaustive evaluation the value from Sub1 is kept when Sub1 succeeded, so
            // the order of these two calls decides which Tr is returned.
            if (!_executionDecision || IsExhaustiveEvaluation)
            {
              var _sub2Decision = Tr_OK_Sub2(shipHM, HSRCommon, 

                rlsdef, HSRDesignLoads, out double _sub2Tr);

              if (!_executionDecision)
                Tr = _sub2Tr;

              _executionDecision = _sub2Decision || _executionDecision;
            }

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool RollAmplitude_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double RollAmplitude)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment}); 

            RollAmplitude = 0d; 

            double fp = 0;double B = 0;double fBK = 0;double pi = 0;double Tr = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true;

            // Every factor must be available. The && chain stops at the first failure, and then
            // RollAmplitude stays at 0.
            _executionDecision = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.RollAmplitude, out fp) && pi_OK(HSRCommon, out pi) && B_OK(shipHM, out B) && fBK_OK(shipHM, out fBK) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                // An exception here is logged and swallowed. The method still returns true with
                // RollAmplitude possibly at 0.
                try

{

// A user roll angle above -1000 replaces the formula; -1000 or below means no user value, and so
// does having no current loading condition.
if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserRollAngle > -1000)
            {
                RollAmplitude = shipHM.Loads.CurrentLoadingCondition.UserRollAngle;
                // For offshore rules in load scenarios 3 and 16 only, the user angle is scaled by
                // fp. In every other case it is used as entered.
                if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))
                {
                    RollAmplitude = RollAmplitude * fp;
                }
            }
            else
            {
                // Roll amplitude in degrees. For example, Tr = 12 s, fp = 1, fBK = 1, B = 32 m and
                // pi = 3.1416 give 9000 * 0.98 / 91.8 / 3.1416, about 30.6 degrees. Bilge keels
                // reduce the result through fBK.
                RollAmplitude = 9000 * (1.4 - 0.035 * Tr) * fp * fBK /*Factor for bilge keels*/ / (1.15 * B + 55) / pi;
            }
}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"RollAmplitude"}, 

                new object[] {RollAmplitude}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aX_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aX)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z}); 

            aX = 0d; 

            double CXG = 0;double CXS = 0;double CXP = 0;double g = 0;double aSurge = 0;double aPitch = 0;double R = 0;double fBeta = 0;double PitchAmplitude = 0;double Pitch = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true;

            // All ten inputs must succeed, in this order. Any failure leaves aX at 0 and skips the
            // inputs after it.
            _executionDecision = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS) && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP) && g_OK(HSRCommon, out g) && aSurge_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSurge) && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out PitchAmplitude) && DegreesToRadians_OK(HSRCommon, PitchAmplitude, out Pitch);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// Longitudinal acceleration combines the gravity component from pitch, surge, and pitch about the
// rotation centre at height R. The gravity term is negative, and fBeta scales the whole sum. Pitch
// is in radians after the conversion in the gate.
aX = fBeta * ((-CXG * g) * Math.Sin(Pitch) + CXS * aSurge + CXP * aPitch * (z - R));

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aX"}, 

                new object[] {aX}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
        public bool aY_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aY)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z}); 

            aY = 0d; 

            double CYG = 0;double CYS = 0;double CYR = 0;double g = 0;double aSway = 0;double aRoll = 0;double R = 0;double fBeta = 0;double RollAmplitude = 0;double Roll = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true;

            // Any failed input leaves aY at 0. The roll amplitude is converted to radians before
            // it is used in the sine.
            _executionDecision = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) && g_OK(HSRCommon, out g) && aSway_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aSway) && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude) && DegreesToRadians_OK(HSRCommon, RollAmplitude, out Roll);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// In transverse acceleration the roll term is subtracted, so points above R reduce aY while points
// below R increase it. Roll is in radians.
aY = fBeta * (CYG * g * Math.Sin(Roll) + CYS * aSway - CYR * aRoll * (z - R));

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aY"}, 

                new object[] {aY}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aZ_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x, double y, out double aZ)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","x","y"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y}); 

            aZ = 0d; 

            double CZH = 0;double CZR = 0;double CZP = 0;double aHeave = 0;double aRoll = 0;double aPitch = 0;double fBeta = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true;

            // Any failed input leaves aZ at 0. Unlike aX and aY, no gravity or rotation centre
            // term is needed.
            _executionDecision = CZH_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZH) && CZR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZR) && CZP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP) && aHeave_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aHeave) && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The pitch lever is measured from 0.45 L, so a point at x = 0.45 L gets no pitch contribution.
// The roll contribution grows linearly with y.
aZ = fBeta * (CZH * aHeave + CZR * aRoll * y - CZP * aPitch * (x - 0.45 * shipHM.MainDimensions.L));

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aZ"}, 

                new object[] {aZ}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool R_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double R)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","rlsdef"}, 

                new object[] {shipHM, rlsdef}); 

            R = 0d; 

            double D = 0;double Tlc = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true;

            // Both the depth and the loading-condition draught must be available before R is
            // computed.
            _executionDecision = D_OK(shipHM, out D) && Tlc_OK(rlsdef, out Tlc);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The rotation centre height is capped at half the depth. For example, D = 20 m and Tlc = 12 m
// give min(5 + 6, 10) = 10 m; with Tlc = 8 m the result is 9 m.
R = Math.Min(D / 4 + Tlc / 2, D / 2);

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"R"}, 

                new object[] {R}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitchX_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aPitchX)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z}); 

            aPitchX = 0d; 

            double aPitch = 0;double R = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true;

            _executionDecision = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && R_OK(shipHM, rlsdef, out R);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The lever is measured from the rotation centre R, so the value changes sign across that height.
aPitchX = aPitch * (z - R);

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aPitchX"}, 

                new object[] {aPitchX}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRollY_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aRollY)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","z"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z}); 

            aRollY = 0d; 

            double aRoll = 0;double R = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true;

            _executionDecision = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) && R_OK(shipHM, rlsdef, out R);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The value is zero at the rotation centre height R and changes sign across it.
aRollY = aRoll * (z - R);

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aRollY"}, 

                new object[] {aRollY}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRollZ_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double y, out double aRollZ)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","y"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y}); 

            aRollZ = 0d; 

            double aRoll = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true;

            _executionDecision = aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The value is zero on the centreline y = 0 and is antisymmetric between the two sides.
aRollZ = aRoll * y;

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aRollZ"}, 

                new object[] {aRollZ}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitchZ_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x, out double aPitchZ)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","x"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x}); 

            aPitchZ = 0d; 

            double aPitch = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true;

            _executionDecision = aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// Unlike aZ, the longitudinal position is scaled by 1.08 here. For example, L = 200 m and x = 150
// m give aPitch * (162 - 90) = 72 * aPitch.
aPitchZ = aPitch * (1.08 * x - 0.45 * shipHM.MainDimensions.L);

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aPitchZ"}, 

                new object[] {aPitchZ}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        private bool IsNotShipWithBilgeKeel_OK(Ship shipHM)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM"}, 

                new [] {shipHM}); 
HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true; 

            // True only when the ship has no bilge keel.
            _executionDecision = !shipHM.GeneralShipData.BilgeKeel;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new string[0], 

                new object[0]); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        private bool Ts_OK(Ship shipHM, out double Ts)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM"}, 

                new [] {shipHM}); 

            Ts = 0d; 
HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true;

            // The scantling draught must be positive; fT divides by it.
            _executionDecision = shipHM.MainDimensions.T > 0;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

Ts = shipHM.MainDimensions.T;

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"Ts"}, 

                new object[] {Ts}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool GM_OK(RLOAD_SCENARIO rlsdef, out double GM)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"rlsdef"}, 

                new [] {rlsdef}); 

            GM = 0d; 
HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;

            // Metacentric height must be positive, otherwise the check fails and GM stays at 0.
            _executionDecision = rlsdef.GM > 0d;

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

GM = rlsdef.GM;

}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"GM"}, 

                new object[] {GM}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool fT_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fT)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","rlsdef"}, 

                new object[] {shipHM, rlsdef}); 

            fT = 0d; 

            double Tlc = 0;double Ts = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;

            _executionDecision = Ts_OK(shipHM, out Ts) && Tlc_OK(rlsdef, out Tlc);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                try

{

// The draught ratio is clamped to the range 0.5 to 1. For example, Tlc = 6 m with Ts = 15 m gives
// 0.4, which is raised to 0.5. A draught above scantling gives 1. Ts is known to be positive from
// Ts_OK, so no division by zero can occur here.
fT = Math.Max(Tlc / Ts, 0.5);
fT = Math.Min(fT, 1);
}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"fT"}, 

                new object[] {fT}); 

            return _executionDecision;

        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aRoll_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aRoll)

        {

            bool _executionDecision = false;

            var IsExhaustiveEvaluation = this.rts != null 

        && this.rts.ExhaustiveEvaluation; 

            var IsExplanationMode = this.rts != null 

        && this.rts.ServiceLevel == 

                    RuntimeServiceLevel.Explanation; 

            if (IsExplanationMode) 

              rts!.EnterPredicate(MethodBase.GetCurrentMethod(), 

                new [] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, 

                new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment}); 

            aRoll = 0d; 

            double KQ = 0;double FQx = 0;double RollAmplitude = 0;double pi = 0;double Tr = 0;
HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;

            // fp is evaluated twice with different kinds, once as the acceleration factor KQ and
            // once as the roll amplitude factor FQx that is divided out later.
            _executionDecision = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.RollAcceleration, out KQ) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.RollAmplitude, out FQx) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmplitude) && pi_OK(HSRCommon, out pi) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr);

            if (_executionDecision)

              {

                if (IsExplanationMode) 

                   _TrueLog(); 

                // An exception is logged without changing the return value, so callers can get
                // true with aRoll at 0.
                try

{

// A user roll acceleration above -1000 takes precedence over direct calculated loads and over the
// formula; -1000 or below means no user value was given.
if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration > -1000)
            {
                aRoll = shipHM.Loads.CurrentLoadingCondition.UserRollAcceleration;
                // For offshore rules in load scenarios 3 and 16 only, the user value is still
                // scaled by the acceleration factor. Other scenarios use it unchanged.
                if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16))
                {
                    aRoll = aRoll * KQ;
                }
            }
            else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.Hull_Girder)
            {
                aRoll = shipHM.DirectCalculatedLoads.aRoll((int)rlsdef.dynLoadCaseNo);
            }
            else
            {
                // Divides out the roll-amplitude factor so the roll angle used here is the one
                // before fp was applied; KQ then applies the acceleration factor instead. With fp
                // = 0.8 and a roll amplitude of 20 degrees this step gives 25 degrees before KQ is
                // applied. FQx must be nonzero or the result is infinite.
                RollAmplitude = (1 / FQx) * RollAmplitude;
                // Converts degrees to radians with pi / 180 and multiplies by the squared angular
                // frequency 2 pi / Tr. For example, 25 degrees with Tr = 12 s and KQ = 1 gives
                // about 0.436 * 0.274, roughly 0.12 rad/s².
                aRoll = KQ * RollAmplitude * pi / 180 * Math.Pow(2 * pi / Tr, 2);
            }
}

catch (Exception e)

{

  _TrueActionExceptionLog(e);

}

              }

            else if (!_executionDecision)

            {

                if (IsExplanationMode) 

                   _FalseLog();

                _executionDecision = false;

            }

            if (IsExplanationMode) 

              rts!.ExitPredicate(new [] {"aRoll"}, 

                new object[] {aRoll}); 

            return _executionDecision;

        }
#endif

}
