/*
 * Computes fatigue damage and fatigue life at one hot spot (end 1 or end 2) of a hull stiffener,
 * summing damage over the ship's fatigue loading conditions and the rule load cases in each.
 * RunLinkCompiled is the driver: it sets up hot-spot geometry, still-water moments and
 * compartments, then loops over loading conditions, an optional second pass for ships marked
 * MPV_Ship with ballast, and the load cases. Each step method fills a HotSpotLoadCase with stress
 * components, then a HotSpotLoadCondition picks the predominant case and turns it into damage.
 * Step methods share state only through ref arguments owned by RunLinkCompiled, so calling them
 * out of the driver's order leaves fields unset. Damage is added either to a
 * ConversionStiffenerResults (ships that are both conversion and IsOBBEBEX_Offshore) or to a
 * StiffenerFinalResults, and then turned into a fatigue life.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel.VesselInfoDS;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model.VesselInfo;
using GALDALOR.Nauticus.Hull.Model.Constants;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Model.Interface;
using GALDALOR.Nauticus.Hull.Model.Loading;
using GALDALOR.Nauticus.Hull.Model.Material;
using GALDALOR.Nauticus.Hull.Reporting.Interface;
using GALDALOR.Nauticus.Hull.Reporting.ReportDataStructures.LoadingInterpolations;
using GALDALOR.Nauticus.Hull.Reporting.ReportDataStructures.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.CommonTypes;
using GALDALOR.Nauticus.Hull.Model.TankInterface;
using GALDALOR.Nauticus.Hull.Model.VesselSpaces;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection.Enum;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.Model.Constants.Enums;
using GALDALOR.Nauticus.Hull.ClassData.Model.InterfaceData;
using GALDALOR.Nauticus.Hull.Model.Constants.ImoStrengthStandard;
using GALDALOR.Nauticus.Hull.CsisModel.PlateAndStiffenerDS;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.ReportModels.GenericCsrPrescriptive;
using GALDALOR.Nauticus.Hull.Model.Constants.SafetyLevel;
using Allegro.TaskExecution;
using GALDALOR.Brix.Rules;
using GALDALOR.Brix.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.FatigueComponent;

using DataObject = System.Object;
using Number = System.Double;
using StringObject = System.String;
using BooleanObject = System.Boolean;
using TimeSpanObject = System.Double;
using DateTimeObject = System.DateTime;
using TimeSpan = System.Double;


namespace Scripting
{
    /// <summary>
    /// Task diagram whose static step methods each take ref arguments and return true;
    /// RunLinkCompiled ignores those return values and relies on the ref outputs alone.
    /// </summary>
    public class CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives every step one shared rule library, the AllRuleBases.Instance object, which holds
        /// all the formula calls (pressures, stresses, S-N data, damage).
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Fixes hot-spot positions and the end connection for the chosen end, records the
        /// double-skin flag, and saves the corrosion and gross settings so Reset_properties can
        /// restore them after Net_Gross has changed them per loading condition.
        /// </summary>
        public static bool Set_hot_spot_data (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref System.Double corrosionFraction,
            ref System.String RelDispId,
            ref System.Double XPositionInmm,
            ref System.Double xPosTBHDInmm,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref System.Double XPositionFirstAft,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref System.Double XPosInmmPressure,
            ref System.Double XPosInmmBendingMoment,
            ref System.Boolean hotSpotIsOnTBHD,
            ref System.Double corrosionFractionOrg,
            ref System.Boolean useGrossOrg,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Cleared first so a hot spot that matches neither TBHD test below ends up off the
                // TBHD.
                hotSpotIsOnTBHD = false;
                // Pressure is taken at mid-span. Example: XPositionFirstAft 12000 mm and WebDist
                // 3200 mm give 13600 mm; the bending moment position is 12000 mm for hot spot 1
                // and 15200 mm for hot spot 2.
                XPosInmmPressure = (XPositionFirstAft + ((theStiffener.WebDist) / 2));
                // Hot spot 1 is the aft end. For an index other than 1 or 2, neither branch runs,
                // so theEndConnection stays as the caller passed it (null from RunLinkCompiled)
                // and the bending-moment position is left unchanged.
                if ((hotSpotIndex == 1)) {
                    XPosInmmBendingMoment = XPositionFirstAft;
                    theEndConnection = theStiffener.EndConnectionAft;
                    // Hot spot 1 counts as on the TBHD only when RelDispId is neither empty nor
                    // "Skip" and the TBHD position is at or aft of XPositionInmm. When the two
                    // positions are equal, both ends pass their tests.
                    if (((RelDispId != "") && ((RelDispId != "Skip") && (xPosTBHDInmm <= XPositionInmm)))) {
                        hotSpotIsOnTBHD = true;
                    }
                }
                else {
                    // Hot spot 2 is the forward end, so the moment is read one web spacing forward
                    // of the aft position.
                    if ((hotSpotIndex == 2)) {
                        XPosInmmBendingMoment = (XPositionFirstAft + theStiffener.WebDist);
                        theEndConnection = theStiffener.EndConnectionFwd;
                        // Mirror of the hot-spot-1 test: the TBHD must lie at or forward of
                        // XPositionInmm.
                        if (((RelDispId != "") && ((RelDispId != "Skip") && (xPosTBHDInmm >= XPositionInmm)))) {
                            hotSpotIsOnTBHD = true;
                        }
                    }
                }
                // The double-skin flag is read from the end connection chosen above, so this block
                // must follow the hot-spot branch. Only hot spot 1 also writes the conversion
                // result, and only when the ship is both a conversion and IsOBBEBEX_Offshore.
                if ((hotSpotIndex == 1)) {
                    if (theEndConnection.DoubleSkin) {
                        stiffenerFinalResult.isDoubleSkin1 = "Yes";
                        if ((theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore)) {
                            conversionStiffenerResult.isDoubleSkin1 = "Yes";
                        }
                    }
                    else {
                        stiffenerFinalResult.isDoubleSkin1 = "No";
                        if ((theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore)) {
                            conversionStiffenerResult.isDoubleSkin1 = "No";
                        }
                    }
                }
                else {
                    // Hot spot 2 writes only to the final results; an index other than 1 or 2
                    // writes no flag.
                    if ((hotSpotIndex == 2)) {
                        if (theEndConnection.DoubleSkin) {
                            stiffenerFinalResult.isDoubleSkin2 = "Yes";
                        }
                        else {
                            stiffenerFinalResult.isDoubleSkin2 = "No";
                        }
                    }
                }
                // Snapshot of the incoming corrosion fraction and the stiffener's gross flag,
                // taken before any loading condition can change them.
                corrosionFractionOrg = corrosionFraction;
                useGrossOrg = fatStiffener.UseGross;
                return true;
            }

        /// <summary>
        /// Reads still-water hull girder moments at the bending-moment position, converted from mm
        /// to m (15200 mm becomes 15.2). Container carriers use the sag lookup as a separate
        /// minimum-hog value and get zero sag.
        /// </summary>
        public static bool Get_still_water_bending_moments (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref System.Double XPosInmmBendingMoment,
            ref System.Double M_sw_h,
            ref System.Double M_sw_s,
            ref System.Double M_sw_h_min_container,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The hogging moment is read for every ship type.
                M_sw_h = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog, (XPosInmmBendingMoment / 1000));
                // Non-container ships keep the sag moment and zero the container-only value.
                // Container carriers instead set sag to 0 and store the Sag lookup result in
                // M_sw_h_min_container. All three values go on to Stress__SW_hull_girder_moment.
                if (!(theShip.ApplicableRules.IsContainerCarrier)) {
                    M_sw_s = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag, (XPosInmmBendingMoment / 1000));
                    M_sw_h_min_container = 0;
                }
                else {
                    M_sw_s = 0;
                    M_sw_h_min_container = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag, (XPosInmmBendingMoment / 1000));
                }
                return true;
            }

        /// <summary>
        /// Zeroes the four hog accumulators that Combined_fatigue_damagee2bbc6c2… adds to for
        /// container carriers and that Special_container_vessel_handling compares at the end.
        /// </summary>
        public static bool Special_variables_for_container_vessels_and_MPV (
            ref System.Double D_max_hog,
            ref System.Double D_min_hog,
            ref System.Double D_air_max_hog,
            ref System.Double D_air_min_hog,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                D_max_hog = 0;
                D_min_hog = 0;
                D_air_max_hog = 0;
                D_air_min_hog = 0;
                return true;
            }

        /// <summary>
        /// Finds the CSIS compartments on the stiffener's current and adjacent sides and their RV5
        /// compartment data, which feed pressures, compartment loads and corrosion time.
        /// </summary>
        public static bool Set_compartments (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjacentCompartmentData,
            ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment currentCsisCompartment,
            ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjacentCsisCompartment,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                currentCsisCompartment = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetCCompartment(theShip.CsisShip, theStiffener.GetCurrentCsisCompartmentId());
                currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCsisCompartment);
                adjacentCsisCompartment = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetCCompartment(theShip.CsisShip, theStiffener.GetAdjacentCsisCompartmentId());
                // The mirrored data is used only when three things hold: the cross section is
                // symmetric, the same compartment lies on both sides (compared with ==), and the
                // stiffener's segment is on the centre line. Then the adjacent side is the mirror
                // image of the current compartment rather than the same data twice.
                if ((crossSection.IsSymmetric && (currentCsisCompartment == adjacentCsisCompartment) && ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).getSegment().IsOnCL)) {
                    adjacentCompartmentData = theShip.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjacentCsisCompartment);
                }
                else {
                    adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCsisCompartment);
                }
                return true;
            }

        /// <summary>
        /// Resets the shared useGross flag to false before GeneralHotSpotData first runs.
        /// </summary>
        public static bool Use_net (
            ref System.Boolean useGross,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                useGross = false;
                return true;
            }

        /// <summary>
        /// Runs the general hot-spot data diagram once for the whole stiffener on the path where
        /// the ship is not both IsOBBEBEX_Offshore and a conversion.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_GeneralHotSpotData_190001 (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref System.Boolean stiffenerOk,
            ref Allegro.TaskExecution.RuleErrorList ErrorList,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray,
            ref System.Double corrosionFraction,
            ref System.Double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref System.Boolean useGross,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The nested diagram updates hotSpotGeneral, stiffenerOk, theEndConnection and the
                // result objects by reference. The stresses that follow read hotSpotGeneral fields
                // such as K_a, K_b and f_NA.
                CDNV_RV5_Fatigue_GeneralHotSpotData.RunLinkCompiled(ref theShip, ref fatStiffener, ref hotSpotIndex, ref stiffenerFinalResult, ref conversionStiffenerResult, ref hotSpotGeneral, ref theStiffener, ref theEndConnection, ref stiffenerOk, ref useGross, ref hotSpotGeneralArray, ref XPositionInmm, ref corrosionFraction, ref ErrorList, Service);
                return true;
            }

        /// <summary>
        /// Chooses gross or net scantlings for one loading condition on the conversion path.
        /// Past-operation conditions on intact stiffeners use gross with zero corrosion; every
        /// other case goes back to the saved corrosion fraction and net.
        /// </summary>
        public static bool Net_Gross (
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref System.Double corrosionFraction,
            ref System.Double corrosionFractionOrg,
            ref System.Boolean useGross,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Starting again from the saved values on each call stops a gross setting from one
                // loading condition carrying over into the next.
                useGross = false;
                corrosionFraction = corrosionFractionOrg;
                if ((loadCondition.PastOperation && theStiffener.IsIntact)) {
                    useGross = true;
                    corrosionFraction = 0;
                }
                // Pushes the choice onto the fatigue stiffener so that the GeneralHotSpotData run
                // that follows sees it.
                fatStiffener.UseGross = useGross;
                return true;
            }

        /// <summary>
        /// Same call as the single run above, but on the conversion path RunLinkCompiled repeats it
        /// for each loading condition after Net_Gross, because gross or net scantlings can differ
        /// between conditions.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_GeneralHotSpotData_1900015b0747d4_e37f_487d_b5ca_52e8aebec3d4 (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref System.Boolean stiffenerOk,
            ref Allegro.TaskExecution.RuleErrorList ErrorList,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray,
            ref System.Double corrosionFraction,
            ref System.Double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref System.Boolean useGross,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                CDNV_RV5_Fatigue_GeneralHotSpotData.RunLinkCompiled(ref theShip, ref fatStiffener, ref hotSpotIndex, ref stiffenerFinalResult, ref conversionStiffenerResult, ref hotSpotGeneral, ref theStiffener, ref theEndConnection, ref stiffenerOk, ref useGross, ref hotSpotGeneralArray, ref XPositionInmm, ref corrosionFraction, ref ErrorList, Service);
                return true;
            }

        /// <summary>
        /// Makes this loading condition current on the ship, looks up the compartment loads on both
        /// sides, and decides whether a second MPV pass is needed.
        /// </summary>
        public static bool Compartment_loads (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 isBallastInMPV,
            ref Int32 iMPVLoop,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjacentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad currentCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjacentCompLoad,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Sets the ship-wide current loading condition before any load case of this
                // condition is evaluated.
                theShip.Loads.CurrentLoadingCondition = loadCondition;
                currentCompLoad = loadCondition.CompartmentLoadFromCompData(currentCompartmentData);
                adjacentCompLoad = loadCondition.CompartmentLoadFromCompData(adjacentCompartmentData);
                // Resets the pass counter and the flag for each loading condition. The driver's
                // while loop runs while iMPVLoop <= isBallastInMPV: once when the flag is 0, twice
                // when it is 1.
                isBallastInMPV = 0;
                iMPVLoop = 0;
                // The second pass applies only to dry-cargo ships whose notation is MPV_Ship.
                if ((theShip.ApplicableRules.IsDryCargo && (theShip.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.MPV_Ship))) {
                    // Either side holding a BAL load is enough to ask for the extra pass. A null
                    // load on a side just fails that side's test.
                    if (((currentCompLoad != null) && (currentCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BAL) || ((adjacentCompLoad != null) && (adjacentCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BAL)))) {
                        isBallastInMPV = 1;
                    }
                }
                return true;
            }

        /// <summary>
        /// Starts a fresh per-pass list of load cases. On the second MPV pass (iMPVLoop 1) it also
        /// drops ballast loads so that pass treats the water-ballast tanks as empty.
        /// </summary>
        public static bool Modify_compartment_load_for_second_run_for_MPV (
            ref System.Int32 iMPVLoop,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad currentCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjacentCompLoad,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCasesForHotSpot,
            ref System.String lcTxt,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // A new list for each pass keeps the predominant-load-case search limited to this
                // pass. The global hotSpotLoadCaseArray keeps growing across all passes.
                hotSpotLoadCasesForHotSpot = new RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase();
                lcTxt = "";
                // Nulling the ref loads changes the driver's variables, so pressures and
                // Prepare_load_condition in this pass see no load on a side that held ballast.
                if ((iMPVLoop == 1)) {
                    if (((currentCompLoad != null) && (currentCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BAL))) {
                        currentCompLoad = null;
                    }
                    if (((adjacentCompLoad != null) && (adjacentCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BAL))) {
                        adjacentCompLoad = null;
                    }
                    // The suffix is added to the HotSpotLoadCase LoadCond name so reports can tell
                    // the second pass from the first.
                    lcTxt = " - Empty WB-tank";
                }
                return true;
            }

        /// <summary>
        /// Creates the result rows for one load case, a HotSpotLoadCase and a PressureData, and
        /// fills their identity, geometry, stiffener section and loading-condition fields before
        /// any stress is computed.
        /// </summary>
        public static bool Prepare_load_case (
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref Double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray,
            ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCasesForHotSpot,
            ref System.String lcTxt,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The same object is added to both the global list and the per-pass list, so
                // stresses written to it later show up in both.
                hotSpotLoadCase = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase();
                hotSpotLoadCaseArray.Add(hotSpotLoadCase);
                hotSpotLoadCasesForHotSpot.Add(hotSpotLoadCase);
                // Row key made by joining the panel's and the stiffener's ScriptId with +.
                hotSpotLoadCase.RowID = (((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId + ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId);
                hotSpotLoadCase.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId;
                hotSpotLoadCase.StiffenerScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId;
                hotSpotLoadCase.Panel = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).Name;
                hotSpotLoadCase.Stiffener = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).Name;
                hotSpotLoadCase.XPos = XPositionInmm;
                hotSpotLoadCase.y = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y;
                hotSpotLoadCase.z = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z;
                hotSpotLoadCase.StiffenerType = GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties.StiffenerGroupToChar(theStiffener.Properties.StiffenerGroup);
                hotSpotLoadCase.StiffenerHeight = theStiffener.Properties.h;
                hotSpotLoadCase.WebThickness = theStiffener.Properties.tw;
                hotSpotLoadCase.FlangeWidth = theStiffener.Properties.bf;
                hotSpotLoadCase.FlangeThickness = theStiffener.Properties.tf;
                hotSpotLoadCase.HotSpot = hotSpotIndex;
                // Only this row gets the lcTxt suffix; pressureData.LoadCond further down keeps
                // the plain name.
                hotSpotLoadCase.LoadCond = (loadCondition.Name + lcTxt);
                hotSpotLoadCase.LoadCase = loadCase.ToString();
                hotSpotLoadCase.LoadCondId = loadCondition.C_OID;
                hotSpotLoadCase.f_e = loadCondition.fe;
                // Companion pressure row for the same load case. Calculate_Pressures fills it with
                // current-side and adjacent-side pressures.
                pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
                pressureDataArray.Add(pressureData);
                pressureData.RowID = (((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId + ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId);
                pressureData.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId;
                pressureData.StiffenerScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId;
                pressureData.Panel = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).Name;
                pressureData.Stiffener = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).Name;
                pressureData.XPos = XPositionInmm;
                pressureData.y = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y;
                pressureData.z = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z;
                pressureData.HotSpot = hotSpotIndex;
                pressureData.LoadCond = loadCondition.Name;
                pressureData.LoadCase = loadCase.ToString();
                return true;
            }

        /// <summary>
        /// Computes the period Ti for one load case and stores it on the load case. The driver
        /// calls this only when IsMelvenix_IACS is set, and Ti later divides the cubed stress
        /// range.
        /// </summary>
        public static bool Calculate_stress_period_Ti (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC,
            ref System.Double Ti,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
                HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
                HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
                // Converts the fatigue load case to its CSRH load case using index 1. The result
                // drives the dynamic load case number.
                Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC);
                rlsdef.TlcMid = loadCondition.TlcMid;
                // Tlc is filled from TlcMid, the same value as the line above.
                rlsdef.Tlc = loadCondition.TlcMid;
                rlsdef.displacement = loadCondition.Displacement;
                rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
                // One-based case number taken from the enum's underlying value. Example: an LC
                // value of 3 gives dynLoadCaseNo 4.
                rlsdef.dynLoadCaseNo = (Int16)((Int32)(LC + 1));
                rlsdef.loadScenario = 0;
                rlsdef.loadApplication = 3;
                rlsdef.Tr = 0;
                rlsdef.r_rollGyr = loadCondition.Kr;
                rlsdef.GM = loadCondition.GM;
                // Constants written into fields named g, rho_seawater and pi for the Ti_OK call.
                // The scenario fields above (loadScenario 0, loadApplication 3, Tr 0) and the
                // design-load flags below are passed as they stand.
                HSRCommon.g = 9.81;
                HSRCommon.rho_seawater = 1.025;
                HSRCommon.pi = 3.141592653;
                HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
                HSRDesignLoads.shedderArr = 0;
                HSRDesignLoads.IsSectionScantlings = 1;
                // Ti_OK reads the ship and the three new structures and returns Ti through its out
                // parameter.
                Rules.Ti_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
                hotSpotLoadCase.Ti = Ti;
                return true;
            }

        /// <summary>
        /// Computes the global dynamic hull girder stress for the load case's two parts (k = 1 and
        /// k = 2). User bi-moments are included where the ship has a large deck opening, and the
        /// top-of-stiffener y and z are used.
        /// </summary>
        public static bool sigma_GD_i1j_and_i2j (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData,
            ref System.Double ScalingFactor_Sag_M_w,
            ref System.Double ScalingFactor_Hog_M_w,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref Double XPosInmmBendingMoment,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC1,
            ref BooleanObject userSpecifiedBiMoment2,
            ref BooleanObject userSpecifiedBiMoment1,
            ref Double M_wt_LC_i2_user,
            ref Double M_wt_LC_i1_user,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC2,
            ref System.Double omega_i_n50,
            ref System.Double y,
            ref System.Double z,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Defaults used when there is no large deck opening: zero user bi-moment and flags
                // set to true.
                M_wt_LC_i1_user = 0;
                M_wt_LC_i2_user = 0;
                userSpecifiedBiMoment1 = true;
                userSpecifiedBiMoment2 = true;
                // The bi-moment lookup runs only for ships that are not tankers and have a large
                // deck opening. Each part k gets its own CSRH case (index 1 and index 2).
                if ((!theShip.ApplicableRules.IsTanker && theShip.ApplicableRules.HasLargeDeckOpening)) {
                    Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC1);
                    Rules.Convert_LoadCaseKGV2EJenum(loadCase, 2, out LC2);
                    // The flag becomes whatever the lookup returns; the moment value is written
                    // through ref. The position is passed in metres.
                    userSpecifiedBiMoment1 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue((XPosInmmBendingMoment / 1000), LC1, ref M_wt_LC_i1_user);
                    userSpecifiedBiMoment2 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue((XPosInmmBendingMoment / 1000), LC2, ref M_wt_LC_i2_user);
                }
                // The stiffener's unit warping is stored on the load case for reporting and passed
                // into both stress calls.
                omega_i_n50 = fatStiffener.UnitWarping;
                hotSpotLoadCase.omega_i_n50 = omega_i_n50;
                // Works out the top-of-stiffener y and z for this end connection. These local
                // values are passed to both stress calls.
                Rules.TopOfStiffener_m(theStiffener, theEndConnection, hotSpotGeneral, out y, out z);
                // Called twice, with part index 1 and 2 and each part's bi-moment flag and moment.
                // sigmaGD_HotSpotLoadCase writes its results to hotSpotLoadCase.
                Rules.sigmaGD_HotSpotLoadCase(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w, userSpecifiedBiMoment1, M_wt_LC_i1_user, omega_i_n50, 1, XPosInmmBendingMoment, y, z, fatGlobalData, hotSpotGeneral.K_a, hotSpotGeneral.f_NA);
                Rules.sigmaGD_HotSpotLoadCase(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w, userSpecifiedBiMoment2, M_wt_LC_i2_user, omega_i_n50, 2, XPosInmmBendingMoment, y, z, fatGlobalData, hotSpotGeneral.K_a, hotSpotGeneral.f_NA);
                return true;
            }

        /// <summary>
        /// Works out pressures on the stiffener's current and adjacent sides for both load case
        /// parts and stores the net value (current minus adjacent) of each pressure type on the
        /// load case and the pressure row.
        /// </summary>
        public static bool Calculate_Pressures (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref System.Double XPosInmmPressure,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjacentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad currentCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjacentCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData,
            ref System.Double Pls1c,
            ref System.Double Pbs1c,
            ref System.Double Pld1c,
            ref System.Double Pbd1c,
            ref System.Double PW1c,
            ref System.Double PS1c,
            ref System.Double Pls2c,
            ref System.Double Pbs2c,
            ref System.Double Pld2c,
            ref System.Double Pbd2c,
            ref System.Double PW2c,
            ref System.Double PS2c,
            ref System.Double Pls1a,
            ref System.Double Pbs1a,
            ref System.Double Pld1a,
            ref System.Double Pbd1a,
            ref System.Double PW1a,
            ref System.Double PS1a,
            ref System.Double Pls2a,
            ref System.Double Pbs2a,
            ref System.Double Pld2a,
            ref System.Double Pbd2a,
            ref System.Double PW2a,
            ref System.Double PS2a,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // External side: only the sea pressures PW and PS are computed, for parts 1 and 2.
                // All internal tank pressures are set to 0.
                if (currentCompartmentData.IsExternal) {
                    Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 1, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.Level1Position, theStiffener.Girder, out PW1c, out PS1c);
                    Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 2, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.Level1Position, theStiffener.Girder, out PW2c, out PS2c);
                    Pls1c = 0;
                    Pbs1c = 0;
                    Pld1c = 0;
                    Pbd1c = 0;
                    Pls2c = 0;
                    Pbs2c = 0;
                    Pld2c = 0;
                    Pbd2c = 0;
                }
                else {
                    // Internal side with a compartment load: tank pressures come from
                    // PressureInternalFatigue, with true marking the current side and the adjacent
                    // side's IsExternal flag passed in. The sea pressures are 0.
                    if ((currentCompLoad != null)) {
                        Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, currentCompLoad, currentCompartmentData, crossSection, pressureData, 1, true, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.IsWatertight(), theStiffener.Level1Position, theStiffener.Slope, theStiffener.Girder, adjacentCompartmentData.IsExternal, out Pls1c, out Pbs1c, out Pld1c, out Pbd1c);
                        Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, currentCompLoad, currentCompartmentData, crossSection, pressureData, 2, true, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.IsWatertight(), theStiffener.Level1Position, theStiffener.Slope, theStiffener.Girder, adjacentCompartmentData.IsExternal, out Pls2c, out Pbs2c, out Pld2c, out Pbd2c);
                        PW1c = 0;
                        PS1c = 0;
                        PW2c = 0;
                        PS2c = 0;
                    }
                    else {
                        // Internal side with no load, including a ballast load dropped on the
                        // second MPV pass: every pressure is zero.
                        PW1c = 0;
                        PS1c = 0;
                        PW2c = 0;
                        PS2c = 0;
                        Pls1c = 0;
                        Pbs1c = 0;
                        Pld1c = 0;
                        Pbd1c = 0;
                        Pls2c = 0;
                        Pbs2c = 0;
                        Pld2c = 0;
                        Pbd2c = 0;
                    }
                }
                // Same three cases for the adjacent side. It passes false as the side flag and the
                // current side's IsExternal flag.
                if (adjacentCompartmentData.IsExternal) {
                    Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 1, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.Level1Position, theStiffener.Girder, out PW1a, out PS1a);
                    Rules.PressureExternalFatigue(theShip, loadCondition, loadCase, crossSection, 2, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.Level1Position, theStiffener.Girder, out PW2a, out PS2a);
                    Pls1a = 0;
                    Pbs1a = 0;
                    Pld1a = 0;
                    Pbd1a = 0;
                    Pls2a = 0;
                    Pbs2a = 0;
                    Pld2a = 0;
                    Pbd2a = 0;
                }
                else {
                    if ((adjacentCompLoad != null)) {
                        Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, adjacentCompLoad, adjacentCompartmentData, crossSection, pressureData, 1, false, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.IsWatertight(), theStiffener.Level1Position, theStiffener.Slope, theStiffener.Girder, currentCompartmentData.IsExternal, out Pls1a, out Pbs1a, out Pld1a, out Pbd1a);
                        Rules.PressureInternalFatigue(theShip, loadCondition, loadCase, adjacentCompLoad, adjacentCompartmentData, crossSection, pressureData, 2, false, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, theStiffener.IsWatertight(), theStiffener.Level1Position, theStiffener.Slope, theStiffener.Girder, currentCompartmentData.IsExternal, out Pls2a, out Pbs2a, out Pld2a, out Pbd2a);
                        PW1a = 0;
                        PS1a = 0;
                        PW2a = 0;
                        PS2a = 0;
                    }
                    else {
                        Pls1a = 0;
                        Pbs1a = 0;
                        Pld1a = 0;
                        Pbd1a = 0;
                        Pls2a = 0;
                        Pbs2a = 0;
                        Pld2a = 0;
                        Pbd2a = 0;
                        PW1a = 0;
                        PS1a = 0;
                        PW2a = 0;
                        PS2a = 0;
                    }
                }
                // Net dynamic sea pressure. Example: PW1c 40 and PW1a 15 give 25. A side with no
                // pressure adds 0, so the other side's value goes through unchanged.
                hotSpotLoadCase.eta_W_P_W_i1j = (PW1c - PW1a);
                hotSpotLoadCase.eta_W_P_W_i2j = (PW2c - PW2a);
                pressureData.eta_W_P_W_i1j = hotSpotLoadCase.eta_W_P_W_i1j;
                pressureData.eta_W_P_W_i2j = hotSpotLoadCase.eta_W_P_W_i2j;
                pressureData.PW1_curr = PW1c;
                pressureData.PW1_adj = PW1a;
                pressureData.PW2_curr = PW2c;
                pressureData.PW2_adj = PW2a;
                // Net dynamic liquid-tank pressure for each part, copied to the pressure row
                // together with the raw values from each side.
                hotSpotLoadCase.eta_ld_P_ld_i1j = (Pld1c - Pld1a);
                hotSpotLoadCase.eta_ld_P_ld_i2j = (Pld2c - Pld2a);
                pressureData.eta_ld_P_ld_i1j = hotSpotLoadCase.eta_ld_P_ld_i1j;
                pressureData.Pld1_curr = Pld1c;
                pressureData.Pld1_adj = Pld1a;
                pressureData.eta_ld_P_ld_i2j = hotSpotLoadCase.eta_ld_P_ld_i2j;
                pressureData.Pld2_curr = Pld2c;
                pressureData.Pld2_adj = Pld2a;
                hotSpotLoadCase.eta_bd_P_bd_i1j = (Pbd1c - Pbd1a);
                hotSpotLoadCase.eta_bd_P_bd_i2j = (Pbd2c - Pbd2a);
                pressureData.eta_bd_P_bd_i1j = hotSpotLoadCase.eta_bd_P_bd_i1j;
                pressureData.eta_bd_P_bd_i2j = hotSpotLoadCase.eta_bd_P_bd_i2j;
                pressureData.Pbd1_curr = Pbd1c;
                pressureData.Pbd1_adj = Pbd1a;
                pressureData.Pbd2_curr = Pbd2c;
                pressureData.Pbd2_adj = Pbd2a;
                // The static nets (PS, Pls, Pbs) use the part-1 results only, giving one value per
                // load case rather than one per part.
                hotSpotLoadCase.eta_S_P_S_j = (PS1c - PS1a);
                hotSpotLoadCase.eta_ls_P_ls_j = (Pls1c - Pls1a);
                hotSpotLoadCase.eta_bs_P_bs_j = (Pbs1c - Pbs1a);
                pressureData.Pls_curr = Pls1c;
                pressureData.Pls_adj = Pls1a;
                pressureData.PS_curr = PS1c;
                pressureData.PS_adj = PS1a;
                pressureData.Pbs_curr = Pbs1c;
                pressureData.Pbs_adj = Pbs1a;
                return true;
            }

        /// <summary>
        /// Works out the water head at the waterline and the nonlinear wave-pressure factor for
        /// both load case parts at the pressure position, and stores them on the load case for
        /// sigma_LD_i1j_and_i2j.
        /// </summary>
        public static bool Wave_pressure_corrrection (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref System.Double XPosInmmPressure,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Double hW1,
            ref System.Double hW2,
            ref System.Double f_NL1,
            ref System.Double f_NL2,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Part 1 and part 2 get their own water head hW, measured at the stiffener's Y.
                Rules.WaterheadEqToPressureAtWaterline(theShip, loadCondition, loadCase, crossSection, 1, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, out hW1);
                Rules.WaterheadEqToPressureAtWaterline(theShip, loadCondition, loadCase, crossSection, 2, XPosInmmPressure, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, out hW2);
                // The correction factor uses the stiffener height converted to metres, the water
                // head and the mid draught.
                Rules.WavePressureCorrection((((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z / 1000), hW1, loadCondition.TlcMid, out f_NL1);
                Rules.WavePressureCorrection((((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z / 1000), hW2, loadCondition.TlcMid, out f_NL2);
                hotSpotLoadCase.h_w1 = hW1;
                hotSpotLoadCase.f_NL1 = f_NL1;
                hotSpotLoadCase.h_w2 = hW2;
                hotSpotLoadCase.f_NL2 = f_NL2;
                return true;
            }

        /// <summary>
        /// Turns the net dynamic pressures for parts 1 and 2 into local dynamic pressure stresses.
        /// The correction factors are read from the load case fields written by
        /// Wave_pressure_corrrection, so that step must run first.
        /// </summary>
        public static bool sigma_LD_i1j_and_i2j (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Double f_NL1,
            ref System.Double f_NL2,
            ref System.Double sigma_LD_ikj,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The three 1 arguments are passed as they stand. One output variable is reused,
                // so each result is copied to its field before the next call overwrites it.
                Rules.StressDueToDynamicPressure(hotSpotGeneral, 1, 1, 1, hotSpotLoadCase.eta_W_P_W_i1j, hotSpotLoadCase.eta_ld_P_ld_i1j, hotSpotLoadCase.eta_bd_P_bd_i1j, hotSpotLoadCase.f_NL1, out sigma_LD_ikj);
                hotSpotLoadCase.sigma_LD_i1j = sigma_LD_ikj;
                Rules.StressDueToDynamicPressure(hotSpotGeneral, 1, 1, 1, hotSpotLoadCase.eta_W_P_W_i2j, hotSpotLoadCase.eta_ld_P_ld_i2j, hotSpotLoadCase.eta_bd_P_bd_i2j, hotSpotLoadCase.f_NL2, out sigma_LD_ikj);
                hotSpotLoadCase.sigma_LD_i2j = sigma_LD_ikj;
                return true;
            }

        /// <summary>
        /// Computes the dynamic stress from relative displacement for a hot spot on the TBHD. It
        /// uses FE relative displacements when a COM API object is given, and prescriptive
        /// estimates otherwise. For a hot spot off the TBHD nothing is written.
        /// </summary>
        public static bool sigma_dD_i1j_and_i2j (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref System.String RelDispId,
            ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,
            ref System.Boolean isRelativeDisplacementEstimated,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward,
            ref System.Double z_b1,
            ref System.Double z_b2,
            ref System.Double b,
            ref System.Boolean hotSpotIsOnTBHD,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Boolean relDefFound,
            ref System.Double deltaAft,
            ref System.Double deltaFwd,
            ref System.String loadCaseString,
            ref System.Double Xaft,
            ref System.Double Xfwd,
            ref System.Double Laft,
            ref System.Double Lfwd,
            ref System.Int32 k,
            ref System.Double sigma_dD_ikj,
            ref System.Double delta_m_i1j,
            ref System.Double delta_m_i2j,
            ref System.Boolean isStiffenerAtStarboardSide,
            ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCaseForStiffener,
            ref System.Double delta_i1j,
            ref System.Double delta_i2j,
            ref System.Double eta_1,
            ref System.Double sigma_dD_i1j,
            ref System.Double sigma_dD_i2j,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Off the TBHD, sigma_dD_i1j and sigma_dD_i2j keep whatever value the new
                // HotSpotLoadCase started with.
                if (hotSpotIsOnTBHD) {
                    // The FE route: x_e and the web spacing are converted from mm to m. The same
                    // WebDist value is used as both span lengths.
                    if ((comAPI != null)) {
                        Xaft = (fatStiffener.x_eAft / 1000);
                        Xfwd = (fatStiffener.x_eFwd / 1000);
                        Laft = (theStiffener.WebDist / 1000);
                        Lfwd = (theStiffener.WebDist / 1000);
                        k = 1;
                        // The load case and k = 1 are turned into the text key that the
                        // displacement lookup expects, together with panel ID, stiffener ID,
                        // RelDispId and the loading condition name.
                        Rules.Convert_EnumCSRHFatLoadCases_ToString(loadCase, k, out loadCaseString);
                        relDefFound = comAPI.GetRelativeDisplacementsCSR_H(((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId, ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId, RelDispId, loadCondition.Name, loadCaseString, ref deltaAft, ref deltaFwd);
                        // When found, hot spot 1 uses the FwdOfTBHD formula with inertia, w and
                        // x_e from end 1, and the other hot spot uses AftOfTBHD with the end-2
                        // values. Both get the forward and aft displacements.
                        if (relDefFound) {
                            if (hotSpotIsOnTBHD) {
                                if ((hotSpotGeneral.HotSpot == 1)) {
                                    Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1, fatStiffener.MomentOfInertia1, fatStiffener.w1, Xaft, Laft, Laft, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                }
                                else {
                                    Rules.StressDueToRelDef_FEMethod_AftOfTBHD(fatStiffener.MomentOfInertia2, fatStiffener.MomentOfInertia2, fatStiffener.w2, Xfwd, Lfwd, Lfwd, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                }
                            }
                            hotSpotLoadCase.sigma_dD_i1j = sigma_dD_ikj;
                        }
                        else {
                            // A missing displacement for this load case part gives zero stress
                            // rather than an error.
                            hotSpotLoadCase.sigma_dD_i1j = 0;
                        }
                        // Repeats the lookup and formula for part 2, which has its own load-case
                        // key. Xaft, Xfwd and the spans carry over from part 1.
                        k = 2;
                        Rules.Convert_EnumCSRHFatLoadCases_ToString(loadCase, k, out loadCaseString);
                        relDefFound = comAPI.GetRelativeDisplacementsCSR_H(((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId, ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId, RelDispId, loadCondition.Name, loadCaseString, ref deltaAft, ref deltaFwd);
                        if (relDefFound) {
                            if (hotSpotIsOnTBHD) {
                                if ((hotSpotGeneral.HotSpot == 1)) {
                                    Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1, fatStiffener.MomentOfInertia1, fatStiffener.w1, Xaft, Laft, Laft, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                }
                                else {
                                    Rules.StressDueToRelDef_FEMethod_AftOfTBHD(fatStiffener.MomentOfInertia2, fatStiffener.MomentOfInertia2, fatStiffener.w2, Xfwd, Lfwd, Lfwd, theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                }
                            }
                            hotSpotLoadCase.sigma_dD_i2j = sigma_dD_ikj;
                        }
                        else {
                            hotSpotLoadCase.sigma_dD_i2j = 0;
                        }
                    }
                    else {
                        // The prescriptive estimate applies only when estimation is switched on,
                        // the stiffener's Level1Position is Boundary_Level1_7 or
                        // Boundary_Level1_14, and its Girder is Level2_0. Any other stiffener
                        // leaves the fields unchanged.
                        if (isRelativeDisplacementEstimated) {
                            if (((theStiffener.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Boundary_Level1_7) || (theStiffener.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Boundary_Level1_14))) {
                                if ((theStiffener.Girder == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Level2_0)) {
                                    // A negative Y is treated as starboard, and its load case is
                                    // swapped for the symmetric one so the deflection table is
                                    // read for the mirrored case.
                                    isStiffenerAtStarboardSide = (((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y < 0);
                                    if (isStiffenerAtStarboardSide) {
                                        Rules.GetSymmetricLoadCase(loadCase, out loadCaseForStiffener);
                                    }
                                    else {
                                        loadCaseForStiffener = loadCase;
                                    }
                                    // Hot spot 1 reads the aft deflection table and any other
                                    // index reads the forward one, each for parts 1 and 2.
                                    if ((hotSpotIndex == 1)) {
                                        delta_m_i1j = prescriptiveRelativeDeflectionsAft.GetDynamicRelativeDeflection(loadCondition.Name, loadCaseForStiffener.ToString(), 1);
                                        delta_m_i2j = prescriptiveRelativeDeflectionsAft.GetDynamicRelativeDeflection(loadCondition.Name, loadCaseForStiffener.ToString(), 2);
                                    }
                                    else {
                                        delta_m_i1j = prescriptiveRelativeDeflectionsForward.GetDynamicRelativeDeflection(loadCondition.Name, loadCaseForStiffener.ToString(), 1);
                                        delta_m_i2j = prescriptiveRelativeDeflectionsForward.GetDynamicRelativeDeflection(loadCondition.Name, loadCaseForStiffener.ToString(), 2);
                                    }
                                    // Scales the table deflection to the stiffener's height (Z in
                                    // metres) using depth D, z_b1, z_b2 and b.
                                    Rules.RelativeDeflectionEstimate(theShip.MainDimensions.D, (((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z / 1000), z_b1, z_b2, b, delta_m_i1j, out delta_i1j);
                                    Rules.RelativeDeflectionEstimate(theShip.MainDimensions.D, (((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z / 1000), z_b1, z_b2, b, delta_m_i2j, out delta_i2j);
                                    // A sign factor depending on Level1Position is applied to both
                                    // part stresses below.
                                    Rules.RelativeDeflectionSignFactor(theStiffener.Level1Position, out eta_1);
                                    // The neutral-axis-to-flange distance is multiplied by 10
                                    // before it is passed in. E comes from the ship's material
                                    // data and K_b from hotSpotGeneral.
                                    Rules.EstimateStressDueToPrescriptiveRelativeDisplacement(fatStiffener.x_e, theShip.MaterialData.E, (fatStiffener.DistanceFromNutralAxisToFlange * 10), fatStiffener.l_bdg, hotSpotGeneral.K_b, delta_i1j, out sigma_dD_i1j);
                                    hotSpotLoadCase.sigma_dD_i1j = (eta_1 * sigma_dD_i1j);
                                    Rules.EstimateStressDueToPrescriptiveRelativeDisplacement(fatStiffener.x_e, theShip.MaterialData.E, (fatStiffener.DistanceFromNutralAxisToFlange * 10), fatStiffener.l_bdg, hotSpotGeneral.K_b, delta_i2j, out sigma_dD_i2j);
                                    hotSpotLoadCase.sigma_dD_i2j = (eta_1 * sigma_dD_i2j);
                                }
                            }
                        }
                    }
                }
                return true;
            }

        /// <summary>
        /// Combines the dynamic stress components already on the load case into the hot-spot stress
        /// range. It must follow the global, pressure and displacement dynamic steps.
        /// </summary>
        public static bool Calc_sigma_delta_HS_ij (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                Rules.HotSpotStressRange_HotSpotLoadCase(hotSpotLoadCase);
                return true;
            }

        /// <summary>
        /// Computes the stress from the still-water hull girder moment for this load case, using
        /// the moments from Get_still_water_bending_moments.
        /// </summary>
        public static bool Stress__SW_hull_girder_moment (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref System.Double M_sw_h,
            ref System.Double M_sw_s,
            ref System.Double M_sw_h_min_container,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Double z,
            ref System.Double y,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Works out the top-of-stiffener y and z again from the same inputs, so this step
                // does not depend on values left by sigma_GD_i1j_and_i2j.
                Rules.TopOfStiffener_m(theStiffener, theEndConnection, hotSpotGeneral, out y, out z);
                Rules.StressDueToSWHullGirderBM_HotSpotLoadCase(theShip, loadCondition, hotSpotLoadCase, fatGlobalData, M_sw_s, M_sw_h, M_sw_h_min_container, y, z, hotSpotGeneral.K_a, hotSpotGeneral.f_NA);
                return true;
            }

        /// <summary>
        /// Turns the net static pressures from Calculate_Pressures into the static local stress,
        /// stored on the load case.
        /// </summary>
        public static bool Stress__static_pressure (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Double sigma_LS_j,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                Rules.StressDueToStaticPressure(hotSpotGeneral, 1, 1, 1, hotSpotLoadCase.eta_S_P_S_j, hotSpotLoadCase.eta_ls_P_ls_j, hotSpotLoadCase.eta_bs_P_bs_j, out sigma_LS_j);
                hotSpotLoadCase.sigma_LS_j = sigma_LS_j;
                return true;
            }

        /// <summary>
        /// Computes the still-water stress from relative displacement, using the same route choice
        /// as the dynamic version. Lookups use the "Static" key, and the static deflection tables
        /// are read for the estimate.
        /// </summary>
        public static bool Stress__relative_displacement_in_still_water (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref System.String RelDispId,
            ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,
            ref System.Boolean isRelativeDisplacementEstimated,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward,
            ref System.Double z_b1,
            ref System.Double z_b2,
            ref System.Double b,
            ref System.Boolean hotSpotIsOnTBHD,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            ref System.Double sigma_dS_j,
            ref System.Double eta_1,
            ref System.Double delta_j,
            ref System.Double delta_m_j,
            ref System.Double sigma_dD_ikj,
            ref System.Double deltaFwd,
            ref System.Double deltaAft,
            ref System.Boolean relDefFound,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Set to zero first, so every path that finds no data, including hot spots off the
                // TBHD, still leaves a defined value.
                hotSpotLoadCase.sigma_dS_j = 0;
                if (hotSpotIsOnTBHD) {
                    if ((comAPI != null)) {
                        // One lookup is enough here: there are no load case parts, only the static
                        // displacement for the loading condition.
                        relDefFound = comAPI.GetRelativeDisplacementsCSR_H(((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId, ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId, RelDispId, loadCondition.Name, "Static", ref deltaAft, ref deltaFwd);
                        if (relDefFound) {
                            if (hotSpotIsOnTBHD) {
                                if ((hotSpotGeneral.HotSpot == 1)) {
                                    Rules.StressDueToRelDef_FEMethod_FwdOfTBHD(fatStiffener.MomentOfInertia1, fatStiffener.MomentOfInertia1, fatStiffener.w1, (fatStiffener.x_eAft / 1000), (theStiffener.WebDist / 1000), (theStiffener.WebDist / 1000), theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                }
                                else {
                                    // Unlike the dynamic step, AftOfTBHD runs only for hot spot 2.
                                    // Any other index then stores whatever sigma_dD_ikj held when
                                    // it was passed in.
                                    if ((hotSpotGeneral.HotSpot == 2)) {
                                        Rules.StressDueToRelDef_FEMethod_AftOfTBHD(fatStiffener.MomentOfInertia2, fatStiffener.MomentOfInertia2, fatStiffener.w2, (fatStiffener.x_eFwd / 1000), (theStiffener.WebDist / 1000), (theStiffener.WebDist / 1000), theShip.MaterialData.E, hotSpotGeneral.K_b, deltaFwd, deltaAft, out sigma_dD_ikj);
                                    }
                                }
                            }
                            hotSpotLoadCase.sigma_dS_j = sigma_dD_ikj;
                        }
                    }
                    else {
                        // The same Level1Position and Girder filter as the dynamic estimate
                        // applies here.
                        if (isRelativeDisplacementEstimated) {
                            if (((theStiffener.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Boundary_Level1_7) || (theStiffener.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Boundary_Level1_14))) {
                                if ((theStiffener.Girder == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Level2_0)) {
                                    // Aft table for hot spot 1, forward table otherwise. Each
                                    // gives one static deflection for the loading condition.
                                    if ((hotSpotIndex == 1)) {
                                        delta_m_j = prescriptiveRelativeDeflectionsAft.GetStaticRelativeDeflection(loadCondition.Name);
                                    }
                                    else {
                                        delta_m_j = prescriptiveRelativeDeflectionsForward.GetStaticRelativeDeflection(loadCondition.Name);
                                    }
                                    Rules.RelativeDeflectionEstimate(theShip.MainDimensions.D, (((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z / 1000), z_b1, z_b2, b, delta_m_j, out delta_j);
                                    Rules.RelativeDeflectionSignFactor(theStiffener.Level1Position, out eta_1);
                                    // Same stress formula as the dynamic case, then multiplied by
                                    // the sign factor eta_1.
                                    Rules.EstimateStressDueToPrescriptiveRelativeDisplacement(fatStiffener.x_e, theShip.MaterialData.E, (fatStiffener.DistanceFromNutralAxisToFlange * 10), fatStiffener.l_bdg, hotSpotGeneral.K_b, delta_j, out sigma_dS_j);
                                    hotSpotLoadCase.sigma_dS_j = (eta_1 * sigma_dS_j);
                                }
                            }
                        }
                    }
                }
                return true;
            }

        /// <summary>
        /// Combines the static stresses already on the load case (still-water moment, static
        /// pressure, still-water displacement) into the hot-spot mean stress. It must follow those
        /// three steps.
        /// </summary>
        public static bool Hot_spot_mean_stress (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                Rules.HotSpotMeanStress_HotSpotLoadCase(hotSpotLoadCase);
                return true;
            }

        /// <summary>
        /// Gets the fatigue stress range for the load case from the stiffener's group, yield
        /// stress, flange thickness, mean-stress setting and end connection. Under IsMelvenix_IACS
        /// it also stores the range cubed divided by Ti, which ranks load cases.
        /// </summary>
        public static bool Fatigue_stress_range_in_load_case (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                Rules.FatigueStressRangeForLoadCaseStiffener(true, theStiffener.Properties.StiffenerGroup, theStiffener.Material.SigmaF, fatStiffener.tf_net50, theStiffener.FatigueDisregardMeanStress, theEndConnection, hotSpotLoadCase);
                // Example: a range of 80 and Ti of 8 give 80^3 / 8 = 512000 / 8 = 64000.
                if (theShip.ApplicableRules.IsMelvenix_IACS) {
                    hotSpotLoadCase.deltaFS3dividedTi = (System.Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij, 3) / hotSpotLoadCase.Ti);
                }
                return true;
            }

        /// <summary>
        /// Creates the HotSpotLoadCondition row for one loading condition pass. It holds identity,
        /// filling heights and compartment centres of gravity, and the damage steps fill it next.
        /// </summary>
        public static bool Prepare_load_condition (
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref Double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjacentCompartmentData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad currentCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjacentCompLoad,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The driver creates one row per pass, so the second MPV pass gets its own row.
                hotSpotLoadCond = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition();
                hotSpotLoadCondArray.Add(hotSpotLoadCond);
                hotSpotLoadCond.RowID = (((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId + ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId);
                hotSpotLoadCond.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).ScriptId;
                hotSpotLoadCond.StiffenerScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).ScriptId;
                hotSpotLoadCond.Panel = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Panel).Name;
                hotSpotLoadCond.Stiffener = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)theStiffener).Name;
                hotSpotLoadCond.XPos = XPositionInmm;
                hotSpotLoadCond.y = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y;
                hotSpotLoadCond.z = ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z;
                hotSpotLoadCond.HotSpot = hotSpotIndex;
                hotSpotLoadCond.LoadCond = loadCondition.Name;
                // Filling heights are set only for sides that have a load; on the second MPV pass
                // a dropped ballast side keeps the default value.
                if ((adjacentCompLoad != null)) {
                    hotSpotLoadCond.FillingHeightAdjacent = adjacentCompLoad.FillingHeight;
                }
                if ((currentCompLoad != null)) {
                    hotSpotLoadCond.FillingHeightCurrent = currentCompLoad.FillingHeight;
                }
                // Names and centres of gravity come from the compartment data, which exists even
                // when the load is null.
                hotSpotLoadCond.CurrentCompartmentName = currentCompartmentData.Name;
                hotSpotLoadCond.AdjacentCompartmentName = adjacentCompartmentData.Name;
                hotSpotLoadCond.xCgCurrent = currentCompartmentData.xCg;
                hotSpotLoadCond.yCgCurrent = currentCompartmentData.yCg;
                hotSpotLoadCond.zCgCurrent = currentCompartmentData.zCg;
                hotSpotLoadCond.xCgAdjacent = adjacentCompartmentData.xCg;
                hotSpotLoadCond.yCgAdjacent = adjacentCompartmentData.yCg;
                hotSpotLoadCond.zCgAdjacent = adjacentCompartmentData.zCg;
                return true;
            }

        /// <summary>
        /// Keeps the load case with the largest range cubed divided by Ti (the IsMelvenix_IACS
        /// path) and copies its range, name and Ti onto the loading condition row.
        /// </summary>
        public static bool Predominant_load_case (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Strict comparison, so a tie keeps the earlier case. Example: values 5, 8, 8 pick
                // the second case. The search starts from the value a new HotSpotLoadCondition
                // holds.
                if ((hotSpotLoadCond.deltaFS3dividedTi < hotSpotLoadCase.deltaFS3dividedTi)) {
                    hotSpotLoadCond.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
                    hotSpotLoadCond.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
                    hotSpotLoadCond.PredomLoadCase = hotSpotLoadCase.LoadCase;
                    hotSpotLoadCond.Ti = hotSpotLoadCase.Ti;
                }
                return true;
            }

        /// <summary>
        /// Non-IACS variant: ranks on the stress range alone and copies the range and case name,
        /// but not Ti.
        /// </summary>
        public static bool Predominant_load_case01b5b484_b44c_4869_bbeb_bcfefec0fe2d (
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                if ((hotSpotLoadCond.delta_sigma_FS_j < hotSpotLoadCase.delta_sigma_FS_ij)) {
                    hotSpotLoadCond.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
                    hotSpotLoadCond.PredomLoadCase = hotSpotLoadCase.LoadCase;
                }
                return true;
            }

        /// <summary>
        /// Turns the predominant stress range into elementary fatigue damage per unit time, using
        /// class D in-air S-N parameters and the row's Ti and ship length. It stores N_D, v_j, mu_j
        /// and D_E_j on the row.
        /// </summary>
        public static bool Elementary_fatigue_damage (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref System.Double m,
            ref System.Double K_2,
            ref System.Double delta_Sigma_q,
            ref System.Double v_j,
            ref System.Double mu_j,
            ref System.Double D_E_j,
            ref System.Double N_D,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // The S-N class is fixed at Class_D. K_2, m and the reference range are returned
                // through out parameters.
                Rules.S_N_paramsAir(SNCurveClass.Class_D, out K_2, out m, out delta_Sigma_q);
                Rules.ElementaryFatigueDamage(theShip.MainDimensions.L, hotSpotLoadCond.delta_sigma_FS_j, m, K_2, delta_Sigma_q, hotSpotLoadCond.Ti, out N_D, out v_j, out mu_j, out D_E_j);
                hotSpotLoadCond.v_j = v_j;
                hotSpotLoadCond.mu_j = mu_j;
                hotSpotLoadCond.D_E_j = D_E_j;
                hotSpotLoadCond.N_D = N_D;
                return true;
            }

        /// <summary>
        /// Finds the time in a corrosive environment from the current compartment type and the
        /// stiffener's Y and Z. The rule can add messages to ErrorList.
        /// </summary>
        public static bool Time_in_corrosive_environment (
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref Allegro.TaskExecution.RuleErrorList ErrorList,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref System.Double T_C_25,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                Rules.TimeInCorrosiveEnvironment_OK(crossSection, currentCompartmentData.Type, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Y, ((GALDALOR.Nauticus.Hull.CrossSection.MPanelObject)theStiffener).Position.Z, ErrorList, out T_C_25);
                hotSpotLoadCond.T_C_25 = T_C_25;
                return true;
            }

        /// <summary>
        /// Conversion path only: sets the design fatigue life T_DF from how the stiffener is
        /// maintained, then adds this row's elementary damage to the past-operation or future total
        /// for the hot spot.
        /// </summary>
        public static bool Set_parameters_for_conversion (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref Allegro.TaskExecution.RuleErrorList ErrorList,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref System.Double T_DF,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref System.Double D_E_j,
            ref System.Double T_C_25,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // Intact stiffeners count design life plus age at conversion (for example 20 + 15
                // = 35); repaired and inspected stiffeners count design life alone.
                if (theStiffener.IsIntact) {
                    T_DF = (theShip.Loads.DNVRV5Fatigue.FatigueDesignLife + theShip.Loads.DNVRV5Fatigue.FatigueAgeAtConversion);
                }
                else {
                    if (theStiffener.IsRepairedAndInspected) {
                        T_DF = theShip.Loads.DNVRV5Fatigue.FatigueDesignLife;
                    }
                    else {
                        // When neither option is set, only a warning is added here.
                        ErrorList.AddWarning("Stiffener not seleted option for intact corrosion protection or repaiared and inspected.", "");
                    }
                }
                // Past-operation conditions add to D_a and future conditions to D_b. For an intact
                // stiffener the corrosion time of a past condition is set to 0.
                if (loadCondition.PastOperation) {
                    if (theStiffener.IsIntact) {
                        hotSpotLoadCond.T_C_25 = 0;
                    }
                    else {
                        if (theStiffener.IsRepairedAndInspected) {
                            // A past-operation condition for a repaired and inspected stiffener is
                            // reported as a fatal error. The driver's filter at the
                            // loading-condition loop skips such conditions on offshore ships.
                            ErrorList.FatalError("Calculating past operation for stiffener that is repaired and inspected. This is not according rules.", "");
                        }
                    }
                    if ((hotSpotIndex == 1)) {
                        conversionStiffenerResult.D_a_HS1 = (conversionStiffenerResult.D_a_HS1 + hotSpotLoadCond.D_E_j);
                    }
                    else {
                        if ((hotSpotIndex == 2)) {
                            conversionStiffenerResult.D_a_HS2 = (conversionStiffenerResult.D_a_HS2 + hotSpotLoadCond.D_E_j);
                        }
                    }
                }
                else {
                    if ((hotSpotIndex == 1)) {
                        conversionStiffenerResult.D_b_HS1 = (conversionStiffenerResult.D_b_HS1 + hotSpotLoadCond.D_E_j);
                    }
                    else {
                        if ((hotSpotIndex == 2)) {
                            conversionStiffenerResult.D_b_HS2 = (conversionStiffenerResult.D_b_HS2 + hotSpotLoadCond.D_E_j);
                        }
                    }
                }
                return true;
            }

        /// <summary>
        /// Conversion path damage: scales the elementary damage by an exposure time and adds the
        /// fraction-weighted result into the past (D_1) or future (D_2) sums. It then updates the
        /// running total D so it tracks D_1 + D_2 × design fatigue factor.
        /// </summary>
        public static bool Combined_fatigue_damage (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref System.Double T_DF,
            ref Int32 iMPVLoop,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref System.Double D_E_j,
            ref System.Double T_C_25,
            ref System.Double T_D,
            ref System.Double f0,
            ref System.Double alpha_j,
            ref System.Double Tvalue,
            ref System.Double T_C,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // T_D comes from the rule library and is used below only to scale the corrosion
                // time.
                Rules.DesignLife(out T_D);
                conversionStiffenerResult.T_DF = T_DF;
                alpha_j = loadCondition.PartOfTimeInLoadCondition;
                f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
                hotSpotLoadCond.alpha_j = alpha_j;
                // Past conditions are exposed for the age at conversion. Future ones get design
                // life plus the scaled corrosion time.
                if (loadCondition.PastOperation) {
                    Tvalue = theShip.Loads.DNVRV5Fatigue.FatigueAgeAtConversion;
                }
                else {
                    // Example: T_C_25 5, T_DF 35 and T_D 25 give T_C 7, so with a design life of
                    // 20 Tvalue is 27.
                    T_C = (hotSpotLoadCond.T_C_25 * T_DF / T_D);
                    conversionStiffenerResult.T_C_25 = hotSpotLoadCond.T_C_25;
                    Tvalue = (theShip.Loads.DNVRV5Fatigue.FatigueDesignLife + T_C);
                }
                hotSpotLoadCond.D_j = (hotSpotLoadCond.D_E_j * Tvalue);
                if ((hotSpotIndex == 1)) {
                    if (loadCondition.PastOperation) {
                        // Damage is weighted by the loading condition's share of time and the
                        // fraction of time at sea. The in-air sums use D_E_j without the exposure
                        // time.
                        conversionStiffenerResult.D_1_HS1 = (conversionStiffenerResult.D_1_HS1 + (alpha_j * f0 * hotSpotLoadCond.D_j));
                        conversionStiffenerResult.D_1_air_HS1 = (conversionStiffenerResult.D_1_air_HS1 + (f0 * alpha_j * hotSpotLoadCond.D_E_j));
                    }
                    else {
                        conversionStiffenerResult.D_2_HS1 = (conversionStiffenerResult.D_2_HS1 + (alpha_j * f0 * hotSpotLoadCond.D_j));
                        conversionStiffenerResult.D_2_air_HS1 = (conversionStiffenerResult.D_2_air_HS1 + (f0 * alpha_j * hotSpotLoadCond.D_E_j));
                    }
                    // Contribution is the new target total minus the previous total. Example: D_1
                    // 0.1, D_2 0.2, factor 2 and previous D 0.3 give 0.1 + 0.4 − 0.3 = 0.2, and D
                    // becomes 0.5.
                    hotSpotLoadCond.Contrib_D = (conversionStiffenerResult.D_1_HS1 + ((conversionStiffenerResult.D_2_HS1 * theStiffener.DesignFatigueFactor) - conversionStiffenerResult.D_HS1));
                    hotSpotLoadCond.Contrib_D_E = (conversionStiffenerResult.D_1_air_HS1 + ((conversionStiffenerResult.D_2_air_HS1 * theStiffener.DesignFatigueFactor) - conversionStiffenerResult.D_air_HS1));
                    conversionStiffenerResult.D_HS1 = (conversionStiffenerResult.D_HS1 + hotSpotLoadCond.Contrib_D);
                    conversionStiffenerResult.D_air_HS1 = (conversionStiffenerResult.D_air_HS1 + hotSpotLoadCond.Contrib_D_E);
                }
                else {
                    // Every index other than 1 goes to the hot-spot-2 sums.
                    if (loadCondition.PastOperation) {
                        conversionStiffenerResult.D_1_HS2 = (conversionStiffenerResult.D_1_HS2 + (alpha_j * f0 * hotSpotLoadCond.D_j));
                        conversionStiffenerResult.D_1_air_HS2 = (conversionStiffenerResult.D_1_air_HS2 + (f0 * alpha_j * hotSpotLoadCond.D_E_j));
                    }
                    else {
                        conversionStiffenerResult.D_2_HS2 = (conversionStiffenerResult.D_2_HS2 + (alpha_j * f0 * hotSpotLoadCond.D_j));
                        conversionStiffenerResult.D_2_air_HS2 = (conversionStiffenerResult.D_2_air_HS2 + (f0 * alpha_j * hotSpotLoadCond.D_E_j));
                    }
                    hotSpotLoadCond.Contrib_D = (conversionStiffenerResult.D_1_HS2 + ((conversionStiffenerResult.D_2_HS2 * theStiffener.DesignFatigueFactor) - conversionStiffenerResult.D_HS2));
                    hotSpotLoadCond.Contrib_D_E = (conversionStiffenerResult.D_1_air_HS2 + ((conversionStiffenerResult.D_2_air_HS2 * theStiffener.DesignFatigueFactor) - conversionStiffenerResult.D_air_HS2));
                    conversionStiffenerResult.D_HS2 = (conversionStiffenerResult.D_HS2 + hotSpotLoadCond.Contrib_D);
                    conversionStiffenerResult.D_air_HS2 = (conversionStiffenerResult.D_air_HS2 + hotSpotLoadCond.Contrib_D_E);
                }
                // Advancing the pass counter here is what ends the MPV while loop in the driver;
                // without it that loop would not stop.
                iMPVLoop = (iMPVLoop + 1);
                return true;
            }

        /// <summary>
        /// Damage on the path that is not a conversion: combines elementary damage with corrosion
        /// time and T_DF, then either fills the container hog accumulators or adds a weighted
        /// contribution to the final results for the hot spot.
        /// </summary>
        public static bool Combined_fatigue_damagee2bbc6c2_4807_4278_b186_ae1332b97ae6 (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref System.Double T_DF,
            ref System.Double D_max_hog,
            ref System.Double D_min_hog,
            ref System.Double D_air_max_hog,
            ref System.Double D_air_min_hog,
            ref Int32 isBallastInMPV,
            ref Int32 iMPVLoop,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond,
            ref System.Double D_E_j,
            ref System.Double T_C_25,
            ref System.Double f0,
            ref System.Double factor,
            ref System.Double alpha_j,
            ref System.Double D_j,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                // D_j comes from the rule library using D_E_j, T_C_25 and T_DF.
                Rules.CombinedFatigueDamage(hotSpotLoadCond.D_E_j, hotSpotLoadCond.T_C_25, T_DF, out D_j);
                hotSpotLoadCond.D_j = D_j;
                stiffenerFinalResult.T_DF = T_DF;
                stiffenerFinalResult.T_C_25 = hotSpotLoadCond.T_C_25;
                alpha_j = loadCondition.PartOfTimeInLoadCondition;
                f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
                hotSpotLoadCond.alpha_j = alpha_j;
                // Container carriers add to the max-hog or min-hog sums, not to the final results.
                // Special_container_vessel_handling picks one sum after all loading conditions.
                if (theShip.ApplicableRules.IsContainerCarrier) {
                    hotSpotLoadCond.Contrib_D = (f0 * alpha_j * hotSpotLoadCond.D_j);
                    hotSpotLoadCond.Contrib_D_E = (f0 * alpha_j * hotSpotLoadCond.D_E_j);
                    // Full_Load and Normal_Ballast feed the max-hog sums,
                    // ExoticLoadingConditionFourteen and Fifteen feed the min-hog sums, and any
                    // other condition adds nothing.
                    if (((loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Full_Load) || (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Normal_Ballast))) {
                        D_max_hog = (D_max_hog + hotSpotLoadCond.Contrib_D);
                        D_air_max_hog = (D_air_max_hog + hotSpotLoadCond.Contrib_D_E);
                    }
                    else {
                        if (((loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ExoticLoadingConditionFourteen) || (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ExoticLoadingConditionFifteen))) {
                            D_min_hog = (D_min_hog + hotSpotLoadCond.Contrib_D);
                            D_air_min_hog = (D_air_min_hog + hotSpotLoadCond.Contrib_D_E);
                        }
                    }
                }
                else {
                    // The pass factor is 1 unless ballast triggered the MPV split. Then the first
                    // pass, with ballast, counts 0.3 and the second, with empty tanks, counts 0.7.
                    factor = 1;
                    if ((isBallastInMPV == 1)) {
                        if ((iMPVLoop == 0)) {
                            factor = 0.3;
                        }
                        else {
                            factor = 0.7;
                        }
                    }
                    // Offshore ships also multiply by the design fatigue factor and report it.
                    // Example: factor 0.3 and DFF 2 give 0.6.
                    if (theShip.ApplicableRules.IsOBBEBEX_Offshore) {
                        factor = (factor * theStiffener.DesignFatigueFactor);
                        stiffenerFinalResult.DFF = theStiffener.DesignFatigueFactor;
                    }
                    // Example: f0 0.85, alpha 0.5, factor 0.3 and D_j 0.2 give 0.85 × 0.5 × 0.3 ×
                    // 0.2 = 0.0255.
                    hotSpotLoadCond.Contrib_D = (f0 * alpha_j * factor * hotSpotLoadCond.D_j);
                    hotSpotLoadCond.Contrib_D_E = (f0 * alpha_j * factor * hotSpotLoadCond.D_E_j);
                    if ((hotSpotIndex == 1)) {
                        stiffenerFinalResult.D_air_HS1 = (stiffenerFinalResult.D_air_HS1 + hotSpotLoadCond.Contrib_D_E);
                        stiffenerFinalResult.D_HS1 = (stiffenerFinalResult.D_HS1 + hotSpotLoadCond.Contrib_D);
                    }
                    else {
                        stiffenerFinalResult.D_air_HS2 = (stiffenerFinalResult.D_air_HS2 + hotSpotLoadCond.Contrib_D_E);
                        stiffenerFinalResult.D_HS2 = (stiffenerFinalResult.D_HS2 + hotSpotLoadCond.Contrib_D);
                    }
                }
                // Advances the MPV pass counter, which ends the driver's while loop after the last
                // pass.
                iMPVLoop = (iMPVLoop + 1);
                return true;
            }

        /// <summary>
        /// For container carriers, after all loading conditions, writes the larger of the max-hog
        /// and min-hog sums, with its matching in-air sum, as the hot spot's final damage.
        /// </summary>
        public static bool Special_container_vessel_handling (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref System.Double D_max_hog,
            ref System.Double D_min_hog,
            ref System.Double D_air_max_hog,
            ref System.Double D_air_min_hog,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                if (theShip.ApplicableRules.IsContainerCarrier) {
                    // The comparison is strict, so equal sums take the min-hog values. The final
                    // damage fields are overwritten, not added to.
                    if ((D_max_hog > D_min_hog)) {
                        if ((hotSpotIndex == 1)) {
                            stiffenerFinalResult.D_HS1 = D_max_hog;
                            stiffenerFinalResult.D_air_HS1 = D_air_max_hog;
                        }
                        else {
                            if ((hotSpotIndex == 2)) {
                                stiffenerFinalResult.D_HS2 = D_max_hog;
                                stiffenerFinalResult.D_air_HS2 = D_air_max_hog;
                            }
                        }
                    }
                    else {
                        if ((hotSpotIndex == 1)) {
                            stiffenerFinalResult.D_HS1 = D_min_hog;
                            stiffenerFinalResult.D_air_HS1 = D_air_min_hog;
                        }
                        else {
                            if ((hotSpotIndex == 2)) {
                                stiffenerFinalResult.D_HS2 = D_min_hog;
                                stiffenerFinalResult.D_air_HS2 = D_air_min_hog;
                            }
                        }
                    }
                }
                return true;
            }

        /// <summary>
        /// Conversion path: turns the hot spot's accumulated total and in-air damage into fatigue
        /// life, using the recorded T_C_25 and T_DF.
        /// </summary>
        public static bool Total_fatigue_damage (
            ref Int32 hotSpotIndex,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref System.Double T_DF,
            ref System.Double tempDouble,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                if ((hotSpotIndex == 1)) {
                    // Hot spot 1 reads and writes the HS1 fields, and any other index the HS2
                    // fields.
                    Rules.FatigueLifeCalculation(conversionStiffenerResult.T_C_25, conversionStiffenerResult.D_air_HS1, conversionStiffenerResult.D_HS1, T_DF, out tempDouble);
                    conversionStiffenerResult.T_F_HS1 = tempDouble;
                }
                else {
                    Rules.FatigueLifeCalculation(conversionStiffenerResult.T_C_25, conversionStiffenerResult.D_air_HS2, conversionStiffenerResult.D_HS2, T_DF, out tempDouble);
                    conversionStiffenerResult.T_F_HS2 = tempDouble;
                }
                return true;
            }

        /// <summary>
        /// Non-conversion path: same fatigue life calculation, from the final results' damage sums
        /// and their T_C_25.
        /// </summary>
        public static bool Total_fatigue_damage7098098b_9aa5_44a1_98d8_c9b9a65fefbd (
            ref Int32 hotSpotIndex,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref System.Double T_DF,
            ref System.Double tempDouble,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                if ((hotSpotIndex == 1)) {
                    Rules.FatigueLifeCalculation(stiffenerFinalResult.T_C_25, stiffenerFinalResult.D_air_HS1, stiffenerFinalResult.D_HS1, T_DF, out tempDouble);
                    stiffenerFinalResult.T_F_HS1 = tempDouble;
                }
                else {
                    Rules.FatigueLifeCalculation(stiffenerFinalResult.T_C_25, stiffenerFinalResult.D_air_HS2, stiffenerFinalResult.D_HS2, T_DF, out tempDouble);
                    stiffenerFinalResult.T_F_HS2 = tempDouble;
                }
                return true;
            }

        /// <summary>
        /// Puts back the corrosion fraction and gross flag saved by Set_hot_spot_data, so changes
        /// made by Net_Gross do not reach later hot spots or stiffeners.
        /// </summary>
        public static bool Reset_properties (
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref System.Double corrosionFraction,
            ref System.Double corrosionFractionOrg,
            ref System.Boolean useGrossOrg,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                corrosionFraction = corrosionFractionOrg;
                fatStiffener.UseGross = useGrossOrg;
                return true;
            }

        /// <summary>
        /// Driver for one hot spot. Caller-owned lists and result objects gain rows and damage
        /// totals; locals carry state between steps.
        /// </summary>
        public static bool RunLinkCompiled (
            ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
            ref Int32 hotSpotIndex,
            ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.FatigueStiffener fatStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult,
            ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral,
            ref System.Boolean stiffenerOk,
            ref Allegro.TaskExecution.RuleErrorList ErrorList,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray,
            ref System.Double corrosionFraction,
            ref System.String RelDispId,
            ref System.Double XPositionInmm,
            ref System.String XPosition,
            ref System.Double xPosTBHDInmm,
            ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult,
            ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData,
            ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData,
            ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray,
            ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray,
            ref System.Double ScalingFactor_Sag_M_w,
            ref System.Double ScalingFactor_Hog_M_w,
            ref GALDALOR.Nauticus.Hull.CrossSection.ComApiUtilCommand comAPI,
            ref System.Boolean isRelativeDisplacementEstimated,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft,
            ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward,
            ref System.Double z_b1,
            ref System.Double z_b2,
            ref System.Double b,
            ref System.Double T_DF,
            ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray,
            ref System.Double XPositionFirstAft,
            ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList,
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to the global service, and the result is passed to every
            // step.
            GALDALOR.ShipRules.Common.IRuleService dz = Service;
            if (Service == null)
            {
            	dz = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Service = dz;
            // Definitions
            
            GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection = null!;
            // Shared locals. Set_hot_spot_data and the setup steps fill them before the
            // loading-condition loop reads them.
            Double XPosInmmBendingMoment = 0;
            Double XPosInmmPressure = 0;
            Boolean hotSpotIsOnTBHD = false;
            Double corrosionFractionOrg = 0;
            Boolean useGrossOrg = false;
            Double M_sw_h = 0;
            Double M_sw_s = 0;
            Double M_sw_h_min_container = 0;
            // Container hog accumulators span all loading conditions and are compared only after
            // the loop.
            Double D_max_hog = 0;
            Double D_min_hog = 0;
            Double D_air_max_hog = 0;
            Double D_air_min_hog = 0;
            // MPV pass flag and counter. Compartment_loads resets them for each loading condition,
            // and the damage steps advance the counter.
            Int32 isBallastInMPV = 0;
            Int32 iMPVLoop = 0;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currentCompartmentData = null!;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjacentCompartmentData = null!;
            GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment currentCsisCompartment = null!;
            GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjacentCsisCompartment = null!;
            Boolean useGross = false;
            // Executing
            
            
            Set_hot_spot_data(ref theShip, ref hotSpotIndex, ref theStiffener, ref fatStiffener, ref stiffenerFinalResult, ref corrosionFraction, ref RelDispId, ref XPositionInmm, ref xPosTBHDInmm, ref conversionStiffenerResult, ref XPositionFirstAft, ref theEndConnection, ref XPosInmmPressure, ref XPosInmmBendingMoment, ref hotSpotIsOnTBHD, ref corrosionFractionOrg, ref useGrossOrg, Service);
            
            // Still-water moments depend on XPosInmmBendingMoment from Set_hot_spot_data, so these
            // two steps must run in this order.
            Get_still_water_bending_moments(ref theShip, ref XPosInmmBendingMoment, ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container, Service);
            
            Special_variables_for_container_vessels_and_MPV(ref D_max_hog, ref D_min_hog, ref D_air_max_hog, ref D_air_min_hog, Service);
            
            // Compartment data found here feeds every loading condition's loads and pressures.
            Set_compartments(ref theShip, ref theStiffener, ref crossSection, ref currentCompartmentData, ref adjacentCompartmentData, ref currentCsisCompartment, ref adjacentCsisCompartment, Service);
            
            Use_net(ref useGross, Service);
            // Outside the combined offshore-conversion case, GeneralHotSpotData runs once with net
            // scantlings; otherwise it runs per loading condition inside the loop.
            if (!((theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)))
            {
                Call_CDNV_RV5_Fatigue_GeneralHotSpotData_190001(ref theShip, ref hotSpotIndex, ref theStiffener, ref fatStiffener, ref stiffenerFinalResult, ref hotSpotGeneral, ref stiffenerOk, ref ErrorList, ref hotSpotGeneralArray, ref corrosionFraction, ref XPositionInmm, ref conversionStiffenerResult, ref theEndConnection, ref useGross, Service);
            }
            {
                // Index-based walk over the fatigue loading conditions. The count is read once,
                // before the first iteration.
                Int32 tmp_7217f1fc8db04cf4afb8b29c70a041e5_i = 0;
                Int32 tmp_7217f1fc8db04cf4afb8b29c70a041e5_cnt = theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count;
                while ((tmp_7217f1fc8db04cf4afb8b29c70a041e5_i < tmp_7217f1fc8db04cf4afb8b29c70a041e5_cnt))
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition = null!;
                    loadCondition = theShip.Loads.DNVRV5Fatigue.LoadingConditions[tmp_7217f1fc8db04cf4afb8b29c70a041e5_i];
                    
                    // A condition is skipped only when it is past operation, the stiffener is not
                    // intact, and the ship is IsOBBEBEX_Offshore.
                    if ((!(loadCondition.PastOperation) || theStiffener.IsIntact || !(theShip.ApplicableRules.IsOBBEBEX_Offshore)))
                    {
                        GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad currentCompLoad = null!;
                        GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjacentCompLoad = null!;
                        // On the offshore-conversion path, scantlings are reselected and hot-spot
                        // data recomputed for each condition before loads are evaluated.
                        if ((theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion))
                        {
                            Net_Gross(ref theStiffener, ref fatStiffener, ref corrosionFraction, ref corrosionFractionOrg, ref useGross, ref loadCondition, Service);
                            Call_CDNV_RV5_Fatigue_GeneralHotSpotData_1900015b0747d4_e37f_487d_b5ca_52e8aebec3d4(ref theShip, ref hotSpotIndex, ref theStiffener, ref fatStiffener, ref stiffenerFinalResult, ref hotSpotGeneral, ref stiffenerOk, ref ErrorList, ref hotSpotGeneralArray, ref corrosionFraction, ref XPositionInmm, ref conversionStiffenerResult, ref theEndConnection, ref useGross, Service);
                        }
                        Compartment_loads(ref theShip, ref isBallastInMPV, ref iMPVLoop, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, ref currentCompLoad, ref adjacentCompLoad, Service);
                        // One pass normally, or two when ballast was found on an MPV_Ship. The
                        // damage step's iMPVLoop increment ends the loop.
                        while ((iMPVLoop <= isBallastInMPV))
                        {
                                
                                RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCasesForHotSpot = null!;
                                String lcTxt = "";
                                // Must run at the start of each pass: it nulls ballast loads for
                                // the second pass and gives the pass a fresh case list.
                                Modify_compartment_load_for_second_run_for_MPV(ref iMPVLoop, ref currentCompLoad, ref adjacentCompLoad, ref hotSpotLoadCasesForHotSpot, ref lcTxt, Service);
                                RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition hotSpotLoadCond = null!;
                                Double D_E_j = 0;
                                Double N_D = 0;
                                Double m = 0;
                                Double K_2 = 0;
                                Double delta_Sigma_q = 0;
                                Double v_j = 0;
                                Double mu_j = 0;
                                Double T_C_25 = 0;
                                Double T_D = 0;
                                Double f0 = 0;
                                Double alpha_j = 0;
                                Double Tvalue = 0;
                                Double T_C = 0;
                                Double D_j = 0;
                                Double factor = 0;
                                // Load case loop: each fatigue load case gets its own
                                // HotSpotLoadCase and PressureData, filled by the steps below in
                                // dependency order.
                                for (Int32 tmp_c1330db13981244708d8345e87fd0e386_i = 0, tmp_c1330db13981244708d8345e87fd0e386_cnt = FatigueLoadCaseList.Count; (tmp_c1330db13981244708d8345e87fd0e386_i < tmp_c1330db13981244708d8345e87fd0e386_cnt); tmp_c1330db13981244708d8345e87fd0e386_i = (tmp_c1330db13981244708d8345e87fd0e386_i + 1))
                                {
                                    GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase = ((GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases)(0));
                                    loadCase = FatigueLoadCaseList[tmp_c1330db13981244708d8345e87fd0e386_i];
                                    
                                    RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase = null!;
                                    RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null!;
                                    Prepare_load_case(ref hotSpotIndex, ref theStiffener, ref XPositionInmm, ref hotSpotLoadCaseArray, ref pressureDataArray, ref loadCondition, ref hotSpotLoadCasesForHotSpot, ref lcTxt, ref loadCase, ref hotSpotLoadCase, ref pressureData, Service);
                                    // Ti is computed only under IsMelvenix_IACS; otherwise the
                                    // load case's Ti is not set in this loop.
                                    if (theShip.ApplicableRules.IsMelvenix_IACS)
                                    {
                                        RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null!;
                                        RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null!;
                                        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null!;
                                        GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC = ((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum)(0));
                                        Double Ti = 0;
                                        Calculate_stress_period_Ti(ref theShip, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref LC, ref Ti, Service);
                                    }
                                    // userSpecifiedBiMoment receives part 2's flag and
                                    // userSpecifiedBiMoment1 part 1's, following the parameter
                                    // order of sigma_GD_i1j_and_i2j.
                                    Boolean userSpecifiedBiMoment = false;
                                    Boolean userSpecifiedBiMoment1 = false;
                                    GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC1b = ((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum)(0));
                                    GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC2 = ((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum)(0));
                                    Double M_wt_LC_i2_user = 0;
                                    Double M_wt_LC_i1_user = 0;
                                    Double omega_i_n50 = 0;
                                    Double y = 0;
                                    Double z = 0;
                                    sigma_GD_i1j_and_i2j(ref theShip, ref theStiffener, ref fatStiffener, ref hotSpotGeneral, ref fatGlobalData, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref theEndConnection, ref XPosInmmBendingMoment, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref LC1b, ref userSpecifiedBiMoment, ref userSpecifiedBiMoment1, ref M_wt_LC_i2_user, ref M_wt_LC_i1_user, ref LC2, ref omega_i_n50, ref y, ref z, Service);
                                    Double Pls1c = 0;
                                    Double Pbs1c = 0;
                                    Double Pld1c = 0;
                                    Double Pbd1c = 0;
                                    Double PW1c = 0;
                                    Double PS1c = 0;
                                    Double Pls2c = 0;
                                    Double Pbs2c = 0;
                                    Double Pld2c = 0;
                                    Double Pbd2c = 0;
                                    Double PW2c = 0;
                                    Double PS2c = 0;
                                    Double Pls1a = 0;
                                    Double Pbs1a = 0;
                                    Double Pld1a = 0;
                                    Double Pbd1a = 0;
                                    Double PW1a = 0;
                                    Double PS1a = 0;
                                    Double Pls2a = 0;
                                    Double Pbs2a = 0;
                                    Double Pld2a = 0;
                                    Double Pbd2a = 0;
                                    Double PW2a = 0;
                                    Double PS2a = 0;
                                    // Pressures must come before the wave correction and sigma_LD,
                                    // which read the net dynamic pressures from the load case.
                                    Calculate_Pressures(ref theShip, ref theStiffener, ref crossSection, ref XPosInmmPressure, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, ref currentCompLoad, ref adjacentCompLoad, ref loadCase, ref hotSpotLoadCase, ref pressureData, ref Pls1c, ref Pbs1c, ref Pld1c, ref Pbd1c, ref PW1c, ref PS1c, ref Pls2c, ref Pbs2c, ref Pld2c, ref Pbd2c, ref PW2c, ref PS2c, ref Pls1a, ref Pbs1a, ref Pld1a, ref Pbd1a, ref PW1a, ref PS1a, ref Pls2a, ref Pbs2a, ref Pld2a, ref Pbd2a, ref PW2a, ref PS2a, Service);
                                    Double hW1 = 0;
                                    Double hW2 = 0;
                                    Double f_NL1 = 0;
                                    Double f_NL2 = 0;
                                    // Stores f_NL1 and f_NL2 on the load case; sigma_LD reads them
                                    // from there.
                                    Wave_pressure_corrrection(ref theShip, ref theStiffener, ref crossSection, ref XPosInmmPressure, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref hW1, ref hW2, ref f_NL1, ref f_NL2, Service);
                                    Double sigma_LD_ikj = 0;
                                    sigma_LD_i1j_and_i2j(ref hotSpotGeneral, ref hotSpotLoadCase, ref f_NL1, ref f_NL2, ref sigma_LD_ikj, Service);
                                    Double sigma_dD_ikj = 0;
                                    Double delta_m_i1j = 0;
                                    Double delta_m_i2j = 0;
                                    Double delta_i1j = 0;
                                    Double delta_i2j = 0;
                                    Double eta_1 = 0;
                                    Double sigma_dD_i1j = 0;
                                    Double sigma_dD_i2j = 0;
                                    Double deltaAft = 0;
                                    Double deltaFwd = 0;
                                    Boolean relDefFound = false;
                                    Double Xaft = 0;
                                    Double Xfwd = 0;
                                    Double Laft = 0;
                                    Double Lfwd = 0;
                                    Int32 k = 0;
                                    Boolean isStiffenerAtStarboardSide = false;
                                    GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCaseForStiffener = ((GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases)(0));
                                    String loadCaseString = "";
                                    sigma_dD_i1j_and_i2j(ref theShip, ref hotSpotIndex, ref theStiffener, ref fatStiffener, ref hotSpotGeneral, ref RelDispId, ref comAPI, ref isRelativeDisplacementEstimated, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref z_b1, ref z_b2, ref b, ref hotSpotIsOnTBHD, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref relDefFound, ref deltaAft, ref deltaFwd, ref loadCaseString, ref Xaft, ref Xfwd, ref Laft, ref Lfwd, ref k, ref sigma_dD_ikj, ref delta_m_i1j, ref delta_m_i2j, ref isStiffenerAtStarboardSide, ref loadCaseForStiffener, ref delta_i1j, ref delta_i2j, ref eta_1, ref sigma_dD_i1j, ref sigma_dD_i2j, Service);
                                    // The stress range is formed once all dynamic components
                                    // (global, local pressure, relative displacement) are on the
                                    // load case.
                                    Calc_sigma_delta_HS_ij(ref hotSpotLoadCase, Service);
                                    Double sigma_LS_j = 0;
                                    // Static steps follow: still-water moment, static pressure,
                                    // then still-water displacement. The mean stress is then
                                    // formed from them.
                                    Stress__SW_hull_girder_moment(ref theShip, ref theStiffener, ref hotSpotGeneral, ref fatGlobalData, ref theEndConnection, ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container, ref loadCondition, ref hotSpotLoadCase, ref z, ref y, Service);
                                    Stress__static_pressure(ref hotSpotGeneral, ref hotSpotLoadCase, ref sigma_LS_j, Service);
                                    Double sigma_dS_j = 0;
                                    Double eta_1Static = 0;
                                    Double delta_j = 0;
                                    Double delta_m_j = 0;
                                    Double sigma_dD_ikjStatic = 0;
                                    Double deltaFwdStatic = 0;
                                    Double deltaAftStatic = 0;
                                    Boolean relDefFoundStatic = false;
                                    Stress__relative_displacement_in_still_water(ref theShip, ref hotSpotIndex, ref theStiffener, ref fatStiffener, ref hotSpotGeneral, ref RelDispId, ref comAPI, ref isRelativeDisplacementEstimated, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref z_b1, ref z_b2, ref b, ref hotSpotIsOnTBHD, ref loadCondition, ref hotSpotLoadCase, ref sigma_dS_j, ref eta_1Static, ref delta_j, ref delta_m_j, ref sigma_dD_ikjStatic, ref deltaFwdStatic, ref deltaAftStatic, ref relDefFoundStatic, Service);
                                    Hot_spot_mean_stress(ref hotSpotLoadCase, Service);
                                    // The final range for the case is computed after the mean
                                    // stress has been stored on the load case.
                                    Fatigue_stress_range_in_load_case(ref theShip, ref theStiffener, ref fatStiffener, ref theEndConnection, ref hotSpotLoadCase, Service);
                                }
                                // After all load cases of this pass, one loading-condition row is
                                // made and the predominant case is chosen from this pass's list
                                // only.
                                Prepare_load_condition(ref hotSpotIndex, ref theStiffener, ref XPositionInmm, ref hotSpotLoadCondArray, ref currentCompartmentData, ref adjacentCompartmentData, ref loadCondition, ref currentCompLoad, ref adjacentCompLoad, ref hotSpotLoadCond, Service);
                                for (Int32 tmp_d6ce6c5563aa40c99883ef67ab8c7073_i = 0, tmp_d6ce6c5563aa40c99883ef67ab8c7073_cnt = hotSpotLoadCasesForHotSpot.Count; (tmp_d6ce6c5563aa40c99883ef67ab8c7073_i < tmp_d6ce6c5563aa40c99883ef67ab8c7073_cnt); tmp_d6ce6c5563aa40c99883ef67ab8c7073_i = (tmp_d6ce6c5563aa40c99883ef67ab8c7073_i + 1))
                                {
                                    RuleInterfaces.MELVENIX_RV5.HotSpotLoadCase hotSpotLoadCase = null!;
                                    hotSpotLoadCase = hotSpotLoadCasesForHotSpot[tmp_d6ce6c5563aa40c99883ef67ab8c7073_i];
                                    
                                    // IsMelvenix_IACS ranks by range cubed over Ti, and other
                                    // rules by the range alone.
                                    if (theShip.ApplicableRules.IsMelvenix_IACS)
                                    {
                                        Predominant_load_case(ref hotSpotLoadCond, ref hotSpotLoadCase, Service);
                                    }
                                    else
                                    {
                                        Predominant_load_case01b5b484_b44c_4869_bbeb_bcfefec0fe2d(ref hotSpotLoadCond, ref hotSpotLoadCase, Service);
                                    }
                                }
                                // Damage and corrosion time are both needed before either
                                // damage-combination step.
                                Elementary_fatigue_damage(ref theShip, ref hotSpotLoadCond, ref m, ref K_2, ref delta_Sigma_q, ref v_j, ref mu_j, ref D_E_j, ref N_D, Service);
                                Time_in_corrosive_environment(ref theStiffener, ref crossSection, ref ErrorList, ref currentCompartmentData, ref hotSpotLoadCond, ref T_C_25, Service);
                                // The offshore-conversion path records past and future damage on
                                // the conversion result; the other path writes the final result or
                                // the container sums.
                                if ((theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore))
                                {
                                    Set_parameters_for_conversion(ref theShip, ref hotSpotIndex, ref theStiffener, ref ErrorList, ref conversionStiffenerResult, ref T_DF, ref loadCondition, ref hotSpotLoadCond, ref D_E_j, ref T_C_25, Service);
                                    Combined_fatigue_damage(ref theShip, ref hotSpotIndex, ref theStiffener, ref conversionStiffenerResult, ref T_DF, ref iMPVLoop, ref loadCondition, ref hotSpotLoadCond, ref D_E_j, ref T_C_25, ref T_D, ref f0, ref alpha_j, ref Tvalue, ref T_C, Service);
                                }
                                else
                                {
                                    Combined_fatigue_damagee2bbc6c2_4807_4278_b186_ae1332b97ae6(ref theShip, ref hotSpotIndex, ref theStiffener, ref stiffenerFinalResult, ref T_DF, ref D_max_hog, ref D_min_hog, ref D_air_max_hog, ref D_air_min_hog, ref isBallastInMPV, ref iMPVLoop, ref loadCondition, ref hotSpotLoadCond, ref D_E_j, ref T_C_25, ref f0, ref factor, ref alpha_j, ref D_j, Service);
                                }
                        }
                    }
                    
                    // Advances to the next loading condition, including after a skipped one.
                    tmp_7217f1fc8db04cf4afb8b29c70a041e5_i = (tmp_7217f1fc8db04cf4afb8b29c70a041e5_i + 1);
                }
            }
            // Has an effect only for container carriers, and must follow the loop so all hog sums
            // are complete.
            Special_container_vessel_handling(ref theShip, ref hotSpotIndex, ref stiffenerFinalResult, ref D_max_hog, ref D_min_hog, ref D_air_max_hog, ref D_air_min_hog, Service);
            // Fatigue life is computed from whichever result object the loop added damage to.
            if ((theShip.ApplicableRules.IsConversion && theShip.ApplicableRules.IsOBBEBEX_Offshore))
            {
                Double tempDouble = 0;
                Total_fatigue_damage(ref hotSpotIndex, ref conversionStiffenerResult, ref T_DF, ref tempDouble, Service);
            }
            else
            {
                Double tempDouble = 0;
                Total_fatigue_damage7098098b_9aa5_44a1_98d8_c9b9a65fefbd(ref hotSpotIndex, ref stiffenerFinalResult, ref T_DF, ref tempDouble, Service);
            }
            // Last step, so every loading condition ran with its own scantling choice before the
            // saved settings come back.
            Reset_properties(ref fatStiffener, ref corrosionFraction, ref corrosionFractionOrg, ref useGrossOrg, Service);
            return true;
        }
    }
}
