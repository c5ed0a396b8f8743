using System;
using System.Linq;
using OBBEBEX.ShipRules.Library.PredicateToRuleExceptionWrappers;
using OBBEBEX.ShipRules.Library.RuleToPredicateExceptionWrappers;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Attributes;
using GALDALOR.BRIX.Rules.Attributes.MethodMessage;
using GALDALOR.BRIX.Rules.Language.Command;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Services;
using GALDALOR.BRIX.Rules.Stereotypes;
using GALDALOR.Nauticus.Hull.CSIS;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.WellKnown;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Calculation of the partial internal load
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        public Boolean Pld_OK(Ship shipHM, DNVRV5CompartmentData compartment, HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, Double x_dist, Double yl, Double zl, Double innerBottomHeightAtCL, Boolean isWatertight, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, Int32 k, Boolean isCurrentTank, out Double Pld)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean Pld_OK_Sub1Result = false;
            // rts may be null; in that case there is no exhaustive evaluation and no tracing.
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;

            // Sub1 is tried first. Sub2 runs only if Sub1 fails or exhaustive evaluation is on.
            // Sub2's Pld is used only when Sub1 failed, and the overall result is true if either
            // succeeded.
            Pld_OK_Sub1Result = Pld_OK_Sub1(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pld);
            if (!Pld_OK_Sub1Result || rtsExhaustive)
            {
                if (Pld_OK_Sub2(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out var Pld2) && !Pld_OK_Sub1Result) { Pld = Pld2; Pld_OK_Sub1Result = true; }
            }
            //method body comes from block, Pld_OK
            //in0 is True

            return Pld_OK_Sub1Result;
        }
#endif
        /// <summary>
        /// Calculation of the design static pressure at the load valves or pressure valves if specified.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        public Boolean P_ls_1_OK(HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, Double zl, Boolean isWaterTight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double P_ls_1)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_ls_1_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            // Inputs are recorded for the trace only at the full service level.
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "rlsdef", "assessment" }, new object[] { HSRCommon, compData, compLoad, zl, isWaterTight, rlsdef, assessment });

            P_ls_1 = 0.0;
            Double Ppv = 0.0;
            Double hfill = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = true;
            try
            {hfill = compLoad.FillingHeight * 1000;}
            catch(Exception ex) { _PreActionExceptionLog(ex);}
            // The short-circuit order matters. Outside the seagoing extreme condition neither Ppv
            // nor P_ls_1 is evaluated, and P_ls_1 stays at 0.
            P_ls_1_OKResult = IsSeagoingExtremeCondition_OK(rlsdef) 
                && Ppv_OK(compLoad.PressureValveSettingS, out Ppv) 
                && P_ls_1_Param_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, hfill, Ppv, out P_ls_1);
            if (P_ls_1_OKResult)
            {
                //method body comes from block, P_ls_1_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
            }
            else if (!P_ls_1_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_ls_1_OK
                //in0 is False
                P_ls_1_OKResult = false;
            }
            // The out value is recorded on exit, so the trace shows 0 when the predicate failed.
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_ls_1" }, new object[] { P_ls_1 });

            return P_ls_1_OKResult;
        }
#endif
        /// <summary>
        ///  Distance h k,r, ztk,r is always negative for the inner bottom. For tanks TNm-T05 /TNm-T01 ztk,r is negative of the inner bottom and therefore not critical.
        ///Parameter specified in Equation (10) in sub?ch.2.3.10.1. ztk is in compliance to sub?ch.2.3.3 the z-value in meters, relatively to baseline.
        ///This error is ignored and ztk is not corrected.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        private Boolean ztk_OK(Double zl, Double hfill_tank, out Double ztk)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean ztk_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zl", "hfill_tank" }, new object[] { zl, hfill_tank });

            ztk = 0.0;
            Double z = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = true;
            // If z cannot be obtained, ztk stays 0 and the predicate fails.
            ztk_OKResult = z_OK(zl, out z);
            if (ztk_OKResult)
            {
                if (useRuleTrace) _TrueLog();
                try
                {ztk = hfill_tank / 1000 - z;}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!ztk_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, Ztk_OK
                //in0 is False
                ztk_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "ztk" }, new object[] { ztk });

            return ztk_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of static pressure in flooded condition for predicate. If compartment is watertight otherwise 0
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        public Boolean P_fs_OK(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, Double xPosInmm, Double yl, Double zl, Boolean isWatertight, out Double P_fs)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_fs_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "xPosInmm", "yl", "zl", "isWatertight" }, new object[] { shipHM, HSRCommon, compData, compLoad, xPosInmm, yl, zl, isWatertight });

            P_fs = 0.0;
            Double rho_seawater = 0.0;
            Double g = 0.0;
            Double h = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = true;
            // rho, g and h are all required. If any one fails, P_fs stays 0 and the predicate is
            // false.
            P_fs_OKResult = rho_seawater_OK(HSRCommon, out rho_seawater) 
                && g_OK(HSRCommon, out g) 
                && h_fs_OK(shipHM, compData, compLoad, xPosInmm, yl, zl, out h);
            if (P_fs_OKResult)
            {
                //method body comes from block, P_fs_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // A non-watertight segment gets zero pressure even though the predicate still
                    // returns true. A negative head (point above the flooded level) is clamped to
                    // 0.
                    if (IsSegmentWatertight_OK(isWatertight)) {P_fs = Math.Max(rho_seawater * g * h, 0.0);}
                    else {P_fs = 0.0;}
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_fs_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_fs_OK
                //in0 is False
                P_fs_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_fs" }, new object[] { P_fs });

            return P_fs_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of the design static pressure at the load valves or pressure valves if specified.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        public Boolean P_ls_3_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, Double zl, Boolean isWaterTight, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double P_ls_3)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_ls_3_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment });

            P_ls_3 = 0.0;
            Double Ppv = 0.0;
            Double hfill = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = true;
            try
            {hfill = compLoad.FillingHeight * 1000;}
            catch(Exception ex) { _PreActionExceptionLog(ex);}
            // Unlike P_ls_1, there is no load-scenario gate here; the harbour valve setting is
            // always read first.
            P_ls_3_OKResult = Ppv_OK(compLoad.PressureValveSettingS_Harbour, out Ppv) 
                && P_ls_3_Param_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, hfill, Ppv, out P_ls_3);
            if (P_ls_3_OKResult)
            {
                //method body comes from block, P_ls_3_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
            }
            else if (!P_ls_3_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_ls_3_OK
                //in0 is False
                P_ls_3_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_ls_3" }, new object[] { P_ls_3 });

            return P_ls_3_OKResult;
        }
#endif
        /// <summary>
        ///  Optional predicate for P_ls_3.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        private Boolean IsNotBallastTank_OK(CSRCompartmentTypeEnum compDataType)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean IsNotBallastTank_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = true;
            // This is simply the negation of IsBallastTank_OK; on its own it adds only the trace
            // entry.
            IsNotBallastTank_OKResult = !IsBallastTank_OK(compDataType);
            if (IsNotBallastTank_OKResult)
            {
                //method body comes from block, IsNotBallastTank_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
            }
            else if (!IsNotBallastTank_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, IsNotBallastTank_OK
                //in0 is False
                IsNotBallastTank_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[0], new object[0]);

            return IsNotBallastTank_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of the design static pressure at the load valves or pressure valves if specified.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        public Boolean P_ls_2_OK(HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, Double zl, Boolean isWaterTight, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out Double P_ls_2)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_ls_2_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "rlsdef", "assessment" }, new object[] { HSRCommon, compData, compLoad, zl, isWaterTight, rlsdef, assessment });

            P_ls_2 = 0.0;
            Double rhoL = 0.0;
            Double g = 0.0;
            Double ztk = 0.0;
            Double h_drop = 0.0;
            Double P_drop = 0.0;
            Double hfill = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = true;
            try
            {hfill = compLoad.FillingHeight * 1000;}
            catch(Exception ex) { _PreActionExceptionLog(ex);}
            // All of these conditions must hold, in this order, before any value is computed. The
            // first false one leaves P_ls_2 at 0, and the later out values (rhoL, g, ztk, h_drop,
            // P_drop) are not evaluated.
            P_ls_2_OKResult = IsSegmentWatertight_OK(isWaterTight) 
    //IsSegmentWatertight_OK

                && IsLiquidLoad_OK(compLoad.LoadType) 
    //IsLiquidLoad_OK

                && assessment == AssessmentType.StrengthAssessment 
    //StrengthAssessment_OK

                && IsBallastWaterExchange_OK(rlsdef) 
    //IsBallastWaterExchange_OK

                && IsBallastTank_OK(compData.Type) 
    //IsBallastTank_OK

                && compData.BallastWaterExchangeByFlowThrough 
    //BallastWaterExchangeByFlowThrough_OK

                && compLoad.FillingHeight > 0.0 
    //FillingHeight_OK

                && RhoL_OK(compLoad.Density, out rhoL) 
    //RhoL_OK

                && g_OK(HSRCommon, out g) 
                && ztk_OK(zl, hfill, out ztk) 
                && h_drop_OK(compData, compLoad, assessment, out h_drop) 
                && P_drop_1_OK(compData.OverpressureFlowThroughBWE, out P_drop);
            if (P_ls_2_OKResult)
            {
                //method body comes from block, P_ls_2_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // ztk is in metres, because hfill in millimetres is divided by 1000 inside
                    // ztk_OK. A negative head is clamped to 0 on the next line.
                    P_ls_2 = rhoL * g * (ztk + h_drop) + P_drop;
                    P_ls_2 = Math.Max(P_ls_2, 0);
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_ls_2_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_ls_2_OK
                //in0 is False
                P_ls_2_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_ls_2" }, new object[] { P_ls_2 });

            return P_ls_2_OKResult;
        }
#endif
        /// <summary>
        /// Calculate global x0, y0, z0 cooridnates for reference point for internal pressure calculation.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.43.cs
        private Boolean ReferencePoint_OK(DNVRV5CompartmentData compartment, Double aX, Double aY, Double aZ, out Double x0, out Double y0, out Double z0)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean ReferencePoint_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compartment", "aX", "aY", "aZ" }, new object[] { compartment, aX, aY, aZ });

            x0 = 0.0;
            y0 = 0.0;
            z0 = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = true;
            ReferencePoint_OKResult = true;
            if (ReferencePoint_OKResult)
            {
                //method body comes from block, ReferencePoint_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {compartment.ReferencePoint(aX, aY, aZ, ref x0, ref y0, ref z0);}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!ReferencePoint_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, ReferencePoint_OK
                //in0 is False
                ReferencePoint_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "x0", "y0", "z0" }, new object[] { x0, y0, z0 });

            return ReferencePoint_OKResult;
        }
#endif
        /// <summary>
        /// Sloshing coefficient f_slh = 1 - 2 (0.7 - h_fill / h_max)^2, 0 if h_max is not positive
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean f_slh_OK(Double h_fill, Double h_max, out Double f_slh)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean f_slh_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "h_fill", "h_max" }, new object[] { h_fill, h_max });

            f_slh = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = true;
            try
            {f_slh = 0;}
            catch(Exception ex) { _PreActionExceptionLog(ex);}
            f_slh_OKResult = true;
            if (f_slh_OKResult)
            {
                //method body comes from block, f_slh_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {if (h_max>0) {f_slh = 1-2*Math.Pow(0.7-h_fill/h_max, 2.0);}}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!f_slh_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, f_slh_OK
                //in0 is False
                f_slh_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "f_slh" }, new object[] { f_slh });

            return f_slh_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of longitudinal sloshing pressure
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean P_slh_lng_OK(Double rho, Double l_slh, Double f_slh, Double L, out Double P_slh_lng)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_slh_lng_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rho", "l_slh", "f_slh", "L" }, new object[] { rho, l_slh, f_slh, L });

            P_slh_lng = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = true;
            P_slh_lng_OKResult = true;
            if (P_slh_lng_OKResult)
            {
                //method body comes from block, P_slh_lng_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // The bracket shrinks as L grows and can turn negative for long ships or short
                    // l_slh, which is why the result is clamped below. Example: rho=1.025,
                    // l_slh=20, f_slh=1, L=200 gives the bracket 0.40-(0.39-0.17)*200/350 = 0.274,
                    // so P is about 1.025*9.81*20*0.274, which is about 55.1.
                    P_slh_lng = rho*9.81*l_slh*f_slh*(0.40-(0.39-1.7*l_slh/L)*L/350.00);
                    P_slh_lng = Math.Max(P_slh_lng, 0);
//avoid negative pressures
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_slh_lng_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_slh_lng_OK
                //in0 is False
                P_slh_lng_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_slh_lng" }, new object[] { P_slh_lng });

            return P_slh_lng_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of transverse sloshing pressure
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean P_slh_t_OK(Double rho, Double f_slh, Double b_slh, Double B, Double GM, out Double P_slh_t)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_slh_t_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rho", "f_slh", "b_slh", "B", "GM" }, new object[] { rho, f_slh, b_slh, B, GM });

            P_slh_t = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = true;
            P_slh_t_OKResult = true;
            if (P_slh_t_OKResult)
            {
                //method body comes from block, P_slh_t_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // Negative when b_slh/B is below 0.3; the clamp then turns it to zero.
                    // Example: rho=1.025, f_slh=1, b_slh/B=0.5, GM=1 gives 7*1.025*9.81*0.2, which
                    // is about 14.1.
                    P_slh_t = 7*rho*9.81*f_slh*(b_slh/B-0.3)*Math.Pow(GM, 0.75);
                    P_slh_t = Math.Max(P_slh_t, 0);
//avoid negative pressures
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_slh_t_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_slh_t_OK
                //in0 is False
                P_slh_t_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_slh_t" }, new object[] { P_slh_t });

            return P_slh_t_OKResult;
        }
#endif
        /// <summary>
        /// Minimum value of the sloshing pressure to be used when evaluating the plate thickness
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean P_slh_min_OK(DNVRV5CompartmentData compartmentData, out Double P_slh_min)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_slh_min_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compartmentData" }, new object[] { compartmentData });

            P_slh_min = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = true;
            try
            {P_slh_min = 20.0;}
            catch(Exception ex) { _PreActionExceptionLog(ex);}
            P_slh_min_OKResult = true;
            if (P_slh_min_OKResult)
            {
                //method body comes from block, P_slh_min_OK
                //in0 is True

                if (useRuleTrace) _TrueLog();
                try
                {if (compartmentData.Volume<100.0 || compartmentData.IsCellularConstruction) {P_slh_min = 12.0;}}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_slh_min_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_slh_min_OK
                //in0 is False
                P_slh_min_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_slh_min" }, new object[] { P_slh_min });

            return P_slh_min_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of sloshing pressure on internal girders / longitudinal stringers
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean P_slh_grd_OK(Double P_slh_t, Double s_grd, Double b_slh, out Double P_slh_grd)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_slh_grd_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "P_slh_t", "s_grd", "b_slh" }, new object[] { P_slh_t, s_grd, b_slh });

            P_slh_grd = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = true;
            P_slh_grd_OKResult = true;
            if (P_slh_grd_OKResult)
            {
                //method body comes from block, P_slh_grd_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // The pressure drops off quadratically with distance across the breadth. At
                    // s_grd = b_slh it is zero. If s_grd exceeds b_slh the square grows again, so
                    // the value is not clamped to zero there. Example: s_grd/b_slh = 0.5 gives
                    // 0.25*P_slh_t.
                    P_slh_grd = P_slh_t*Math.Pow(1-s_grd/b_slh, 2.0);
                    P_slh_grd = Math.Max(P_slh_grd, 0);
//avoid negative pressures
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_slh_grd_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_slh_grd_OK
                //in0 is False
                P_slh_grd_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_slh_grd" }, new object[] { P_slh_grd });

            return P_slh_grd_OKResult;
        }
#endif
        /// <summary>
        /// Calculation of sloshing pressure on internal web frames/ transverse stringers/girders
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean P_slh_wf_OK(Double P_slh_lng, Double s_wf, Double l_slh, out Double P_slh_wf)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean P_slh_wf_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "P_slh_lng", "s_wf", "l_slh" }, new object[] { P_slh_lng, s_wf, l_slh });

            P_slh_wf = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = true;
            P_slh_wf_OKResult = true;
            if (P_slh_wf_OKResult)
            {
                //method body comes from block, P_slh_wf_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // Same scaling along the length. Example: s_wf/l_slh = 0.25 gives
                    // 0.5625*P_slh_lng.
                    P_slh_wf = P_slh_lng*Math.Pow(1-s_wf/l_slh, 2.0);
                    P_slh_wf = Math.Max(P_slh_wf, 0);
//avoid negative pressures
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!P_slh_wf_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, P_slh_wf_OK
                //in0 is False
                P_slh_wf_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "P_slh_wf" }, new object[] { P_slh_wf });

            return P_slh_wf_OKResult;
        }
#endif
        /// <summary>
        ///  Effective sloshing length
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean l_slh_OK(Boolean tightBhd, Int32 n_WT, Double alpha_WT, Double f_wf, Double alpha_wf, Double l_tk_h, out Double l_slh)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean l_slh_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "tightBhd", "n_WT", "alpha_WT", "f_wf", "alpha_wf", "l_tk_h" }, new object[] { tightBhd, n_WT, alpha_WT, f_wf, alpha_wf, l_tk_h });

            l_slh = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = true;
            l_slh_OKResult = true;
            if (l_slh_OKResult)
            {
                //method body comes from block, l_slh_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // With a tight bulkhead all n_WT wash bulkheads count with alpha_WT; otherwise
                    // one fewer is counted (n_WT-1). Example: tight, n_WT=1, alpha_WT=0.2, f_wf=0,
                    // l_tk_h=40 gives l_slh = 1.2*40/2 = 24.
                    if (tightBhd) {l_slh = (1+n_WT*alpha_WT)*(1+f_wf*alpha_wf)*l_tk_h/((1+n_WT)*(1+f_wf));}
                    else {l_slh = (1+(n_WT-1.0)*alpha_WT)*(1+f_wf*alpha_wf)*l_tk_h/((1.0+n_WT)*(1+f_wf));}
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!l_slh_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, l_slh_OK
                //in0 is False
                l_slh_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "l_slh" }, new object[] { l_slh });

            return l_slh_OKResult;
        }
#endif
        /// <summary>
        /// Factor for transverse wash bulkhead
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean alpha_WT_OK(Double A_OWT, Double A_tk_t_h, out Double alpha_WT)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean alpha_WT_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "A_OWT", "A_tk_t_h" }, new object[] { A_OWT, A_tk_t_h });

            alpha_WT = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = true;
            alpha_WT_OKResult = true;
            if (alpha_WT_OKResult)
            {
                //method body comes from block, alpha_WT_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {alpha_WT = A_OWT/A_tk_t_h;}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!alpha_WT_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, alpha_WT_OK
                //in0 is False
                alpha_WT_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "alpha_WT" }, new object[] { alpha_WT });

            return alpha_WT_OKResult;
        }
#endif
        /// <summary>
        /// Factor for transverse web frame
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean alpha_wf_OK(Double A_O_wf_h, Double A_tk_t_h, out Double alpha_wf)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean alpha_wf_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "A_O_wf_h", "A_tk_t_h" }, new object[] { A_O_wf_h, A_tk_t_h });

            alpha_wf = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = true;
            alpha_wf_OKResult = true;
            if (alpha_wf_OKResult)
            {
                //method body comes from block, alpha_wf_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {alpha_wf = A_O_wf_h/A_tk_t_h;}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!alpha_wf_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, alpha_wf_OK
                //in0 is False
                alpha_wf_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "alpha_wf" }, new object[] { alpha_wf });

            return alpha_wf_OKResult;
        }
#endif
        /// <summary>
        /// Factor for transverse web frame / wash bulkheads
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean f_wf_OK(Int32 n_wf, Int32 n_WT, out Double f_wf)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean f_wf_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "n_wf", "n_WT" }, new object[] { n_wf, n_WT });

            f_wf = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = true;
            f_wf_OKResult = true;
            if (f_wf_OKResult)
            {
                //method body comes from block, f_wf_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {f_wf = n_wf/(1.0+n_WT*1.0);}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!f_wf_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, f_wf_OK
                //in0 is False
                f_wf_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "f_wf" }, new object[] { f_wf });

            return f_wf_OKResult;
        }
#endif
        /// <summary>
        ///  Effective sloshing breadth
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean b_slh_OK(Boolean tightBhd, Int32 n_WL, Double alpha_WL, Double f_grd, Double alpha_grd, Double b_tk_h, out Double b_slh)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean b_slh_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "tightBhd", "n_WL", "alpha_WL", "f_grd", "alpha_grd", "b_tk_h" }, new object[] { tightBhd, n_WL, alpha_WL, f_grd, alpha_grd, b_tk_h });

            b_slh = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = true;
            b_slh_OKResult = true;
            if (b_slh_OKResult)
            {
                //method body comes from block, b_slh_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {
                    // Same structure as l_slh: a tight bulkhead counts all n_WL longitudinal wash
                    // bulkheads, otherwise n_WL-1. Example: tight, n_WL=0, f_grd=0, b_tk_h=20
                    // gives b_slh = 20; n_WL=1, alpha_WL=0.5 gives 1.5*20/2 = 15.
                    if (tightBhd) {b_slh = (1+n_WL*alpha_WL)*(1+f_grd*alpha_grd)*b_tk_h/((1+n_WL)*(1+f_grd));}
                    else {b_slh = (1+(n_WL-1.0)*alpha_WL)*(1+f_grd*alpha_grd)*b_tk_h/((1.0+n_WL)*(1+f_grd));}
                }
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!b_slh_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, b_slh_OK
                //in0 is False
                b_slh_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "b_slh" }, new object[] { b_slh });

            return b_slh_OKResult;
        }
#endif
        /// <summary>
        /// Factor for longitudinal wash bulk heads.
        ///  <exception cref="PredicateExecutionException">Exception from Predicate code has been propagated. Exception will be of type <see cref="GALDALOR.BRIX.Rules.Runtime.PredicateExecutionException"/>.</exception>
        ///  <exception cref="RuleExecutionException">Exception from Rule code has been propagated. Exception will be of type <see cref="PredicateExecutionException"/>.</exception>
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.44.cs
        public Boolean alpha_WL_OK(Double A_OWL, Double A_tk_L_h, out Double alpha_WL)
        {
            //local variable declarations for pre. post actions of predicates gets generated here.
            Boolean alpha_WL_OKResult = false;
            Boolean rtsExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
            Boolean useRuleTrace = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (useRuleTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "A_OWL", "A_tk_L_h" }, new object[] { A_OWL, A_tk_L_h });

            alpha_WL = 0.0;
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = true;
            alpha_WL_OKResult = true;
            if (alpha_WL_OKResult)
            {
                //method body comes from block, alpha_WL_OK
                //in0 is True
                if (useRuleTrace) _TrueLog();
                try
                {alpha_WL = A_OWL/A_tk_L_h;}
                catch(Exception ex) { _TrueActionExceptionLog(ex);}
            }
            else if (!alpha_WL_OKResult)
            {
                if (useRuleTrace) _FalseLog();
                //method body comes from block, alpha_WL_OK
                //in0 is False
                alpha_WL_OKResult = false;
            }
            if (useRuleTrace) rts.ExitPredicate(new string[] { "alpha_WL" }, new object[] { alpha_WL });

            return alpha_WL_OKResult;
        }
#endif
    }
}
