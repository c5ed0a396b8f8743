/*
 * Works out the bow impact pressure and the required plate thickness for one elementary plate
 * panel (EPP) and stores the results. RunLinkCompiled is the entry point and calls the static
 * helpers in a fixed order, passing shared state through ref locals. It first checks that the EPP
 * lies between the ballast draught and the forecastle deck height, and it goes on only for side,
 * superstructure side, sheer strake or external bow door EPPs. Those EPPs get a BowImpactPlates
 * record, a PlateYieldingResults record, flare angles, the impact pressure, and a thickness from
 * either the bow door formula or the general formula. The results are then attached to the EPP,
 * the plate and the cross-section.
 */
namespace Scripting
{
    using System;

    using Allegro.Core;

    using Allegro.TaskExecution;

    using RuleInterfaces.MELVENIX_RV5;

    using GALDALOR.BRIX.Rules;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
    using GALDALOR.ShipRules.RuleServiceLibrary;

    using CSRHLoadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum;
    using CSRHLoadScenarioEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum;
    using CSRHSagHogEnum = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum;
    using DNVRV5CompartmentData = GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData;
    using DNVRV5LoadingCondition = GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition;
    using MEnumBowDoorType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumBowDoorType;
    using MPanelObject = GALDALOR.Nauticus.Hull.CrossSection.MPanelObject;
    using MPilotObject = GALDALOR.Nauticus.Hull.CrossSection.MPilotObject;
    using Ship = GALDALOR.Nauticus.Hull.Model.Ship;

    #region Expanded Delegates

    #endregion Expanded Delegates

	#region TaskModel

        /// 
        /// <summary>
		/// Prescriptive calculation plate requirement for impact load case scenario.  If multiple loads cases are scenarior governs.
		/// </summary>
        public class CCalneFen_PrescriptiveCalculationsPlatesBowImpactTaskModel : TaskDiagramBase
        {


			/// <summary>
			/// Every rule formula below is called through this one shared AllRuleBases instance.
			/// </summary>
			public static Scripting.AllRuleBases Rules => Scripting.AllRuleBases.Instance;



		#region Snippets

		/// <summary>
/// Sets the height of strengthening for bow impact.
/// </summary>
public static bool Height_of_strengthening9e80691b_d7cb_483b_9d79_876ac57fdb6d (ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double T_BAL, ref double foreCastleDeckHeight, ref bool isInAreaOfStregthening, IRuleService Service = null)
{
    // The mean draught is multiplied by 1000 so it can be compared with plate Z coordinates, which
    // the code treats as millimetres (z_pos divides them by 1000); for example, Tm 6.5 gives T_BAL
    // 6500.
    T_BAL = Ship.GeneralShipData.Tm * 1000;
    // Both the plate and the EPP must reach at least T_BAL at their higher end, so a plate lying
    // wholly below the draught is left out.
    isInAreaOfStregthening = Math.Max(prPlate.Plate.EndPoint.Z, prPlate.Plate.StartPoint.Z) >= T_BAL &&
                       Math.Max(prEPP.EndPoint.Z, prEPP.StartPoint.Z) >= T_BAL;

    if (isInAreaOfStregthening)
    {
        // Without a panel or a cross-section there is no upper bound, and the flag from the
        // draught test stands alone.
        if (prPanel != null && prPanel.prCrossSection != null)
        {
            // Subtracting the tolerance means the lower end must sit below the deck height by more
            // than the tolerance, so an EPP that starts right at deck level is excluded.
            foreCastleDeckHeight = prPanel.prCrossSection.GetForeCastleDeckHeightAtSide() - MConst.TOLERANCE;
            isInAreaOfStregthening = Math.Min(prPlate.Plate.EndPoint.Z, prPlate.Plate.StartPoint.Z) < foreCastleDeckHeight &&
                               Math.Min(prEPP.EndPoint.Z, prEPP.StartPoint.Z) < foreCastleDeckHeight;
        }
    }
    // The answer is returned through isInAreaOfStregthening; the return value is always true.
    return true;
}

		/// <summary>
/// Initializes the BowImpactInput and BowImpactRes object for the calculation.
/// </summary>
public static bool Initialize_bow_impact_object (ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref double T_BAL, ref BowImpactPlates bowImpactRes, IRuleService Service = null)
{
    //Ship
    //prPanel
    //prPlate
    //prEPP
    //XPositionInmm from Main Script
    //RuleInterfaces.MELVENIX_RV5.BowImpactPlates Result 

    bowImpactRes = new BowImpactPlates();
    // Identifiers and EPP end heights are copied so the record can be traced back to its geometry.
    bowImpactRes.Panel = prPanel.Panel.Name;
    bowImpactRes.Plate = prPlate.Plate.Name;
    bowImpactRes.EPP = prEPP.Id;
    bowImpactRes.StartZ = prEPP.StartPoint.Z;
    bowImpactRes.EndZ = prEPP.EndPoint.Z;
    bowImpactRes.Lpp = Ship.MainDimensions.Lbp;
    bowImpactRes.L = Ship.MainDimensions.L;
    bowImpactRes.T_SC = Ship.MainDimensions.T;
    // T_bal is the millimetre value produced by Height_of_strengthening.
    bowImpactRes.T_bal = T_BAL;
    bowImpactRes.V = Ship.GeneralShipData.V;
    bowImpactRes.xAP = XPositionInmm;

    return true;
}

		/// <summary>
/// Initializes the additional input data for PressureBowImpactInput SOAP Call.
/// </summary>
public static bool Initialize_pressure_input_data73995e2f_193e_4dbe_b4ed_579fa2b4fd8d (ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref RuleErrorList ErrorList, ref bool flareAngleWarningAdded, ref BowImpactPlates bowImpactRes, ref AssessmentType assessment, ref double alpha_bi, ref double PlateAngle, ref double beta_bi, ref double z_pos, IRuleService Service = null)
{
    //Ship
    //Panel
    //prPlate
    //prEPP
    //  Result Object alpha_bi
    // Result Object beta_bi
    // Result Object z_pos

    assessment = AssessmentType.ImpactLoadCaseScenario;
    // In the rule calculator the flare angle is derived from the panel curve at the load
    // calculation point; otherwise the value already stored on the LCP is used.
    if (prPanel.prCrossSection.IsRunningFromRuleCalculator)
    {
        // curAngle is converted from radians to degrees. alpha_bi then measures the deviation from
        // vertical: PlateAngle 100 gives 10, PlateAngle 250 gives 20, and 90 or 270 give 0.
        PlateAngle = prPanel.Panel.curAngle(prEPP.LCP.Position) * 180 / Math.PI;
        if (PlateAngle <= 180)
        {
            alpha_bi = Math.Abs(90 - PlateAngle);
        }
        else
        {
            alpha_bi = Math.Abs(PlateAngle - 270);
        }
    }
    else
    {
        alpha_bi = prEPP.LCP.AngleBowImpact;
    }
    // The flag is shared with the caller, so the warning is added once per run rather than once
    // per EPP, and only for rule editions 201907 and later.
    if (Ship.ApplicableRules.RuleEdition >= 201907 && alpha_bi > 70 && !flareAngleWarningAdded)
    {
        ErrorList.AddWarning("Flare angle exceeds 70 degrees and is subject to special consideration", "Panel: " + prPanel.Panel.Name + " Plate: " + prPlate.Plate.Name);
        flareAngleWarningAdded = true;
    }
    beta_bi = prEPP.LCP.AngleHorizontalPlane;
    bowImpactRes.alpha = alpha_bi;
    bowImpactRes.beta = beta_bi;
    if (prPanel.prCrossSection.IsRunningFromRuleCalculator)
    {
        // In this branch the LCP Z position is converted from millimetres to metres; in the other
        // branch the stored BowImpactAngle_ZPos is used as it is.
        z_pos = prEPP.LCP.Position.Z / 1000;
    }
    else
    {
        z_pos = prEPP.LCP.BowImpactAngle_ZPos;
    }

    return true;
}

		/// <summary>
/// Initializes the result object PlateYieldingResults.
/// </summary>
public static bool Initialize_Result_Object41cf68be_9f85_4629_9f67_bafdc816e755 (ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref PlateYieldingResults resultsPY, IRuleService Service = null)
{
    // This record must exist before Calculate_pressure, which writes P into it, and before the
    // thickness steps, which read P and R_eH from it.
    resultsPY = new PlateYieldingResults();
    resultsPY.PlateScriptID = prPlate.ScriptId;
    resultsPY.Name = prPlate.Name;
    resultsPY.EPPId = prEPP.Id;
    resultsPY.XPos = XPositionInmm;
    resultsPY.StartY = prEPP.StartPoint.Y;
    resultsPY.StartZ = prEPP.StartPoint.Z;
    resultsPY.EndY = prEPP.EndPoint.Y;
    resultsPY.EndZ = prEPP.EndPoint.Z;
    resultsPY.s = prEPP.ShortSideLength;
    // l_epp is stored in metres while s stays in millimetres.
    resultsPY.l_epp = prEPP.LongSideLength / 1000;
    resultsPY.y_l = prEPP.LCP.Position.Y;
    resultsPY.z_l = prEPP.LCP.Position.Z;
    resultsPY.R = 0;
    resultsPY.s_b = 0;
    // Net thickness is gross minus corrosion addition; for example, 15 minus 2 gives 13.
    resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
    resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
    resultsPY.t_c = prEPP.CorrosionAddition;
    resultsPY.Steel = prEPP.prPlate.Steel;
    resultsPY.R_eH = prEPP.Yield;
    resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
    resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
    // The scenario is always ImpactLoadCaseScenario; loadCase and sagHog are stored as their enum
    // names.
    resultsPY.loadScenario = CSRHLoadScenarioEnum.ImpactLoadCaseScenario.ToString();
    resultsPY.loadCondition = loadingCondition.Name;
    resultsPY.loadCase = loadCase.ToString();
    resultsPY.SagHog = sagHog.ToString();
    resultsPY.DesignLoadSet = "Bow Impact";
    resultsPY.LoadType = "Impact";
    resultsPY.sigma_hg = 0;

    return true;
}

		/// <summary>
/// Output of relevant parameters.
/// </summary>
public static bool Output_variables (IRuleService Service = null)
{
    return true;
}

		/// <summary>
/// Calculate the pressure and coefficients C and h_0.
/// </summary>
public static bool Calculate_pressure45ef3e42_d287_4d47_88b6_d38fd3338eb7 (ref Ship Ship, ref PrEPP prEPP, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref BowImpactPlates bowImpactRes, ref AssessmentType assessment, ref double alpha_bi, ref double beta_bi, ref double z_pos, ref PlateYieldingResults resultsPY, ref double P_FB, ref double C, ref double h_0, ref double C_f, ref double fwv_uls, ref bool isBowDoor, IRuleService Service = null)
{
    //Ship
    //prEPP
    //resultobject
    //XPositionInmm
    // input data
    //retuen P and C and h_0 to main script
    isBowDoor = prEPP.IsBowDoor;
    // The rule call takes both angles, the x position, z_pos and the bow door flag, and returns C,
    // h_0, C_f, fwv_uls and the pressure.
    Rules.P_FB_bi_OK(Ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha_bi, beta_bi, XPositionInmm, z_pos, isBowDoor, out double tmp_C, out double tmp_h_0, out double tmp_C_f, out fwv_uls, out double tmpP);
    C = tmp_C;
    h_0 = tmp_h_0;
    C_f = tmp_C_f;
    P_FB = tmpP;
    // Both thickness helpers read the pressure from resultsPY.P, so this step has to come before
    // them.
    resultsPY.P = P_FB;
    bowImpactRes.P_FB = P_FB;
    bowImpactRes.C = C;
    bowImpactRes.C_f = C_f;

    return true;
}

		/// <summary>
/// Calculate if plate is a bow door.
/// </summary>
public static bool Calc_bow_door_plate_requirement (ref PrEPP prEPP, ref BowImpactPlates bowImpactRes, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double t_min_net, ref double tmp_t_min_gr, IRuleService Service = null)
{
    //prEPP
    //resultObject
    // input Data
    // return data

    Rules.t_gr_bowDoor_bi_OK(prEPP.LongSideLength, prEPP.ShortSideLength, resultsPY.P, resultsPY.R_eH, out double tmp_alpha_p, out double tmp_t_gr_1);
    // The bow door formula gives a gross thickness, and net is found by subtracting the corrosion
    // addition. For example, 14 gross with 2 corrosion gives 12 net. k_a and C_d are not set on
    // this path and keep their initial zero values.
    alpha_p = tmp_alpha_p;
    tmp_t_min_gr = tmp_t_gr_1;

    resultsPY.t_min_gr = tmp_t_min_gr;
    t_min_net = tmp_t_min_gr - prEPP.CorrosionAddition;
    resultsPY.t_min_net = t_min_net;
    bowImpactRes.t_req_net = t_min_net;

    return true;
}

		/// <summary>
/// Calculates plate requirement for bow impact case.
/// </summary>
public static bool Calc_plate_requirement6921cb2f_e086_4334_b9b8_ee8a577f3a71 (ref PrEPP prEPP, ref BowImpactPlates bowImpactRes, ref PlateYieldingResults resultsPY, ref double k_a, ref double C_d, ref double t_min_net, ref double tmp_t_min_gr, IRuleService Service = null)
{
    // prEPP
    // resultObject
    // input Data
    // return data

    Rules.t_min_bi_OK(prEPP.LongSideLength, prEPP.ShortSideLength, 0, false, resultsPY.P, resultsPY.R_eH, out double tmp_k_a, out double tmp_C_d, out double tmp_t_min_2);
    // The general formula gives a net thickness. The gross value is then found from it, which is
    // the opposite direction to the bow door path.
    k_a = tmp_k_a;
    C_d = tmp_C_d;
    t_min_net = tmp_t_min_2;
    resultsPY.t_min_net = t_min_net;
    // The gross conversion also takes into account whether the EPP's corrosion addition has been
    // overridden.
    Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out double tmp_t_min_gr_2);
    tmp_t_min_gr = tmp_t_min_gr_2;
    resultsPY.t_min_gr = tmp_t_min_gr;
    // Whichever path ran, the BowImpactPlates record receives the net requirement.
    bowImpactRes.t_req_net = t_min_net;

    return true;
}

		/// <summary>
/// Adds result object to the epp and adds result to the crosssection.
/// </summary>
public static bool Add_result_object0a5fa6db_024a_4823_b0ed_72ff6e6cc82d (ref PrPanel prPanel, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref DNVRV5CompartmentData adjCompData, ref BowImpactPlates bowImpactRes, ref PlateYieldingResults resultsPY, ref EppPressureData eppPressureData, IRuleService Service = null)
{
    //prPanel
    //prEPP
    //loadingCondition
    //loadCase
    //adjCompData
    // Result Objects
    prEPP.AddYieldingResult(resultsPY);
    // The yielding result and the bow impact result are stored on the EPP itself before the
    // pressure record is built.
    prEPP.AddBowImpactResult(bowImpactRes);
    eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
    eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
    // Start and end values are the same, so the impact pressure is recorded as uniform over the
    // EPP.
    eppPressureData.StartValue = resultsPY.P;
    eppPressureData.EndValue = resultsPY.P;
    // Reverse is called only when the adjacent compartment is marked external.
    if (adjCompData.IsExternal)
    {
        eppPressureData.Reverse();
    }
    // The pressure record goes into the cross-section's result container, not into the plate's
    // container.
    prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>(eppPressureData);

    return true;
}

		/// <summary>
/// Initalize the object for PlateSeaResult and adds the object to the epp.
/// </summary>
public static bool Add_sea_impact_result0718ed4d_d819_4c77_bdc4_fd9f8e051ea6 (ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref double alpha_bi, ref double beta_bi, ref double k_a, ref double C_d, ref double t_min_net, ref double P_FB, ref double C, ref double h_0, ref double fwv_uls, ref PlateSeaImpactResult seaImpactResult, IRuleService Service = null)
{
    //InputData
    //prEPP
    //XPositionInmm
    // Results and AuxResults
    seaImpactResult = new PlateSeaImpactResult();

    seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
    seaImpactResult.Panel = prPanel.Name;
    seaImpactResult.PlateScriptID = prPlate.ScriptId;
    seaImpactResult.Name = prPlate.Name;
    seaImpactResult.GoverningReq = "Bow impact";
    seaImpactResult.EPPId = prEPP.Id;
    seaImpactResult.XPos = XPositionInmm;
    seaImpactResult.StartY = prEPP.StartPoint.Y;
    seaImpactResult.StartZ = prEPP.StartPoint.Z;
    seaImpactResult.EndY = prEPP.EndPoint.Y;
    seaImpactResult.EndZ = prEPP.EndPoint.Z;
    seaImpactResult.t_c = prEPP.CorrosionAddition;
    seaImpactResult.t_act_gr = prEPP.prPlate.GrossThickness;
    // The gross requirement is rebuilt here as net plus corrosion addition; for example, 12 plus 2
    // gives 14.
    seaImpactResult.t_req_gr = t_min_net + prEPP.CorrosionAddition;
    seaImpactResult.b = prEPP.ShortSideLength;
    seaImpactResult.P = P_FB;
    seaImpactResult.fwv_uls = fwv_uls;
    seaImpactResult.k_a = k_a;
    seaImpactResult.C_d = C_d;
    seaImpactResult.R_eH = prEPP.Yield;
    seaImpactResult.C = C;
    seaImpactResult.h_0 = h_0;
    seaImpactResult.alpha = alpha_bi;
    seaImpactResult.beta = beta_bi;
    // The same result object is stored both in the plate's container and on the EPP.
    prPlate.ResultsContainer.AddResult<PlateSeaImpactResult>(seaImpactResult);
    prEPP.AddSeaImpactResult(seaImpactResult);

    return true;
}


		/// <summary>
/// RunLink with choosed calculations.
/// </summary>
public static bool RunLinkCompiled (ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref RuleErrorList ErrorList, ref bool flareAngleWarningAdded, IRuleService Service = null)
{
    // When the caller passes no service, the global one is used for every helper call.
    if (Service is null) Service = GlobalService;

    #region << Snippet: Height of strengthening 9e80691b-d7cb-483b-9d79-876ac57fdb6d >>
// These locals receive the outputs of Height_of_strengthening through ref.
double T_BAL = 0;
double foreCastleDeckHeight = 0;
bool isInAreaOfStregthening = false;
Height_of_strengthening9e80691b_d7cb_483b_9d79_876ac57fdb6d(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref T_BAL, ref foreCastleDeckHeight, ref isInAreaOfStregthening, Service);
#endregion


    // Outside the strengthening zone nothing is calculated or stored for this EPP, and the method
    // still returns true.
    if (isInAreaOfStregthening)
    {
        //Only calculated for EPP at side.
        if (prEPP.IsSide || prEPP.IsSuperstructureSide || prEPP.IsSheerStrake || (prEPP.IsBowDoor && prEPP.BowDoorType == MEnumBowDoorType.External))
        {
            #region << Snippet: Initialize bow impact object >>
// The record starts as null and is created by the helper; later steps write pressure and thickness
// into it.
BowImpactPlates BowImpactResuponse = null;
Initialize_bow_impact_object(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref T_BAL, ref BowImpactResuponse, Service);
#endregion

            #region << Snippet: Initialize pressure input data >>
// The helper sets the assessment type again, to the same value.
AssessmentType assessment = AssessmentType.ImpactLoadCaseScenario;
double alpha_bi = 0;
double PlateAngle = 0;
double beta_bi = 0;
double z_pos = 0;
Initialize_pressure_input_data73995e2f_193e_4dbe_b4ed_579fa2b4fd8d(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref ErrorList, ref flareAngleWarningAdded, ref BowImpactResuponse, ref assessment, ref alpha_bi, ref PlateAngle, ref beta_bi, ref z_pos, Service);
#endregion

            #region << Snippet: Initialize result object PlateYieldingResults >>
PlateYieldingResults resultsPY = null;
Initialize_Result_Object41cf68be_9f85_4629_9f67_bafdc816e755(ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsPY, Service);
#endregion

            #region << Snippet: Output variables >>
Output_variables(Service);
#endregion

            #region << Snippet: Calculate pressure >>
// Load holds the impact pressure P_FB and is passed on to the sea impact result.
double Load = 0;
double C = 0;
double h_0 = 0;
double C_f = 0;
double fwv_uls = 0;
bool isBowDoor = false;
Calculate_pressure45ef3e42_d287_4d47_88b6_d38fd3338eb7(ref Ship, ref prEPP, ref XPositionInmm, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref BowImpactResuponse, ref assessment, ref alpha_bi, ref beta_bi, ref z_pos, ref resultsPY, ref Load, ref C, ref h_0, ref C_f, ref fwv_uls, ref isBowDoor, Service);
#endregion

            // These are declared outside the branch so the sea impact step can read them whichever
            // formula ran. On the bow door path k_a and C_d stay zero.
            double k_a = 0;
            double C_d = 0;
            double t_min_net = 0;
            double tmp_t_min_gr = 0;

            // The bow door flag on the EPP selects the formula, separately from the bow door type
            // tested in the side condition above.
            if (prEPP.IsBowDoor)
            {
                #region << Snippet: Calc bow door plate requirement >>
double alpha_p = 0;
Calc_bow_door_plate_requirement(ref prEPP, ref BowImpactResuponse, ref resultsPY, ref alpha_p, ref t_min_net, ref tmp_t_min_gr, Service);
#endregion

            }
            else
            {
                #region << Snippet: Calc plate requirement >>
Calc_plate_requirement6921cb2f_e086_4334_b9b8_ee8a577f3a71(ref prEPP, ref BowImpactResuponse, ref resultsPY, ref k_a, ref C_d, ref t_min_net, ref tmp_t_min_gr, Service);
#endregion

            }

            #region << Snippet: Add result object >>
// Storing results has to come after the thickness step, because it reads the final P and thickness
// from resultsPY.
EppPressureData eppPressureData = null;
Add_result_object0a5fa6db_024a_4823_b0ed_72ff6e6cc82d(ref prPanel, ref prEPP, ref loadingCondition, ref loadCase, ref adjCompData, ref BowImpactResuponse, ref resultsPY, ref eppPressureData, Service);
#endregion

            #region << Snippet: Add sea impact result >>
// The sea impact summary reads the net thickness and coefficients from the ref locals, not from
// the result objects.
PlateSeaImpactResult seaImpactResult = null;
Add_sea_impact_result0718ed4d_d819_4c77_bdc4_fd9f8e051ea6(ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref alpha_bi, ref beta_bi, ref k_a, ref C_d, ref t_min_net, ref Load, ref C, ref h_0, ref fwv_uls, ref seaImpactResult, Service);
#endregion

        }
    }

    // The return value does not show whether any result was produced.
    return true;
}

		#endregion Snippets

		/// <summary>
		/// The constructor does nothing; all of the work is done by the static methods.
		/// </summary>
		public CCalneFen_PrescriptiveCalculationsPlatesBowImpactTaskModel()
		{


		}

		#region << Expanded Methods and Classes >>

		#endregion << Expanded Methods and Classes >>


	}

	#endregion TaskModel


}
