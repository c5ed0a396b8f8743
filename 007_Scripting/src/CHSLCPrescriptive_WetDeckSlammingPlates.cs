/*
 * Computes the wet deck slamming pressure on a plate's EPP and the plate thickness it requires,
 * then records the results on the EPP, the cross-section and the plate. RunLinkCompiled does this
 * only for an EPP marked as wet deck, next to at least one external compartment, on a hull type
 * other than monohull. It creates two result objects, computes the pressure into them, and sets
 * the stress inputs. It then takes the aluminium or the steel allowable-stress and thickness
 * rules, chosen by isAluminium, and finally registers the yielding, slamming, pressure and sea
 * impact records. The steps share state only through the ref locals of RunLinkCompiled, so each
 * one must run after the steps whose outputs it reads.
 */
using System;
using Allegro;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common;
using AC = Allegro.Core;
using AT = Allegro.TaskExecution;
using DN = GALDALOR.Nauticus;
using DNH = GALDALOR.Nauticus.Hull;
using GALDALOR.ShipRules;
using GALDALOR.BRIX.Rules;
using System.Linq;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
  public class CHSLCPrescriptive_WetDeckSlammingPlates : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }




    //----------------------------------------------------------------
    // Method 2 : Variables
    //----------------------------------------------------------------
    public static bool Variables6e57fe22_584f_41aa_bddd_0890d6bae4b9(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums hullType, ref double XPositionInm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // The hull type read here decides in RunLinkCompiled whether any slamming work is done.
      hullType = shipHM.ApplicableRules.HSLC_HullType;
      // Converts the position from millimetres to metres for the pressure and steel stress rules,
      // so 12500 mm becomes 12.5.
      XPositionInm = XPositionInmm / 1000d;

      return true;
    }

    //----------------------------------------------------------------
    // Method 1 : Initialize_wet_deck_slamming_object
    //----------------------------------------------------------------
    public static bool Initialize_wet_deck_slamming_object(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref RuleInterfaces.HSLC.WetDeckSlammingPlates wetSlammingRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // A new slamming result is created on each run. It holds the panel, plate and EPP
      // identifiers, the EPP's vertical extent, ship L, T and V, and the position in millimetres.
      // Pressure, h_0, t_req and sigma_all are filled in by later steps.
      wetSlammingRes = new RuleInterfaces.HSLC.WetDeckSlammingPlates();
      wetSlammingRes.Panel = prPanel.Panel.Name;
      wetSlammingRes.Plate = prPlate.Plate.Name;
      wetSlammingRes.EPP = prEPP.Id;
      wetSlammingRes.StartZ = prEPP.StartPoint.Z;
      wetSlammingRes.EndZ = prEPP.EndPoint.Z;
      wetSlammingRes.L = shipHM.MainDimensions.L;
      wetSlammingRes.T = shipHM.MainDimensions.T;
      wetSlammingRes.V = shipHM.GeneralShipData.V;
      wetSlammingRes.XPos = XPositionInmm;

      return true;
    }

    //----------------------------------------------------------------
    // Method 3 : Initialize_Result_Object
    //----------------------------------------------------------------
    public static bool Initialize_Result_Objectdbfa582e_966c_4509_91d3_08f98f355a1a(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // A new yielding result is created on each run. The hull girder fields s_b, sigma_hg, Msw
      // and Mw are set to 0, and the load labels are fixed to the impact scenario and wet deck
      // slamming. P, t_min, sigma_all, k_a, k_r and f1 are filled in by later steps.
      resultsPY = new RuleInterfaces.HSLC.PlateYieldingResults();

      resultsPY.PlateScriptID = prPlate.ScriptId;
      resultsPY.Name = prPlate.Name;
      resultsPY.EPPId = prEPP.Id;
      resultsPY.XPos = XPositionInmm;
      resultsPY.StartY = prEPP.StartPoint.Y;
      resultsPY.StartZ = prEPP.StartPoint.Z;
      resultsPY.EndY = prEPP.EndPoint.Y;
      resultsPY.EndZ = prEPP.EndPoint.Z;
      resultsPY.s = prEPP.ShortSideLength;
      resultsPY.l_epp = prEPP.LongSideLength;
      resultsPY.y_l = prEPP.LCP.Position.Y;
      resultsPY.z_l = prEPP.LCP.Position.Z;
      resultsPY.Draught = shipHM.MainDimensions.T;
      resultsPY.s_b = 0d;
      // Thickness and the two efficiencies are read from prEPP.prPlate, while the script ID and
      // name come from the prPlate argument.
      resultsPY.t_act = prEPP.prPlate.GrossThickness;
      resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
      resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
      resultsPY.loadScenario = GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Impact.ToString();
      resultsPY.loadingCondition = loadingCondition.Name;
      resultsPY.loadCase = loadCase.ToString();
      resultsPY.SagHogCreHol = "-";
      resultsPY.DesignLoadSet = "Wet deck slamming";
      resultsPY.LoadType = "Impact";
      resultsPY.sigma_hg = 0d;
      resultsPY.Msw = 0d;
      resultsPY.Mw = 0d;
      return true;
    }

    //----------------------------------------------------------------
    // Method 4 : Calculate_pressure
    //----------------------------------------------------------------
    public static bool Calculate_pressure0fa61ffe_1bf8_452c_a847_a938ab9fe806(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double XPositionInm, ref RuleInterfaces.HSLC.WetDeckSlammingPlates wetSlammingRes, ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY, ref double Pwet, ref double Pwetmin, ref double h0, ref double z, ref bool isPlate, ref double y, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // isPlate is set to true here and is passed on unchanged to whichever allowable-stress rule
      // runs.
      isPlate = true;
      y = prEPP.LCP.Position.Y;
      // The wet deck height is taken from the cross-section at the Y coordinate of the EPP's LCP.
      z = prCrossSection.GetWetDeckHeightAtY(y);

      // The rule returns h0, the minimum pressure and the pressure. Pwetmin is stored only on the
      // slamming result, while Pwet is the value carried into every later step.
      Rules.Pwet_Pt3_Ch1_Sc3_341_OK(shipHM, isPlate, z, prEPP.ShortSideLength, prEPP.LongSideLength, XPositionInm, out h0, out Pwetmin, out Pwet);

      wetSlammingRes.P = Pwet;
      wetSlammingRes.Pmin = Pwetmin;
      wetSlammingRes.h_0 = h0;

      // The aluminium thickness step reads the pressure from resultsPY.P, so this step must run
      // before it.
      resultsPY.P = Pwet;

      return true;
    }

    //----------------------------------------------------------------
    // Method 5 : Variables
    //----------------------------------------------------------------
    public static bool Variables391f93f4_2c69_4305_9181_dacdad6ba12f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double ZPositionInmm, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double @yield, ref double ka, ref double kr, ref double ZAct, ref double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // The Z position stays in millimetres and is used only by the steel allowable-stress rule.
      ZPositionInmm = prEPP.LCP.Position.Z;
      // These flags mark the load as slamming rather than sea pressure for both allowable-stress
      // rules.
      SeaPressure = false;
      Slamming = true;

      f1 = prEPP.prPlate.MaterialLib.Factor_f1_welded;
      // yield is 235 scaled by the welded material factor, so f1 = 1.0 gives 235 and f1 = 0.8
      // gives 188. Only the steel branch reads it.
      @yield = 235 * f1;

      // ka and kr are reset here and then filled by whichever thickness rule runs.
      ka = 0d;
      kr = 0d;
      ZAct = 0d;
      ZReq = 0d;

      return true;
    }


    //----------------------------------------------------------------
    // Method 6 : Calc_plate_requirement
    //----------------------------------------------------------------
    public static bool Calc_plate_requirement724226f8_fb0e_48ee_b099_df42d22af267(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isWelded, ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // Aluminium branch: the allowable stress takes account of welding, the plate-or-stiffener
      // flag and the slamming flags. The thickness rule then uses the short and long sides,
      // MaxRadius, the pressure taken from resultsPY.P and that stress, and returns t_min, ka and
      // kr.
      Rules.AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131(shipHM, prPlate, isWelded, isPlate, SeaPressure, Slamming, f1, out sigma);
      Rules.t_Pt3_Ch3_Sc5_232Slamming_OK(prEPP.ShortSideLength, prEPP.LongSideLength, prEPP.MaxRadius, resultsPY.P, sigma, out t_min, out ka, out kr);
      return true;
    }

    //----------------------------------------------------------------
    // Method 7 : Calc_plate_requirement
    //----------------------------------------------------------------
    public static bool Calc_plate_requirement4a53b503_cf13_4eca_8cdd_3d47bf71e60c(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double XPositionInm, ref double Pwet, ref bool isPlate, ref double ZPositionInmm, ref bool SeaPressure, ref bool Slamming, ref double t_min, ref double sigma, ref double @yield, ref double ka, ref double kr, ref double ZAct, ref double ZReq, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // Steel branch: the bottom height, neutral axis height Zn and deck height at the centre line
      // describe the section for the stress rule, together with position, yield and the flags.
      bottomHeight = prCrossSection.GetMinBottomHeight();
      neutralaxisHeight = prCrossSection.Zn;
      maindeckHeight = prCrossSection.GetDeckHeightAtCL();
      // The negated flag is true when the EPP is not transversely stiffened.
      Rules.AllowableStresses_for_plate_at_location_Pt3_Ch2_Sc5_131(shipHM, prPlate, isPlate, SeaPressure, Slamming, !prEPP.IsTransverselyStiffened, bottomHeight, neutralaxisHeight, maindeckHeight, XPositionInm, @yield, ZAct, ZReq, ZPositionInmm, out sigma);
      // This branch passes Pwet directly; after Calculate_pressure it holds the same value as
      // resultsPY.P.
      Rules.t_Pt3_Ch2_Sc5_222_OK(prEPP.ShortSideLength, prEPP.LongSideLength, prEPP.MaxRadius, Pwet, sigma, out t_min, out ka, out kr);
      return true;
    }

    //----------------------------------------------------------------
    // Method 8 : Add_result_object
    //----------------------------------------------------------------
    public static bool Add_result_object0deb546c_7625_4d6e_a79e_e861fcafc206(ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.HSLC.WetDeckSlammingPlates wetSlammingRes, ref RuleInterfaces.HSLC.PlateYieldingResults resultsPY, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // Copies the outputs of whichever thickness branch ran into both result objects before they
      // are registered.
      resultsPY.t_min = t_min;
      resultsPY.sigma_all = sigma;
      resultsPY.k_a = ka;
      resultsPY.k_r = kr;
      resultsPY.f1 = f1;

      wetSlammingRes.t_req = t_min;
      wetSlammingRes.sigma_all = sigma;

      // Both results are added to the EPP only after all their fields have been set.
      prEPP.AddYieldingResult(resultsPY);
      prEPP.AddWetDeckSlammingResult(wetSlammingRes);

      // The pressure record carries the same start and end value, so it describes one constant
      // pressure across the EPP. It is tagged with the loading condition name and the load case
      // text.
      eppPressureData = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
      eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
      eppPressureData.StartValue = resultsPY.P;
      eppPressureData.EndValue = resultsPY.P;

      // Reverse is applied only when the adjacent compartment is external. When only the current
      // compartment is external, the record keeps its orientation.
      if ((adjCompData.IsExternal))
      {
        eppPressureData.Reverse();
      }

      // The record is stored on the cross-section reached through prPanel, not on the
      // prCrossSection argument.
      prPanel.prCrossSection.ResultsContainer.AddResult(eppPressureData);

      return true;
    }



    //----------------------------------------------------------------
    // Method 9 : Add_sea_impact_result
    //----------------------------------------------------------------
    public static bool Add_sea_impact_result604b5014_87aa_40c8_aa6e_dd46fef562d0(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double Pwet, ref double h0, ref double t_min, ref double sigma, ref double f1, ref double ka, ref double kr, ref RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // A third record, attached to the plate's own results container, repeats the pressure, h_0,
      // required thickness, stress and coefficients. GoverningReq is fixed to wet deck slamming
      // and b is the EPP short side.
      seaImpactResult = new RuleInterfaces.HSLC.PlateSeaImpactResult();

      seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
      seaImpactResult.Panel = prPanel.Name;
      seaImpactResult.PlateScriptID = prPlate.ScriptId;
      seaImpactResult.Name = prPlate.Name;
      seaImpactResult.GoverningReq = "Wet deck slamming";
      seaImpactResult.EPPId = prEPP.Id;
      seaImpactResult.XPos = XPositionInmm;
      seaImpactResult.StartY = prEPP.StartPoint.Y;
      seaImpactResult.StartZ = prEPP.StartPoint.Z;
      seaImpactResult.EndY = prEPP.EndPoint.Y;
      seaImpactResult.EndZ = prEPP.EndPoint.Z;
      seaImpactResult.t_act = prEPP.prPlate.GrossThickness;
      seaImpactResult.t_req = t_min;
      seaImpactResult.b = prEPP.ShortSideLength;
      seaImpactResult.P = Pwet;
      seaImpactResult.k_a = ka;
      seaImpactResult.k_r = kr;
      seaImpactResult.sigma_all = sigma;
      seaImpactResult.h_0 = h0;
      seaImpactResult.f1 = f1;

      prPlate.ResultsContainer.AddResult(seaImpactResult);

      return true;
    }




















    //-------------------------------------------------
    // RUNLINK
    //-------------------------------------------------



    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref bool isAluminium, ref bool isWelded, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Uses the global rule service whenever no service is passed in.
      Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

      // Monohull is only a starting value; the Variables step overwrites it before the hull type
      // is tested.
      GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums hullType = GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.Monohull;

      double XPositionInm = 0d;

      // The result objects start as null and are created only on the gated path, so nothing is
      // recorded when a gate fails.
      RuleInterfaces.HSLC.WetDeckSlammingPlates wetSlammingRes = null;

      RuleInterfaces.HSLC.PlateYieldingResults resultsPY = null;

      double bottomHeight = 0d;

      double h0 = 0d;

      double Pwet = 0d;

      double Pwetmin = 0d;

      double z = 0d;

      bool isPlate = false;

      double y = 0d;

      double ZPositionInmm = 0d;

      double t_min = 0d;

      double ka = 0d;

      double kr = 0d;

      bool SeaPressure = false;

      bool Slamming = false;

      double f1 = 0d;

      double @yield = 0d;

      double sigma = 0d;

      double ZAct = 0d;

      double ZReq = 0d;

      double neutraxisHeight = 0d;

      double maindeckHeight = 0d;

      GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;

      RuleInterfaces.HSLC.PlateSeaImpactResult seaImpactResult = null;





      //------------------------------------------------------
      // ACTIVITY: CHSLCPrescriptive_WetDeckSlammingPlates
      //------------------------------------------------------
      if ((prEPP.IsWetDeck))
      {
        // Either side being external is enough; an EPP between two internal compartments gets no
        // slamming result.
        if ((curCompData.IsExternal || adjCompData.IsExternal))
        {
          Variables6e57fe22_584f_41aa_bddd_0890d6bae4b9(ref shipHM, ref XPositionInmm, ref hullType, ref XPositionInm, Service);
          // Monohulls get no wet deck slamming result; every other hull type continues.
          if ((hullType != GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums.Monohull))
          {
            Initialize_wet_deck_slamming_object(ref shipHM, ref XPositionInmm, ref prPanel, ref prEPP, ref prPlate, ref wetSlammingRes, Service);
            // Both result objects must exist before Calculate_pressure writes the pressure into
            // them.
            Initialize_Result_Objectdbfa582e_966c_4509_91d3_08f98f355a1a(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref prEPP, ref prPlate, ref resultsPY, Service);
            Calculate_pressure0fa61ffe_1bf8_452c_a847_a938ab9fe806(ref shipHM, ref prEPP, ref prCrossSection, ref XPositionInm, ref wetSlammingRes, ref resultsPY, ref Pwet, ref Pwetmin, ref h0, ref z, ref isPlate, ref y, Service);
            // Must run before the thickness step, which reads f1, yield and the SeaPressure and
            // Slamming flags set here.
            Variables391f93f4_2c69_4305_9181_dacdad6ba12f(ref prEPP, ref prPlate, ref ZPositionInmm, ref SeaPressure, ref Slamming, ref f1, ref yield, ref ka, ref kr, ref ZAct, ref ZReq, Service);
            // isAluminium picks the aluminium rules, which read the pressure from resultsPY;
            // otherwise the steel rules run, using the section heights and Pwet.
            if ((isAluminium))
            {
              Calc_plate_requirement724226f8_fb0e_48ee_b099_df42d22af267(ref shipHM, ref prEPP, ref prPlate, ref isWelded, ref resultsPY, ref isPlate, ref SeaPressure, ref Slamming, ref t_min, ref sigma, ref f1, ref ka, ref kr, Service);
            }
            else
            {
              Calc_plate_requirement4a53b503_cf13_4eca_8cdd_3d47bf71e60c(ref shipHM, ref prEPP, ref prPlate, ref prCrossSection, ref XPositionInm, ref Pwet, ref isPlate, ref ZPositionInmm, ref SeaPressure, ref Slamming, ref t_min, ref sigma, ref yield, ref ka, ref kr, ref ZAct, ref ZReq, ref bottomHeight, ref neutraxisHeight, ref maindeckHeight, Service);
            }

            // The two add steps read t_min, sigma, ka and kr from whichever branch ran. The sea
            // impact record is added to the plate after the EPP and cross-section records.
            Add_result_object0deb546c_7625_4d6e_a79e_e861fcafc206(ref loadingCondition, ref loadCase, ref prPanel, ref prEPP, ref adjCompData, ref prCrossSection, ref wetSlammingRes, ref resultsPY, ref t_min, ref sigma, ref f1, ref ka, ref kr, ref eppPressureData, Service);
            Add_sea_impact_result604b5014_87aa_40c8_aa6e_dd46fef562d0(ref XPositionInmm, ref prPanel, ref prEPP, ref prPlate, ref Pwet, ref h0, ref t_min, ref sigma, ref f1, ref ka, ref kr, ref seaImpactResult, Service);
          }
        }
      }

      // Returns true whether or not any result was produced.
      return true;
    }






  }
}
