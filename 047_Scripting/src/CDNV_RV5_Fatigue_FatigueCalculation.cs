/*
 * Runs a fatigue assessment for one cross section at a frame position and stores the results in an
 * HDF5 file. RunLinkCompiled drives the steps in a fixed order. It prepares shared lists and
 * settings and validates inputs. It then computes cross-section properties and optional relative
 * deflection estimates once per hot spot end. Next it walks every panel and stiffener, analysing
 * both end hot spots, checking fatigue life and writing one set of tables per panel. The steps
 * share state only through ref locals owned by RunLinkCompiled, and plate fatigue and the
 * executed-rules record come last.
 */
namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Allegro.TaskExecution;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.FatigueComponent;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Tasks;
    using GALDALOR.ShipRules.Common;

    /// <summary>
    /// Static step methods with ref parameters let RunLinkCompiled pass the same locals through
    /// every step. Each step returns true and reports problems through the rule error list rather
    /// than through its return value.
    /// </summary>
    public class CDNV_RV5_Fatigue_FatigueCalculation : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shared rule-formula instance, used below for stress concentration factors and for
        /// converting fatigue load cases.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #region Static Methods
        /// <summary>
        /// Sets up the run before any geometry is used: it logs the summary start, chooses the
        /// corrosion fraction, creates every shared result list, reads the design life and issues
        /// input warnings. It always returns true, and the problems it finds here are recorded as
        /// warnings only.
        /// </summary>
        public static bool Prepare_for_calculationc2aacca2_dc9b_46ed_bf37_758e27ccc485(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref bool calculatePermissibleKfactors, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string fatHdf5Group, ref int noStiffeners, ref bool stiffenerOk, ref bool cutOutSubtracted, ref double corrosionFraction, ref RuleInterfaces.MELVENIX_RV5.ListGlobalData GlobalDataList, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerFinalResults stiffenerFinalResultArray, ref RuleInterfaces.MELVENIX_RV5.ListConversionStiffenerResults conversionStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray, ref double T_DF, ref RuleInterfaces.MELVENIX_RV5.ListFatigueIntermediateResult fatigueIntermediateResultList, ref System.Collections.Generic.List<StiffenerFatigueStressRange> fatigueStressRangeResultList, ref string message, ref string description, IRuleService Service = null)
        {
            // ErrorList is taken from Service, so a null Service throws here. RunLinkCompiled
            // substitutes the global service before calling this step.
            ErrorList = Service.ErrorList;
            // The group, the stiffener count and stiffenerOk start empty. The panel loop sets the
            // group, and the count grows by one for each analysed stiffener.
            fatHdf5Group = "";
            noStiffeners = 0;
            stiffenerOk = false;
            theShip.Calculations.WriteCalcSummaryStart(HDF5Path, "MELVENIX-RV5 Fatigue", XPosition);
            // Half of the corrosion addition is applied by default. For MELVENIX/IACS ships with the HG
            // gross option, the percentage given in the applicable rules is used instead.
            corrosionFraction = 50; //percentage
            if (theShip.ApplicableRules.IsMelvenix_IACS && theShip.ApplicableRules.IsHGGross)
            {
                corrosionFraction = theShip.ApplicableRules.HG_Gross_Percentage;
                // The summary heading records whether the special corrosion percentage applies, so
                // the stored summary shows which basis the cross-section properties used.
                theShip.Calculations.WriteCalcSummaryStart(
                        HDF5Path,
                        "MELVENIX-RV5 Fatigue - with special tc corrosion percentage for cross section properties",
                        XPosition);
            }
            else
            {
                theShip.Calculations.WriteCalcSummaryStart(HDF5Path, "MELVENIX-RV5 Fatigue", XPosition);
            }

            // This flag is handed to the cross-sectional property step for each hot spot.
            cutOutSubtracted = true;

            // GlobalDataList gets two entries, aft first and forward second. The same two objects
            // are also returned separately so that the per-hot-spot step can pick one of them.
            GlobalDataList = new RuleInterfaces.MELVENIX_RV5.ListGlobalData();
            aftFatigueGlobalData = new RuleInterfaces.MELVENIX_RV5.GlobalData();
            GlobalDataList.Add(aftFatigueGlobalData);
            fwdFatigueGlobalData = new RuleInterfaces.MELVENIX_RV5.GlobalData();
            GlobalDataList.Add(fwdFatigueGlobalData);
            // Per-panel lists are created once here. Prepare_for_new_panel empties them at the
            // start of each panel, and they are written after that panel.
            hotSpotGeneralArray = new RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral();
            hotSpotLoadCondArray = new RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition();
            stiffenerFinalResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerFinalResults();
            // The conversion list is created only for conversion ships and otherwise stays null.
            // This is why Prepare_for_new_panel checks it for null before clearing it.
            if (theShip.ApplicableRules.IsConversion)
            {
                conversionStiffenerResultsArray = new RuleInterfaces.MELVENIX_RV5.ListConversionStiffenerResults();
            }

            hotSpotLoadCaseArray = new RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase();
            pressureDataArray = new RuleInterfaces.MELVENIX_RV5.ListPressureData();
            // T_DF, the design life from the fatigue load settings, is passed on to the hot spot
            // analysis and to the permissible factor search.
            T_DF = theShip.Loads.DNVRV5Fatigue.FatigueDesignLife;
            // The intermediate and stress range lists are created once and are not cleared per
            // panel. They collect rows from every panel before a single write near the end of
            // RunLinkCompiled.
            fatigueIntermediateResultList =
                new RuleInterfaces.MELVENIX_RV5.ListFatigueIntermediateResult();
            fatigueStressRangeResultList =
                new List<StiffenerFatigueStressRange>();

            if (calculatePermissibleKfactors)
            {
                System.Console.WriteLine("Permissible K factors to be calculated.");
            }
            // For container carriers with the WIV option, speed and bow flare values at or below
            // 0.001 count as unset. Each produces a warning, not an error, and the run continues.
            if (theShip.ApplicableRules.IsContainerCarrier && theShip.ApplicableRules.IsWIV)
            {
                if (theShip.ApplicableRules.GammaWH_V <= 0.001)
                {
                    message = "Contract speed as defined in Pt.5 Ch.2 Sec.4 less or equal to zero, using service speed";
                    description = "Please specify contract speed";
                    ErrorList.AddWarning(message, description);
                }

                if (theShip.ApplicableRules.GammaWH_Alpha <= 0.001)
                {
                    message = "Bow flare angle as defined in Pt.5 Ch.2 Sec.4 less or equal to zero, using fvib = 999";
                    description = "Please specify bow flare angle";
                    ErrorList.AddWarning(message, description);
                }
            }
            // Service speeds below 0.1 count as unset and produce a warning; message and
            // description keep the text of the last warning raised in this step.
            if (theShip.GeneralShipData.V < 0.1)
            {
                message = "Maximum service speed is less or equal to zero";
                description = "Please specify maximum service speed in General ship data";
                ErrorList.AddWarningIfUnique(message, description);
            }

            return true;
        }

        /// <summary>
        /// Converts the frame name in XPosition to a longitudinal position through the frame table
        /// and records the cross section's first aft position. All later steps use that position as
        /// XPositionInmm. XPositionInmmHS starts at zero and is set for each hot spot later.
        /// </summary>
        public static bool Set_x_positiond392c4bf_1b97_4950_bea6_d64691ca4b47(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref double XPositionInmmHS, ref double XPositionFirstAft, IRuleService Service = null)
        {
            XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
            XPositionInmmHS = 0.0000;

            // A FirstAftInmm within MConst.TOLERANCE of -100000 is treated as not specified. In
            // that case a fatal error is reported and XPositionFirstAft keeps the caller's value,
            // which is zero from RunLinkCompiled.
            if (Math.Abs(crossSection.FirstAftInmm + 100000) <= MConst.TOLERANCE)
            {
                ErrorList.FatalError("First Aft was not specified", "");
            }
            else
            {
                XPositionFirstAft = crossSection.FirstAftInmm;
            }
            return true;
        }

        /// <summary>
        /// Builds the fixed list of eight fatigue load cases in this order. The same list goes to
        /// the relative deflection estimate and to every hot spot analysis and permissible factor
        /// search.
        /// </summary>
        public static bool Fat_load_case_liste38f0a1a_31e2_4ce4_8374_dd97b0e4f545(
            ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, IRuleService Service = null)
        {
            FatigueLoadCaseList = new RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases();
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.HWWHF);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.HWH);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.HF);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.H);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.L);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.LF);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.LWW);
            FatigueLoadCaseList.Add(global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.LWHF);

            return true;
        }

        /// <summary>
        /// Chooses the source of relative deflections from RelDispId. An empty id or "Skip" uses
        /// none, "PrescriptiveEstimate" switches to the prescriptive estimate, and any other value
        /// names a stored set of FEA results to read. The two maximum deflection lists are created
        /// in every case because RunLinkCompiled writes both to HDF5 whatever the source.
        /// </summary>
        public static bool Prepare_relative_displacement(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string RelDispId, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI, ref bool isRelativeDisplacementEstimated, ref double xPosTBHDInmm, ref GALDALOR.Nauticus.Hull.CsisModel.ShipDataDS.CTransBulkPositionsRow transBhd, ref bool status, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection maxDynamicRelativeDeflectionsList, ref RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection maxStaticRelativeDeflectionsList, IRuleService Service = null)
        {
            isRelativeDisplacementEstimated = false;
            xPosTBHDInmm = 0;
            // With an empty id or "Skip", isRelativeDisplacementEstimated stays false,
            // xPosTBHDInmm stays 0 and comAPI keeps its caller value, which is null from
            // RunLinkCompiled.
            if (RelDispId != "" && RelDispId != "Skip")
            {
                // The bulkhead lookup works in metres, so the position is divided by 1000 and the
                // result multiplied back. For example, 125000 mm is looked up at 125.0 m, and a
                // bulkhead found at 124.8 m gives xPosTBHDInmm = 124800.
                transBhd = theShip.Bulkheads.TrvBhds.GetTransverseBulkheadAtX(XPositionInmm / 1000.0);
                if (transBhd != null)
                {
                    xPosTBHDInmm = theShip.Bulkheads.TrvBhds.GetTransverseBulkheadXPosition(transBhd) * 1000.0;
                }
                else
                {
                    // Without a bulkhead, xPosTBHDInmm stays at zero and a fatal error is reported
                    // that names the searched position.
                    ErrorList.FatalError(
                        "Transverse bulkhead close to x = " + XPositionInmm.ToString() + " were not found.",
                        "");
                }

                // Any id other than "PrescriptiveEstimate" is taken as the name of a stored FEA
                // result set for this ship, and a failed read is reported as fatal.
                if (RelDispId != "PrescriptiveEstimate")
                {
                    // The FEA reader is kept in comAPI and passed to each hot spot analysis and to
                    // each permissible factor search.
                    comAPI = new ComApiUtilCommand();

                    status = comAPI.ReadFeaResults(theShip.IdData.ShipID, RelDispId);
                    if (!status)
                    {
                        ErrorList.FatalError(
                            "The specified set of relative deflections, " + RelDispId + ", was not found.",
                            "");
                    }
                }
                else if (RelDispId == "PrescriptiveEstimate")
                {
                    // In estimate mode comAPI is set to null, and two empty deflection holders are
                    // created for the aft and forward ends. Both are handed to the estimate task
                    // in the hot spot loop.
                    isRelativeDisplacementEstimated = true;
                    comAPI = null;
                    prescriptiveRelativeDeflectionsAft = new PrescriptiveRelativeDeflections();
                    prescriptiveRelativeDeflectionsForward = new PrescriptiveRelativeDeflections();
                }
            }

            // These lists are created after the branch, so they are not null when RunLinkCompiled
            // hands them to the HDF5 writers.
            maxDynamicRelativeDeflectionsList = new RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection();
            maxStaticRelativeDeflectionsList = new RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection();
            return true;
        }

        /// <summary>
        /// Looks up the fatigue wave bending moment at the cross section's position, converted from
        /// millimetres to metres. When no curve exists it reports a fatal error naming the loading
        /// condition. RunLinkCompiled calls it once for each fatigue loading condition.
        /// </summary>
        public static bool Check_vertical_wave_bending_moment9ffcf85e_029a_4ca4_b953_8913ff3164ec(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref double bendingMoment, ref bool momentCurveFound, IRuleService Service = null)
        {
            momentCurveFound = loadCondition.GetWaveBendingMometForFatigue(crossSection.XPos / 1000.0, ref bendingMoment);
            if (!momentCurveFound)
            {
                Service.ErrorList.FatalError(
                    "Fatal error in Fatigue Assessment!",
                    "The vertical wave bending moment curve for the fatigue " + loadCondition.Condition.ToString() + " loading condition is not set!");
            }
            return true;
        }

        /// <summary>
        /// Validates the inputs needed for the prescriptive relative deflection estimate, and
        /// RunLinkCompiled calls it only in estimate mode. Zero or negative stringer and frame
        /// properties are fatal, and the stringer values are checked only for designs with
        /// stringers. A negative cross-tie count is fatal, while zero is accepted.
        /// </summary>
        public static bool Check_relative_displacement_estimate_input(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref bool IsDesignWithStringers, ref double PlateFlangeWidthOfHorizontalStringer, ref double MomentOfInertiaOfLongitudinalStringer, ref double MomentOfInertiaOfTransverseFrame, ref int NumberOfCrossTies, ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            // An asymmetric section still runs, with a warning that the port-side result is used
            // for both sides.
            if (!crossSection.IsSymmetric)
            {
                Service.ErrorList.AddWarning("Prescriptive estimate of relative displacements warning.", "The maximum relative displacement is calulated at the port side frame. It is assumed that the maximum relative displacement at sea side frame is the same. If it's not the case please use the Cargo Hold Analysis tool and exctract relative displacements.");
            }

            if (IsDesignWithStringers)
            {
                if (PlateFlangeWidthOfHorizontalStringer <= 0.0)
                {
                    Service.ErrorList.FatalError("Prescriptive estimate of relative displacements error.", "Plate flange widht of horizontal stringer S not set.");
                }
                if (MomentOfInertiaOfLongitudinalStringer <= 0.0)
                {
                    Service.ErrorList.FatalError("Prescriptive estimate of relative displacements error.", "Moment of inertia for the longitudinal stringer Ia is not set.");
                }
            }
            if (MomentOfInertiaOfTransverseFrame <= 0.0)
            {
                Service.ErrorList.FatalError("Prescriptive estimate of relative displacements error.", "Moment of inertia for the transverse frame Ib is not set.");
            }
            if (NumberOfCrossTies < 0)
            {
                Service.ErrorList.FatalError("Prescriptive estimate of relative displacements error.", "Number of cross ties is not set.");
            }

            return true;
        }

        /// <summary>
        /// Points fatGlobalData at the aft object for hot spot 1 or at the forward object for hot
        /// spot 2. It then moves the hot spot position, that object and the cross section to
        /// XPositionInmm. Any other hot spot value leaves fatGlobalData as it was; on a first call
        /// it is still null and the position assignment throws.
        /// </summary>
        public static bool Set_x_position4ff1ed15_b999_43b7_bdcb_fdc58d7a54f5(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref double XPositionInmm, ref double XPositionInmmHS, ref int hotSpot, IRuleService Service = null)
        {
            if (hotSpot == 1)
            {
                fatGlobalData = aftFatigueGlobalData;
            }
            else if (hotSpot == 2)
            {
                fatGlobalData = fwdFatigueGlobalData;
            }
            XPositionInmmHS = XPositionInmm;
            fatGlobalData.XPos = XPositionInmm;
            crossSection.XPos = XPositionInmm;

            return true;
        }
        #endregion
        #region Call Methods
        /// <summary>
        /// Forwards to the cross-sectional property task in that task's own argument order. Because
        /// every argument is ref, any value the task reassigns, such as FatigueGlobalData or
        /// scalingFactor_It, reaches the caller's variables.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_190001(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref bool cutOutSubtracted, ref double corrosionFraction, ref double XPositionInmm, ref double XPositionInmmHS, ref int hotSpot, ref double scalingFactor_It, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_FatigueCrossSectionalProperties.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref cutOutSubtracted, ref FatigueGlobalData, ref XPositionInmmHS, ref corrosionFraction, ref hotSpot, ref scalingFactor_It, ref XPositionInmm, Service);
            return true;
        }

        /// <summary>
        /// Forwards the estimate inputs to the relative deflection task. Ns receives
        /// NumberOfCrossTies and theCrossSection receives the current section. The task gets both
        /// deflection holders and both maximum deflection lists by reference.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_EstimateMaximumRelativeDeflection_190001(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double PlateFlangeWidthOfHorizontalStringer, ref double MomentOfInertiaOfLongitudinalStringer, ref double MomentOfInertiaOfTransverseFrame, ref double Distance_z_b1, ref double Distance_z_b2, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double b, ref double z_b1, ref double z_b2, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref double xPosTBHDInmm, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection maxDynamicRelativeDeflectionsList, ref RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection maxStaticRelativeDeflectionsList, ref int hotSpot, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref bool isDesignWithStringers, ref int Ns, ref double xPositionInmm, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_EstimateMaximumRelativeDeflection.RunLinkCompiled(ref theShip, ref theCrossSection, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref maxStaticRelativeDeflectionsList, ref maxDynamicRelativeDeflectionsList, ref FatigueLoadCaseList, ref hotSpot, ref isDesignWithStringers, ref PlateFlangeWidthOfHorizontalStringer, ref MomentOfInertiaOfLongitudinalStringer, ref MomentOfInertiaOfTransverseFrame, ref Ns, ref xPositionInmm, ref b, ref z_b1, ref z_b2, ref xPosTBHDInmm, ref Distance_z_b1, ref Distance_z_b2, ref ErrorList, Service);
            return true;
        }
        #endregion
        #region Script, Set Methods
        /// <summary>
        /// The group path for the deflection tables is the section level, "Fatigue/&lt;section
        /// name&gt;". The final GlobalData table uses the same group.
        /// </summary>
        public static bool Set_path_to_write(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string groupPath, IRuleService Service = null)
        {
            groupPath = "Fatigue/" + crossSection.GetCrossSectionName();
            return true;
        }

        /// <summary>
        /// Runs after the hot spot loop so that the panel loop starts from the frame position,
        /// whatever the cross-sectional property step left in crossSection.XPos.
        /// </summary>
        public static bool Reset_cross_section_position337a7830_0516_4066_8ef5_fc05853608c8(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, IRuleService Service = null)
        {
            // Reset the cross sectional position
            crossSection.XPos = XPositionInmm;
            return true;
        }

        /// <summary>
        /// Points the output group at the panel, "Fatigue/&lt;section&gt;/&lt;panel ScriptId&gt;",
        /// and empties the per-panel lists. The tables written after the panel then hold only that
        /// panel's rows. The intermediate and stress range lists are not cleared here and keep
        /// growing across panels.
        /// </summary>
        public static bool Prepare_for_new_panelc334d22f_137f_4942_8326_0f2f6cd52e84(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string fatHdf5Group, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerFinalResults stiffenerFinalResultArray, ref RuleInterfaces.MELVENIX_RV5.ListConversionStiffenerResults conversionStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, IRuleService Service = null)
        {
            fatHdf5Group = "Fatigue/" + crossSection.GetCrossSectionName()
                + "/" + thePanel.ScriptId;
            hotSpotLoadCondArray.Clear();
            stiffenerFinalResultArray.Clear();
            hotSpotLoadCaseArray.Clear();
            hotSpotGeneralArray.Clear();
            pressureDataArray.Clear();
            // The conversion list exists only when Prepare_for_calculation saw a conversion ship,
            // so it may be null here.
            if (conversionStiffenerResultsArray != null)
            {
                conversionStiffenerResultsArray.Clear();
            }

            return true;
        }

        /// <summary>
        /// Creates the summary row for one stiffener, counts the stiffener and fetches its fatigue
        /// analysis object. The hot spot steps and the fatigue life check later work on the same
        /// row. For offshore conversions a parallel conversion row is made; otherwise
        /// conversionStiffenerResult stays null, and the later steps read it only under the same
        /// rule test.
        /// </summary>
        public static bool Prepare_for_new_stiffener(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref int noStiffeners, ref bool stiffenerOk, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerFinalResults stiffenerFinalResultArray, ref RuleInterfaces.MELVENIX_RV5.ListConversionStiffenerResults conversionStiffenerResultsArray, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, IRuleService Service = null)
        {
            Console.WriteLine("Fatigue calculation: " + thePanel.Name + " " + theStiffener.Name);
            stiffenerOk = true;

            // Create global object to store results per stiffener
            stiffenerFinalResult =
                new RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults();
            stiffenerFinalResultArray.Add(stiffenerFinalResult);

            // RowID joins the two script ids with no separator; for example, panel "P3" and
            // stiffener "S12" give "P3S12".
            stiffenerFinalResult.RowID =
                thePanel.ScriptId + theStiffener.ScriptId;
            stiffenerFinalResult.PanelScriptID = thePanel.ScriptId;
            stiffenerFinalResult.StiffenerScriptID = theStiffener.ScriptId;
            stiffenerFinalResult.Panel = thePanel.Name;
            stiffenerFinalResult.Stiffener = theStiffener.Name;
            // XPos is the frame position, so it is the same for every stiffener of the section. y,
            // z and the web distance come from the stiffener itself.
            stiffenerFinalResult.XPos = XPositionInmm;
            stiffenerFinalResult.y = theStiffener.Position.Y;
            stiffenerFinalResult.z = theStiffener.Position.Z;
            stiffenerFinalResult.WebDist = theStiffener.WebDist;
            stiffenerFinalResult.Dimension = theStiffener.Properties.DimensionsString;
            stiffenerFinalResult.Type = theStiffener.Properties.ProfileTypeName;
            // noStiffeners counts stiffeners across all panels of the section and is not reset per
            // panel.
            noStiffeners = noStiffeners + 1;
            // The explicit cast expects a FatigueStiffener. A non-null analysis object of another
            // type throws InvalidCastException.
            fatStiffener = (FatigueStiffener)
                theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.Fatigue_Stiffener);

            // Setting to default value, unless already set
            if (!theStiffener.EndConnection.DistStiffEdgeIsSet)
            {
                // The three end connections are defaulted independently, so a value already set on
                // any one of them is kept.
                theStiffener.EndConnection.DistStiffEdgeAndFaceEnd = 8;
            }
            if (!theStiffener.EndConnectionAft.DistStiffEdgeIsSet)
            {
                theStiffener.EndConnectionAft.DistStiffEdgeAndFaceEnd = 8;
            }
            if (!theStiffener.EndConnectionFwd.DistStiffEdgeIsSet)
            {
                theStiffener.EndConnectionFwd.DistStiffEdgeAndFaceEnd = 8;
            }
            // Conversion rows need both flags. The conversion list exists whenever IsConversion is
            // true, so the Add below has a list to write to.
            if (theShip.ApplicableRules.IsConversion &&
                theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                conversionStiffenerResult =
                    new RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults();
                conversionStiffenerResultsArray.Add(conversionStiffenerResult);
                conversionStiffenerResult.PanelScriptID = thePanel.ScriptId;
                conversionStiffenerResult.StiffenerScriptID = theStiffener.ScriptId;
                conversionStiffenerResult.Panel = thePanel.Name;
                conversionStiffenerResult.Stiffener = theStiffener.Name;
                conversionStiffenerResult.XPos = XPositionInmm;
                conversionStiffenerResult.y = theStiffener.Position.Y;
                conversionStiffenerResult.z = theStiffener.Position.Z;
                conversionStiffenerResult.WebDist = theStiffener.WebDist;
                conversionStiffenerResult.Dimension = theStiffener.Properties.DimensionsString;
                conversionStiffenerResult.Type = theStiffener.Properties.ProfileTypeName;
                // Only the conversion row records the stiffener's design fatigue factor.
                conversionStiffenerResult.DesignFatigueFactor =
                    theStiffener.DesignFatigueFactor;
            }

            // An unknown stiffener group is recorded as an error, but the stiffener still goes
            // through the hot spot steps and its row stays in the panel list.
            if (theStiffener.Properties.StiffenerGroup ==
                global::MEnumStiffenerGroup.Unknown)
            {
                ErrorList.AddError(
                    "Panel: " + thePanel.Name + ", stiffener " +
                    theStiffener.Name + ": Stiffener type not supported.", "");
            }
            return true;
        }

        /// <summary>
        /// Every stiffener gets both hot spots: 1 for the aft end and 2 for the forward end, in
        /// that order. A mirrored connection with id 32 only adds a warning; it does not drop or
        /// reorder hot spots.
        /// </summary>
        public static bool Determine_no_hot_spots(
            ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref ListInt hotSpotArray, IRuleService Service = null)
        {
            // Hot spot order: 1=Aft end
            hotSpotArray = new ListInt();
            hotSpotArray.Add(1);
            hotSpotArray.Add(2);

            if (fatStiffener.EndConnID == 32)
            {
                if (fatStiffener.IsMirrored)
                {
                    ErrorList.AddWarning("End connection 32 is mirrored. This is not supported.", "");
                }
            }
            return true;
        }

        #endregion
        #region New Call Methods
        /// <summary>
        /// Runs the full fatigue analysis of one hot spot end. It receives every shared list and
        /// the stiffener's rows by reference. hotSpotGeneral is shared by reference with the K
        /// factor steps that follow for the same hot spot.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot_19000145a98005_07f2_481e_a825_5c61441625a3(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string RelDispId, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref bool stiffenerOk, ref double corrosionFraction, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray, ref double T_DF, ref double b, ref double z_b1, ref double z_b2, ref double XPositionInmm, ref double XPositionFirstAft, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI, ref bool isRelativeDisplacementEstimated, ref double xPosTBHDInmm, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref int hotSpotIndex, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot.RunLinkCompiled(ref theShip, ref hotSpotIndex, ref theStiffener, ref crossSection, ref fatStiffener, ref stiffenerFinalResult, ref hotSpotGeneral, ref stiffenerOk, ref ErrorList, ref hotSpotGeneralArray, ref corrosionFraction, ref RelDispId, ref XPositionInmm, ref XPosition, ref xPosTBHDInmm, ref conversionStiffenerResult, ref fatGlobalData, ref fwdFatigueGlobalData, ref aftFatigueGlobalData, ref hotSpotLoadCaseArray, ref pressureDataArray, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref comAPI, ref isRelativeDisplacementEstimated, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref z_b1, ref z_b2, ref b, ref T_DF, ref hotSpotLoadCondArray, ref XPositionFirstAft, ref FatigueLoadCaseList, Service);
            return true;
        }

        /// <summary>
        /// Prepares the permissible K factor search for one hot spot. It works out the stress
        /// concentration factors in effect at that end and reads the achieved fatigue life at that
        /// end from the row filled by the hot spot analysis. The rule call returns two factor
        /// pairs, and which pair counts as existing depends on the end and on mirroring.
        /// </summary>
        public static bool Input_to__K_factor_calc(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double T_F_dummy, ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, ref double Ka_permissible, ref double Kb_permissible, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref int hotSpotIndex, ref double Ka_existing, ref double Kb_existing, ref double Ka1, ref double Kb1, ref double Ka2, ref double Kb2, IRuleService Service = null)
        {
            if (hotSpotIndex == 1)
            {
                // For the aft end the rule's second pair is the existing factor, unless the
                // stiffener is mirrored, in which case the first pair is used.
                Rules.FatigueStressConcentrationFactorsRules(hotSpotGeneral.ConnectionType, theStiffener.EndConnectionAft.SuppStiffHeight,
                                               out Ka1, out Kb1, out Ka_existing, out Kb_existing);
                if (fatStiffener.IsMirrored)
                {
                    Ka_existing = Ka1;
                    Kb_existing = Kb1;
                }
                // A stored aft Ka_2 or Kb_2 above -999.9 overrides the rule value. For example,
                // Ka_2 = 1.4 gives Ka_existing = 1.4, while a value at or below -999.9 keeps the
                // rule result.
                if (theStiffener.EndConnectionAft.Ka_2 > -999.9)
                {
                    Ka_existing = theStiffener.EndConnectionAft.Ka_2;
                }
                if (theStiffener.EndConnectionAft.Kb_2 > -999.9)
                {
                    Kb_existing = theStiffener.EndConnectionAft.Kb_2;
                }
            }
            else
            {
                // The forward end follows the reverse pattern. The first pair is the existing
                // factor normally and the second when mirrored, and the connection's stored Ka_1
                // and Kb_1 override them when above -999.9.
                Rules.FatigueStressConcentrationFactorsRules(hotSpotGeneral.ConnectionType, theStiffener.EndConnectionFwd.SuppStiffHeight,
                                               out Ka_existing, out Kb_existing, out Ka2, out Kb2);
                if (fatStiffener.IsMirrored)
                {
                    Ka_existing = Ka2;
                    Kb_existing = Kb2;
                }
                if (theStiffener.EndConnectionFwd.Ka_1 > -999.9)
                {
                    Ka_existing = theStiffener.EndConnectionFwd.Ka_1;
                }
                if (theStiffener.EndConnectionFwd.Kb_1 > -999.9)
                {
                    Kb_existing = theStiffener.EndConnectionFwd.Kb_1;
                }
            }
            // Fatigue lifetime in years at the hot spot
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)
            {
                // T_F_dummy is RunLinkCompiled's T_F, so the achieved life from the hot spot
                // analysis reaches the permissible factor search. The conversion row is read
                // instead of the summary row only for offshore conversions.
                if (hotSpotIndex == 1)
                {
                    T_F_dummy = conversionStiffenerResult.T_F_HS1;
                }
                else
                {
                    T_F_dummy = conversionStiffenerResult.T_F_HS2;
                }
            }
            else
            {
                if (hotSpotIndex == 1)
                {
                    T_F_dummy = stiffenerFinalResult.T_F_HS1;
                }
                else
                {
                    T_F_dummy = stiffenerFinalResult.T_F_HS2;
                }
            }
            // The permissible factors are zeroed before each search, so a value from the previous
            // hot spot cannot carry over into this one.
            Ka_permissible = 0.0;
            Kb_permissible = 0.0;

            return true;
        }

        /// <summary>
        /// Passes the existing factors, the achieved life T_F and the design life T_DF to the
        /// search task together with all analysis inputs. The task returns Ka_permissible and
        /// Kb_permissible by reference for Set_results.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FindPermissibleKfactors_190001(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string RelDispId, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double corrosionFraction, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref double T_DF, ref double b, ref double z_b1, ref double z_b2, ref double Ka_permissible, ref double Kb_permissible, ref double XPositionInmm, ref double XPositionFirstAft, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI, ref bool isRelativeDisplacementEstimated, ref double xPosTBHDInmm, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener, ref int hotSpotIndex, ref double Ka_existing, ref double Kb_existing, ref double T_F, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_FindPermissibleKfactors.RunLinkCompiled(ref theShip, ref hotSpotIndex, ref theStiffener, ref crossSection, ref fatStiffener, ref ErrorList, ref corrosionFraction, ref RelDispId, ref XPositionInmm, ref XPosition, ref xPosTBHDInmm, ref fatGlobalData, ref fwdFatigueGlobalData, ref aftFatigueGlobalData, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref comAPI, ref isRelativeDisplacementEstimated, ref z_b1, ref z_b2, ref b, ref T_DF, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref XPositionFirstAft, ref FatigueLoadCaseList, ref T_F, ref Ka_existing, ref Kb_existing, ref Ka_permissible, ref Kb_permissible, Service);
            return true;
        }
        #endregion

        #region Set Methods continued

        /// <summary>
        /// Stores the existing and permissible K factors in the hot spot's slot: index 1 fills the
        /// _1 fields and any other index fills the _2 fields. Offshore conversions write to the
        /// conversion row only, and all other ships write to the summary row.
        /// </summary>
        public static bool Set_results(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double Ka_permissible, ref double Kb_permissible, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref int hotSpotIndex, ref double Ka_existing, ref double Kb_existing, IRuleService Service = null)
        {
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)
            {
                if (hotSpotIndex == 1)
                {
                    conversionStiffenerResult.Ka_1 = Ka_existing;
                    conversionStiffenerResult.Kb_1 = Kb_existing;
                    conversionStiffenerResult.Ka_permissible_1 = Ka_permissible;
                    conversionStiffenerResult.Kb_permissible_1 = Kb_permissible;
                }
                else
                {
                    conversionStiffenerResult.Ka_2 = Ka_existing;
                    conversionStiffenerResult.Kb_2 = Kb_existing;
                    conversionStiffenerResult.Ka_permissible_2 = Ka_permissible;
                    conversionStiffenerResult.Kb_permissible_2 = Kb_permissible;
                }
            }
            else
            {
                if (hotSpotIndex == 1)
                {
                    stiffenerFinalResult.Ka_1 = Ka_existing;
                    stiffenerFinalResult.Kb_1 = Kb_existing;
                    stiffenerFinalResult.Ka_permissible_1 = Ka_permissible;
                    stiffenerFinalResult.Kb_permissible_1 = Kb_permissible;
                }
                else
                {
                    stiffenerFinalResult.Ka_2 = Ka_existing;
                    stiffenerFinalResult.Kb_2 = Kb_existing;
                    stiffenerFinalResult.Ka_permissible_2 = Ka_permissible;
                    stiffenerFinalResult.Kb_permissible_2 = Kb_permissible;
                }
            }
            return true;
        }

        /// <summary>
        /// Used when permissible factors are not calculated. It copies the applied Ka and Kb from
        /// the hot spot's general data, but only into a slot still at 0.0 and only when the applied
        /// value is positive. For example, Ka_1 = 0.0 and K_a = 1.25 give Ka_1 = 1.25, while a Ka_1
        /// of 1.1 stays 1.1. Hot spot indexes other than 1 and 2 change nothing.
        /// </summary>
        public static bool Save_applied_Ka_and_Kb_only(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref int hotSpotIndex, IRuleService Service = null)
        {
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)
            {
                if (hotSpotIndex == 1)
                {
                    if (conversionStiffenerResult.Ka_1 == 0.0 &&
                        hotSpotGeneral.K_a > 0.0)
                    {
                        conversionStiffenerResult.Ka_1 = hotSpotGeneral.K_a;
                    }
                    if (conversionStiffenerResult.Kb_1 == 0.0 &&
                        hotSpotGeneral.K_b > 0.0)
                    {
                        conversionStiffenerResult.Kb_1 = hotSpotGeneral.K_b;
                    }
                }
                else if (hotSpotIndex == 2)
                {
                    if (conversionStiffenerResult.Ka_2 == 0.0 &&
                        hotSpotGeneral.K_a > 0.0)
                    {
                        conversionStiffenerResult.Ka_2 = hotSpotGeneral.K_a;
                    }
                    if (conversionStiffenerResult.Kb_2 == 0.0 &&
                        hotSpotGeneral.K_b > 0.0)
                    {
                        conversionStiffenerResult.Kb_2 = hotSpotGeneral.K_b;
                    }
                }
            }
            else
            {
                if (hotSpotIndex == 1)
                {
                    if (stiffenerFinalResult.Ka_1 == 0.0 &&
                        hotSpotGeneral.K_a > 0.0)
                    {
                        stiffenerFinalResult.Ka_1 = hotSpotGeneral.K_a;
                    }
                    if (stiffenerFinalResult.Kb_1 == 0.0 &&
                        hotSpotGeneral.K_b > 0.0)
                    {
                        stiffenerFinalResult.Kb_1 = hotSpotGeneral.K_b;
                    }
                }
                else if (hotSpotIndex == 2)
                {
                    if (stiffenerFinalResult.Ka_2 == 0.0 &&
                        hotSpotGeneral.K_a > 0.0)
                    {
                        stiffenerFinalResult.Ka_2 = hotSpotGeneral.K_a;
                    }
                    if (stiffenerFinalResult.Kb_2 == 0.0 &&
                        hotSpotGeneral.K_b > 0.0)
                    {
                        stiffenerFinalResult.Kb_2 = hotSpotGeneral.K_b;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Marks the stiffener "Yes", then sets "No!" if either hot spot life is NaN or below the
        /// design life held in the row, not the T_DF parameter. Relative lives are percentages of
        /// that design life: T_F_HS1 = 30 with T_DF = 25 gives 120, and T_F_HS2 = 20 gives 80 and
        /// "No!". A NaN life gives a NaN percentage, and a design life of 0 gives infinity for a
        /// positive life.
        /// </summary>
        public static bool Fatigue_life_check54c6cd29_e89c_4452_8aab_b66602157094(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double T_DF, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, IRuleService Service = null)
        {
            // Set fatigue reguirement ok flag if not set for this stiffener to any hotspot
            stiffenerFinalResult.FatigueOK = "Yes";
            if (double.IsNaN(stiffenerFinalResult.T_F_HS1) ||
                stiffenerFinalResult.T_F_HS1 < stiffenerFinalResult.T_DF)
            {
                stiffenerFinalResult.FatigueOK = "No!";
            }
            stiffenerFinalResult.Rel_T_F_HS1 =
                (stiffenerFinalResult.T_F_HS1 / stiffenerFinalResult.T_DF) * 100.0;

            if (double.IsNaN(stiffenerFinalResult.T_F_HS2) ||
                stiffenerFinalResult.T_F_HS2 < stiffenerFinalResult.T_DF)
            {
                stiffenerFinalResult.FatigueOK = "No!";
            }
            stiffenerFinalResult.Rel_T_F_HS2 =
                (stiffenerFinalResult.T_F_HS2 / stiffenerFinalResult.T_DF) * 100.0;

            // Offshore conversion ships repeat the same check on the conversion row, which has its
            // own lives and design life. The summary row above is checked for every ship.
            if (theShip.ApplicableRules.IsConversion &&
                theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                // Set fatigue reguirement ok flag if not set for this stiffener to any hotspot
                conversionStiffenerResult.FatigueOK = "Yes";
                if (double.IsNaN(conversionStiffenerResult.T_F_HS1) ||
                    conversionStiffenerResult.T_F_HS1 < conversionStiffenerResult.T_DF)
                {
                    conversionStiffenerResult.FatigueOK = "No!";
                }
                conversionStiffenerResult.Rel_T_F_HS1 =
                    (conversionStiffenerResult.T_F_HS1 / conversionStiffenerResult.T_DF) * 100.0;

                if (double.IsNaN(conversionStiffenerResult.T_F_HS2) ||
                    conversionStiffenerResult.T_F_HS2 < conversionStiffenerResult.T_DF)
                {
                    conversionStiffenerResult.FatigueOK = "No!";
                }
                conversionStiffenerResult.Rel_T_F_HS2 =
                    (conversionStiffenerResult.T_F_HS2 / conversionStiffenerResult.T_DF) * 100.0;
            }
            return true;
        }

        /// <summary>
        /// With extended output, turns every hot spot load case row of the current panel into two
        /// intermediate rows, one per main load line, plus one stress range row. These are appended
        /// to lists that span all panels. RunLinkCompiled calls it after the panel's tables are
        /// written and before the next panel clears hotSpotLoadCaseArray, so each row is processed
        /// once.
        /// </summary>
        public static bool Get_intermediate_results4e992c2a_83ae_457e_ac5d_ef1bb15d1213(
            ref bool isExtendedOutput, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref RuleInterfaces.MELVENIX_RV5.ListFatigueIntermediateResult fatigueIntermediateResultList, ref List<StiffenerFatigueStressRange> fatigueStressRangeResultList, ref RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult fatigueIntermediateResult1, ref global::GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases enumFatLoadCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase, ref int hotSpotLoadCaseArrayIndex, ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase1, ref RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult fatigueIntermediateResult2, ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase2, ref StiffenerFatigueStressRange fatigueStressRangeResult, IRuleService Service = null)
        {
            if (isExtendedOutput)
            {
                // The index is a ref parameter, so after the loop the caller's
                // hotSpotLoadCaseArrayIndex holds the row count.
                for (hotSpotLoadCaseArrayIndex = 0;
                     hotSpotLoadCaseArrayIndex < hotSpotLoadCaseArray.Count;
                     hotSpotLoadCaseArrayIndex = hotSpotLoadCaseArrayIndex + 1)
                {
                    hotSpotLoadCase = hotSpotLoadCaseArray[hotSpotLoadCaseArrayIndex];
                    // LoadCase is stored as text and parsed back to the enum. Enum.Parse throws if
                    // the text is not a name of EnumCSRHFatLoadCases.
                    enumFatLoadCase = (EnumCSRHFatLoadCases)System.Enum.Parse(typeof(EnumCSRHFatLoadCases), hotSpotLoadCase.LoadCase);

                    #region FatigueIntermediateResult table

                    // First main load line in load case
                    fatigueIntermediateResult1 =
                        new RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult();

                    fatigueIntermediateResult1.PanelScriptId =
                        hotSpotLoadCase.PanelScriptID;
                    fatigueIntermediateResult1.StiffenerScriptId =
                        hotSpotLoadCase.StiffenerScriptID;
                    fatigueIntermediateResult1.XPos =
                        hotSpotLoadCase.XPos;
                    fatigueIntermediateResult1.HotSpot =
                        hotSpotLoadCase.HotSpot;
                    fatigueIntermediateResult1.LoadCondition =
                        hotSpotLoadCase.LoadCond;
                    Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 1, out enumLoadCase1);
                    fatigueIntermediateResult1.LoadCase =
                        enumLoadCase1.ToString();
                    // Total pressure is the wave term scaled by its nonlinear factor plus the two
                    // other scaled terms. For example, 40 × 0.9 + 10 + 5 = 51.
                    fatigueIntermediateResult1.P_tot =
                        hotSpotLoadCase.eta_W_P_W_i1j *
                        hotSpotLoadCase.f_NL1 +
                        hotSpotLoadCase.eta_ld_P_ld_i1j +
                        hotSpotLoadCase.eta_bd_P_bd_i1j;
                    fatigueIntermediateResult1.sigma_HS =
                        hotSpotLoadCase.sigma_GD_i1j +
                        hotSpotLoadCase.sigma_LD_i1j +
                        hotSpotLoadCase.sigma_dD_i1j;
                    fatigueIntermediateResultList.Add(
                        fatigueIntermediateResult1);

                    // Another main load line in load case
                    fatigueIntermediateResult2 =
                        new RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult();

                    fatigueIntermediateResult2.PanelScriptId =
                        hotSpotLoadCase.PanelScriptID;
                    fatigueIntermediateResult2.StiffenerScriptId =
                        hotSpotLoadCase.StiffenerScriptID;
                    fatigueIntermediateResult2.XPos =
                        hotSpotLoadCase.XPos;
                    fatigueIntermediateResult2.HotSpot =
                        hotSpotLoadCase.HotSpot;
                    fatigueIntermediateResult2.LoadCondition =
                        hotSpotLoadCase.LoadCond;
                    Rules.Convert_LoadCaseKGV2EJenum(enumFatLoadCase, 2, out enumLoadCase2);
                    fatigueIntermediateResult2.LoadCase =
                        enumLoadCase2.ToString();
                    fatigueIntermediateResult2.P_tot =
                        hotSpotLoadCase.eta_W_P_W_i2j *
                        hotSpotLoadCase.f_NL2 +
                        hotSpotLoadCase.eta_ld_P_ld_i2j +
                        hotSpotLoadCase.eta_bd_P_bd_i2j;
                    fatigueIntermediateResult2.sigma_HS =
                        hotSpotLoadCase.sigma_GD_i2j +
                        hotSpotLoadCase.sigma_LD_i2j +
                        hotSpotLoadCase.sigma_dD_i2j;
                    fatigueIntermediateResultList.Add(
                        fatigueIntermediateResult2);

                    #endregion

                    #region FatigueStressRange table

                    // One stress range row is made per load case, copied straight from the load
                    // case row without combining the two load lines.
                    fatigueStressRangeResult =
                            new StiffenerFatigueStressRange();
                    fatigueStressRangeResult.PanelScriptId =
                        hotSpotLoadCase.PanelScriptID;
                    fatigueStressRangeResult.StiffenerScriptId =
                        hotSpotLoadCase.StiffenerScriptID;
                    fatigueStressRangeResult.LoadingCondition =
                        hotSpotLoadCase.LoadCond;
                    fatigueStressRangeResult.LoadCase =
                        hotSpotLoadCase.LoadCase;
                    fatigueStressRangeResult.HotSpot =
                        hotSpotLoadCase.HotSpot;
                    fatigueStressRangeResult.FatigueStressRange =
                        hotSpotLoadCase.delta_sigma_FS_ij;
                    fatigueStressRangeResult.HotSpotStressRange =
                        hotSpotLoadCase.delta_sigma_HS_ij;
                    fatigueStressRangeResult.CorrectionFactorForMeanStress =
                        hotSpotLoadCase.f_mean_ij;
                    fatigueStressRangeResultList.Add(
                        fatigueStressRangeResult);

                    #endregion
                }
            }

            return true;
        }

        /// <summary>
        /// Moves the output group from the last panel back to the section level,
        /// "Fatigue/&lt;section name&gt;", before GlobalData and the extended tables are written.
        /// Without it those tables would go under whichever panel ran last.
        /// </summary>
        public static bool Script3d975171_60cd_41a3_a565_9711428ef1cc(
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string fatHdf5Group, IRuleService Service = null)
        {
            fatHdf5Group = "Fatigue/" + crossSection.GetCrossSectionName();
            return true;
        }

        /// <summary>
        /// Called only with extended output. Unlike the other tables it uses WriteRows directly on
        /// the list, and all its rows go to the section group.
        /// </summary>
        public static bool Write_fatigue_stress_range_intermediate_results0cf2cf0c_4963_4aa5_9f92_86d6c9d58128(
            ref string HDF5Path, ref string fatHdf5Group, ref List<StiffenerFatigueStressRange> fatigueStressRangeResultList, IRuleService Service = null)
        {
            // Write all attributes from the list to a table
            WriteRuleObjectsToHDF5.WriteRows(
                HDF5Path, fatHdf5Group, "FatigueStressRange",
                fatigueStressRangeResultList, -1, null);
            return true;
        }

        /// <summary>
        /// Closes the summary record only when no errors were logged, so a run with errors keeps a
        /// start record without an end. It runs before plate fatigue, so errors from that step do
        /// not affect this record.
        /// </summary>
        public static bool End_H5_summary4f5bbc0a_da19_4da3_bb8e_53094e57c52d(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            if (ErrorList.IsNoErrors())
            {
                theShip.Calculations.WriteCalcSummaryEnd(
                    HDF5Path, "MELVENIX-RV5 Fatigue", XPosition);
            }
            return true;
        }

        #endregion

        #region Vessel Type

        /// <summary>
        /// Derives two vessel tests from the type notation and combines them into isContainerOrMPV,
        /// which decides whether RunLinkCompiled runs plate fatigue. mpvTest is true for EX and
        /// EX_Shuttle. containerTest needs a container carrier with the EX_Ice notation.
        /// </summary>
        public static bool Vessel_type(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool mpvTest, ref bool containerTest, ref bool isContainerOrMPV, IRuleService Service = null)
        {
            mpvTest = theShip.ApplicableRules.ShipTypeNotationRV5 ==
                        ShipTypeNotationsRV5.Types.EX ||
                      theShip.ApplicableRules.ShipTypeNotationRV5 ==
                        ShipTypeNotationsRV5.Types.EX_Shuttle;
            containerTest = theShip.ApplicableRules.IsContainerCarrier && theShip.ApplicableRules.ShipTypeNotationRV5 ==
                        ShipTypeNotationsRV5.Types.EX_Ice;
            // The flag is true only under MELVENIX RV5, for either vessel kind. The non-short-circuit
            // "|" evaluates both tests, which are plain booleans already.
            isContainerOrMPV = theShip.ApplicableRules.IsMELVENIX_RV5 &&
                (containerTest | mpvTest);
            return true;
        }
        #endregion Vessel Type
        #region Set Methods

        /// <summary>
        /// Recomputes the position from the frame table and moves the cross section there before
        /// plate fatigue. It does not rely on the values left by the stiffener steps, which
        /// received both by reference.
        /// </summary>
        public static bool Set_x_position8691e4af_94d2_4012_af3a_5746fac3b49e(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, IRuleService Service = null)
        {
            // Set the X position
            XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
            crossSection.XPos = XPositionInmm;
            return true;
        }

        #endregion

        #region Call Methods
        /// <summary>
        /// Forwards the plate options, the vessel flag and the current scaling factors to the plate
        /// fatigue task in that task's own argument order.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_FatiguePlateCalculation_190001(
            ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref double ScalingFactor_It, ref bool includeFreeEdgeInPlateFatigue, ref bool IncludeOffshorePlateFatigue, ref double PlateFatigueSCF_K, ref bool includeInternalStructure, ref bool isExtendedOutput, ref double XPositionInmm, ref bool isContainerOrMPV, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_FatiguePlateCalculation.RunLinkCompiled(ref XPosition, ref crossSection, ref theShip, ref HDF5Path, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref ScalingFactor_It, ref XPositionInmm, ref isExtendedOutput, ref includeFreeEdgeInPlateFatigue, ref IncludeOffshorePlateFatigue, ref PlateFatigueSCF_K, ref includeInternalStructure, ref isContainerOrMPV, Service);
            return true;
        }

        /// <summary>
        /// Runs instead of plate fatigue when plate fatigue applies but the ship has no fatigue
        /// loading conditions. It is logged as an error, not a warning.
        /// </summary>
        public static bool Give_error(
            ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            ErrorList.AddError(
                "Plate fatigue is not calculated because there are no fatigue load conditions.", "");
            return true;
        }
        /// <summary>
        /// Records which rules were executed for this position. The caller passes a copy of the
        /// position and copies it back afterwards.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_WriteExecutedRules_190001(
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string HDF5Path, ref string XPos, IRuleService Service = null)
        {
            CDNV_RV5_Fatigue_WriteExecutedRules.RunLinkCompiled(ref XPos, ref theShip, ref HDF5Path, Service);
            return true;
        }
        #endregion

        #region RunLinkCompiled

        /// <summary>
        /// Entry point for one cross section. The step methods run in a fixed order over the locals
        /// declared below, which carry all state between them. The phases are: setup and checks,
        /// section properties and deflection estimates per hot spot, stiffener analysis per panel
        /// with table writes, section-level tables, then plate fatigue and the executed rules
        /// record. Inputs are ref, so the caller sees any value a step changes, such as
        /// ScalingFactor_It.
        /// </summary>
        public static bool RunLinkCompiled(
            ref string XPosition,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref string HDF5Path,
            ref string RelDispId,
            ref bool IsDesignWithStringers,
            ref double PlateFlangeWidthOfHorizontalStringer,
            ref double MomentOfInertiaOfLongitudinalStringer,
            ref double MomentOfInertiaOfTransverseFrame,
            ref int NumberOfCrossTies,
            ref bool IsDoubleHullStressToBeIncluded,
            ref double ScalingFactor_Sag_M_w,
            ref double ScalingFactor_Hog_M_w,
            ref double ScalingFactor_It,
            ref double Distance_z_b1,
            ref double Distance_z_b2,
            ref bool calculatePermissibleKfactors,
            ref bool includeFreeEdgeInPlateFatigue,
            ref bool IncludeOffshorePlateFatigue,
            ref double PlateFatigueSCF_K,
            ref bool includeInternalStructure,
            ref bool isExtendedOutput,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // This must come first, because Prepare_for_calculation reads Service.ErrorList and
            // every later step receives this Service.
            Service = Service ?? TaskDiagramBase.GlobalService;

            #region Variable declarations

            // ErrorList stays null until Prepare_for_calculation assigns it. Every later step
            // reports through it.
            Allegro.TaskExecution.RuleErrorList ErrorList = null;
            // T_F carries the achieved fatigue life from Input_to__K_factor_calc to the
            // permissible factor search.
            double T_F = 0;
            string fatHdf5Group = "";
            int noStiffeners = 0;
            bool stiffenerOk = false;
            bool cutOutSubtracted = false;
            double corrosionFraction = 0;
            RuleInterfaces.MELVENIX_RV5.ListGlobalData GlobalDataList = null;
            RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData = null;
            RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData = null;
            // fatGlobalData gets no object of its own; it refers to the aft or forward global data
            // chosen for each hot spot.
            RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData = null;
            // The hot spot analysis sets this, and the K factor steps read it for the same hot
            // spot.
            RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral = null;
            RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray = null;
            RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray = null;
            RuleInterfaces.MELVENIX_RV5.ListStiffenerFinalResults stiffenerFinalResultArray = null;
            RuleInterfaces.MELVENIX_RV5.ListConversionStiffenerResults conversionStiffenerResultsArray = null;
            RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray = null;
            RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray = null;
            double T_DF = 0;
            double b = 0;
            double z_b1 = 0;
            double z_b2 = 0;
            RuleInterfaces.MELVENIX_RV5.ListFatigueIntermediateResult fatigueIntermediateResultList = null;
            List<StiffenerFatigueStressRange> fatigueStressRangeResultList = null;
            double Ka_permissible = 0;
            double Kb_permissible = 0;
            string message = "";
            string description = "";
            double XPositionInmm = 0;
            double XPositionInmmHS = 0;
            double XPositionFirstAft = 0;
            RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList = null;
            GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI = null;
            bool isRelativeDisplacementEstimated = false;
            double xPosTBHDInmm = 0;
            GALDALOR.Nauticus.Hull.CsisModel.ShipDataDS.CTransBulkPositionsRow transBhd = null;
            bool status = false;
            GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft = null;
            GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward = null;
            RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection maxDynamicRelativeDeflectionsList = null;
            RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection maxStaticRelativeDeflectionsList = null;
            // hotSpotArray is built below for the section-level loop. Each stiffener gets its own
            // list from Determine_no_hot_spots.
            ListInt hotSpotArray;
            bool mpvTest = false;
            bool containerTest = false;
            bool isContainerOrMPV = false;
            #endregion

            // Setup runs first because it creates ErrorList and every shared list that later steps
            // use.
            Prepare_for_calculationc2aacca2_dc9b_46ed_bf37_758e27ccc485(
                ref XPosition, ref theShip, ref HDF5Path, ref calculatePermissibleKfactors, ref ErrorList, ref fatHdf5Group, ref noStiffeners, ref stiffenerOk, ref cutOutSubtracted, ref corrosionFraction, ref GlobalDataList, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref hotSpotGeneralArray, ref hotSpotLoadCondArray, ref stiffenerFinalResultArray, ref conversionStiffenerResultsArray, ref hotSpotLoadCaseArray, ref pressureDataArray, ref T_DF, ref fatigueIntermediateResultList, ref fatigueStressRangeResultList, ref message, ref description, Service);
            Set_x_positiond392c4bf_1b97_4950_bea6_d64691ca4b47(
                ref XPosition, ref crossSection, ref theShip, ref ErrorList, ref XPositionInmm, ref XPositionInmmHS, ref XPositionFirstAft, Service);
            // The load case list must exist before the estimate, hot spot and permissible factor
            // steps, which all receive it.
            Fat_load_case_liste38f0a1a_31e2_4ce4_8374_dd97b0e4f545(ref FatigueLoadCaseList, Service);
            // This runs after the position step because the bulkhead lookup uses XPositionInmm.
            Prepare_relative_displacement(
                ref theShip, ref RelDispId, ref ErrorList, ref XPositionInmm, ref comAPI, ref isRelativeDisplacementEstimated, ref xPosTBHDInmm, ref transBhd, ref status, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref maxDynamicRelativeDeflectionsList, ref maxStaticRelativeDeflectionsList, Service);
            // Every fatigue loading condition must have a wave bending moment curve at this
            // section. Each missing curve is reported as fatal with its own message.
            for (int loadConditionIndex = 0, loadConditionCount = theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count;
                loadConditionIndex < loadConditionCount; loadConditionIndex++)
            {
                GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition = null;

                loadCondition = theShip.Loads.DNVRV5Fatigue.LoadingConditions[loadConditionIndex];

                double bendingMoment = 0;
                bool momentCurveFound = false;
                Check_vertical_wave_bending_moment9ffcf85e_029a_4ca4_b953_8913ff3164ec(
                    ref crossSection, ref ErrorList, ref loadCondition, ref bendingMoment, ref momentCurveFound, Service);
            }
            // The estimate inputs are checked only when Prepare_relative_displacement chose the
            // prescriptive estimate.
            if (isRelativeDisplacementEstimated)
            {
                Check_relative_displacement_estimate_input(ref crossSection, ref IsDesignWithStringers, ref PlateFlangeWidthOfHorizontalStringer, ref MomentOfInertiaOfLongitudinalStringer, ref MomentOfInertiaOfTransverseFrame, ref NumberOfCrossTies, ref ErrorList, Service);
            }

            // The section-level hot spot list is 1 and 2, built between start and completion
            // markers that share one task id.
            TaskDiagramBase.TaskStarted("b31a1af7-c427-427b-ab2c-18fce981c4e5");
            hotSpotArray = new ListInt();
            for (int Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_start = 1, Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_end = 2; Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_start <= Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_end; Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_start++)
            {
                hotSpotArray.Add(Determine_no_hot_spotsd51fab3a_3152_4f34_8c0a_93c404385d04_start);
            }
            TaskDiagramBase.TaskCompleted("b31a1af7-c427-427b-ab2c-18fce981c4e5");
            // Section properties and deflection estimates are computed once per hot spot end, not
            // once per stiffener. Hot spot 1 fills the aft global data and hot spot 2 the forward.
            for (int X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator = 0, X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator_End = hotSpotArray.Count;
                X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator < X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator_End; X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator++)
            {
                int X_positionse38adac_8905_4009_81d6_2afd8b386f4c_hotSpot = 0;

                X_positionse38adac_8905_4009_81d6_2afd8b386f4c_hotSpot = hotSpotArray[X_positionse38adac_8905_4009_81d6_2afd8b386f4c_iterator];

                Set_x_position4ff1ed15_b999_43b7_bdcb_fdc58d7a54f5(
                    ref crossSection, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref fatGlobalData, ref XPositionInmm, ref XPositionInmmHS, ref X_positionse38adac_8905_4009_81d6_2afd8b386f4c_hotSpot, Service);
                // The global data and the scaling factor go through temporaries and are copied
                // back, so whatever the property task assigns reaches fatGlobalData and
                // ScalingFactor_It. The second hot spot and the plate calculation then receive the
                // updated ScalingFactor_It.
                RuleInterfaces.MELVENIX_RV5.GlobalData Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_FatigueGlobalData = null;
                Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_FatigueGlobalData =
                    fatGlobalData;
                double Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_scalingFactor_It =
                    ScalingFactor_It;

                Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_190001(
                    ref crossSection, ref theShip, ref HDF5Path, ref ErrorList, ref cutOutSubtracted, ref corrosionFraction, ref XPositionInmm, ref XPositionInmmHS, ref X_positionse38adac_8905_4009_81d6_2afd8b386f4c_hotSpot, ref Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_scalingFactor_It, ref Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_FatigueGlobalData, Service);
                fatGlobalData =
                    Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_FatigueGlobalData;
                ScalingFactor_It =
                    Call_CDNV_RV5_Fatigue_FatigueCrossSectionalProperties_110000_a48fbd94_81ef_4c8e_8f5d_5eeea1a7ab19_temp_scalingFactor_It;

                // This runs only in estimate mode. Otherwise the maximum deflection lists written
                // after this loop are never passed to any step and stay empty.
                if (isRelativeDisplacementEstimated)
                {
                    // Calculation of relative displacements
                    Call_CDNV_RV5_Fatigue_EstimateMaximumRelativeDeflection_190001(
                        ref theShip, ref PlateFlangeWidthOfHorizontalStringer, ref MomentOfInertiaOfLongitudinalStringer, ref MomentOfInertiaOfTransverseFrame, ref Distance_z_b1, ref Distance_z_b2, ref ErrorList, ref b, ref z_b1, ref z_b2, ref FatigueLoadCaseList, ref xPosTBHDInmm, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref maxDynamicRelativeDeflectionsList, ref maxStaticRelativeDeflectionsList, ref X_positionse38adac_8905_4009_81d6_2afd8b386f4c_hotSpot, ref crossSection, ref IsDesignWithStringers, ref NumberOfCrossTies, ref XPositionInmm, Service);
                }
            }
            string groupPath = "";
            Set_path_to_write(ref crossSection, ref groupPath, Service);
            // Writes the maximum static deflections to the section group. HDF5Group and
            // ItemArrayName hold the names of context entries, and the context maps those names to
            // the group path and to the list. XPositionInmm is given as the key variable with key
            // column 0, and rows are appended.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext =
                            new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext["groupPath"] = groupPath;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext["maxStaticRelativeDeflectionsList"] = maxStaticRelativeDeflectionsList;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
            var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.HDF5Group = @"groupPath";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.HDF5Table = @"MaxStaticRelativeDeflectionsEstimates";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.ItemArrayName = "maxStaticRelativeDeflectionsList";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.ItemType = "RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.ReplaceKeyColumnIndex = 0;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.ReplaceKeyVariableName = "XPositionInmm";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.ReplaceRemoveRows = false;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.RowCount = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.RowIndexFirst = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_3_DualRuleTaskExecutionContext);
            // The dynamic deflections use the same writer settings with their own table and list.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext =
                            new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext["groupPath"] = groupPath;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext["maxDynamicRelativeDeflectionsList"] = maxDynamicRelativeDeflectionsList;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
            var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.HDF5Group = @"groupPath";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.HDF5Table = @"MaxDynamicRelativeDeflectionsEstimates";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.ItemArrayName = "maxDynamicRelativeDeflectionsList";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.ItemType = "RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.ReplaceKeyColumnIndex = 0;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.ReplaceKeyVariableName = "XPositionInmm";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.ReplaceRemoveRows = false;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.RowCount = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.RowIndexFirst = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_2_DualRuleTaskExecutionContext);

            // Puts the cross section back at the frame position before the panel loop, after the
            // section property step ran for each hot spot.
            Reset_cross_section_position337a7830_0516_4066_8ef5_fc05853608c8(
                ref crossSection, ref XPositionInmm, Service);

            // For each panel the code clears the lists, analyses the stiffeners, writes the panel
            // tables and collects intermediate results.
            for (int Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator = 0, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator_End = crossSection.Panels.Count;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator < Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator_End; Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator++)
            {
                GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null;

                thePanel = crossSection.Panels[Pr_MELVENIX_RV5_Fatigue_FatigueCa_Pan_iterator];
                // Scratch variables for Get_intermediate_results, declared per panel and written
                // only by that step.
                int hotSpotLoadCaseArrayIndex = 0;
                RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase = null;
                GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases enumFatLoadCase = default(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases);
                RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult fatigueIntermediateResult1 = null;
                GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase1 = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum);
                RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult fatigueIntermediateResult2 = null;
                GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum enumLoadCase2 = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum);
                StiffenerFatigueStressRange fatigueStressRangeResult = null;

                Prepare_for_new_panelc334d22f_137f_4942_8326_0f2f6cd52e84(
                    ref crossSection, ref fatHdf5Group, ref hotSpotGeneralArray, ref hotSpotLoadCondArray, ref stiffenerFinalResultArray, ref conversionStiffenerResultsArray, ref hotSpotLoadCaseArray, ref pressureDataArray, ref thePanel, Service);
                // Stiffeners are visited in panel order. Each analysed stiffener adds one summary
                // row to the panel's list.
                for (int panel_Iterations = 0, panel_Iterations_End = thePanel.Stiffeners.Count;
                    panel_Iterations < panel_Iterations_End; panel_Iterations++)
                {
                    GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener = null;

                    theStiffener = thePanel.Stiffeners[panel_Iterations];
                    // When crossSection.IsFromNEO is true, only stiffeners with an end connection
                    // specified at either end are analysed; other sections take all stiffeners.
                    // Buckling stiffeners and stiffeners flagged ExcludeFromPr are always skipped
                    // and get no summary row.
                    if ((!(crossSection.IsFromNEO) ||
                        ((theStiffener.EndConnectionAft.IsEndConnSpecified) ||
                             (theStiffener.EndConnectionFwd.IsEndConnSpecified))))
                    {
                        if (((!(theStiffener.IsBucklingStiffener))
                                    && (!(theStiffener.ExcludeFromPr))))
                        {
                            RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult = null;
                            GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener = null;
                            RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult = null;
                            ListInt stiffenerHotSpots = null;
                            // This must run before the hot spot loop, because it creates the rows
                            // and fetches the fatStiffener that every hot spot step uses.
                            Prepare_for_new_stiffener(
                                ref theShip, ref ErrorList, ref noStiffeners, ref stiffenerOk, ref stiffenerFinalResultArray, ref conversionStiffenerResultsArray, ref XPositionInmm, ref thePanel, ref theStiffener, ref stiffenerFinalResult, ref fatStiffener, ref conversionStiffenerResult, Service);
                            // stiffenerHotSpots holds 1 then 2, so the aft end is analysed before
                            // the forward end.
                            Determine_no_hot_spots(
                                ref ErrorList, ref fatStiffener, ref stiffenerHotSpots, Service);
                            for (int hotSpotIterator = 0, hotSpotIteratorEnd = stiffenerHotSpots.Count;
                                hotSpotIterator < hotSpotIteratorEnd; hotSpotIterator++)
                            {
                                int hotSpotIndex = 0;

                                hotSpotIndex = stiffenerHotSpots[hotSpotIterator];

                                // stiffenerOk is reset before each hot spot, so its value covers
                                // only the hot spot being analysed.
                                stiffenerOk = false;
                                Call_CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot_19000145a98005_07f2_481e_a825_5c61441625a3(
                                    ref XPosition, ref crossSection, ref theShip, ref RelDispId, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref ErrorList, ref stiffenerOk, ref corrosionFraction, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref fatGlobalData, ref hotSpotGeneral, ref hotSpotGeneralArray, ref hotSpotLoadCondArray, ref hotSpotLoadCaseArray, ref pressureDataArray, ref T_DF, ref b, ref z_b1, ref z_b2, ref XPositionInmm, ref XPositionFirstAft, ref FatigueLoadCaseList, ref comAPI, ref isRelativeDisplacementEstimated, ref xPosTBHDInmm, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref theStiffener, ref stiffenerFinalResult, ref fatStiffener, ref conversionStiffenerResult, ref hotSpotIndex, Service);
                                // When permissible factors are requested, the existing factors are
                                // worked out, the search runs and both results are stored.
                                // Otherwise only the applied factors from the analysis are saved
                                // into slots still at zero.
                                if ((calculatePermissibleKfactors))
                                {
                                    // These are declared fresh for each hot spot so that factors
                                    // from the other end cannot leak in.
                                    double Ka_existing = 0;
                                    double Kb_existing = 0;
                                    double Ka1 = 0;
                                    double Kb1 = 0;
                                    double Ka2 = 0;
                                    double Kb2 = 0;
                                    // This zeroes Ka_permissible and Kb_permissible and fills T_F
                                    // before the search reads them.
                                    Input_to__K_factor_calc(
                                        ref theShip, ref T_F, ref hotSpotGeneral, ref Ka_permissible, ref Kb_permissible, ref theStiffener, ref stiffenerFinalResult, ref fatStiffener, ref conversionStiffenerResult, ref hotSpotIndex, ref Ka_existing, ref Kb_existing, ref Ka1, ref Kb1, ref Ka2, ref Kb2, Service);
                                    Call_CDNV_RV5_Fatigue_FindPermissibleKfactors_190001(
                                        ref XPosition, ref crossSection, ref theShip, ref RelDispId, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref ErrorList, ref corrosionFraction, ref aftFatigueGlobalData, ref fwdFatigueGlobalData, ref fatGlobalData, ref T_DF, ref b, ref z_b1, ref z_b2, ref Ka_permissible, ref Kb_permissible, ref XPositionInmm, ref XPositionFirstAft, ref FatigueLoadCaseList, ref comAPI, ref isRelativeDisplacementEstimated, ref xPosTBHDInmm, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref theStiffener, ref fatStiffener, ref hotSpotIndex, ref Ka_existing, ref Kb_existing, ref T_F, Service);

                                    // Stores the search outcome in slot 1 or 2 of the row that
                                    // matches the ship's rules.
                                    Set_results(
                                        ref theShip, ref Ka_permissible, ref Kb_permissible, ref stiffenerFinalResult, ref conversionStiffenerResult, ref hotSpotIndex, ref Ka_existing, ref Kb_existing, Service);
                                }
                                else
                                {
                                    Save_applied_Ka_and_Kb_only(
                                        ref theShip, ref hotSpotGeneral, ref stiffenerFinalResult, ref conversionStiffenerResult, ref hotSpotIndex, Service);
                                }
                            }
                            // Runs once per stiffener after both hot spots, because it compares
                            // the lives of both ends.
                            Fatigue_life_check54c6cd29_e89c_4452_8aab_b66602157094(
                                ref theShip, ref T_DF, ref stiffenerFinalResult, ref conversionStiffenerResult, Service);
                        }
                    }
                }

                // Panel tables are written after all of the panel's stiffeners, under the panel
                // group set by Prepare_for_new_panel. This first table holds the hot spot load
                // condition rows, with key column 5.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext =
                                new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext["hotSpotLoadCondArray"] = hotSpotLoadCondArray;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.HDF5Group = @"fatHdf5Group";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.HDF5Table = @"HotSpotLoadCondition";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.ItemArrayName = "hotSpotLoadCondArray";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.ItemType = "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.ReplaceKeyColumnIndex = 5;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.ReplaceKeyVariableName = "XPositionInmm";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.ReplaceRemoveRows = false;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.RowCount = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.RowIndexFirst = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_4_DualRuleTaskExecutionContext);
                // Offshore conversions write the conversion summary, with key column 4, instead of
                // the stiffener summary, so a panel gets exactly one of the two.
                if (theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)
                {

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext =
                                    new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext["conversionStiffenerResultsArray"] = conversionStiffenerResultsArray;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                    var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.HDF5Group = @"fatHdf5Group";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.HDF5Table = @"StiffenerConversionSummary";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.ItemArrayName = "conversionStiffenerResultsArray";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.ItemType = "RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.ReplaceKeyColumnIndex = 4;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.ReplaceKeyVariableName = "XPositionInmm";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.ReplaceRemoveRows = false;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.RowCount = -1;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.RowIndexFirst = -1;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_19_DualRuleTaskExecutionContext);
                }
                else
                {

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext =
                                    new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext["stiffenerFinalResultArray"] = stiffenerFinalResultArray;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                    var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.HDF5Group = @"fatHdf5Group";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.HDF5Table = @"StiffenerSummary";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.ItemArrayName = "stiffenerFinalResultArray";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.ReplaceKeyColumnIndex = 5;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.ReplaceKeyVariableName = "XPositionInmm";
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.ReplaceRemoveRows = false;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.RowCount = -1;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.RowIndexFirst = -1;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                    Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_26_DualRuleTaskExecutionContext);
                }

                // The load case rows are written before Get_intermediate_results reads the same
                // list.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext =
                                new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext["hotSpotLoadCaseArray"] = hotSpotLoadCaseArray;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.HDF5Group = @"fatHdf5Group";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.HDF5Table = @"HotSpotLoadCase";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.ItemArrayName = "hotSpotLoadCaseArray";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.ItemType = "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.ReplaceKeyColumnIndex = 5;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.ReplaceKeyVariableName = "XPositionInmm";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.ReplaceRemoveRows = false;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.RowCount = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.RowIndexFirst = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_27_DualRuleTaskExecutionContext);

                // HotSpotGeneral and, after it, PressureData use the same append settings and key
                // column 5.
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext =
                                new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext["hotSpotGeneralArray"] = hotSpotGeneralArray;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.HDF5Group = @"fatHdf5Group";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.HDF5Table = @"HotSpotGeneral";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.ItemArrayName = "hotSpotGeneralArray";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.ItemType = "RuleInterfaces.MELVENIX_RV5.HotSpotGeneral";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.ReplaceKeyColumnIndex = 5;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.ReplaceKeyVariableName = "XPositionInmm";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.ReplaceRemoveRows = false;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.RowCount = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.RowIndexFirst = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_28_DualRuleTaskExecutionContext);

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext =
                                new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext["pressureDataArray"] = pressureDataArray;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.HDF5Group = @"fatHdf5Group";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.HDF5Table = @"PressureData";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.ItemArrayName = "pressureDataArray";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.ItemType = "RuleInterfaces.MELVENIX_RV5.PressureData";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.ReplaceKeyColumnIndex = 5;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.ReplaceKeyVariableName = "XPositionInmm";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.ReplaceRemoveRows = false;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.RowCount = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.RowIndexFirst = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_29_DualRuleTaskExecutionContext);

                // This must run before the next panel's Prepare_for_new_panel clears
                // hotSpotLoadCaseArray.
                Get_intermediate_results4e992c2a_83ae_457e_ac5d_ef1bb15d1213(
                    ref isExtendedOutput, ref hotSpotLoadCaseArray, ref fatigueIntermediateResultList, ref fatigueStressRangeResultList, ref fatigueIntermediateResult1, ref enumFatLoadCase, ref hotSpotLoadCase, ref hotSpotLoadCaseArrayIndex, ref enumLoadCase1, ref fatigueIntermediateResult2, ref enumLoadCase2, ref fatigueStressRangeResult, Service);
            }
            // Switches back to the section group for the tables that cover all panels.
            Script3d975171_60cd_41a3_a565_9711428ef1cc(
                ref crossSection, ref fatHdf5Group, Service);

            // GlobalData holds the aft and forward entries filled during the hot spot loop,
            // written with key column 0.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext =
                            new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext["GlobalDataList"] = GlobalDataList;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
            var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.HDF5Group = @"fatHdf5Group";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.HDF5Table = @"GlobalData";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.ItemArrayName = "GlobalDataList";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.ItemType = "RuleInterfaces.MELVENIX_RV5.GlobalData";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.ReplaceKeyColumnIndex = 0;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.ReplaceKeyVariableName = "XPositionInmm";
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.ReplaceRemoveRows = false;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.RowCount = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.RowIndexFirst = -1;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
            Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_1_DualRuleTaskExecutionContext);
            // The intermediate and stress range tables hold rows from every panel and are written
            // only with extended output. The intermediate table uses key column 2.
            if ((isExtendedOutput))
            {

                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext =
                                new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext["fatHdf5Group"] = fatHdf5Group;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext["fatigueIntermediateResultList"] = fatigueIntermediateResultList;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext["XPositionInmm"] = XPositionInmm;
                var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.HDF5Group = @"fatHdf5Group";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.HDF5Table = @"FatigueIntermediateResults";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.ItemArrayName = "fatigueIntermediateResultList";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.ItemType = "RuleInterfaces.MELVENIX_RV5.FatigueIntermediateResult";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.ReplaceKeyColumnIndex = 2;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.ReplaceKeyVariableName = "XPositionInmm";
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.ReplaceRemoveRows = false;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.RowCount = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.RowIndexFirst = -1;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Append;
                Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20.Execute(null, Pr_MELVENIX_RV5_Fatigue_FatigueCa_Script_20_DualRuleTaskExecutionContext);
                Write_fatigue_stress_range_intermediate_results0cf2cf0c_4963_4aa5_9f92_86d6c9d58128(
                    ref HDF5Path, ref fatHdf5Group, ref fatigueStressRangeResultList, Service);
            }

            // Written before the vessel type and plate steps, so it reflects stiffener fatigue
            // only.
            End_H5_summary4f5bbc0a_da19_4da3_bb8e_53094e57c52d(
                ref XPosition, ref theShip, ref HDF5Path, ref ErrorList, Service);

            Vessel_type(
                ref theShip, ref mpvTest, ref containerTest, ref isContainerOrMPV, Service);

            // Plate fatigue runs for qualifying vessel types or when offshore plate fatigue is
            // requested. The non-short-circuit "|" evaluates both booleans.
            if ((isContainerOrMPV | IncludeOffshorePlateFatigue))
            {
                // Without fatigue loading conditions, the plate step is replaced by an error.
                if (theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count > 0)
                {
                    Set_x_position8691e4af_94d2_4012_af3a_5746fac3b49e(
                        ref XPosition, ref crossSection, ref theShip, ref XPositionInmm, Service);

                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext Pr_MELVENIX_RV5_Fatigue_FatigueCa_Create_Capacity_Models_1_exec_ctx =
                                    new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();

                    // Capacity models are created with an empty execution context before the plate
                    // calculation runs.
                    var Pr_MELVENIX_RV5_Fatigue_FatigueCa_Create_Capacity_Models_1 = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Tasks.CreateCapacityModels();
                    ((Allegro.TaskExecution.Task)Pr_MELVENIX_RV5_Fatigue_FatigueCa_Create_Capacity_Models_1).Execute(Pr_MELVENIX_RV5_Fatigue_FatigueCa_Create_Capacity_Models_1_exec_ctx);

                    // This receives the recomputed XPositionInmm and the ScalingFactor_It left by
                    // the section property step.
                    Call_CDNV_RV5_Fatigue_FatiguePlateCalculation_190001(
                        ref XPosition, ref crossSection, ref theShip, ref HDF5Path, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref ScalingFactor_It, ref includeFreeEdgeInPlateFatigue, ref IncludeOffshorePlateFatigue, ref PlateFatigueSCF_K, ref includeInternalStructure, ref isExtendedOutput, ref XPositionInmm, ref isContainerOrMPV, Service);
                }
                else
                {
                    Give_error(
                        ref ErrorList, Service);
                }
            }
            // The executed-rules writer takes the position by reference, so a copy is passed and
            // then copied back into XPosition.
            string XPos = "";
            XPos = XPosition;

            Call_CDNV_RV5_Fatigue_WriteExecutedRules_190001(
                ref theShip, ref HDF5Path, ref XPos, Service);
            XPosition = XPos;
            return true;
        }

        #endregion
    }
}
