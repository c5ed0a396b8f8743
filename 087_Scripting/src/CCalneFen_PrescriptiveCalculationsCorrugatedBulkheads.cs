/*
 * Runs a prescriptive strength check for one point on a corrugated bulkhead, driven by
 * RunLinkCompiled at the bottom of the class. It first sets up fixed values, compartment data and
 * the corrosion addition. It then walks load scenarios, loading conditions, load cases and
 * sagging/hogging. For each design case that has a design load set, it computes hull girder stress
 * and the pressure from the current and adjacent compartments, and hands each non-zero pressure to
 * the local requirement task model. The per-case results are then reduced to governing maxima,
 * combined with the minimum-thickness and slenderness requirements, rounded to gross values and
 * written into one ResultsCBHD.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GALDALOR.Brix.Rules;
using GALDALOR.Brix.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using DoubleArray = System.Collections.Generic.List<double>;
using DoubleArray2 = System.Collections.Generic.List<System.Collections.Generic.List<double>>;
using StringArray = System.Collections.Generic.List<string>;
using StringArray2 = System.Collections.Generic.List<System.Collections.Generic.List<string>>;
using IntArray = System.Collections.Generic.List<int>;
using IntArray2 = System.Collections.Generic.List<System.Collections.Generic.List<int>>;
using DynIntArray = System.Collections.Generic.List<System.Collections.Generic.List<int>>;
using DynStringArray = System.Collections.Generic.List<System.Collections.Generic.List<string>>;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.DataMarkers.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Types;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Ctg.Enums;
using GALDALOR.Nauticus.Hull.Model.DataMarkers.Enums;
using GALDALOR.Nauticus.Hull.Model.DataMarkers.Types;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Model.Types;
namespace Scripting
{
    /// <summary>
    /// Every step is a static method that returns true and passes its state through ref parameters.
    /// RunLinkCompiled owns all the working variables as locals, so the steps share no fields and
    /// can only be reordered where their ref inputs allow it.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives every step the same AllRuleBases.Instance, which performs all the rule formulas
        /// (pressures, bending moments, design load sets, minimum thickness).
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Sets the fixed context that the rest of the run reads. Sagging and hogging are put in
        /// the sag/hog list, so every load case is evaluated twice. HSRCommon is filled by
        /// CommonValues_OK, and the cross-section dimensions are zero apart from the inner-bottom
        /// height at centreline. The slope is 90 and the boundary is watertight. Positions are
        /// converted from mm to m. The loading-condition and load-case lists start empty and are
        /// replaced or filled later.
        /// </summary>
        public static bool Variablesbdc4e25f_cdfd_466f_aaac_b939bc1c3583( ref double xPosInmm , ref double yPosInmm , ref double zPosInmm , ref double zSMPosInmm , ref bool isTransverseBulkhead , ref double zInnerBottomAtCLInmm , ref ListDNVRV5LoadingCondition loadingConditionsArray , ref ListCSRHLoadCaseEnum loadCasesArray , ref ListCSRHSagHogEnum sagHogArray , ref RuleInterfaces.MELVENIX_RV5.ListResultsCurrentAndAdjacentCBHD resultsArray , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions , ref double slope , ref bool isWatertight , ref MEnumLevel1 level1Position , ref MEnumLevel2 level2Position , ref double xPosInm , ref double yPosInm , ref double zPosInm , ref double zSMPosInm , ref RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP , ref double E , ref double nu , ref ListCSRHPosNegSWSFEnum posNegSWSFArray , IRuleService Service = null )
        {
            loadingConditionsArray = new ListDNVRV5LoadingCondition();
            loadCasesArray = new ListCSRHLoadCaseEnum();
            sagHogArray = new ListCSRHSagHogEnum();
            sagHogArray.Add(CSRHSagHogEnum.Sagging);
            sagHogArray.Add(CSRHSagHogEnum.Hogging);
            resultsArray = new RuleInterfaces.MELVENIX_RV5.ListResultsCurrentAndAdjacentCBHD();
            HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
            // CommonValues_OK fills HSRCommon in place. Every later pressure, shear force and
            // bending moment call receives this same object.
            Rules.CommonValues_OK( HSRCommon );
            HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            prCSDimensions = new RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions();
            prCSDimensions.DeckHeightCL = 0d;
            prCSDimensions.InnerBottomBreadth = 0d;
            // The inner-bottom height is the only cross-section dimension taken from the input.
            // All topside and hopper values stay at zero for this check.
            prCSDimensions.InnerBottomHeightCL = zInnerBottomAtCLInmm;
            prCSDimensions.YTopsideTop = 0d;
            prCSDimensions.ZTopsideTop = 0d;
            prCSDimensions.YTopsideBottom = 0d;
            prCSDimensions.ZTopsideBottom = 0d;
            prCSDimensions.ZBotHopper = 0d;
            prCSDimensions.ZTopHopper = 0d;
            // A slope of 90 and watertight status are passed to both the static and the dynamic
            // internal pressure calls for both compartments.
            slope = 90d;
            isWatertight = true;
            // The level-1 position is the only value that depends on bulkhead orientation: CBHD
            // for a transverse bulkhead, LBHD otherwise. It feeds the pressure calls and the
            // minimum thickness rule.
            if( isTransverseBulkhead )
            {
level1Position = MEnumLevel1.CBHD;
            }
            else
            {
level1Position = MEnumLevel1.LBHD;
            }
level2Position = MEnumLevel2.NotApplicable;
// Plain millimetre to metre conversion, for example 45000 mm becomes 45 m. zSMPosInm is derived
// here, before Calculation_Point_for_Section_Modulus may move zSMPosInmm, so it holds the value
// the caller passed in.
xPosInm = xPosInmm / 1000;
yPosInm = yPosInmm / 1000;
zPosInm = zPosInmm / 1000;
zSMPosInm = zSMPosInmm / 1000;
IBPP = new RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate();
// E and nu get the fixed values 206000 and 0.3. RunLinkCompiled passes them unchanged to the local
// requirement task model.
E = 206000;
nu = 0.3;
posNegSWSFArray = new ListCSRHPosNegSWSFEnum();
// Max and Min are both added, giving a two-entry list of signed still water shear force options.
posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Max);
posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Min);
return true;
        }
        /// <summary>
        /// Resets the pressure, stress and acceleration work variables to zero, and the compartment
        /// loads to null, before the scenario loops start. S_factor starts at 1, isResults at false
        /// and the vessel area at CargoArea.
        /// </summary>
        public static bool Variables_2( ref DNVRV5CompartmentLoad curCompLoad , ref DNVRV5CompartmentLoad adjCompLoad , ref double sigma_hg , ref double sigma_st , ref double sigma_wt_LC , ref double aftBhdPos , ref double fwdBhdPos , ref double a_x , ref double a_y , ref double a_z , ref double x_0 , ref double y_0 , ref double z_0 , ref double p_s_cur , ref double p_s_adj , ref double p_ls_cur , ref double p_ls_adj , ref double p_ST_cur , ref double p_ST_adj , ref double p_d_cur , ref double p_d_adj , ref double p_s_red_cur , ref double p_s_red_adj , ref double p_tot_cur , ref double p_tot_adj , ref double p_tot , ref double p_ls , ref double p_ST , ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData , ref string p_displayString , ref string designLoadSet , ref VesselAreaEnum vesselArea , ref double S_factor , ref bool isResults , IRuleService Service = null )
        {
curCompLoad = null;
adjCompLoad = null;
sigma_hg = 0d;
sigma_st = 0d;
sigma_wt_LC = 0d;
aftBhdPos = 0d;
fwdBhdPos = 0d;
a_x = 0d;
a_y = 0d;
a_z = 0d;
x_0 = 0d;
y_0 = 0d;
z_0 = 0d;
p_s_cur = 0d;
p_s_adj = 0d;
p_ls_cur = 0d;
p_ls_adj = 0d;
p_ST_cur = 0d;
p_ST_adj = 0d;
p_d_cur = 0d;
p_d_adj = 0d;
p_s_red_cur = 0d;
p_s_red_adj = 0d;
p_tot_cur = 0d;
p_tot_adj = 0d;
p_tot = 0d;
p_ls = 0d;
p_ST = 0d;
pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
p_displayString = "";
designLoadSet = "";
vesselArea = VesselAreaEnum.CargoArea;
pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
S_factor = 1d;
isResults = false;
return true;
        }
        /// <summary>
        /// Both vertical wave bending moment scaling factors are 1. The sagging and hogging moments
        /// from MwvLC_OK are therefore used unscaled.
        /// </summary>
        public static bool Hog_and_sag_scaling_factors( ref double scalingFactorSagMwv , ref double scalingFactorHogMwv , IRuleService Service = null )
        {
scalingFactorSagMwv = 1d;
scalingFactorHogMwv = 1d;
return true;
        }
        /// <summary>
        /// Resolves both compartment object identifiers into compartment data through the ship's
        /// compartment collection. The loops read the Type of both results without a null check, so
        /// both identifiers must resolve.
        /// </summary>
        public static bool Get_Compartment_Data( ref Ship Ship , ref string currentCompartmentOID , ref string adjacentCompartmentOID , ref DNVRV5CompartmentData curCompData , ref DNVRV5CompartmentData adjCompData , IRuleService Service = null )
        {
curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromOID( currentCompartmentOID );
adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromOID( adjacentCompartmentOID );
return true;
        }
        /// <summary>
        /// Moves the section modulus check point to mid-span of the corrugation, above the lower
        /// stool. The inner-bottom z is in mm, while the stool height and lc are scaled by 1000.
        /// For example, 1500 mm + (2.0 + 10.0 / 2) × 1000 gives 8500 mm. "Lower", "Middle" and
        /// "Upper" all give this same point. Any other string leaves zSMPosInmm as the caller
        /// passed it. RunLinkCompiled calls this only for vertically corrugated bulkheads.
        /// </summary>
        public static bool Calculation_Point_for_Section_Modulus( ref double zSMPosInmm , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref string SMCheckPosition , IRuleService Service = null )
        {
if( ( SMCheckPosition == "Lower" ) || ( SMCheckPosition == "Middle" ) || ( SMCheckPosition == "Upper" ) )
{
    zSMPosInmm = corrugation.zPosInnerBottom + ( corrugation.HeightOfLowerStool + ( corrugation.lc / 2 ) ) * 1000;
}
return true;
        }
        /// <summary>
        /// Prepares the inputs for the corrosion addition at the plate point. The plate descriptor
        /// takes both compartment types, the steel type for both sides and the flange gross
        /// thickness. The IACS descriptor is filled only when the ship's rules are flagged
        /// IsMelvenix_IACS. The thickness outputs are zeroed here and are produced later by
        /// CCalneFen_GetHSRtCorr.
        /// </summary>
        public static bool Initialize_Corrosion_Calculation_at_Plate_Point( ref Ship Ship , ref MEnumSteelType steelType , ref double zPosInmm , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zBtInmm , ref DNVRV5CompartmentData curCompData , ref DNVRV5CompartmentData adjCompData , ref bool isWatertight , ref bool thisIsAPlate , ref double tCside1 , ref double tCside2 , ref double tCtotal , ref RuleInterfaces.MELVENIX_RV5.ICorrPlate iCorrPlate , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener iCorrStiffener , ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS , ref bool isS11A , IRuleService Service = null )
        {
thisIsAPlate = true;
tCside1 = 0d;
tCside2 = 0d;
tCtotal = 0d;
iCorrPlate = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
iCorrStiffener = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
iCorrPlate.CurrentCompType = curCompData.Type;
iCorrPlate.AdjacentCompType = adjCompData.Type;
iCorrPlate.isWeatherDeckPlating = false;
        iCorrPlate.isLowerPartCur = false;
        iCorrPlate.isLowerPartAdj = false;
        // The lower-part flag applies only when the current compartment holds ballast or sea
        // water. The plate then counts as lower when it lies within 1500 mm above zBtInmm. The
        // adjacent flag is set the same way from the adjacent compartment type.
        if (curCompData.Type == CSRCompartmentTypeEnum.BallastWaterInNormalBallastCondition || curCompData.Type == CSRCompartmentTypeEnum.BallastWaterNotAllPermanentlyTankSite || curCompData.Type == CSRCompartmentTypeEnum.SeaWater)
        {
            iCorrPlate.isLowerPartCur = (zPosInmm < zBtInmm + 1500);
        }
        if (adjCompData.Type == CSRCompartmentTypeEnum.BallastWaterInNormalBallastCondition || adjCompData.Type == CSRCompartmentTypeEnum.BallastWaterNotAllPermanentlyTankSite || adjCompData.Type == CSRCompartmentTypeEnum.SeaWater)
        {
            iCorrPlate.isLowerPartAdj = (zPosInmm < zBtInmm + 1500);
        }
        // The IB3 flag is true only when the ship's grab loading notation is Grab3.
        iCorrPlate.isIB3Notation = (Ship.ApplicableRules.GrabLoadingNotation == GrabLoadingIBxTypes.Types.Grab3);
        iCorrPlate.isUpperSurfaceOfDeckCur = false;
        iCorrPlate.isUpperSurfaceOfDeckAdj = false;
iCorrPlate.steelType = steelType;
iCorrPlate.leftSideSteelType = steelType;
iCorrPlate.rightSideSteelType = steelType;
iCorrPlate.t_gr_off = corrugation.t_f_gr;
corrosionPlateIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
corrosionStiffenerIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
// The IACS descriptor gets no compartment-type condition: all three lower flags use the same 1500
// mm test above zBtInmm. For example, zBtInmm 2000 and zPosInmm 3200 give 3200 < 3500, which is
// true. The internal, stool, hopper and shell flags are fixed to false, and watertight to true.
if( Ship.ApplicableRules.IsMelvenix_IACS )
{
    corrosionPlateIACS.CurrentCompType = curCompData.Type;
    corrosionPlateIACS.AdjacentCompType = adjCompData.Type;
    corrosionPlateIACS.isWithinCorrosionZoneBelowDeck = false;
    corrosionPlateIACS.isWithin3mAboveBottomInChainLocker = false;
    corrosionPlateIACS.isInnerBottomPlating = false;
    corrosionPlateIACS.isWeatherDeckPlating = false;
    corrosionPlateIACS.isAtUpperPartOfHold = false;
    corrosionPlateIACS.isAtLowerPartOfHold = ( zPosInmm < zBtInmm + 1500 );
    corrosionPlateIACS.isLowerPartCur = ( zPosInmm < zBtInmm + 1500 );
    corrosionPlateIACS.isLowerPartAdj = ( zPosInmm < zBtInmm + 1500 );
    corrosionPlateIACS.isLowerStoolPlate = false;
    corrosionPlateIACS.isSlopedHoppertankPlate = false;
    corrosionPlateIACS.isInternalBoundary = false;
    corrosionPlateIACS.isBottomShellPlating = false;
    corrosionPlateIACS.isWatertight = true;
    corrosionPlateIACS.leftSideSteelType = steelType;
    corrosionPlateIACS.rightSideSteelType = steelType;
    corrosionPlateIACS.t_gr_off = corrugation.t_f_gr;
}
isS11A = false;
return true;
        }
        /// <summary>
        /// Forwards the corrosion descriptors to CCalneFen_GetHSRtCorr.RunLinkCompiled. The
        /// argument order differs from this method's parameter order, so matching is by name.
        /// tCtotal comes back from that task and Set_corrosion__plate__point then stores it on the
        /// corrugation.
        /// </summary>
        public static bool Call_CCalneFen_GetHSRtCorr_19000163ebd07b_251a_4835_a5ad_742e62e490e3( ref double tCside1 , ref double tCside2 , ref double tCtotal , ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS , ref bool isS11A , ref bool thisIsaPlate , ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate , ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener , ref Ship theShip , IRuleService Service = null )
        {
CCalneFen_GetHSRtCorr.RunLinkCompiled( ref tCside1 , ref tCside2 , ref thisIsaPlate , ref corrosionPlate , ref corrosionStiffener , ref tCtotal , ref theShip , ref isS11A , ref corrosionPlateIACS , ref corrosionStiffenerIACS , Service );
return true;
        }
        /// <summary>
        /// Stores the total corrosion addition on the corrugation. It is skipped when the corrosion
        /// is user defined, so a user value in t_c is kept. Set_z uses t_c to derive net
        /// thicknesses, and Calculate_Gross_Requirements adds it back.
        /// </summary>
        public static bool Set_corrosion__plate__point( ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double tCtotal , IRuleService Service = null )
        {
corrugation.t_c = tCtotal;
return true;
        }
        /// <summary>
        /// Builds a fresh scenario descriptor for each scenario, with probability level 0 and the
        /// scenario enum stored as a short. Draught, GM and roll radius are added per loading
        /// condition, and the dynamic load case number per load case.
        /// </summary>
        public static bool Initialize_Load_Scenario( ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref CSRHLoadScenarioEnum loadScenario , IRuleService Service = null )
        {
rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
rlsdef.probLevel = (short)( 0 );
rlsdef.loadScenario = (short)( loadScenario );
return true;
        }
        /// <summary>
        /// Picks the loading condition list for the scenario. Ballast water exchange and flooding
        /// have their own lists, and all other scenarios share the general one. The list is
        /// replaced by reference, after first being set to a fresh empty list.
        /// </summary>
        public static bool Set_Loading_Conditions( ref Ship Ship , ref ListDNVRV5LoadingCondition loadingConditionsArray , ref CSRHLoadScenarioEnum loadScenario , IRuleService Service = null )
        {
// The empty list is replaced by one of the ship's own lists on every path. The loop therefore
// iterates the ship's data directly rather than a copy made here.
loadingConditionsArray = new ListDNVRV5LoadingCondition();
if( loadScenario == CSRHLoadScenarioEnum.LoadScenarioBWExchange )
{
    loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBWExhange;
}
else
{
    if( loadScenario == CSRHLoadScenarioEnum.LoadScenarioFlooding )
    {
        loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsFlooding;
    }
    else
    {
        loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions;
    }
}
return true;
        }
        /// <summary>
        /// Copies the loading condition's mid draught into both Tlc and TlcMid, along with GM and
        /// Kr (as the roll radius). This overwrites the previous condition's values in the shared
        /// rlsdef.
        /// </summary>
        public static bool Initialize_Loading_Condition( ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , IRuleService Service = null )
        {
rlsdef.Tlc = loadingCondition.TlcMid;
rlsdef.TlcMid = loadingCondition.TlcMid;
rlsdef.GM = loadingCondition.GM;
rlsdef.r_rollGyr = loadingCondition.Kr;
return true;
        }
        /// <summary>
        /// Looks up what each compartment holds in this loading condition. A null result means the
        /// compartment is not loaded in it. RunLinkCompiled skips the condition unless either load
        /// is non-null or the tank-test case applies.
        /// </summary>
        public static bool Get_Compartment_Loads( ref DNVRV5CompartmentData curCompData , ref DNVRV5CompartmentData adjCompData , ref DNVRV5CompartmentLoad curCompLoad , ref DNVRV5CompartmentLoad adjCompLoad , ref DNVRV5LoadingCondition loadingCondition , IRuleService Service = null )
        {
curCompLoad = loadingCondition.CompartmentLoadFromCompData( curCompData );
adjCompLoad = loadingCondition.CompartmentLoadFromCompData( adjCompData );
return true;
        }
        /// <summary>
        /// The list is cleared first because RunLinkCompiled calls this once per loading condition
        /// on the same list object. The four longitudinal/transverse-type scenarios get a fixed
        /// list of 22 named load cases. The six cargo hold, flooding, harbour, testing and user
        /// scenarios get the single AllUserDefinedLoadCases entry. Any other scenario leaves the
        /// list empty, so no load case loop runs for it.
        /// </summary>
        public static bool Populate_Load_Cases_Array( ref ListCSRHLoadCaseEnum loadCasesArray , ref CSRHLoadScenarioEnum loadScenario , IRuleService Service = null )
        {
loadCasesArray.Clear();
if( loadScenario == CSRHLoadScenarioEnum.LoadScenarioLongTrans || loadScenario == CSRHLoadScenarioEnum.LoadScenarioBWExchange || loadScenario == CSRHLoadScenarioEnum.LoadScenarioEngineRoom || loadScenario == CSRHLoadScenarioEnum.LoadScenarioMaxMinSWBM )
{
    loadCasesArray.Add(CSRHLoadCaseEnum.MinimumBallast1);
    loadCasesArray.Add(CSRHLoadCaseEnum.MinimumBallast2);
    loadCasesArray.Add(CSRHLoadCaseEnum.MinimumBallast3);
    loadCasesArray.Add(CSRHLoadCaseEnum.DeepBallast);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad1);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad2);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad3);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad4);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad5);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad6);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad7);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad8);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad9);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingFirstLoadingCondition);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingFirstLoadingConditionAlternative);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad21);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousLoad22);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingLoadedBulkCarrierCondition);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousAlternateBallast1stLoaded);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingHomogeneousAlternateBallast2ndLoaded);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingOreCarrierCondition);
    loadCasesArray.Add(CSRHLoadCaseEnum.LoadingOreCarrierAlternative);
}
else
{
    if( loadScenario == CSRHLoadScenarioEnum.LoadScenarioCargoHold || loadScenario == CSRHLoadScenarioEnum.LoadScenarioFlooding || loadScenario == CSRHLoadScenarioEnum.LoadScenarioSingleCompAdjDBT || loadScenario == CSRHLoadScenarioEnum.LoadScenarioHarbour || loadScenario == CSRHLoadScenarioEnum.LoadScenarioTankTesting || loadScenario == CSRHLoadScenarioEnum.LoadScenarioUserDefined )
    {
        loadCasesArray.Add(CSRHLoadCaseEnum.AllUserDefinedLoadCases);
    }
}
return true;
        }
        /// <summary>
        /// Marks the scenario descriptor as dynamic or static for this load case. A dynamic case
        /// stores its enum value as the load case number, and a static one stores 0. The pressure
        /// and wave moment rules read this field from rlsdef.
        /// </summary>
        public static bool Update_rlsdef( ref CSRHLoadCaseEnum loadCase , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , IRuleService Service = null )
        {
if( loadingCondition.IsDynamicCondition( loadCase ) )
{
    rlsdef.dynLoadCaseNo = (short)( loadCase );
}
else
{
    rlsdef.dynLoadCaseNo = (short)( 0 );
}
return true;
        }
        /// <summary>
        /// Vertical wave shear force at the bulkhead x position in metres. It stays 0 for static
        /// load cases, because the rule call runs only when the loading condition reports the case
        /// as dynamic.
        /// </summary>
        public static bool Get_vertical_wave_shear_force_( ref Ship Ship , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref double xPosInm , ref double Q_wv_LC , ref CSRHLoadCaseEnum loadCase , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , IRuleService Service = null )
        {
Q_wv_LC = 0d;
if( loadingCondition.IsDynamicCondition( loadCase ) )
{
    Rules.QwvLC_OK( Ship , HSRCommon , xPosInm , rlsdef , HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , out Q_wv_LC );
}
return true;
        }
        /// <summary>
        /// Builds the current/adjacent result pair for one design case. Each side gets its design
        /// load set and acceptance criteria from DesignLoadSet_OK, using the compartment's load
        /// type. An unloaded compartment gets a set only when the scenario is a testing condition
        /// and the compartment is CargoSpaceTankTestWatertight; it then uses TestSpecifiedHead.
        /// Otherwise its set stays "-" and its acceptance criteria keep the caller's value (noAC in
        /// the loop). The "-" marker is what RunLinkCompiled tests to skip a side.
        /// </summary>
        public static bool Create_Current_And_Adjacent_Objects( ref Ship Ship , ref DNVRV5CompartmentData curCompData , ref DNVRV5CompartmentData adjCompData , ref DNVRV5CompartmentLoad curCompLoad , ref DNVRV5CompartmentLoad adjCompLoad , ref RuleInterfaces.MELVENIX_RV5.DesignCase adjacentDesignCase , ref RuleInterfaces.MELVENIX_RV5.DesignCase currentDesignCase , ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD adjacent , ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD current , ref CSRHSagHogEnum sagHog , ref CSRHLoadCaseEnum loadCase , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref CSRHLoadScenarioEnum loadScenario , ref RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD results , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_adjacent , ref string designLoadSetAdjacent , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_current , ref string designLoadSetCurrent , IRuleService Service = null )
        {
current = new RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD();
adjacent = new RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD();
currentDesignCase = new RuleInterfaces.MELVENIX_RV5.DesignCase();
adjacentDesignCase = new RuleInterfaces.MELVENIX_RV5.DesignCase();
currentDesignCase.LoadScenario = loadScenario;
currentDesignCase.LoadingCondition = loadingCondition;
currentDesignCase.LoadCase = loadCase;
currentDesignCase.SagHog = sagHog;
designLoadSetCurrent = "-";
if( curCompLoad != null )
{
    Rules.DesignLoadSet_OK( curCompLoad.LoadType , curCompData.Type , loadingCondition.IsDynamicCondition( loadCase ) , loadingCondition.Condition , loadScenario , loadingCondition.DensityType , false , Ship , out designLoadSetCurrent , out AC_current );
}
else
{
    if( Rules.IsTestingCondition_OK( rlsdef ) )
    {
        if( curCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight )
        {
            Rules.DesignLoadSet_OK( CompLoadTypeEnum.TestSpecifiedHead , curCompData.Type , loadingCondition.IsDynamicCondition( loadCase ) , loadingCondition.Condition , loadScenario , loadingCondition.DensityType , false , Ship , out designLoadSetCurrent , out AC_current );
        }
    }
}
currentDesignCase.DesignLoadSet = designLoadSetCurrent;
currentDesignCase.AC = AC_current;
adjacentDesignCase.LoadScenario = loadScenario;
adjacentDesignCase.LoadingCondition = loadingCondition;
adjacentDesignCase.LoadCase = loadCase;
adjacentDesignCase.SagHog = sagHog;
designLoadSetAdjacent = "-";
if( adjCompLoad != null )
{
    Rules.DesignLoadSet_OK( adjCompLoad.LoadType , adjCompData.Type , loadingCondition.IsDynamicCondition( loadCase ) , loadingCondition.Condition , loadScenario , loadingCondition.DensityType , false , Ship , out designLoadSetAdjacent , out AC_adjacent );
}
else
{
    if( Rules.IsTestingCondition_OK( rlsdef ) )
    {
        if( adjCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight )
        {
            Rules.DesignLoadSet_OK( CompLoadTypeEnum.TestSpecifiedHead , adjCompData.Type , loadingCondition.IsDynamicCondition( loadCase ) , loadingCondition.Condition , loadScenario , loadingCondition.DensityType , false , Ship , out designLoadSetAdjacent , out AC_adjacent );
        }
    }
}
adjacentDesignCase.DesignLoadSet = designLoadSetAdjacent;
adjacentDesignCase.AC = AC_adjacent;
// The pair is always created, even when both sets are "-". The caller then discards it without
// adding it to the results list.
results = new RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD();
current.DesignCase = currentDesignCase;
adjacent.DesignCase = adjacentDesignCase;
results.Current = current;
results.Adjacent = adjacent;
return true;
        }
        public static bool Set_isResults_to_false( ref bool isResults , IRuleService Service = null )
        {
isResults = false;
return true;
        }
        /// <summary>
        /// Criterion 0 selects the plate thickness requirement. Any other value (1 in the loop)
        /// selects the section modulus requirement.
        /// </summary>
        public static bool Set_Requirement_Calculation( ref bool isPlateThicknessRequirement , ref int iCriteria , IRuleService Service = null )
        {
isPlateThicknessRequirement = ( iCriteria == 0 );
return true;
        }
        /// <summary>
        /// The plate check uses the plate point z and derives the net flange and web thickness as
        /// gross minus corrosion. For example, 14 mm gross with t_c 3 gives 11 mm net. These values
        /// are written into the shared corrugation object.
        /// </summary>
        public static bool Set_z( ref double zPosInmm , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zForThisRequirementInmm , IRuleService Service = null )
        {
zForThisRequirementInmm = zPosInmm;
corrugation.t_f_net = corrugation.t_f_gr - corrugation.t_c;
corrugation.t_w_net = corrugation.t_w_gr - corrugation.t_c;
return true;
        }
        /// <summary>
        /// The section modulus check uses the section modulus z and sets the net flange and web
        /// thickness on the shared corrugation to zero. Set_z is always run before this in each
        /// criteria loop, so the plate check sees derived values and the section modulus check sees
        /// zeros.
        /// </summary>
        public static bool Set_zcb69dd0c_4ca8_47f7_a406_67acda139311( ref double zSMPosInmm , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zForThisRequirementInmm , IRuleService Service = null )
        {
zForThisRequirementInmm = zSMPosInmm;
corrugation.t_f_net = 0.0d;
corrugation.t_w_net = 0.0d;
return true;
        }
        /// <summary>
        /// Gets the still water, vertical wave and horizontal wave bending moments at x in metres.
        /// The still water moment depends on the scenario and on sagging or hogging. The vertical
        /// wave moment takes the two scaling factors, which are both 1 here.
        /// </summary>
        public static bool Calculate_bending_moments8a91275e_6385_42be_8159_e68a732cb5e0( ref Ship Ship , ref double xPosInmm , ref double M_wv_LC , ref double M_wh_LC , ref double M_sw , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref double scalingFactorSagMwv , ref double scalingFactorHogMwv , ref CSRHSagHogEnum sagHog , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref CSRHLoadScenarioEnum loadScenario , IRuleService Service = null )
        {
M_sw = loadingCondition.GetStillWaterBendingMomentSA( loadScenario , sagHog , xPosInmm / 1000 );
Rules.MwvLC_OK( Ship , HSRCommon , xPosInmm / 1000 , rlsdef , HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , scalingFactorSagMwv , scalingFactorHogMwv , out M_wv_LC );
Rules.MwhLC_OK( Ship , HSRCommon , xPosInmm / 1000 , rlsdef , HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , out M_wh_LC );
return true;
        }
        /// <summary>
        /// Gets the load-case factor C_ht first, because sigma_hg_OK receives the horizontal wave
        /// moment already multiplied by it. Positions go in metres. The stress goes to the plate or
        /// the section modulus field of the result pair, depending on the criterion, so one pair
        /// holds both.
        /// </summary>
        public static bool Calculate_Hull_Girder_Bending_Stress5845ce2b_99f2_494c_a9f9_6334e0234b4b( ref Ship Ship , ref double z_N , ref double I_y , ref double I_z , ref double yPosInmm , ref double M_wv_LC , ref double M_wh_LC , ref double M_sw , ref double zForThisRequirementInmm , ref bool isPlateThicknessRequirement , ref double sigma_hg , ref double sigma_hg_Plate , ref double sigma_hg_SectionModulus , ref CSRHLoadCaseEnum loadCase , ref RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD results , ref double C_ht , IRuleService Service = null )
        {
Rules.C_ht_OK( Ship , loadCase , out C_ht );
Rules.sigma_hg_OK( Ship , M_sw , M_wv_LC , I_y , z_N / 1000 , C_ht * M_wh_LC , I_z , yPosInmm / 1000 , zForThisRequirementInmm / 1000 , out sigma_hg );
if( isPlateThicknessRequirement )
{
    results.sigma_hg_Plate = sigma_hg;
}
else
{
    results.sigma_hg_SectionModulus = sigma_hg;
}
return true;
        }
        /// <summary>
        /// Used for transverse or vertically corrugated bulkheads. Hull girder stress is set to 0
        /// for those and recorded as 0 in the field for the active criterion.
        /// </summary>
        public static bool Set_sigma_hg( ref bool isPlateThicknessRequirement , ref double sigma_hg , ref double sigma_hg_Plate , ref double sigma_hg_SectionModulus , ref RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD results , IRuleService Service = null )
        {
sigma_hg = 0d;
if( isPlateThicknessRequirement )
{
    results.sigma_hg_Plate = sigma_hg;
}
else
{
    results.sigma_hg_SectionModulus = sigma_hg;
}
return true;
        }
        /// <summary>
        /// Pressure from the current compartment at the requirement z. The acceleration and
        /// reference-point fields for the current side are zeroed first. A dynamic case calls the
        /// full internal pressure rule, which returns total, static and dynamic parts. A static
        /// case uses the static rule only, so the total equals the static part.
        /// </summary>
        public static bool Calculate_Pressure_Current_compartmenta4278c96_17f0_4f40_bc1f_b72915537391( ref Ship Ship , ref double yPosInmm , ref DNVRV5CompartmentData curCompData , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions , ref double slope , ref bool isWatertight , ref double zForThisRequirementInmm , ref MEnumLevel1 level1Position , ref MEnumLevel2 level2Position , ref double xPosInm , ref DNVRV5CompartmentLoad curCompLoad , ref double p_s_cur , ref double p_ls_cur , ref double p_ST_cur , ref double p_d_cur , ref double p_s_red_cur , ref double p_tot_cur , ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData , ref CSRHLoadCaseEnum loadCase , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref bool resetCurCompLoad , IRuleService Service = null )
        {
p_s_cur = 0d;
p_ls_cur = 0d;
p_ST_cur = 0d;
p_d_cur = 0d;
p_s_red_cur = 0d;
p_tot_cur = 0d;
pressureData.x0_curr_1 = 0d;
pressureData.y0_curr_1 = 0d;
pressureData.z0_curr_1 = 0d;
pressureData.a_x_curr_1 = 0d;
pressureData.a_y_curr_1 = 0d;
pressureData.a_z_curr_1 = 0d;
// The other pressure parts declared above (p_ls_cur, p_ST_cur, p_s_red_cur) are only zeroed.
// Neither branch assigns them.
if( loadingCondition.IsDynamicCondition( loadCase ) )
{
    Rules.pInternalPressure_OK( Ship , curCompData , curCompLoad , prCSDimensions , xPosInm , yPosInmm , zForThisRequirementInmm , isWatertight , level1Position , slope , level2Position , HSRCommon , rlsdef , HSRDesignLoads , pressureData , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , 1 , true , out p_tot_cur , out p_s_cur , out p_d_cur );
}
else
{
    resetCurCompLoad = false;
    if( Rules.IsTestingCondition_OK( rlsdef ) )
    {
        if( curCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight )
        {
            // For a tank test on an unloaded watertight cargo space, a temporary TestSpecifiedHead
            // load is created so that the static rule has a load type to work from.
            // resetCurCompLoad records that this load is temporary.
            if( curCompLoad == null )
            {
                curCompLoad = new DNVRV5CompartmentLoad();
                curCompLoad.LoadType = CompLoadTypeEnum.TestSpecifiedHead;
                resetCurCompLoad = true;
            }
        }
    }
    Rules.pInternalPressureStatic_OK( Ship , curCompData , curCompLoad , prCSDimensions , xPosInm , yPosInmm , zForThisRequirementInmm , isWatertight , level1Position , slope , level2Position , HSRCommon , rlsdef , HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , out p_s_cur );
    p_tot_cur = p_s_cur;
    // Putting the temporary load back to null matters because curCompLoad is a ref to the loop's
    // variable. Otherwise later load cases of the same loading condition would see a loaded
    // compartment in Create_Current_And_Adjacent_Objects.
    if( resetCurCompLoad )
    {
        curCompLoad = null;
    }
}
return true;
        }
        public static bool Set_isResults_to_true( ref bool isResults , IRuleService Service = null )
        {
isResults = true;
return true;
        }
        /// <summary>
        /// Runs the local requirement task model for the current side, in the argument order that
        /// model expects. The pressure, result object, design case, compartment data, acceptance
        /// criteria and z are all passed by ref, and the caller copies them back afterwards.
        /// </summary>
        public static bool Call_CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel_190001( ref Ship Ship , ref bool isVerticallyCorrugatedBHD , ref MEnumSteelType steelType , ref double ReH , ref bool isTransverseBulkhead , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zBtInmm , ref string SMCheckPosition , ref bool isWatertight , ref bool isPlateThicknessRequirement , ref double E , ref double nu , ref double sigma_hg , ref DNVRV5LoadingCondition loadingCondition , ref double p , ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD , ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase , ref int maxPressureFormula , ref DNVRV5CompartmentData curCompDataLocReq , ref DNVRV5CompartmentData adjCompDataLocReq , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC , ref double zSectionModulusInmm , IRuleService Service = null )
        {
CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel.RunLinkCompiled( ref p , ref sigma_hg , ref Ship , ref isVerticallyCorrugatedBHD , ref isTransverseBulkhead , ref resultsPerDesignCaseCBHD , ref corrugation , ref isPlateThicknessRequirement , ref isWatertight , ref ReH , ref loadingCondition , ref thisDesignCase , ref maxPressureFormula , ref E , ref curCompDataLocReq , ref adjCompDataLocReq , ref AC , ref nu , ref zBtInmm , ref steelType , ref SMCheckPosition , ref zSectionModulusInmm , Service );
return true;
        }
        /// <summary>
        /// Mirror of the current-compartment pressure step for the adjacent compartment. It clears
        /// the adjacent acceleration and reference-point fields, and it passes false instead of
        /// true as the flag before the outputs of the dynamic call. It also uses the same temporary
        /// TestSpecifiedHead load, which is reset to null afterwards.
        /// </summary>
        public static bool Calculate_PressureAdjacent_compartment( ref Ship Ship , ref double yPosInmm , ref DNVRV5CompartmentData adjCompData , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions , ref double slope , ref bool isWatertight , ref double zForThisRequirementInmm , ref MEnumLevel1 level1Position , ref MEnumLevel2 level2Position , ref double xPosInm , ref DNVRV5CompartmentLoad adjCompLoad , ref double p_s_adj , ref double p_ls_adj , ref double p_ST_adj , ref double p_d_adj , ref double p_s_red_adj , ref double p_tot_adj , ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData , ref CSRHLoadCaseEnum loadCase , ref DNVRV5LoadingCondition loadingCondition , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , ref bool resetAdjCompLoad , IRuleService Service = null )
        {
p_s_adj = 0d;
p_ls_adj = 0d;
p_ST_adj = 0d;
p_d_adj = 0d;
p_s_red_adj = 0d;
p_tot_adj = 0d;
pressureData.x0_adj_1 = 0d;
pressureData.y0_adj_1 = 0d;
pressureData.z0_adj_1 = 0d;
pressureData.a_x_adj_1 = 0d;
pressureData.a_y_adj_1 = 0d;
pressureData.a_z_adj_1 = 0d;
if( loadingCondition.IsDynamicCondition( loadCase ) )
{
    Rules.pInternalPressure_OK( Ship , adjCompData , adjCompLoad , prCSDimensions , xPosInm , yPosInmm , zForThisRequirementInmm , isWatertight , level1Position , slope , level2Position , HSRCommon , rlsdef , HSRDesignLoads , pressureData , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , 1 , false , out p_tot_adj , out p_s_adj , out p_d_adj );
}
else
{
    resetAdjCompLoad = false;
    if( Rules.IsTestingCondition_OK( rlsdef ) )
    {
        if( adjCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight )
        {
            if( adjCompLoad == null )
            {
                adjCompLoad = new DNVRV5CompartmentLoad();
                adjCompLoad.LoadType = CompLoadTypeEnum.TestSpecifiedHead;
                resetAdjCompLoad = true;
            }
        }
    }
    Rules.pInternalPressureStatic_OK( Ship , adjCompData , adjCompLoad , prCSDimensions , xPosInm , yPosInmm , zForThisRequirementInmm , isWatertight , level1Position , slope , level2Position , HSRCommon , rlsdef , HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType.Omanic , out p_s_adj );
    p_tot_adj = p_s_adj;
    if( resetAdjCompLoad )
    {
        adjCompLoad = null;
    }
}
return true;
        }
        public static bool Set_isResult_to_true( ref bool isResults , IRuleService Service = null )
        {
isResults = true;
return true;
        }
        /// <summary>
        /// Same task model call as for the current side. The parameter list lists the adjacent
        /// compartment data before the current one, and RunLinkCompiled passes the pair swapped. As
        /// a result, the task model sees the adjacent compartment as its current compartment.
        /// </summary>
        public static bool Call_CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel_1900015a8eda22_8229_4e4a_a4a7_000b5670416b( ref Ship Ship , ref bool isVerticallyCorrugatedBHD , ref MEnumSteelType steelType , ref double ReH , ref bool isTransverseBulkhead , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zBtInmm , ref string SMCheckPosition , ref bool isWatertight , ref bool isPlateThicknessRequirement , ref double E , ref double nu , ref double sigma_hg , ref DNVRV5LoadingCondition loadingCondition , ref double zSectionModulusInmm , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC , ref DNVRV5CompartmentData adjCompDataLocReq , ref DNVRV5CompartmentData curCompDataLocReq , ref int maxPressureFormula , ref RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase , ref RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD , ref double p , IRuleService Service = null )
        {
CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel.RunLinkCompiled( ref p , ref sigma_hg , ref Ship , ref isVerticallyCorrugatedBHD , ref isTransverseBulkhead , ref resultsPerDesignCaseCBHD , ref corrugation , ref isPlateThicknessRequirement , ref isWatertight , ref ReH , ref loadingCondition , ref thisDesignCase , ref maxPressureFormula , ref E , ref curCompDataLocReq , ref adjCompDataLocReq , ref AC , ref nu , ref zBtInmm , ref steelType , ref SMCheckPosition , ref zSectionModulusInmm , Service );
return true;
        }
        /// <summary>
        /// A result pair is stored only when at least one side produced a non-zero pressure in one
        /// of the two criteria.
        /// </summary>
        public static bool Add_Results_Object_To_Array( ref RuleInterfaces.MELVENIX_RV5.ListResultsCurrentAndAdjacentCBHD resultsArray , ref bool isResults , ref RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD results , IRuleService Service = null )
        {
if( isResults )
{
    resultsArray.Add( results );
}
return true;
        }
        /// <summary>
        /// Resets the governing-value accumulators to zero before Find_Net_Requirement takes
        /// running maxima, because every comparison there is a strict greater-than against them.
        /// The OK flags start true and min_sigma_c starts at double.MaxValue. isResults is
        /// redefined here as "the results list is not empty", and Update_ResultsCBHD uses it to
        /// decide whether to copy the design-case values.
        /// </summary>
        public static bool Initialize_Net_Results_Variables( ref RuleInterfaces.MELVENIX_RV5.ListResultsCurrentAndAdjacentCBHD resultsArray , ref bool isResults , ref double t_max_yield_net , ref double t_f_max_yield_net , ref double t_w_max_yield_net , ref double t_max_builtup_net , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxPlate , ref double designPressureForLocalPlate , ref double z_max_yield_net , ref double sigma_hg_Plate , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxSectionModulus , ref double designPressureForSectionModulus , ref double sigma_hg_SectionModulus , ref double t_c_SM , ref bool ZmaxOK , ref double sigma_x_max , ref double sigma_x_ultimate_max , ref double eta_all , ref double eta_act , ref bool eta_act_OK , ref double eta_act_column , ref bool eta_act_column_OK , ref double Z_act_net , ref double Z_act_gr , ref double Z_rel , ref double A , ref double I , ref double M , ref double sigma_b , ref double sigma_EC , ref double sigma_cr , ref double t_max_p_slend_net , ref double min_sigma_c , IRuleService Service = null )
        {
t_max_yield_net = 0d;
t_f_max_yield_net = 0d;
t_w_max_yield_net = 0d;
t_max_builtup_net = 0d;
designCaseMaxPlate = new RuleInterfaces.MELVENIX_RV5.DesignCase();
z_max_yield_net = 0d;
designPressureForLocalPlate = 0d;
sigma_hg_Plate = 0d;
designCaseMaxSectionModulus = new RuleInterfaces.MELVENIX_RV5.DesignCase();
designPressureForSectionModulus = 0d;
sigma_hg_SectionModulus = 0d;
t_c_SM = 0d;
ZmaxOK = true;
sigma_x_max = 0d;
sigma_x_ultimate_max = 0d;
eta_all = 0d;
eta_act = 0d;
eta_act_OK = true;
eta_act_column = 0d;
eta_act_column_OK = true;
Z_act_net = 0d;
Z_act_gr = 0d;
Z_rel = 0d;
A = 0d;
I = 0d;
M = 0d;
sigma_b = 0d;
sigma_EC = 0d;
sigma_cr = 0d;
t_max_p_slend_net = 0d;
min_sigma_c = double.MaxValue;
isResults = ( resultsArray.Count > 0 );
return true;
        }
        /// <summary>
        /// Folds one result pair into the running maxima, current side first, then adjacent. With
        /// strict greater-than, a tie keeps the earlier value, and the current side wins a tie
        /// within a pair. A null side is skipped.
        /// </summary>
        public static bool Find_Net_Requirement( ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double t_max_yield_net , ref double t_f_max_yield_net , ref double t_w_max_yield_net , ref double t_max_builtup_net , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxPlate , ref string acceptanceCriteriaPlate , ref double designPressureForLocalPlate , ref double z_max_yield_net , ref double sigma_hg_Plate , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxSectionModulus , ref string acceptanceCriteriaSM , ref double designPressureForSectionModulus , ref double sigma_hg_SectionModulus , ref double t_c_SM , ref double sigma_x_max , ref double sigma_x_ultimate_max , ref double eta_all , ref double eta_act , ref bool eta_act_OK , ref double eta_act_column , ref bool eta_act_column_OK , ref double Z_act_net , ref double Z_act_gr , ref double Z_rel , ref double A , ref double I , ref double M , ref double sigma_b , ref double sigma_EC , ref double sigma_cr , ref double t_max_p_slend_net , ref double C_CB , ref double alpha_CB , ref double beta_CB , ref double C_s , ref double alpha_s , ref double beta_s , ref bool copyInfo , ref RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD resultsCurrentAndAdjacentCBHD , IRuleService Service = null )
        {
copyInfo = false;
if( resultsCurrentAndAdjacentCBHD.Current != null )
{
    // Plain corrugations are ranked by t_yield_net. Built-up ones are ranked by flange net
    // thickness, and the web thickness and context of that same case are carried with it. The
    // built-up thickness is a separate independent maximum.
    if( !corrugation.isBuiltUpCorrugation )
    {
        if( resultsCurrentAndAdjacentCBHD.Current.t_yield_net > t_max_yield_net )
        {
            t_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.t_yield_net;
            designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
            acceptanceCriteriaPlate = resultsCurrentAndAdjacentCBHD.Current.AcceptanceCriteriaPlate;
            designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Current.DesignPressureForLocalPlate;
            sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.Current.sigma_hg_Plate;
            C_CB = resultsCurrentAndAdjacentCBHD.Current.C_CB;
            alpha_CB = resultsCurrentAndAdjacentCBHD.Current.alpha_CB;
            beta_CB = resultsCurrentAndAdjacentCBHD.Current.beta_CB;
        }
    }
    else
    {
        if( resultsCurrentAndAdjacentCBHD.Current.t_f_yield_net > t_f_max_yield_net )
        {
            t_f_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.t_f_yield_net;
            t_w_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.t_w_yield_net;
            designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
            acceptanceCriteriaPlate = resultsCurrentAndAdjacentCBHD.Current.AcceptanceCriteriaPlate;
            designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Current.DesignPressureForLocalPlate;
            sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.Current.sigma_hg_Plate;
            C_CB = resultsCurrentAndAdjacentCBHD.Current.C_CB;
            alpha_CB = resultsCurrentAndAdjacentCBHD.Current.alpha_CB;
            beta_CB = resultsCurrentAndAdjacentCBHD.Current.beta_CB;
        }
        if( resultsCurrentAndAdjacentCBHD.Current.t_builtup > t_max_builtup_net )
        {
            t_max_builtup_net = resultsCurrentAndAdjacentCBHD.Current.t_builtup;
        }
    }
    // The governing section modulus case is the one with the largest Z_rel. All the stress,
    // buckling and geometry values copied here come from that single case, not from separate
    // maxima.
    if( resultsCurrentAndAdjacentCBHD.Current.Z_rel > Z_rel )
    {
        Z_rel = resultsCurrentAndAdjacentCBHD.Current.Z_rel;
        z_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.Z_yield_net;
        designCaseMaxSectionModulus = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
        acceptanceCriteriaSM = resultsCurrentAndAdjacentCBHD.Current.AcceptanceCriteriaSM;
        designPressureForSectionModulus = resultsCurrentAndAdjacentCBHD.Current.DesignPressureForSectionModulus;
        sigma_hg_SectionModulus = resultsCurrentAndAdjacentCBHD.Current.sigma_hg_SectionModulus;
        C_s = resultsCurrentAndAdjacentCBHD.Current.C_s;
        alpha_s = resultsCurrentAndAdjacentCBHD.Current.alpha_s;
        beta_s = resultsCurrentAndAdjacentCBHD.Current.beta_s;
        sigma_x_max = resultsCurrentAndAdjacentCBHD.Current.sigma_x;
        sigma_x_ultimate_max = resultsCurrentAndAdjacentCBHD.Current.sigma_x_ultimate;
        Z_act_gr = resultsCurrentAndAdjacentCBHD.Current.Z_act_gr;
        Z_act_net = resultsCurrentAndAdjacentCBHD.Current.Z_act_net;
        eta_all = resultsCurrentAndAdjacentCBHD.Current.eta_all;
        eta_act = resultsCurrentAndAdjacentCBHD.Current.eta_act;
        eta_act_OK = resultsCurrentAndAdjacentCBHD.Current.eta_act_OK;
        eta_act_column = resultsCurrentAndAdjacentCBHD.Current.eta_act_column;
        eta_act_column_OK = resultsCurrentAndAdjacentCBHD.Current.eta_act_column_OK;
        t_c_SM = resultsCurrentAndAdjacentCBHD.Current.t_c_SM;
        A = resultsCurrentAndAdjacentCBHD.Current.A;
        I = resultsCurrentAndAdjacentCBHD.Current.I;
        M = resultsCurrentAndAdjacentCBHD.Current.M;
        sigma_b = resultsCurrentAndAdjacentCBHD.Current.sigma_b;
        sigma_EC = resultsCurrentAndAdjacentCBHD.Current.sigma_EC;
        sigma_cr = resultsCurrentAndAdjacentCBHD.Current.sigma_cr;
    }
    // The slenderness thickness from the task model is tracked as its own maximum. It is not
    // copied into resultsCBHD, which takes its slenderness values from Slenderness_criterion.
    if( resultsCurrentAndAdjacentCBHD.Current.t_p_slend_net > t_max_p_slend_net )
    {
        t_max_p_slend_net = resultsCurrentAndAdjacentCBHD.Current.t_p_slend_net;
    }
}
if( resultsCurrentAndAdjacentCBHD.Adjacent != null )
{
    if( !corrugation.isBuiltUpCorrugation )
    {
        if( resultsCurrentAndAdjacentCBHD.Adjacent.t_yield_net > t_max_yield_net )
        {
            t_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_yield_net;
            designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
            acceptanceCriteriaPlate = resultsCurrentAndAdjacentCBHD.Adjacent.AcceptanceCriteriaPlate;
            designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignPressureForLocalPlate;
            sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_hg_Plate;
            C_CB = resultsCurrentAndAdjacentCBHD.Adjacent.C_CB;
            alpha_CB = resultsCurrentAndAdjacentCBHD.Adjacent.alpha_CB;
            beta_CB = resultsCurrentAndAdjacentCBHD.Adjacent.beta_CB;
        }
    }
    else
    {
        if( resultsCurrentAndAdjacentCBHD.Adjacent.t_f_yield_net > t_f_max_yield_net )
        {
            t_f_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_f_yield_net;
            t_w_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_w_yield_net;
            designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
            acceptanceCriteriaPlate = resultsCurrentAndAdjacentCBHD.Adjacent.AcceptanceCriteriaPlate;
            designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignPressureForLocalPlate;
            sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_hg_Plate;
            C_CB = resultsCurrentAndAdjacentCBHD.Adjacent.C_CB;
            alpha_CB = resultsCurrentAndAdjacentCBHD.Adjacent.alpha_CB;
            beta_CB = resultsCurrentAndAdjacentCBHD.Adjacent.beta_CB;
        }
        if( resultsCurrentAndAdjacentCBHD.Adjacent.t_builtup > t_max_builtup_net )
        {
            t_max_builtup_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_builtup;
        }
    }
    if( resultsCurrentAndAdjacentCBHD.Adjacent.Z_rel > Z_rel )
    {
        Z_rel = resultsCurrentAndAdjacentCBHD.Adjacent.Z_rel;
        z_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.Z_yield_net;
        designCaseMaxSectionModulus = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
        acceptanceCriteriaSM = resultsCurrentAndAdjacentCBHD.Adjacent.AcceptanceCriteriaSM;
        designPressureForSectionModulus = resultsCurrentAndAdjacentCBHD.Adjacent.DesignPressureForSectionModulus;
        sigma_hg_SectionModulus = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_hg_SectionModulus;
        C_s = resultsCurrentAndAdjacentCBHD.Adjacent.C_s;
        alpha_s = resultsCurrentAndAdjacentCBHD.Adjacent.alpha_s;
        beta_s = resultsCurrentAndAdjacentCBHD.Adjacent.beta_s;
        sigma_x_max = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_x;
        sigma_x_ultimate_max = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_x_ultimate;
        Z_act_gr = resultsCurrentAndAdjacentCBHD.Adjacent.Z_act_gr;
        Z_act_net = resultsCurrentAndAdjacentCBHD.Adjacent.Z_act_net;
        eta_all = resultsCurrentAndAdjacentCBHD.Adjacent.eta_all;
        eta_act = resultsCurrentAndAdjacentCBHD.Adjacent.eta_act;
        eta_act_OK = resultsCurrentAndAdjacentCBHD.Adjacent.eta_act_OK;
        eta_act_column = resultsCurrentAndAdjacentCBHD.Adjacent.eta_act_column;
        eta_act_column_OK = resultsCurrentAndAdjacentCBHD.Adjacent.eta_act_column_OK;
        t_c_SM = resultsCurrentAndAdjacentCBHD.Adjacent.t_c_SM;
        A = resultsCurrentAndAdjacentCBHD.Adjacent.A;
        I = resultsCurrentAndAdjacentCBHD.Adjacent.I;
        M = resultsCurrentAndAdjacentCBHD.Adjacent.M;
        sigma_b = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_b;
        sigma_EC = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_EC;
        sigma_cr = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_cr;
    }
    if( resultsCurrentAndAdjacentCBHD.Adjacent.t_p_slend_net > t_max_p_slend_net )
    {
        t_max_p_slend_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_p_slend_net;
    }
}
return true;
        }
        /// <summary>
        /// Derives the plate location from the two compartment types, the watertight flag and the
        /// bulkhead orientation. It then gets the net minimum thickness with a fixed tensile
        /// strength of 400 and the material name "unDefined". x and zBt are converted to metres,
        /// and the two arguments after the level-1 position are 0. It uses the compartment data as
        /// it stands after the loops.
        /// </summary>
        public static bool Net_Required_Minimum_Thickness( ref Ship Ship , ref MEnumSteelType steelType , ref double ReH , ref double xPosInmm , ref bool isTransverseBulkhead , ref double zBtInmm , ref bool isLowestStrakeOfCLBhdConnectedToKeelPlate , ref bool isOutsideCargoArea , ref DNVRV5CompartmentData curCompData , ref DNVRV5CompartmentData adjCompData , ref bool isWatertight , ref MEnumLevel1 level1Position , ref double t_min_net , ref ListCSRCompartmentTypeEnum compartmentTypes , ref RuleInterfaces.MELVENIX_RV5.EnumPlateLocation location , ref double tensileRm , ref string materialName , IRuleService Service = null )
        {
compartmentTypes = new ListCSRCompartmentTypeEnum();
compartmentTypes.Add(curCompData.Type);
compartmentTypes.Add(adjCompData.Type);
Rules.BulkheadPlateLocation( compartmentTypes , isWatertight , isTransverseBulkhead , out location );
tensileRm = 400d;
materialName = "unDefined";
Rules.NetRequiredMinimumThickness_OK( Ship , location , steelType , ReH , tensileRm , materialName , xPosInmm / 1000 , zBtInmm / 1000 , level1Position , 0d , 0d , isWatertight , isLowestStrakeOfCLBhdConnectedToKeelPlate , isOutsideCargoArea , out t_min_net );
return true;
        }
        /// <summary>
        /// Slenderness net thickness is computed for the two plate widths a and c. Both calls treat
        /// the plate as a main-supported tank boundary with zero continuous decks. C_slenderness
        /// keeps the value from the second call. For a plain corrugation both results become the
        /// larger one, for example 9.2 and 8.7 both become 9.2. A built-up corrugation keeps them
        /// separate.
        /// </summary>
        public static bool Slenderness_criterion( ref Ship Ship , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double t_p_slenderness_net_a , ref double t_p_slenderness_net_c , ref bool isTankBoundary , ref int numberOfContDecks , ref double C_slenderness , IRuleService Service = null )
        {
isTankBoundary = true;
numberOfContDecks = 0;
Rules.t_p_min_OK( corrugation.a , RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.MainSupported , isTankBoundary , numberOfContDecks , Ship.MainDimensions.L , out C_slenderness , out t_p_slenderness_net_a );
Rules.t_p_min_OK( corrugation.c , RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.MainSupported , isTankBoundary , numberOfContDecks , Ship.MainDimensions.L , out C_slenderness , out t_p_slenderness_net_c );
if( !corrugation.isBuiltUpCorrugation )
{
    t_p_slenderness_net_a = Math.Max( t_p_slenderness_net_a , t_p_slenderness_net_c );
    t_p_slenderness_net_c = t_p_slenderness_net_a;
}
return true;
        }
        /// <summary>
        /// Turns each net requirement into a gross one by adding t_c and rounding to the nearest
        /// 0.5 mm with Math.Round, which rounds half to even. For example, 10.3 + 2.5 = 12.8
        /// becomes 13.0, but 9.75 + 2.5 = 12.25 becomes 24.5 × 2 → 24, so 12.0. A net value of zero
        /// or less leaves the gross value at 0.
        /// </summary>
        public static bool Calculate_Gross_Requirements( ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double t_min_net , ref double t_max_yield_net , ref double t_f_max_yield_net , ref double t_w_max_yield_net , ref double t_max_builtup_net , ref double t_p_slenderness_net_a , ref double t_p_slenderness_net_c , ref double t_p_slenderness_gr_a , ref double t_p_slenderness_gr_c , ref double t_max_yield_gr , ref double t_f_max_yield_gr , ref double t_w_max_yield_gr , ref double t_max_builtup_gr , ref double t_min_gr , ref double tmp_t_min_gr , IRuleService Service = null )
        {
t_max_yield_gr = 0d;
if( t_max_yield_net > 0d )
{
    t_max_yield_gr = Math.Round( 2 * ( t_max_yield_net + corrugation.t_c ) ) / 2;
}
t_f_max_yield_gr = 0d;
if( t_f_max_yield_net > 0d )
{
    t_f_max_yield_gr = Math.Round( 2 * ( t_f_max_yield_net + corrugation.t_c ) ) / 2;
}
t_w_max_yield_gr = 0d;
if( t_w_max_yield_net > 0d )
{
    t_w_max_yield_gr = Math.Round( 2 * ( t_w_max_yield_net + corrugation.t_c ) ) / 2;
}
t_max_builtup_gr = 0d;
// The built-up gross value is computed only when the flange and web gross thicknesses differ by at
// least 0.001. It does not depend on the built-up flag or on the net value being positive.
if( Math.Abs( corrugation.t_f_gr - corrugation.t_w_gr ) >= 0.001 )
{
    t_max_builtup_gr = Math.Round( 2 * ( t_max_builtup_net + corrugation.t_c ) ) / 2;
}
t_p_slenderness_gr_a = 0d;
if( t_p_slenderness_net_a > 0d )
{
    t_p_slenderness_gr_a = Math.Round( 2 * ( t_p_slenderness_net_a + corrugation.t_c ) ) / 2;
}
t_p_slenderness_gr_c = 0d;
if( t_p_slenderness_net_c > 0d )
{
    t_p_slenderness_gr_c = Math.Round( 2 * ( t_p_slenderness_net_c + corrugation.t_c ) ) / 2;
}
t_min_gr = 0d;
tmp_t_min_gr = 0d;
if( t_min_net > 0d )
{
    // The minimum thickness goes through the rule library's own gross conversion first and is then
    // rounded to the nearest 0.5.
    Rules.GetGrossRequiredThickness( t_min_net , corrugation.t_c , false , out tmp_t_min_gr );
    t_min_gr = Math.Round( 2 * tmp_t_min_gr ) / 2;
}
return true;
        }
        /// <summary>
        /// Writes the final record. The design-case values, stresses, section modulus figures and
        /// yield gross thicknesses are copied only when the results list was non-empty; otherwise
        /// those fields keep the defaults of a new ResultsCBHD. Corrosion, minimum thickness and
        /// slenderness values are always written.
        /// </summary>
        public static bool Update_ResultsCBHD( ref double zSMPosInmm , ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref bool isResults , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxPlate , ref string acceptanceCriteriaPlate , ref double designPressureForLocalPlate , ref double z_max_yield_net , ref double sigma_hg_Plate , ref RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxSectionModulus , ref string acceptanceCriteriaSM , ref double designPressureForSectionModulus , ref double sigma_hg_SectionModulus , ref double t_c_SM , ref double sigma_x_max , ref double sigma_x_ultimate_max , ref double eta_all , ref double eta_act , ref bool eta_act_OK , ref double eta_act_column , ref bool eta_act_column_OK , ref double Z_act_net , ref double Z_act_gr , ref double Z_rel , ref double A , ref double I , ref double M , ref double sigma_b , ref double sigma_EC , ref double sigma_cr , ref double C_CB , ref double alpha_CB , ref double beta_CB , ref double C_s , ref double alpha_s , ref double beta_s , ref double t_p_slenderness_net_a , ref double t_p_slenderness_net_c , ref double t_p_slenderness_gr_a , ref double t_p_slenderness_gr_c , ref double C_slenderness , ref double t_max_yield_gr , ref double t_f_max_yield_gr , ref double t_w_max_yield_gr , ref double t_max_builtup_gr , ref double t_min_gr , IRuleService Service = null )
        {
resultsCBHD = new RuleInterfaces.MELVENIX_RV5.ResultsCBHD();
if( isResults )
{
    resultsCBHD.DesignCaseForMaxPlatePressure = designCaseMaxPlate;
    resultsCBHD.DesignCaseForMaxSMPressure = designCaseMaxSectionModulus;
    resultsCBHD.AcceptanceCriteriaPlate = acceptanceCriteriaPlate;
    resultsCBHD.AcceptanceCriteriaSM = acceptanceCriteriaSM;
    resultsCBHD.DesignPressureForPlate = designPressureForLocalPlate;
    resultsCBHD.DesignPressureForSectionModulus = designPressureForSectionModulus;
    resultsCBHD.sigma_hg_Plate = sigma_hg_Plate;
    resultsCBHD.sigma_hg_SectionModulus = sigma_hg_SectionModulus;
    resultsCBHD.eta_act = eta_act;
    resultsCBHD.eta_act_column = eta_act_column;
    resultsCBHD.eta_act_OK = eta_act_OK;
    resultsCBHD.eta_act_column_OK = eta_act_column_OK;
    resultsCBHD.eta_all = eta_all;
    resultsCBHD.Z_act_gr = Z_act_gr;
    resultsCBHD.Z_act_net = Z_act_net;
    resultsCBHD.Z_yield_net = z_max_yield_net;
    resultsCBHD.sigma_x = sigma_x_max;
    resultsCBHD.sigma_x_ultimate = sigma_x_ultimate_max;
    resultsCBHD.Z_rel = Z_rel;
    resultsCBHD.Z_lcp = zSMPosInmm;
    // The section modulus passes only when 0 < Z_rel ≤ 1. For example, 0.85 passes, 1.02 fails,
    // and 0 (no governing case found) fails.
    resultsCBHD.Z_OK = ( ( Z_rel <= 1.0d ) && ( Z_rel > 0.0d ) );
    resultsCBHD.A = A;
    resultsCBHD.I = I;
    resultsCBHD.M = M;
    resultsCBHD.sigma_b = sigma_b;
    resultsCBHD.sigma_EC = sigma_EC;
    resultsCBHD.sigma_cr = sigma_cr;
    resultsCBHD.t_yield_gr = t_max_yield_gr;
    resultsCBHD.t_f_yield_gr = t_f_max_yield_gr;
    resultsCBHD.t_w_yield_gr = t_w_max_yield_gr;
    resultsCBHD.t_builtup_gr = t_max_builtup_gr;
    resultsCBHD.C_CB = C_CB;
    resultsCBHD.alpha_CB = alpha_CB;
    resultsCBHD.beta_CB = beta_CB;
    resultsCBHD.C_s = C_s;
    resultsCBHD.alpha_s = alpha_s;
    resultsCBHD.beta_s = beta_s;
}
resultsCBHD.t_c_PlatePoint = corrugation.t_c;
resultsCBHD.t_c_SM = t_c_SM;
resultsCBHD.t_min_gr = t_min_gr;
resultsCBHD.t_p_slenderness_net_a = t_p_slenderness_net_a;
resultsCBHD.t_p_slenderness_net_c = t_p_slenderness_net_c;
resultsCBHD.t_p_slenderness_gr_a = t_p_slenderness_gr_a;
resultsCBHD.t_p_slenderness_gr_c = t_p_slenderness_gr_c;
resultsCBHD.C_slenderness = C_slenderness;
return true;
        }
        /// <summary>
        /// Entry point. It takes the ship, the section properties, the point position, the two
        /// compartment identifiers, the corrugation and the load scenarios to assess, and fills
        /// resultsCBHD. The corrugation's t_c and net thickness fields are changed in place. When
        /// no service is given, the global service of the task diagram base is used.
        /// </summary>
        public static bool RunLinkCompiled( ref Ship Ship , ref double z_N , ref double I_y , ref double I_z , ref bool isVerticallyCorrugatedBHD , ref MEnumSteelType steelType , ref double ReH , ref double xPosInmm , ref double yPosInmm , ref double zPosInmm , ref double zSMPosInmm , ref string currentCompartmentOID , ref string adjacentCompartmentOID , ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD , ref ListCSRHLoadScenarioEnum loadScenariosArray , ref bool isTransverseBulkhead , ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation , ref double zInnerBottomAtCLInmm , ref double zBtInmm , ref string SMCheckPosition , ref bool isLowestStrakeOfCLBhdConnectedToKeelPlate , ref bool isOutsideCargoArea , IRuleService Service = null )
        {
            Service = Service ??
            GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
double M_wv_LC= 0.0d;
double M_wh_LC= 0.0d;
double M_sw= 0.0d;
ListDNVRV5LoadingCondition loadingConditionsArray = null;
ListCSRHLoadCaseEnum loadCasesArray = null;
ListCSRHSagHogEnum sagHogArray = null;
DNVRV5CompartmentData curCompData = null;
DNVRV5CompartmentData adjCompData = null;
RuleInterfaces.MELVENIX_RV5.ListResultsCurrentAndAdjacentCBHD resultsArray = null;
RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions = null;
double scalingFactorSagMwv= 0.0d;
bool isWatertight= false;
double slope= 0.0d;
MEnumLevel1 level1Position = default(MEnumLevel1);
MEnumLevel2 level2Position = MEnumLevel2.NotApplicable;
bool isResults= false;
double zForThisRequirementInmm= 0.0d;
double xPosInm= 0.0d;
double yPosInm= 0.0d;
double zPosInm= 0.0d;
double zSMPosInm= 0.0d;
RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate IBPP = null;
double E= 0.0d;
double nu= 0.0d;
double Q_wv_LC= 0.0d;
ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
DNVRV5CompartmentLoad curCompLoad = null;
DNVRV5CompartmentLoad adjCompLoad = null;
double sigma_hg= 0.0d;
double sigma_st= 0.0d;
double sigma_wt_LC= 0.0d;
double aftBhdPos= 0.0d;
double fwdBhdPos= 0.0d;
double a_x= 0.0d;
double a_y= 0.0d;
double a_z= 0.0d;
double x_0= 0.0d;
double y_0= 0.0d;
double z_0= 0.0d;
double p_s_cur= 0.0d;
double p_s_adj= 0.0d;
double p_ls_cur= 0.0d;
double p_ls_adj= 0.0d;
double p_ST_cur= 0.0d;
double p_ST_adj= 0.0d;
double p_d_cur= 0.0d;
double p_d_adj= 0.0d;
double p_s_red_cur= 0.0d;
double p_s_red_adj= 0.0d;
double p_tot_cur= 0.0d;
double p_tot_adj= 0.0d;
double p_tot= 0.0d;
double p_ls= 0.0d;
double p_ST= 0.0d;
RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
string p_displayString= "";
string designLoadSet= "";
VesselAreaEnum vesselArea = VesselAreaEnum.CargoArea;
double S_factor= 0.0d;
RuleInterfaces.MELVENIX_RV5.DesignCase currentDesignCase = null;
string designLoadSetCurrent= "";
double tCside1= 0.0d;
double tCside2= 0.0d;
double tCtotal= 0.0d;
bool isPlateThicknessRequirement= false;
double t_max_yield_net= 0.0d;
double t_f_max_yield_net= 0.0d;
double t_w_max_yield_net= 0.0d;
double t_max_builtup_net= 0.0d;
RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxPlate = null;
string acceptanceCriteriaPlate= "";
double designPressureForLocalPlate= 0.0d;
double z_max_yield_net= 0.0d;
double designPressureForSectionModulus= 0.0d;
double sigma_hg_Plate= 0.0d;
double sigma_hg_SectionModulus= 0.0d;
RuleInterfaces.MELVENIX_RV5.DesignCase designCaseMaxSectionModulus = null;
string acceptanceCriteriaSM= "";
double t_c_SM= 0.0d;
double sigma_x_max= 0.0d;
double sigma_x_ultimate_max= 0.0d;
double eta_all= 0.0d;
double eta_act= 0.0d;
bool eta_act_OK= false;
double eta_act_column= 0.0d;
bool eta_act_column_OK= false;
double Z_act_net= 0.0d;
double Z_act_gr= 0.0d;
double Z_rel= 0.0d;
double A= 0.0d;
double I= 0.0d;
double M= 0.0d;
double sigma_b= 0.0d;
double sigma_EC= 0.0d;
double sigma_cr= 0.0d;
double t_max_p_slend_net= 0.0d;
double C_CB= 0.0d;
double alpha_CB= 0.0d;
double beta_CB= 0.0d;
double C_s= 0.0d;
double alpha_s= 0.0d;
double beta_s= 0.0d;
double min_sigma_c= 0.0d;
RuleInterfaces.MELVENIX_RV5.ResultsCurrentAndAdjacentCBHD resultsCurrentAndAdjacentCBHD = null;
double t_min_net= 0.0d;
GALDALOR.Nauticus.Hull.Basis.ListCSRCompartmentTypeEnum compartmentTypes = null;
RuleInterfaces.MELVENIX_RV5.EnumPlateLocation location = default(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation);
double tensileRm= 0.0d;
string materialName= "";
double t_p_slenderness_net_a= 0.0d;
double t_p_slenderness_net_c= 0.0d;
bool isTankBoundary= false;
int numberOfContDecks= 0;
double C_slenderness= 0.0d;
double t_p_slenderness_gr_a= 0.0d;
double t_p_slenderness_gr_c= 0.0d;
double t_max_yield_gr= 0.0d;
double t_f_max_yield_gr= 0.0d;
double t_w_max_yield_gr= 0.0d;
double t_max_builtup_gr= 0.0d;
double t_min_gr= 0.0d;
double tmp_t_min_gr= 0.0d;
bool ZmaxOK= false;
// The two set-up steps must run before the loops, because they create the sag/hog list, the
// results list, the load-case list and the fixed rule objects that the loops use without null
// checks.
Variablesbdc4e25f_cdfd_466f_aaac_b939bc1c3583( ref xPosInmm , ref yPosInmm , ref zPosInmm , ref zSMPosInmm , ref isTransverseBulkhead , ref zInnerBottomAtCLInmm , ref loadingConditionsArray , ref loadCasesArray , ref sagHogArray , ref resultsArray , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref yPosInm , ref zPosInm , ref zSMPosInm , ref IBPP , ref E , ref nu , ref posNegSWSFArray , Service );
Variables_2( ref curCompLoad , ref adjCompLoad , ref sigma_hg , ref sigma_st , ref sigma_wt_LC , ref aftBhdPos , ref fwdBhdPos , ref a_x , ref a_y , ref a_z , ref x_0 , ref y_0 , ref z_0 , ref p_s_cur , ref p_s_adj , ref p_ls_cur , ref p_ls_adj , ref p_ST_cur , ref p_ST_adj , ref p_d_cur , ref p_d_adj , ref p_s_red_cur , ref p_s_red_adj , ref p_tot_cur , ref p_tot_adj , ref p_tot , ref p_ls , ref p_ST , ref pressureData , ref p_displayString , ref designLoadSet , ref vesselArea , ref S_factor , ref isResults , Service );
double scalingFactorHogMwv= 0.0d;
Hog_and_sag_scaling_factors( ref scalingFactorSagMwv , ref scalingFactorHogMwv , Service );
Get_Compartment_Data( ref Ship , ref currentCompartmentOID , ref adjacentCompartmentOID , ref curCompData , ref adjCompData , Service );
// Only vertically corrugated bulkheads move the section modulus point to the corrugation mid-span.
// Other bulkheads keep the caller's zSMPosInmm.
if( isVerticallyCorrugatedBHD )
{
    Calculation_Point_for_Section_Modulus( ref zSMPosInmm , ref corrugation , ref SMCheckPosition , Service );
}
int intTemp;
int i;
int iEnd;
// With a user-defined corrosion the whole block is skipped and the corrugation's existing t_c is
// used for every net and gross thickness below.
if( !( corrugation.isCorrosionUserDefined ) )
{
    bool thisIsaPlate= false;
    RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate= null;
    RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener= null;
    RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS= null;
    RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS= null;
    bool isS11A= false;
    Initialize_Corrosion_Calculation_at_Plate_Point( ref Ship , ref steelType , ref zPosInmm , ref corrugation , ref zBtInmm , ref curCompData , ref adjCompData , ref isWatertight , ref thisIsaPlate , ref tCside1 , ref tCside2 , ref tCtotal , ref corrosionPlate , ref corrosionStiffener , ref corrosionPlateIACS , ref corrosionStiffenerIACS , ref isS11A , Service );
    corrosionPlateIACS = null;
    corrosionStiffenerIACS = null;
    // The corrosion task returns tCtotal through its ref argument, and Set_corrosion__plate__point
    // then writes it onto the corrugation.
    Call_CCalneFen_GetHSRtCorr_19000163ebd07b_251a_4835_a5ad_742e62e490e3( ref tCside1 , ref tCside2 , ref tCtotal , ref corrosionPlateIACS , ref corrosionStiffenerIACS , ref isS11A , ref thisIsaPlate , ref corrosionPlate , ref corrosionStiffener , ref Ship , Service );
    Set_corrosion__plate__point( ref corrugation , ref tCtotal , Service );
}
// The loop nests scenario → loading condition → load case → sag/hog → criterion. Each scenario
// gets a new rlsdef, which is then mutated at the loading-condition and load-case levels, so the
// inner steps always see the values of the enclosing loop iterations.
intTemp = loadScenariosArray.Count;
for( i = 0 ; i <= intTemp - 1 ; i++ )
{
    CSRHLoadScenarioEnum loadScenario;
    loadScenario = loadScenariosArray[i];
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
    Initialize_Load_Scenario( ref rlsdef , ref loadScenario , Service );
    Set_Loading_Conditions( ref Ship , ref loadingConditionsArray , ref loadScenario , Service );
    int intTemp2;
    int j;
    intTemp2 = loadingConditionsArray.Count;
    for( j = 0 ; j <= intTemp2 - 1 ; j++ )
    {
        DNVRV5LoadingCondition loadingCondition;
        loadingCondition = loadingConditionsArray[j];
        Initialize_Loading_Condition( ref loadingCondition , ref rlsdef , Service );
        Get_Compartment_Loads( ref curCompData , ref adjCompData , ref curCompLoad , ref adjCompLoad , ref loadingCondition , Service );
        // A loading condition is skipped unless one of the compartments is loaded in it, or one is
        // a watertight cargo space tank-tested under a testing scenario. Without this, no design
        // load set could be found for either side.
        if( ( curCompLoad != null ) || ( adjCompLoad != null ) || ( ( ( curCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight ) || ( adjCompData.Type == CSRCompartmentTypeEnum.CargoSpaceTankTestWatertight ) ) && Rules.IsTestingCondition_OK( rlsdef ) ) )
        {
            // The load-case list depends only on the scenario but is rebuilt for each loading
            // condition. An unlisted scenario gives an empty list, and nothing is assessed for it.
            Populate_Load_Cases_Array( ref loadCasesArray , ref loadScenario , Service );
            int intTemp3;
            int k;
            intTemp3 = loadCasesArray.Count;
            for( k = 0 ; k <= intTemp3 - 1 ; k++ )
            {
                CSRHLoadCaseEnum loadCase;
                loadCase = loadCasesArray[k];
                Update_rlsdef( ref loadCase , ref loadingCondition , ref rlsdef , Service );
                Get_vertical_wave_shear_force_( ref Ship , ref HSRCommon , ref HSRDesignLoads , ref xPosInm , ref Q_wv_LC , ref loadCase , ref loadingCondition , ref rlsdef , Service );
                int intTemp4;
                int m;
                intTemp4 = sagHogArray.Count;
                for( m = 0 ; m <= intTemp4 - 1 ; m++ )
                {
                    CSRHSagHogEnum sagHog;
                    sagHog = sagHogArray[m];
                    RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD current= null;
                    RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD adjacent= null;
                    RuleInterfaces.MELVENIX_RV5.DesignCase adjacentDesignCase= null;
                    string designLoadSetAdjacent= "";
                    RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_current= RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.noAC;
                    RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_adjacent= RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.noAC;
                    resultsCurrentAndAdjacentCBHD = null;
                    Create_Current_And_Adjacent_Objects( ref Ship , ref curCompData , ref adjCompData , ref curCompLoad , ref adjCompLoad , ref adjacentDesignCase , ref currentDesignCase , ref adjacent , ref current , ref sagHog , ref loadCase , ref loadingCondition , ref rlsdef , ref loadScenario , ref resultsCurrentAndAdjacentCBHD , ref AC_adjacent , ref designLoadSetAdjacent , ref AC_current , ref designLoadSetCurrent , Service );
                    // A design case is assessed only if at least one side got a design load set.
                    // When both are "-", the freshly built result pair is dropped.
                    if( !( designLoadSetCurrent == "-" ) || !( designLoadSetAdjacent == "-" ) )
                    {
                        ListInt intRange;
                        // isResults is reset per design case. It becomes true only when a pressure
                        // comes out non-zero, which decides whether this pair is stored.
                        Set_isResults_to_false( ref isResults , Service );

                        // *** Selection - START *** //
                        TaskStarted( "7dd0a774-d359-49e8-91fa-3ccd92edb617" );
                        // The criteria range is always {0, 1}: first the plate thickness
                        // requirement, then the section modulus requirement. Both write into the
                        // same result pair.
                        intRange = new ListInt();
                        int l;
                        int lEnd;
                        for( l = 0 ; l <= 1 ; l++ )
                        {
                            intRange.Add( l );
                        }
                        TaskCompleted( "7dd0a774-d359-49e8-91fa-3ccd92edb617" );
                        // *** Selection - END *** //

                        lEnd = intRange.Count;
                        for( l = 0 ; l <= lEnd - 1 ; l++ )
                        {
                            int iCriteria;
                            iCriteria = intRange[l];
                            Set_Requirement_Calculation( ref isPlateThicknessRequirement , ref iCriteria , Service );
                            if( isPlateThicknessRequirement )
                            {
                                Set_z( ref zPosInmm , ref corrugation , ref zForThisRequirementInmm , Service );
                            }
                            else
                            {
                                Set_zcb69dd0c_4ca8_47f7_a406_67acda139311( ref zSMPosInmm , ref corrugation , ref zForThisRequirementInmm , Service );
                            }
                            // Hull girder bending stress is computed only for a longitudinal
                            // bulkhead that is not vertically corrugated. Every other case takes 0
                            // for sigma_hg.
                            if( ( !( isTransverseBulkhead ) && !( isVerticallyCorrugatedBHD ) ) )
                            {
                                double C_ht= 0.0d;
                                Calculate_bending_moments8a91275e_6385_42be_8159_e68a732cb5e0( ref Ship , ref xPosInmm , ref M_wv_LC , ref M_wh_LC , ref M_sw , ref HSRCommon , ref HSRDesignLoads , ref scalingFactorSagMwv , ref scalingFactorHogMwv , ref sagHog , ref loadingCondition , ref rlsdef , ref loadScenario , Service );
                                Calculate_Hull_Girder_Bending_Stress5845ce2b_99f2_494c_a9f9_6334e0234b4b( ref Ship , ref z_N , ref I_y , ref I_z , ref yPosInmm , ref M_wv_LC , ref M_wh_LC , ref M_sw , ref zForThisRequirementInmm , ref isPlateThicknessRequirement , ref sigma_hg , ref sigma_hg_Plate , ref sigma_hg_SectionModulus , ref loadCase , ref resultsCurrentAndAdjacentCBHD , ref C_ht , Service );
                            }
                            else
                            {
                                Set_sigma_hg( ref isPlateThicknessRequirement , ref sigma_hg , ref sigma_hg_Plate , ref sigma_hg_SectionModulus , ref resultsCurrentAndAdjacentCBHD , Service );
                            }
                            if( designLoadSetCurrent != "-" )
                            {
                                bool resetCurCompLoad= false;
                                Calculate_Pressure_Current_compartmenta4278c96_17f0_4f40_bc1f_b72915537391( ref Ship , ref yPosInmm , ref curCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref zForThisRequirementInmm , ref level1Position , ref level2Position , ref xPosInm , ref curCompLoad , ref p_s_cur , ref p_ls_cur , ref p_ST_cur , ref p_d_cur , ref p_s_red_cur , ref p_tot_cur , ref pressureData , ref loadCase , ref loadingCondition , ref rlsdef , ref resetCurCompLoad , Service );
                                // A zero total pressure skips the local requirement for this side
                                // and criterion. Any non-zero value, negative included, is
                                // assessed.
                                if( Math.Abs( p_tot_cur ) > 0.0d )
                                {
                                    Set_isResults_to_true( ref isResults , Service );
                                    double p;
                                    RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD;
                                    RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase;
                                    int maxPressureFormula;
                                    DNVRV5CompartmentData curCompDataLocReq;
                                    DNVRV5CompartmentData adjCompDataLocReq;
                                    RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_currentTemp;
                                    double zSectionModulusInmm;
                                    // The current-side values are copied into locals, passed by
                                    // ref to the task model, and copied back, so the task model's
                                    // changes to the result object, design case, compartment data,
                                    // acceptance criteria and z persist. maxPressureFormula starts
                                    // at 0 on each call.
                                    p = p_tot_cur;
                                    resultsPerDesignCaseCBHD = current;
                                    thisDesignCase = currentDesignCase;
                                    maxPressureFormula = 0;
                                    curCompDataLocReq = curCompData;
                                    adjCompDataLocReq = adjCompData;
                                    AC_currentTemp = AC_current;
                                    zSectionModulusInmm = zForThisRequirementInmm;
                                    Call_CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel_190001( ref Ship , ref isVerticallyCorrugatedBHD , ref steelType , ref ReH , ref isTransverseBulkhead , ref corrugation , ref zBtInmm , ref SMCheckPosition , ref isWatertight , ref isPlateThicknessRequirement , ref E , ref nu , ref sigma_hg , ref loadingCondition , ref p , ref resultsPerDesignCaseCBHD , ref thisDesignCase , ref maxPressureFormula , ref curCompDataLocReq , ref adjCompDataLocReq , ref AC_currentTemp , ref zSectionModulusInmm , Service );
                                    p_tot_cur = p;
                                    current = resultsPerDesignCaseCBHD;
                                    currentDesignCase = thisDesignCase;
                                    curCompData = curCompDataLocReq;
                                    adjCompData = adjCompDataLocReq;
                                    AC_current = AC_currentTemp;
                                    // The z written back here becomes the z used for the adjacent
                                    // compartment's pressure in this same criterion pass.
                                    zForThisRequirementInmm = zSectionModulusInmm;
                                }
                            }
                            if( designLoadSetAdjacent != "-" )
                            {
                                bool resetAdjCompLoad= false;
                                Calculate_PressureAdjacent_compartment( ref Ship , ref yPosInmm , ref adjCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref zForThisRequirementInmm , ref level1Position , ref level2Position , ref xPosInm , ref adjCompLoad , ref p_s_adj , ref p_ls_adj , ref p_ST_adj , ref p_d_adj , ref p_s_red_adj , ref p_tot_adj , ref pressureData , ref loadCase , ref loadingCondition , ref rlsdef , ref resetAdjCompLoad , Service );
                                // The adjacent side follows the current-side pattern with the
                                // compartment roles swapped. Current and adjacent data are passed
                                // in reverse, and the swap is undone when the values are copied
                                // back.
                                if( Math.Abs( p_tot_adj ) > 0.0d )
                                {
                                    Set_isResult_to_true( ref isResults , Service );
                                    double p2;
                                    RuleInterfaces.MELVENIX_RV5.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD2;
                                    RuleInterfaces.MELVENIX_RV5.DesignCase thisDesignCase2;
                                    int maxPressureFormula2;
                                    DNVRV5CompartmentData curCompDataLocReq2;
                                    DNVRV5CompartmentData adjCompDataLocReq2;
                                    RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC_adjacentTemp;
                                    double zSectionModulusInmm2;
                                    p2 = p_tot_adj;
                                    resultsPerDesignCaseCBHD2 = adjacent;
                                    thisDesignCase2 = adjacentDesignCase;
                                    maxPressureFormula2 = 0;
                                    curCompDataLocReq2 = adjCompData;
                                    adjCompDataLocReq2 = curCompData;
                                    AC_adjacentTemp = AC_adjacent;
                                    zSectionModulusInmm2 = zForThisRequirementInmm;
                                    Call_CCalneFen_LocalRequirementsCorrugatedBulkheadTaskModel_1900015a8eda22_8229_4e4a_a4a7_000b5670416b( ref Ship , ref isVerticallyCorrugatedBHD , ref steelType , ref ReH , ref isTransverseBulkhead , ref corrugation , ref zBtInmm , ref SMCheckPosition , ref isWatertight , ref isPlateThicknessRequirement , ref E , ref nu , ref sigma_hg , ref loadingCondition , ref zSectionModulusInmm2 , ref AC_adjacentTemp , ref adjCompDataLocReq2 , ref curCompDataLocReq2 , ref maxPressureFormula2 , ref thisDesignCase2 , ref resultsPerDesignCaseCBHD2 , ref p2 , Service );
                                    p_tot_adj = p2;
                                    adjacent = resultsPerDesignCaseCBHD2;
                                    adjacentDesignCase = thisDesignCase2;
                                    adjCompData = curCompDataLocReq2;
                                    curCompData = adjCompDataLocReq2;
                                    AC_adjacent = AC_adjacentTemp;
                                    zForThisRequirementInmm = zSectionModulusInmm2;
                                }
                            }
                        }
                        // Stores the pair once per design case, after both criteria have run, so
                        // that the plate and section modulus results share one entry.
                        if( isResults )
                        {
                            Add_Results_Object_To_Array( ref resultsArray , ref isResults , ref resultsCurrentAndAdjacentCBHD , Service );
                        }
                    }
                }
            }
        }
    }
}
// Runs after all loops. It resets the accumulators and sets isResults from the list length, and
// the walk over the stored pairs then builds the governing maxima.
Initialize_Net_Results_Variables( ref resultsArray , ref isResults , ref t_max_yield_net , ref t_f_max_yield_net , ref t_w_max_yield_net , ref t_max_builtup_net , ref designCaseMaxPlate , ref designPressureForLocalPlate , ref z_max_yield_net , ref sigma_hg_Plate , ref designCaseMaxSectionModulus , ref designPressureForSectionModulus , ref sigma_hg_SectionModulus , ref t_c_SM , ref ZmaxOK , ref sigma_x_max , ref sigma_x_ultimate_max , ref eta_all , ref eta_act , ref eta_act_OK , ref eta_act_column , ref eta_act_column_OK , ref Z_act_net , ref Z_act_gr , ref Z_rel , ref A , ref I , ref M , ref sigma_b , ref sigma_EC , ref sigma_cr , ref t_max_p_slend_net , ref min_sigma_c , Service );
iEnd = resultsArray.Count;
for( i = 0 ; i <= iEnd - 1 ; i++ )
{
    resultsCurrentAndAdjacentCBHD = resultsArray[i];
    bool copyInfo= false;
    Find_Net_Requirement( ref corrugation , ref t_max_yield_net , ref t_f_max_yield_net , ref t_w_max_yield_net , ref t_max_builtup_net , ref designCaseMaxPlate , ref acceptanceCriteriaPlate , ref designPressureForLocalPlate , ref z_max_yield_net , ref sigma_hg_Plate , ref designCaseMaxSectionModulus , ref acceptanceCriteriaSM , ref designPressureForSectionModulus , ref sigma_hg_SectionModulus , ref t_c_SM , ref sigma_x_max , ref sigma_x_ultimate_max , ref eta_all , ref eta_act , ref eta_act_OK , ref eta_act_column , ref eta_act_column_OK , ref Z_act_net , ref Z_act_gr , ref Z_rel , ref A , ref I , ref M , ref sigma_b , ref sigma_EC , ref sigma_cr , ref t_max_p_slend_net , ref C_CB , ref alpha_CB , ref beta_CB , ref C_s , ref alpha_s , ref beta_s , ref copyInfo , ref resultsCurrentAndAdjacentCBHD , Service );
}
// These last steps run even when no result was stored. The minimum thickness, slenderness and
// corrosion values therefore always reach resultsCBHD, and the gross conversion must follow the
// net maxima and slenderness values it reads.
Net_Required_Minimum_Thickness( ref Ship , ref steelType , ref ReH , ref xPosInmm , ref isTransverseBulkhead , ref zBtInmm , ref isLowestStrakeOfCLBhdConnectedToKeelPlate , ref isOutsideCargoArea , ref curCompData , ref adjCompData , ref isWatertight , ref level1Position , ref t_min_net , ref compartmentTypes , ref location , ref tensileRm , ref materialName , Service );
Slenderness_criterion( ref Ship , ref corrugation , ref t_p_slenderness_net_a , ref t_p_slenderness_net_c , ref isTankBoundary , ref numberOfContDecks , ref C_slenderness , Service );
Calculate_Gross_Requirements( ref corrugation , ref t_min_net , ref t_max_yield_net , ref t_f_max_yield_net , ref t_w_max_yield_net , ref t_max_builtup_net , ref t_p_slenderness_net_a , ref t_p_slenderness_net_c , ref t_p_slenderness_gr_a , ref t_p_slenderness_gr_c , ref t_max_yield_gr , ref t_f_max_yield_gr , ref t_w_max_yield_gr , ref t_max_builtup_gr , ref t_min_gr , ref tmp_t_min_gr , Service );
Update_ResultsCBHD( ref zSMPosInmm , ref resultsCBHD , ref corrugation , ref isResults , ref designCaseMaxPlate , ref acceptanceCriteriaPlate , ref designPressureForLocalPlate , ref z_max_yield_net , ref sigma_hg_Plate , ref designCaseMaxSectionModulus , ref acceptanceCriteriaSM , ref designPressureForSectionModulus , ref sigma_hg_SectionModulus , ref t_c_SM , ref sigma_x_max , ref sigma_x_ultimate_max , ref eta_all , ref eta_act , ref eta_act_OK , ref eta_act_column , ref eta_act_column_OK , ref Z_act_net , ref Z_act_gr , ref Z_rel , ref A , ref I , ref M , ref sigma_b , ref sigma_EC , ref sigma_cr , ref C_CB , ref alpha_CB , ref beta_CB , ref C_s , ref alpha_s , ref beta_s , ref t_p_slenderness_net_a , ref t_p_slenderness_net_c , ref t_p_slenderness_gr_a , ref t_p_slenderness_gr_c , ref C_slenderness , ref t_max_yield_gr , ref t_f_max_yield_gr , ref t_w_max_yield_gr , ref t_max_builtup_gr , ref t_min_gr , Service );
return true;
        }
    }
}
