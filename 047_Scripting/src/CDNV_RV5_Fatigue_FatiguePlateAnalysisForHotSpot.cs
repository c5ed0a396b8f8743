   /*
    * Runs a plate fatigue check at one hot spot of a hull cross section. It turns stresses from
    * every fatigue loading condition and load case into weighted fatigue damage for five
    * welded-detail cases and, when free edges are included, five free-edge cases, then derives a
    * fatigue life and permissible factors for each case. RunLinkCompiled drives the whole path,
    * and the other static methods are its steps, sharing data only through ref locals it owns.
    * Per-condition load case records are filled once, then reread and partly overwritten by every
    * case. Damage sums build up across all conditions and become lives only after the condition
    * loop.
    */
   using System;
using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using DNM = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using Console = System.Console;
using Math = System.Math;
using DNS = GALDALOR.Nauticus.Hull.Model;
using String = System.String;
using System.Linq;
using GALDALOR;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.TaskLibrary;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;


namespace Scripting
{
#region Main rule class

/// <summary>
/// Carries no fields of its own: every step gets and returns its data through ref parameters, and
/// RunLinkCompiled is the only place that declares those values and passes them from step to step.
/// </summary>
public class CDNV_RV5_Fatigue_FatiguePlateAnalysisForHotSpot : GALDALOR.ShipRules.Common.TaskDiagramBase
{
    /// <summary>
    /// Every step reaches the rule formulas through this shared instance, which is read from
    /// AllRuleBases.Instance on each access rather than stored.
    /// </summary>
    public static AllRuleBases Rules {
        get { return AllRuleBases.Instance; }
    }

   /// <summary>
   /// First step of RunLinkCompiled, seeding the per-hot-spot state that later steps read. It
   /// copies the position used for bending moments, creates the container lists only for container
   /// carriers, takes the plate's net thickness as t and maps the plate's S-N curve text to snClass
   /// or to the FAT(X) path. The two load condition lists start empty here and are filled by the
   /// save steps. It always returns true, even when the curve text is rejected.
   /// </summary>
   public static bool Set_hot_spot_datad2d7c9ea_db29_443d_b323_9b66b7f434bd(ref DNS.Ship theShip, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double XPosInmmBendingMoment, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataList, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataListFreeEdge, ref Double t, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref Boolean useFATX, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataList, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListFreeEdge
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      // Kept as its own value so bending moments and user bi-moments are looked up at this
      // position; downstream it is divided by 1000 into metres, e.g. 125000 mm gives 125 m.
      XPosInmmBendingMoment = XPositionInmm;
      // Only container carriers split damage into hogging and sagging holders. For other ships
      // these lists stay null, and every later read of them sits behind the same
      // IsContainerCarrier check.
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         temporaryContainerdataList = new RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer();
         temporaryContainerdataListFreeEdge = new RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer();
      }
      // Reset before the match so only the exact text FAT(X) switches the run to the
      // reference-stress S-N path.
      useFATX = false;
      t = prEPP.prPlate.NetThickness50;
      // N_A stays in place for FAT(X), blank and unsupported text. Only an exact, case-sensitive
      // match on one of the listed class names replaces it, so "b" or "D " ends in the error
      // branch.
      snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
      if(prEPP.prPlate.Plate.Fatigue_SNCurve == "B")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "B1")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B1;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "B2")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "C")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "C1")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C1;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "C2")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "D")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.D;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "E")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.E;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "F")
      {
         snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "FAT(X)")
      {
         // snClass is left at N_A here; SN_curve_data and the factor search then use the plate's
         // Fatigue_X_ReferenceStress instead of a class.
         useFATX = true;
      }
      else if(prEPP.prPlate.Plate.Fatigue_SNCurve == "" || prEPP.prPlate.Plate.Fatigue_SNCurve == " ")
      {
         // Empty or single-space text only warns, so the run goes on with snClass N_A. Any other
         // unknown text ends in the error branch below, and so does a null value, which the string
         // concatenation prints as empty; the method still returns true in every case.
         ErrorList.AddWarning("SNCurveType was not set.");
      }
      else
      {
         ErrorList.AddError("SNCurveType not supported: " + prEPP.prPlate.Plate.Fatigue_SNCurve);
      }
      // Fresh lists per hot spot: the save steps append one entry per loading condition and case,
      // and the final factor loops pick entries out by case number.
      loadCondDataList = new RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations();
      loadCondDataListFreeEdge = new RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations();
      return true;
   }

   /// <summary>
   /// Looks up still-water bending moments at the hot spot's longitudinal position, converted from
   /// mm to m. Hogging always goes to M_sw_h. The sagging moment goes to M_sw_s for other ship
   /// types but to M_sw_h_min_container for container carriers, and the slot not used is set to 0,
   /// so one of the two sagging inputs of StressDueToSWHullGirderBM_Plate is always zero.
   /// </summary>
   public static bool Get_still_water_bending_moments5d5096f7_e040_4810_953e_1a3a2707bba5(ref DNS.Ship theShip, ref Double XPosInmmBendingMoment, ref Double M_sw_h, ref Double M_sw_s, ref Double M_sw_h_min_container, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      M_sw_h = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog, XPosInmmBendingMoment/1000); //in [kNm]
      if(!theShip.ApplicableRules.IsContainerCarrier)
      {
         //For other ship types than container carriers
         M_sw_s = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag, XPosInmmBendingMoment/1000); //in [kNm]
         M_sw_h_min_container = 0;
      }
      else
      {
         //For container carriers
         M_sw_s = 0;
         M_sw_h_min_container = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterBendingMomentFatigue(theShip.CsisShip, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag, XPosInmmBendingMoment/1000); //in [kNm]
      }
      return true;
   }

   /// <summary>
   /// Finds the compartment on each side of the hot spot, together with its MELVENIX_RV5 data.
   /// </summary>
   public static bool Set_compartments16b90d16_713d_4c19_a142_c7227ec3802a(ref DNS.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref DNS.DNVRV5CompartmentData currentCompartmentData, ref DNS.DNVRV5CompartmentData adjacentCompartmentData, ref DNM.CCompartment currentCsisCompartment, ref DNM.CCompartment adjacentCsisCompartment
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      // The Csis compartment on the hot spot's own side is resolved first. The mirroring test
      // below compares it with the adjacent one, because both lookups can return the same
      // compartment.
      currentCsisCompartment = prEPP.GetCurrentCsisCompartment();
      currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCsisCompartment);
      adjacentCsisCompartment = prEPP.GetAdjacentCsisCompartment();
      //Mirror MELVENIX_RV5 compartment type for hotspot on mirrored side - start
      if(crossSection.IsSymmetric && currentCsisCompartment == adjacentCsisCompartment && prEPP.IsOnCentreLineStrucure)
      {
         // Reached only when the section is symmetric, both sides report the same compartment and
         // the plate is a centre-line structure. The mirrored data then stands for the opposite
         // side instead of repeating the current side's data; if any one of the three conditions
         // fails, the ordinary lookup below is used.
         adjacentCompartmentData = theShip.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjacentCsisCompartment);
      }
      //Mirror MELVENIX_RV5 compartment type for hotspot on mirrored side - end
      else
      {
         adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCsisCompartment);
      }
      
      return true;
   }

   /// <summary>
   /// Gets the time in corrosive environment for each side of the plate from that side's
   /// compartment type and the hot spot position. A side with no compartment data keeps 0, so it
   /// never raises the governing value, which the case steps take as the larger of the two sides.
   /// The bool returned by TimeInCorrosiveEnvironment_OK is not checked; ErrorList is passed to the
   /// rule for its messages.
   /// </summary>
   public static bool Time_in_corrosive_environment0c505df5_f85c_4641_bc4c_053f612b9e85(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double yLCP, ref Double zLCP, ref DNS.DNVRV5CompartmentData currentCompartmentData, ref DNS.DNVRV5CompartmentData adjacentCompartmentData, ref Double T_C_25_current, ref Double T_C_25_adjacent, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      T_C_25_current = 0;
      if(currentCompartmentData != null)
      {
         Rules.TimeInCorrosiveEnvironment_OK(crossSection, currentCompartmentData.Type, yLCP, zLCP, ErrorList, out T_C_25_current);
      }
      T_C_25_adjacent = 0;
      if(adjacentCompartmentData != null)
      {
         Rules.TimeInCorrosiveEnvironment_OK(crossSection, adjacentCompartmentData.Type, yLCP, zLCP, ErrorList, out T_C_25_adjacent);
      }
      return true;
   }

   /// <summary>
   /// Picks the S-N curve parameters once per hot spot, and all five welded cases use them. With
   /// useFATX set, the plate's reference stress drives SN_param_air_X; otherwise the mapped class
   /// drives S_N_paramsAir. Free-edge cases fetch their own parameters per case and do not touch
   /// these.
   /// </summary>
   public static bool SN_curve_data(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref Boolean useFATX, ref Double m, ref Double K_2, ref Double delta_Sigma_q, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      if(useFATX)
      {
         Rules.SN_param_air_X(prEPP.prPlate.Plate.Fatigue_X_ReferenceStress, out K_2, out m, out delta_Sigma_q);
      }
      else
      {
         Rules.S_N_paramsAir(snClass, out K_2, out m, out delta_Sigma_q);
      }
      return true;
   }
   /// <summary>
   /// Sets the current loading condition as shared state on theShip; the rule calls made later in
   /// the same iteration receive theShip and can read it. Nothing resets it, so after the run the
   /// ship still points at the last condition in the list.
   /// </summary>
   public static bool Loading_condition(ref DNS.Ship theShip, ref DNS.DNVRV5LoadingCondition loadCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
    theShip.Loads.CurrentLoadingCondition = loadCondition;
      return true;
   }

   /// <summary>
   /// A new list for each loading condition, so the weld and free-edge cases of that condition only
   /// ever iterate over its own load cases.
   /// </summary>
   public static bool Preparation(ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate hotSpotLoadCasesForHotSpot, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCasesForHotSpot = new RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate();
      return true;
   }

   /// <summary>
   /// Creates one record per fatigue load case and appends it to the current condition's list
   /// before filling it. The list holds the same object, so the fields set here and by the
   /// following stress steps are visible through the list. RowID and PanelScriptID both take the
   /// panel's script id. f_e is copied from the loading condition, so the mean-stress and
   /// stress-range formulas can read it from the record alone.
   /// </summary>
   public static bool Prepare_load_caseb876b26e_92ff_4269_ad9f_8b88bf14726e(ref Double XPositionInmm, ref Double yLCP, ref Double zLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref DNS.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate hotSpotLoadCasesForHotSpot, ref DNS.EnumCSRHFatLoadCases loadCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCase = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate();
      hotSpotLoadCasesForHotSpot.Add(hotSpotLoadCase);
      hotSpotLoadCase.RowID = prEPP.prPanel.Panel.ScriptId;
      hotSpotLoadCase.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
      hotSpotLoadCase.PlateScriptID = prEPP.prPlate.ScriptId;
      hotSpotLoadCase.Panel = prEPP.prPanel.Panel.Name;
      hotSpotLoadCase.XPos = XPositionInmm;
      hotSpotLoadCase.Plate = prEPP.prPlate.Name;
      hotSpotLoadCase.EPPId = prEPP.Id;
      hotSpotLoadCase.y = yLCP;
      hotSpotLoadCase.z = zLCP;
      hotSpotLoadCase.LoadCond = loadCondition.Name;
      // Stored as the enum's name text; the predominant load case steps copy this text unchanged
      // into PredomLoadCase.
      hotSpotLoadCase.LoadCase = loadCase.ToString();
      hotSpotLoadCase.LoadCondId = loadCondition.C_OID;
      hotSpotLoadCase.f_e = loadCondition.fe;
      return true;
   }

   /// <summary>
   /// Computes the dynamic global stress for the two sides, i1 and i2, of one load case and writes
   /// it into hotSpotLoadCase. Both user bi-moment flags start true, with zero moments. Only ships
   /// that are not tankers and have a large deck opening replace them, by looking up the
   /// user-specified dynamic bi-moment for each side's converted load case; the bool each lookup
   /// returns becomes that side's flag.
   /// </summary>
   public static bool sigma_GD_i1j_and_i2jf671d97a_fab9_4467_9a3f_8ae079baeb3d(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref Double ScalingFactor_Sag_M_w, ref Double ScalingFactor_Hog_M_w, ref Double yLCP, ref Double zLCP, ref Double omega_i_n50, ref Double XPosInmmBendingMoment, ref DNS.DNVRV5LoadingCondition loadCondition, ref DNS.EnumCSRHFatLoadCases loadCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double M_wt_LC_i1_user, ref Double M_wt_LC_i2_user, ref Boolean userSpecifiedBiMoment1, ref Boolean userSpecifiedBiMoment2, ref DNS.CSRHLoadCaseEnum LC1, ref DNS.CSRHLoadCaseEnum LC2
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      M_wt_LC_i1_user = 0;
      M_wt_LC_i2_user = 0;
      userSpecifiedBiMoment1 = true;
      userSpecifiedBiMoment2 = true;
      // For tankers, or for ships without a large deck opening, LC1 and LC2 are not converted and
      // keep the values the caller passed in; only this branch reads them.
      if(!theShip.ApplicableRules.IsTanker && theShip.ApplicableRules.HasLargeDeckOpening)
      {
         Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC1);
         Rules.Convert_LoadCaseKGV2EJenum(loadCase, 2, out LC2);
         userSpecifiedBiMoment1 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue(XPosInmmBendingMoment/1000, LC1, ref M_wt_LC_i1_user);	// [kNm]
         userSpecifiedBiMoment2 = loadCondition.GetUserSpecifiedDynamicBiMomentFatigue(XPosInmmBendingMoment/1000, LC2, ref M_wt_LC_i2_user);	// [kNm]
      }
      // omega_i_n50 is written onto the record before the stress calls, and both print snapshot
      // steps copy it from there.
      hotSpotLoadCase.omega_i_n50 = omega_i_n50;
      // The two calls differ only in the side index, 1 or 2, and in that side's user flag and
      // moment. y and z are converted to metres, e.g. 4500 mm becomes 4.5, while the
      // bending-moment position is passed in mm; the last two arguments are fixed at 1.0.
      Rules.sigmaGD_Plate(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w, userSpecifiedBiMoment1, M_wt_LC_i1_user, omega_i_n50, 1, XPosInmmBendingMoment, yLCP/1000, zLCP/1000, fatGlobalData, 1.0, 1.0); //Inputs in meters
      Rules.sigmaGD_Plate(theShip, loadCondition, hotSpotLoadCase, loadCase, ScalingFactor_Sag_M_w, ScalingFactor_Hog_M_w, userSpecifiedBiMoment2, M_wt_LC_i2_user, omega_i_n50, 2, XPosInmmBendingMoment, yLCP/1000, zLCP/1000, fatGlobalData, 1.0, 1.0); //Inputs in meters
      return true;
   }

   /// <summary>
   /// Runs after both sigmaGD_Plate calls, so it can use what they stored on the record. The record
   /// is its only argument, so it both reads its inputs from it and writes its result back to it.
   /// </summary>
   public static bool Calc_sigma_delta_HS_ij0bb13929_990b_442f_9537_89291d0395db(ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        Rules.HotSpotStressRange_Plate(hotSpotLoadCase);
        return true;
   }

   /// <summary>
   /// Uses the three still-water moments prepared once per hot spot, so the same moments apply in
   /// every loading condition and load case; only loadCondition and the record change between
   /// calls.
   /// </summary>
   public static bool Stress__SW_hull_girder_moment5e417845_b455_41c9_a313_df249494f7da(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref Double yLCP, ref Double zLCP, ref Double M_sw_h, ref Double M_sw_s, ref Double M_sw_h_min_container, ref DNS.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.StressDueToSWHullGirderBM_Plate(theShip, loadCondition, hotSpotLoadCase, fatGlobalData, M_sw_s, M_sw_h, M_sw_h_min_container, yLCP/1000, zLCP/1000, 1.0, 1.0); //y [m] and  z [m]. Not in [mm]
      return true;
   }

   /// <summary>
   /// Runs after both the dynamic and still-water steps have written to the record.
   /// MeanStressEffect later reads sigma_mean_ij from this same record in every weld and free-edge
   /// case.
   /// </summary>
   public static bool Hot_spot_mean_stressaa43d699_6846_4154_bb7a_105359bc6696(ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        Rules.HotSpotMeanStress_Plate(hotSpotLoadCase);
        return true;
   }

   /// <summary>
   /// Computes the period Ti for one load case and stores it on the record; RunLinkCompiled calls
   /// this step only under IsMelvenix_IACS. The three input objects are created new on every call,
   /// so no setting carries over from one load case to the next. Only side 1 of the load case is
   /// converted, so Ti follows the i1 load case.
   /// </summary>
   public static bool Calculate_stress_period_Ti6a783772_fb6c_4811_bb12_49bcaaa989f8(ref DNS.Ship theShip, ref DNS.DNVRV5LoadingCondition loadCondition, ref DNS.EnumCSRHFatLoadCases loadCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double Ti, ref DNS.CSRHLoadCaseEnum LC, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
      HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
      HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
      Rules.Convert_LoadCaseKGV2EJenum(loadCase, 1, out LC);
       
      //Input parameters for function Rules.Ti_OK
      rlsdef.TlcMid = loadCondition.TlcMid;
      // Tlc is also given the mid draught, so both draught inputs to Ti_OK hold the same value.
      rlsdef.Tlc = loadCondition.TlcMid;
      rlsdef.displacement = loadCondition.Displacement;
      rlsdef.waterPlaneArea = loadCondition.WaterplaneArea;
      // The enum value is shifted by one to give a 1-based case number, e.g. an LC whose
      // underlying value is 2 gives dynLoadCaseNo 3.
      rlsdef.dynLoadCaseNo = (Int16)((int)LC + 1); //[IMO]=0, [IACS_head_sea]=1, [IACS_bow_qtr]=2, [IACS_stern_qtr]=3, [IACS_rolling]=4
      rlsdef.loadScenario = 0; //Ballast
      rlsdef.loadApplication = 3; //vertical loads on ship girders
      rlsdef.Tr = 0; // not used for vertical loads on ship girders
      // Roll gyration and GM come from the loading condition, so the inputs to Ti_OK change with
      // the condition as well as with the load case.
      rlsdef.r_rollGyr = loadCondition.Kr;
      rlsdef.GM = loadCondition.GM;
      //Global parameters for function Rules.Ti_OK
      HSRCommon.g = 9.81;
      HSRCommon.rho_seawater = 1.025;
      HSRCommon.pi = 3.141592653;
      HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
      HSRDesignLoads.shedderArr = 0;//Calculation of Ti for all  shedder arrangements
      HSRDesignLoads.IsSectionScantlings = 1; //For section scantlings
      Rules.Ti_OK(theShip, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
      // Kept on the load case record, so the five weld cases and five free-edge cases of this
      // condition all read the same Ti, and it is computed only once per load case.
      hotSpotLoadCase.Ti = Ti;
      return true;
   }

   /// <summary>
   /// Opens one welded-detail case, 1 to 5, for the current loading condition. It appends a new
   /// load condition record to loadCondWeldingArray, fills it with the hot spot's identity and
   /// corrosion times, and picks this case's entry from plateWeldingList and, for container
   /// carriers, its damage holder. It then sets the weld type and the flags that Thickness_effect
   /// needs, and zeroes the two running values that the predominant load case steps overwrite.
   /// </summary>
   public static bool Set_case__weld(ref DNS.Ship theShip, ref Double XPositionInmm, ref Double yLCP, ref Double zLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResults plateWeldingList, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondPlate loadCondWeldingArray, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataList, ref DNS.DNVRV5CompartmentData currentCompartmentData, ref DNS.DNVRV5CompartmentData adjacentCompartmentData, ref Double T_C_25_current, ref Double T_C_25_adjacent, ref DNS.DNVRV5LoadingCondition loadCondition, ref Int32 iThicknessCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Boolean isButtWeld, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref Boolean dIsGivenByUser, ref Double dUser, ref RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4 weldType, ref Boolean isCruciformJoint, ref Boolean isTransverseAttachment, ref Double delta_sigma_HS_CurrentCase, ref Double f_mean_CurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCondForCurrentCase = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate();
      loadCondWeldingArray.Add(hotSpotLoadCondForCurrentCase);
      hotSpotLoadCondForCurrentCase.RowID = prEPP.prPanel.Panel.ScriptId;
      hotSpotLoadCondForCurrentCase.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
      hotSpotLoadCondForCurrentCase.Panel = prEPP.prPanel.Panel.Name;
      hotSpotLoadCondForCurrentCase.Plate = prEPP.prPlate.Name;
      hotSpotLoadCondForCurrentCase.EPPId = prEPP.Id;
      hotSpotLoadCondForCurrentCase.XPos = XPositionInmm;
      hotSpotLoadCondForCurrentCase.y = yLCP;
      hotSpotLoadCondForCurrentCase.z = zLCP;
      hotSpotLoadCondForCurrentCase.LoadCond = loadCondition.Name;
      // The larger corrosion time of the two sides governs, e.g. 10 and 15 give 15; a side without
      // compartment data contributes 0 and so never wins over a real value.
      hotSpotLoadCondForCurrentCase.T_C_25 = Math.Max(T_C_25_current, T_C_25_adjacent);
      hotSpotLoadCondForCurrentCase.CurrentCompartmentName = currentCompartmentData != null ? currentCompartmentData.Name : null;
      hotSpotLoadCondForCurrentCase.AdjacentCompartmentName = adjacentCompartmentData != null ? adjacentCompartmentData.Name : null;
      hotSpotLoadCondForCurrentCase.T_C_25_current = T_C_25_current;
      hotSpotLoadCondForCurrentCase.T_C_25_adjacent = T_C_25_adjacent;
      // plateWeldingList must hold at least five entries: case n uses index n - 1, and the same
      // entry is reused and accumulated in every loading condition.
      plateFinalResultForCurrentCase = plateWeldingList[iThicknessCase - 1];
      plateFinalResultForCurrentCase.Case = iThicknessCase;
      // Container carrier handling
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
        // On the first loading condition the list is empty and grows by one holder per case in the
        // order 1 to 5, so case n's holder lands at index n - 1. From the second condition on the
        // count is 5 and the existing holder is reused, so damage from all conditions adds up in
        // it. E.g. with three conditions, case 4 adds its holder in condition one and reuses index
        // 3 twice.
        if(temporaryContainerdataList.Count == 5)
        {
           temporaryDataforContainer = temporaryContainerdataList[iThicknessCase - 1];
        }
        else
        {
           temporaryDataforContainer = new RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer();
           temporaryContainerdataList.Add(temporaryDataforContainer);
        }
      }
        // Defaults equal case 5, and each case branch below overwrites them; a case number outside
        // 1 to 5 keeps FF7 without a description being set here.
        dUser = 0;
        dIsGivenByUser = false;
        weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FF7;
        isButtWeld = false;
        isCruciformJoint = false;
        isTransverseAttachment = false;
        // Case 1 is the only butt weld, and case 2 is the only case flagged as both cruciform and
        // transverse attachment; each of the two reads its own user weld width field from the
        // plate.
        if(iThicknessCase == 1) //"Transverse Butt weld":
        {
           plateFinalResultForCurrentCase.CaseDescription = "Transverse butt weld";
           weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FBW3;
           isButtWeld = true;
           isCruciformJoint = false;
           isTransverseAttachment = false;
           // A weld width counts as user-given only when it exceeds the tolerance, so 0 or a tiny
           // value reaches ThicknessEffect_Plate with dIsGivenByUser false.
           dUser = prEPP.prPlate.Plate.Fatigue_WeldWidth_d_buttWeld;
           dIsGivenByUser = false; //Reset to false for each case
           if(dUser > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
           {
               dIsGivenByUser = true;
           }
        }
        else if(iThicknessCase == 2)  //"Transverse Attachment, Cruciform or T":
        {
           plateFinalResultForCurrentCase.CaseDescription = "Transverse attachment, cruciform or T-joints";
           weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FDEPT;
           isButtWeld = false;
           isCruciformJoint = true; //for cruciform or T the t<25 rule shall be used
           isTransverseAttachment = true;
           dUser = prEPP.prPlate.Plate.Fatigue_WeldWidth_d_transAttCruci;
           dIsGivenByUser = false;
           if(dUser > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
           {
               dIsGivenByUser = true;
           }
        }
        else if(iThicknessCase == 3)  //"Thin longitudinal attachment":
        {
           // Cases 3 to 5 leave dUser at 0 and dIsGivenByUser false, so no user weld width is
           // passed for them.
           plateFinalResultForCurrentCase.CaseDescription = "Thin longitudinal attachment";
           weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FF11;
           isButtWeld = false;
           isCruciformJoint = false;
           isTransverseAttachment = false;
        }
        else if(iThicknessCase == 4)  //"Doubling plates or thick longitudinal attachment":
        {
           plateFinalResultForCurrentCase.CaseDescription = "Doubling plates or thick longitudinal attachment";
           weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FF9;
           isButtWeld = false;
           isCruciformJoint = false;
           isTransverseAttachment = false;
        }
        else if(iThicknessCase == 5)  //"Other welded details":
        {
           plateFinalResultForCurrentCase.CaseDescription = "Other welded details";
           weldType = RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4.FF7;
           isButtWeld = false;
           isCruciformJoint = false;
           isTransverseAttachment = false;
        }
        hotSpotLoadCondForCurrentCase.Case = iThicknessCase;
        hotSpotLoadCondForCurrentCase.CaseDescription = plateFinalResultForCurrentCase.CaseDescription;
        // Zeroed so this case starts fresh. If no load case beats the new record's starting value,
        // they stay 0 and are saved as such by Save_data_for_later__weld.
        delta_sigma_HS_CurrentCase = 0;
        f_mean_CurrentCase = 0;
        return true;
   }

   /// <summary>
   /// Derives the weld width d, effective thickness, thickness exponent n and thickness factor
   /// f_thick for the current weld case from its flags and the plate's net thickness, and stores
   /// them on the case's final result. It runs once per case and loading condition, before the load
   /// case loop, so every load case of the case uses the same factor.
   /// </summary>
   public static bool Thickness_effect(ref Double t, ref Boolean isButtWeld, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref Boolean dIsGivenByUser, ref Double dUser, ref RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4 weldType, ref Boolean isCruciformJoint, ref Boolean isTransverseAttachment, ref Double d, ref Double t_eff, ref Double n, ref Double f_thick, ref Double transverseThickness
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        transverseThickness = 0.0;  //To avoid it as output
        Rules.ThicknessEffect_Plate(isButtWeld, isCruciformJoint, isTransverseAttachment, dIsGivenByUser, dUser, t, transverseThickness, weldType, out d, out t_eff, out n, out f_thick);
        plateFinalResultForCurrentCase.ThicknessExponent = n;
        plateFinalResultForCurrentCase.EffectiveThickness = t_eff;
        plateFinalResultForCurrentCase.WeldWidth_d = d;   //weld width, d dependent on plate thickness and not on global stress reductions / improvements
        plateFinalResultForCurrentCase.f_thick = f_thick;
        return true;
   }

   /// <summary>
   /// Turns one load case's hot spot stress into a fatigue stress range for the current weld case.
   /// It first writes this case's thickness values onto the shared load case record, replacing
   /// those of the previous case. It then applies the welded mean-stress effect, the material
   /// factor from the plate's minimum yield and the thickness factor. Results go back onto the
   /// record, which the predominant step and the print snapshot read next.
   /// </summary>
   public static bool Fatigue_stress_range_in_load_case__weld(ref DNS.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref Double d, ref Double t_eff, ref Double n, ref Double f_thick, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_ij, ref Double delta_sigma_FS_ij, ref Double f_material, ref Double R_eH
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCase.PlateThickness = t;
      // n and t_eff come from the final result that Thickness_effect just filled, so they equal
      // this case's n and t_eff locals.
      hotSpotLoadCase.n = plateFinalResultForCurrentCase.ThicknessExponent;
      hotSpotLoadCase.t_eff = plateFinalResultForCurrentCase.EffectiveThickness;
      hotSpotLoadCase.d = d;
      plateFinalResultForCurrentCase.WeldWidth_d = d;
      hotSpotLoadCase.f_thick = f_thick;
      plateFinalResultForCurrentCase.f_thick = f_thick;
      // The first flag is true here and false in the free-edge version. f_e, the stress range and
      // the mean stress all come from the record built in the load case loop.
      Rules.MeanStressEffect(true, false, hotSpotLoadCase.sigma_mean_ij, hotSpotLoadCase.delta_sigma_HS_ij, hotSpotLoadCase.f_e, out f_mean_ij);
      hotSpotLoadCase.f_mean_ij = f_mean_ij;
      // R_eH is read from the plate element for every load case, but it is the same value
      // throughout the hot spot, so f_material does not vary between load cases.
      R_eH = prEPP.MinYield;
      Rules.MaterialFactor(R_eH, true, out f_material);  //increase in allowable stress range due to high tensile steel (prEPP)
      // The resulting range combines f_material, f_e, f_thick and f_mean_ij with the hot spot
      // range; all later damage for this case starts from it.
      Rules.FatigueStressRangeForLoadCasePlate(f_material, hotSpotLoadCase.f_e, f_thick, hotSpotLoadCase.f_mean_ij, hotSpotLoadCase.delta_sigma_HS_ij, out delta_sigma_FS_ij); //Welded plate - FT-FAT
      hotSpotLoadCase.delta_sigma_FS_ij = delta_sigma_FS_ij;
      // Outside this flag, Ti has never been set on the record, so the ratio is skipped, and the
      // other predominant step compares stress ranges instead.
      if(theShip.ApplicableRules.IsMelvenix_IACS)
      {
         // The predominant load case step computes this value again. It is only done under
         // IsMelvenix_IACS because Ti only exists there.
         hotSpotLoadCase.deltaFS3dividedTi = Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij,3)/hotSpotLoadCase.Ti;
      }
      return true;
   }

   /// <summary>
   /// Finds the predominant load case under IsMelvenix_IACS by the largest FS³/Ti. For example, 100 with
   /// Ti 8 gives 125000 and 95 with Ti 6 gives about 142896, so the second load case wins even
   /// though its range is smaller.
   /// </summary>
   public static bool Predominant_load_casecbdb36de_ddb2_4a53_80b5_712ea3b2eb2a(ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Double delta_sigma_HS_CurrentCase, ref Double f_mean_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_ij, ref Double delta_sigma_FS_ij
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        hotSpotLoadCase.deltaFS3dividedTi = Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij,3)/hotSpotLoadCase.Ti;  // Add predominant load case
        // Strict less-than keeps the earlier load case on a tie. The comparison starts from
        // whatever deltaFS3dividedTi the record created in Set_case__weld holds, so the first load
        // case whose ratio exceeds it takes over, and later ones replace it only when strictly
        // larger.
        if(hotSpotLoadCondForCurrentCase.deltaFS3dividedTi < hotSpotLoadCase.deltaFS3dividedTi)
        {
             hotSpotLoadCondForCurrentCase.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
             // The winner's stress range and Ti move to the load condition record, which the
             // elementary damage step reads. Its hot spot range and mean factor go to the locals
             // that Save_data_for_later__weld stores.
             hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
             hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
             hotSpotLoadCondForCurrentCase.Ti = hotSpotLoadCase.Ti;
             delta_sigma_HS_CurrentCase = hotSpotLoadCase.delta_sigma_HS_ij;
             f_mean_CurrentCase = hotSpotLoadCase.f_mean_ij;
        }
        return true;
   }

   /// <summary>
   /// Finds the predominant load case by the largest stress range alone, for rules other than
   /// IsMelvenix_IACS. Ti is not copied here.
   /// </summary>
   public static bool Predominant_load_case6a5dde7d_8bf7_466f_83c9_60db255151cf(ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Double delta_sigma_HS_CurrentCase, ref Double f_mean_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_ij, ref Double delta_sigma_FS_ij
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        // Ties keep the earlier load case, e.g. ranges 80, 95 and 95 in that order make the second
        // one predominant with 95 saved. Without a Ti copy, ElementaryFatigueDamage later reads
        // the load condition record's Ti as it stood when Set_case__weld created it.
        if(hotSpotLoadCondForCurrentCase.delta_sigma_FS_j < hotSpotLoadCase.delta_sigma_FS_ij)
        {
             hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
             hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
             delta_sigma_HS_CurrentCase = hotSpotLoadCase.delta_sigma_HS_ij;
             f_mean_CurrentCase = hotSpotLoadCase.f_mean_ij;
        }
        return true;
   }

   /// <summary>
   /// Appends a snapshot of the load case record for printing, tagged with the current weld case.
   /// The snapshot is taken right after this case's values were written, because every later weld
   /// and free-edge case of the condition rewrites the same record. Rows accumulate over all
   /// conditions, e.g. three conditions with four load cases give 60 weld rows.
   /// </summary>
   public static bool Add_loadcase_to_array_for_print(ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref Double omega_i_n50, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Double d, ref Double t_eff, ref Double n, ref Double f_thick, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_ij, ref Double delta_sigma_FS_ij, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase2
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        hotSpotLoadCase2 = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate();
        hotSpotLoadCaseArray.Add(hotSpotLoadCase2);
        hotSpotLoadCase2.RowID = hotSpotLoadCase.RowID;
        hotSpotLoadCase2.PanelScriptID = hotSpotLoadCase.PanelScriptID;
        hotSpotLoadCase2.PlateScriptID = hotSpotLoadCase.PlateScriptID;
        hotSpotLoadCase2.Panel = hotSpotLoadCase.Panel;
        hotSpotLoadCase2.XPos = hotSpotLoadCase.XPos;
        hotSpotLoadCase2.Plate = hotSpotLoadCase.Plate;
        hotSpotLoadCase2.EPPId = hotSpotLoadCase.EPPId;
        hotSpotLoadCase2.y = hotSpotLoadCase.y;
        hotSpotLoadCase2.z = hotSpotLoadCase.z;
        hotSpotLoadCase2.omega_i_n50 = hotSpotLoadCase.omega_i_n50;
        hotSpotLoadCase2.LoadCond = hotSpotLoadCase.LoadCond;
        hotSpotLoadCase2.LoadCase = hotSpotLoadCase.LoadCase;
        hotSpotLoadCase2.LoadCondId = hotSpotLoadCase.LoadCondId;
        hotSpotLoadCase2.PlateThickness = hotSpotLoadCase.PlateThickness;
        hotSpotLoadCase2.f_e = hotSpotLoadCase.f_e;
        hotSpotLoadCase2.t_eff = hotSpotLoadCase.t_eff;
        hotSpotLoadCase2.d = hotSpotLoadCase.d;
        hotSpotLoadCase2.n = hotSpotLoadCase.n;
        hotSpotLoadCase2.f_thick = hotSpotLoadCase.f_thick;
        hotSpotLoadCase2.f_mean_ij = hotSpotLoadCase.f_mean_ij;
        hotSpotLoadCase2.delta_sigma_FS_ij = hotSpotLoadCase.delta_sigma_FS_ij;
        hotSpotLoadCase2.delta_sigma_HS_ij = hotSpotLoadCase.delta_sigma_HS_ij;
        hotSpotLoadCase2.sigma_mean_ij = hotSpotLoadCase.sigma_mean_ij;
        hotSpotLoadCase2.sigma_GS_j = hotSpotLoadCase.sigma_GS_j;
        hotSpotLoadCase2.sigma_LS_j = hotSpotLoadCase.sigma_LS_j;
        hotSpotLoadCase2.sigma_dS_j = hotSpotLoadCase.sigma_dS_j;
        hotSpotLoadCase2.sigma_mLD_ij = hotSpotLoadCase.sigma_mLD_ij;
        hotSpotLoadCase2.sigma_mGD_ij = hotSpotLoadCase.sigma_mGD_ij;
        hotSpotLoadCase2.sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
        hotSpotLoadCase2.sigma_GD_wv_i1j = hotSpotLoadCase.sigma_GD_wv_i1j;
        hotSpotLoadCase2.sigma_GD_wh_i1j = hotSpotLoadCase.sigma_GD_wh_i1j;
        hotSpotLoadCase2.sigma_GD_wt_i1j = hotSpotLoadCase.sigma_GD_wt_i1j;
        hotSpotLoadCase2.sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
        hotSpotLoadCase2.sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
        hotSpotLoadCase2.sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
        hotSpotLoadCase2.sigma_GD_wv_i2j = hotSpotLoadCase.sigma_GD_wv_i2j;
        hotSpotLoadCase2.sigma_GD_wh_i2j = hotSpotLoadCase.sigma_GD_wh_i2j;
        hotSpotLoadCase2.sigma_GD_wt_i2j = hotSpotLoadCase.sigma_GD_wt_i2j;
        hotSpotLoadCase2.sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
        hotSpotLoadCase2.sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
        hotSpotLoadCase2.M_wv_LC_i1 = hotSpotLoadCase.M_wv_LC_i1;
        hotSpotLoadCase2.M_wh_LC_i1 = hotSpotLoadCase.M_wh_LC_i1;
        hotSpotLoadCase2.M_wt_LC_i1_max = hotSpotLoadCase.M_wt_LC_i1_max;
        hotSpotLoadCase2.M_wv_LC_i2 = hotSpotLoadCase.M_wv_LC_i2;
        hotSpotLoadCase2.M_wh_LC_i2 = hotSpotLoadCase.M_wh_LC_i2;
        hotSpotLoadCase2.M_wt_LC_i2_max = hotSpotLoadCase.M_wt_LC_i2_max;
        hotSpotLoadCase2.M_sig_wt_LC_i1 = hotSpotLoadCase.M_sig_wt_LC_i1;
        hotSpotLoadCase2.M_sig_wt_LC_i2 = hotSpotLoadCase.M_sig_wt_LC_i2;
        hotSpotLoadCase2.beta_j = hotSpotLoadCase.beta_j;
        hotSpotLoadCase2.M_SW = hotSpotLoadCase.M_SW;
        hotSpotLoadCase2.M_sw_beta_j = hotSpotLoadCase.M_sw_beta_j;
        hotSpotLoadCase2.sigma_mdD_ij = hotSpotLoadCase.sigma_mdD_ij;
        // The case number and description come from the current load condition record, which
        // Set_case__weld tagged with this case.
        hotSpotLoadCase2.Case = hotSpotLoadCondForCurrentCase.Case;
        hotSpotLoadCase2.CaseDescription = hotSpotLoadCondForCurrentCase.CaseDescription;
        return true;
   }

   /// <summary>
   /// Stores one entry per weld case and loading condition for the factor search that runs after
   /// all conditions. The entry holds the predominant stress range, hot spot range and mean factor,
   /// plus the loading condition's time share. For container carriers it is also flagged as a
   /// maximum hogging or maximum sagging condition; for other ships both flags stay false.
   /// </summary>
   public static bool Save_data_for_later__weld(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataList, ref DNS.DNVRV5LoadingCondition loadCondition, ref Int32 iThicknessCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Double delta_sigma_HS_CurrentCase, ref Double f_mean_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations tempData, ref Double alpha_j
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      tempData = new RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations();
      tempData.iCase = iThicknessCase;
      // This is the predominant load case's range chosen in the inner loop, not the range of the
      // last load case visited.
      tempData.delta_sigma_FS_j = hotSpotLoadCondForCurrentCase.delta_sigma_FS_j;
      tempData.alpha_j = loadCondition.PartOfTimeInLoadCondition;
      tempData.delta_sigma_HS = delta_sigma_HS_CurrentCase;
      tempData.f_mean = f_mean_CurrentCase;
      tempData.isMaxLoadCond = false;
	  tempData.isMinLoadCond = false;
	  if(theShip.ApplicableRules.IsContainerCarrier)
	  {
	     // The ordinary and computer variants of maximum hogging both count. Both checks test the
	     // same Condition value against different enum values, so at most one flag can be set.
	     if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumHogging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumHogging)  
         {
		    tempData.isMaxLoadCond = true;
	     }
	     if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumSagging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumSagging)  
         {
	        tempData.isMinLoadCond = true;
	     }
	  }
      // Entries are appended in loading condition order, five per condition, e.g. three conditions
      // give 15 entries, three for each case; Prepare_case__weld picks them out later by iCase.
      loadCondDataList.Add(tempData);
      return true;
   }

   /// <summary>
   /// Computes the elementary damage of the current weld case in this loading condition. It uses
   /// the predominant stress range and Ti on the load condition record, the S-N parameters found
   /// once by SN_curve_data, and the rule length read straight from the ship. Results go both to
   /// the out locals and onto the record.
   /// </summary>
   public static bool Elementary_fatigue_damage3c22e564_944e_4620_a1d0_0cd1cee888b1(ref DNS.Ship theShip, ref Double m, ref Double K_2, ref Double delta_Sigma_q, ref Double L, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Double v_j, ref Double mu_j, ref Double D_E_j, ref Double N_D
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.ElementaryFatigueDamage(theShip.MainDimensions.L, hotSpotLoadCondForCurrentCase.delta_sigma_FS_j, m, K_2, delta_Sigma_q, hotSpotLoadCondForCurrentCase.Ti, out N_D, out v_j, out mu_j, out D_E_j);
      hotSpotLoadCondForCurrentCase.v_j = v_j;
      hotSpotLoadCondForCurrentCase.mu_j = mu_j;
      hotSpotLoadCondForCurrentCase.D_E_j = D_E_j;
      hotSpotLoadCondForCurrentCase.N_D = N_D;
      return true;
   }

   /// <summary>
   /// Turns the elementary damage into corroded damage D_j over the design life T_DF, using the
   /// governing corrosion time. Both damages are then weighted by the fraction at sea f0 and the
   /// time share alpha_j and added to running totals, e.g. f0 0.85, alpha_j 0.5 and D_j 0.2 add
   /// 0.085. For other ships the totals live on the case's final result. For container carriers
   /// they go to the hogging or sagging holder, and a condition that is neither adds nothing.
   /// </summary>
   public static bool Combined_fatigue_damaged6464fa7_5525_48f4_90a6_44347cbf1e7b(ref DNS.Ship theShip, ref Double T_DF, ref Double f0, ref DNS.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref Double D_E_j, ref Double D_j, ref Double alpha_j
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.CombinedFatigueDamage(hotSpotLoadCondForCurrentCase.D_E_j, hotSpotLoadCondForCurrentCase.T_C_25, T_DF, out D_j);
      hotSpotLoadCondForCurrentCase.D_j = D_j;
      plateFinalResultForCurrentCase.T_DF = T_DF;
      plateFinalResultForCurrentCase.T_C_25 = hotSpotLoadCondForCurrentCase.T_C_25;
      // The time share is read again from the loading condition and stored on the record, so the
      // printed record shows the weight used in the sums below.
      alpha_j = loadCondition.PartOfTimeInLoadCondition;
      f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
      hotSpotLoadCondForCurrentCase.alpha_j = alpha_j;
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumHogging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumHogging)  //Max. hog
         {
            // Maximum hogging conditions feed the hogging holder only; these totals are compared
            // with the sagging totals after all conditions.
            temporaryDataforContainer.D_max_hog = temporaryDataforContainer.D_max_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
            temporaryDataforContainer.D_air_max_hog = temporaryDataforContainer.D_air_max_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         }
         else if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumSagging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumSagging)  //Max. sag
         {
            // Maximum sagging conditions feed the D_min_hog fields, the same naming as
            // M_sw_h_min_container, which holds the container sagging moment.
            temporaryDataforContainer.D_min_hog = temporaryDataforContainer.D_min_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
            temporaryDataforContainer.D_air_min_hog = temporaryDataforContainer.D_air_min_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         }
      }
      else
      {
         // Totals add onto whatever D and D_air the caller's result entry held, across every
         // loading condition; they become a fatigue life only after the condition loop ends.
         plateFinalResultForCurrentCase.D_air = plateFinalResultForCurrentCase.D_air + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         plateFinalResultForCurrentCase.D = plateFinalResultForCurrentCase.D + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
      }
      return true;
   }

   /// <summary>
   /// Opens one free-edge case, 1 to 5, for the current loading condition, in the same way as
   /// Set_case__weld. It creates a new load condition record in loadCondFreeEdgeArray and picks the
   /// case's entry from plateFreeEdgeList and, for container carriers, its holder. Instead of a
   /// weld type, it sets a FAT label, an S-N class and a thickness exponent n for the case.
   /// </summary>
   public static bool Set_case__free_edge(ref DNS.Ship theShip, ref Double XPositionInmm, ref Double yLCP, ref Double zLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResultsFreeEdge plateFreeEdgeList, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondPlate loadCondFreeEdgeArray, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataListFreeEdge, ref DNS.DNVRV5CompartmentData currentCompartmentData, ref DNS.DNVRV5CompartmentData adjacentCompartmentData, ref Double T_C_25_current, ref Double T_C_25_adjacent, ref DNS.DNVRV5LoadingCondition loadCondition, ref Double f_mean_CurrentCase, ref Double delta_sigma_HS_CurrentCase, ref Double n, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCase, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass_FreeEdge, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Int32 iFreeEdgeCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        hotSpotLoadCondForCurrentCase = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate();
        loadCondFreeEdgeArray.Add(hotSpotLoadCondForCurrentCase);
        snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
        hotSpotLoadCondForCurrentCase.RowID = prEPP.prPanel.Panel.ScriptId;
        hotSpotLoadCondForCurrentCase.PanelScriptID = prEPP.prPanel.Panel.ScriptId;
        hotSpotLoadCondForCurrentCase.Panel = prEPP.prPanel.Panel.Name;
        hotSpotLoadCondForCurrentCase.Plate = prEPP.prPlate.Name;
        hotSpotLoadCondForCurrentCase.EPPId = prEPP.Id;
        hotSpotLoadCondForCurrentCase.XPos = XPositionInmm;
        hotSpotLoadCondForCurrentCase.y = yLCP;
        hotSpotLoadCondForCurrentCase.z = zLCP;
        hotSpotLoadCondForCurrentCase.LoadCond = loadCondition.Name;
        // The same governing corrosion time as the weld cases of this condition, the larger of the
        // two sides.
        hotSpotLoadCondForCurrentCase.T_C_25 = Math.Max(T_C_25_current, T_C_25_adjacent);
        hotSpotLoadCondForCurrentCase.CurrentCompartmentName = currentCompartmentData != null ? currentCompartmentData.Name : null;
        hotSpotLoadCondForCurrentCase.AdjacentCompartmentName = adjacentCompartmentData != null ? adjacentCompartmentData.Name : null;
        hotSpotLoadCondForCurrentCase.T_C_25_current = T_C_25_current;
        hotSpotLoadCondForCurrentCase.T_C_25_adjacent = T_C_25_adjacent;
        // When free-edge fatigue is on, plateFreeEdgeList must hold at least five entries, and
        // case n uses index n - 1.
        plateFinalResultForCurrentCase = plateFreeEdgeList[iFreeEdgeCase - 1];
        plateFinalResultForCurrentCase.Case = iFreeEdgeCase;
        // Container carrier handling
        if(theShip.ApplicableRules.IsContainerCarrier)
        {
            // Fills the separate free-edge container list the same way as the weld list: holders
            // are added in case order on the first condition and reused by index once the list
            // holds five.
            if(temporaryContainerdataListFreeEdge.Count == 5)
            {
                temporaryDataforContainer = temporaryContainerdataListFreeEdge[iFreeEdgeCase - 1];
            }
            else
            {
                temporaryDataforContainer = new RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer();
                temporaryContainerdataListFreeEdge.Add(temporaryDataforContainer);
            }
        }
        // Exponent 0.1 applies to the two lowest FAT labels and 0 to the other three; a case
        // outside 1 to 5 keeps n = 0 and class N_A.
        n = 0;
        if(iFreeEdgeCase == 1)
        {
           plateFinalResultForCurrentCase.CaseDescription = "FAT100";
           // Cases run from the lowest FAT label to the highest, each tied to one S-N class, e.g.
           // case 3 is FAT125 with class C and n = 0.
           snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2;
           n = 0.1;
        }
        else if(iFreeEdgeCase == 2)
        {
           plateFinalResultForCurrentCase.CaseDescription = "FAT112";
           snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C1;
           n = 0.1;
        }
        else if(iFreeEdgeCase == 3)
        {
           plateFinalResultForCurrentCase.CaseDescription = "FAT125";
           snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C;
           n = 0;
        }
        else if(iFreeEdgeCase == 4)
        {
           plateFinalResultForCurrentCase.CaseDescription = "FAT140";
           snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2;
           n = 0;
        }
        else if(iFreeEdgeCase == 5)
        {
           plateFinalResultForCurrentCase.CaseDescription = "FAT150";
           snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B;
           n = 0;
        }
        // The class is stored as text, e.g. C2 becomes "C2", and Fatigue_life_check__free_edge
        // maps this text back to the enum for the factor search.
        plateFinalResultForCurrentCase.SNclass = snClass_FreeEdge.ToString();
        hotSpotLoadCondForCurrentCase.Case = iFreeEdgeCase;
        hotSpotLoadCondForCurrentCase.CaseDescription = plateFinalResultForCurrentCase.CaseDescription;
        delta_sigma_HS_CurrentCase = 0;
        f_mean_CurrentCase = 0;
        return true;
   }

   /// <summary>
   /// Gets S-N parameters per free-edge case from that case's class, unlike the welded cases, which
   /// share one set for the whole hot spot. The results go to separate _FreeEdge locals, so the
   /// weld parameters stay untouched.
   /// </summary>
   public static bool SN_curve_data30420869_49db_42db_9648_0406f3d0173c(ref Double delta_Sigma_q_FreeEdge, ref Double K_2_FreeEdge, ref Double m_FreeEdge, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass_FreeEdge, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.S_N_paramsAir(snClass_FreeEdge, out K_2_FreeEdge, out m_FreeEdge, out delta_Sigma_q_FreeEdge);
      return true;
   }

   /// <summary>
   /// The free-edge thickness factor depends only on the net thickness t and the case's exponent n.
   /// It runs before the load case loop, so all load cases of the case share one factor.
   /// </summary>
   public static bool Thickness_effecte2ad2049_facb_41bc_a94d_cae13e35cd0d(ref Double t, ref Double f_thick, ref Double n, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.ThicknessEffect(t, n, out f_thick);      
      plateFinalResultForCurrentCase.f_thick = f_thick; //for printing
      return true;
   }

   /// <summary>
   /// Free-edge counterpart of the weld stress-range step. It writes this case's t, n and f_thick
   /// onto the shared load case record and zeroes t_eff and d, since there is no weld. It then
   /// applies the mean-stress and material factors with the first flag false. This overwrites the
   /// values the weld cases of the same condition left on the record.
   /// </summary>
   public static bool Fatigue_stress_range_in_load_case__free_edge(ref DNS.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double t, ref Double f_material, ref Double delta_sigma_FS_ij, ref Double f_mean_ij, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_thick, ref Double n, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCase, ref Double R_eH
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCase.PlateThickness = t;
      hotSpotLoadCase.n = n;
      hotSpotLoadCase.t_eff = 0;
      hotSpotLoadCase.d = 0;
      hotSpotLoadCase.f_thick = f_thick;
      Rules.MeanStressEffect(false, false, hotSpotLoadCase.sigma_mean_ij, hotSpotLoadCase.delta_sigma_HS_ij, hotSpotLoadCase.f_e, out f_mean_ij);
      hotSpotLoadCase.f_mean_ij = f_mean_ij;
      R_eH = prEPP.MinYield;
      Rules.MaterialFactor(R_eH, false, out f_material);  //increase in allowable stress range due to high tensile steel (prEPP)
      // Only the free-edge path stores f_material on the final result. It is rewritten for every
      // load case, with the same value each time, because R_eH does not change within the hot
      // spot.
      plateFinalResultForCurrentCase.f_material = f_material;
      Rules.FatigueStressRangeForLoadCasePlate(f_material, hotSpotLoadCase.f_e, f_thick, hotSpotLoadCase.f_mean_ij, hotSpotLoadCase.delta_sigma_HS_ij, out delta_sigma_FS_ij); //Unwelded plate - free edge
      hotSpotLoadCase.delta_sigma_FS_ij = delta_sigma_FS_ij;
      if(theShip.ApplicableRules.IsMelvenix_IACS)
      {
         hotSpotLoadCase.deltaFS3dividedTi = Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij,3)/hotSpotLoadCase.Ti;
      }
      return true;
   }

   /// <summary>
   /// Free-edge copy of the IACS predominant step. It recomputes the FS³/Ti ratio on the record and
   /// keeps the load case with the largest ratio, moving its stress range, Ti and name onto the
   /// load condition record; ties keep the earlier load case. E.g. ranges 100 and 90 with Ti 8 and
   /// 5 give 125000 and 145800, so the second wins.
   /// </summary>
   public static bool Predominant_load_caseda192c1c_a0af_449f_b4b3_21a6f3036ce4(ref Double delta_sigma_FS_ij, ref Double f_mean_ij, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_CurrentCase, ref Double delta_sigma_HS_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        hotSpotLoadCase.deltaFS3dividedTi = Math.Pow(hotSpotLoadCase.delta_sigma_FS_ij,3)/hotSpotLoadCase.Ti;  // Add predominant load case
        if(hotSpotLoadCondForCurrentCase.deltaFS3dividedTi < hotSpotLoadCase.deltaFS3dividedTi)
        {
             hotSpotLoadCondForCurrentCase.deltaFS3dividedTi = hotSpotLoadCase.deltaFS3dividedTi;
             hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
             hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
             hotSpotLoadCondForCurrentCase.Ti = hotSpotLoadCase.Ti;
             delta_sigma_HS_CurrentCase = hotSpotLoadCase.delta_sigma_HS_ij;
             f_mean_CurrentCase = hotSpotLoadCase.f_mean_ij;
        }
        return true;
   }

   /// <summary>
   /// Chooses the predominant free edge load case by stress range only, for rules other than
   /// IsMelvenix_IACS.
   /// </summary>
   public static bool Predominant_load_case31cca6ab_d0ce_4b8a_8f6a_7a45f9a10abf(ref Double delta_sigma_FS_ij, ref Double f_mean_ij, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_mean_CurrentCase, ref Double delta_sigma_HS_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
        // Ties keep the earlier load case. Ti is not moved here, so the elementary damage step
        // reads the load condition record's Ti as created in Set_case__free_edge.
        if(hotSpotLoadCondForCurrentCase.delta_sigma_FS_j < hotSpotLoadCase.delta_sigma_FS_ij)
        {
             hotSpotLoadCondForCurrentCase.delta_sigma_FS_j = hotSpotLoadCase.delta_sigma_FS_ij;
             hotSpotLoadCondForCurrentCase.PredomLoadCase = hotSpotLoadCase.LoadCase;
             delta_sigma_HS_CurrentCase = hotSpotLoadCase.delta_sigma_HS_ij;
             f_mean_CurrentCase = hotSpotLoadCase.f_mean_ij;
        }
        return true;
   }

   /// <summary>
   /// Free-edge counterpart of the weld print snapshot, appended to loadCaseFreeEdgeArray. Its
   /// t_eff and d show as 0, because the free-edge stress step zeroed them on the record just
   /// before.
   /// </summary>
   public static bool Add_loadcase_to_array_for_print9ad53907_5321_4300_ba8b_1c9be10e201c(ref Double omega_i_n50, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate loadCaseFreeEdgeArray, ref Double delta_sigma_FS_ij, ref Double f_mean_ij, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase, ref Double f_thick, ref Double n, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase2
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      hotSpotLoadCase2 = new RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate();
      loadCaseFreeEdgeArray.Add(hotSpotLoadCase2);

      hotSpotLoadCase2.RowID = hotSpotLoadCase.RowID;
      hotSpotLoadCase2.PanelScriptID = hotSpotLoadCase.PanelScriptID;
      hotSpotLoadCase2.PlateScriptID = hotSpotLoadCase.PlateScriptID;
      hotSpotLoadCase2.Panel = hotSpotLoadCase.Panel;
      hotSpotLoadCase2.XPos = hotSpotLoadCase.XPos;
      hotSpotLoadCase2.Plate = hotSpotLoadCase.Plate;
      hotSpotLoadCase2.EPPId = hotSpotLoadCase.EPPId;
      hotSpotLoadCase2.y = hotSpotLoadCase.y;
      hotSpotLoadCase2.z = hotSpotLoadCase.z;
      hotSpotLoadCase2.omega_i_n50 = hotSpotLoadCase.omega_i_n50;
      hotSpotLoadCase2.LoadCond = hotSpotLoadCase.LoadCond;
      hotSpotLoadCase2.LoadCase = hotSpotLoadCase.LoadCase;
      hotSpotLoadCase2.LoadCondId = hotSpotLoadCase.LoadCondId;
      hotSpotLoadCase2.PlateThickness = hotSpotLoadCase.PlateThickness;
      hotSpotLoadCase2.f_e = hotSpotLoadCase.f_e;
      hotSpotLoadCase2.t_eff = hotSpotLoadCase.t_eff;
      hotSpotLoadCase2.d = hotSpotLoadCase.d;
      hotSpotLoadCase2.n = hotSpotLoadCase.n;
      hotSpotLoadCase2.f_thick = hotSpotLoadCase.f_thick;
      hotSpotLoadCase2.f_mean_ij = hotSpotLoadCase.f_mean_ij;
      hotSpotLoadCase2.delta_sigma_FS_ij = hotSpotLoadCase.delta_sigma_FS_ij;
      hotSpotLoadCase2.delta_sigma_HS_ij = hotSpotLoadCase.delta_sigma_HS_ij;
      hotSpotLoadCase2.sigma_mean_ij = hotSpotLoadCase.sigma_mean_ij;
      hotSpotLoadCase2.sigma_GS_j = hotSpotLoadCase.sigma_GS_j;
      hotSpotLoadCase2.sigma_LS_j = hotSpotLoadCase.sigma_LS_j;
      hotSpotLoadCase2.sigma_dS_j = hotSpotLoadCase.sigma_dS_j;
      hotSpotLoadCase2.sigma_mLD_ij = hotSpotLoadCase.sigma_mLD_ij;
      hotSpotLoadCase2.sigma_mGD_ij = hotSpotLoadCase.sigma_mGD_ij;
      hotSpotLoadCase2.sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
      hotSpotLoadCase2.sigma_GD_wv_i1j = hotSpotLoadCase.sigma_GD_wv_i1j;
      hotSpotLoadCase2.sigma_GD_wh_i1j = hotSpotLoadCase.sigma_GD_wh_i1j;
      hotSpotLoadCase2.sigma_GD_wt_i1j = hotSpotLoadCase.sigma_GD_wt_i1j;
      hotSpotLoadCase2.sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
      hotSpotLoadCase2.sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
      hotSpotLoadCase2.sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
      hotSpotLoadCase2.sigma_GD_wv_i2j = hotSpotLoadCase.sigma_GD_wv_i2j;
      hotSpotLoadCase2.sigma_GD_wh_i2j = hotSpotLoadCase.sigma_GD_wh_i2j;
      hotSpotLoadCase2.sigma_GD_wt_i2j = hotSpotLoadCase.sigma_GD_wt_i2j;
      hotSpotLoadCase2.sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
      hotSpotLoadCase2.sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
      hotSpotLoadCase2.M_wv_LC_i1 = hotSpotLoadCase.M_wv_LC_i1;
      hotSpotLoadCase2.M_wh_LC_i1 = hotSpotLoadCase.M_wh_LC_i1;
      hotSpotLoadCase2.M_wt_LC_i1_max = hotSpotLoadCase.M_wt_LC_i1_max;
      hotSpotLoadCase2.M_wv_LC_i2 = hotSpotLoadCase.M_wv_LC_i2;
      hotSpotLoadCase2.M_wh_LC_i2 = hotSpotLoadCase.M_wh_LC_i2;
      hotSpotLoadCase2.M_wt_LC_i2_max = hotSpotLoadCase.M_wt_LC_i2_max;
      hotSpotLoadCase2.M_sig_wt_LC_i1 = hotSpotLoadCase.M_sig_wt_LC_i1;
      hotSpotLoadCase2.M_sig_wt_LC_i2 = hotSpotLoadCase.M_sig_wt_LC_i2;
      hotSpotLoadCase2.beta_j = hotSpotLoadCase.beta_j;
      hotSpotLoadCase2.M_SW = hotSpotLoadCase.M_SW;
      hotSpotLoadCase2.M_sw_beta_j = hotSpotLoadCase.M_sw_beta_j;
      hotSpotLoadCase2.sigma_mdD_ij = hotSpotLoadCase.sigma_mdD_ij;
      hotSpotLoadCase2.Case = hotSpotLoadCondForCurrentCase.Case;
      hotSpotLoadCase2.CaseDescription = hotSpotLoadCondForCurrentCase.CaseDescription;
      return true;
   }

   /// <summary>
   /// Same as the weld save step, but the entry goes into loadCondDataListFreeEdge and is keyed by
   /// the free-edge case number; the hogging and sagging flags are set only for container carriers.
   /// </summary>
   public static bool Save_data_for_later__free_edge(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListFreeEdge, ref DNS.DNVRV5LoadingCondition loadCondition, ref Double alpha_j, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations tempData, ref Double f_mean_CurrentCase, ref Double delta_sigma_HS_CurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase, ref Int32 iFreeEdgeCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      tempData = new RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations();
      tempData.iCase = iFreeEdgeCase;
      tempData.delta_sigma_FS_j = hotSpotLoadCondForCurrentCase.delta_sigma_FS_j;
      tempData.alpha_j = loadCondition.PartOfTimeInLoadCondition;
      tempData.delta_sigma_HS = delta_sigma_HS_CurrentCase;
      tempData.f_mean = f_mean_CurrentCase;
      tempData.isMaxLoadCond = false;
	  tempData.isMinLoadCond = false;
	  if(theShip.ApplicableRules.IsContainerCarrier)
	  {
	     if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumHogging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumHogging)  
         {     
		    tempData.isMaxLoadCond = true;
	     }
	     if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumSagging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumSagging)  
         {     
            tempData.isMinLoadCond = true;
	     }
      }
      loadCondDataListFreeEdge.Add(tempData);
      return true;
   }

   /// <summary>
   /// Elementary damage for a free-edge case uses the per-case free-edge S-N parameters instead of
   /// the hot spot's weld parameters, with the predominant range and Ti taken from the load
   /// condition record.
   /// </summary>
   public static bool Elementary_fatigue_damage0da19458_fcc6_4971_aa21_6998664900fa(ref DNS.Ship theShip, ref Double L, ref Double N_D, ref Double D_E_j, ref Double mu_j, ref Double v_j, ref Double delta_Sigma_q_FreeEdge, ref Double K_2_FreeEdge, ref Double m_FreeEdge, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.ElementaryFatigueDamage(theShip.MainDimensions.L, hotSpotLoadCondForCurrentCase.delta_sigma_FS_j, m_FreeEdge, K_2_FreeEdge, delta_Sigma_q_FreeEdge, hotSpotLoadCondForCurrentCase.Ti, out N_D, out v_j, out mu_j, out D_E_j);
      hotSpotLoadCondForCurrentCase.v_j = v_j;
      hotSpotLoadCondForCurrentCase.mu_j = mu_j;
      hotSpotLoadCondForCurrentCase.D_E_j = D_E_j;
      hotSpotLoadCondForCurrentCase.N_D = N_D;
      return true;
   }

   /// <summary>
   /// Accumulates free-edge damage exactly as the weld version does, into the free-edge result
   /// entry or the free-edge container holder, weighted by f0 * alpha_j; e.g. f0 0.8, alpha_j 0.25
   /// and D_E_j 0.4 add 0.08 to D_air.
   /// </summary>
   public static bool Combined_fatigue_damage744381e7_374a_42c1_98dc_0dc760ff85c5(ref DNS.Ship theShip, ref Double T_DF, ref Double f0, ref DNS.DNVRV5LoadingCondition loadCondition, ref Double alpha_j, ref Double D_j, ref Double D_E_j, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.CombinedFatigueDamage(hotSpotLoadCondForCurrentCase.D_E_j, hotSpotLoadCondForCurrentCase.T_C_25, T_DF, out D_j);
      hotSpotLoadCondForCurrentCase.D_j = D_j;
      plateFinalResultForCurrentCase.T_DF = T_DF;
      plateFinalResultForCurrentCase.T_C_25 = hotSpotLoadCondForCurrentCase.T_C_25;
      alpha_j = loadCondition.PartOfTimeInLoadCondition;
      f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
      hotSpotLoadCondForCurrentCase.alpha_j = alpha_j;
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumHogging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumHogging)  //Max. hog
         {
            temporaryDataforContainer.D_max_hog = temporaryDataforContainer.D_max_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
            temporaryDataforContainer.D_air_max_hog = temporaryDataforContainer.D_air_max_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         }
         else if(loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongitudMaximumSagging  ||  loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ComputerLongitudMaximumSagging)  //Max. sag
         {
            temporaryDataforContainer.D_min_hog = temporaryDataforContainer.D_min_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
            temporaryDataforContainer.D_air_min_hog = temporaryDataforContainer.D_air_min_hog + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         }
      }
      else
      {
         plateFinalResultForCurrentCase.D_air = plateFinalResultForCurrentCase.D_air + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_E_j;
         plateFinalResultForCurrentCase.D = plateFinalResultForCurrentCase.D + f0*alpha_j*hotSpotLoadCondForCurrentCase.D_j;
      }
      return true;
   }

   /// <summary>
   /// Gathers the scalar inputs for the factor searches once all loading conditions are done: the
   /// rule length, the fraction at sea, the container flag and the plate's FAT(X) reference stress.
   /// f0 was already set from the same ship property by the combined-damage steps.
   /// </summary>
   public static bool Prepare_input_to_FatPlate_FindFactors(ref DNS.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref Double L, ref Double f0, ref Boolean isContainerCarrier, ref Double fatigue_X_ReferenceStress
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      L = theShip.MainDimensions.L;
      f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
      isContainerCarrier = theShip.ApplicableRules.IsContainerCarrier;
      fatigue_X_ReferenceStress = prEPP.prPlate.Plate.Fatigue_X_ReferenceStress;
      return true;
   }

   /// <summary>
   /// Collects what the factor search needs for one weld case: its final result entry, its damage
   /// holder for container carriers, and the saved entries whose iCase matches. E.g. with 15
   /// entries from three conditions, case 2 gets the three with iCase 2, in condition order. The
   /// container index requires that the condition loop ran at least once and filled five holders.
   /// </summary>
   public static bool Prepare_case__weld(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResults plateWeldingList, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataList, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataList, ref Int32 iThicknessCase, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref Int32 i, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCase = plateWeldingList[iThicknessCase - 1];
      // Container carrier handling
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         temporaryDataforContainer = temporaryContainerdataList[iThicknessCase - 1];
      }
      
      //Put all loadconditions into an array for current thickness case
      loadCondDataListCurrentCase = new RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations();
      // i and loadCond are ref parameters, so the caller sees the last index and entry visited
      // once the loop ends.
      for(i = 0; i < loadCondDataList.Count; i++)
      {
         loadCond = loadCondDataList[i];
         if(loadCond.iCase == iThicknessCase)
         {
            loadCondDataListCurrentCase.Add(loadCond);
         }
      }
      return true;
   }

   /// <summary>
   /// For container carriers, a case's final damage is not a sum over all conditions but the larger
   /// of two partial sums, the maximum hogging total or the maximum sagging total, each with its
   /// matching in-air damage. A tie goes to sagging, e.g. 0.3 against 0.2 picks hogging, while 0.2
   /// against 0.2 picks sagging. Other ships keep the sums built directly on the result.
   /// </summary>
   public static bool Special_container_vessel_handling55ed77c9_4c95_4ce3_8147_2f49c904086a(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         if(temporaryDataforContainer.D_max_hog > temporaryDataforContainer.D_min_hog)
         {
            plateFinalResultForCurrentCase.D = temporaryDataforContainer.D_max_hog;
            plateFinalResultForCurrentCase.D_air = temporaryDataforContainer.D_air_max_hog;
         }
         else
         {
            plateFinalResultForCurrentCase.D = temporaryDataforContainer.D_min_hog;
            plateFinalResultForCurrentCase.D_air = temporaryDataforContainer.D_air_min_hog;
         }
      }
      return true;
   }

   /// <summary>
   /// Turns the case's accumulated in-air and corroded damage into a fatigue life T_F, using the
   /// case's corrosion time and the design life. The life also comes back through tempDouble, which
   /// RunLinkCompiled passes on to the factor search.
   /// </summary>
   public static bool Total_fatigue_damaged11b83da_bc62_439d_a493_36164153f54a(ref Double T_DF, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref Double tempDouble, ref Double T_C_25, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.FatigueLifeCalculation(plateFinalResultForCurrentCase.T_C_25, plateFinalResultForCurrentCase.D_air, plateFinalResultForCurrentCase.D, T_DF, out tempDouble);
      plateFinalResultForCurrentCase.T_F = tempDouble;
      return true;
   }

   /// <summary>
   /// Marks the case as failing when its life is NaN or below the design life, and gives the life
   /// as a percentage of the design life, e.g. T_F 30 with T_DF 25 gives 120 and Yes, while T_F 20
   /// gives 80 and No!. It then copies the case's corrosion time, design life and identifiers into
   /// the ref locals that the factor search takes.
   /// </summary>
   public static bool Fatigue_life_check(ref Double T_DF, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref Double T_C_25, ref String PanelScriptID, ref String PlateScriptID, ref String EPPId, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCase.FatigueOK = "Yes";
      // NaN is tested separately because every comparison with NaN is false, so the less-than test
      // alone would let a NaN life pass.
      if(double.IsNaN(plateFinalResultForCurrentCase.T_F) || plateFinalResultForCurrentCase.T_F < plateFinalResultForCurrentCase.T_DF)
      {         
         plateFinalResultForCurrentCase.FatigueOK = "No!";
      }
      // Computed even for a NaN life, in which case the percentage is NaN as well.
      plateFinalResultForCurrentCase.Rel_T_F = plateFinalResultForCurrentCase.T_F/plateFinalResultForCurrentCase.T_DF*100;
      T_C_25 = plateFinalResultForCurrentCase.T_C_25;
      T_DF = plateFinalResultForCurrentCase.T_DF;
      PanelScriptID = plateFinalResultForCurrentCase.PanelScriptID;
      PlateScriptID = plateFinalResultForCurrentCase.PlateScriptID;
      EPPId = plateFinalResultForCurrentCase.EPPId;
      return true;
   }

   /// <summary>
   /// Runs the separate factor search for one weld case on that case's saved load condition
   /// entries. Every argument is passed by ref, so K_perm, FAT_req, T_F_calculated and any other
   /// value the search writes come back into RunLinkCompiled's locals.
   /// </summary>
   public static bool Call_CDNV_RV5_Fatigue_FatPlate_FindFactors_190001(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double T_DF, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref Boolean useFATX, ref Double L, ref Double f0, ref Boolean isContainerCarrier, ref Double fatigue_X_ReferenceStress, ref Double K_perm, ref Double FAT_req, ref Double T_C_25, ref String PanelScriptID, ref String PlateScriptID, ref String EPPId, ref Double T_F_calculated, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      CDNV_RV5_Fatigue_FatPlate_FindFactors.RunLinkCompiled(ref loadCondDataListCurrentCase, ref L, ref f0, ref isContainerCarrier, ref snClass, ref T_F_calculated, ref ErrorList, ref K_perm, ref FAT_req, ref T_C_25, ref PanelScriptID, ref PlateScriptID, ref EPPId, ref T_DF, ref useFATX, ref fatigue_X_ReferenceStress, Service);
      return true;
   }

   /// <summary>
   /// Stores the permissible factor and the required FAT class from the search on the case result.
   /// A NaN life sets all three values to NaN. Otherwise T_F_Min starts at 9E+99 and is lowered to
   /// T_F, so for any life below that bound, e.g. 32.5, T_F_Min equals T_F. Each case has its own
   /// result entry, so this is a per-case value.
   /// </summary>
   public static bool Save_kperm___fat_class_and_get_worst_case(ref RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase, ref Double K_perm, ref Double FAT_req, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCase.Permissible_K = K_perm;
      plateFinalResultForCurrentCase.Req_FatClass = FAT_req;
      if(Double.IsNaN(plateFinalResultForCurrentCase.T_F))
      {
         plateFinalResultForCurrentCase.T_F_Min = Double.NaN;
         plateFinalResultForCurrentCase.Permissible_K = Double.NaN;
         plateFinalResultForCurrentCase.Req_FatClass = Double.NaN;
      }
      else
      {
         // 9E+99 serves only as an upper bound; any finite life below it replaces it in the test
         // just below.
         plateFinalResultForCurrentCase.T_F_Min = 9E+99;
         if(!Double.IsNaN(plateFinalResultForCurrentCase.T_F) && plateFinalResultForCurrentCase.T_F < plateFinalResultForCurrentCase.T_F_Min)
         {
            plateFinalResultForCurrentCase.T_F_Min = plateFinalResultForCurrentCase.T_F;
         }
      }
      return true;
   }

   /// <summary>
   /// Free-edge counterpart of Prepare_case__weld: it picks the case's entry from
   /// plateFreeEdgeList, its container holder, and the free-edge entries whose iCase matches, in
   /// condition order.
   /// </summary>
   public static bool Prepare_case__free_edge(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResultsFreeEdge plateFreeEdgeList, ref RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataListFreeEdge, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListFreeEdge, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref Int32 i, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCaseFreeEdge, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge, ref Int32 iFreeEdgeCase
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCaseFreeEdge = plateFreeEdgeList[iFreeEdgeCase - 1];
      // Container carrier handling
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         temporaryDataforContainer = temporaryContainerdataListFreeEdge[iFreeEdgeCase - 1];
      }
        
      //Put all loadconditions into an array for current iFreeEdgeCase
      loadCondDataListCurrentCaseFreeEdge = new RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations();
      for(i = 0; i < loadCondDataListFreeEdge.Count; i++) 
      {
         loadCond = loadCondDataListFreeEdge[i];
         if(loadCond.iCase == iFreeEdgeCase)
         {
            loadCondDataListCurrentCaseFreeEdge.Add(loadCond);
         }
      }
      return true;
   }

   /// <summary>
   /// Makes the same choice as the weld version for the free-edge results: the larger of the
   /// maximum-hogging and maximum-sagging totals wins, and a tie goes to sagging.
   /// </summary>
   public static bool Special_container_vessel_handling52719625_16a0_4998_bb65_6e618d1263ff(ref DNS.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      if(theShip.ApplicableRules.IsContainerCarrier)
      {
         if(temporaryDataforContainer.D_max_hog > temporaryDataforContainer.D_min_hog)
         {
            plateFinalResultForCurrentCaseFreeEdge.D = temporaryDataforContainer.D_max_hog;
            plateFinalResultForCurrentCaseFreeEdge.D_air = temporaryDataforContainer.D_air_max_hog;
         }
         else
         {
            plateFinalResultForCurrentCaseFreeEdge.D = temporaryDataforContainer.D_min_hog;
            plateFinalResultForCurrentCaseFreeEdge.D_air = temporaryDataforContainer.D_air_min_hog;
         }
      }
      return true;
   }

   /// <summary>
   /// Computes the free-edge fatigue life from the accumulated damages and writes it both to the
   /// result and to tempDouble for the factor search.
   /// </summary>
   public static bool Total_fatigue_damage1b19b136_ef9c_4703_9936_37887875a52c(ref Double T_DF, ref Double tempDouble, ref Double T_C_25, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      Rules.FatigueLifeCalculation(plateFinalResultForCurrentCaseFreeEdge.T_C_25, plateFinalResultForCurrentCaseFreeEdge.D_air, plateFinalResultForCurrentCaseFreeEdge.D, T_DF, out tempDouble);
      plateFinalResultForCurrentCaseFreeEdge.T_F = tempDouble;
      return true;
   }

   /// <summary>
   /// Runs the same pass/fail test and percentage as the weld check, then maps the stored SNclass
   /// text back to an S-N class for the free-edge factor search. The text was written by
   /// Set_case__free_edge from one of five classes, so for cases 1 to 5 one branch matches. Unlike
   /// in Set_hot_spot_data, blank text is an error here, not a warning.
   /// </summary>
   public static bool Fatigue_life_check__free_edge(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double T_DF, ref String EPPId, ref String PlateScriptID, ref Double T_C_25, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass_Kfat, ref String PanelScriptID
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCaseFreeEdge.FatigueOK = "Yes";
      if(double.IsNaN(plateFinalResultForCurrentCaseFreeEdge.T_F) || plateFinalResultForCurrentCaseFreeEdge.T_F < plateFinalResultForCurrentCaseFreeEdge.T_DF)
      {
         plateFinalResultForCurrentCaseFreeEdge.FatigueOK = "No!";
      }
      plateFinalResultForCurrentCaseFreeEdge.Rel_T_F = plateFinalResultForCurrentCaseFreeEdge.T_F/plateFinalResultForCurrentCaseFreeEdge.T_DF*100;
      T_C_25 = plateFinalResultForCurrentCaseFreeEdge.T_C_25;
      T_DF = plateFinalResultForCurrentCaseFreeEdge.T_DF;
      PanelScriptID = plateFinalResultForCurrentCaseFreeEdge.PanelScriptID;
      PlateScriptID = plateFinalResultForCurrentCaseFreeEdge.PlateScriptID;
      EPPId = plateFinalResultForCurrentCaseFreeEdge.EPPId;
      //Fatigue curves handling for Kfat <= 1.0
      snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
      // Matches the text exactly as ToString wrote it, so the class handed to the search is the
      // one set for this case.
      if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "B")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "B1")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B1;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "B2")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "C")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "C1")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C1;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "C2")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "D")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.D;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "E")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.E;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "F")
      {
         snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.F;
      }
      else if(plateFinalResultForCurrentCaseFreeEdge.SNclass == "" || plateFinalResultForCurrentCaseFreeEdge.SNclass == " ")
      {
         ErrorList.AddError("SNCurveType was not set.");
      }
      else
      {
         ErrorList.AddError("SNCurveType not supported: " + plateFinalResultForCurrentCaseFreeEdge.SNclass);
      }
      return true;
   }

   /// <summary>
   /// Runs the free-edge factor search for one case. It takes no FAT(X) inputs and returns no
   /// required FAT class, and its save step stores 0 for Req_FatClass.
   /// </summary>
   public static bool Call_CDNV_RV5_Fatigue_FatPlate_FindFactors_FreeEdge_190001(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double T_DF, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref Double L, ref Double f0, ref Boolean isContainerCarrier, ref String EPPId, ref String PlateScriptID, ref Double T_C_25, ref Double K_perm, ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCase, ref Double T_F_calculated, ref String PanelScriptID
, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      CDNV_RV5_Fatigue_FatPlate_FindFactors_FreeEdge.RunLinkCompiled(ref loadCondDataListCurrentCase, ref L, ref f0, ref isContainerCarrier, ref snClass, ref T_F_calculated, ref ErrorList, ref K_perm, ref T_C_25, ref PanelScriptID, ref PlateScriptID, ref EPPId, ref T_DF, Service);
      return true;
   }

   /// <summary>
   /// Same as the weld version, except that Req_FatClass is 0 unless the life is NaN, in which case
   /// it and K_perm become NaN.
   /// </summary>
   public static bool Save_kperm___fat_class_and_get_worst_case86434e41_c7aa_4617_ab69_43fb65fc06a3(ref Double K_perm, ref RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge, GALDALOR.ShipRules.Common.IRuleService Service = null)
   {
      plateFinalResultForCurrentCaseFreeEdge.Permissible_K = K_perm;
      plateFinalResultForCurrentCaseFreeEdge.Req_FatClass = 0;
      if(Double.IsNaN(plateFinalResultForCurrentCaseFreeEdge.T_F))
      {
         plateFinalResultForCurrentCaseFreeEdge.T_F_Min = Double.NaN;
         plateFinalResultForCurrentCaseFreeEdge.Permissible_K = Double.NaN;
         plateFinalResultForCurrentCaseFreeEdge.Req_FatClass = Double.NaN;
      }
      else 
      {
         plateFinalResultForCurrentCaseFreeEdge.T_F_Min = 9E+99;
         if(!Double.IsNaN(plateFinalResultForCurrentCaseFreeEdge.T_F) && plateFinalResultForCurrentCaseFreeEdge.T_F < plateFinalResultForCurrentCaseFreeEdge.T_F_Min)
         {
            plateFinalResultForCurrentCaseFreeEdge.T_F_Min = plateFinalResultForCurrentCaseFreeEdge.T_F;
         }
      }
      return true;
   }
    /// <summary>
    /// Entry point that runs the whole hot spot check. For each loading condition it builds the
    /// load case records, then for each weld case, and for each free-edge case when
    /// includeFreeEdgeFatigue is true, it picks the predominant load case and adds weighted damage.
    /// After all conditions it turns each case's damage into a life and factors. plateWeldingList,
    /// and plateFreeEdgeList when free edges are on, must hold five entries. Print rows and load
    /// condition records are appended to the caller's lists.
    /// </summary>
    public static bool RunLinkCompiled(ref DNS.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Double corrosionFraction, ref Double XPositionInmm, ref System.String XPosition, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate hotSpotLoadCaseArray, ref Double ScalingFactor_Sag_M_w, ref Double ScalingFactor_Hog_M_w, ref Double T_DF, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref Double yLCP, ref Double zLCP, ref Double omega_i_n50, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResults plateWeldingList, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondPlate loadCondWeldingArray, ref RuleInterfaces.MELVENIX_RV5.ListPlateFinalResultsFreeEdge plateFreeEdgeList, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondPlate loadCondFreeEdgeArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate loadCaseFreeEdgeArray, ref Boolean includeFreeEdgeFatigue, GALDALOR.ShipRules.Common.IRuleService Service = null) {
        #pragma warning disable 0219
        
    GALDALOR.ShipRules.Common.IRuleService LocalService = Service;
    // A null Service falls back to the base class's GlobalService, and the resolved service is
    // then passed to every step.
    if(LocalService == null) LocalService = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
    Service = LocalService;
      Double XPosInmmBendingMoment = 0.0;
      RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataList = null;
      RuleInterfaces.MELVENIX_RV5.ListTempFatiguePlateContainer temporaryContainerdataListFreeEdge = null;
      Double t = 0.0;
      GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
      bool useFATX = false;
      RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataList = null;
      RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListFreeEdge = null;
      Double M_sw_h = 0.0;
      Double M_sw_s = 0.0;
      Double M_sw_h_min_container = 0.0;
      DNS.DNVRV5CompartmentData currentCompartmentData = null;
      DNS.DNVRV5CompartmentData adjacentCompartmentData = null;
      DNM.CCompartment  currentCsisCompartment = null;
      DNM.CCompartment  adjacentCsisCompartment = null;
      Double T_C_25_current = 0.0;
      Double T_C_25_adjacent = 0.0;
      Double m = 0.0;
      Double K_2 = 0.0;
      Double delta_Sigma_q = 0.0;
      Double L = 0.0;
      Double f0 = 0.0;
      bool isContainerCarrier = false;
      Double fatigue_X_ReferenceStress = 0.0;
      // Assigned a new 1 to 5 list inside every loading condition and once more for the final
      // factor pass.
      ListInt thicknessCases = null;
      // Rule statements...   
      Set_hot_spot_datad2d7c9ea_db29_443d_b323_9b66b7f434bd(ref theShip, ref ErrorList, ref XPositionInmm, ref prEPP, ref XPosInmmBendingMoment, ref temporaryContainerdataList, ref temporaryContainerdataListFreeEdge, ref t, ref snClass, ref useFATX, ref loadCondDataList, ref loadCondDataListFreeEdge, Service);
      // These setup steps run once per hot spot, before the loops. The S-N data, still-water
      // moments, compartment data and corrosion times they produce are reused unchanged for every
      // loading condition and case.
      Get_still_water_bending_moments5d5096f7_e040_4810_953e_1a3a2707bba5(ref theShip, ref XPosInmmBendingMoment, ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container, Service);
      Set_compartments16b90d16_713d_4c19_a142_c7227ec3802a(ref theShip, ref crossSection, ref prEPP, ref currentCompartmentData, ref adjacentCompartmentData, ref currentCsisCompartment, ref adjacentCsisCompartment, Service);
      Time_in_corrosive_environment0c505df5_f85c_4641_bc4c_053f612b9e85(ref crossSection, ref ErrorList, ref yLCP, ref zLCP, ref currentCompartmentData, ref adjacentCompartmentData, ref T_C_25_current, ref T_C_25_adjacent, Service);
      SN_curve_data(ref prEPP, ref snClass, ref useFATX, ref m, ref K_2, ref delta_Sigma_q, Service);

      // Loop over load conditions
      for (int loadCondCount = theShip.Loads.DNVRV5Fatigue.LoadingConditions.Count, iLoadCond = 0; iLoadCond < loadCondCount; iLoadCond++)
      {
         DNS.DNVRV5LoadingCondition loadCondition = null;
         // The condition count is read once when the loop starts, so conditions added to the list
         // during the run are not visited.
         loadCondition = theShip.Loads.DNVRV5Fatigue.LoadingConditions[iLoadCond];
         RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCasePlate hotSpotLoadCasesForHotSpot = null;
         // Set before any load case is computed, so the rule calls for this condition see it as
         // the ship's current condition.
         Loading_condition(ref theShip, ref loadCondition, Service);
         Preparation(ref hotSpotLoadCasesForHotSpot, Service);

         // Loop over fatigue load cases
         for (int loadCaseCount = FatigueLoadCaseList.Count, iLoadCase = 0; iLoadCase < loadCaseCount; iLoadCase++)
         {
            // Each fatigue load case adds one record to hotSpotLoadCasesForHotSpot, and every weld
            // and free-edge case below loops over exactly these records.
            DNS.EnumCSRHFatLoadCases loadCase = FatigueLoadCaseList[iLoadCase];
            RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase = null;
            Prepare_load_caseb876b26e_92ff_4269_ad9f_8b88bf14726e(ref XPositionInmm, ref yLCP, ref zLCP, ref prEPP, ref loadCondition, ref hotSpotLoadCasesForHotSpot, ref loadCase, ref hotSpotLoadCase, Service);
            Double M_wt_LC_i1_user = 0.0;
            Double M_wt_LC_i2_user = 0.0;
            bool userSpecifiedBiMoment1 = false;
            bool userSpecifiedBiMoment2 = false;
            DNS.CSRHLoadCaseEnum LC1 = default(DNS.CSRHLoadCaseEnum);
            DNS.CSRHLoadCaseEnum LC2 = default(DNS.CSRHLoadCaseEnum);
            // The user moments, flags and load case enums are declared inside the loop, so nothing
            // from one load case leaks into the next.
            sigma_GD_i1j_and_i2jf671d97a_fab9_4467_9a3f_8ae079baeb3d(ref theShip, ref fatGlobalData, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref yLCP, ref zLCP, ref omega_i_n50, ref XPosInmmBendingMoment, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref M_wt_LC_i1_user, ref M_wt_LC_i2_user, ref userSpecifiedBiMoment1, ref userSpecifiedBiMoment2, ref LC1, ref LC2, Service);
            // The stress steps run in a fixed order on the same record: the dynamic part, its
            // range, then the still-water part, and the mean stress last.
            Calc_sigma_delta_HS_ij0bb13929_990b_442f_9537_89291d0395db(ref hotSpotLoadCase, Service);
            Stress__SW_hull_girder_moment5e417845_b455_41c9_a313_df249494f7da(ref theShip, ref fatGlobalData, ref yLCP, ref zLCP, ref M_sw_h, ref M_sw_s, ref M_sw_h_min_container, ref loadCondition, ref hotSpotLoadCase, Service);
            Hot_spot_mean_stressaa43d699_6846_4154_bb7a_105359bc6696(ref hotSpotLoadCase, Service);
            // Ti is only computed under the IsMelvenix_IACS rules. The deltaFS3dividedTi steps that
            // divide by Ti also run only under this flag.
            if(theShip.ApplicableRules.IsMelvenix_IACS)
            {
               RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
               RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
               RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
               DNS.CSRHLoadCaseEnum LC = default(DNS.CSRHLoadCaseEnum);
               Double Ti = 0.0;
               Calculate_stress_period_Ti6a783772_fb6c_4811_bb12_49bcaaa989f8(ref theShip, ref loadCondition, ref loadCase, ref hotSpotLoadCase, ref Ti, ref LC, ref HSRDesignLoads, ref rlsdef, ref HSRCommon, Service);
            }
         } // End loop fatigue load cases

         // TaskStarted and TaskCompleted from the base class bracket the building of the case
         // list, and the identifier string is passed through unchanged.
         TaskStarted("da643b64-3f95-4571-8f86-6d2c4581a670");
         thicknessCases = new ListInt();
         // Cases 1 to 5 match the branches of Set_case__weld and the five entries expected in
         // plateWeldingList.
         for (int caseNo = 1; caseNo <= 5; caseNo++)
         {
            thicknessCases.Add(caseNo);
         }
         TaskCompleted("da643b64-3f95-4571-8f86-6d2c4581a670");

         // Welded plates, loop on plate thickness cases
         for (int caseCount = thicknessCases.Count, iCase = 0; iCase < caseCount; iCase++)
         {
            // All per-case locals are declared inside this loop, so the predominant values, weld
            // flags and damage of one case never carry into the next.
            int iThicknessCase = 0;
            iThicknessCase = thicknessCases[iCase];
            RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase = null;
            RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase = null;
            RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer = null;
            bool dIsGivenByUser = false;
            Double dUser = 0.0;
            RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4 weldType = default(RuleInterfaces.MELVENIX_RV5.FatigueWeldedDetailsTable4);
            bool isButtWeld = false;
            bool isCruciformJoint = false;
            bool isTransverseAttachment = false;
            Double delta_sigma_HS_CurrentCase = 0.0;
            Double f_mean_CurrentCase = 0.0;
            Double d = 0.0;
            Double t_eff = 0.0;
            Double n = 0.0;
            Double f_thick = 0.0;
            Double transverseThickness = 0.0;
            RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations tempData = null;
            Double v_j = 0.0;
            Double mu_j = 0.0;
            Double D_E_j = 0.0;
            Double N_D = 0.0;
            Double D_j = 0.0;
            Double alpha_j = 0.0;
            Set_case__weld(ref theShip, ref XPositionInmm, ref yLCP, ref zLCP, ref prEPP, ref plateWeldingList, ref loadCondWeldingArray, ref temporaryContainerdataList, ref currentCompartmentData, ref adjacentCompartmentData, ref T_C_25_current, ref T_C_25_adjacent, ref loadCondition, ref iThicknessCase, ref hotSpotLoadCondForCurrentCase, ref isButtWeld, ref plateFinalResultForCurrentCase, ref temporaryDataforContainer, ref dIsGivenByUser, ref dUser, ref weldType, ref isCruciformJoint, ref isTransverseAttachment, ref delta_sigma_HS_CurrentCase, ref f_mean_CurrentCase, Service);
            // Runs before the inner loop, because the stress-range step copies n and t_eff from
            // the final result that this step fills.
            Thickness_effect(ref t, ref isButtWeld, ref plateFinalResultForCurrentCase, ref dIsGivenByUser, ref dUser, ref weldType, ref isCruciformJoint, ref isTransverseAttachment, ref d, ref t_eff, ref n, ref f_thick, ref transverseThickness, Service);
            // Every load case record of this condition is rewritten for this case and then copied
            // for print, so the print snapshot must stay right after the predominant check.
            for (int hotSpotCount = hotSpotLoadCasesForHotSpot.Count, iHotSpot = 0; iHotSpot < hotSpotCount; iHotSpot++)   //using all applicable load cases for current thickness case
            {
               RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase = null;
               // The record is shared, not copied, so the fields written by the stress-range step
               // are the ones the predominant step and the print snapshot read.
               hotSpotLoadCase = hotSpotLoadCasesForHotSpot[iHotSpot];
               Double f_mean_ij = 0.0;
               Double delta_sigma_FS_ij = 0.0;
               Double f_material = 0.0;
               Double R_eH = 0.0;
               RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase2 = null;
               Fatigue_stress_range_in_load_case__weld(ref theShip, ref prEPP, ref t, ref plateFinalResultForCurrentCase, ref d, ref t_eff, ref n, ref f_thick, ref hotSpotLoadCase, ref f_mean_ij, ref delta_sigma_FS_ij, ref f_material, ref R_eH, Service);
               if(theShip.ApplicableRules.IsMelvenix_IACS)
               {
                  Predominant_load_casecbdb36de_ddb2_4a53_80b5_712ea3b2eb2a(ref hotSpotLoadCondForCurrentCase, ref delta_sigma_HS_CurrentCase, ref f_mean_CurrentCase, ref hotSpotLoadCase, ref f_mean_ij, ref delta_sigma_FS_ij, Service);
               }
               else
               {
                  Predominant_load_case6a5dde7d_8bf7_466f_83c9_60db255151cf(ref hotSpotLoadCondForCurrentCase, ref delta_sigma_HS_CurrentCase, ref f_mean_CurrentCase, ref hotSpotLoadCase, ref f_mean_ij, ref delta_sigma_FS_ij, Service);
               }
               // Adding load case to array for print
               Add_loadcase_to_array_for_print(ref hotSpotLoadCaseArray, ref omega_i_n50, ref hotSpotLoadCondForCurrentCase, ref d, ref t_eff, ref n, ref f_thick, ref hotSpotLoadCase, ref f_mean_ij, ref delta_sigma_FS_ij, ref hotSpotLoadCase2, Service);
            } // End load cases loop

            //Save load condition for later calculation of fat. factors
            Save_data_for_later__weld(ref theShip, ref loadCondDataList, ref loadCondition, ref iThicknessCase, ref hotSpotLoadCondForCurrentCase, ref delta_sigma_HS_CurrentCase, ref f_mean_CurrentCase, ref tempData, ref alpha_j, Service);
            // Elementary and combined damage run after the save step, using the predominant values
            // now on hotSpotLoadCondForCurrentCase; the saved entry does not depend on them.
            Elementary_fatigue_damage3c22e564_944e_4620_a1d0_0cd1cee888b1(ref theShip, ref m, ref K_2, ref delta_Sigma_q, ref L, ref hotSpotLoadCondForCurrentCase, ref v_j, ref mu_j, ref D_E_j, ref N_D, Service);
            Combined_fatigue_damaged6464fa7_5525_48f4_90a6_44347cbf1e7b(ref theShip, ref T_DF, ref f0, ref loadCondition, ref hotSpotLoadCondForCurrentCase, ref plateFinalResultForCurrentCase, ref temporaryDataforContainer, ref D_E_j, ref D_j, ref alpha_j, Service);
         } //End loop on plate thickness cases

         // The free-edge block reuses the same load case records after the weld cases are done
         // with them, so its stress step overwrites the thickness fields the weld cases left.
         if(includeFreeEdgeFatigue)
         {
            ListInt freeEdgeCases = null;
            TaskStarted("d99343a2-573a-4ebb-ad8d-d0b6a1acbed7");
            freeEdgeCases = new ListInt();
            for (int caseNo = 1; caseNo <= 5; caseNo++)
            {
               freeEdgeCases.Add(caseNo);
            }
            TaskCompleted("d99343a2-573a-4ebb-ad8d-d0b6a1acbed7");
            // Same structure as the weld loop, but the S-N parameters and the thickness factor are
            // found per case, because each free-edge case has its own class and exponent.
            for (int caseCount = freeEdgeCases.Count, iCase = 0; iCase < caseCount; iCase++)
            {
               int iFreeEdgeCase = 0;
               iFreeEdgeCase = freeEdgeCases[iCase];
               RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondPlate hotSpotLoadCondForCurrentCase = null;
               GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass_FreeEdge = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
               RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge = null;
               RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer = null;
               Double n = 0.0;
               Double delta_sigma_HS_CurrentCase = 0.0;
               Double f_mean_CurrentCase = 0.0;
               Double m_FreeEdge = 0.0;
               Double K_2_FreeEdge = 0.0;
               Double delta_Sigma_q_FreeEdge = 0.0;
               Double f_thick = 0.0;
               RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations tempData = null;
               Double v_j = 0.0;
               Double mu_j = 0.0;
               Double D_E_j = 0.0;
               Double N_D = 0.0;
               Double D_j = 0.0;
               Double alpha_j = 0.0;
               // Rule statements for free edge fatigue utilization
               Set_case__free_edge(ref theShip, ref XPositionInmm, ref yLCP, ref zLCP, ref prEPP, ref plateFreeEdgeList, ref loadCondFreeEdgeArray, ref temporaryContainerdataListFreeEdge, ref currentCompartmentData, ref adjacentCompartmentData, ref T_C_25_current, ref T_C_25_adjacent, ref loadCondition, ref f_mean_CurrentCase, ref delta_sigma_HS_CurrentCase, ref n, ref temporaryDataforContainer, ref plateFinalResultForCurrentCaseFreeEdge, ref snClass_FreeEdge, ref hotSpotLoadCondForCurrentCase, ref iFreeEdgeCase, Service);
               SN_curve_data30420869_49db_42db_9648_0406f3d0173c(ref delta_Sigma_q_FreeEdge, ref K_2_FreeEdge, ref m_FreeEdge, ref snClass_FreeEdge, Service);
               Thickness_effecte2ad2049_facb_41bc_a94d_cae13e35cd0d(ref t, ref f_thick, ref n, ref plateFinalResultForCurrentCaseFreeEdge, Service);

               for (int hotSpotCount = hotSpotLoadCasesForHotSpot.Count, iHotSpot = 0; iHotSpot < hotSpotCount; iHotSpot++)   //using all applicable load cases for current free edge case
               {
                  RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase = null;
                  hotSpotLoadCase = hotSpotLoadCasesForHotSpot[iHotSpot];
                  Double f_mean_ij = 0.0;
                  Double delta_sigma_FS_ij = 0.0;
                  Double f_material = 0.0;
                  Double R_eH = 0.0;
                  RuleInterfaces.MELVENIX_RV5.HotSpotLoadCasePlate hotSpotLoadCase2 = null;
                  Fatigue_stress_range_in_load_case__free_edge(ref theShip, ref prEPP, ref t, ref f_material, ref delta_sigma_FS_ij, ref f_mean_ij, ref hotSpotLoadCase, ref f_thick, ref n, ref plateFinalResultForCurrentCaseFreeEdge, ref R_eH, Service);
                  if(theShip.ApplicableRules.IsMelvenix_IACS)
                  {	
                     Predominant_load_caseda192c1c_a0af_449f_b4b3_21a6f3036ce4(ref delta_sigma_FS_ij, ref f_mean_ij, ref hotSpotLoadCase, ref f_mean_CurrentCase, ref delta_sigma_HS_CurrentCase, ref hotSpotLoadCondForCurrentCase, Service);
                  }
                  else 
                  {
                     Predominant_load_case31cca6ab_d0ce_4b8a_8f6a_7a45f9a10abf(ref delta_sigma_FS_ij, ref f_mean_ij, ref hotSpotLoadCase, ref f_mean_CurrentCase, ref delta_sigma_HS_CurrentCase, ref hotSpotLoadCondForCurrentCase, Service);
                  }
                  // Adding load case to FreeEdge array for print
                  Add_loadcase_to_array_for_print9ad53907_5321_4300_ba8b_1c9be10e201c(ref omega_i_n50, ref loadCaseFreeEdgeArray, ref delta_sigma_FS_ij, ref f_mean_ij, ref hotSpotLoadCase, ref f_thick, ref n, ref hotSpotLoadCondForCurrentCase, ref hotSpotLoadCase2, Service);
               } // End loop fatigue load cases

               Save_data_for_later__free_edge(ref theShip, ref loadCondDataListFreeEdge, ref loadCondition, ref alpha_j, ref tempData, ref f_mean_CurrentCase, ref delta_sigma_HS_CurrentCase, ref hotSpotLoadCondForCurrentCase, ref iFreeEdgeCase, Service);
               Elementary_fatigue_damage0da19458_fcc6_4971_aa21_6998664900fa(ref theShip, ref L, ref N_D, ref D_E_j, ref mu_j, ref v_j, ref delta_Sigma_q_FreeEdge, ref K_2_FreeEdge, ref m_FreeEdge, ref hotSpotLoadCondForCurrentCase, Service);
               Combined_fatigue_damage744381e7_374a_42c1_98dc_0dc760ff85c5(ref theShip, ref T_DF, ref f0, ref loadCondition, ref alpha_j, ref D_j, ref D_E_j, ref temporaryDataforContainer, ref plateFinalResultForCurrentCaseFreeEdge, ref hotSpotLoadCondForCurrentCase, Service);
            }  //End loop on free edge cases
         } // End freeEdgeFatigue 
      }  //End loop on load conditions

      // Runs once, after every loading condition, so the factor searches see the complete saved
      // lists and damage totals.
      Prepare_input_to_FatPlate_FindFactors(ref theShip, ref prEPP, ref L, ref f0, ref isContainerCarrier, ref fatigue_X_ReferenceStress, Service);
      // Weld plate min allowable fat. life, T_F_Min
      TaskStarted("ac91cfe2-72b5-4135-a23a-fa51b7dcc4bc");
      // A fresh 1 to 5 list for the final pass; the one built inside the condition loop is
      // replaced.
      thicknessCases = new ListInt();
      for (int caseNo = 1; caseNo <= 5; caseNo++)
      {
         thicknessCases.Add(caseNo);
      }
      TaskCompleted("ac91cfe2-72b5-4135-a23a-fa51b7dcc4bc");
      // Final weld pass, one case at a time: choose the container damage where needed, compute the
      // life, check it, run the factor search and store its factors. Each step reads what the
      // previous one wrote on the case result, so the order cannot change.
      for (int caseCount = thicknessCases.Count, iCase = 0; iCase < caseCount; iCase++)
      {
         int iThicknessCase = 0;
         iThicknessCase = thicknessCases[iCase];
         RuleInterfaces.MELVENIX_RV5.PlateFinalResults plateFinalResultForCurrentCase = null;
         RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer = null;
         RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCase = null;
         int i = 0;
         RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond = null;
         Double tempDouble = 0.0;
         Double K_perm = 0.0;
         Double FAT_req = 0.0;
         Double T_C_25 = 0.0;
         String PanelScriptID = "";
         String PlateScriptID = "";
         String EPPId = "";
         //Getting the plate from plateWeldingList, based on iThicknessCase
         Prepare_case__weld(ref theShip, ref plateWeldingList, ref temporaryContainerdataList, ref loadCondDataList, ref iThicknessCase, ref plateFinalResultForCurrentCase, ref temporaryDataforContainer, ref i, ref loadCond, ref loadCondDataListCurrentCase, Service);
         Special_container_vessel_handling55ed77c9_4c95_4ce3_8147_2f49c904086a(ref theShip, ref plateFinalResultForCurrentCase, ref temporaryDataforContainer, Service);
         Total_fatigue_damaged11b83da_bc62_439d_a493_36164153f54a(ref T_DF, ref plateFinalResultForCurrentCase, ref tempDouble, ref T_C_25, Service);
         Fatigue_life_check(ref T_DF, ref plateFinalResultForCurrentCase, ref T_C_25, ref PanelScriptID, ref PlateScriptID, ref EPPId, Service);
         // T_F_calculated starts as the life just computed and is passed by ref, so tempDouble
         // takes whatever value the search leaves in it.
         Double T_F_calculated = 0.0;
         T_F_calculated = tempDouble;
         Call_CDNV_RV5_Fatigue_FatPlate_FindFactors_190001(ref ErrorList, ref T_DF, ref snClass, ref useFATX, ref L, ref f0, ref isContainerCarrier, ref fatigue_X_ReferenceStress, ref K_perm, ref FAT_req, ref T_C_25, ref PanelScriptID, ref PlateScriptID, ref EPPId, ref T_F_calculated, ref loadCondDataListCurrentCase, Service);
         tempDouble = T_F_calculated;
         //Save minimum fatigue factors for current thickness case
         Save_kperm___fat_class_and_get_worst_case(ref plateFinalResultForCurrentCase, ref K_perm, ref FAT_req, Service);
      }
      // The free-edge final pass runs only when free edges were included in the condition loop,
      // which is the only place that fills its lists and holders.
      if(includeFreeEdgeFatigue)
      {
         ListInt freeEdgeCases = null;
         TaskStarted("356c0a33-a6b9-4466-8a9f-78809ca2da5a");
         freeEdgeCases = new ListInt();
         for (int caseNo = 1; caseNo <= 5; caseNo++)
         {
            freeEdgeCases.Add(caseNo);
         }
         TaskCompleted("356c0a33-a6b9-4466-8a9f-78809ca2da5a");
         for (int caseCount = freeEdgeCases.Count, iCase = 0; iCase < caseCount; iCase++)
         {
            int iFreeEdgeCase = 0;
            iFreeEdgeCase = freeEdgeCases[iCase];
            RuleInterfaces.MELVENIX_RV5.PlateFinalResultsFreeEdge plateFinalResultForCurrentCaseFreeEdge = null;
            RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer = null;
            RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCaseFreeEdge = null;
            int i = 0;
            RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond = null;
            Double tempDouble = 0.0;
            Double K_perm = 0.0;
            Double T_C_25 = 0.0;
            String PanelScriptID = "";
            String PlateScriptID = "";
            String EPPId = "";
            GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass_Kfat = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.N_A;
            Prepare_case__free_edge(ref theShip, ref plateFreeEdgeList, ref temporaryContainerdataListFreeEdge, ref loadCondDataListFreeEdge, ref loadCond, ref i, ref loadCondDataListCurrentCaseFreeEdge, ref temporaryDataforContainer, ref plateFinalResultForCurrentCaseFreeEdge, ref iFreeEdgeCase, Service);
            Special_container_vessel_handling52719625_16a0_4998_bb65_6e618d1263ff(ref theShip, ref temporaryDataforContainer, ref plateFinalResultForCurrentCaseFreeEdge, Service);
            Total_fatigue_damage1b19b136_ef9c_4703_9936_37887875a52c(ref T_DF, ref tempDouble, ref T_C_25, ref plateFinalResultForCurrentCaseFreeEdge, Service);
            // Besides the pass/fail mark, this step produces snClass_Kfat, the class this
            // free-edge case was evaluated with, which the search below needs.
            Fatigue_life_check__free_edge(ref ErrorList, ref T_DF, ref EPPId, ref PlateScriptID, ref T_C_25, ref plateFinalResultForCurrentCaseFreeEdge, ref snClass_Kfat, ref PanelScriptID, Service);
            
            RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCaseFreeEdge_local = null;
            Double T_F_calculated_local = 0.0;
            // The search works on _local copies of the list reference and the life, and both are
            // copied back afterwards, so whatever it assigns reaches this case's locals.
            loadCondDataListCurrentCaseFreeEdge_local = loadCondDataListCurrentCaseFreeEdge;
            // The hot spot's snClass variable is overwritten with this case's free-edge class
            // before the search. All weld factor searches have already run, so they do not see it,
            // but any step added after this loop would see the last free-edge class.
            snClass = snClass_Kfat;
            T_F_calculated_local = tempDouble;
            Call_CDNV_RV5_Fatigue_FatPlate_FindFactors_FreeEdge_190001(ref ErrorList, ref T_DF, ref snClass, ref L, ref f0, ref isContainerCarrier, ref EPPId, ref PlateScriptID, ref T_C_25, ref K_perm, ref loadCondDataListCurrentCaseFreeEdge_local, ref T_F_calculated_local, ref PanelScriptID, Service);
            loadCondDataListCurrentCaseFreeEdge = loadCondDataListCurrentCaseFreeEdge_local;
            snClass_Kfat = snClass;
            tempDouble = T_F_calculated_local;
            //Save minimum fatigue factors for current free edge case
            Save_kperm___fat_class_and_get_worst_case86434e41_c7aa_4617_ab69_43fb65fc06a3(ref K_perm, ref plateFinalResultForCurrentCaseFreeEdge, Service);
         }
      }
      // Returns true whether or not any case failed; the outcome of each case is in the result
      // lists and in ErrorList.
      return true;
    #pragma warning restore 0219
   }

} // class CDNV_RV5_Fatigue_FatiguePlateAnalysisForHotSpot

#endregion class


#pragma warning disable 1591

} // namespace Scripting

#pragma warning restore 1591
