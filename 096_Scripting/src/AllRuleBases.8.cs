using Scripting;

namespace Scripting;

using System;
using System.Reflection;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Core;
using RuleInterfaces.CSRH;


public partial class AllRuleBases
{
    #region Rule base methods (generated from rule text)

    /// <summary>
    /// SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_J
    /// 
    /// If (IF1):
    ///     ((loadCondType === LoadingTypeEnum.Heavy_ballast)
    ///         and NOT (IsHeavyBallastHoldAtCrossSection)
    ///         and CargoHoldNoOfHoldInCrossSection(FrameTable.GetFrameAtXpos(theShip,XPositionInmmForCompartment), NoOfHold))
    /// 
    /// Action when (IF1) is True:
    ///     LocBallast = IsHeavyBallastHold(theShip,NoOfHold - 1)
    ///     RevLocBallast = IsHeavyBallastHold(theShip,NoOfHold + 1)
    ///     FractionOFPSWBM(RevLocBallast) gives LocalBetaJ_1 and SwSagHog_1,
    ///     FractionOFPSWBM(LocBallast) gives LocalBetaJ_2 and SwSagHog_2.
    /// 
    ///     If ((SwSagHog_1 === SwSagHog_2) and (Abs(LocalBetaJ_2 - LocalBetaJ_1) < Tolerance)):
    ///         M_sw = if (SwSagHog_1 === Sag) then M_sw_sag else M_sw_hog;
    ///         M_sw_beta_j = M_sw * LocalBetaJ_2;
    ///         beta_j = LocalBetaJ_1;
    ///     Otherwise:
    ///         comp1LocalBetaJSwBM = LocalBetaJ_1 * GetStillWaterBendingMomentSA(theShip.CsisShip, LightCondSweatherLoad, SwSagHog_1, TransverseBulkheadPosition);
    ///         comp2LocalBetaJSwBM = LocalBetaJ_2 * GetStillWaterBendingMomentSA(theShip.CsisShip, LightCondSweatherLoad, SwSagHog_2, NoHoldDoubleBottomOak);
    ///         InterpolateValue(TransverseBulkheadPosition, NoHoldDoubleBottomOak, comp1LocalBetaJSwBM, comp2LocalBetaJSwBM, XPositionInmmForBending / 1000, out M_sw_beta_j);
    ///         M_sw = 0;
    ///         beta_j = 0;
    /// </summary>
    private bool StillwaterBendingMomentIncludingBeta_j_Sub1(GALDALOR.Nauticus.Hull.Model.Ship theShip, double XPositionInmmForCompartment, double XPositionInmmForBending, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum loadCondType, int tankerOrBulkCarrier, double M_sw_sag, double M_sw_hog, bool IsHeavyBallastHoldAtCrossSection, out double M_sw, out double beta_j, out double M_sw_beta_j)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        // Entry and exit tracing happen only at the Trace service level. With no runtime service
        // set, the rule still runs but logs nothing.
        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "theShip", "XPositionInmmForCompartment", "XPositionInmmForBending", "loadCondType", "tankerOrBulkCarrier", "M_sw_sag", "M_sw_hog", "IsHeavyBallastHoldAtCrossSection" },
                new object[] { theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection });
        }

        // Initialize output parameters
        M_sw = 0.0;
        beta_j = 0.0;
        M_sw_beta_j = 0.0;

        // Local variables
        bool LocBallast = false;
        bool RevLocBallast = false;
        double LocalBetaJ_1 = 0;
        double LocalBetaJ_2 = 0;
        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum SwSagHog_1 = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum SwSagHog_2 = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
        int NoOfHold = 0;
        string locFrame = null;
        GALDALOR.Nauticus.Hull.Model.CompartmentsCollection innerBottom = null;
        double comp1LocalBetaJSwBM;
        double comp2LocalBetaJSwBM;
        double TransverseBulkheadPosition = 0;
        double NoHoldDoubleBottomOak = 0;
        double M_sw_beta_j_mid = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JHeavyBallastConditionAndNotBallastHold_Executed = true;

        try
        {
            // The frame at the compartment position is used to find which cargo hold the
            // cross-section lies in. If this lookup throws, the exception is logged and evaluation
            // goes on with whatever values locFrame and innerBottom held at that point.
            locFrame = theShip.FrameTable.GetFrameAtXpos(XPositionInmmForCompartment);
            innerBottom = theShip.Compartments;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }

        // The rule applies only when all three terms hold, and they are tested in this order. The
        // hold-number lookup runs last, so NoOfHold is filled only for heavy ballast conditions at
        // a cross-section that is not itself a heavy ballast hold.
        result = (((loadCondType == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Heavy_ballast)
            && !(IsHeavyBallastHoldAtCrossSection)
            && innerBottom.CargoHoldNoOfHoldInCrossSection(locFrame, ref NoOfHold))
            ? true : false);
        // An exception in the action is logged and swallowed, and the method still returns true.
        // Outputs not yet assigned at that point keep their zero starting values.
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // The holds on either side of the current one are checked, at NoOfHold - 1 and
                // NoOfHold + 1. Each neighbour's heavy ballast status then selects its own beta
                // factor and its own sag or hog sense.
                LocBallast = (theShip.Compartments.IsHeavyBallastHold(NoOfHold - 1) ? true : false);
                RevLocBallast = (theShip.Compartments.IsHeavyBallastHold(NoOfHold + 1) ? true : false);

                // The forward-neighbour result (NoOfHold + 1) goes into the first set of values.
                // The aft-neighbour result (NoOfHold - 1) goes into the second set. The
                // interpolation below depends on this pairing.
                FractionOFPSWBM(tankerOrBulkCarrier,
                    loadCondType,
                    RevLocBallast,
                    out LocalBetaJ_1,
                    out SwSagHog_1);

                FractionOFPSWBM(tankerOrBulkCarrier,
                    loadCondType,
                    LocBallast,
                    out LocalBetaJ_2,
                    out SwSagHog_2);

                // When both neighbours give the same sag or hog sense and beta factors within
                // tolerance, one factored moment covers the whole hold. The two betas then count
                // as equal, so using LocalBetaJ_2 here and LocalBetaJ_1 for beta_j gives the same
                // result to within the tolerance.
                if ((SwSagHog_1 == SwSagHog_2) && (Math.Abs(LocalBetaJ_2 - LocalBetaJ_1) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE))
                {
                    M_sw = ((SwSagHog_1 == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag) ? 
                        M_sw_sag : M_sw_hog);

                    M_sw_beta_j_mid = M_sw * LocalBetaJ_2;

                    M_sw_beta_j = M_sw_beta_j_mid;

                    beta_j = LocalBetaJ_1;
                }
                else
                {
                    // Both ref arguments are filled with the longitudinal positions bounding the
                    // hold at this frame. Each neighbour's factored moment is then taken at its
                    // own bound.
                    innerBottom.CargoHoldTBHDOfHoldInCrossSection(locFrame, ref NoHoldDoubleBottomOak, ref TransverseBulkheadPosition);

                    // Each end value is the neighbour's beta multiplied by the still-water bending
                    // moment at that bound. The moment is taken for the light-condition seagoing
                    // scenario in that neighbour's sag or hog sense.
                    comp1LocalBetaJSwBM = LocalBetaJ_1 *
                        GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, 
                            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LightCondSweatherLoad, 
                            SwSagHog_1, 
                            TransverseBulkheadPosition);
                    comp2LocalBetaJSwBM = LocalBetaJ_2 *
                        GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, 
                            GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LightCondSweatherLoad, 
                            SwSagHog_2, 
                            NoHoldDoubleBottomOak);

                    // The bending position arrives in millimetres, and dividing by 1000 gives
                    // metres. For example, 123456 mm becomes 123.456 m, which is then placed
                    // linearly between the two bound positions.
                    InterpolateValue_OK(TransverseBulkheadPosition,
                        NoHoldDoubleBottomOak,
                        comp1LocalBetaJSwBM,
                        comp2LocalBetaJSwBM,
                        (XPositionInmmForBending / 1000),
                        out M_sw_beta_j);

                    // On the interpolated path there is no single moment or beta factor, so both
                    // report zero. Only M_sw_beta_j carries the result.
                    M_sw = 0;

                    beta_j = 0;
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            // On the false branch all outputs stay at the zero values set at entry.
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "M_sw", "beta_j", "M_sw_beta_j" },
                new object[] { M_sw, beta_j, M_sw_beta_j });
        }
        return result;
    }

    /// <summary>
    /// SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_J
    /// 
    /// If (IF1):
    ///     ((loadCondType === LoadingTypeEnum.Heavy_ballast)
    ///         and IsHeavyBallastHoldAtCrossSection
    ///         and FractionOFPSWBM(tankerOrBulkCarrier, loadCondType, IsHeavyBallastHoldAtCrossSection, out beta_j, out SwSagHog))
    /// 
    /// Action when (IF1) is True:
    ///     M_sw = if (SwSagHog === Sag) then M_sw_sag else M_sw_hog
    ///     M_sw_beta_j = (beta_j * M_sw)
    /// </summary>
    private bool StillwaterBendingMomentIncludingBeta_j_Sub2(GALDALOR.Nauticus.Hull.Model.Ship theShip, double XPositionInmmForCompartment, double XPositionInmmForBending, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum loadCondType, int tankerOrBulkCarrier, double M_sw_sag, double M_sw_hog, bool IsHeavyBallastHoldAtCrossSection, out double M_sw, out double beta_j, out double M_sw_beta_j)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "theShip", "XPositionInmmForCompartment", "XPositionInmmForBending", "loadCondType", "tankerOrBulkCarrier", "M_sw_sag", "M_sw_hog", "IsHeavyBallastHoldAtCrossSection" },
                new object[] { theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection });
        }

        // Initialize output parameters
        M_sw = 0.0;
        beta_j = 0.0;
        M_sw_beta_j = 0.0;

        // Local variables
        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum SwSagHog = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JHeavyBallastConditionAndIsBallastHold_Executed = true;

        // FractionOFPSWBM is reached only after the load type and hold checks pass. Its false
        // return also makes the rule not apply, and in that case beta_j keeps whatever the call
        // wrote.
        result = (((loadCondType == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Heavy_ballast)
            && (IsHeavyBallastHoldAtCrossSection != false)
                && FractionOFPSWBM(tankerOrBulkCarrier,
                    loadCondType,
                    IsHeavyBallastHoldAtCrossSection,
                    out beta_j,
                    out SwSagHog))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // The sag or hog sense chosen by FractionOFPSWBM decides which of the two input
                // moments is factored.
                M_sw = ((SwSagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag) ? 
                    M_sw_sag : M_sw_hog);

                M_sw_beta_j = beta_j * M_sw;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "M_sw", "beta_j", "M_sw_beta_j" },
                new object[] { M_sw, beta_j, M_sw_beta_j });
        }
        return result;
    }

    /// <summary>
    /// SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_J
    /// 
    /// If (IF1):
    ///     ((loadCondType != LoadingTypeEnum.Heavy_ballast)
    ///         and FractionOFPSWBM(tankerOrBulkCarrier, loadCondType, IsHeavyBallastHoldAtCrossSection, out beta_j, out SwSagHog))
    /// 
    /// Action when (IF1) is True:
    ///     M_sw = if (SwSagHog === Sag) then M_sw_sag else M_sw_hog
    ///     M_sw_beta_j = (beta_j * M_sw)
    /// </summary>
    private bool StillwaterBendingMomentIncludingBeta_j_Sub3(GALDALOR.Nauticus.Hull.Model.Ship theShip, double XPositionInmmForCompartment, double XPositionInmmForBending, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum loadCondType, int tankerOrBulkCarrier, double M_sw_sag, double M_sw_hog, bool IsHeavyBallastHoldAtCrossSection, out double M_sw, out double beta_j, out double M_sw_beta_j)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "theShip", "XPositionInmmForCompartment", "XPositionInmmForBending", "loadCondType", "tankerOrBulkCarrier", "M_sw_sag", "M_sw_hog", "IsHeavyBallastHoldAtCrossSection" },
                new object[] { theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection });
        }

        // Initialize output parameters
        M_sw = 0.0;
        beta_j = 0.0;
        M_sw_beta_j = 0.0;

        // Local variables
        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum SwSagHog = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JNotHeavyBallastCondition_Executed = true;

        // This rule covers every load condition other than heavy ballast. The ballast-hold flag is
        // still passed through, so FractionOFPSWBM can use it.
        result = ((loadCondType != GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Heavy_ballast)
            && FractionOFPSWBM(tankerOrBulkCarrier,
                    loadCondType,
                    IsHeavyBallastHoldAtCrossSection,
                    out beta_j,
                    out SwSagHog)
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                M_sw = ((SwSagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag) ? 
                    M_sw_sag : M_sw_hog);

                M_sw_beta_j = beta_j * M_sw;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "M_sw", "beta_j", "M_sw_beta_j" },
                new object[] { M_sw, beta_j, M_sw_beta_j });
        }
        return result;
    }

    /// <summary>
    /// DistStiffEdgeAttachmentFootNote2_ok
    /// 
    /// NoAttachment
    /// 
    /// If (IF1):
    ///     (connTypeID === {31,32})
    /// 
    /// Action when (IF1) is True:
    ///     footnote2factor = 1.
    /// </summary>
    private bool DistStiffEdgeAttachmentFootNote2_Sub1(MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, double thicknessAttachment, double thicknessLongitudinal, out double footnote2factor)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "stiffenerType", "connTypeID", "DistStiffEdgeAndFaceEnd", "thicknessAttachment", "thicknessLongitudinal" },
                new object[] { stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, thicknessAttachment, thicknessLongitudinal });
        }

        // Initialize output parameters
        footnote2factor = 0.0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2NoAttachment_Executed = true;

        // Connection types 31 and 32 always receive the neutral factor of 1. Stiffener type,
        // distance and thicknesses are not read on this path.
        result = ((connTypeID == 31
            || connTypeID == 32)
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                footnote2factor = 1;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "footnote2factor" },
                new object[] { footnote2factor });
        }
        return result;
    }

    /// <summary>
    /// DistStiffEdgeAttachmentFootNote2_ok
    /// 
    /// Attachment
    /// 
    /// If (IF1):
    ///     (connTypeID != {31,32})
    /// 
    /// Action when (IF1) is True:
    /// 
    ///     if ((stiffenerType === MEnumStiffenerGroup.flatbar))
    ///     then
    ///         if ((thicknessAttachment > (0.7 * thicknessLongitudinal))) 
    ///         then footnote2factor = 1.12
    ///         else footnote2factor = 1.
    ///     else
    ///         if ((((stiffenerType === MEnumStiffenerGroup.bulb) or (stiffenerType === MEnumStiffenerGroup.angular)) and (DistStiffEdgeAndFaceEnd < 8)))
    ///         then footnote2factor = 1.12
    ///         else footnote2factor = 1.
    /// </summary>
    private bool DistStiffEdgeAttachmentFootNote2_Sub2(MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, double thicknessAttachment, double thicknessLongitudinal, out double footnote2factor)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "stiffenerType", "connTypeID", "DistStiffEdgeAndFaceEnd", "thicknessAttachment", "thicknessLongitudinal" },
                new object[] { stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, thicknessAttachment, thicknessLongitudinal });
        }

        // Initialize output parameters
        footnote2factor = 0.0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2Attachment_Executed = true;

        // This condition is the exact complement of the one for types 31 and 32, so exactly one of
        // the two footnote rules applies for any connTypeID.
        result = ((connTypeID != 31
            && !(connTypeID == 32))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                if (stiffenerType == MEnumStiffenerGroup.flatbar)
                {
                    // For flat bars the factor depends only on the thickness ratio. For example,
                    // with a 20 mm longitudinal the limit is 14 mm: a 15 mm attachment gives 1.12,
                    // and a 14 mm attachment gives 1, because the comparison is strict.
                    if (thicknessAttachment > (0.7 * thicknessLongitudinal))
                    {
                        footnote2factor = 1.12;
                    }
                    else
                    {
                        footnote2factor = 1;
                    }
                }
                else
                {
                    // For bulb and angle profiles the distance is compared against 8 with a strict
                    // less-than, so exactly 8 gives 1. Any other stiffener group always gets 1,
                    // whatever the distance.
                    if ((stiffenerType == MEnumStiffenerGroup.bulb
                        || stiffenerType == MEnumStiffenerGroup.angular)
                        && DistStiffEdgeAndFaceEnd < 8)
                    {
                        footnote2factor = 1.12;
                    }
                    else
                    {
                        footnote2factor = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "footnote2factor" },
                new object[] { footnote2factor });
        }
        return result;
    }

    /// <summary>
    /// Ti_ok
    /// 
    /// LoadCaseOST
    /// 
    /// If (IF1):
    ///     (IsLoadCaseOST_OK(rlsdef) and L_OK(shipHM))
    /// 
    /// Action when (IF1) is True:
    ///     Ti = (3.41 * Log(L, 10))
    /// </summary>
    private bool Ti_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Ti)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" },
                new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads });
        }

        // Initialize output parameters
        Ti = 0.0;

        // Local variables
        double L = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed = true;

        // L is read only once the load case is confirmed as OST, because the && stops early.
        result = ((IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out L))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // This uses a base-10 logarithm. For example, L = 250 gives 3.41 × 2.398 ≈ 8.18.
                // If L is zero or negative, Math.Log returns -Infinity or NaN rather than
                // throwing, so the catch below does not intercept that case.
                Ti = (3.41 * Math.Log(L, 10));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "Ti" },
                new object[] { Ti });
        }
        return result;
    }

    /// <summary>
    /// Ti_ok
    /// 
    /// LoadCaseBSP
    /// 
    /// If (IF1):
    ///     (IsLoadCaseBSP_OK(rlsdef) and B_OK(shipHM) and Cb_LC_OK(shipHM,rlsdef))
    /// 
    /// Action when (IF1) is True:
    ///     Ti = (5.71 * Pow(B, 0.07) * Pow(Cb_LC, 0.15))
    /// </summary>
    private bool Ti_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Ti)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" },
                new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads });
        }

        // Initialize output parameters
        Ti = 0.0;

        // Local variables
        double B = 0;
        double Cb_LC = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed = true;

        result = ((IsLoadCaseBSP_OK(rlsdef)
            && B_OK(shipHM, out B)
                && Cb_LC_OK(shipHM, rlsdef, out Cb_LC))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // Both exponents are small, so Ti changes only slowly with breadth and block
                // coefficient. For example, B = 40 and Cb_LC = 0.8 give 5.71 × 1.295 × 0.967 ≈
                // 7.15.
                Ti = (5.71
                       * Math.Pow(B, 0.07)
                       * Math.Pow(Cb_LC, 0.15));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "Ti" },
                new object[] { Ti });
        }
        return result;
    }

    /// <summary>
    /// Ti_ok
    /// 
    /// LoadCaseBSR
    /// 
    /// If (IF1):
    ///     (IsLoadCaseBSR_OK(rlsdef) and L_OK(shipHM) and Tr_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads))
    /// 
    /// Action when (IF1) is True:
    ///     Ti = Math.Min((0.7 * Tr) + 2.8, 6.0 * Math.Pow(L, 0.13))
    /// </summary>
    private bool Ti_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Ti)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" },
                new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads });
        }

        // Initialize output parameters
        Ti = 0.0;

        // Local variables
        double L = 0;
        double Tr = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed = true;

        result = ((IsLoadCaseBSR_OK(rlsdef)
            && L_OK(shipHM, out L)
                && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // The smaller of the draught-based value and the length-based cap is taken. For
                // example, Tr = 10 gives 9.8, while L = 250 gives 6 × 2.05 ≈ 12.3, so Ti = 9.8.
                Ti = Math.Min((0.7*Tr) + 2.8, 6.0 * Math.Pow(L, 0.13));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "Ti" },
                new object[] { Ti });
        }
        return result;
    }

    /// <summary>
    /// Ti_ok
    /// 
    /// LoadCaseHSMFSM
    /// 
    /// If (IF1):
    ///     ((IsLoadCaseHSM_OK(rlsdef) or IsLoadCaseFSM_OK(rlsdef))
    ///         and L_OK(shipHM) and Cb_LC_OK(shipHM,rlsdef))
    /// 
    /// Action when (IF1) is True:
    ///     Ti = (0.8 * Math.Sqrt(L)) - (L / 50) + (1.84 * Cb_LC)
    /// </summary>
    private bool Ti_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Ti)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" },
                new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads });
        }

        // Initialize output parameters
        Ti = 0.0;

        // Local variables
        double L = 0;
        double Cb_LC = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed = true;

        // This one rule serves both HSM and FSM load cases, with the same formula for each.
        result = (((IsLoadCaseHSM_OK(rlsdef)
                    || IsLoadCaseFSM_OK(rlsdef))
            && L_OK(shipHM, out L)
            && Cb_LC_OK(shipHM, rlsdef, out Cb_LC))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // For example, L = 250 and Cb_LC = 0.8 give 12.65 − 5 + 1.47 ≈ 9.12. Math.Sqrt
                // returns NaN for a negative L.
                Ti = ((0.8 * Math.Sqrt(L))
                      - (L / 50)
                      + (1.84 * Cb_LC));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "Ti" },
                new object[] { Ti });
        }
        return result;
    }

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases_cs_generated.cs
    /// <summary>
    /// zG_ok
    /// 
    /// PartlyFilledBulkCargoHold
    /// 
    /// If (IF1):
    ///     ((IsDryBulkCargo_OK(CompartmentLoad.LoadType)
    ///             and ((CompartmentLoad.LoadType === CompLoadTypeEnum.PartBulkGranular)
    ///                  or (CompartmentLoad.LoadType === CompLoadTypeEnum.PartBulkGranularWater)))
    ///         and hDB_OK(innerBottomHeightAtCL))
    /// 
    /// Action when (IF1) is True:
    ///     h = (CompartmentLoad.FillingHeight - hDB)
    ///     zg = (hDB + (h / 2))
    /// </summary>
    private bool zG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "compLoad", "innerBottomHeightAtCL", "zCg" },
                new object[] { compLoad, innerBottomHeightAtCL, zCg });
        }

        // Initialize output parameters
        zg = 0.0;

        // Local variables
        double h = 0.0;
        double z_c = 0.0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;

        // Only partly filled dry bulk holds, with or without water, use the half-height centre of
        // gravity. The inner bottom height is fetched only after the load type matches.
        result = (((IsDryBulkCargo_OK(compLoad.LoadType)
                        && ((compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.PartBulkGranular)
                            || (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.PartBulkGranularWater)))
            && hDB_OK(innerBottomHeightAtCL, out z_c))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // The cargo column is taken from the inner bottom up to the filling height, and
                // its centre lies halfway. For example, inner bottom 2.0 and filling 14.0 give h =
                // 12.0 and zg = 8.0. A filling height below the inner bottom gives a negative h,
                // and no check stops it.
                h = (compLoad.FillingHeight - z_c);
                zg = (z_c + (h / 2));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "zg" },
                new object[] { zg });
        }
        return result;
    }

    /// <summary>
    /// zG_ok
    /// 
    /// General
    /// 
    /// If (IF1):
    ///     (NOT (IsDryBulkCargo_OK(CompartmentLoad.LoadType)))
    ///     or ((CompartmentLoad.LoadType != CompLoadTypeEnum.PartBulkGranular)
    ///         and (CompartmentLoad.LoadType != CompLoadTypeEnum.PartBulkGranularWater))
    /// 
    /// Action when (IF1) is True:
    ///     zg = zCg / 1000
    /// </summary>
    private bool zG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "compLoad", "innerBottomHeightAtCL", "zCg" },
                new object[] { compLoad, innerBottomHeightAtCL, zCg });
        }

        // Initialize output parameters
        zg = 0.0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;

        // This condition is the logical negation of the cargo-type part of the partly-filled rule.
        // The inner bottom height check is not part of it, so if hDB_OK fails for a partly filled
        // hold, neither centre-of-gravity rule applies.
        result = (((!(IsDryBulkCargo_OK(compLoad.LoadType))
            || ((compLoad.LoadType != GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.PartBulkGranular)
                && (!(compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.PartBulkGranularWater)))))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // zCg is given in millimetres and converted to metres. The partly-filled rule
                // returns the inner bottom height value directly, without this division.
                zg = zCg / 1000;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "zg" },
                new object[] { zg });
        }
        return result;
    }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.47.cs
    /// <summary>
    /// fp_OK
    /// 
    /// StrengthAssessment
    /// 
    /// If (IF1):
    ///     ((assessment === AssessmentType.StrengthAssessment)
    ///         and fps_OK(rlsdef))
    /// 
    /// Action when (IF1) is True:
    ///     fp = fps
    /// </summary>
    private bool fp_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
        }

        // Initialize output parameters
        fp = 0.0;

        // Local variables
        double fps_Inner = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;

        // For strength assessment, fp is the fps value unchanged. The calc selector is not read
        // here.
        result = ((assessment == AssessmentType.StrengthAssessment
            && fps_OK(rlsdef, out fps_Inner))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                fp = fps_Inner;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "fp" },
                new object[] { fp });
        }
        return result;
    }

    /// <summary>
    /// fp_OK
    /// 
    /// FatigueAssessment + ExternalPressure + BSR
    /// 
    /// If (IF1):
    ///     ((assessment === AssessmentType.FatigueAssessment)
    ///         and (calc === fpEnum.externalPressureFatigueBSR)
    ///         and IsLoadCaseBSR_OK(rlsdef)
    ///         and fT_OK(shipHM,rlsdef)
    ///         and B_OK(shipHM) 
    ///         and ffa_OK())
    /// 
    /// Action when (IF1) is True:
    ///     fp = (ffa * (0.21 + (0.04 * fT) - (((12 * fT) - 2) * B * Pow(10, -4))))
    /// </summary>
    private bool fp_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
        }

        // Initialize output parameters
        fp = 0.0;

        // Local variables
        double fT = 0;
        double B = 0;
        double ffa = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;

        // All six terms must hold. The lookups for fT, B and ffa run only after the assessment
        // type, calculation kind and load case have matched.
        result = ((assessment == AssessmentType.FatigueAssessment
            && calc == fpEnum.externalPressureFatigueBSR
            && IsLoadCaseBSR_OK(rlsdef)
            && fT_OK(shipHM, rlsdef, out fT)
            && B_OK(shipHM, out B)
            && ffa_OK(out ffa))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // For example, ffa = 1, fT = 0.8 and B = 40 give 0.21 + 0.032 − (7.6 × 40 ×
                // 0.0001) = 0.242 − 0.0304 ≈ 0.212.
                fp = ffa
                      * (0.21
                         + (0.04 * fT)
                         - (((12 * fT) - 2) * B * Math.Pow(10, -4)));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "fp" },
                new object[] { fp });
        }
        return result;
    }

    /// <summary>
    /// fp_OK
    /// 
    /// FatigueAssessment + ExternalPressure + BSP
    /// 
    /// If (IF1):
    ///     ((assessment === AssessmentType.FatigueAssessment)
    ///         and (calc === fpEnum.externalPressureFatigueBSR)
    ///         and IsLoadCaseBSP_OK(rlsdef)
    ///         and fT_OK(shipHM,rlsdef)
    ///         and ffa_OK())
    /// 
    /// Action when (IF1) is True:
    ///     fp = (ffa * (0.2 + (8 + 16 * fT) * Pow(10, -3)))
    /// </summary>
    private bool fp_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
    {
        bool result = false;
        if (rts != null)
        {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }

        bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
        if (tracing)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
        }

        // Initialize output parameters
        fp = 0.0;

        // Local variables
        double fT = 0;
        double ffa = 0;

        // Track that the assertion was evaluated ... to support "Not Applied" Reports
        this.HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;

        // Unlike the BSR rule, this rule does not read breadth.
        result = ((assessment == AssessmentType.FatigueAssessment
            && calc == fpEnum.externalPressureFatigueBSR
            && IsLoadCaseBSP_OK(rlsdef)
            && fT_OK(shipHM, rlsdef, out fT)
            && ffa_OK(out ffa))
            ? true : false);
        if (result)
        {
            if (tracing)
            {
                _TrueLog();
            }

            try
            {
                // For example, ffa = 1 and fT = 0.8 give 0.2 + (8 + 12.8) × 0.001 = 0.2208.
                fp = ffa * (0.2 + (8 + 16 * fT) * Math.Pow(10, -3));
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (tracing)
            {
                _FalseLog();
            }
            result = false;
        }
        if (tracing)
        {
            rts.ExitPredicate(new string[] { "fp" },
                new object[] { fp });
        }
        return result;
    }
#endif

    #endregion Rule base methods (generated from rule text)
}
