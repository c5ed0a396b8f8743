/*
 * Fatigue rule methods that map load cases, copy loading-condition, compartment and cross-section
 * data into rule-interface objects, compute a relative-deflection stress, and read ship symbols
 * such as L, g, T, Tlc, pi and V. Apart from Ti_OK, each method sets a public Executed flag first
 * and returns its predicate as a bool. The work after the predicate runs inside a try block whose
 * exceptions go to helpers such as _TrueActionExceptionLog instead of to the caller. Those methods
 * share the rts field: only when it is non-null and at Elaborate level are entry, exit and branch
 * results reported. Ti_OK instead chains four sub-rules and stops at the first success unless
 * exhaustive evaluation is on.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
   
        /// <summary>
        /// Each flag here and below is set to true by its matching method on every call, before or
        /// regardless of the predicate, and the code shown only ever sets them to true. So a flag
        /// records that the method ran, not that it succeeded.
        /// </summary>
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJenum_Executed = false; // Convert_LoadCaseKGV2EJenum
        public bool CSRHFatigue_Evaluation_Ch9Sec3_InitializeHSRDesignLoads_Executed = false; // InitializeHSRDesignLoads
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOAD_SCENARIO_ForFatigue_Executed = false; // Initialize_RLOAD_SCENARIO_ForFatigue
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOADS_ForFatigue_Executed = false; // Initialize_RLOADS_ForFatigue
        public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed = false; // StressDueToRelDef_FEMethod_FwdOfTBHD
        public bool CSRHFatigue_Evaluation_Ch9Sec3_FatigueStressConcentrationFactorsRulesGeometricalStressFactors_Executed = false; // FatigueStressConcentrationFactorsRules
        public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGD_HotSpotLoadCaseStress_HullGirderWaveMoment_Executed = false; // sigmaGD_HotSpotLoadCase
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = false; // L_OK
        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false; // g_OK
        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false; // T_OK
        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false; // Tlc_OK
        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false; // pi_OK
        public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = false; // V_OK

        /// <summary>
        /// While this is null, every method skips EnterPredicate, ExitPredicate and the
        /// _TrueLog/_FalseLog calls, and Ti_OK treats exhaustive evaluation as off.
        /// </summary>
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts = null; // the global reference to the Rule runtime service

        // *************************************************************
        // Rulebase: Convert_LoadCaseKGV2EJenum
        // *************************************************************
        /// <summary>
        /// enum values gibt comment for CSRHLoadCaseEnum
        /// </summary>
        /// <param name="loadCase">type: GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases</param>
        /// <param name="k">type: int</param>
        /// <param name="loadCaseEnum">type: GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("enum values gibt comment for CSRHLoadCaseEnum")]
        public bool Convert_LoadCaseKGV2EJenum(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, int k, out GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum)
        {
            // s carries the predicate result and is the method's return value; a later exception
            // in the action does not change it.
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            // Computed once, so the EnterPredicate call and the ExitPredicate call at the end are
            // either both made or both skipped.
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "loadCase", "k" }, new Object[] { loadCase, k });

            // This default is what the caller gets whenever k is rejected, because loadCase is
            // then never examined.
            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LcNone; // initialize output argument in case pred fails

            CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJenum_Executed = true;
            // Only k of 1 or 2 passes. For example, k = 3 returns false with LcNone, whatever
            // loadCase is.
            s = ((k == 1) || (k == 2));
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    //Ship loadcase is HOg1 or HSag1
                    if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_lch_hogging)
                    {
                        // In every branch, k == 1 picks the first enum and the else picks the
                        // second; the predicate guarantees that else means k == 2. Example:
                        // Enum_ldch_hogging with k = 2 yields LC_DHO_bal.
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_HO1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_HO2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_lch_sagging)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_SA1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_SA2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_ldch_hogging)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DHO;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DHO_bal;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_ldch_sagging)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DSA1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DSA2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_lch_ldch_hog)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DHO1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DHO2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_lch_ldch_sag)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DSA1_2;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_DSA2_2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_seastate7_1)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_SS7A_1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_SS7A_2;
                        }
                    }
                    else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.Enum_seastate7_2)
                    {
                        if (k == 1)
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_S7B1;
                        }
                        else
                        {
                            loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LC_S7B2;
                        }
                    }
                    else
                    {
                        // A load case outside the eight listed still returns true, but with LcLAST
                        // rather than LcNone, so callers can tell it apart from a rejected k.
                        loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.LcLAST;
                    }
                   

                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            // The output is reported on exit so the log shows which enum the pair (loadCase, k)
            // produced.
            if (predicateLogged) rts.ExitPredicate(new String[] { "loadCaseEnum" }, new Object[] { loadCaseEnum });
            return s;
        }
        // *************************************************************
        // Rulebase: InitializeHSRDesignLoads
        // *************************************************************
        /// <summary>
        /// allocate new HSRDesignloads type
        /// </summary>
        /// <param name="HSRDesignLoads">type: MELVENIX_RV5.HSRDesignLoadsType</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("allocate new HSRDesignloads type")]
        public bool InitializeHSRDesignLoads(out MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] {  });

            // Stays null only if the constructor below throws.
            HSRDesignLoads = null; // initialize output argument in case pred fails
            CSRHFatigue_Evaluation_Ch9Sec3_InitializeHSRDesignLoads_Executed = true;
            try {
                // Construction runs before the predicate. A constructor exception is passed to
                // _PreActionExceptionLog, and the method still goes on to set s to true.
                HSRDesignLoads = new MELVENIX_RV5.HSRDesignLoadsType();
            } catch (Exception e) { _PreActionExceptionLog(e); }
            // The predicate is unconditional, so every call that reaches the return reports true.
            s = true;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // Only these three fields are given values here; every other field keeps what
                    // the constructor gave it.
                    HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
                    HSRDesignLoads.shedderArr = 0;
                    HSRDesignLoads.IsSectionScantlings = 1; // non-zero
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
            return s;
        }
        // *************************************************************
        // Rulebase: Initialize_RLOAD_SCENARIO_ForFatigue
        // *************************************************************
        /// <summary>
        /// The scenario is a combination of speed and heading and loading conditions-the all-embracing term for all clealrly defined situations
        /// </summary>
        /// <param name="crossSection">type: GALDALOR.Nauticus.Hull.CrossSection.MCrossSection</param>
        /// <param name="loadCondition">type: GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition</param>
        /// <param name="loadCaseEnum">type: GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum</param>
        /// <param name="rlsdef">type: MELVENIX_RV5.RLOAD_SCENARIO</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("The scenario is a combination of speed and heading and loading conditions-the all-embracing term for all clealrly defined situations")]
        public bool Initialize_RLOAD_SCENARIO_ForFatigue(GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum, out MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "crossSection", "loadCondition", "loadCaseEnum" }, new Object[] { crossSection, loadCondition, loadCaseEnum });

            rlsdef = null; // initialize output argument in case pred fails

            CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOAD_SCENARIO_ForFatigue_Executed = true;
            try {
                // As in InitializeHSRDesignLoads, the object is created before the unconditional
                // predicate, and the field copies below depend on it being non-null.
                rlsdef = new MELVENIX_RV5.RLOAD_SCENARIO();
            } catch (Exception e) { _PreActionExceptionLog(e); }
            s = true;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // Both TlcMid and Tlc take the loading condition's TlcMid, so Tlc_OK, which
                    // reads rlsdef.TlcMid, returns the same draught.
                    rlsdef.TlcMid = loadCondition.TlcMid;
                    rlsdef.Tlc = loadCondition.TlcMid;
                    rlsdef.displacement = loadCondition.Displacement;
                    rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
                    // The draught is multiplied by 1000 before the breadth lookup. For example,
                    // TlcMid 12.5 is passed as 12500.
                    rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadCondition.TlcMid * 1000);
                    // The cast stores the enum's underlying integer, so the number written depends
                    // on the order of values in CSRHLoadCaseEnum, such as the value produced by
                    // Convert_LoadCaseKGV2EJenum.
                    rlsdef.dynLoadCaseNo = (Int16)loadCaseEnum;
                    // These three fields get fixed values that do not depend on any input.
                    rlsdef.loadScenario = 0;
                    rlsdef.loadApplication = 3;
                    rlsdef.Tr = 0;
                    // The roll radius of gyration and GM come straight from the loading condition
                    // without scaling.
                    rlsdef.r_rollGyr = loadCondition.Kr;
                    rlsdef.GM = loadCondition.GM;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "rlsdef" }, new Object[] { rlsdef });
            return s;
        }
        // *************************************************************
        // Rulebase: Initialize_RLOADS_ForFatigue
        // *************************************************************
        /// <summary>
        /// variables taken from loadCond and stored in RLOADS
        /// </summary>
        /// <param name="compLoad">type: GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad</param>
        /// <param name="compartment">type: GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData</param>
        /// <param name="crossSection">type: GALDALOR.Nauticus.Hull.CrossSection.MCrossSection</param>
        /// <param name="hotSpot">type: int</param>
        /// <param name="xPos">type: double</param>
        /// <param name="yl">type: double</param>
        /// <param name="zl">type: double</param>
        /// <param name="webSpacing">type: double</param>
        /// <param name="position">type: int</param>
        /// <param name="girder">type: int</param>
        /// <param name="slope">type: double</param>
        /// <param name="isWatertight">type: bool</param>
        /// <param name="lo">type: MELVENIX_RV5.RLOADS</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("variables taken from loadCond and stored in RLOADS")]
        public bool Initialize_RLOADS_ForFatigue(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int hotSpot, double xPos, double yl, double zl, double webSpacing, int position, int girder, double slope, bool isWatertight, out MELVENIX_RV5.RLOADS lo)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "compLoad", "compartment", "crossSection", "hotSpot", "xPos", "yl", "zl", "webSpacing", "position", "girder", "slope", "isWatertight" }, new Object[] { compLoad, compartment, crossSection, hotSpot, xPos, yl, zl, webSpacing, position, girder, slope, isWatertight });

            lo = null; // initialize output argument in case pred fails
            // These six locals start at zero and are passed by ref to GetHopperData and
            // GetTopWingData; whatever they hold afterwards is copied into lo.
            double zbot_hopper = 0;
            double ztop_hopper = 0;
            double zTopsideTop = 0;
            double zTopsideBottom = 0;
            double yTopsideTop = 0;
            double yTopsideBottom = 0;
            CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOADS_ForFatigue_Executed = true;
            try {
                lo = new MELVENIX_RV5.RLOADS();
            } catch (Exception e) { _PreActionExceptionLog(e); }
            s = true;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    //dist_AP is different for hotspot 1 & 2
                    if (hotSpot == 1) //AP
                    {
                        lo.dist_AP = (Convert.ToDouble(xPos) - (Convert.ToDouble(webSpacing) / 2)) / 1000.0; // (m)
                    }
                    else
                    {
                        lo.dist_AP = (Convert.ToDouble(xPos) + (Convert.ToDouble(webSpacing) / 2)) / 1000.0; // (m)
                    }
                    // yl and zl are stored as given, without the 1000 divisor applied to dist_AP.
                    lo.yl = yl;
                    lo.zl = zl;
                    // Convert.ToInt16 throws OverflowException for values outside the Int16 range.
                    // The catch below then stops the copy here, leaving the later fields unset
                    // while the method still returns true.
                    lo.position = Convert.ToInt16(position);
                    lo.girder = Convert.ToInt16(girder);
                    lo.slope = slope;
                    //If user selects CellType watertight set the return value that will be mapped
                    //to CSREnums.WastertightOdTypes.WITHSECONDARY(1) and CSREnums.WastertightOdTypes.WITHOUTSECONDARY(0)
                    //for anything else.
                    if (isWatertight)
                    {
                        lo.girder_type = 1;
                    }
                    else
                    {
                        lo.girder_type = 0;
                    }
                    //Map Compartment Load Data from compLoad (DNVRV5CompartmentLoad)
                    lo.load_type = (short)compLoad.LoadTypeInt;
                    lo.repose = compLoad.AngleOfRepose;
                    // bulkDensity and density are both filled from the same Density value.
                    lo.bulkDensity = compLoad.Density;
                    lo.density = compLoad.Density;
                    lo.bulkMass = compLoad.BulkCargoMass;
                    // Unlike the other compLoad fields, the filling height is scaled by 1000; the
                    // angle of repose, density, mass and valve setting are copied as they are.
                    lo.hfill_tank = compLoad.FillingHeight * 1000.0; //(m)
                    lo.pv_valve = compLoad.PressureValveSettingS;
                    //Map Compartment Load Data from compartment (DNVRV5CompartmentData)
                    lo.comp_typeCSR = (Int16)compartment.Type;
                    // Compartment fields are not scaled alike. Breadth, top of hatch, length,
                    // hatch length and breadth, yCg and zCg are multiplied by 1000. Volume, stool
                    // volume, MaxZ, Mh, Mhd, xCg and overpumping pressure are copied unscaled.
                    lo.bHoldMean = compartment.BoundingBreadth * 1000.0; //(m)
                    lo.ztop_bulk = compartment.TopOfHatch * 1000.0; //(m)
                    lo.length_tank = compartment.Length * 1000.0; //(m)
                    lo.holdVolume = compartment.Volume;
                    lo.lStoolEndVolume = compartment.LowerStoolVolume;
                    lo.lHatch = compartment.LengthOfHatch * 1000; //(m)
                    lo.bHatch_ = compartment.BreadthOfHatch * 1000.0;
                    // H_tank takes MaxZ without the 1000 factor used for zCg just below, so the
                    // two fields of lo are on different scales.
                    lo.H_tank = compartment.MaxZ;
                    lo.Mh = compartment.Mh;
                    lo.Mhd = compartment.Mhd;
                    lo.xCg = compartment.xCg;
                    lo.yCg = compartment.yCg * 1000.0; //(m)
                    lo.zCg = compartment.zCg * 1000.0; //(m)
                    lo.dpDyn = compartment.OverpumpingPressure;
                    //Map CSR enum for compartment data from compartment (GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData) Book to Asis
                    if (compartment.BallastWaterExchangeByFlowThrough == true)
                    {
                        lo.BWEtank = 1;
                    }
                    else
                    {
                        lo.BWEtank = 0;
                    }
                    //hoppers top and bottom
                    crossSection.GetHopperData(ref zbot_hopper, ref ztop_hopper);
                    lo.zbot_hopper = zbot_hopper;
                    lo.ztop_hopper = ztop_hopper;
                    //Extract out top values for sloped topside tank the smaller value is top and higher one is bottom
                    crossSection.GetTopWingData(ref yTopsideTop, ref zTopsideTop, ref yTopsideBottom, ref zTopsideBottom);
                    lo.zTopsideTop = zTopsideTop;
                    lo.zTopsideBottom = zTopsideBottom;
                    lo.yTopsideTop = yTopsideTop;
                    lo.yTopsideBottom = yTopsideBottom;
                    // Inner bottom or hopper height is looked up at a transverse position of 0 and
                    // scaled by 1000, while the deck height on the next line is stored unscaled.
                    lo.zInnerBottom_CL = CrossSectionUtils.GetCrossSectionInnerBottomOrHopperHeight(crossSection, 0d) * 1000.0;
                    lo.zDeckHatch = crossSection.FindDeckHeightAtCL();
                    lo.breadth_bot = crossSection.BreadthOfInnerBottom() * 1000.0; //(m)
                    // The damage height is always stored as zero here.
                    lo.hDamage = 0;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "lo" }, new Object[] { lo });
            return s;
        }
        // *************************************************************
        // Rulebase: StressDueToRelDef_FEMethod_FwdOfTBHD
        // *************************************************************
        /// <summary>
        /// Fatigue stress due to relative deflection for net Main bulkheads, ships with two or more h
        /// </summary>
        /// <param name="I_Aft_n50">type: double</param>
        /// <param name="I_Fwd_n50">type: double</param>
        /// <param name="Z_Fwd_n50">type: double</param>
        /// <param name="x_eFwd">type: double</param>
        /// <param name="l_aft">type: double</param>
        /// <param name="l_fwd">type: double</param>
        /// <param name="E">type: double</param>
        /// <param name="Kb">type: double</param>
        /// <param name="Delta_Fwd">type: double</param>
        /// <param name="Delta_Aft">type: double</param>
        /// <param name="sigma_dD_ikj">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("Fatigue stress due to relative deflection for net Main bulkheads, ships with two or more h")]
        public bool StressDueToRelDef_FEMethod_FwdOfTBHD(double I_Aft_n50, double I_Fwd_n50, double Z_Fwd_n50, double x_eFwd, double l_aft, double l_fwd, double E, double Kb, double Delta_Fwd, double Delta_Aft, out double sigma_dD_ikj)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "I_Aft_n50", "I_Fwd_n50", "Z_Fwd_n50", "x_eFwd", "l_aft", "l_fwd", "E", "Kb", "Delta_Fwd", "Delta_Aft" }, new Object[] { I_Aft_n50, I_Fwd_n50, Z_Fwd_n50, x_eFwd, l_aft, l_fwd, E, Kb, Delta_Fwd, Delta_Aft });

            sigma_dD_ikj = 0; // initialize output argument in case pred fails
            // Both parts start at zero, so any exception in the formulas leaves the sum built from
            // zeros or from the part already assigned.
            double SigmaA_Stress = 0;
            double SigmaB_Stress = 0;
			CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed = true;
            try {
                SigmaA_Stress = 0;
                SigmaB_Stress = 0;
            } catch (Exception e) { _PreActionExceptionLog(e); }
            // The predicate guards the three lone divisors l_aft, l_fwd and Z_Fwd_n50. The shared
            // term (l_aft*I_Fwd_n50 + l_fwd*I_Aft_n50) is not checked, and if it is zero the
            // double division yields infinity or NaN without throwing. On false the result stays
            // 0.
            s = (((l_aft != 0) && (l_fwd != 0)) && (Z_Fwd_n50 != 0));
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // The first part is 3.9·ΔFwd·E·I_Aft·I_Fwd / (Z·l_fwd·(l_aft·I_Fwd +
                    // l_fwd·I_Aft)) times (1 − 1.15·|x_eFwd|/l_fwd). From that,
                    // 0.9·ΔFwd·E·I_Fwd·|x_eFwd| / (Z·l_fwd³) is subtracted, and the difference is
                    // multiplied by 1e-5. Example: I's = 1, Z = 1, l's = 10, x_eFwd = 0, E = 1e5,
                    // ΔFwd = 2 gives 780000/200 = 3900, then 0.039.
                    SigmaA_Stress = ((((((((((3.9 * Delta_Fwd) * E) * I_Aft_n50) * I_Fwd_n50) / ((Z_Fwd_n50 * l_fwd) * ((l_aft * I_Fwd_n50) + (l_fwd * I_Aft_n50)))) * (1 - ((1.15 * Math.Abs(x_eFwd)) / l_fwd))) - ((((0.9 * Delta_Fwd) * E) * I_Fwd_n50) * Math.Abs(x_eFwd) / (Z_Fwd_n50 * Math.Pow(l_fwd, 3)))) * (1.0 / 100000))));

                    // The second part has the same leading term with ΔAft and l_aft in place of
                    // ΔFwd and l_fwd in the outer divisor. It keeps the (1 − 1.15·|x_eFwd|/l_fwd)
                    // factor and has no subtracted term. With the numbers above and ΔAft = 2 it is
                    // also 0.039.
                    SigmaB_Stress = (((((3.9 * Delta_Aft) * E) * I_Aft_n50) * I_Fwd_n50) / ((Z_Fwd_n50 * l_aft) * ((l_aft * I_Fwd_n50) + (l_fwd * I_Aft_n50))) * (1 - (1.15 * Math.Abs(x_eFwd)) / l_fwd)) * (1.0 / 100000);

                    // Kb scales the sum. With Kb = 1 the example above gives 0.078; the absolute
                    // value makes the sign of x_eFwd irrelevant.
                    sigma_dD_ikj = Kb * (SigmaA_Stress + SigmaB_Stress);
				}
				catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "sigma_dD_ikj" }, new Object[] { sigma_dD_ikj });
            return s;
        }
        // *************************************************************
        // Rulebase: FatigueStressConcentrationFactorsRules
        // *************************************************************
        /// <summary>
        /// This rulebase calls new FatigueStressConcentrationFactors R3.2
        /// </summary>
        /// <param name="connTypeID">type: int</param>
        /// <param name="suppStiffHeight">type: double</param>
        /// <param name="Ka_Pa">type: double</param>
        /// <param name="Kb_Pa">type: double</param>
        /// <param name="Ka_Pb">type: double</param>
        /// <param name="Kb_Pb">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rulebase calls new FatigueStressConcentrationFactors R3.2 %#L0468")]
        public bool FatigueStressConcentrationFactorsRules(int connTypeID, double suppStiffHeight, out double Ka_Pa, out double Kb_Pa, out double Ka_Pb, out double Kb_Pb)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "connTypeID", "suppStiffHeight" }, new Object[] { connTypeID, suppStiffHeight });

            // These zeros are passed on as out arguments, so they survive only if
            // FatigueStressConcentrationFactors_Jan2018 throws before assigning them.
            Ka_Pa = 0d; // initialize output argument in case pred fails
            Kb_Pa = 0d; // initialize output argument in case pred fails
            Ka_Pb = 0d; // initialize output argument in case pred fails
            Kb_Pb = 0d; // initialize output argument in case pred fails

			CSRHFatigue_Evaluation_Ch9Sec3_FatigueStressConcentrationFactorsRulesGeometricalStressFactors_Executed = true;
			// The predicate is unconditional, so the return value never reflects whether the
			// factor lookup succeeded; an exception goes to _TrueActionExceptionLog and the method
			// still returns true.
			s = true;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
					// The out arguments are written directly into this method's outputs, so the
					// four factors reach the caller unchanged.
					FatigueStressConcentrationFactors_Jan2018(connTypeID,suppStiffHeight, out Ka_Pa, out Kb_Pa, out Ka_Pb, out Kb_Pb);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "Ka_Pa", "Kb_Pa", "Ka_Pb", "Kb_Pb" }, new Object[] { Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb });
            return s;
        }
        // *************************************************************
        // Rulebase: sigmaGD_HotSpotLoadCase
        // *************************************************************
        /// <summary>
        /// calcs the stress values for hull girder stress
        /// </summary>
        /// <param name="Ship">type: GALDALOR.Nauticus.Hull.Model.Ship</param>
        /// <param name="loadCondition">type: GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition</param>
        /// <param name="hotSpotLoadCase">type: MELVENIX_RV5.HotSpotLoadCase</param>
        /// <param name="loadCase">type: GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases</param>
        /// <param name="scalingFactorSagMwv">type: double</param>
        /// <param name="scalingFactorHogMwv">type: double</param>
        /// <param name="userSpecifiedBiMoment">type: bool</param>
        /// <param name="M_sig_wt_LC_user_ik">type: double</param>
        /// <param name="omega_i_n50">type: double</param>
        /// <param name="k">type: int</param>
        /// <param name="xPos">type: double</param>
        /// <param name="y">type: double</param>
        /// <param name="z">type: double</param>
        /// <param name="globalData">type: MELVENIX_RV5.GlobalData</param>
        /// <param name="Ka">type: double</param>
        /// <param name="f_NA">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("calcs the stress values for hull girder stress")]
        public bool sigmaGD_HotSpotLoadCase(GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, double scalingFactorSagMwv, double scalingFactorHogMwv, bool userSpecifiedBiMoment, double M_sig_wt_LC_user_ik, double omega_i_n50, int k, double xPos, double y, double z, MELVENIX_RV5.GlobalData globalData, double Ka, double f_NA)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "Ship", "loadCondition", "hotSpotLoadCase", "loadCase", "scalingFactorSagMwv", "scalingFactorHogMwv", "userSpecifiedBiMoment", "M_sig_wt_LC_user_ik", "omega_i_n50", "k", "xPos", "y", "z", "globalData", "Ka", "f_NA" }, new Object[] { Ship, loadCondition, hotSpotLoadCase, loadCase, scalingFactorSagMwv, scalingFactorHogMwv, userSpecifiedBiMoment, M_sig_wt_LC_user_ik, omega_i_n50, k, xPos, y, z, globalData, Ka, f_NA });

			// These locals receive the out values of sigmaGD. Their i1 names are kept even when k
			// is 2.
			double sigma_GD_i1j = 0;
            double sigma_GD_wv_i1j = 0;
            double sigma_GD_wh_i1j = 0;
            double sigma_GD_wt_i1j = 0;
            double M_wv_LC_i1 = 0;
            double M_wh_LC_i1 = 0;
            double M_wt_LC_i1_max = 0;
            double M_sig_wt_LC_i1 = 0;
			CSRHFatigue_Evaluation_Ch9Sec3_SigmaGD_HotSpotLoadCaseStress_HullGirderWaveMoment_Executed = true;
			// Here the predicate is the full sigmaGD calculation, run outside any try block, so an
			// exception from it reaches the caller without an ExitPredicate call. hotSpotLoadCase
			// itself is not passed in and is only written afterwards.
			s = sigmaGD(Ship, loadCondition, loadCase, scalingFactorSagMwv, scalingFactorHogMwv, userSpecifiedBiMoment, M_sig_wt_LC_user_ik, omega_i_n50, k, xPos, y, z, globalData, Ka, f_NA, out sigma_GD_i1j, out sigma_GD_wv_i1j, out sigma_GD_wh_i1j, out sigma_GD_wt_i1j, out M_wv_LC_i1, out M_wh_LC_i1, out M_sig_wt_LC_i1, out M_wt_LC_i1_max);

			if (s) {

				if (predicateLogged) _TrueLog();

				try {
                   
					// k selects the slot set: 1 fills the _i1 fields and 2 fills the _i2 fields.
					// Any other k writes nothing, yet the method still returns true.
					if (k == 1)
					{
						hotSpotLoadCase.M_wv_LC_i1 = M_wv_LC_i1;
						hotSpotLoadCase.M_wh_LC_i1 = M_wh_LC_i1;
						hotSpotLoadCase.M_wt_LC_i1_max = M_wt_LC_i1_max;
						hotSpotLoadCase.M_sig_wt_LC_i1 = M_sig_wt_LC_i1;

						///sigma GD load
						hotSpotLoadCase.sigma_GD_i1j = sigma_GD_i1j;
						hotSpotLoadCase.sigma_GD_wv_i1j = sigma_GD_wv_i1j;
						hotSpotLoadCase.sigma_GD_wh_i1j = sigma_GD_wh_i1j;
						hotSpotLoadCase.sigma_GD_wt_i1j = sigma_GD_wt_i1j;
					}
					else if (k == 2)
					{
						// The same locals feed the second slot set; only the destination fields
						// differ from the k == 1 branch.
						hotSpotLoadCase.M_wv_LC_i2 = M_wv_LC_i1;
						hotSpotLoadCase.M_wh_LC_i2 = M_wh_LC_i1;
						hotSpotLoadCase.M_wt_LC_i2_max = M_wt_LC_i1_max;
						hotSpotLoadCase.M_sig_wt_LC_i2 = M_sig_wt_LC_i1;

						///sigma GD load
						hotSpotLoadCase.sigma_GD_i2j = sigma_GD_i1j;
						hotSpotLoadCase.sigma_GD_wv_i2j = sigma_GD_wv_i1j;
						hotSpotLoadCase.sigma_GD_wh_i2j = sigma_GD_wh_i1j;
						hotSpotLoadCase.sigma_GD_wt_i2j = sigma_GD_wt_i1j;
					}

				}
				catch (Exception e) { _TrueActionExceptionLog(e); }
			} 
            else if (!s) {

                if (predicateLogged) _FalseLog();

                try {
				   
					// On failure, only the total stress field receives the fixed value, and the
					// moment and component fields keep their previous contents. Here any k other
					// than 1, for example 3, goes to the _i2 slot, unlike the success branch.
					if (k == 1)
					{
						hotSpotLoadCase.sigma_GD_i1j = -9.9999999999999E+09;
					}
					else
						hotSpotLoadCase.sigma_GD_i2j = -9.9999999999999E+09;
				}
				catch (Exception e) { _FalseActionExceptionLog(e); }
								
                s = false;
            }

            // No names or values are reported on exit, because this method returns its results
            // through hotSpotLoadCase rather than through out parameters.
            if (predicateLogged) rts.ExitPredicate(new String[] {  }, new Object[] {  });
            return s;
        }
        // *************************************************************
        // Rulebase: Ti_OK
        // *************************************************************
        /// <summary>
        /// compute response period
        /// </summary>
        /// <param name="shipHM">type: GALDALOR.Nauticus.Hull.Model.Ship</param>
        /// <param name="rlsdef">type: MELVENIX_RV5.RLOAD_SCENARIO</param>
        /// <param name="HSRCommon">type: MELVENIX_RV5.HSRCommonType</param>
        /// <param name="HSRDesignLoads">type: MELVENIX_RV5.HSRDesignLoadsType</param>
        /// <param name="Ti">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("compute response period")]
        public bool Ti_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Ti)
        {
            // Unlike the other methods, Ti_OK sets no Executed flag and makes no EnterPredicate or
            // ExitPredicate call; any logging is left to the sub-rules. If all four fail, Ti keeps
            // what Ti_OK_Sub1 wrote, since the later sub-rules write into separate locals.
            bool s = false;

            // Read once, so a change to rts during the chain does not affect which sub-rules run.
            bool exhaustiveLogging = rts != null ? rts.ExhaustiveEvaluation : false; ;
            bool predicateLogged = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate : false;

            // The sub-rules are tried in order, and the first success stops the chain. With
            // exhaustive evaluation every sub-rule still runs, but Ti keeps the value from the first
            // one that succeeded, and s stays true once any sub-rule succeeded.
            s = Ti_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
			//If rule succeeds and exhaustive evaluations has been requested, evaluate all other rules in the chain anyway
			if (!s || exhaustiveLogging)
				if (Ti_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti2) && !s) { Ti = Ti2; s = true; }
			// Example: Sub1 fails and Sub2 succeeds with Ti2 = 8.0. Ti becomes 8.0 and s becomes
			// true, so Sub3 and Sub4 are skipped unless exhaustive evaluation is on.
			if (!s || exhaustiveLogging)
				if (Ti_OK_Sub3(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti3) && !s) { Ti = Ti3; s = true; }
			if (!s || exhaustiveLogging)
				if (Ti_OK_Sub4(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti4) && !s) { Ti = Ti4; s = true; }
			return s;
        }
        // *************************************************************
        // Rulebase: L_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the rule length of the vessel in (m).
        /// </summary>
        /// <param name="shipHM">type: GALDALOR.Nauticus.Hull.Model.Ship</param>
        /// <param name="L">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the rule length of the vessel in (m). %#L0010")]
        public bool L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });

            L = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;
			// Only a positive rule length passes, so 0 or a negative value returns false with L =
			// 0. This read is outside the try, so a null shipHM or MainDimensions throws to the
			// caller.
			s=shipHM.MainDimensions.L>0;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // The value is copied unchanged, so its units are whatever MainDimensions.L
                    // holds.
                    L = shipHM.MainDimensions.L;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "L" }, new Object[] { L });
            return s;
        }
        // *************************************************************
        // Rulebase: g_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the gravitational constant in (m/s^2).
        /// </summary>
        /// <param name="HSRCommon">type: MELVENIX_RV5.HSRCommonType</param>
        /// <param name="g">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the gravitational constant in (m/s^2). %#L0006")]
        private bool g_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double g)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "HSRCommon" }, new Object[] { HSRCommon });

            g = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;
			// Only a positive g passes, and there is no fallback; compare pi_OK, which substitutes
			// Math.PI.
			s=HSRCommon.g>0;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // The same field checked by the predicate is returned, so a successful call
                    // always yields a positive g.
                    g = HSRCommon.g;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "g" }, new Object[] { g });
            return s;
        }
        // *************************************************************
        // Rulebase: T_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the nominal draught of the vessel in (m).
        /// </summary>
        /// <param name="shipHM">type: GALDALOR.Nauticus.Hull.Model.Ship</param>
        /// <param name="T">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the nominal draught of the vessel in (m). %#L0011")]
        private bool T_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double T)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });

            T = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;
			// Only a positive draught passes; zero returns false with T = 0.
			s=shipHM.MainDimensions.T>0;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    T = shipHM.MainDimensions.T;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "T" }, new Object[] { T });
            return s;
        }
        // *************************************************************
        // Rulebase: Tlc_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the load case draught amidships of the intended ship (m)
        /// </summary>
        /// <param name="rlsdef">type: MELVENIX_RV5.RLOAD_SCENARIO</param>
        /// <param name="Tlc">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the load case draught amidships of the intended ship (m) %#L0083")]
        private bool Tlc_OK(MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tlc)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });

            Tlc = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;
			// Unlike L_OK and T_OK, the test is >= 0, so a zero draught is accepted. The value
			// read is the TlcMid that Initialize_RLOAD_SCENARIO_ForFatigue copies from the loading
			// condition.
			s=rlsdef.TlcMid>=0;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    Tlc = rlsdef.TlcMid;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "Tlc" }, new Object[] { Tlc });
            return s;
        }
        // *************************************************************
        // Rulebase: pi_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the constant pi.
        /// </summary>
        /// <param name="HSRCommon">type: MELVENIX_RV5.HSRCommonType</param>
        /// <param name="pi">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the constant pi.")]
        private bool pi_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double pi)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "HSRCommon" }, new Object[] { HSRCommon });

            pi = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;
			// The predicate is unconditional, so this rule reports true even when HSRCommon has no
			// usable value.
			s=true;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // A positive HSRCommon.pi is used as given. Zero or negative falls back to
                    // Math.PI; for example, 0 yields 3.14159265358979.
                    if (HSRCommon.pi > 0)
                    {
                        pi = HSRCommon.pi;
                    }
                    else
                    {
                        pi = Math.PI;
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "pi" }, new Object[] { pi });
            return s;
        }
        // *************************************************************
        // Rulebase: V_OK
        // *************************************************************
        /// <summary>
        /// This rule returns the Service Speed of the vessel in (knots).
        /// </summary>
        /// <param name="shipHM">type: GALDALOR.Nauticus.Hull.Model.Ship</param>
        /// <param name="V">type: double</param>
        /// <returns>Boolean value indicating success or faliure</returns>
        [RuleSetDescription("This rule returns the Service Speed of the vessel in (knots). %#L0083")]
        private bool V_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double V)
        {
            bool s = false;

            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool predicateLogged = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Elaborate;

            if (predicateLogged) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });

            V = 0d; // initialize output argument in case pred fails

			HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = true;
			// The test is >= 0, so a stationary ship with V = 0 passes; only a negative speed
			// returns false with V = 0.
			s=shipHM.GeneralShipData.V>=0;
            if (s) {

                if (predicateLogged) _TrueLog();

                try {
                    // The speed is copied without unit conversion from GeneralShipData.V.
                    V = shipHM.GeneralShipData.V;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } 
            else if (!s) {

                if (predicateLogged) _FalseLog();
               
                s = false;
            }

            if (predicateLogged) rts.ExitPredicate(new String[] { "V" }, new Object[] { V });
            return s;
        }
    }
}
