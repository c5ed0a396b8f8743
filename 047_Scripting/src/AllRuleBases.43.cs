namespace Scripting
{
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using System;
    using System.Reflection;
    using RuleInterfaces.MELVENIX_RV5;

    /// <content>
    /// Functions classes for rule bases corresponding to the instantiated rules
    /// If no action rules are defined, this file is not included in the build
    /// </content>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.fBK.OKCoefficientWithoutBilgeKeel@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fBK_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBK)
        {
            // Every predicate in this class has one shape: zero the output, raise its executed
            // flag, evaluate the condition, run the action only when the condition holds, and
            // report both outcomes to the rule debugger when one is attached. The boolean return
            // tells the caller whether this variant applies, and the output is only meaningful
            // when it is true.
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            // Debug logging needs both a runtime service and the RuleDebug level. With rts null,
            // every logging call below is skipped, so the predicate also runs without a runtime.
            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                // The name array and the value array are matched by position. A parameter added to
                // the signature must go into both arrays in the same order.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"},
                new Object[]{shipHM});
            }

            //Initialisation of local output attributes
            fBK = 0;
            // The executed flag is raised before the condition is evaluated. It records that the
            // predicate ran, not that it held.
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true; 
            retVal = IsNotShipWithBilgeKeel_OK(shipHM);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                // If the action throws, the exception is logged and swallowed. retVal stays true,
                // and the output keeps the value it had before the throw, here 0.
                try
                {
                    // Without a bilge keel the coefficient is 1.2, while fBK_OK_Sub2 gives 1 for a
                    // ship with one. Which applies is decided solely by the two bilge-keel
                    // helpers.
                    fBK = 1.2;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                // The output is logged on exit for both outcomes. On the false path it shows the 0
                // set at initialisation.
                this.rts.ExitPredicate(new string[]{"fBK"},
                new Object[]{fBK});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.fBK.OKCoefficientWithBilgeKeel@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fBK_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBK)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"},
                new Object[]{shipHM});
            }

            //Initialisation of local output attributes
            fBK = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true; 
            retVal = IsShipWithBilgeKeel_OK(shipHM);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    // For a ship with a bilge keel the coefficient is 1, against 1.2 in
                    // fBK_OK_Sub1.
                    fBK = 1;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"fBK"},
                new Object[]{fBK});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.Tr.OKRollPeriodFromGMAndKr@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool Tr_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Tr)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads"},
                new Object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads});
            }

            //Initialisation of local output attributes
            Tr = 0;
            // g, GM_mod, kr and pi start at 0 so that a short-circuited condition leaves them
            // defined. They are read only when every helper has succeeded.
            double g = 0;
	        double GM_mod = 0;
	        double kr = 0;
	        double pi = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true; 
            // Only a roll period of exactly 0, meaning none was given, takes this branch.
            // Tr_OK_Sub2 takes values above 0, so a negative rlsdef.Tr satisfies neither variant.
            // The && chain stops at the first failing helper, and the outputs it never reached
            // stay at 0.
            retVal = rlsdef.Tr == 0 && kr_OK(rlsdef, out kr)
	&& GM_OK(rlsdef, out GM_mod)
	&& pi_OK(HSRCommon, out pi)
	&& g_OK(HSRCommon, out g);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    // Roll period from radius of gyration and metacentric height. With pi 3.14159,
                    // kr 5, g 9.81 and GM_mod 1 this gives 2.3·3.14159·5/√9.81 ≈ 36.13/3.132 ≈
                    // 11.5. Double arithmetic does not throw here. A GM_mod of 0 yields infinity
                    // and a negative GM_mod yields NaN, so the catch below never sees either case
                    // and the predicate still returns true.
                    Tr = 2.3 * pi * kr / Math.Sqrt(g * GM_mod);
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Tr"},
                new Object[]{Tr});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.Tr.OKRollPeriodSpecified@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool Tr_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Tr)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads"},
                new Object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads});
            }

            //Initialisation of local output attributes
            Tr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true; 
            // A roll period given in the load scenario is used as is, ahead of the computed one. A
            // zero hands over to Tr_OK_Sub1.
            retVal = rlsdef.Tr > 0;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    Tr = rlsdef.Tr;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Tr"},
                new Object[]{Tr});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.fps.OKFatigue@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
        private bool fps_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","rlsdef"},
                new Object[]{shipHM,rlsdef});
            }

            //Initialisation of local output attributes
            fps = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = true; 
            retVal = rlsdef.loadApplication == 3;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    // This variant is selected by loadApplication equal to 3 alone. fps is a fixed
                    // 1E+66, independent of the service restriction and of fr.
                    fps = 1E+66;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"fps"},
                new Object[]{fps});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.fps.OKBallastExchange@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool fps_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","rlsdef"},
                new Object[]{shipHM,rlsdef});
            }

            //Initialisation of local output attributes
            fps = 0;
	        // fr starts at 0 and keeps that value when the ballast-exchange check fails, since
	        // f_r_OK is then never called.
	        double fr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = true; 
            // f_r_OK runs only when the ballast-exchange check passes. It must succeed even for
            // unrestricted service, where fr does not enter the result, because a failing f_r_OK
            // fails the whole predicate.
            retVal = IsBallastWaterExchange_OK(rlsdef)
	&& f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    // Unrestricted service gives a flat 0.8. Otherwise fr scales it, so fr 0.7
                    // gives 0.8·0.7 = 0.56.
                    fps = shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.NoRestriction ? 0.8 : 0.8 * fr;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"fps"},
                new Object[]{fps});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc2_MotionsAndAccelerations.fps.OKExtreme@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool fps_OK_Sub3(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fps)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","rlsdef"},
                new Object[]{shipHM,rlsdef});
            }

            //Initialisation of local output attributes
            fps = 0;
            double fr = 0;
            HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = true; 
            // Only the seagoing extreme condition reaches f_r_OK. As in fps_OK_Sub2, f_r_OK must
            // succeed even when fr ends up unused.
            retVal = IsSeagoingExtremeCondition_OK(rlsdef)
	&& f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    // Same selection as the ballast-exchange case without the 0.8 factor.
                    // Unrestricted service gives 1, and restricted service gives fr itself, for
                    // example 0.7.
                    fps = shipHM.ApplicableRules.ServiceCode == RestrictedServiceTypes.NoRestriction ? 1 : fr;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"fps"},
                new Object[]{fps});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QWV.OKVerticalWaveShearForcePositive@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QWV_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qwv)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","stiffener","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,stiffener,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Qwv = 0;
            double C_QW = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = true; 
            // No action block follows, so Qwv is exactly the out value of Qwvpos_OK. If CQW_OK or
            // the sign test fails, Qwvpos_OK is never called and Qwv stays 0. C_QW is computed for
            // the hogging case here and for the sagging case in QWV_OK_Sub2. The two sign tests
            // therefore work on separately computed values, and their results are not forced to be
            // complementary.
            retVal = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Hogging, out C_QW) && C_QW >= 0
	&& Qwvpos_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qwv"},
                new Object[]{Qwv});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QWV.OKVerticalWaveShearForceNegative@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QWV_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qwv)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","stiffener","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,stiffener,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Qwv = 0;
	        double C_QW = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = true; 
            // Sagging counterpart of QWV_OK_Sub1: it requires a negative C_QW and takes Qwv from
            // Qwvneg_OK. A false result from Qwvneg_OK still leaves whatever it wrote in Qwv.
            retVal = CQW_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Sagging, out C_QW) && C_QW < 0
	&& Qwvneg_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qwv"},
                new Object[]{Qwv});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.Msw.OKHarbour@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","rhullgir","HSRDesignLoads","stiffener","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,rhullgir,HSRDesignLoads,stiffener,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Msw = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = true; 
            // The harbour still-water moment applies only when section scantlings are not in use;
            // that case goes to Msw_OK_Sub2 instead. Msw is the out value of Mswp_OK, with no
            // action block.
            retVal = IsNotSectionScantlings_OK(HSRDesignLoads) &&IsHarbourCondition_OK(rlsdef) && Mswp_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Msw"},
                new Object[]{Msw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.Msw.OKSectionScantlings@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","rhullgir","HSRDesignLoads","stiffener","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,rhullgir,HSRDesignLoads,stiffener,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Msw = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = true; 
            // No harbour or intact condition is checked here. This variant applies on the
            // design-load setting alone, and Msw is taken from rhullgir through
            // Msw_SectionScantlings_OK.
            retVal = IsSectionScantlings_OK(HSRDesignLoads) && Msw_SectionScantlings_OK(rlsdef, rhullgir, out Msw);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Msw"},
                new Object[]{Msw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.Msw.OKSeagoing@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Msw_OK_Sub3(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Msw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","rhullgir","HSRDesignLoads","stiffener","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,rhullgir,HSRDesignLoads,stiffener,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Msw = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = true; 
            // The hogging branch is tried first. If the hogging condition holds but Mswhmin_OK
            // returns false, evaluation moves on to the sagging branch. If that condition also
            // fails, Msw keeps whatever Mswhmin_OK wrote to it, even though the predicate returns
            // false.
            retVal = IsNotSectionScantlings_OK(HSRDesignLoads) &&IsIntactCondition_OK(rlsdef) && (
	(IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw))
	|| (IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msw)));
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Msw"},
                new Object[]{Msw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.Mwv.OKSagging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Mwv_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwv)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Mwv = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = true; 
            // The sagging wave moment is the out value of Mwvs_OK. A false result from Mwvs_OK
            // still leaves its write in Mwv.
            retVal = IsSaggingCondition_OK(rlsdef) && Mwvs_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Mwv"},
                new Object[]{Mwv});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.Mwv.OKHogging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool Mwv_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Mwv)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","bucklinginf","assessment"},
                new Object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,bucklinginf,assessment});
            }

            //Initialisation of local output attributes
            Mwv = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = true; 
            // Hogging counterpart of Mwv_OK_Sub1, using Mwvh_OK under the same out-value rule.
            retVal = IsHoggingCondition_OK(rlsdef) && Mwvh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Mwv"},
                new Object[]{Mwv});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QSW.OKVerticalWaveShearForceStillWaterConditionSagging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub1(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","rhullgir","assessment"},
                new Object[]{shipHM,x_dist,rlsdef,rhullgir,assessment});
            }

            //Initialisation of local output attributes
            Qsw = 0;
	        double C_QW = 0;
            // QSW_OK_Sub1 and QSW_OK_Sub2 share one reference code in their summaries, as do Sub3
            // and Sub4. The executed flags, suffixed 3 for flooded and 2 for harbour, are what
            // tell the variants apart.
            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = true; 
            // A flooded condition with a non-negative sagging C_QW selects the positive flooded
            // shear force. C_QW only gates the choice and does not enter Qsw.
            retVal = IsFloodedSDCondition_OK(rlsdef) &&CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Sagging, out C_QW) &&C_QW >= 0;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    Qsw = rhullgir.Qs_posFlood;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qsw"},
                new Object[]{Qsw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QSW.OKVerticalWaveShearForceStillWaterConditionSagging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub2(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","rhullgir","assessment"},
                new Object[]{shipHM,x_dist,rlsdef,rhullgir,assessment});
            }

            //Initialisation of local output attributes
            Qsw = 0;
	        double C_QW = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = true; 
            // Harbour counterpart of QSW_OK_Sub1: the same sagging C_QW test, with the value read
            // from Qs_posHarb.
            retVal = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Sagging, out C_QW) && C_QW >= 0;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    Qsw = rhullgir.Qs_posHarb;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qsw"},
                new Object[]{Qsw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QSW.OKVerticalWaveShearForceStillWaterConditionHogging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub3(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","rhullgir","assessment"},
                new Object[]{shipHM,x_dist,rlsdef,rhullgir,assessment});
            }

            //Initialisation of local output attributes
            Qsw = 0;
	        double C_QW = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = true; 
            // A flooded condition with a negative hogging C_QW selects the negative flooded shear
            // force.
            retVal = IsFloodedSDCondition_OK(rlsdef) &&CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Hogging, out C_QW) && C_QW < 0;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    Qsw = rhullgir.Qs_negFlood;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qsw"},
                new Object[]{Qsw});
            }
    
            return retVal;
        }
#endif
            
        /// <summary>
        /// Reference code HSR_Ch4_Sc3_HullGirderLoads.QSW.OKVerticalWaveShearForceStillWaterConditionHogging@MELVENIX_Guideline_Class_3.3.1_202010
        /// Automatically generated Code base function for Predicate.
        /// </summary>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
        private bool QSW_OK_Sub4(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
        {
            bool retVal = false;
            //Initialisation of local Action output attributes
            // For labeling the rule runtime log file with PredicateEvaluation
            if (null != (rts))
            {
                bool Exh_Eval = rts.ExhaustiveEvaluation;
            }

            bool debugRTS = null != this.rts && rts.ServiceLevel == RuntimeServiceLevel.RuleDebug;
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist","rlsdef","rhullgir","assessment"},
                new Object[]{shipHM,x_dist,rlsdef,rhullgir,assessment});
            }

            //Initialisation of local output attributes
            Qsw = 0;
	        double C_QW = 0;
            HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = true; 
            // Harbour counterpart of QSW_OK_Sub3, reading Qs_negHarb under the same hogging C_QW
            // test.
            retVal = IsHarbourCondition_OK(rlsdef) && CQW_OK(shipHM, x_dist, rlsdef, assessment, CSRHSagHogEnum.Hogging, out C_QW) && C_QW < 0;
            if (retVal)
            {
				if (debugRTS)
				{
					_TrueLog();
				}
                try
                {
                    Qsw = rhullgir.Qs_negHarb;
                }
                catch(Exception ex)
                {
	                _TrueActionExceptionLog(ex);
                    ;// not valid, put a break point here for debugging
                }
            }
            else if (!retVal)
            {
				if (debugRTS)
				{
					_FalseLog();
				}
                retVal = false;
            }
            // For labeling the rule runtime log file with PredicateEvaluation
            if (debugRTS)
            {
                this.rts.ExitPredicate(new string[]{"Qsw"},
                new Object[]{Qsw});
            }
    
            return retVal;
        }
#endif
            
    }// class AllRuleBases.cs
    
}// Scripting
