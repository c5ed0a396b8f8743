using System;
using System.Linq;
using System.Reflection;


using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
    public partial class AllRuleBases
    {


        /// <summary>
        /// Pitch acceleration. A user value from the current loading condition wins, then direct
        /// calculated loads for SE assessment, then the length-banded rule formula. Returns false,
        /// with aPitch = 0, if any sub-predicate fails.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aPitch_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aPitch)
        { // Ch.4 Sc.2 Sec.5 B205
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment } );
            }

            // Result of '1.ch4.sc2.sec.5:B200:@Constant aPitch' entities:
            aPitch = 0;  // Constant aPitch

            // '1.ch4.sc2.sec.5:B215:CF' declared as variable:
            double CF = 0;

            // Result of '1.ch4.sc2.sec.5:B225:f' entities:
            double f = 0;  // f

            // Result of '1.ch4.sc2.sec.5:B230:g' entities:
            double g = 0;  // g

            // Result of '1.ch4.sc2.sec.5:B240:L' entities:
            double L = 0;  // L

            // Result of '1.ch4.sc2.sec.5:B250:KG' entities:
            double KG = 0;  // KG

            // Result of '1.ch4.sc2.sec.5:B260:pi' entities:
            double pi = 0;  // pi

            // Result of '1.ch4.sc2.sec.5:B270:Tp' entities:
            double Tp = 0;  // Tp

            // Result of '1.ch4.sc2.sec.5:B280:C(phi)' entities:
            double C_phi = 0;  // C(phi)

            // '1.ch4.sc2.sec.5:B205:Predicate.Atomic.ch4.sc2.sec.5.B205.aPitch_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed=true;




            // A failed read of L is only logged, so L stays 0 and the computation goes on. With L
            // = 0 the rule formula divides by Math.Sqrt(g * L) = 0.
            try
            {
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B215.fp_OK               
            result=fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.Storage, out CF);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B280.fp_OK               
            result=result && fp_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,fpEnum.Block,  out C_phi);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B255.g_OK               
            result=result && g_OK(HSRCommon,out g);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B265.PitchAmplitude_OK               
            result=result && PitchAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment, OK:true , out f);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B270.Tp_OK               
            result=result && Tp_OK(shipHM,HSRCommon,rlsdef, out Tp);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B260.pi_OK               
            result=result && pi_OK(HSRCommon,out pi);


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Pitch acceleration' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {

                // Any user value above -1000 counts as set, so -1000 and below act as the "not
                // given" marker. Zero and negative values above that are taken as they stand.
                if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration > -1000)
                {
                     aPitch = shipHM.Loads.CurrentLoadingCondition.UserPitchAcceleration;
                     // Only for offshore rules in load scenarios 3 and 16 is the user value scaled
                     // by CF. In every other case it is used unscaled.
                     if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16)) // Offshore
                        aPitch = aPitch * CF;
                }
                else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.SE ) {
                    // The dynamic load case number is cast to int and used to pick the directly
                    // calculated pitch value.
                    aPitch = shipHM.DirectCalculatedLoads.aPitch((int)rlsdef.dynLoadCaseNo);
                }else
                {
                    // The three length bands must meet at the boundaries, and so does KG. At L <
                    // 100 KG is 0, from 100 to 150 it is interpolated from 0 to 5, and at 150 and
                    // above it is 5.
                    if (L < 100.0) {
                        KG = 0;
                        // Because KG is 0 here, the (1 + 0.05 * KG) factor is 1. Example: L = 80
                        // gives 0.8 * (0.72 + 160/700) = 0.8 * 0.9486 ≈ 0.759 as the length
                        // factor.
                        aPitch = 0.8 * (1.0 + 0.05 * KG) * CF * (0.72 + 2.0 * L / 700) * (1.75 - 22.0 / Math.Sqrt(g * L)) * f * pi / 180.0 * Math.Pow(2.0 * pi / Tp, 2);

                    }else if(L<150.0){

                        // The return value of InterpolateValue_OK is ignored, so KG relies only on
                        // the out value. Example: L = 125 gives KG = 2.5.
                        InterpolateValue_OK(100,150.0,0,5,L, out KG);

                        // At L = 100 with KG = 0 the leading factors are 0.8 * 1 = 0.8, which
                        // matches the short-ship branch at its upper edge. At L = 150 with KG = 5
                        // they are 1.0 * (1 + 0.25 * 0) = 1, which matches the long-ship branch.
                        aPitch = (0.4 + L / 250) * (1.0 + 0.05 * KG * (3.0-L/50)) * CF * (1.75-22/Math.Sqrt(g*L)) * f*pi/180.0 * Math.Pow(2.0*pi/Tp,2);
                    }else{
                        KG=5.0;
                        aPitch=CF * (1.75-22/Math.Sqrt(g*L)) * f*pi/180.0 * Math.Pow(2.0*pi/Tp,2);
                    }
                   
                }
                }catch( Exception ae ) {
                    // Any exception in the formula is only logged. aPitch keeps its last assigned
                    // value and result stays true.
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aPitch" }, new object [] { aPitch } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Envelope longitudinal acceleration at height z for the loading draught T_LC. Surge is
        /// combined with the pitch-induced components and then scaled by f_L and by a height
        /// factor.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aXenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, double T_LC, out double aXenv)
        { // Ch.4 Sc.2 Sec.5 B305
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "T_LC" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, T_LC } );
            }

            // Result of '1.ch4.sc2.sec.5:B300:@Constant aXenv' entities:
            aXenv = 0;  // Constant aXenv

            // Result of '1.ch4.sc2.sec.5:B290:&aXenv' entities:
            // aXenv (computed above)  // &aXenv

            // Result of '1.ch4.sc2.sec.5:B310:a_surge' entities:
            double a_surge = 0;  // a_surge

            // Result of '1.ch4.sc2.sec.5:B315:g' entities:
            double g = 0;  // g

            // Result of '1.ch4.sc2.sec.5:B320:phi(a-max)' entities:
            double phi_a_max = 0;  // phi(a-max)

            // Result of '1.ch4.sc2.sec.5:B325:theta(a-max)x' entities:
            double theta_a_max_x = 0;  // theta(a-max)x

            // Result of '1.ch4.sc2.sec.5:B330:&theta(a-max)xAx' entities:
            double theta_a_max_x_x = 0;  // &theta(a-max)xAx

            // Result of '1.ch4.sc2.sec.5:B335:f_L' entities:
            double f_L = 0;  // f_L

            // Result of '1.ch4.sc2.sec.5:B340:&aXBv' entities:
            double aXBv = 0;  // &aXBv

            // Result of '1.ch4.sc2.sec.5:B345:L2' entities:
            double L2 = 0;  // L2

            // Result of '1.ch4.sc2.sec.5:B350:T_SC' entities:
            double T_SC = 0;  // T_SC

            // '1.ch4.sc2.sec.5:B305:Predicate.Atomic.ch4.sc2.sec.5.B305.aXenv_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed=true;




            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B310.aSurge_OK
            result=aSurge_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out a_surge);


            // Only this sub-predicate call has no rule reference comment. It supplies the g used
            // for the gravity component of pitch.
            result=result && g_OK(HSRCommon,out g);



            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B320.PitchAmplitude_OK
            result=result && PitchAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment, OK:false , out phi_a_max);


            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B330.aPitchX_OK
            result=result && aPitchX_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,z, out theta_a_max_x_x);


            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B355.DegreesToRadians_OK
            result=result && DegreesToRadians_OK(HSRCommon,phi_a_max, out theta_a_max_x);



            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B335.f_L_OK
            result=result && f_L_OK(shipHM,z,T_LC, out f_L);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B345.L2_OK
            result=result && L2_OK(shipHM, out L2);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B350.T_SC_OK
            result=result && T_SC_OK(shipHM, out T_SC);


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Ax' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
// Surge and the pitch component are summed as squares. The pitch angle θ contributes sin(θ)·g plus
// the pitch acceleration at z, weighted by L2/325.
aXBv = Math.Sqrt( Math.Pow(a_surge,2) + L2 / 325 * Math.Pow( Math.Sin(theta_a_max_x) * g + theta_a_max_x_x,2) );
                // The height factor grows linearly with z. Example: z = 0 gives 0.65, and z =
                // 3.5·T_SC gives 0.65 + 1 = 1.65. T_SC = 0 makes this divide by zero.
                aXenv = 0.7 * f_L * (0.65 + 2.0*z/(7.0*T_SC)) * aXBv;
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aXenv" }, new object [] { aXenv } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Envelope transverse acceleration at height z. Sway is combined with the roll gravity
        /// component and the roll acceleration, and the whole is reduced by an exponential factor
        /// in B, L and GM0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aYenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, out double aYenv)
        { // Ch.4 Sc.2 Sec.5 B405
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z } );
            }

            // Result of '1.ch4.sc2.sec.5:B400:@Constant aYenv' entities:
            aYenv = 0;  // Constant aYenv

            // Result of '1.ch4.sc2.sec.5:B360:&aYenv' entities:
            // aYenv (computed above)  // &aYenv

            // Result of '1.ch4.sc2.sec.5:B410:aSway' entities:
            double aSway = 0;  // aSway

            // Result of '1.ch4.sc2.sec.5:B415:g' entities:
            double g = 0;  // g

            // Result of '1.ch4.sc2.sec.5:B420:phiR' entities:
            double phiR = 0;  // phiR

            // Result of '1.ch4.sc2.sec.5:B425:aRollY' entities:
            double aRollY = 0;  // aRollY

            // Result of '1.ch4.sc2.sec.5:B438:LG0' entities:
            double LG0 = 0;  // LG0

            // Result of '1.ch4.sc2.sec.5:B440:B' entities:
            double B = 0;  // B

            // Result of '1.ch4.sc2.sec.5:B441:L' entities:
            double L = 0;  // L

            // Result of '1.ch4.sc2.sec.5:B442:GM0' entities:
            double GM0 = 0;  // GM0

            // '1.ch4.sc2.sec.5:B405:Predicate.Atomic.ch4.sc2.sec.5.B405.aYenv_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed=true;




            // If reading B or L fails, the failure is only logged and the value stays 0. Then the
            // exponent is 0 and the reduction factor makes aYenv 0.
            try
            {
                 B = shipHM.MainDimensions.B;
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B410.aSway_OK
            result=aSway_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aSway);


            result=result && g_OK(HSRCommon,out g);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B420.RollAmplitude_OK
            result=result && RollAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment, out phiR) ;


            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B430.aRollY_OK
            result=result && aRollY_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,z,out aRollY);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B355.DegreesToRadians_OK
            result=result && DegreesToRadians_OK(HSRCommon,phiR, out LG0);


            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B442.GM_OK
            result=result && GM_OK(rlsdef, out GM0);


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Ay' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                // The factor 1 - e^(-B·L/(215·GM0)) lies between 0 and 1 for positive inputs.
                // Example: B = 32, L = 215, GM0 = 3 gives the exponent -32/3 ≈ -10.7, so the
                // factor is about 1. A small B·L/GM0 pushes it toward 0. GM0 = 0 produces a
                // division by zero inside the exponent.
                aYenv = ( 1 - Math.Pow(Math.E,  -B * L / (215.0 * GM0) ) ) * Math.Sqrt( Math.Pow(aSway,2) + Math.Pow(Math.Sin(LG0) * g + aRollY,2) );
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aYenv" }, new object [] { aYenv } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Envelope vertical acceleration at position (x, y). Heave is combined with the pitch and
        /// roll vertical components, the pitch component weighted by a length factor and the roll
        /// component by 1.2.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool aZenv_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x, double y, out double aZenv)
        { // Ch.4 Sc.2 Sec.5 B505
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "x", "y" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y } );
            }

            // Result of '1.ch4.sc2.sec.5:B500:@Constant aZenv' entities:
            aZenv = 0;  // Constant aZenv

            // Result of '1.ch4.sc2.sec.5:B446:&aZenv' entities:
            // aZenv (computed above)  // &aZenv

            // Result of '1.ch4.sc2.sec.5:B510:aHeave' entities:
            double aHeave = 0;  // aHeave

            // Result of '1.ch4.sc2.sec.5:B515:aZpitch' entities:
            double aZpitch = 0;  // aZpitch

            // Result of '1.ch4.sc2.sec.5:B525:aZroll' entities:
            double aZroll = 0;  // aZroll

            // Result of '1.ch4.sc2.sec.5:B528:L' entities:
            double L = 0;  // L

            // '1.ch4.sc2.sec.5:B505:Predicate.Atomic.ch4.sc2.sec.5.B505.aZenv_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed=true;




            try
            {
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B510.aHeave_OK
            result=aHeave_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aHeave);


            // The vertical pitch and roll components have no rule reference comments. The pitch
            // term depends on x and the roll term on y.
            result=result && aPitchZ_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,x,out aZpitch);
            result=result && aRollZ_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,y,out aZroll);


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Az' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                // The pitch weight is 0.95 + e^(-L/15). It is about 0.95 for any real ship length,
                // for example L = 100 gives e^-6.67 ≈ 0.0013, and it rises to 1.95 only as L
                // approaches 0.
                aZenv = Math.Sqrt( Math.Pow(aHeave,2) + Math.Pow( (0.95 + Math.Pow(Math.E, -L/15.0) ) * aZpitch ,2) + Math.Pow(1.2 * aZroll,2)) ;
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aZenv" }, new object [] { aZenv } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Alternative rule branches. Sub1 is tried first, and Sub2 and Sub3 run only if the
        /// earlier ones failed or if exhaustive evaluation is on. fps comes from the first branch
        /// that succeeds.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.21.cs
        public bool fps_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
        { // Ch.4 Sc.2 Sec.5 B600
            // Matching required method signature
            //
            bool result = false; // returned result of this predicate

            // Identifying EvaluationMode='Proceed on any outcome' ( Exhaustive = false )
            bool isExhaustive = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
            // Identifying OperationMode = 'Verbose Tracing' ( serviceLevel == Tracing )
            bool isTracing = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing);

            // The order matters, because fps comes from the first branch that succeeds.
            result = fps_OK_Sub1(shipHM, rlsdef,out fps);
            if( !result || isExhaustive ) {
            // `&& !result` keeps an earlier success, and its fps, in exhaustive mode.
            if (fps_OK_Sub2(shipHM, rlsdef, out var fps2) && !result) { fps = fps2; result = true; }
            }
            if( !result || isExhaustive ) {
            if (fps_OK_Sub3(shipHM, rlsdef, out var fps3) && !result) { fps = fps3; result = true; }
            }


            return result;
        } // End of Predicate
#endif


        /// <summary>
        /// Head-sea vertical envelope acceleration. It is the same as aZenv_OK without the roll
        /// term and uses the same pitch weight.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        public bool aZenv_pitch_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double xAE, out double aZenv_pitch)
        { // Ch.4 Sc.2 Sec.5 B1105
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE } );
            }

            // Result of '1.ch4.sc2.sec.5:B1100:@Constant aZenv.pitch' entities:
            aZenv_pitch = 0;  // Constant aZenv.pitch

            // Result of '1.ch4.sc2.sec.5:B1090:&aZenv.pitch' entities:
            // aZenv_pitch (computed above)  // &aZenv.pitch

            // Result of '1.ch4.sc2.sec.5:B1110:aHeave' entities:
            double aHeave = 0;  // aHeave

            // Result of '1.ch4.sc2.sec.5:B1115:aZpitch' entities:
            double aZpitch = 0;  // aZpitch

            // Result of '1.ch4.sc2.sec.5:B1118:L' entities:
            double L = 0;  // L

            // '1.ch4.sc2.sec.5:B1105:Predicate.Atomic.ch4.sc2.sec.5.B1105.aZenv_pitch_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed=true;




            try
            {
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B1110.aHeave_OK
            result=aHeave_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aHeave);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B1115.aPitchZ_OK
            result=result &&  aPitchZ_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,xAE,out aZpitch);



            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Az' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                // The pitch weight is 0.95 + e^(-L/15), as in aZenv_OK. Keep the two in step.
                aZenv_pitch = Math.Sqrt( Math.Pow(aHeave,2) + Math.Pow( (0.95 + Math.Pow(Math.E, -L/15.0) ) * aZpitch ,2)) ;
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aZenv_pitch" }, new object [] { aZenv_pitch } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Beam-sea vertical envelope acceleration. It is heave combined with the roll vertical
        /// component, weighted by 1.2, and has no pitch term.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        public bool aZenv_roll_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double y, out double aZenv_roll)
        { // Ch.4 Sc.2 Sec.5 B1205
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "y" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y } );
            }

            // Result of '1.ch4.sc2.sec.5:B1200:@Constant aZenv.roll' entities:
            aZenv_roll = 0;  // Constant aZenv.roll

            // Result of '1.ch4.sc2.sec.5:B1130:&aZenv.roll' entities:
            // aZenv_roll (computed above)  // &aZenv.roll

            // Result of '1.ch4.sc2.sec.5:B1210:aHeave' entities:
            double aHeave = 0;  // aHeave

            // Result of '1.ch4.sc2.sec.5:B1218:aZroll' entities:
            double aZroll = 0;  // aZroll

            // Result of '1.ch4.sc2.sec.5:B1220:L' entities:
            double L = 0;  // L

            // '1.ch4.sc2.sec.5:B1205:Predicate.Atomic.ch4.sc2.sec.5.B1205.aZenv_roll_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed=true;




            try
            {
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B1210.aHeave_OK
            result=aHeave_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out aHeave);


            result=result && aRollZ_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,y,out aZroll);



            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Az' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                aZenv_roll = Math.Sqrt( Math.Pow(aHeave,2) + Math.Pow(1.2 * aZroll,2)) ;
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aZenv_roll" }, new object [] { aZenv_roll } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Longitudinal acceleration for deck cargo units and heavy equipment. It takes the
        /// longitudinal envelope, reduced by load case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        public bool aX_U_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double xAE, double y, double z, double T_LC, out double aX_U)
        { // Ch.4 Sc.2 Sec.5 B1505
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y", "z", "T_LC" }, new object [] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, z, T_LC } );
            }

            // Result of '1.ch4.sc2.sec.5:B1500:@Constant aX.U' entities:
            aX_U = 0;  // Constant aX.U

            // Result of '1.ch4.sc2.sec.5:B1505:&aXenv' entities:
            double aXenv = 0;  // &aXenv

            // Result of '1.ch4.sc2.sec.5:B1510:&aZenv' entities:
            double aZenv = 0;  // &aZenv

            // Result of '1.ch4.sc2.sec.5:B1520:LC_enum' entities:
            CSRHLoadCaseEnum LC_enum = 0;  // LC_enum

            // '1.ch4.sc2.sec.5:B1505:Predicate.Atomic.ch4.sc2.sec.5.B1505.aX_U_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed=true;




            // The zero here is only a placeholder. The value is set per load case below.
            try
            {
                 aX_U = 0;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B505.aXenv_OK
            result=aXenv_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,z,T_LC,out aXenv);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B1510.aZenv_OK
            result=result && aZ_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,xAE,y,out aZenv);

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B1520.LC_enum_OK
            result=result && LC_enum_OK(rlsdef, out LC_enum);



            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Ax.U' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                 // HLC01 to HLC04 take the full longitudinal envelope, and HLC15 to HLC22 take 60
                 // % of it. Any other load case leaves aX_U at 0 while result stays true. The
                 // vertical envelope aZenv is computed but not used in this assignment.
                 if(LC_enum == CSRHLoadCaseEnum.HLC01 || LC_enum == CSRHLoadCaseEnum.HLC03 ) {
                    aX_U = aXenv;
		         } else if( LC_enum == CSRHLoadCaseEnum.HLC02 || LC_enum == CSRHLoadCaseEnum.HLC04 )   {
                    aX_U = aXenv;
		         } else if( LC_enum == CSRHLoadCaseEnum.HLC15 || LC_enum == CSRHLoadCaseEnum.HLC17 || LC_enum == CSRHLoadCaseEnum.HLC19 || LC_enum == CSRHLoadCaseEnum.HLC21)   {
                    aX_U = 0.6 * aXenv;
		         } else if( LC_enum == CSRHLoadCaseEnum.HLC16 || LC_enum == CSRHLoadCaseEnum.HLC18 || LC_enum == CSRHLoadCaseEnum.HLC20 || LC_enum == CSRHLoadCaseEnum.HLC22 )   {
                    aX_U = 0.6 * aXenv;
                 }
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "aX_U" }, new object [] { aX_U } );
            }
            return result;

        } // End of Predicate
#endif


        // START CSharpAllRuleBases.Methods

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        public bool f_r_OK(bool isOBBEBEX_Offshore, Ship shipHM, out double f_r)
        { // Ch.4 Sc.2 Sec.5 B815
            bool result = false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isOBBEBEX_Offshore", "shipHM" }, new object[] { isOBBEBEX_Offshore, shipHM });
            }

            // Result of '2.ch4.sc2.sec.5:B800:@Constant f_r' entities:
            f_r = 0;  // Constant f_r

            // '2.ch4.sc2.sec.5:B815:Predicate.Atomic.ch4.sc2.sec.5.B815.f_r_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = true;

            /* '2.ch4.sc2.sec.5:B810:RestrictedServiceTypes' declared as variable: */
            RestrictedServiceTypes RestrictedServiceTypes = 0;
            /* '2.ch4.sc2.sec.5:B820:HSRCommon' can consist of Role-Instances or derived VariableType-Instances? */
            HSRCommonType HSRCommon = null;
            /* '2.ch4.sc2.sec.5:B825:VesselMaxSignificantWaveHeightPITCH' declared as variable: */
            double VesselMaxSignificantWaveHeightPITCH = 0;
            /* '2.ch4.sc2.sec.5:B827:UserMaxSignificantWaveHeightPITCH' declared as variable: */
            double UserMaxSignificantWaveHeightPITCH = 0;
            try
            {
                f_r = 1.0;
                RestrictedServiceTypes = shipHM.ApplicableRules.ServiceCode;
                // A fresh HSRCommon with C = 0 is built just for the Cw_2024_OK call, so the
                // caller's common data is not used here.
                HSRCommon = new HSRCommonType();
                HSRCommon.C = 0.0;
                UserMaxSignificantWaveHeightPITCH = shipHM.ApplicableRules.UserDefinedMaxHs;
            }
            catch (Exception ae)
            {
                _PreActionExceptionLog(ae);
            }

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.5.B825.Cw_2024_OK
            result = Cw_2024_OK(shipHM, HSRCommon, out VesselMaxSignificantWaveHeightPITCH);

            if (result)
            {
                if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 't' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try
                {
                    if (isOBBEBEX_Offshore) {
                        f_r = 1.0;
                    }else if (RestrictedServiceTypes == RestrictedServiceTypes.R1 && UserMaxSignificantWaveHeightPITCH >= 0.0 && VesselMaxSignificantWaveHeightPITCH >= 0.0)// TAKEN FOR R1 (See Excel)
                    {
                        // Example: a user Hs of 6 and a vessel maximum of 8 give 0.75, and any
                        // ratio above 1 is capped at 1. A vessel maximum of exactly 0 passes the
                        // >= 0 check and divides by zero. In double arithmetic that gives
                        // Infinity, which is capped to 1, or NaN when both values are 0.
                        f_r = Math.Min(1.0, UserMaxSignificantWaveHeightPITCH / VesselMaxSignificantWaveHeightPITCH);   // 2.ch4.sc2.sec.5:B835
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R2)
                    {
                        f_r = 1.0;
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R3)
                    {
                        f_r = 0.9;
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R4)
                    {
                        f_r = 0.8;
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R5)
                    {
                        f_r = 0.7;
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R6)
                    {
                        f_r = 0.6;
                    }
                    else if (RestrictedServiceTypes == RestrictedServiceTypes.R7)
                    {
                        f_r = 0.5;
                    }


                }
                catch (Exception ae)
                {
                    this._TrueActionExceptionLog(ae);
                }

            }
            else if (result == false)
            {
                if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._FalseLog(); }


                result = false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
                this.rts.ExitPredicate(new string[] { "f_r" }, new object[] { f_r });
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Vibration factor. It is 1.1 for C up to 28, interpolated up to the default at 40, and
        /// the default above that. The default is 1.2, or 1.15 for tankers without large deck
        /// openings. Container carriers with the WIV flag may raise it through a speed and angle
        /// term.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        private bool f_vib_OK(Ship shipHM, out double f_vib)
        { // Ch.4 Sc.2 Sec.5 B715
            bool result = false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM" }, new object [] { shipHM } );
            }

            // Result of '2.ch4.sc2.sec.5:B700:@Constant f_vib' entities:
            f_vib = 0;  // Constant f_vib

            // '2.ch4.sc2.sec.5:B710:C' declared as variable:
            double C = 0;
        

            // Result of '2.ch4.sc2.sec.5:B717:Ship + Trading == #.Tanker or IsLargeDeckOpening == TRUE' entities:
            // Result of '2.ch4.sc2.sec.5:B710:C' entities:
            // Result of '2.ch4.sc2.sec.5:B720:constant_output_f_vib' entities:
            //  constant_output_f_vib  // =default_f_vib=1.2

            // '2.ch4.sc2.sec.5:B715:Predicate.Atomic.ch4.sc2.sec.5.B715.f_vib_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed=true;




            try
            {
                 C = 0;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }
            // Free parameters for default f_vib:
            double default_f_vib = 1.2;
            double gammaWH_V = 0;
            double VESSEL_MULTI_f_vib = 0;

            // Sub Predicate: Predicate.Atomic.ch4.sc2.sec.1.B210.B_OK
            result=B_OK(shipHM,out C);


      
            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }




                // Performing Node: 'f.vib' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                // The default must be changed before the banding below, because the interpolation
                // target depends on it.
                if(shipHM.GeneralShipData.Trading == TradingEnum.Tanker && !shipHM.ApplicableRules.HasLargeDeckOpening) {
                    default_f_vib = 1.15;
		         }
                if(C <= 28) {
                    f_vib = 1.1;
                 }else if(C < 40.0) {
                    // Example: C = 34 for a tanker gives 1.1 + 0.5 · (1.15 − 1.1) = 1.125. The
                    // return value of the interpolation is ignored.
                    InterpolateValue_OK(28,40.0, 1.1, default_f_vib, C, out f_vib);
                 }else{
                    f_vib = default_f_vib;
		         }

                if(shipHM.ApplicableRules.IsContainerCarrier && shipHM.ApplicableRules.IsWIV) {

                  // A GammaWH_V of zero or below means "not given", and the ship speed V is used
                  // instead.
                  if(shipHM.ApplicableRules.GammaWH_V > 0) {
                     gammaWH_V = shipHM.ApplicableRules.GammaWH_V;
                  }else{
                     gammaWH_V = shipHM.GeneralShipData.V;
                  }

                  if(shipHM.ApplicableRules.GammaWH_Alpha > 0.01) {
                     // The cube root is taken on the next line, so this is the cubed value. With
                     // an angle below about 24.2°, tan < 0.45 and the term falls below 1. If it
                     // falls below 0, Math.Pow with the exponent 1/3 returns NaN.
                     VESSEL_MULTI_f_vib = 1.0 + 0.0000012*(shipHM.MainDimensions.L + 1100.0) * Math.Pow(gammaWH_V + 4.1, 2) * (Math.Tan(Math.PI * shipHM.ApplicableRules.GammaWH_Alpha / 180.0) -0.45);
                     VESSEL_MULTI_f_vib = Math.Pow(VESSEL_MULTI_f_vib,1.0/3.0);
                  }else{
                     // When no angle is set, the value 999 wins the Math.Max below, so f_vib
                     // becomes 999.
                     VESSEL_MULTI_f_vib = 999;
                  }
                   f_vib = Math.Max(f_vib, VESSEL_MULTI_f_vib);
                 }
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "f_vib" }, new object [] { f_vib } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Fatigue coefficient. It always succeeds and always returns 0.85.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        private bool ffa_OK(out double ffa)
        { // Ch.4 Sc.2 Sec.5 B615
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [0], new object [0] );
            }

            // Result of '2.ch4.sc2.sec.5:B600:@Constant ffa' entities:
            ffa = 0;  // Constant ffa

            // Result of '2.ch4.sc2.sec.5:B605:constant_ffa' entities:
            //  constant_ffa  // =0.85

            // '2.ch4.sc2.sec.5:B615:Predicate.Atomic.ch4.sc2.sec.5.B615.ffa_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed=true;




            result=true;


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'ffa' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                  ffa = 0.85;
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "ffa" }, new object [] { ffa } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Length correction for the longitudinal envelope. It is 1.0 below 90 m, falls linearly
        /// from 1.0 at 90 m to 0.8 at 150 m, and is 0.8 from 150 m on. The z and T_LC arguments are
        /// not used.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        private bool f_L_OK(Ship shipHM, double z, double T_LC, out double f_L)
        { // Ch.4 Sc.2 Sec.5 B335
            bool result=false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "z", "T_LC" }, new object [] { shipHM, z, T_LC } );
            }

            // Result of '2.ch4.sc2.sec.5:B325:@Constant f_L' entities:
            f_L = 0;  // Constant f_L

            // Result of '2.ch4.sc2.sec.5:B326:&f_L' entities:
            // f_L (computed above)  // &f_L

            // Result of '2.ch4.sc2.sec.5:B317:Hull-Group.Main Dimensions.Length' entities:
            // Result of '2.ch4.sc2.sec.5:B330:&L' entities:
            double L = 0;  // &L
            // Result of '2.ch4.sc2.sec.5:B318:Hull-Group.Main Dimensions.Length' entities:
            // Result of '2.ch4.sc2.sec.5:B335:&L' entities:
            // L (computed above)  // &L
            // Result of '2.ch4.sc2.sec.5:B332:Hull-Group.Main Dimensions.Length' entities:
            // Result of '2.ch4.sc2.sec.5:B340:&L' entities:
            // L (computed above)  // &L

            // '2.ch4.sc2.sec.5:B335:Predicate.Atomic.ch4.sc2.sec.5.B335.f_L_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed=true;




            try
            {
                 L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }




            result=true;


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'Length<90m' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                 if(L < 90) {
                    f_L = 1.0;
		         }else if(L < 150) {
                    // This line is continuous at both ends: 1.3 − 90/300 = 1.0 and 1.3 − 150/300 =
                    // 0.8. Example: L = 120 gives 0.9.
                    f_L = 1.3 - L / 300;
		         }else{
                    f_L = 0.8;
		         }
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "f_L" }, new object [] { f_L } );
            }
            return result;

        } // End of Predicate
#endif


        /// <summary>
        /// Speed correction. KV is 0 below 100 m, interpolated from 0 to 5 up to 150 m, and 5 from
        /// 150 m on. f_v is 0 for ships shorter than 100 m.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
        private bool f_v_OK(Ship shipHM, double z, double T_LC, out double f_v)
        { // Ch.4 Sc.2 Sec.5 B355
            bool result = false; // returned result of this predicate

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) {
               this.rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string [] { "shipHM", "z", "T_LC" }, new object [] { shipHM, z, T_LC } );
            }

            // Result of '2.ch4.sc2.sec.5:B350:@Constant f_v' entities:
            f_v = 0;  // Constant f_v

            // '2.ch4.sc2.sec.5:B352:KV' declared as variable:
            double KV = 0;

            // Result of '2.ch4.sc2.sec.5:B362:L' entities:
            double L = 0;  // L

            // '2.ch4.sc2.sec.5:B355:Predicate.Atomic.ch4.sc2.sec.5.B355.f_v_OK' Predicate:Atomic  
            HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed=true;




            try
            {
                L = shipHM.MainDimensions.L;
            } catch (Exception ae) {
            _PreActionExceptionLog(ae);
            }




            result=true;


            if ( result ) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing) { this._TrueLog(); }



                // Performing Node: 'KV' of Type:ClcNode.ActionsToPerform.TrueAct in Group:@TrueActions:
                try {
                    if(L < 100.0) {
                        KV = 0.0;
                    }else if(L < 150.0) {

                        InterpolateValue_OK(100.0,150.0, 0,5.0, L, out KV);

                    }else{
                        KV = 5.0;
                    }

                    // At z = 0.875·T_LC the bracket is −0.105, so f_v = −0.105·KV/5. For KV = 5
                    // that is −0.105. T_LC = 0 divides by zero.
                    f_v = 0.2 * KV * (-0.105 + 0.12 * (z - 0.875 * T_LC) / T_LC);
                }catch( Exception ae ) {
                    this._TrueActionExceptionLog(ae);
                }

            } else if (result == false) {
               if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { this._FalseLog(); }


                result=false;
            }

            if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Tracing ) { /* Performing Node: 'OutsideResult' of Type:ClcNode.ActionsToPerform.ExitPredicate in Group:@OutsideNodes: */
               this.rts.ExitPredicate( new string [] { "f_v" }, new object [] { f_v } );
            }
            return result;

        } // End of Predicate
#endif


        // END CSharpAllRuleBases.Methods





    }
}
