/*
 * Wraps ice-class, polar-class and weld-design calculations as rule predicates that return a bool
 * and deliver their values through out parameters. Each method follows one shape: zero the
 * outputs, set its own executed flag field, decide ruleResult, then run any calculation inside a
 * try block whose exceptions are logged and not rethrown. When the shared rts runtime service is
 * present at the Detailed level, each call is bracketed by EnterPredicate and ExitPredicate and
 * tagged with _TrueLog or _FalseLog. Most methods fix ruleResult to true. Welding_fyd_Ok takes its
 * result from MaterialFactor_k_OK, and Welding_tleg from Welding_f1_Ok and Welding_f2_Ok, so those
 * callees run first and record their own traces.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;


namespace Scripting
{
using OBBEBEX.ShipRules.PanelCalcComponent;
    public partial class AllRuleBases 
    {


        /// <summary>
        /// Delegates the Baltic ice-class plate thickness to
        /// IceClassStructuralRequirements.IceBalticPlateRequirement. It returns true even when that
        /// call throws: the exception is logged and t_req stays 0.0, so a true result with a zero
        /// t_req can mean the calculation failed.
        /// </summary>
        public bool IceBalticPlateRequirementRule(
            int iceClass, 
            bool isTransverse, 
            double spacing, 
            double pressure, 
            double yieldReH, 
            double tcInMillimeter, 
            RuleErrorList errList, 
            out double t_req) 
        {

            // Starts false and is overwritten before use. It is the return value and selects which
            // logging branch runs.
            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            // Detailed tracing happens only when the shared rts service exists and its
            // ServiceLevel is Detailed. With a null rts, every EnterPredicate, ExitPredicate and
            // true/false log call is skipped without error.
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            // The name array and the value list are matched by position, so adding, removing or
            // reordering a parameter means editing both in the same order.
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "isTransverse", "spacing", "pressure", "yieldReH", 
                        "tcInMillimeter", "errList" }, 
                    iceClass, isTransverse, spacing, pressure, yieldReH, tcInMillimeter, errList);

            // Out parameters must be assigned on every path. This zero is what the caller and
            // ExitPredicate see if the calculation below throws before assigning.
            t_req = 0.0;
            int tcid = 0;


            // Marks this rule as run on this instance. It is set before the calculation, so it is
            // true even when the calculation later throws.
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticPlateRequirementRule_Executed = true;
            // There is no condition to test here; ruleResult is set to true directly, so the true
            // branch runs on every call.
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // tcid is set to 202001 right before the call and is passed to the calculation
                    // together with errList.
                    tcid = 202001;
                t_req = IceClassStructuralRequirements.IceBalticPlateRequirement(iceClass, isTransverse, spacing, pressure, yieldReH, 
                tcInMillimeter, tcid, errList);
                }
                catch (Exception ex)
                {
                    // Exceptions from the calculation are logged and swallowed. ruleResult stays
                    // true and t_req keeps 0.0 because the assignment never completed.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            // ExitPredicate runs after the try block, so the trace records the final t_req,
            // including the 0.0 fallback after an exception.
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"t_req"}, t_req);
            return ruleResult;
        }


        /// <summary>
        /// Passes region, spacing, ship rule length and yield stress to
        /// IceClassStructuralRequirements.IceBalticAdditionalReqForIce1AxF and returns its value as
        /// tp_gross_req. Unlike the plate and web rules, no error list or tcid is passed here.
        /// </summary>
        public bool IceBalticAdditionalReqForIce1AxFRule(
            int iceClass, 
            IceBeltRegion region, 
            double spacingInMillimeter, 
            double shipRuleLengthInMeter, 
            double yieldReH, 
            out double tp_gross_req) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "region", "spacingInMillimeter", "shipRuleLengthInMeter", 
                        "yieldReH" }, 
                    iceClass, region, spacingInMillimeter, shipRuleLengthInMeter, yieldReH);

            tp_gross_req = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAdditionalReqForIce1AxFRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // If this call throws, tp_gross_req stays at its 0.0 initial value and the
                    // method still returns true.
                    tp_gross_req = IceClassStructuralRequirements.IceBalticAdditionalReqForIce1AxF(iceClass, region, 
                    spacingInMillimeter, shipRuleLengthInMeter, yieldReH);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"tp_gross_req"}, tp_gross_req);
            return ruleResult;
        }


        public bool IceBalticTransverseFrameRequirementRule(
            int iceClass, 
            double spacingInMillimeter, 
            double spanInMillimeter, 
            double b2InMillimeter, 
            double boundaryConditionMoValue, 
            double pressure, 
            double yieldReH, 
            out double sectModGross, 
            out double effShearAreaGross) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "spacingInMillimeter", "spanInMillimeter", "b2InMillimeter", 
                        "boundaryConditionMoValue", "pressure", "yieldReH" }, 
                    iceClass, spacingInMillimeter, spanInMillimeter, b2InMillimeter, boundaryConditionMoValue, pressure, yieldReH);

            // Both outputs are reported to ExitPredicate below with these initial values, because
            // no later step in this method assigns them.
            sectModGross = 0.0;
            effShearAreaGross = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameRequirementRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"sectModGross", "effShearAreaGross"}, sectModGross, effShearAreaGross);
            return ruleResult;
        }


        public bool IceBalticLongitudinalFrameRequirementRule(
            int iceClass, 
            double spacingInMillimeter, 
            double spanInMillimeter, 
            double shearSpanInMillimeter, 
            double boundaryConditionM1Value, 
            double pressure, 
            double yieldReH, 
            out double sectModGross, 
            out double effShearAreaGross) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "spacingInMillimeter", "spanInMillimeter", "shearSpanInMillimeter", 
                        "boundaryConditionM1Value", "pressure", "yieldReH" }, 
                    iceClass, spacingInMillimeter, spanInMillimeter, shearSpanInMillimeter, boundaryConditionM1Value, pressure, yieldReH);

            // As in the transverse frame rule, the two outputs reach ExitPredicate with the values
            // set here.
            sectModGross = 0.0;
            effShearAreaGross = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameRequirementRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"sectModGross", "effShearAreaGross"}, sectModGross, effShearAreaGross);
            return ruleResult;
        }


        /// <summary>
        /// Computes the required web thickness through
        /// IceClassStructuralRequirements.IceWebThicknessReq. It passes the ice belt region, frame
        /// orientation and flat-bar flag along with the same tcid and errList pair the plate rule
        /// uses.
        /// </summary>
        public bool IceWebThicknessReqRule(
            int iceClass, 
            IceBeltRegion region, 
            double pressure, 
            double spacingInMillimeter, 
            double hwInMillimeter, 
            bool isTransverse, 
            bool isFlatBar, 
            double yieldReH, 
            double tcInMillimeter, 
            RuleErrorList errList, 
            out double tw_req) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "region", "pressure", "spacingInMillimeter", "hwInMillimeter", 
                        "isTransverse", "isFlatBar", "yieldReH", "tcInMillimeter", "errList" }, 
                    iceClass, region, pressure, spacingInMillimeter, hwInMillimeter, isTransverse, isFlatBar, yieldReH, tcInMillimeter, errList);



            tw_req = 0.0;
            int tcid = 0;


            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceWebThicknessReqRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // The same 202001 value as the plate rule is assigned immediately before the
                    // call that consumes it.
                    tcid = 202001;
                // If this call throws, tw_req stays 0.0, the exception goes to
                // _TrueActionExceptionLog, and the method still reports true.
                tw_req = IceClassStructuralRequirements.IceWebThicknessReq(iceClass, region, pressure, 
                    spacingInMillimeter, hwInMillimeter, isTransverse, isFlatBar, 
                    yieldReH, tcInMillimeter, tcid, errList);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"tw_req"}, tw_req);
            return ruleResult;
        }


        public bool IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule(
            int iceClass, 
            double webFrameSpanInMillimeter, 
            double webFrameSpacingInMillimeter, 
            double webFrameFlangeAreaInCm2, 
            double webFrameWebAreaInCm2, 
            double pressure, 
            double yieldReH, 
            out double sectModGross, 
            out double effShearAreaGross) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "webFrameSpanInMillimeter", "webFrameSpacingInMillimeter", "webFrameFlangeAreaInCm2", 
                        "webFrameWebAreaInCm2", "pressure", "yieldReH" }, 
                    iceClass, webFrameSpanInMillimeter, webFrameSpacingInMillimeter, webFrameFlangeAreaInCm2, webFrameWebAreaInCm2, pressure, yieldReH);

            // These zeros are the values the trace and the caller receive, because the true branch
            // below assigns neither output.
            sectModGross = 0.0;
            effShearAreaGross = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"sectModGross", "effShearAreaGross"}, sectModGross, effShearAreaGross);
            return ruleResult;
        }


        /// <summary>
        /// Derives the boundary condition factor for a transverse frame span. Main frames get 7;
        /// any other span uses its own BoundaryCondition raised to at least 5. A null prStiffSpan
        /// or end point throws inside the try block, is logged, and leaves the factor at 0.0 while
        /// the method returns true.
        /// </summary>
        public bool IceBalticTransverseFrameBoundaryConditionM0(
            PrStiffenerSpan prStiffSpan, 
            out double boundaryConditionMoValue) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "prStiffSpan" }, 
                    prStiffSpan);

            boundaryConditionMoValue = 0.0;

            double  worstEnd = 0;
            PrCrossSection crossSect = null;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameBoundaryConditionM0_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // Picks the lower end of the span by Z. The start point is kept unless the end
                    // point lies strictly lower, so equal heights keep the start. With start Z 3.0
                    // and end Z 1.2, the end point's Y and Z are used.
                    worstEnd = prStiffSpan.StartPoint.Y;
                    double worstEndHeight = prStiffSpan.StartPoint.Z;
                    if (prStiffSpan.StartPoint.Z > prStiffSpan.EndPoint.Z)
                    {
                        worstEnd = prStiffSpan.EndPoint.Y;
                        worstEndHeight = prStiffSpan.EndPoint.Z;
                    }
                    // The panel and its cross section are both checked for null before the cross
                    // section is read, so a span without a panel skips this block and does not
                    // throw.
                    if (prStiffSpan.prPanel != null && prStiffSpan.prPanel.prCrossSection != null)
                    {
                        crossSect = prStiffSpan.prPanel.prCrossSection;
                        if (crossSect.HasInnerBottom)
                        {
                            double ibHeight = crossSect.GetInnerBottomHeight(worstEnd);
                        }
                    }
                    // Main frames go straight to the fixed factor 7, whatever the span's own
                    // BoundaryCondition is.
                    if (prStiffSpan.IsMainFrame)
                    {
                        boundaryConditionMoValue = 7;
                    } 
                    else
                    {
                        boundaryConditionMoValue = prStiffSpan.BoundaryCondition;
                        // Applies a lower bound of 5 with no upper bound: a BoundaryCondition of 4
                        // becomes 5, while 6 passes through unchanged.
                        if (boundaryConditionMoValue < 5) boundaryConditionMoValue = 5;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"boundaryConditionMoValue"}, boundaryConditionMoValue);
            return ruleResult;
        }


        /// <summary>
        /// Reads BoundaryConditionM1Factor directly from the stiffener with no clamping, unlike the
        /// transverse M0 rule. A null prStiffener throws inside the try block, is logged, and
        /// leaves the value at 0.0.
        /// </summary>
        public bool IceBalticLongitudinalFrameBoundaryConditionM1(
            PrStiffener prStiffener, 
            out double boundaryConditionM1Value) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "prStiffener" }, 
                    prStiffener);

            boundaryConditionM1Value = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameBoundaryConditionM1_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // The factor is returned exactly as the stiffener holds it, so a zero or
                    // negative value reaches the caller unchanged.
                    boundaryConditionM1Value = prStiffener.BoundaryConditionM1Factor;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"boundaryConditionM1Value"}, boundaryConditionM1Value);
            return ruleResult;
        }


        /// <summary>
        /// Obtains the abrasion and corrosion increment by passing the whole ship data object to
        /// IceClassStructuralRequirements.IceFactorTc. t_c is 0.0 whenever that call throws.
        /// </summary>
        public bool IceBalticAbrasionAndCorrosionIncrementTc(
            CsisShipData shipData, 
            out double t_c) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipData" }, 
                    shipData);

            t_c = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAbrasionAndCorrosionIncrementTc_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    t_c = IceClassStructuralRequirements.IceFactorTc(shipData);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"t_c"}, t_c);
            return ruleResult;
        }


        public bool PolarClassIcePressureBowRule(
            int iceClass, 
            IceBeltRegion iceBelt, 
            double shipDisplacement, 
            double xFromFP, 
            double shipLength_Lwl, 
            double wlAngle_alfa, 
            double frameAngle_Betta, 
            out double loadPatchHeight_b, 
            out double loadPatchWidth_w, 
            out double icePressure) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "iceBelt", "shipDisplacement", "xFromFP", "shipLength_Lwl", "wlAngle_alfa", 
                        "frameAngle_Betta" }, 
                    iceClass, iceBelt, shipDisplacement, xFromFP, shipLength_Lwl, wlAngle_alfa, frameAngle_Betta);



            // All three load patch outputs are returned with these values, because no later step
            // in this method assigns them.
            loadPatchHeight_b = 0.0;
            loadPatchWidth_w = 0.0;
            icePressure = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassIcePressureBowRule_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"loadPatchHeight_b", "loadPatchWidth_w", "icePressure"}, loadPatchHeight_b, loadPatchWidth_w, icePressure);
            return ruleResult;
        }


        public bool PolarClassShellPlateRequirement(
            int iceClass, 
            IceBeltRegion iceBelt, 
            double stiffToWlAngleOmega, 
            double spacing_s, 
            double loadPatchHeight_b, 
            double frameSpan_l, 
            double yield_ReH, 
            PolarClassSpecialOptions options, 
            double averagePatchPressure_Pavg, 
            double tcFromPt3Ch3Sec3, 
            out double tp_req, 
            out double tp_net) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "iceBelt", "stiffToWlAngleOmega", "spacing_s", "loadPatchHeight_b", 
                        "frameSpan_l", "yield_ReH", "options", "averagePatchPressure_Pavg", "tcFromPt3Ch3Sec3" }, 
                    iceClass, iceBelt, stiffToWlAngleOmega, spacing_s, loadPatchHeight_b, frameSpan_l, yield_ReH, options, averagePatchPressure_Pavg, tcFromPt3Ch3Sec3);

            tp_req = 0.0;
            tp_net = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassShellPlateRequirement_Executed = true;
            // Assignments in this pre-action block run before ruleResult is decided. An exception
            // here is logged through _PreActionExceptionLog, not through the true-branch logger.
            try
            {
                tp_req = 1e22;
                tp_net = 1e22;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"tp_req", "tp_net"}, tp_req, tp_net);
            return ruleResult;
        }


        /// <summary>
        /// Delegates the shear area requirement to PolarClassRulesStructuralRequirements. Inputs
        /// are passed in their declared order, the same order as the traced name list.
        /// </summary>
        public bool PolarClassTransverseStiffenerShearAreaRequirement(
            int iceClass, 
            IceBeltRegion iceBelt, 
            double spacing_s, 
            double loadPatchHeight_b, 
            double frameSpan_a, 
            double yield_ReH, 
            PolarClassSpecialOptions options, 
            double averagePatchPressure_Pavg, 
            out double As_req) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "iceClass", "iceBelt", "spacing_s", "loadPatchHeight_b", "frameSpan_a", 
                        "yield_ReH", "options", "averagePatchPressure_Pavg" }, 
                    iceClass, iceBelt, spacing_s, loadPatchHeight_b, frameSpan_a, yield_ReH, options, averagePatchPressure_Pavg);

            As_req = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassTransverseStiffenerShearAreaRequirement_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // If this call throws, As_req stays 0.0 and the method still returns true.
                    As_req = PolarClassRulesStructuralRequirements.PolarClassTransverseStiffenerShearAreaRequirement(iceClass, iceBelt, 
                    spacing_s, loadPatchHeight_b, frameSpan_a, yield_ReH, options, averagePatchPressure_Pavg);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"As_req"}, As_req);
            return ruleResult;
        }


        /// <summary>
        /// Returns two independent stability limits: bf_min depends only on the net web thickness
        /// and flat-bar flag, and tf_slend only on the actual outstanding flange width and yield
        /// stress.
        /// </summary>
        public bool PolarClassFlangeRequirementForWeldedProfiles(
            double netWebThick_twn, 
            bool isFlatBar, 
            double yieldStress_ReH, 
            double bf_out_act, 
            out double bf_min, 
            out double tf_slend) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "netWebThick_twn", "isFlatBar", "yieldStress_ReH", "bf_out_act" }, 
                    netWebThick_twn, isFlatBar, yieldStress_ReH, bf_out_act);


            bf_min = 0.0;
            tf_slend = 0.0;

            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassFlangeRequirementForWeldedProfiles_Executed = true;
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // The two calls run in sequence inside one try block. If the first throws, the
                    // second is skipped and tf_slend stays 0.0, while bf_min also keeps its zero.
                    bf_min = PolarClassRulesStructuralRequirements.PolarClassReqStructuralStabilityFlangeWidthReq(netWebThick_twn, isFlatBar);
                    tf_slend = PolarClassRulesStructuralRequirements.PolarClassReqStructuralStabilityMinNetFlangeThickness(bf_out_act, yieldStress_ReH);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"bf_min", "tf_slend"}, bf_min, tf_slend);
            return ruleResult;
        }


        /// <summary>
        /// Computes the weld material factor as sqrt(1/k) times (235/WeldReH)^0.75, with a floor of
        /// 0.71. k comes from the base material yield stress through MaterialFactor_k_OK.
        /// </summary>
        public bool Welding_fyd_Ok(
            double ReH, 
            double WeldReH, 
            out double fyd) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "ReH", "WeldReH" }, 
                    ReH, WeldReH);


            fyd = 0.0;
            // k is filled by MaterialFactor_k_OK through its out parameter. The pre-action
            // assignment gives it a value before that call.
            double k;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Fyd_Ok_Executed = true;
            try
            {
                k = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The result of MaterialFactor_k_OK becomes this rule's result. When it is false, fyd
            // is not computed and stays 0.0, and _FalseLog is recorded under detailed tracing.
            ruleResult = MaterialFactor_k_OK(ReH, out k);
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // Example: k = 1 and WeldReH = 235 give 1.0 * 1.0 = 1.0. k = 1 and WeldReH =
                    // 355 give 0.662^0.75, about 0.73, which is still above the floor.
                    fyd = System.Math.Pow(1.0 / k, 0.5);
                    fyd = fyd * System.Math.Pow(235.0 / WeldReH, 0.75);
                    // Any product below 0.71 is raised to 0.71. Double division does not throw, so
                    // k or WeldReH equal to 0 produces infinity here and does not reach the catch.
                    fyd = System.Math.Max(fyd, 0.71);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"fyd"}, fyd);
            return ruleResult;
        }


        /// <summary>
        /// Maps the welding type to a factor: exactly 0 gives 0.30, and every other value,
        /// negatives included, gives 0.38. The rule result is always true.
        /// </summary>
        public bool Welding_f1_Ok(
            int weldingType, 
            out double f1) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "weldingType" }, 
                    weldingType);


            f1 = 0.0;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F1_Ok_Executed = true;
            try
            {
                f1 = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Fixed true, so the type switch below runs on every call, and Welding_tleg always
            // continues on to Welding_f2_Ok.
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // autoType 0 = manualMetalArc
                    if (weldingType == 0)
                    {
                        f1 = 0.30;
                    }
                    else
                    {
                        f1 = 0.38;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"f1"}, f1);
            return ruleResult;
        }


        /// <summary>
        /// Takes weldingtype as a double and compares it exactly with 0: 0 gives 1.0 and any other
        /// value gives 0.7. Welding_tleg relies on this when it passes an int type.
        /// </summary>
        public bool Welding_f2_Ok(
            double weldingtype, 
            double tasbuilt, 
            double f, 
            out double f2) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "weldingtype", "tasbuilt", "f" }, 
                    weldingtype, tasbuilt, f);


            f2 = 0.0;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F2_Ok_Executed = true;
            try
            {
                f2 = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Fixed true, so the factor is always assigned and Welding_tleg never sees a false
            // result from this rule.
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // AUTOType 0 = "manualMetalArc"
                    if (weldingtype == 0)
                        f2 = 1.0;
                    else
                        f2 = 0.7;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"f2"}, f2);
            return ruleResult;
        }


        /// <summary>
        /// Type 0 gives 1.0. Otherwise the factor is sctr divided by lweld; for example, sctr 150
        /// and lweld 50 give 3.0.
        /// </summary>
        public bool Welding_f3_Ok(
            int weldingType, 
            double lw, 
            double sctr, 
            double lweld, 
            out double f3) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "weldingType", "lw", "sctr", "lweld" }, 
                    weldingType, lw, sctr, lweld);


            f3 = 0.0;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F3_Ok_Executed = true;
            try
            {
                // This pre-action value of 1 is overwritten in both branches below unless the
                // true-branch block throws.
                f3 = 1;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // AUTOType 0 = "manualMetalArc"
                    if (weldingType == 0)
                    {
                        f3 = 1.0;
                    }
                    else
                    {
                        // Double division: an lweld of 0 yields infinity, or NaN when sctr is also
                        // 0, and no exception reaches the catch.
                        f3 = sctr / lweld;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"f3"}, f3);
            return ruleResult;
        }


        /// <summary>
        /// Multiplies the two welding factors by the as-built thickness. Type 0 with tasbuilt 10
        /// gives 0.30 * 1.0 * 10 = 3.0, and type 1 gives 0.38 * 0.7 * 10 = 2.66.
        /// </summary>
        public bool Welding_tleg(
            int weldingType, 
            double tasbuilt, 
            double f, 
            out double tleg) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "weldingType", "tasbuilt", "f" }, 
                    weldingType, tasbuilt, f);

            tleg = 0.0;
            double f1;
            // f2 needs an initial value because the && below may skip Welding_f2_Ok, so the
            // compiler cannot treat it as definitely assigned. f1 comes from the left operand,
            // which always runs.
            double f2 = 0.0;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Executed = true;
            // Short-circuit evaluation: Welding_f2_Ok runs only if Welding_f1_Ok returns true, and
            // each callee sets its own executed flag and trace entries. The int weldingType
            // converts implicitly to the double parameter of Welding_f2_Ok, so 0 still compares
            // equal there.
            ruleResult = Welding_f1_Ok(weldingType, out f1) && Welding_f2_Ok(weldingType, tasbuilt, f, out f2);
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    tleg = f1 * f2 * tasbuilt;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                // Reached only when one of the factor rules returns false. In that case tleg stays
                // 0.0.
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"tleg"}, tleg);
            return ruleResult;
        }


        /// <summary>
        /// Selects the weld strength factor in priority order: impact loads first, then end
        /// connections, then a default of 0.38.
        /// </summary>
        public bool ConnectionStrength_fweld(
            bool isEndConnection, 
            bool isDetail32, 
            bool isImpactLoads, 
            double sigma_wc, 
            double sigma_perm, 
            double tau_w, 
            double tau_perm, 
            double W, 
            double A1, 
            double Aw, 
            out double fweld) 
        {

            bool ruleResult = false;
            bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
            bool isDetailedRuntime = (rts != null) && rts.ServiceLevel == RuntimeServiceLevel.Detailed;
            if (isDetailedRuntime)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "isEndConnection", "isDetail32", "isImpactLoads", "sigma_wc", "sigma_perm", 
                        "tau_w", "tau_perm", "W", "A1", "Aw" }, 
                    isEndConnection, isDetail32, isImpactLoads, sigma_wc, sigma_perm, tau_w, 
                    tau_perm, W, A1, Aw);



            fweld = 0.0;

            CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_ConnectionStrength_Fweld_Executed = true;
            // Fixed true, so fweld is computed on every call. A zero denominator in either formula
            // yields infinity or NaN instead of an exception.
            ruleResult = true;
            if (ruleResult)
            {
                if (isDetailedRuntime) _TrueLog();
                try
                {
                    // Impact loads take precedence over the end-connection flag, and this branch
                    // applies no lower bound.
                    if (isImpactLoads)
                    {
                        // Example: W 540, A1 10, tau_perm 50, Aw 20 and sigma_perm 25 give 5.4 *
                        // 540 / (500 + 500) = 2.916.
                        fweld = 5.4 * W / (A1 * tau_perm + Aw * sigma_perm);
                    }
                    else if (isEndConnection)
                    {
                        // The ratio has a floor of 0.38: sigma_wc 100 with sigma_perm 120 gives
                        // 0.5, while sigma_wc 60 gives 0.3 and is raised to 0.38.
                        fweld = System.Math.Max(0.6 * sigma_wc / sigma_perm, 0.38);
                    }
                    else
                    {
                        // All remaining connections use the same 0.38 that serves as the
                        // end-connection floor, so an end connection never gets a lower factor
                        // than a plain one.
                        fweld = 0.38;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!(ruleResult))
            {
                if (isDetailedRuntime) _FalseLog();
                ruleResult = false;
            }
            // The traced fweld is the final value, or the initial 0.0 if the selected formula
            // threw.
            if (isDetailedRuntime)
                rts.ExitPredicate(new string[] {"fweld"}, fweld);
            return ruleResult;
        }
    }
}
