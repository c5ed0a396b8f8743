using System;
using System.Reflection;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    public partial class AllRuleBases
    {
        private bool Convert_ToStruct(Ship shipHM, CSRHLoadingCondition loadCondition, EnumCSRHFatLoadCases loadCase, int k, out HSRCommonType HSRCommon, out RLOAD_SCENARIO rlsdef, out HSRDesignLoadsType HSRDesignLoads, out RULEST stiffener, out HSR_Ch6_Sc3_Buckling_Interface bucklinginf)
        {
            // exhaustiveEvaluation is read for uniformity with the other rules. This method does
            // not use it.
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "loadCondition", "loadCase", "k" }, new object[] { shipHM, loadCondition, loadCase, k });
            bool resultCode = false;
            HSRCommon = null;
            rlsdef = null;
            HSRDesignLoads = null;
            stiffener = null;
            bucklinginf = null;
            int count_Exe = 0;
            // The executed flag is set before any work, so it marks that the method was entered,
            // not that it succeeded.
            CSRHFatigue_Evaluation_Ch9Sec3_Convert_ToStruct_Executed = true;
            // Construction failures are only logged. The method then goes on with null outputs, so
            // later member access throws into the branch's own catch.
            try
            {
                rlsdef = new RLOAD_SCENARIO();
                HSRCommon = new HSRCommonType();
                HSRDesignLoads = new HSRDesignLoadsType();
                stiffener = new RULEST();
                bucklinginf = new HSR_Ch6_Sc3_Buckling_Interface();
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // If the load case cannot be converted, the method returns false, but the freshly
            // created, unfilled structures are still handed out.
            resultCode = Convert_LoadCaseKGV2EJ(loadCase, k, out count_Exe);
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                // An exception here is logged and swallowed. resultCode stays true even if only
                // some fields were assigned.
                try
                {
                    rlsdef.TlcMid = loadCondition.TlcMid;
                    // count_Exe is 0-based from the conversion, and dynLoadCaseNo is stored
                    // 1-based. For example, count_Exe = 2 gives case 3.
                    rlsdef.dynLoadCaseNo = (short)(count_Exe + 1);
                    rlsdef.loadScenario = (short)0;
                    rlsdef.ballastCond = (short)0;

                    rlsdef.heavyBallastCond = (short)0;

                    // Both ballast flags start at 0, and at most one is set, depending on the
                    // condition type. Other conditions keep both at 0.
                    if (loadCondition.Condition == LoadingTypeEnum.Ballast) rlsdef.ballastCond = (short)1;

                    if (loadCondition.Condition == LoadingTypeEnum.Heavy_ballast) rlsdef.heavyBallastCond = (short)1;

                    // C is forced to 0 after the structures are built. This conversion never calls
                    // CommonValues_OK.
                    HSRCommon.C = 0.0;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();

                resultCode = false;
            }
            // Outputs are logged on exit whichever branch ran, so failed conversions still show
            // their default values.
            if (serviceLevel) rts.ExitPredicate(new string[] { "HSRCommon", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf" }, new object[] { HSRCommon, rlsdef, HSRDesignLoads, stiffener, bucklinginf });
            return resultCode;
        }

        public bool TopOfStiffener_m(MStiffener theStiffener, out double y, out double z)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theStiffener" }, new object[] { theStiffener });
            bool resultCode = false;
            y = 0.0;
            z = 0.0;
            double degToRad = 0.0;
            double stiffnessHeightOfStiffener = 0.0;
            double yLength = 0.0;
            double zLength = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_TopOfStiffener_M_Executed = true;
            try
            {
                degToRad = (Math.PI / 180.0);
                stiffnessHeightOfStiffener = theStiffener.Properties.h;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // This condition is set true unconditionally, so the top position is always computed.
            // If Properties or h throws above, h stays 0 and the result is the stiffener's own
            // position.
            resultCode = true;
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    // The web is treated as a line of length h at Ang_web degrees from the Y axis.
                    // For example, h = 300 mm at 90° gives zLength = 300 and yLength ≈ 0.
                    zLength = (stiffnessHeightOfStiffener * Math.Sin(theStiffener.Ang_web * degToRad));
                    yLength = (stiffnessHeightOfStiffener * Math.Cos(theStiffener.Ang_web * degToRad));
                    // Position and h are in millimetres and the outputs are in metres. For
                    // example, Z = 5000 with zLength = 300 gives z = 5.3.
                    z = ((theStiffener.Position.Z + zLength) / 1000.0);
                    y = ((theStiffener.Position.Y + yLength) / 1000.0);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();

                resultCode = false;
            }
            if (serviceLevel) rts.ExitPredicate(new string[] { "y", "z" }, new object[] { y, z });
            return resultCode;
        }

        private bool Convert2Struct4ExternalPressure(MStiffener mStiffener, CSRHLoadingCondition loadCondition, EnumCSRHFatLoadCases loadCase, MCrossSection crossSection, int k, double xPos, out HSRCommonType HSRCommon, out double dist_AP, out RLOAD_SCENARIO rlsdef, out HSRDesignLoadsType HSRDesignLoads)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "mStiffener", "loadCondition", "loadCase", "crossSection", "k", "xPos" }, new object[] { mStiffener, loadCondition, loadCase, crossSection, k, xPos });
            bool resultCode = false;
            HSRCommon = null;
            dist_AP = 0.0;
            rlsdef = null;
            HSRDesignLoads = null;
            int count_Exe = 0;
            CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4ExternalPressure_Executed = true;
            try
            {
                rlsdef = new RLOAD_SCENARIO();
                HSRCommon = new HSRCommonType();
                HSRDesignLoads = new HSRDesignLoadsType();
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // HSRCommon is filled by CommonValues_OK before the load case is converted. The &&
            // means the load case is converted only when the common values succeed.
            resultCode = (CommonValues_OK(HSRCommon) && Convert_LoadCaseKGV2EJ(loadCase, k, out count_Exe));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    rlsdef.TlcMid = loadCondition.TlcMid;
                    // The scantling draught Tlc is set equal to TlcMid, so both draughts used by
                    // the pressure rules are the same value.
                    rlsdef.Tlc = loadCondition.TlcMid;
                    // TlcMid is in metres and the cross-section works in millimetres. For example,
                    // a draught of 8.5 is looked up at 8500.
                    rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadCondition.TlcMid * 1000.0);
                    rlsdef.dynLoadCaseNo = (short)(count_Exe + 1);
                    rlsdef.loadScenario = (short)0;
                    rlsdef.loadApplication = (short)3;
                    rlsdef.Tr = 0.0;
                    rlsdef.r_rollGyr = loadCondition.Kr;
                    rlsdef.GM = loadCondition.GM;
                    // xPos is in millimetres, and dist_AP is in metres. For example, 120000 gives
                    // 120.0.
                    dist_AP = (xPos / 1000.0);
                    HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;

                    HSRDesignLoads.shedderArr = 0;

                    HSRDesignLoads.IsSectionScantlings = 1;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();

                resultCode = false;
            }
            if (serviceLevel) rts.ExitPredicate(new string[] { "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads" }, new object[] { HSRCommon, dist_AP, rlsdef, HSRDesignLoads });
            return resultCode;
        }

        public bool PressureExternalFatigue(Ship shipHM, MStiffener mStiffener, CSRHLoadingCondition loadCondition, EnumCSRHFatLoadCases loadCase, MCrossSection crossSection, int k, double xPos, out double PW, out double PS)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "mStiffener", "loadCondition", "loadCase", "crossSection", "k", "xPos" }, new object[] { shipHM, mStiffener, loadCondition, loadCase, crossSection, k, xPos });
            bool resultCode = false;
            PW = 0.0;
            PS = 0.0;
            HSRCommonType HSRCommon = null;
            double dist_AP = 0.0;
            RLOAD_SCENARIO rlsdef = null;
            HSRDesignLoadsType HSRDesignLoads = null;
            double P_pex = 0.0;
            double pexs = 0.0;
            double PressureInternal = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_PressureExternalFatigue_Executed = true;
            // The external pressure call runs only if the scenario conversion succeeded. Its third
            // out value is the one used as the wave part.
            resultCode = (Convert2Struct4ExternalPressure(mStiffener, loadCondition, loadCase, crossSection, k, xPos, out HSRCommon, out dist_AP, out rlsdef, out HSRDesignLoads) && pExternalPressure_OK(shipHM, HSRCommon, dist_AP, mStiffener.Position.Y, mStiffener.Position.Z, mStiffener.Level1Position, mStiffener.Girder, rlsdef, HSRDesignLoads, AssessmentType.Fatigue, false, false, out P_pex, out pexs, out PressureInternal));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    // PW is floored at -pexs, so PS + PW is never negative. For example, pexs = 30
                    // and PressureInternal = -50 give PW = -30.
                    PW = Math.Max(PressureInternal, -pexs);
                    PS = pexs;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();


                try
                {
                    // On failure both outputs are 0, matching their initial values.
                    PW = 0.0;
                    PS = 0.0;
                }
                catch (Exception exc) { _FalseActionExceptionLog(exc); }
                resultCode = false;
            }
            if (serviceLevel) rts.ExitPredicate(new string[] { "PW", "PS" }, new object[] { PW, PS });
            return resultCode;
        }

        public bool PressureInternalFatigue(Ship shipHM, MStiffener mStiffener, CSRHLoadingCondition loadCondition, EnumCSRHFatLoadCases loadCase, CSRHCompartmentLoadFatigue compLoad, CSRHCompartmentData compartment, MCrossSection crossSection, PressureData pressureData, int k, bool isCurrentTank, double xPos, bool hasTopWingTank, double yTopWing, double zTopWing, out double Pls, out double Pbs, out double Pld, out double Pbd)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "mStiffener", "loadCondition", "loadCase", "compLoad", "compartment", "crossSection", "pressureData", "k", "isCurrentTank", "xPos", "hasTopWingTank", "yTopWing", "zTopWing" }, new object[] { shipHM, mStiffener, loadCondition, loadCase, compLoad, compartment, crossSection, pressureData, k, isCurrentTank, xPos, hasTopWingTank, yTopWing, zTopWing });
            bool resultCode = false;
            Pls = 0.0;
            Pbs = 0.0;
            Pld = 0.0;
            Pbd = 0.0;
            double dist_AP = 0.0;
            RLOAD_SCENARIO rlsdef = null;
            HSRCommonType HSRCommon = null;
            HSRDesignLoadsType HSRDesignLoads = null;
            CrossSectionDimensions csDimensions = null;
            double PressureInternal = 0.0;
            double pis = 0.0;
            double PressureExternal = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_PressureInternalFatigue_Executed = true;
            // The internal pressure call runs only if the conversion succeeded. Its third out
            // value is the one used as the dynamic part.
            resultCode = (Convert2Struct4InternalPressure(mStiffener, loadCondition, loadCase, compLoad, compartment, crossSection, k, xPos, out HSRCommon, out dist_AP, out rlsdef, out HSRDesignLoads, out csDimensions) && pInternalPressure_OK(shipHM, compartment, compLoad, csDimensions, dist_AP, mStiffener.Position.Y, mStiffener.Position.Z, mStiffener.IsWatertight(), mStiffener.Level1Position, mStiffener.Slope, mStiffener.Girder, HSRCommon, rlsdef, HSRDesignLoads, pressureData, AssessmentType.Fatigue, k, isCurrentTank, out PressureInternal, out pis, out PressureExternal));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    MEnumLevel1 position = mStiffener.Level1Position;
                    // A single & means hasTopWingTank is evaluated even when the bulk/liquid test
                    // is false; the outcome is the same as with &&. yTopWing is in metres and
                    // Position.Y in millimetres, hence the factor of 1000. For example, yTopWing =
                    // 12.5 is compared against |Y| ≥ 12500.
                    if (((shipHM.ApplicableRules.IsBulkCarrier && IsLiquidCargo_OK(compLoad.LoadType)) & hasTopWingTank) && (compartment.Type != CSRCompartmentTypeEnum.WingSpace) && (mStiffener.Girder == MEnumLevel2.CenterGirderLower)
                        && (position == MEnumLevel1.Stringer || position == MEnumLevel1.TransversalStringer || position == MEnumLevel1.WebBracket || position == MEnumLevel1.WebBracketUpper || position == MEnumLevel1.WebBracketLower)
                        && (Math.Abs(yTopWing * 1000.0) <= Math.Abs(mStiffener.Position.Y)) && zTopWing >= compartment.zCg)
                    {
                        // In this top-wing case, only the static liquid pressure is kept, and all
                        // dynamic and bulk parts are 0.
                        Pbd = 0.0;
                        Pld = 0.0;
                        Pls = pis;
                        Pbs = 0.0;
                    }
                    else if ((compLoad.LoadTypeInt == (int)MeltingDataLoadTypeEnum.Bulk) || (compLoad.LoadTypeInt == (int)MeltingDataLoadTypeEnum.Oil) || (compLoad.LoadTypeInt == (int)MeltingDataLoadTypeEnum.Liquid) || (compLoad.LoadTypeInt == (int)MeltingDataLoadTypeEnum.WetStoresGround))
                    {
                        // The dynamic part is floored at -pis. The static plus dynamic sum
                        // therefore never drops below 0. For example, pis = 40 and
                        // PressureExternal = -55 give Pbd = -40.
                        Pbd = Math.Max(PressureExternal, -pis);
                        Pld = 0.0;
                        Pls = 0.0;
                        Pbs = pis;
                    }
                    else
                    {
                        Pbd = 0.0;
                        Pld = Math.Max(PressureExternal, -pis);
                        Pls = pis;
                        Pbs = 0.0;
                    }
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();


                try
                {
                    // On any failure all four pressures are reset to 0, so callers never see
                    // partial values.
                    Pbd = 0.0;
                    Pld = 0.0;
                    Pls = 0.0;
                    Pbs = 0.0;
                }
                catch (Exception exc) { _FalseActionExceptionLog(exc); }
                resultCode = false;
            }
            if (serviceLevel) rts.ExitPredicate(new string[] { "Pls", "Pbs", "Pld", "Pbd" }, new object[] { Pls, Pbs, Pld, Pbd });
            return resultCode;
        }

        private bool Convert2Struct4InternalPressure(MStiffener mStiffener, CSRHLoadingCondition loadCondition, EnumCSRHFatLoadCases loadCase, CSRHCompartmentLoadFatigue compLoad, CSRHCompartmentData compartment, MCrossSection crossSection, int k, double xPos, out HSRCommonType HSRCommon, out double dist_AP, out RLOAD_SCENARIO rlsdef, out HSRDesignLoadsType HSRDesignLoads, out CrossSectionDimensions csDimensions)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "mStiffener", "loadCondition", "loadCase", "compLoad", "compartment", "crossSection", "k", "xPos" }, new object[] { mStiffener, loadCondition, loadCase, compLoad, compartment, crossSection, k, xPos });
            bool resultCode = false;
            HSRCommon = null;
            dist_AP = 0.0;
            rlsdef = null;
            HSRDesignLoads = null;
            csDimensions = null;
            int count_Exe = 0;
            double zHopLow = 0.0;
            double zHopHi = 0.0;
            double yTopSideLow = 0.0;
            double zTopSideTop = 0.0;
            double yTopSideUp = 0.0;
            double zTopSideBot = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4InternalPressure_Executed = true;
            try
            {
                rlsdef = new RLOAD_SCENARIO();
                HSRCommon = new HSRCommonType();
                HSRDesignLoads = new HSRDesignLoadsType();
                csDimensions = new CrossSectionDimensions();
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // Same order as the external variant: common values first, then the load case index.
            resultCode = (CommonValues_OK(HSRCommon) && Convert_LoadCaseKGV2EJ(loadCase, k, out count_Exe));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    rlsdef.TlcMid = loadCondition.TlcMid;
                    rlsdef.Tlc = loadCondition.TlcMid;
                    rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadCondition.TlcMid * 1000.0);
                    rlsdef.dynLoadCaseNo = (short)(count_Exe + 1);
                    rlsdef.loadScenario = (short)0;
                    rlsdef.loadApplication = (short)3;
                    rlsdef.Tr = 0.0;
                    rlsdef.r_rollGyr = loadCondition.Kr;
                    rlsdef.GM = loadCondition.GM;
                    HSRCommon.C = 0.0;
                    // xPos is in millimetres, and dist_AP is in metres, as in the external
                    // variant.
                    dist_AP = (xPos / 1000.0);
                    // The hopper and top-wing values are read through ref arguments that start at
                    // 0.0. Whatever the cross-section leaves in them is copied over unchanged.
                    crossSection.GetHopperData(ref zHopLow, ref zHopHi);
                    csDimensions.ZBotHopper = zHopLow;
                    csDimensions.ZTopHopper = zHopHi;
                    crossSection.GetTopWingData(ref yTopSideLow, ref zTopSideTop, ref yTopSideUp, ref zTopSideBot);
                    csDimensions.ZTopsideTop = zTopSideTop;
                    csDimensions.ZTopsideBottom = zTopSideBot;
                    csDimensions.YTopsideTop = yTopSideLow;
                    csDimensions.YTopsideBottom = yTopSideUp;
                    // The inner bottom or hopper height at the centreline (y = 0) is returned in
                    // metres and stored in millimetres.
                    csDimensions.InnerBottomHeightCL = (GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionInnerBottomOrHopperHeight(crossSection, 0.0) * 1000.0);
                    csDimensions.zDeckHatch = crossSection.FindDeckHeightAtCL();
                    // The breadth is likewise converted from metres to millimetres.
                    csDimensions.InnerBottomBreadth = (crossSection.BreadthOfInnerBottom() * 1000.0);
                    HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;

                    HSRDesignLoads.shedderArr = 0;

                    HSRDesignLoads.IsSectionScantlings = 1;
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();

                resultCode = false;
            }
            if (serviceLevel) rts.ExitPredicate(new string[] { "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "csDimensions" }, new object[] { HSRCommon, dist_AP, rlsdef, HSRDesignLoads, csDimensions });
            return resultCode;
        }

#if CSRH_SCF_JUL2018 // FatigueStressConcentrationFactors_Jul2018 (the CSR-H stress concentration factor table, flag TableFatigue_Table2_Jul2018) is in no part
        public bool Ka_Kb_factor(MEndConnection theEndConnection, global::MEnumStiffenerGroup stiffenerType, double thicknessAttachment, double thicknessLongitudinal, int connTypeID, bool isMirrored, int hotSpot, out double Ka, out double Kb)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theEndConnection", "stiffenerType", "thicknessAttachment", "thicknessLongitudinal", "connTypeID", "isMirrored", "hotSpot" }, new object[] { theEndConnection, stiffenerType, thicknessAttachment, thicknessLongitudinal, connTypeID, isMirrored, hotSpot });
            bool resultCode = false;
            Ka = 0.0;
            Kb = 0.0;
            double Ka_Pa = 0.0;
            double Kb_Pa = 0.0;
            double Ka_Pb = 0.0;
            double Kb_Pb = 0.0;
            double footnote2factor = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_Ka_Kb_FactorGeometricalStressFactors_Executed = true;
            try
            {
                Ka = 0.0;
                Kb = 0.0;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // Both the four concentration factors and the footnote factor must be found. If either
            // lookup fails, Ka and Kb stay 0.
            resultCode = (Rule4StressConcentrationFactors_OK(connTypeID, theEndConnection.SuppStiffHeight, out Ka_Pa, out Kb_Pa, out Ka_Pb, out Kb_Pb) && DistStiffEdgeAttachmentFootNote2(stiffenerType, connTypeID, theEndConnection.DistStiffEdgeAndFaceEnd, thicknessAttachment, thicknessLongitudinal, out footnote2factor));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    // Hot spot 1 takes the Pa pair and hot spot 2 takes the Pb pair. A mirrored
                    // connection swaps them. Any other hotSpot value leaves Ka and Kb at 0 while
                    // the method still returns true.
                    if (hotSpot == 1)
                    {
                        if (!isMirrored)
                        {
                            Ka = Ka_Pa;
                            Kb = Kb_Pa;
                        }
                        else
                        {
                            Ka = Ka_Pb;
                            Kb = Kb_Pb;
                        }
                    }
                    else if (hotSpot == 2)
                    {
                        if (!isMirrored)
                        {
                            Ka = Ka_Pb;
                            Kb = Kb_Pb;
                        }
                        else
                        {
                            Ka = Ka_Pa;
                            Kb = Kb_Pa;
                        }
                    }
                    // The footnote factor multiplies both factors after selection. For example,
                    // Ka_Pa = 1.3 with a factor of 1.1 gives Ka = 1.43.
                    Ka = (footnote2factor * Ka);
                    Kb = (footnote2factor * Kb);
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();


                try
                {
                    // The failure details go to the console regardless of the logging level, so a
                    // false result can be traced without runtime logging.
                    Console.WriteLine("FALSE Ka_factor. HS=" + hotSpot.ToString() + " connTypeID=" + connTypeID.ToString() + " isMirrored=" + isMirrored.ToString() + " SuppStiffHeight=" + theEndConnection.SuppStiffHeight.ToString() + " Ka_Pa=" + Ka_Pa.ToString() + " Kb_Pa=" + Kb_Pa.ToString() + " Ka_Pb=" + Ka_Pb.ToString() + " Kb_Pb=" + Kb_Pb.ToString() + " Ka=" + Ka.ToString() + " Kb=" + Kb.ToString());
                }
                catch (Exception exc) { _FalseActionExceptionLog(exc); }
                resultCode = false;
            }
            // The logged Ka and Kb are the final values after the footnote factor has been
            // applied.
            if (serviceLevel) rts.ExitPredicate(new string[] { "Ka", "Kb" }, new object[] { Ka, Kb });
            return resultCode;
        }
#endif

        public bool DistStiffEdgeAttachmentFootNote2(global::MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, double thicknessAttachment, double thicknessLongitudinal, out double footnote2factor)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            bool resultCode = false;
            resultCode = DistStiffEdgeAttachmentFootNote2_Sub1(stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, thicknessAttachment, thicknessLongitudinal, out footnote2factor);
            // Sub2 runs only when Sub1 fails or exhaustive evaluation is on. Sub2's footnote2factor
            // is used only when Sub1 failed. The result is true if either one succeeded.
            if (!resultCode || exhaustiveEvaluation) if (DistStiffEdgeAttachmentFootNote2_Sub2(stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd, thicknessAttachment, thicknessLongitudinal, out var footnote2factor2) && !resultCode) { footnote2factor = footnote2factor2; resultCode = true; }
            return resultCode;
        }

        public bool StressDueToRelDef_FEMethod_AftOfTbhd(double I_Aft_n50, double I_Fwd_n50, double Z_Aft_n50, double x_eAft, double l_aft, double l_fwd, double E, double Kb, double Delta_Fwd, double Delta_Aft, out double sigma_dD_ikj)
        {
            bool exhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool serviceLevel = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging);
            if (serviceLevel) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "I_Aft_n50", "I_Fwd_n50", "Z_Aft_n50", "x_eAft", "l_aft", "l_fwd", "E", "Kb", "Delta_Fwd", "Delta_Aft" }, new object[] { I_Aft_n50, I_Fwd_n50, Z_Aft_n50, x_eAft, l_aft, l_fwd, E, Kb, Delta_Fwd, Delta_Aft });
            bool resultCode = false;
            sigma_dD_ikj = 0.0;
            double sigma_dD_Fwd = 0.0;
            double sigma_dD_Aft = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodAftOfTBHD4_2_6_Executed = true;
            try
            {
                sigma_dD_Fwd = 0.0;
                sigma_dD_Aft = 0.0;
            }
            catch (Exception exc) { _PreActionExceptionLog(exc); }
            // l_aft, l_fwd and Z_Aft_n50 each appear as divisors below. An exact zero in any of
            // them makes the method return false with sigma_dD_ikj left at 0.
            resultCode = (!(l_aft == 0.0) && !(l_fwd == 0.0) && !(Z_Aft_n50 == 0.0));
            if (resultCode)
            {
                // When Branch
                if (serviceLevel) _TrueLog();

                try
                {
                    // Forward-side stress from relative deflection. It is split between the two
                    // spans in proportion to their I/l stiffness and reduced by the factor (1 -
                    // 1.15·|x_eAft|/l_aft). The final 1e-5 factor scales the result to the output
                    // stress unit. Changing it rescales every sigma_dD_ikj.
                    sigma_dD_Fwd = ((((((3.9 * Delta_Fwd) * E) * I_Aft_n50) * I_Fwd_n50) / ((Z_Aft_n50 * l_fwd) * ((l_aft * I_Fwd_n50) + (l_fwd * I_Aft_n50)))) * (1.0 - ((1.15 * Math.Abs(x_eAft)) / l_aft))) * 0.000010000000000000000792433964430204;
                    // Aft-side term. It uses the same stiffness split as the forward term, with
                    // l_aft in place of l_fwd, minus a second term of
                    // 0.9·Delta_Aft·E·I_Aft·|x_eAft| / (Z_Aft·l_aft³). When x_eAft is 0, only the
                    // first part remains.
                    sigma_dD_Aft = (((((((3.9 * Delta_Aft) * E) * I_Aft_n50) * I_Fwd_n50) / ((Z_Aft_n50 * l_aft) * ((l_aft * I_Fwd_n50) + (l_fwd * I_Aft_n50)))) * (1.0 - ((1.15 * Math.Abs(x_eAft)) / l_aft))) - ((((0.9 * Delta_Aft) * E) * I_Aft_n50) * Math.Abs(x_eAft)) / ((Z_Aft_n50) * (Math.Pow(l_aft, 3.0)))) * 0.000010000000000000000792433964430204;
                    // Kb scales the sum of both sides. If Kb is 0, the stress is 0 even though the
                    // method returns true.
                    sigma_dD_ikj = (Kb * (sigma_dD_Fwd + sigma_dD_Aft));
                }
                catch (Exception exc) { _TrueActionExceptionLog(exc); }
            }
            else
            {
                // Otherwise Branch
                if (serviceLevel) _FalseLog();

                resultCode = false;
            }
            // On the false branch, the logged sigma_dD_ikj is the initial 0.
            if (serviceLevel) rts.ExitPredicate(new string[] { "sigma_dD_ikj" }, new object[] { sigma_dD_ikj });
            return resultCode;
        }
    }
}
