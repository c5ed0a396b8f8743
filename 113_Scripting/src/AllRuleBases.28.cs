/*
 * Evaluates rule predicates and derived values for internal pressures and panel geometry, all
 * running against the shared runtime service `rts` and setting per-rule `..._Executed` flags. Leaf
 * predicates classify a compartment, a load type or a structural position and return true or
 * false. Value rules test their inputs, then compute a value and hand it back through an out
 * parameter. Aggregate rules such as GetPanelAlpha call numbered sub-rules in a fixed order and
 * keep the first one that succeeds. When tracing is on, each leaf rule wraps its work between
 * EnterPredicate and ExitPredicate, so nested rules log as nested pairs.
 */
using System;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
    /// <summary>
    /// BRIX code for Rule set: CTasks_CSRH_BucklingForPlateArray_201801
    /// Rule base: AllRuleBases
    /// </summary>
    public partial class AllRuleBases
    {

        /// <summary>
        /// Private predicate that is true only when the compartment type is VoidCofferdam. It has
        /// no out value, so it only takes part as one term in another rule's condition.
        /// </summary>
        private bool IsVoidSpace_OK(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // Exhaustive evaluation is read from `rts` and falls back to false when no runtime
            // service is attached. The aggregate methods use this flag to run later sub-rules
            // after an earlier success.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // Tracing needs both a non-null `rts` and the Trace service level. Every call on `rts`
            // in this file sits behind this flag, so a null `rts` is never dereferenced.
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                // EnterPredicate receives the reflected current method plus two parallel arrays.
                // Each name in the first array must sit at the same index as its value in the
                // second.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
            }

            // The executed flag is set before the test runs. It records that the rule was reached,
            // not that it passed.
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsVoidSpace_OK_Executed = true;

            // This is plain enum equality, so every other compartment type gives false.
            _returnValue = (compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.VoidCofferdam);

            // Both branches only choose which trace entry to write. The result is already fixed
            // above.
            if (_returnValue)
            {
                // Rule base 'IsVoidSpace_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsVoidSpace_OK'
                if(_traceEnabled) _FalseLog();
                // This leaves the result false. The branch matters only for its false-log call.
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // This closes the trace frame opened by EnterPredicate. The arrays are empty
                // because this predicate produces no out values.
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: PanelAngle ------------------------------------------------
        public bool PanelAngle(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lvl1, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lvl2, double slope, out double PanelAngle)
        {
            // parameters:
            // (  ) IsOut: PanelAngle
            // ( IsIn: HSRCommon, compData, compLoad, csDimensions, lvl1, lvl2, slope )
            bool _returnValue = false;

            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "lvl1", "lvl2", "slope" }, new object[] { shipHM, HSRCommon, compData, compLoad, csDimensions, lvl1, lvl2, slope });
            }

            // The out value must be definitely assigned before tracing reads it. GetPanelAlpha
            // below overwrites it, because it is passed on as that call's out argument.
            PanelAngle = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = true;

            // Three fields of `csDimensions` are unpacked into separate arguments, so
            // `csDimensions` must be non-null. This call has no try block, so an exception here
            // leaves the method.
            _returnValue = GetPanelAlpha( shipHM, HSRCommon, compData, compLoad, lvl1, lvl2, slope, csDimensions.ZBotHopper, csDimensions.ZTopHopper, csDimensions.InnerBottomBreadth, out PanelAngle );

            if (_returnValue)
            {
                // Rule base 'PanelAngle'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'PanelAngle'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // The final PanelAngle is reported on exit. This is the value from the first
                // GetPanelAlpha sub-rule that succeeded, or Sub1's out value if all of them
                // failed.
                rts.ExitPredicate(new string[] { "PanelAngle" }, new object[] { PanelAngle });
            }

            return _returnValue;
        }


        // This rule base method is an aggregate of the following subordinate (sub) rule base methods:
        //  - GetPanelAlpha_Sub1
        //  - GetPanelAlpha_Sub2
        //  - GetPanelAlpha_Sub3
        // All subordinate base methods are guaranteed to be executed in the order of method invocations below.
        // Rule base method: GetPanelAlpha ------------------------------------------------
        private bool GetPanelAlpha(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
        {
            // parameters:
            // (  ) IsOut: PanelAlpha
            // ( IsIn: HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth )
            bool _returnValue = false;

            // The aggregate writes no trace frame of its own. `_debugEnabled` alone decides
            // whether Sub2 and Sub3 still run after an earlier success.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            // Rule block - Begin

            _returnValue = GetPanelAlpha_Sub1( shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out PanelAlpha );

            // Each sub-rule runs only while no earlier one has succeeded, so the first match fixes
            // PanelAlpha. In exhaustive (debug) mode every sub-rule runs, but PanelAlpha still comes
            // from the first one that returned true.
            if (!_returnValue || _debugEnabled)
            {
                // "&& !_returnValue" keeps an earlier success and its value in exhaustive mode. The
                // sub-rule call comes first, so it is still evaluated and not short-circuited away.
                if (GetPanelAlpha_Sub2( shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha2 ) && !_returnValue) { PanelAlpha = PanelAlpha2; _returnValue = true; }
            }

            // Example: if Sub1 is false and Sub2 is true, then `_returnValue` is true and Sub3 is
            // skipped, unless exhaustive mode is on. In exhaustive mode Sub3 runs, but its
            // PanelAlpha3 is dropped.
            if (!_returnValue || _debugEnabled)
            {
                // `out var PanelAlpha3` holds the candidate apart from PanelAlpha, so a failing
                // Sub3 can never overwrite a value that an earlier sub-rule already chose.
                if (GetPanelAlpha_Sub3( shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha3 ) && !_returnValue) { PanelAlpha = PanelAlpha3; _returnValue = true; }
            }

            // When all three sub-rules fail, PanelAlpha still holds whatever Sub1 wrote through
            // its out argument. The Sub2 and Sub3 candidates only ever lived in their own locals.
            return _returnValue;
        }


        // This rule base method is an aggregate of the following subordinate (sub) rule base methods:
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub1
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub2
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub3
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub4
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub5
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub6
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub7
        //  - RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub8
        // All subordinate base methods are guaranteed to be executed in the order of method invocations below.
        // Rule base method: RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK ------------------------------------------------
        public bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double deckHeightCL, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoC)
        {
            // parameters:
            // (  ) IsOut: rhoC
            // ( IsIn: compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads )
            bool _returnValue = false;

            // This aggregate follows the GetPanelAlpha pattern across eight sub-rules. Sub1 writes
            // rhoC directly. Sub2 to Sub8 write to their own locals, and a local is copied in only
            // while no earlier sub-rule has succeeded.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            // Rule block - Begin

            _returnValue = RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub1( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out rhoC );

            // Each block below re-checks `_returnValue` before it calls a sub-rule. Once any
            // sub-rule succeeds, the later ones are skipped in normal mode.
            if (!_returnValue || _debugEnabled)
            {
                // Sub2 runs only after Sub1 fails, or always in exhaustive mode. Its rhoC2
                // replaces rhoC only when Sub1 did not succeed.
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub2( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC2 ) && !_returnValue) { rhoC = rhoC2; _returnValue = true; }
            }

            if (!_returnValue || _debugEnabled)
            {
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub3( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC3 ) && !_returnValue) { rhoC = rhoC3; _returnValue = true; }
            }

            // Example: Sub1 to Sub3 fail and Sub4 succeeds. rhoC becomes rhoC4 and Sub5 to Sub8
            // are skipped, unless exhaustive mode is on, in which case they run but their values
            // are ignored.
            if (!_returnValue || _debugEnabled)
            {
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub4( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC4 ) && !_returnValue) { rhoC = rhoC4; _returnValue = true; }
            }

            if (!_returnValue || _debugEnabled)
            {
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub5( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC5 ) && !_returnValue) { rhoC = rhoC5; _returnValue = true; }
            }

            if (!_returnValue || _debugEnabled)
            {
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub6( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC6 ) && !_returnValue) { rhoC = rhoC6; _returnValue = true; }
            }

            if (!_returnValue || _debugEnabled)
            {
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub7( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC7 ) && !_returnValue) { rhoC = rhoC7; _returnValue = true; }
            }

            if (!_returnValue || _debugEnabled)
            {
                // Sub8 is the last fallback. Its value is used only when all seven earlier
                // sub-rules returned false.
                if (RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub8( shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out var rhoC8 ) && !_returnValue) { rhoC = rhoC8; _returnValue = true; }
            }

            // A false result means none of the eight sub-rules matched. rhoC then still carries
            // Sub1's out value, not a value chosen by any rule.
            return _returnValue;
        }


        // This rule base method is an aggregate of the following subordinate (sub) rule base methods:
        //  - hC_OK_Sub1
        //  - hC_OK_Sub2
        // All subordinate base methods are guaranteed to be executed in the order of method invocations below.
        // Rule base method: hC_OK ------------------------------------------------
        public bool hC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double hC)
        {
            // parameters:
            // (  ) IsOut: hC
            // ( IsIn: HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads )
            bool _returnValue = false;

            // This is a two-step aggregate. `shipHM` and all inputs pass unchanged to both
            // sub-rules, and only the out value is chosen here.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            // Rule block - Begin

            _returnValue = hC_OK_Sub1( shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC );

            // Sub2 is a fallback that runs only when Sub1 does not yield hC, except in exhaustive
            // mode, where Sub2 always runs but its hC is used only when Sub1 failed.
            if (!_returnValue || _debugEnabled)
            {
                // hC2 is a separate local, so a failing Sub2 leaves the hC from Sub1 untouched.
                if (hC_OK_Sub2( shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out var hC2 ) && !_returnValue) { hC = hC2; _returnValue = true; }
            }

            // When both sub-rules fail, hC is whatever Sub1 assigned.
            return _returnValue;
        }


        // Rule base method: IsBallastTank_OK ------------------------------------------------
        private bool IsBallastTank_OK(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This is the same trace and exhaustive setup as the other leaf predicates. This rule
            // tests only compartment type.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
            }

            // The flag is set whether or not the type matches.
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = true;

            // True only for BallastTank.
            _returnValue = (compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank);

            if (_returnValue)
            {
                // Rule base 'IsBallastTank_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsBallastTank_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // The trace frame is closed with no out values.
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsBulkCargoHold_OK ------------------------------------------------
        private bool IsBulkCargoHold_OK(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This predicate follows the IsBallastTank_OK pattern, with BulkCargoHold as the
            // matching type.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
            }

            // The flag is set on every call, including when the test is false.
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = true;

            // True only for BulkCargoHold. IsNotBulkCargoHold_OK below is its exact complement.
            _returnValue = (compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BulkCargoHold);

            if (_returnValue)
            {
                // Rule base 'IsBulkCargoHold_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsBulkCargoHold_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsNotBulkCargoHold_OK ------------------------------------------------
        private bool IsNotBulkCargoHold_OK(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
             // parameters:
            // (  )
            bool _returnValue = false;

            // This is the negated counterpart of IsBulkCargoHold_OK, and it has its own executed
            // flag.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = true;

            // This is true for every type other than BulkCargoHold, including values that have no
            // named enum member. For one input, exactly one of the two bulk-hold predicates is
            // true.
            _returnValue = !(compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BulkCargoHold);

            if (_returnValue)
            {
                // Rule base 'IsNotBulkCargoHold_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsNotBulkCargoHold_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsAlternateLoadingCondition_OK ------------------------------------------------
        private bool IsAlternateLoadingCondition_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This predicate tests the compartment load type, not the compartment type.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
            }

            // The flag is set before the comparison, so it is true even when the load type
            // differs.
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsAlternateLoadingCondition_OK_Executed = true;

            // True only for AlternateLoading.
            _returnValue = (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.AlternateLoading);

            if (_returnValue)
            {
                // Rule base 'IsAlternateLoadingCondition_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsAlternateLoadingCondition_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: RhoCSpecified_OK ------------------------------------------------
        private bool RhoCSpecified_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double rhoC)
        {
            // parameters:
            // (  ) IsOut: rhoC
            // ( IsIn: compLoad )
            bool _returnValue = false;

            // This value rule reports the compartment's own density as rhoC when that density is
            // positive.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
            }

            // rhoC stays 0 whenever the density test fails or the copy below throws.
            rhoC = 0;

            // The flag name here differs from the method name. Any code that checks for this rule
            // must read this exact flag.
            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoCSpecified_OKBulkCargoDensity_Executed = true;

            // Zero, negative and NaN densities all fail, because NaN > 0 is false.
            _returnValue = (compLoad.Density > 0);

            if (_returnValue)
            {
                // Rule base 'RhoCSpecified_OK'
                if (_traceEnabled) _TrueLog();

                // An exception during the copy is logged and swallowed. The method still returns
                // true, with rhoC left at 0.
                try
                {
                    // The density is copied unchanged, with no unit conversion.
                    rhoC = compLoad.Density;
                }
                catch (System.Exception _exception)
                {
                    _TrueActionExceptionLog(_exception);
                }

            }
            else if (_returnValue == false)
            {
                // Rule base 'RhoCSpecified_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // The rhoC reported here is the value the caller receives.
                rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
            }

            return _returnValue;
        }


        // Rule base method: YB_Test_OK ------------------------------------------------
        public bool YB_Test_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCS, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double testvalue)
        {
            // parameters:
            // (  ) IsOut: testvalue
            // ( IsIn: HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment )
            bool _returnValue = false;

            // This rule tests a lateral geometry value. It gathers deck and topside heights from
            // the cross section, checks six inputs through sub-predicates, and then computes
            // testvalue = lA - xB.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "prCS", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment });
            }

            // All working values start at 0. Any value that no sub-predicate assigns stays 0 and
            // is visible in that state to the checks that follow.
            testvalue = 0;
            double psiY = 0;
            double bHatch = 0;
            double lA = 0;
            double bA = 0;
            double zD = 0;
            double xB = 0;
            double zB = 0;
            double zBB = 0;
            double zBH = 0;
            double zTH = 0;
            double zBP = 0;
            double zTP = 0;

            // The flag is set before the cross-section reads, so it is true even if those reads
            // throw.
            HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Test_OK_Executed = true;

            // If either cross-section call throws, the exception is logged and evaluation goes on
            // with the zero defaults. zD would then be 0, which makes zDeckHatch_OK fail and the
            // whole rule return false.
            try
            {
                // The four heights come back through ref. Of them, only zTH is passed on, to
                // zTopsideBottom_OK.
                prCS.GetTopWingData(ref zBP, ref zTP, ref zBH, ref zTH);
                // zD is read here as the raw deck height at the centre line, before any rescaling.
                zD = prCS.GetDeckHeightAtCL();
            }
            catch (System.Exception _exception)
            {
                _PreActionExceptionLog(_exception);
            }

            // Order matters. psiY_OK receives zD as read, then zDeckHatch_OK(zD, out zD) divides
            // it by 1000 in place, and every later step sees the rescaled zD. The chain
            // short-circuits, so out values from steps after the first failure stay 0. Breadths
            // are multiplied by 1000 here and divided by 1000 inside their checks: for example,
            // 20.0 becomes 20000, which passes the > 0 test and comes back as 20.0.
            _returnValue =
                (psiY_OK(shipHM, HSRCommon, compData, compLoad, zD, rlsdef, HSRDesignLoads, assessment, out psiY)) &&
                (zDeckHatch_OK(zD, out zD)) &&
                (zTop_OK(compData, compLoad, out zB)) &&
                (zTopsideBottom_OK(zTH, out zBB)) &&
                (BreadthOfHatch_OK(compData.BreadthOfHatch * 1000, out bHatch)) &&
                (Bh_OK(compData.BoundingBreadth * 1000, out bA));

            // The true branch is reached only when all six sub-predicates succeeded, so psiY, zD,
            // zB, zBB, bHatch and bA are all set.
            if (_returnValue)
            {
                // Rule base 'YB_Test_OK'
                if (_traceEnabled) _TrueLog();

                try
                {
                    // Math.Sin and Math.Cos take radians, so psiY must be in radians here. Example
                    // with psiY = 0, bHatch = 20, zB = 25 and zD = 22: the sine term is 0 and cos
                    // is 1, so lA = 25 - 22 = 3.
                    lA = bHatch / 2 * System.Math.Sin(System.Math.Abs(psiY)) + (zB - zD) * System.Math.Cos(psiY);
                    // Continuing the example with bA = 32 and zBB = 18: the sine term is 0, so xB
                    // = -(22 - 18) = -4.
                    xB = bA / 2 * System.Math.Sin(System.Math.Abs(psiY)) - (zD - zBB) * System.Math.Cos(psiY);
                    // In the example, testvalue = 3 - (-4) = 7. The result can be negative, and
                    // the rule returns true regardless of its sign.
                    testvalue = lA - xB;
                }
                catch (System.Exception _exception)
                {
                    // A failure in the computation is logged. The rule still returns true, with
                    // testvalue possibly partly assigned or still 0.
                    _TrueActionExceptionLog(_exception);
                }
            }
            else if (_returnValue == false)
            {
                // Rule base 'YB_Test_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { "testvalue" }, new object[] { testvalue });
            }

            return _returnValue;
        }


        // Rule base method: zDeckHatch_OK ------------------------------------------------
        // zDeckHatch: [in: mm] => zDH: [out: m]
        private bool zDeckHatch_OK(double zDeckHatch, out double zDH)
        {
            // parameters:
            // (  ) IsOut: zDH
            // ( IsIn: zDeckHatch )
            bool _returnValue = false;

            // The inline unit note above states mm in and m out. The conversion below is a plain
            // division by 1000.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zDeckHatch" }, new object[] { zDeckHatch });
            }

            // zDH stays 0 if the input is not positive.
            zDH = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = true;

            // Zero, negative and NaN inputs fail. Because YB_Test_OK feeds zD back in as both
            // input and out target, a failure there also resets zD to 0.
            _returnValue = (zDeckHatch > 0);

            if (_returnValue)
            {
                // Rule base 'zDeckHatch_OK'
                if (_traceEnabled) _TrueLog();

                try
                {
                    // Example: 22000 becomes 22.
                    zDH = zDeckHatch / 1000;
                }
                catch (System.Exception _exception)
                {
                    _TrueActionExceptionLog(_exception);
                }

            }
            else if (_returnValue == false)
            {
                // Rule base 'zDeckHatch_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // The converted value is logged on exit.
                rts.ExitPredicate(new string[] { "zDH" }, new object[] { zDH });
            }

            return _returnValue;
        }


        // Rule base method: BreadthOfHatch_OK ------------------------------------------------
        // bHatch_in: [in: mm] => BHatch: [out: m]
        private bool BreadthOfHatch_OK(double bHatch_in, out double BHatch)
        {
            // parameters:
            // (  ) IsOut: BHatch
            // ( IsIn: bHatch_in )
            bool _returnValue = false;

            // This is the same check-and-divide pattern as zDeckHatch_OK, applied to the hatch
            // breadth.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "bHatch_in" }, new object[] { bHatch_in });
            }

            // BHatch stays 0 when the test fails.
            BHatch = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = true;

            // A hatch breadth of zero, a negative breadth or NaN fails the rule. In YB_Test_OK
            // this makes the chain stop before Bh_OK runs.
            _returnValue = (bHatch_in > 0);

            if (_returnValue)
            {
                // Rule base 'BreadthOfHatch_OK'
                if (_traceEnabled) _TrueLog();

                try
                {
                    // Example: 18000 becomes 18.
                    BHatch = bHatch_in / 1000;
                }
                catch (System.Exception _exception)
                {
                    _TrueActionExceptionLog(_exception);
                }

            }
            else if (_returnValue == false)
            {
                // Rule base 'BreadthOfHatch_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { "BHatch" }, new object[] { BHatch });
            }

            return _returnValue;
        }


        // This rule base method is an aggregate of the following subordinate (sub) rule base methods:
        //  - YB_Value_OK_Sub1
        //  - YB_Value_OK_Sub2
        // All subordinate base methods are guaranteed to be executed in the order of method invocations below.
        // Rule base method: YB_Value_OK ------------------------------------------------
        public bool YB_Value_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCS, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double yB)
        {
            // parameters:
            // (  ) IsOut: yB
            // ( IsIn: HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment )
            bool _returnValue = false;

            // This is a two-step aggregate for yB. It passes the same inputs to both sub-rules
            // that YB_Test_OK takes.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            // Rule block - Begin

            _returnValue = YB_Value_OK_Sub1( shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment, out yB );

            // Sub2 gives yB only when Sub1 fails, in exhaustive mode too.
            if (!_returnValue || _debugEnabled)
            {
                // yB2 is kept apart from yB, so Sub1's value survives a Sub2 run in exhaustive
                // mode.
                if (YB_Value_OK_Sub2( shipHM, HSRCommon, compData, compLoad, prCS, rlsdef, HSRDesignLoads, assessment, out var yB2 ) && !_returnValue) { yB = yB2; _returnValue = true; }
            }

            // If both sub-rules fail, yB holds Sub1's out value.
            return _returnValue;
        }


        // Rule base method: IsHorizontallyCorrugated_OK ------------------------------------------------
        private bool IsHorizontallyCorrugated_OK(RuleInterfaces.CSRH.RULEPL rpldef)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This predicate is a test on the stiffening code of the plate definition.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rpldef" }, new object[] { rpldef });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = true;

            // True only when stiffening equals 5.
            _returnValue = (rpldef.stiffening == 5);

            if (_returnValue)
            {
                // Rule base 'IsHorizontallyCorrugated_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsHorizontallyCorrugated_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsVerticallyCorrugated_OK ------------------------------------------------
        private bool IsVerticallyCorrugated_OK(RuleInterfaces.CSRH.RULEPL rpldef)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rpldef" }, new object[] { rpldef });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = true;

            // True only when stiffening equals 6. This makes it mutually exclusive with
            // IsHorizontallyCorrugated_OK for the same input.
            _returnValue = (rpldef.stiffening == 6);

            if (_returnValue)
            {
                // Rule base 'IsVerticallyCorrugated_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsVerticallyCorrugated_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: Pls_fatigue_OK ------------------------------------------------
        public bool Pls_fatigue_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double Pls)
        {
            // parameters:
            // (  ) IsOut: Pls
            // ( IsIn: HSRCommon, zl, compLoad )
            bool _returnValue = false;

            // This rule computes a still-water liquid lateral pressure from density, gravity and
            // the height of the liquid above the load point.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "zl", "compLoad" }, new object[] { shipHM, HSRCommon, zl, compLoad });
            }

            // Pls stays 0 unless all four sub-predicates succeed.
            Pls = 0;
            double rhoL_TD = 0;
            double g_TD = 0;
            double zLoad = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Fatigue_OKLiquidCargoLateralPressureStillWater_Executed = true;

            // The chain short-circuits. When the load type is not liquid, RhoL_OK, g_OK and z_OK
            // are never called and their out values stay 0.
            _returnValue =
                (IsLiquidCargo_OK(compLoad.LoadType)) &&
                (RhoL_OK(compLoad.Density, out rhoL_TD)) &&
                (g_OK(HSRCommon, out g_TD)) &&
                (z_OK(zl, out zLoad));

            if (_returnValue)
            {
                // Rule base 'Pls_fatigue_OK'
                if (_traceEnabled) _TrueLog();

                try
                {
                    // Max clamps the pressure at 0 when the load point is above the filling
                    // height. Example: 1.025 × 9.81 × (10 - 4) ≈ 60.33. With zLoad = 12, the
                    // product is negative, so Pls = 0.
                    Pls = System.Math.Max(rhoL_TD * g_TD * (compLoad.FillingHeight - zLoad), 0);
                }
                catch (System.Exception _exception)
                {
                    // A failure here is logged and the rule still returns true, with Pls left at
                    // 0.
                    _TrueActionExceptionLog(_exception);
                }
            }
            else if (_returnValue == false)
            {
                // Rule base 'Pls_fatigue_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { "Pls" }, new object[] { Pls });
            }

            return _returnValue;
        }


        // Rule base method: IsVerticalTransverseUpperStoolPlate_OK ------------------------------------------------
        private bool IsVerticalTransverseUpperStoolPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This predicate combines a position test with an angle range test on the value that
            // Slope_OK derives from `slope`.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "slope" }, new object[] { level1Pos, slope });
            }

            // psi stays 0 if the position test fails, because Slope_OK is then never called.
            double psi = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = true;

            // Both ends of the range are included. psi = 70 and psi = 90 pass, and 69.9 fails. A
            // false from Slope_OK also fails the rule before the range is checked.
            _returnValue =
                IsTransverseUpperStoolPlate_OK(level1Pos) &&
                Slope_OK(slope, out psi) &&
                psi >= 70 && psi <= 90;

            if (_returnValue)
            {
                // Rule base 'IsVerticalTransverseUpperStoolPlate_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsVerticalTransverseUpperStoolPlate_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsTransverseUpperStoolPlate_OK ------------------------------------------------
        private bool IsTransverseUpperStoolPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = true;

            // The enum is compared by its integer value. Only 128 matches.
            _returnValue = ((int)level1Pos == 128);

            if (_returnValue)
            {
                // Rule base 'IsTransverseUpperStoolPlate_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsTransverseUpperStoolPlate_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsTransverseUpperStoolBottomPlate_OK ------------------------------------------------
        private bool IsTransverseUpperStoolBottomPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = true;

            // The integer value of the enum must be exactly 132.
            _returnValue = ((int)level1Pos == 132);

            if (_returnValue)
            {
                // Rule base 'IsTransverseUpperStoolBottomPlate_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsTransverseUpperStoolBottomPlate_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsTransverseLowerStoolTopPlate_OK ------------------------------------------------
        private bool IsTransverseLowerStoolTopPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = true;

            // True only for integer value 130. IsZeroPressureForLowerStoolTopPlate_OK also calls
            // this predicate.
            _returnValue = ((int)level1Pos == 130);

            if (_returnValue)
            {
                // Rule base 'IsTransverseLowerStoolTopPlate_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsTransverseLowerStoolTopPlate_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: IsZeroPressureForLowerStoolTopPlate_OK ------------------------------------------------
        private bool IsZeroPressureForLowerStoolTopPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            // parameters:
            // (  )
            bool _returnValue = false;

            // This predicate joins the lower-stool position test with a test on a design-load
            // setting.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = true;

            // The nested predicate traces and sets its own flag inside this rule's trace frame.
            // shedderArr is read only when that position test passes, and only the values 1 or 2
            // are accepted.
            _returnValue =
                IsTransverseLowerStoolTopPlate_OK(level1Pos) &&
                (HSRDesignLoads.shedderArr == 1 || HSRDesignLoads.shedderArr == 2);

            if (_returnValue)
            {
                // Rule base 'IsZeroPressureForLowerStoolTopPlate_OK'
                if (_traceEnabled) _TrueLog();
            }
            else if (_returnValue == false)
            {
                // Rule base 'IsZeroPressureForLowerStoolTopPlate_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }

            return _returnValue;
        }


        // Rule base method: RhoC_OK ------------------------------------------------
        public bool RhoC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOADS lo, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoC)
        {
            // parameters:
            // (  ) IsOut: rhoC
            // ( IsIn: lo, rlsdef, HSRDesignLoads )
            bool _returnValue = false;

            // This rule always succeeds and copies the bulk density from the load record.
            bool _debugEnabled = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool _traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;

            if (_traceEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "lo", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, lo, rlsdef, HSRDesignLoads });
            }

            // rhoC stays 0 only if reading bulkDensity throws.
            rhoC = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_OK_Executed = true;

            // This rule has no condition, so the false branch below is never reached. Unlike
            // RhoCSpecified_OK, the density is not tested for being positive.
            _returnValue = true;

            if (_returnValue)
            {
                // Rule base 'RhoC_OK'
                if (_traceEnabled) _TrueLog();

                try
                {
                    // The value is copied unchanged. A zero or negative bulkDensity passes
                    // straight through to the caller.
                    rhoC = lo.bulkDensity;
                }
                catch (System.Exception _exception)
                {
                    // A read failure is logged and swallowed. The method still returns true, with
                    // rhoC = 0.
                    _TrueActionExceptionLog(_exception);
                }

            }
            else if (_returnValue == false)
            {
                // Rule base 'RhoC_OK'
                if(_traceEnabled) _FalseLog();
                _returnValue = false;  // Return false to logic script
            }

            if (_traceEnabled)
            {
                // The copied density is logged on exit.
                rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
            }

            return _returnValue;
        }
    }
}
