/*
 * Computes the pitch slamming plate requirement for one elementary plate panel (EPP) of a bottom
 * or bilge plate at a given longitudinal position, and stores the outcome in several result
 * containers. RunLinkCompiled is the entry point. It skips EPPs that are not bottom or bilge, or
 * that have no external compartment on either side, and otherwise calls the step methods in a
 * fixed order, passing shared locals between them by ref. Two result records are created first,
 * and the slamming pressure and deadrise angle are written into both. Material variables are then
 * set, and either an aluminium or a steel rule path yields the allowable stress and minimum
 * thickness. Finally the results are attached to the EPP, a uniform pressure record goes to the
 * cross-section, and a sea impact summary goes to the plate.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CsisModel;
using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Calculation;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.HSLC;
using GALDALOR.BRIX.Rules;
using GALDALOR.Brix.Units;


namespace Scripting
{
  /// <summary>
  /// The step methods are static and keep no state of their own; all data moves through their ref
  /// parameters, so a caller must supply every input a step reads. GlobalService, used by
  /// RunLinkCompiled, is not declared here and so is inherited.
  /// </summary>
  public class CHSLCPrescriptive_PitchSlammingPlates : TaskDiagramBase
  {
    #region Rule Class
    /// <summary>
    /// Every rule formula in the steps below, such as the slamming pressure, the allowable stresses
    /// and the minimum thicknesses, is reached through this shared instance.
    /// </summary>
    public static AllRuleBases Rules
    {
      get
      {
        return AllRuleBases.Instance;
      }
    }
    #endregion

    /// <summary>
    /// Initialize pitch slamming object
    /// </summary>
    public static bool Initialize_pitch_slamming_object(
        ref Ship shipHM,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref double XPositionInmm,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref double XPositionInm,
        ref RuleInterfaces.HSLC.PitchSlammingPlates pitchSlammingRes,
        IRuleService Service = null)
    {
      // XPos is in millimeters
      XPositionInm = XPositionInmm / 1000.0;

      // A new record is created on each call, so any object passed in by ref is replaced rather
      // than filled in. The conversion above turns 12500 mm into 12.5 m; the metre value feeds the
      // pressure and steel stress rules, while the record keeps millimetres.
      pitchSlammingRes = new PitchSlammingPlates();

      // The panel and plate names come from the underlying model objects rather than from the
      // prescriptive wrappers.
      pitchSlammingRes.Panel = prPanel.Panel.Name;
      pitchSlammingRes.Plate = prPlate.Plate.Name;
      pitchSlammingRes.EPP = prEPP.Id;
      // Only the vertical extent of the EPP is stored in this record, unlike the yielding and sea
      // impact records, which also keep Y.
      pitchSlammingRes.StartZ = prEPP.StartPoint.Z;
      pitchSlammingRes.EndZ = prEPP.EndPoint.Z;
      // Ship length, draught and speed are copied in so the record can be reported without the
      // ship model.
      pitchSlammingRes.L = shipHM.MainDimensions.L;
      pitchSlammingRes.T = shipHM.MainDimensions.T;
      pitchSlammingRes.V = shipHM.GeneralShipData.V;
      pitchSlammingRes.XPos = XPositionInmm;

      return true;
    }

    /// <summary>
    /// Initialize result object
    /// </summary>
    public static bool Initialize_Result_Object50e99380_7d23_4e78_8638_d096b2200afb(
        ref Ship shipHM,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref HSLCLoadingCondition loadingCondition,
        ref double XPositionInmm,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref HSLCLoadCaseEnum loadCase,
        ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY,
        IRuleService Service = null)
    {
      // Creates the yielding record that later steps read from and write into. Calculate_pressure
      // reads Draught and z_l from it, so this method must run before that step.
      resultsPY = new PlateYieldingResults();
      resultsPY.PlateScriptID = prPlate.ScriptId;
      resultsPY.Name = prPlate.Name;
      resultsPY.EPPId = prEPP.Id;
      resultsPY.XPos = XPositionInmm;
      resultsPY.StartY = prEPP.StartPoint.Y;
      resultsPY.StartZ = prEPP.StartPoint.Z;
      resultsPY.EndY = prEPP.EndPoint.Y;
      resultsPY.EndZ = prEPP.EndPoint.Z;
      // s holds the EPP short side and l_epp its long side. The same two lengths go to the
      // thickness rules.
      resultsPY.s = prEPP.ShortSideLength;
      resultsPY.Draught = shipHM.MainDimensions.T;
      resultsPY.l_epp = prEPP.LongSideLength;
      // The load calculation point also supplies z_l, which is the height used for the deadrise
      // angle and for the steel allowable stress.
      resultsPY.y_l = prEPP.LCP.Position.Y; // in [mm]
      resultsPY.z_l = prEPP.LCP.Position.Z;
      // s_b is fixed at zero for every EPP handled here.
      resultsPY.s_b = 0.0; // No tripping brackets
      resultsPY.t_act = prEPP.prPlate.GrossThickness;
      resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
      resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
      // The scenario, loading condition and load case are stored as strings so the record needs no
      // enum types to be read.
      resultsPY.loadScenario = HSLCLoadScenarioEnum.PitchSlamming.ToString();
      resultsPY.loadingCondition = loadingCondition.Name;
      resultsPY.loadCase = loadCase.ToString();
      resultsPY.SagHogCreHol = "-";
      resultsPY.DesignLoadSet = "Pitch slamming";
      resultsPY.LoadType = "Impact";
      // The hull girder stress and the still water and wave moments are set to zero, so this
      // record carries no global bending part.
      resultsPY.sigma_hg = 0.0;
      resultsPY.Msw = 0.0;
      resultsPY.Mw = 0.0;
      return true;
    }

    /// <summary>
    /// Calculate pressure
    /// </summary>
    public static bool Calculate_pressure38dd13b1_c24a_40ca_95f0_ad5382b0bcc7(
        ref Ship shipHM,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
        ref double XPositionInm,
        ref RuleInterfaces.HSLC.PitchSlammingPlates pitchSlammingRes,
        ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY,
        ref bool TransverseStiffener,
        ref bool TransverseGirder,
        ref bool isPlate,
        ref double Ppi,
        ref double x_Beta,
        IRuleService Service = null)
    {
      // For calculation of bottom slamming, isPlate is always TRUE, as there are no N.A. bulkheads in Bottom	
      isPlate = true;
      // Both transverse flags are cleared and isPlate is set, so the pressure rule always receives
      // the plate case from this step.
      TransverseStiffener = false;
      TransverseGirder = false;

      // When run from the rule calculator, the deadrise angle already stored on the EPP is used.
      // Otherwise it is measured on the cross-section segment that holds the EPP load point, at
      // the ship draught and the load point height z_l.
      if (prEPP.prPanel.prCrossSection.IsRunningFromRuleCalculator)
      {
        x_Beta = prEPP.Deadrise;
      }
      else
      {
        x_Beta = prCrossSection.GetDeadriseAngleSeg(
                        prPanel.GetSegment(prEPP.LCP.Position),
                        resultsPY.Draught, // draught
                        resultsPY.z_l);
      } // if
      // Pressure Ppi is calculated
      Rules.Ppi_Pt3_Ch1_Sc3_325_OK(
          shipHM,
          TransverseStiffener,
          TransverseGirder,
          isPlate,
          XPositionInm,
          prEPP.ShortSideLength,
          prEPP.LongSideLength,
          x_Beta,
          out Ppi);

      // Assign pressure to result objects
      resultsPY.P = Ppi;
      // The same Ppi and x_Beta go into both records. The aluminium thickness step later reads
      // resultsPY.P, while the steel step takes Ppi directly, so both paths work from one
      // pressure.
      resultsPY.x_Beta = x_Beta;
      pitchSlammingRes.P = Ppi;
      pitchSlammingRes.x_Beta = x_Beta;
      return true;
    }





    /// <summary>
    /// Variables
    /// </summary>
    /// <param name="prPlate"></param>
    /// <param name="prEPP"></param>
    /// <param name="SeaPressure"></param>
    /// <param name="Slamming"></param>
    /// <param name="f1"></param>
    /// <param name="yield"></param>
    /// <param name="ka"></param>
    /// <param name="kr"></param>
    /// <param name="ZAct"></param>
    /// <param name="ZReq"></param>
    /// <param name="Service"></param>
    /// <returns></returns>
    public static bool Variables96a27662_075b_4489_9ed4_dbc16cae789a(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref bool SeaPressure,
        ref bool Slamming,
        ref double f1,
        ref double yield,
        ref double ka,
        ref double kr,
        ref double ZAct,
        ref double ZReq,
        IRuleService Service = null)
    {
      // The yield stress scales 235 by the welded material factor f1. For example, f1 = 1.0 gives
      // 235 and f1 = 1.2 gives 282.
      f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;
      yield = 235.0 * f1;
      // SeaPressure false with Slamming true picks the slamming case in both allowable-stress
      // rules.
      SeaPressure = false;
      Slamming = true;
      // ka and kr start at zero and are overwritten by whichever thickness rule runs. ZAct and
      // ZReq stay zero and are passed as they are to the steel allowable-stress rule.
      ka = 0;
      kr = 0;
      ZAct = 0;
      ZReq = 0;
      return true;
    }


    /// <summary>
    /// Calc_plate_requirement
    /// </summary>
    /// <param name="shipHM"></param>
    /// <param name="prPlate"></param>
    /// <param name="prEPP"></param>
    /// <param name="isWelded"></param>
    /// <param name="resultsPY"></param>
    /// <param name="isPlate"></param>
    /// <param name="SeaPressure"></param>
    /// <param name="Slamming"></param>
    /// <param name="t_min"></param>
    /// <param name="sigma"></param>
    /// <param name="f1"></param>
    /// <param name="ka"></param>
    /// <param name="kr"></param>
    /// <param name="Service"></param>
    /// <returns></returns>
    public static bool Calc_plate_requirement52b4c304_6c61_40e7_a22a_a76a21291097(
        ref GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref bool isWelded,
        ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY,
        ref bool isPlate,
        ref bool SeaPressure,
        ref bool Slamming,
        ref double t_min,
        ref double sigma,
        ref double f1,
        ref double ka,
        ref double kr,
        IRuleService Service = null)
    {
      // Aluminium path. The allowable stress depends on the welded flag, the plate, the load-type
      // flags and f1, but not on the position along the ship or on section heights.
      Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131(
          shipHM,
          prPlate,
          isWelded,
          isPlate,
          SeaPressure,
          Slamming,
          f1,
          out sigma);
      // The minimum thickness comes from the EPP side lengths, its largest curvature radius, the
      // slamming pressure stored in resultsPY and the allowable stress. ka and kr are returned as
      // extra outputs and later copied into the results.
      Rules.t_Pt3_Ch3_Sc5_232Slamming_OK(
          prEPP.ShortSideLength,
          prEPP.LongSideLength,
          prEPP.MaxRadius,
          resultsPY.P,
          sigma,
          out t_min,
          out ka,
          out kr);

      // Always returns true; failures inside the rule calls are not turned into a false result
      // here.
      return true;
    }

    /// <summary>
    /// Calc_plate_requirement
    /// </summary>
    /// <param name="shipHM"></param>
    /// <param name="prPlate"></param>
    /// <param name="prEPP"></param>
    /// <param name="prCrossSection"></param>
    /// <param name="XPositionInm"></param>
    /// <param name="resultsPY"></param>
    /// <param name="isPlate"></param>
    /// <param name="Ppi"></param>
    /// <param name="SeaPressure"></param>
    /// <param name="Slamming"></param>
    /// <param name="t_min"></param>
    /// <param name="sigma"></param>
    /// <param name="yield"></param>
    /// <param name="ka"></param>
    /// <param name="kr"></param>
    /// <param name="ZAct"></param>
    /// <param name="ZReq"></param>
    /// <param name="bottomHeight"></param>
    /// <param name="neutralaxisHeight"></param>
    /// <param name="maindeckHeight"></param>
    /// <param name="Service"></param>
    /// <returns></returns>
    public static bool Calc_plate_requirement2c6a693a_70a7_4ff9_a6d1_d10090ceae29(
        ref GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
        ref double XPositionInm,
        ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY,
        ref bool isPlate,
        ref double Ppi,
        ref bool SeaPressure,
        ref bool Slamming,
        ref double t_min,
        ref double sigma,
        ref double yield,
        ref double ka,
        ref double kr,
        ref double ZAct,
        ref double ZReq,
        ref double bottomHeight,
        ref double neutralaxisHeight,
        ref double maindeckHeight,
        IRuleService Service = null)
    {
      // These three section heights, together with XPositionInm, z_l and yield, are the inputs
      // that place the plate for the steel allowable-stress rule.
      bottomHeight = prCrossSection.GetMinBottomHeight();
      neutralaxisHeight = prCrossSection.Zn;
      maindeckHeight = prCrossSection.GetDeckHeightAtCL();

      // The rule receives the negation of IsTransverselyStiffened, so a longitudinally stiffened
      // EPP passes true.
      Rules.AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131(
          shipHM,
          prPlate,
          isPlate,
          SeaPressure,
          Slamming,
          !prEPP.IsTransverselyStiffened,
          bottomHeight,
          neutralaxisHeight,
          maindeckHeight,
          XPositionInm,
          yield,
          ZAct,
          ZReq,
          resultsPY.z_l,
          out sigma);
      // Steel path. It takes the same geometry inputs as the aluminium rule, but reads the
      // pressure from the local Ppi instead of resultsPY.P.
      Rules.t_Pt3_Ch2_Sc5_222_OK(
          prEPP.ShortSideLength,
          prEPP.LongSideLength,
          prEPP.MaxRadius,
          Ppi,
          sigma,
          out t_min,
          out ka,
          out kr);

      // Always returns true, as the aluminium variant does.
      return true;
    }

    /// <summary>
    /// Add result object
    /// </summary>
    public static bool Add_result_object931c9bad_4416_43e8_a3a0_74fb5568977d(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
        ref HSLCLoadingCondition loadingCondition,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref HSLCLoadCaseEnum loadCase,
        ref HSLCCompartmentData adjCompData,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
        ref RuleInterfaces.HSLC.PitchSlammingPlates pitchSlammingRes,
        ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY,
        ref double t_min,
        ref double sigma,
        ref double f1,
        ref double ka,
        ref double kr,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData,
        IRuleService Service = null)
    {
      // Copies the thickness outcome into both records before they are attached to the EPP, so the
      // stored records already hold the final values.
      pitchSlammingRes.t_req = t_min;
      pitchSlammingRes.sigma_all = sigma;
      resultsPY.t_min = t_min;
      resultsPY.sigma_all = sigma;
      resultsPY.k_a = ka;
      resultsPY.k_r = kr;
      resultsPY.f1 = f1;

      // Saving results at EPP-level:
      prEPP.AddYieldingResult(resultsPY);
      // The EPP now holds both the yielding record and the pitch slamming record for this loading
      // condition and load case.
      prEPP.AddPitchSlammingResult(pitchSlammingRes);

      // EppPressureData
      eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());

      // The design load set is copied from the yielding record, so the pressure record and the
      // yielding record carry the same label.
      eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet; // "Pitch slamming";

      // In this case, the pressure is constant, so set the pressure on the plate
      eppPressureData.StartValue = resultsPY.P;
      // With equal start and end values, the pressure is uniform over the EPP length.
      eppPressureData.EndValue = resultsPY.P;

      // Reverse is applied only when the adjacent compartment is external. When only the current
      // compartment is external, the record keeps the orientation given by its constructor.
      if (adjCompData.IsExternal)
      {
        eppPressureData.Reverse();
      }

      // Adding the results object to the result container for the crossSection
      prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>(eppPressureData);
      // Always returns true after adding one pressure record to the cross-section container.
      return true;
    }

    /// <summary>
    /// Add sea impact result
    /// </summary>
    public static bool Add_sea_impact_resultd8aadcb8_95f1_4bb2_83c8_65d8592cc25e(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
        ref double XPositionInmm,
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
        ref double Ppi,
        ref double x_Beta,
        ref double t_min,
        ref double sigma,
        ref double f1,
        ref double ka,
        ref double kr,
        ref RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult,
        IRuleService Service = null)
    {
      // This summary goes to the plate's container rather than the EPP's. It repeats the pressure,
      // deadrise, stress and thickness figures so that the plate results can be read on their own.
      seaImpactResult = new PlateSeaImpactResult();
      seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
      seaImpactResult.Panel = prPanel.Name;
      seaImpactResult.PlateScriptID = prPlate.ScriptId;
      seaImpactResult.Name = prPlate.Name;
      // The governing requirement is fixed to pitch slamming, because this method runs only on the
      // slamming path.
      seaImpactResult.GoverningReq = "Pitch slamming";
      seaImpactResult.EPPId = prEPP.Id;
      seaImpactResult.XPos = XPositionInmm;
      seaImpactResult.StartY = prEPP.StartPoint.Y;
      seaImpactResult.StartZ = prEPP.StartPoint.Z;
      seaImpactResult.EndY = prEPP.EndPoint.Y;
      seaImpactResult.EndZ = prEPP.EndPoint.Z;
      seaImpactResult.t_act = prEPP.prPlate.GrossThickness;
      seaImpactResult.t_req = t_min;
      // b is the EPP short side, the same length used as s in the yielding record.
      seaImpactResult.b = prEPP.ShortSideLength;
      seaImpactResult.P = Ppi;
      seaImpactResult.k_a = ka;
      seaImpactResult.k_r = kr;
      seaImpactResult.sigma_all = sigma;
      seaImpactResult.x_Beta = x_Beta;
      seaImpactResult.f1 = f1;

      // Saving results
      prPlate.ResultsContainer.AddResult<PlateSeaImpactResult>(seaImpactResult);
      return true;
    }

    /// <summary>
    /// RunLink
    /// </summary>
    public static bool RunLinkCompiled(ref Ship shipHM,
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate,
                ref HSLCLoadingCondition loadingCondition,
                ref double XPositionInmm,
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP,
                ref HSLCLoadCaseEnum loadCase,
                ref HSLCSagHogCreHolEnum sagHogCreHol,
                ref HSLCCompartmentData curCompData,
                ref HSLCCompartmentData adjCompData,
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
                ref bool isAluminium,
                ref bool isWelded,
                IRuleService Service = null)
    {
      // A caller that passes no service gets the inherited global one, which is then handed to
      // every step.
      if (Service == null) Service = GlobalService;
      // ------------ Prescriptive calc for pitch slamming plates ------------------------------------------------
      // IACS HSLC 2000, Pt.3, Ch.1.Sc.3, 3.2
      // ---------------------------------------------------------------------------------------------------------
      if (prEPP.IsBottom || prEPP.IsBilge)
      {
        // Plates that have no external compartment on either side get no slamming results at all.
        // The method still returns true for them.
        if (curCompData.IsExternal ||
            adjCompData.IsExternal)
        {
          // These locals are filled in by the steps. Their order matters: the two initialisers
          // must run before the pressure step, which reads Draught and z_l from resultsPY.
          double XPositionInm = 0;
          RuleInterfaces.HSLC.PitchSlammingPlates pitchSlammingRes = null;
          RuleInterfaces.HSLC.PlateYieldingResults resultsPY = null;
          bool TransverseStiffener = false;
          bool TransverseGirder = false;
          bool isPlate = false;

          // Output from Initialize_pitch_slamming_object task diagram:
          Initialize_pitch_slamming_object(ref shipHM, ref prPanel, ref prPlate, ref XPositionInmm, ref prEPP, ref XPositionInm, ref pitchSlammingRes, Service);

          // Output from Initialize_Result_Object50e99380_7d23_4e78_8638_d096b2200afb task diagram:
          Initialize_Result_Object50e99380_7d23_4e78_8638_d096b2200afb(ref shipHM, ref prPlate, ref loadingCondition, ref XPositionInmm, ref prEPP, ref loadCase, ref resultsPY, Service);

          // Output from Calculate_pressure38dd13b1_c24a_40ca_95f0_ad5382b0bcc7 task diagram:
          double Ppi = 0;
          double x_Beta = 0;
          // After this call Ppi and x_Beta hold the slamming pressure and the deadrise angle, and
          // isPlate is true.
          Calculate_pressure38dd13b1_c24a_40ca_95f0_ad5382b0bcc7(ref shipHM, ref prPanel, ref prEPP, ref prCrossSection, ref XPositionInm, ref pitchSlammingRes, ref resultsPY, ref TransverseStiffener, ref TransverseGirder, ref isPlate, ref Ppi, ref x_Beta, Service);

          // Output from Variables96a27662_075b_4489_9ed4_dbc16cae789a task diagram:
          bool SeaPressure = false;
          bool Slamming = false;
          double f1 = 0;
          double yield = 0;
          double ka = 0;
          double kr = 0;
          double ZAct = 0;
          double ZReq = 0;
          // Sets f1, yield and the load-type flags used by both thickness paths.
          Variables96a27662_075b_4489_9ed4_dbc16cae789a(ref prPlate, ref prEPP, ref SeaPressure, ref Slamming, ref f1, ref yield, ref ka, ref kr, ref ZAct, ref ZReq, Service);

          // t_min and sigma are written by whichever material path runs; they stay zero only if
          // neither rule call assigns them.
          double t_min = 0;
          double sigma = 0;
          // Al or Steel
          if (isAluminium)
          {
            // Output from Calc_plate_requirement52b4c304_6c61_40e7_a22a_a76a21291097 task diagram:			
            Calc_plate_requirement52b4c304_6c61_40e7_a22a_a76a21291097(
                ref shipHM, ref prPlate, ref prEPP, ref isWelded, ref resultsPY, ref isPlate, ref SeaPressure,
                ref Slamming, ref t_min, ref sigma, ref f1, ref ka, ref kr, Service);
          }
          else
          {
            // The three heights are overwritten by the steel step from the cross-section before
            // they are used.
            double bottomHeight = -1, neutralaxisHeight = -1, maindeckHeight = -1;
            // Output from Calc_plate_requirement2c6a693a_70a7_4ff9_a6d1_d10090ceae29 task diagram:
            Calc_plate_requirement2c6a693a_70a7_4ff9_a6d1_d10090ceae29(
                ref shipHM, ref prPlate, ref prEPP, ref prCrossSection, ref XPositionInm, ref resultsPY, ref isPlate, ref Ppi,
                ref SeaPressure, ref Slamming, ref t_min, ref sigma, ref yield, ref ka, ref kr, ref ZAct, ref ZReq,
                ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
          }

          // Output from Add_result_object931c9bad_4416_43e8_a3a0_74fb5568977d task diagram:
          GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;
          // Must follow the thickness step, because it reads t_min, sigma, ka and kr and stores
          // them on the EPP.
          Add_result_object931c9bad_4416_43e8_a3a0_74fb5568977d(ref prPanel, ref loadingCondition, ref prEPP, ref loadCase, ref adjCompData, ref prCrossSection, ref pitchSlammingRes, ref resultsPY, ref t_min, ref sigma, ref f1, ref ka, ref kr, ref eppPressureData, Service);

          // Output from Add_sea_impact_resultd8aadcb8_95f1_4bb2_83c8_65d8592cc25e task diagram:
          RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult = null;
          // Runs last and reuses the same pressure and thickness values, so the plate summary
          // matches the EPP records.
          Add_sea_impact_resultd8aadcb8_95f1_4bb2_83c8_65d8592cc25e(ref prPanel, ref prPlate, ref XPositionInmm, ref prEPP, ref Ppi, ref x_Beta, ref t_min, ref sigma, ref f1, ref ka, ref kr, ref seaImpactResult, Service);

        } // if curComp or adjComp
      } // if bottom/bilge

      // Returns true whether the EPP was calculated or skipped, so the result does not show which
      // happened.
      return true;
    }
  }
}
