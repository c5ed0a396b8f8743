/*
 * Computes corrosion additions for every plate, longitudinal stiffener and transverse stiffener of
 * one hull cross section for the ultimate-strength analysis. It stores each result on the matching
 * analysis object and writes per-panel result tables to an HDF5 file. RunLinkCompiled drives the
 * run: it allocates the shared lists and rule-input objects once, then for each panel clears the
 * lists, walks plates, stiffeners and transverse stiffeners in that order, and ends the panel by
 * writing its tables. Each element follows one chain: fill a rule-input object, zero the result
 * for independent gas tank members or else call the GetHSRtCorr task, apply user compartment
 * values and caps, then section overrides. For IsContainerWithS11A ships without IsMelvenix_IACS,
 * a second pass repeats the calculation with IsS11A raised on the cross section, and all steps
 * share data only through the ref locals of RunLinkCompiled.
 */
namespace Scripting
{
  using Allegro.TaskExecution;
  using GALDALOR.BRIX.Rules;
  using GALDALOR.BRIX.Rules.Tasks;
  using GALDALOR.Nauticus.Hull.CrossSection;
  using GALDALOR.Nauticus.Hull.CsisModel.Enums;
  using GALDALOR.Nauticus.Hull.Model;
  using GALDALOR.ShipRules.Common;
  using GALDALOR.ShipRules.RuleServiceLibrary;
  using System;

  public partial class CDNV_RV5_HGUltimateStrength_CorrosionAddition : TaskDiagramBase
  {
    /// <summary>
    /// Every read returns AllRuleBases.Instance, so all the static helpers below share one
    /// rule-base object. GetCorrZoneBelowDeck, GetPlate_tC, GetStiffener_tC and GetMax_tC are all
    /// reached through it.
    /// </summary>
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

    #region user video formulas

    /// <summary>
    /// Runs once per cross section, before any panel is visited. It gives every shared ref variable
    /// a fresh value, so later steps can call Clear and Add without null checks. The rule-input
    /// objects created here (corrosionPlate, corrosionPlateIACS, corrosionStiffener,
    /// corrosionStiffenerIACS) are reused for every element of the section. A field that a later
    /// step writes only under a condition keeps whatever the previous element, or construction,
    /// left in it.
    /// </summary>
    public static bool Prepare_corrosion_addition_variables(
      ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
      ref double corrZoneBelowDeck,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArrayS11A,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArrayS11A,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffenerEx corrosionAdditionStiffenerExArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffenerEx corrosionAdditionTransverseStiffenerExArray,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref string corrosionAdditionGroupPath,
      ref bool thisIsaPlate,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArrayS11A, IRuleService Service = null)
    {
      #region Initialize
      // Zeroed here and filled by Get_corrosion_zone_below_deck, which RunLinkCompiled calls right
      // after Check_draught.
      corrZoneBelowDeck = 0;
      // The explicit cast throws InvalidCastException if the Ultimate analysis object has another
      // type. A null result stays null and fails at the first member access in Check_draught.
      theHgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Ultimate);
      // Each list is built once here and later only emptied per panel by Prepare_for_new_panel, so
      // every HDF5 write in the run receives these same list instances.
      corrosionAdditionPlateArray = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate();
      corrosionAdditionPlateArrayS11A = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate();
      corrosionAdditionStiffenerArray = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener();
      corrosionAdditionStiffenerArrayS11A = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener();
      corrosionAdditionStiffenerExArray = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffenerEx();
      corrosionAdditionTransverseStiffenerExArray = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffenerEx();
      // Created once per section. The per-element Set_rule_input steps overwrite fields on these
      // objects rather than allocating new ones.
      corrosionPlate = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
      corrosionPlateIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
      corrosionStiffener = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
      corrosionStiffenerIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
      // Replaced per panel by Prepare_for_new_panel before anything is written with it.
      corrosionAdditionGroupPath = "";
      thisIsaPlate = false;
      corrosionAdditionTransverseStiffenerArray = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener();
      corrosionAdditionTransverseStiffenerArrayS11A = new RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener();
      #endregion Initialize
      return true;
    }
    /// <summary>
    /// Reads the moulded draught from the ship's main dimensions into Tscant and adds a warning to
    /// ErrorList when it is exactly zero. The warning does not stop the run: the method still
    /// returns true and the panel loops go ahead.
    /// </summary>
    public static bool Check_draught(
      ref RuleErrorList ErrorList,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref double Tscant, IRuleService Service = null)
    {
      // Prints a progress line to standard output before the draught is read.
      Console.WriteLine("Find corrosion addition");
      {
        // The draught is reached through the cross-section analysis object's hull model, so
        // Prepare_corrosion_addition_variables must have set theHgCrossSection first.
        Tscant = theHgCrossSection.HullModelShip.MainDimensions.T;
        // Exact comparison: a draught of 0.0 triggers the warning, while a tiny non-zero value
        // such as 0.0001 passes without one.
        if (Tscant == 0)
        {
          ErrorList.AddWarning("Moulded draught is 0.0m", "");
        }
      }
      return true;
    }
    /// <summary>
    /// Asks the rule base for the corrosion zone depth below deck and stores it on the
    /// cross-section analysis object. This happens before the first plate or stiffener is visited.
    /// </summary>
    public static bool Get_corrosion_zone_below_deck(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double corrZoneBelowDeck,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection, IRuleService Service = null)
    {
      Rules.GetCorrZoneBelowDeck(theShip, out corrZoneBelowDeck);
      // Copied onto the analysis object so the value is already in place when the panel loops
      // query parts, for example through IsWithinCorrosionZoneBelowDeck.
      theHgCrossSection.CorrosionZoneBelowDeck = corrZoneBelowDeck;
      return true;
    }
    #endregion user video formulas

    #region user video formulas

    /// <summary>
    /// Called at the top of each panel iteration. It builds the HDF5 group path for the panel and
    /// empties every result list, so the tables written at the end of the iteration hold only this
    /// panel's rows. Example: a cross section named S1 and a panel with ScriptId P3 give the path
    /// CorrosionAddition/S1/P3.
    /// </summary>
    public static bool Prepare_for_new_panel(
      ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArrayS11A,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArrayS11A,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffenerEx corrosionAdditionStiffenerExArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffenerEx corrosionAdditionTransverseStiffenerExArray,
      ref string corrosionAdditionGroupPath,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArrayS11A,
      ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, IRuleService Service = null)
    {
      #region Initialize
      // The group path is rebuilt per panel. All six HDF5 writes at the end of the panel use it,
      // so each panel's tables land in their own group.
      corrosionAdditionGroupPath = string.Concat("CorrosionAddition/", crossSection.GetCrossSectionName(), "/", thePanel.ScriptId);
      // Without these Clear calls the lists would keep rows from earlier panels, and each panel's
      // HDF5 tables would repeat them.
      corrosionAdditionPlateArray.Clear();
      corrosionAdditionStiffenerArray.Clear();
      corrosionAdditionTransverseStiffenerArray.Clear();
      corrosionAdditionTransverseStiffenerExArray.Clear();
      corrosionAdditionPlateArrayS11A.Clear();
      corrosionAdditionStiffenerArrayS11A.Clear();
      corrosionAdditionStiffenerExArray.Clear();
      corrosionAdditionTransverseStiffenerArrayS11A.Clear();
      #endregion Initialize
      return true;
    }
    /// <summary>
    /// Fetches the plate's Ultimate analysis object, which both the part loop and
    /// Write_results_to_array read. It also resets maxCorrAdd to 0 for the new plate.
    /// </summary>
    public static bool Get_calculation_objects(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate theHgPlate,
      ref double maxCorrAdd,
      ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, IRuleService Service = null)
    {
      // Explicit cast: an analysis object of another type throws InvalidCastException here, before
      // any part is touched.
      theHgPlate = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate)thePlate.GetAnalysisObject(MEnumAnalysisObjectType.Ultimate);
      maxCorrAdd = 0;
      return true;
    }
    /// <summary>
    /// Used instead of the rule calculation when the plate's override flag is set. The total takes
    /// the override value and each side gets half of it. Example: an override of 3.0 gives
    /// CorrosionAddition 3.0, CorrosionAdditionLeft 1.5 and CorrosionAdditionRight 1.5.
    /// </summary>
    public static bool Set_overridden_corr_add_from_sect_sca(
      ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart, IRuleService Service = null)
    {
      theHgPlatePart.CorrosionAddition = thePlate.CorrosionAdditionOverrideValue;
      // Halving keeps Left plus Right equal to the total, the same relation the rule path stores
      // on the part.
      theHgPlatePart.CorrosionAdditionLeft = thePlate.CorrosionAdditionOverrideValue / 2;
      theHgPlatePart.CorrosionAdditionRight = thePlate.CorrosionAdditionOverrideValue / 2;
      return true;
    }
    /// <summary>
    /// Fills corrosionPlate from one plate part, plus corrosionPlateIACS when the ship's rules are
    /// IsMelvenix_IACS. The left side of the part is treated as the current compartment and the
    /// right side as the adjacent one. It also marks thisIsaPlate true and copies the plate
    /// thickness into tGross. It must run before Is_independent_gas_tank_member, which reads the
    /// compartment types written here.
    /// </summary>
    public static bool Set_rule_input(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref bool thisIsaPlate,
      ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart,
      ref double tGross,
      ref MEnumSteelType leftSideSteelType,
      ref MEnumSteelType rightSideSteelType,
      ref bool isS11A, IRuleService Service = null)
    {
      // thisIsaPlate is passed to the GetHSRtCorr task together with both the plate and the
      // stiffener input objects. Every stiffener input step sets it back to false.
      thisIsaPlate = true;
      tGross = thePlate.Thickness;
      // Left maps to Current and right maps to Adjacent. User_specified_corrosion_additions uses
      // the same mapping when it reads the left and right compartments for tCside1 and tCside2.
      corrosionPlate.CurrentCompType = theHgPlatePart.GetLeftCompartmentType();
      corrosionPlate.AdjacentCompType = theHgPlatePart.GetRightCompartmentType();
      corrosionPlate.isLowerPartCur = theHgPlatePart.IsLowerPartLeft();
      corrosionPlate.isLowerPartAdj = theHgPlatePart.IsLowerPartRight();
      // Both conditions must hold. Example: GrabLoadingDischarging 3 with GrabWeight 0.5 gives
      // true. The same setting with GrabWeight 0 gives false, and so does any other
      // GrabLoadingDischarging value.
      corrosionPlate.isIB3Notation = ((theShip.ApplicableRules.GrabLoadingDischarging == 3) && (theShip.ApplicableRules.GrabWeight > 0.001));
      corrosionPlate.isUpperSurfaceOfDeckCur = theHgPlatePart.IsUpperSurfaceOfInternalDeckLef();
      corrosionPlate.isUpperSurfaceOfDeckAdj = theHgPlatePart.IsUpperSurfaceOfInternalDeckRight();
      // When the section comes from the rule calculator, the _RC queries replace the two
      // deck-surface flags set just above, so the earlier assignments only count for other
      // sections.
      if (crossSection.IsFromRuleCalculator)
      {
        corrosionPlate.isUpperSurfaceOfDeckCur = theHgPlatePart.IsUpperSurfaceOfInternalDeckLeft_RC();
        corrosionPlate.isUpperSurfaceOfDeckAdj = theHgPlatePart.IsUpperSurfaceOfInternalDeckRight_RC();
      }
      // getSteelType returns the plate's steel type and also writes the left and right types
      // through its ref parameters, which are then copied onto the input object. The caller resets
      // both to Unset for each part first.
      corrosionPlate.steelType = thePlate.getSteelType(ref leftSideSteelType, ref rightSideSteelType);
      corrosionPlate.leftSideSteelType = leftSideSteelType;
      corrosionPlate.rightSideSteelType = rightSideSteelType;
      // User_specified_corrosion_additions later passes this thickness to GetPlate_tC when it
      // recomputes the total from user side values.
      corrosionPlate.t_gr_off = thePlate.Thickness;
      // Under IsMelvenix_IACS this block writes three more flags on corrosionPlate and the full
      // set on corrosionPlateIACS. When IsMelvenix_IACS is false, none of these fields is written,
      // so they keep what a previous plate left or their values from construction.
      if (theShip.ApplicableRules.IsMelvenix_IACS)
      {
        corrosionPlate.isWeatherDeckPlating = theHgPlatePart.IsWeatherDeck();
        corrosionPlate.isWithinCorrosionZoneBelowDeck = theHgPlatePart.IsWithinCorrosionZoneBelowDeck();
        corrosionPlate.isWatertight = theHgPlatePart.IsWaterTight();
        corrosionPlateIACS.CurrentCompType = theHgPlatePart.GetLeftCompartmentType();
        corrosionPlateIACS.AdjacentCompType = theHgPlatePart.GetRightCompartmentType();
        corrosionPlateIACS.isWithinCorrosionZoneBelowDeck = theHgPlatePart.IsWithinCorrosionZoneBelowDeck();
        corrosionPlateIACS.isWithin3mAboveBottomInChainLocker = theHgPlatePart.IsWithin3mAboveBottomChainLocker();
        corrosionPlateIACS.isInnerBottomPlating = theHgPlatePart.IsInnerBottom();
        corrosionPlateIACS.isWeatherDeckPlating = theHgPlatePart.IsWeatherDeck();
        corrosionPlateIACS.isAtUpperPartOfHold = theHgPlatePart.IsUpperPartOfHold();
        corrosionPlateIACS.isAtLowerPartOfHold = theHgPlatePart.IsLowerPartOfHold();
        corrosionPlateIACS.isLowerStoolPlate = theHgPlatePart.IsLowerStoolPlate();
        corrosionPlateIACS.isSlopedHoppertankPlate = theHgPlatePart.IsSlopedHopperTankPlate();
        corrosionPlateIACS.isTransvBHD = theHgPlatePart.IsTransverseBHD();
        corrosionPlateIACS.isInternalBoundary = theHgPlatePart.IsInternalBoundary();
        corrosionPlateIACS.isBottomShellPlating = theHgPlatePart.IsBottomShellPlating();
        corrosionPlateIACS.isWatertight = theHgPlatePart.IsWaterTight();
      }
      // Every element starts its first pass with isS11A false. Only the Set_S11A_flag steps raise
      // it.
      isS11A = false;
      return true;
    }
    /// <summary>
    /// Gives true when either side of the plate part borders an independent gas tank compartment.
    /// The caller then zeroes the part's corrosion addition instead of running the rule task.
    /// </summary>
    public static bool Is_independent_gas_tank_member(
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref bool isIndependentGasTankMember, IRuleService Service = null)
    {
      // Reads only the two compartment types written by Set_rule_input, so it must run after that
      // step for the same part.
      isIndependentGasTankMember = corrosionPlate.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IndependentGasTank || corrosionPlate.AdjacentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IndependentGasTank;
      return true;
    }
    /// <summary>
    /// Sets only the total. CorrosionAdditionLeft and CorrosionAdditionRight are not touched here,
    /// so they keep whatever the part held before.
    /// </summary>
    public static bool No_corrosion(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart, IRuleService Service = null)
    {
      theHgPlatePart.CorrosionAddition = 0;
      return true;
    }
    /// <summary>
    /// First-pass rule calculation for a plate part. It forwards the shared inputs to the
    /// GetHSRtCorr task, and the caller then reads tCtotal, tCside1 and tCside2 as the rule result.
    /// The callee takes its arguments in its own order, with tCside1 first, so any edit to the call
    /// must follow that order and not this method's parameter order.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001(
        ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
        ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
        ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
        ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
        ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
        ref double tCtotal,
        ref double tCside1,
        ref double tCside2,
        ref bool thisIsaPlate,
        ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Lets a compartment's user-specified corrosion addition replace the rule value on its own
    /// side: the left compartment feeds tCside1 and the right feeds tCside2. When either side is
    /// replaced, recalc becomes true and GetPlate_tC recomputes the total from both sides, the
    /// thickness and the steel type. Example: rule sides 1.0 and 1.5 with a left-side user value of
    /// 2.0 give sides 2.0 and 1.5 and a fresh tCtotal. With no user values, tCtotal stays as the
    /// task returned it.
    /// </summary>
    public static bool User_specified_corrosion_additions(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart,
      ref double tCside1User,
      ref double tCside2User,
      ref bool recalc,
      ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp,
      ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjComp, IRuleService Service = null)
    {
      // recalc starts false for every part, so a total is only recomputed when this part's own
      // compartments supplied a value.
      recalc = false;
      // Both compartment wrappers are rebuilt for every part, because the part decides which
      // compartments lie to its left and right.
      curComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, theHgPlatePart.getLeftCsisCompartment(), false);
      adjComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, theHgPlatePart.getRightCsisCompartment(), false);
      // GetUserSpecifiedCorrosionAddition reports whether a value exists and writes it through the
      // ref argument. The side is changed only when it reports true.
      if (curComp.GetUserSpecifiedCorrosionAddition(ref tCside1User))
      {
        tCside1 = tCside1User;
        recalc = true;
      }
      if (adjComp.GetUserSpecifiedCorrosionAddition(ref tCside2User))
      {
        tCside2 = tCside2User;
        recalc = true;
      }
      if (recalc)
      {
        // Runs only when a side changed. The last two arguments are the IsOBBEBEX_Offshore setting
        // and a constant true.
        Rules.GetPlate_tC(tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, theShip.ApplicableRules.IsOBBEBEX_Offshore, true, out tCtotal);
      }
      return true;
    }
    /// <summary>
    /// Stores the first-pass plate result on the part: the total plus the left and right sides,
    /// replacing any earlier value.
    /// </summary>
    public static bool Set_results_on_calculation_object(
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart, IRuleService Service = null)
    {
      theHgPlatePart.CorrosionAddition = tCtotal;
      theHgPlatePart.CorrosionAdditionLeft = tCside1;
      theHgPlatePart.CorrosionAdditionRight = tCside2;
      return true;
    }
    /// <summary>
    /// Raises isS11A for the next task call and IsS11A on the cross-section analysis object.
    /// Reset_S11A_flag must follow once the S11A results are stored, or the cross section keeps
    /// IsS11A true for later elements and writes.
    /// </summary>
    public static bool Set_S11A_flag(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = true;
      theHgCrossSection.IsS11A = true;
      return true;
    }
    /// <summary>
    /// Second plate-part call, made inside the S11A block with isS11A true. It reuses the
    /// corrosionPlate inputs from Set_rule_input and overwrites tCtotal, tCside1 and tCside2 with
    /// the S11A result. User-specified compartment values are not applied to this pass.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001d5bac99f_6df4_41a2_97e7_8c2a44f997a9(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Stores the S11A plate result on the same three part properties as the first pass, while
    /// IsS11A is still raised on the cross section.
    /// </summary>
    public static bool Set_results_on_calculation_objectc2128122_1324_4d5a_a47c_7f850dcbd28f(
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart, IRuleService Service = null)
    {
      theHgPlatePart.CorrosionAddition = tCtotal;
      theHgPlatePart.CorrosionAdditionLeft = tCside1;
      theHgPlatePart.CorrosionAdditionRight = tCside2;
      return true;
    }
    /// <summary>
    /// Lowers both flags after an S11A pass, so the next element and the writes start from IsS11A
    /// false.
    /// </summary>
    public static bool Reset_S11A_flag(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = false;
      theHgCrossSection.IsS11A = false;
      return true;
    }
    /// <summary>
    /// Adds one CorrosionAdditionPlate row per plate after all its parts are done, taking the
    /// corrosion addition at the plate's mid point from the plate analysis object. For
    /// IsContainerWithS11A ships it adds a second row to the S11A list, read while IsS11A is raised
    /// on the cross section.
    /// </summary>
    public static bool Write_results_to_array(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double XPosInmm,
      ref RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate corrAddPlate,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate theHgPlate,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArrayS11A,
      ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, IRuleService Service = null)
    {
      // A new row object is created on each call, so every list entry is a distinct object even
      // though the same ref local is reused.
      corrAddPlate = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate();
      corrAddPlate.ScriptId = thePlate.ScriptId;
      corrAddPlate.Name = thePlate.Name;
      // The normal row takes the XPosInmm argument, while the S11A row below takes
      // theHgCrossSection.XPos.
      corrAddPlate.XPos = XPosInmm;
      corrAddPlate.StartY = thePlate.StartPoint.Y;
      corrAddPlate.StartZ = thePlate.StartPoint.Z;
      corrAddPlate.EndY = thePlate.EndPoint.Y;
      corrAddPlate.EndZ = thePlate.EndPoint.Z;
      // One value per plate: the reading at the mid point is what the row records for the whole
      // plate.
      corrAddPlate.CorrosionAddition = theHgPlate.GetCorrosionAddition(theHgPlate.GetMidtPoint());
      corrosionAdditionPlateArray.Add(corrAddPlate);
      // This check uses only IsContainerWithS11A, while the S11A calculation branch in
      // RunLinkCompiled also requires IsMelvenix_IACS to be false.
      if (theShip.ApplicableRules.IsContainerWithS11A)
      {
        // The flag is raised only around the reading below and lowered before returning, so the
        // next plate's first pass starts with it down.
        theHgCrossSection.IsS11A = true;
        corrAddPlate = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate();
        corrAddPlate.ScriptId = thePlate.ScriptId;
        corrAddPlate.Name = thePlate.Name;
        corrAddPlate.XPos = theHgCrossSection.XPos;
        corrAddPlate.StartY = thePlate.StartPoint.Y;
        corrAddPlate.StartZ = thePlate.StartPoint.Z;
        corrAddPlate.EndY = thePlate.EndPoint.Y;
        corrAddPlate.EndZ = thePlate.EndPoint.Z;
        corrAddPlate.CorrosionAddition = theHgPlate.GetCorrosionAddition(theHgPlate.GetMidtPoint());
        corrosionAdditionPlateArrayS11A.Add(corrAddPlate);
        theHgCrossSection.IsS11A = false;
      }
      return true;
    }
    /// <summary>
    /// Counterpart of Set_rule_input for longitudinal stiffeners. It fetches the stiffener's
    /// Ultimate analysis object into theHgStiffener, marks thisIsaPlate false and fills
    /// corrosionStiffener from the single current compartment. corrosionStiffenerIACS is filled
    /// only for IsMelvenix_IACS ships. Every later step for the same stiffener, including the row
    /// write, depends on theHgStiffener set here.
    /// </summary>
    public static bool Set_rule_inputf9d9dcd1_5d63_46b7_8c76_76fd73d3b705(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref bool thisIsaPlate,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
      ref bool isS11A, IRuleService Service = null)
    {
      // The cast throws InvalidCastException on another analysis-object type. This is the only
      // place theHgStiffener is assigned before the stiffener steps use it.
      theHgStiffener = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener)theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.Ultimate);
      thisIsaPlate = false;
      corrosionStiffener.CurrentCompType = theHgStiffener.GetCurrentCompartmentType();
      corrosionStiffener.isLowerPart = theHgStiffener.IsLowerPart();
      // Set from GrabLoadingDischarging alone: a value of 3 gives true, and GrabWeight is not
      // consulted here.
      corrosionStiffener.isIB3Notation = theShip.ApplicableRules.GrabLoadingDischarging == 3;
      // The steel type comes from the stiffener's material type id, not from a getSteelType call
      // as it does for plates.
      corrosionStiffener.steelType = theHgStiffener.MStiffener.Material.MaterialTypeId;
      // When IsMelvenix_IACS is false, isWithinCorrosionZoneBelowDeck and the IACS object are left
      // as an earlier element set them.
      if (theShip.ApplicableRules.IsMelvenix_IACS)
      {
        corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgStiffener.IsWithinCorrosionZoneBelowDeck();
        corrosionStiffenerIACS.CurrentCompType = theHgStiffener.GetCurrentCompartmentType();
        corrosionStiffenerIACS.isWithinCorrosionZoneBelowDeck = theHgStiffener.IsWithinCorrosionZoneBelowDeck();
        corrosionStiffenerIACS.isWithin3mAboveBottomInChainLocker = theHgStiffener.IsWithin3mAboveBottomInChainLocker();
        corrosionStiffenerIACS.isAtUpperPartOfHold = theHgStiffener.IsAtUpperPartOfHold();
        corrosionStiffenerIACS.isLowerPart = theHgStiffener.IsLowerPart();
      }
      isS11A = false;
      return true;
    }
    /// <summary>
    /// A stiffener has one compartment, so only CurrentCompType is compared with
    /// IndependentGasTank.
    /// </summary>
    public static bool Is_independent_gas_tank_member205a83d1_c6d0_46a5_9644_d3aa48180876(
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref bool isIndependentGasTankMember, IRuleService Service = null)
    {
      isIndependentGasTankMember = corrosionStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IndependentGasTank;
      return true;
    }
    /// <summary>
    /// Zeroes web and flange but leaves CorrosionAdditionGeneral as it is.
    /// Override_corr_add_from_sect_sca runs afterwards for every stiffener, so a section override
    /// still replaces these zeros.
    /// </summary>
    public static bool No_corrosion272545e1_66e9_46aa_b35e_f4c3931f5ccf(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener, IRuleService Service = null)
    {
      theHgStiffener.CorrosionAdditionWeb = 0;
      theHgStiffener.CorrosionAdditionFlange = 0;
      return true;
    }
    /// <summary>
    /// First-pass rule call for a longitudinal stiffener, with thisIsaPlate false from the input
    /// step. The tCtotal returned here feeds both the user-value step and the capping step.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_19000114aaa85a_2053_4bb0_bf35_1b345e64b994(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Replaces the rule result when the stiffener's compartment has a user-specified value: both
    /// sides take that value and GetStiffener_tC derives the total from it. userDefinedCorrAdd
    /// records this so Set_result_on_stiffener can skip capping under offshore rules. Example: a
    /// user value of 2.0 gives tCside1 = tCside2 = 2.0 and a total from GetStiffener_tC(2.0). With
    /// no user value, all three results stay as the task returned them.
    /// </summary>
    public static bool User_specified_corrosion_additions3dea0f9a_920e_49cc_98b5_28c369844512(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp,
      ref bool userDefinedCorrAdd,
      ref double tCside1User, IRuleService Service = null)
    {
      // Reset first, so a stiffener without a user value reports false even if the previous one
      // had one.
      userDefinedCorrAdd = false;
      curComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, theHgStiffener.GetCurrentCsisCompartment(), false);
      if (curComp.GetUserSpecifiedCorrosionAddition(ref tCside1User))
      {
        tCside1 = tCside1User;
        tCside2 = tCside1;
        // The total is derived from a single side value, unlike the plate path, which combines two
        // sides with thickness and steel type.
        Rules.GetStiffener_tC(tCside1, out tCtotal);
        userDefinedCorrAdd = true;
      }
      return true;
    }
    /// <summary>
    /// Computes the caps for web and flange. The web gross thickness is tw. The flange gross
    /// thickness is tf, except for bulb profiles, which use the equivalent flange thickness from
    /// GetEquivalentBulbDimensionsInmm. Each thickness goes through GetMax_tC to give tCmaxWeb and
    /// tCmaxFlange.
    /// </summary>
    public static bool Set_tc_max_and_tc_min(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
      ref double tGrossWeb,
      ref double eqtf,
      ref double eqbf,
      ref double tCmaxFlange,
      ref double tCmaxWeb,
      ref double tGrossFlange, IRuleService Service = null)
    {
      tGrossWeb = theStiffener.Properties.tw;
      tGrossFlange = theStiffener.Properties.tf;
      // For bulbs the equivalent thickness replaces tf. eqbf is filled by the same call, but only
      // eqtf feeds the cap.
      if (theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
      {
        theHgStiffener.GetEquivalentBulbDimensionsInmm(ref eqbf, ref eqtf);
        tGrossFlange = eqtf;
      }
      // Both caps come from the same function applied to different thicknesses, so a thicker part
      // gets its own, separate cap.
      Rules.GetMax_tC(tGrossWeb, out tCmaxWeb);
      Rules.GetMax_tC(tGrossFlange, out tCmaxFlange);
      return true;
    }
    /// <summary>
    /// Writes the longitudinal stiffener result. CorrosionAdditionGeneral always gets the uncapped
    /// total. Web and flange start at the total and are capped by tCmaxWeb and tCmaxFlange unless
    /// the value is user-defined and the rules are IsOBBEBEX_Offshore. Example: a total of 3.5 with
    /// tCmaxWeb 2.0 and tCmaxFlange 4.0 gives web 2.0 and flange 3.5.
    /// </summary>
    public static bool Set_result_on_stiffener(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref double tCtotal,
      ref bool userDefinedCorrAdd,
      ref double tCmaxFlange,
      ref double tCmaxWeb,
      ref double tCtotalWeb,
      ref double tCtotalFlange, IRuleService Service = null)
    {
      tCtotalWeb = tCtotal;
      tCtotalFlange = tCtotal;
      theHgStiffener.CorrosionAdditionGeneral = tCtotal;
      // Capping is skipped only when userDefinedCorrAdd and IsOBBEBEX_Offshore are both true;
      // every other combination caps.
      if ((!userDefinedCorrAdd || !theShip.ApplicableRules.IsOBBEBEX_Offshore))
      {
        if (tCtotalWeb > tCmaxWeb)
        {
          tCtotalWeb = tCmaxWeb;
        }
        if (tCtotalFlange > tCmaxFlange)
        {
          tCtotalFlange = tCmaxFlange;
        }
      }
      // Web and flange are written after capping, so the two values can differ even though both
      // start from the same total.
      theHgStiffener.CorrosionAdditionWeb = tCtotalWeb;
      theHgStiffener.CorrosionAdditionFlange = tCtotalFlange;
      return true;
    }
    /// <summary>
    /// Opens the S11A pass for a longitudinal stiffener. The reset step at the end of the same
    /// block closes it.
    /// </summary>
    public static bool Set_S11A_flage06f31b4_6f30_4201_9530_ff3dce805dd3(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = true;
      theHgCrossSection.IsS11A = true;
      return true;
    }
    /// <summary>
    /// S11A rule call for a longitudinal stiffener. It reuses the corrosionStiffener inputs from
    /// the first pass, now with isS11A true.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_1900015af2d7ce_5a61_4b39_bd86_f9ee50c59c0d(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Recomputes the caps inside the S11A block. The stiffener and its thicknesses are unchanged,
    /// so tCmaxWeb and tCmaxFlange come out as in the first pass.
    /// </summary>
    public static bool Set_tc_max_and_tc_min8474c8f1_070c_4a96_996a_4a0bd911a06d(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,
      ref double tGrossWeb,
      ref double eqtf,
      ref double eqbf,
      ref double tCmaxFlange,
      ref double tCmaxWeb,
      ref double tGrossFlange, IRuleService Service = null)
    {
      tGrossWeb = theStiffener.Properties.tw;
      tGrossFlange = theStiffener.Properties.tf;
      if (theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
      {
        theHgStiffener.GetEquivalentBulbDimensionsInmm(ref eqbf, ref eqtf);
        tGrossFlange = eqtf;
      }
      Rules.GetMax_tC(tGrossWeb, out tCmaxWeb);
      Rules.GetMax_tC(tGrossFlange, out tCmaxFlange);
      return true;
    }
    /// <summary>
    /// Stores the S11A stiffener result on the same three properties as the first pass.
    /// userDefinedCorrAdd still holds the first-pass flag, because no user-value step runs in the
    /// S11A block, so capping follows the same decision as before.
    /// </summary>
    public static bool Set_result_on_stiffenerb4723641_1ec2_4433_8bd7_1e15d2479b04(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref double tCtotal,
      ref bool userDefinedCorrAdd,
      ref double tCmaxFlange,
      ref double tCmaxWeb,
      ref double tCtotalWeb,
      ref double tCtotalFlange, IRuleService Service = null)
    {
      tCtotalWeb = tCtotal;
      tCtotalFlange = tCtotal;
      theHgStiffener.CorrosionAdditionGeneral = tCtotal;
      if ((!userDefinedCorrAdd || !theShip.ApplicableRules.IsOBBEBEX_Offshore))
      {
        if (tCtotalWeb > tCmaxWeb)
        {
          tCtotalWeb = tCmaxWeb;
        }
        if (tCtotalFlange > tCmaxFlange)
        {
          tCtotalFlange = tCmaxFlange;
        }
      }
      theHgStiffener.CorrosionAdditionWeb = tCtotalWeb;
      theHgStiffener.CorrosionAdditionFlange = tCtotalFlange;
      return true;
    }
    /// <summary>
    /// Applies the section's web and flange overrides while IsS11A is still raised. Each is handled
    /// on its own: an overridden web with a calculated flange keeps the flange result.
    /// </summary>
    public static bool Override_corr_add_for_S11A_from_sect_sca(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, IRuleService Service = null)
    {
      if (theStiffener.IsCorrosionAdditionWebOverridden)
      {
        theHgStiffener.CorrosionAdditionWeb = theStiffener.CorrosionAdditionWebOverrideValue;
      }
      if (theStiffener.IsCorrosionAdditionFlangeOverridden)
      {
        theHgStiffener.CorrosionAdditionFlange = theStiffener.CorrosionAdditionFlangeOverrideValue;
      }
      return true;
    }
    /// <summary>
    /// Ends the stiffener S11A block. The override step and the write that follow run with IsS11A
    /// lowered.
    /// </summary>
    public static bool Reset_S11A_flagb9b724b2_45aa_41a1_b2a6_986e06f16ddf(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = false;
      theHgCrossSection.IsS11A = false;
      return true;
    }
    /// <summary>
    /// Runs for every longitudinal stiffener after the gas-tank or rule branch, so a section
    /// override always has the last word on web or flange. Example: a web overridden to 2.5 with a
    /// flange that is not overridden gives web 2.5 and the flange as calculated or zeroed.
    /// </summary>
    public static bool Override_corr_add_from_sect_sca(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, IRuleService Service = null)
    {
      if (theStiffener.IsCorrosionAdditionWebOverridden)
      {
        theHgStiffener.CorrosionAdditionWeb = theStiffener.CorrosionAdditionWebOverrideValue;
      }
      if (theStiffener.IsCorrosionAdditionFlangeOverridden)
      {
        theHgStiffener.CorrosionAdditionFlange = theStiffener.CorrosionAdditionFlangeOverrideValue;
      }
      return true;
    }
    /// <summary>
    /// Builds one CorrosionAdditionStiffenerEx row per stiffener and appends it to the Ex list.
    /// Identity, profile and position come from the model stiffener, and the web and flange
    /// additions come from the analysis object. For IsContainerWithS11A ships the S11A columns are
    /// read while IsS11A is raised on the cross section.
    /// </summary>
    public static bool Write_results_to_array9f620d69_b511_48ea_800d_de17116dddac(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double XPosInmm,
      ref RuleInterfaces.MELVENIX_RV5.CorrosionAdditionStiffenerEx corrAddStiffenerEx,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffenerEx corrosionAdditionStiffenerExArray,
      ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
      ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, IRuleService Service = null)
    {
      // A fresh row each call keeps list entries independent of one another.
      corrAddStiffenerEx = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionStiffenerEx();
      corrAddStiffenerEx.PanelScriptID = thePanel.ScriptId;
      corrAddStiffenerEx.Panel = thePanel.Name;
      corrAddStiffenerEx.StiffenerScriptID = theStiffener.ScriptId;
      corrAddStiffenerEx.Name = theStiffener.Name;
      corrAddStiffenerEx.profileType = theStiffener.Properties.ProfileTypeName;
      corrAddStiffenerEx.Dimension = theStiffener.Properties.DimensionsString;
      // XPos takes the XPosInmm argument, while YPos and ZPos come from the model stiffener
      // position.
      corrAddStiffenerEx.XPos = XPosInmm;
      corrAddStiffenerEx.YPos = theStiffener.Position.Y;
      corrAddStiffenerEx.ZPos = theStiffener.Position.Z;
      corrAddStiffenerEx.tc_w = theHgStiffener.CorrosionAdditionWeb;
      corrAddStiffenerEx.tc_f = theHgStiffener.CorrosionAdditionFlange;
      // The S11A columns are assigned only under this flag. Otherwise they keep the value the new
      // row object starts with.
      if (theShip.ApplicableRules.IsContainerWithS11A)
      {
        theHgCrossSection.IsS11A = true;
        corrAddStiffenerEx.S11A_tc_w = theHgStiffener.CorrosionAdditionWeb;
        corrAddStiffenerEx.S11A_tc_f = theHgStiffener.CorrosionAdditionFlange;
        theHgCrossSection.IsS11A = false;
      }
      corrosionAdditionStiffenerExArray.Add(corrAddStiffenerEx);
      return true;
    }
    /// <summary>
    /// Fetches the transverse stiffener's Ultimate analysis object and resets the four running
    /// maxima to 0. The part loop raises these maxima and the transverse write step stores them on
    /// the stiffener, so they must start from 0 for each transverse stiffener.
    /// </summary>
    public static bool Get_calculation_object(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref double maxCorrAddWeb,
      ref double maxCorrAddFlange,
      ref double maxCorrAddWebS11A,
      ref double maxCorrAddFlangeS11A,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener, IRuleService Service = null)
    {
      // Explicit cast, as for plates and stiffeners; an analysis object of another type throws
      // before the parts are read.
      theHgTransverseStiffener = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener)theTransverseStiffener.GetAnalysisObject(MEnumAnalysisObjectType.Ultimate);
      maxCorrAddWeb = 0;
      maxCorrAddFlange = 0;
      maxCorrAddWebS11A = 0;
      maxCorrAddFlangeS11A = 0;
      return true;
    }
    /// <summary>
    /// Input step for one transverse stiffener part, the same as the longitudinal one. Compartment
    /// type, lower-part flag and IB3 flag come from the part. The steel type comes from the parent
    /// stiffener's material. corrosionStiffenerIACS is filled only for IsMelvenix_IACS ships.
    /// </summary>
    public static bool Set_rule_inputd92f01ab_1452_42ba_8390_ed417561f988(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref bool thisIsaPlate,
      ref bool isS11A,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      thisIsaPlate = false;
      corrosionStiffener.CurrentCompType = theHgTransverseStiffenerPart.GetCurrentCompartmentType();
      corrosionStiffener.isLowerPart = theHgTransverseStiffenerPart.IsLowerPart();
      corrosionStiffener.isIB3Notation = theShip.ApplicableRules.GrabLoadingDischarging == 3;
      // The steel type is reached through the parent stiffener, so every part of one transverse
      // stiffener gets the same steel type.
      corrosionStiffener.steelType = theHgTransverseStiffenerPart.HgTransverseStiffener.MTransverseStiffener.Material.MaterialTypeId;
      if (theShip.ApplicableRules.IsMelvenix_IACS)
      {
        corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgTransverseStiffenerPart.IsWithinCorrosionZoneBelowDeck();
        corrosionStiffenerIACS.CurrentCompType = theHgTransverseStiffenerPart.GetCurrentCompartmentType();
        corrosionStiffenerIACS.isWithinCorrosionZoneBelowDeck = theHgTransverseStiffenerPart.IsWithinCorrosionZoneBelowDeck();
        corrosionStiffenerIACS.isWithin3mAboveBottomInChainLocker = theHgTransverseStiffenerPart.IsWithin3mAboveBottomInChainLocker();
        corrosionStiffenerIACS.isAtUpperPartOfHold = theHgTransverseStiffenerPart.IsAtUpperPartOfHold();
        corrosionStiffenerIACS.isLowerPart = theHgTransverseStiffenerPart.IsLowerPart();
      }
      isS11A = false;
      return true;
    }
    /// <summary>
    /// Same single-compartment test as for longitudinal stiffeners, applied to the part's
    /// compartment.
    /// </summary>
    public static bool Is_independent_gas_tank_member42a6d085_b5e4_4a21_90fe_b637e16a2217(
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref bool isIndependentGasTankMember, IRuleService Service = null)
    {
      isIndependentGasTankMember = corrosionStiffener.CurrentCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IndependentGasTank;
      return true;
    }
    /// <summary>
    /// Zeroes the part's web and flange. The max checks in RunLinkCompiled sit in the other branch,
    /// so a gas tank part never raises the stiffener maxima.
    /// </summary>
    public static bool No_corrosion0de4d795_c5a0_4439_a330_e143d682e35d(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      theHgTransverseStiffenerPart.CorrosionAdditionWeb = 0;
      theHgTransverseStiffenerPart.CorrosionAdditionFlange = 0;
      return true;
    }
    /// <summary>
    /// First-pass rule call for one transverse stiffener part.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001e62783d5_5464_4ff6_be90_c16a67ef0fb3(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Same user-value rule as for longitudinal stiffeners, with the compartment taken from the
    /// part: both sides take the user value and GetStiffener_tC gives the total.
    /// </summary>
    public static bool User_specified_corrosion_additionsed923d9e_3b8a_4123_9fd9_13cde23e23a2(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart,
      ref bool userDefinedCorrAdd,
      ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp,
      ref double tCside1User, IRuleService Service = null)
    {
      userDefinedCorrAdd = false;
      curComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, theHgTransverseStiffenerPart.GetCurrentCsisCompartment(), false);
      if (curComp.GetUserSpecifiedCorrosionAddition(ref tCside1User))
      {
        tCside1 = tCside1User;
        tCside2 = tCside1;
        Rules.GetStiffener_tC(tCside1, out tCtotal);
        userDefinedCorrAdd = true;
      }
      return true;
    }
    /// <summary>
    /// Caps for a transverse stiffener, computed from the parent stiffener's tw and tf, so every
    /// part of the stiffener gets the same caps. For bulbs, GetEquivalentBulbDimensions supplies
    /// the equivalent flange thickness.
    /// </summary>
    public static bool Set_tC_max_and_tC_min(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener,
      ref double tCmaxFlange,
      ref double eqbf,
      ref double eqtf,
      ref double tGrossWeb,
      ref double tGrossFlange,
      ref double tCmaxWeb, IRuleService Service = null)
    {
      tGrossWeb = theTransverseStiffener.Properties.tw;
      tGrossFlange = theTransverseStiffener.Properties.tf;
      if (theTransverseStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
      {
        theHgTransverseStiffener.GetEquivalentBulbDimensions(ref eqbf, ref eqtf);
        tGrossFlange = eqtf;
      }
      Rules.GetMax_tC(tGrossWeb, out tCmaxWeb);
      Rules.GetMax_tC(tGrossFlange, out tCmaxFlange);
      return true;
    }
    /// <summary>
    /// Same capping rule as Set_result_on_stiffener, but the result goes to the part and no
    /// CorrosionAdditionGeneral value is written. Example: a total of 2.8 with tCmaxWeb 2.5 and
    /// tCmaxFlange 3.0 gives web 2.5 and flange 2.8. If the value is user-defined under
    /// IsOBBEBEX_Offshore, both stay 2.8.
    /// </summary>
    public static bool Set_result_on_transverse_stiffener(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double tCtotal,
      ref double tCmaxFlange,
      ref double tCtotalWeb,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart,
      ref bool userDefinedCorrAdd,
      ref double tCmaxWeb,
      ref double tCtotalFlange, IRuleService Service = null)
    {
      tCtotalWeb = tCtotal;
      tCtotalFlange = tCtotal;
      if ((!userDefinedCorrAdd || !theShip.ApplicableRules.IsOBBEBEX_Offshore))
      {
        if (tCtotalWeb > tCmaxWeb)
        {
          tCtotalWeb = tCmaxWeb;
        }
        if (tCtotalFlange > tCmaxFlange)
        {
          tCtotalFlange = tCmaxFlange;
        }
      }
      theHgTransverseStiffenerPart.CorrosionAdditionWeb = tCtotalWeb;
      theHgTransverseStiffenerPart.CorrosionAdditionFlange = tCtotalFlange;
      return true;
    }
    /// <summary>
    /// Called only when the part's web addition exceeds the running maximum. Example: parts with
    /// web 1.5, 2.0 and 1.0 leave maxCorrAddWeb at 2.0.
    /// </summary>
    public static bool Set_max(
      ref double maxCorrAddWeb,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      maxCorrAddWeb = theHgTransverseStiffenerPart.CorrosionAdditionWeb;
      return true;
    }
    /// <summary>
    /// Flange counterpart of Set_max. It is again called only on a strictly larger value, so equal
    /// values leave the maximum unchanged.
    /// </summary>
    public static bool Set_maxe14c7cc5_758d_405f_b6de_43a3b43ba91a(
      ref double maxCorrAddFlange,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      maxCorrAddFlange = theHgTransverseStiffenerPart.CorrosionAdditionFlange;
      return true;
    }
    /// <summary>
    /// Opens the S11A pass for a transverse stiffener part. The max checks inside the block compare
    /// against the S11A maxima only.
    /// </summary>
    public static bool Set_S11A_flag75b42d42_84a8_4936_a0fe_d7d605e11fc0(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = true;
      theHgCrossSection.IsS11A = true;
      return true;
    }
    /// <summary>
    /// S11A rule call for a transverse stiffener part, reusing the part inputs set in the first
    /// pass.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_19000187a8ec2f_cf8e_4e89_93a9_a5649a2be122(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Recomputes the caps for the S11A pass from the same parent stiffener, so they equal the
    /// first-pass caps.
    /// </summary>
    public static bool Set_tC_max_and_tC_min69be7ca5_4ac8_4a35_8971_310b2f49feac(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener,
      ref double tCmaxFlange,
      ref double eqbf,
      ref double eqtf,
      ref double tGrossWeb,
      ref double tGrossFlange,
      ref double tCmaxWeb, IRuleService Service = null)
    {
      tGrossWeb = theTransverseStiffener.Properties.tw;
      tGrossFlange = theTransverseStiffener.Properties.tf;
      if (theTransverseStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
      {
        theHgTransverseStiffener.GetEquivalentBulbDimensions(ref eqbf, ref eqtf);
        tGrossFlange = eqtf;
      }
      Rules.GetMax_tC(tGrossWeb, out tCmaxWeb);
      Rules.GetMax_tC(tGrossFlange, out tCmaxFlange);
      return true;
    }
    /// <summary>
    /// Stores the S11A part result on the same web and flange properties. This replaces the
    /// first-pass values, which were already folded into maxCorrAddWeb and maxCorrAddFlange.
    /// </summary>
    public static bool Set_result_on_transverse_stiffenerb5e9a2de_11f0_4a25_8ec3_cf7b1052882b(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double tCtotal,
      ref double tCmaxFlange,
      ref double tCtotalWeb,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart,
      ref bool userDefinedCorrAdd,
      ref double tCmaxWeb,
      ref double tCtotalFlange, IRuleService Service = null)
    {
      tCtotalWeb = tCtotal;
      tCtotalFlange = tCtotal;
      if ((!userDefinedCorrAdd || !theShip.ApplicableRules.IsOBBEBEX_Offshore))
      {
        if (tCtotalWeb > tCmaxWeb)
        {
          tCtotalWeb = tCmaxWeb;
        }
        if (tCtotalFlange > tCmaxFlange)
        {
          tCtotalFlange = tCmaxFlange;
        }
      }
      theHgTransverseStiffenerPart.CorrosionAdditionWeb = tCtotalWeb;
      theHgTransverseStiffenerPart.CorrosionAdditionFlange = tCtotalFlange;
      return true;
    }
    /// <summary>
    /// Raises the S11A web maximum. It is called only when this part's S11A web value is strictly
    /// larger.
    /// </summary>
    public static bool Set_max1258bc83_f8fd_460d_bde9_3769ab9701a0(
      ref double maxCorrAddWebS11A,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      maxCorrAddWebS11A = theHgTransverseStiffenerPart.CorrosionAdditionWeb;
      return true;
    }
    /// <summary>
    /// S11A flange maximum, kept by the same strictly-larger rule as the web maximum.
    /// </summary>
    public static bool Set_max2124a765_5669_4cd2_916f_01c44f17c851(
      ref double maxCorrAddFlangeS11A,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      maxCorrAddFlangeS11A = theHgTransverseStiffenerPart.CorrosionAdditionFlange;
      return true;
    }
    /// <summary>
    /// Ends the transverse part's S11A block before the section overrides are applied.
    /// </summary>
    public static bool Reset_S11A_flag90cf7ba8_acd8_4c2a_9cee_92ecc7500ad6(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref bool isS11A, IRuleService Service = null)
    {
      isS11A = false;
      theHgCrossSection.IsS11A = false;
      return true;
    }
    /// <summary>
    /// Applies section overrides to the part and sets the matching running maxima, both normal and
    /// S11A, to the override value. The maxima are assigned rather than compared, so they end at
    /// the override value whatever the calculated parts gave. Example: a web override of 1.8 after
    /// a part calculated 2.2 leaves maxCorrAddWeb at 1.8.
    /// </summary>
    public static bool Overridden_corr_add_from_sect_sca(
      ref double maxCorrAddWeb,
      ref double maxCorrAddFlange,
      ref double maxCorrAddWebS11A,
      ref double maxCorrAddFlangeS11A,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart, IRuleService Service = null)
    {
      if (theTransverseStiffener.IsCorrosionAdditionWebOverridden)
      {
        theHgTransverseStiffenerPart.CorrosionAdditionWeb = theTransverseStiffener.CorrosionAdditionWebOverrideValue;
        maxCorrAddWeb = theTransverseStiffener.CorrosionAdditionWebOverrideValue;
        maxCorrAddWebS11A = theTransverseStiffener.CorrosionAdditionWebOverrideValue;
      }
      if (theTransverseStiffener.IsCorrosionAdditionFlangeOverridden)
      {
        theHgTransverseStiffenerPart.CorrosionAdditionFlange = theTransverseStiffener.CorrosionAdditionFlangeOverrideValue;
        maxCorrAddFlange = theTransverseStiffener.CorrosionAdditionFlangeOverrideValue;
        maxCorrAddFlangeS11A = theTransverseStiffener.CorrosionAdditionFlangeOverrideValue;
      }
      return true;
    }
    /// <summary>
    /// Prepares corrosionStiffener for a main frame's lower bracket. The compartment type and
    /// lower-part flag come from the main-frame analysis object. Only these two fields are set; the
    /// remaining input fields carry over from whatever element was processed last.
    /// </summary>
    public static bool Set_rule_input_lower_bracket(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      thisIsaPlate = false;
      corrosionStiffener.CurrentCompType = theHgTransverseStiffener.HgMainFrame.GetCurrentCompartmentType();
      corrosionStiffener.isLowerPart = theHgTransverseStiffener.HgMainFrame.IsLowerPart_LowerBracket();
      isS11A = false;
      return true;
    }
    /// <summary>
    /// Rule call for the lower bracket. Only its tCtotal is kept, by Save_results_lower_bracket.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_1900014236e995_88c5_49c0_a14f_2e80ab3fa913(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Stores the lower bracket total on the main-frame analysis object. tCside1 and tCside2 from
    /// the same call are not stored.
    /// </summary>
    public static bool Save_results_lower_bracket(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref double tCtotal, IRuleService Service = null)
    {
      theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket = tCtotal;
      return true;
    }
    /// <summary>
    /// Same as the lower-bracket input step, but with the upper-bracket lower-part query. isS11A is
    /// not touched and is still false from the lower-bracket step.
    /// </summary>
    public static bool Set_rule_input_upper_bracket(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref bool thisIsaPlate, IRuleService Service = null)
    {
      thisIsaPlate = false;
      corrosionStiffener.CurrentCompType = theHgTransverseStiffener.HgMainFrame.GetCurrentCompartmentType();
      corrosionStiffener.isLowerPart = theHgTransverseStiffener.HgMainFrame.IsLowerPart_UpperBracket();
      return true;
    }
    /// <summary>
    /// Rule call for the upper bracket; its tCtotal is saved right after.
    /// </summary>
    public static bool Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001113ce40d_b06f_4764_9e5c_ecc3f622ccc6(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
      ref double tCtotal,
      ref double tCside1,
      ref double tCside2,
      ref bool thisIsaPlate,
      ref bool isS11A, IRuleService Service = null)
    {
      // Call compiled task CDNV_RV5_HGUltimateStrength_GetHSRtCorr

      CDNV_RV5_HGUltimateStrength_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
      return true;
    }
    /// <summary>
    /// Stores the upper bracket total on the main-frame analysis object, where the write step reads
    /// it.
    /// </summary>
    public static bool Save_results_upper_bracket(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref double tCtotal, IRuleService Service = null)
    {
      theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket = tCtotal;
      return true;
    }
    /// <summary>
    /// Runs after both bracket results are saved, so an overridden bracket value from MainFrameData
    /// replaces the calculated one. Each bracket is checked on its own.
    /// </summary>
    public static bool Overridden_corr_add_from_sect_sca9281d966_a8f3_4876_8193_80b5a0c1b413(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener, IRuleService Service = null)
    {
      if (theTransverseStiffener.MainFrameData.IsCorrosionAdditionLowerBracketOverridden)
      {
        theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket = theTransverseStiffener.MainFrameData.CorrosionAdditionLowerBracketOverrideValue;
      }
      if (theTransverseStiffener.MainFrameData.IsCorrosionAdditionUpperBracketOverridden)
      {
        theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket = theTransverseStiffener.MainFrameData.CorrosionAdditionUpperBracketOverrideValue;
      }
      return true;
    }
    /// <summary>
    /// Assembles the transverse stiffener's outputs. The running maxima become the stiffener's web
    /// and flange additions and one CorrosionAdditionTransverseStiffener row is added. For
    /// IsContainerWithS11A ships, the S11A maxima are stored and a second row goes to the S11A
    /// list. Finally an Ex row is appended. Bracket values are copied from HgMainFrame for every
    /// transverse stiffener, main frame or not.
    /// </summary>
    public static bool Write_results_to_arrayc383c0e2_8400_4853_8bc7_280f86536989(
      ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
      ref double XPosInmm,
      ref RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffenerEx corrAddTransverseStiffenerEx,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffenerEx corrosionAdditionTransverseStiffenerExArray,
      ref double maxCorrAddWeb,
      ref double maxCorrAddFlange,
      ref double maxCorrAddWebS11A,
      ref double maxCorrAddFlangeS11A,
      ref RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffener corrAddTransStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray,
      ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArrayS11A,
      ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener, IRuleService Service = null)
    {
      // The maximum over all parts stands for the whole stiffener. Example: part webs of 1.5 and
      // 2.0 store 2.0 here.
      theHgTransverseStiffener.CorrosionAdditionWeb = maxCorrAddWeb;
      theHgTransverseStiffener.CorrosionAdditionFlange = maxCorrAddFlange;
      corrAddTransStiffener = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffener();
      corrAddTransStiffener.ScriptId = theTransverseStiffener.ScriptId;
      // The Name column also carries the ScriptId.
      corrAddTransStiffener.Name = theTransverseStiffener.ScriptId;
      corrAddTransStiffener.XPos = XPosInmm;
      corrAddTransStiffener.YPosition = theTransverseStiffener.Position.Y;
      corrAddTransStiffener.ZPosition = theTransverseStiffener.Position.Z;
      corrAddTransStiffener.CorrosionAdditionWeb = theHgTransverseStiffener.CorrosionAdditionWeb;
      corrAddTransStiffener.CorrosionAdditionFlange = theHgTransverseStiffener.CorrosionAdditionFlange;
      // bool.ToString gives True or False as text for the isMainFrame column.
      corrAddTransStiffener.isMainFrame = theHgTransverseStiffener.IsMainFrame.ToString();
      corrAddTransStiffener.CorrosionAdditionUpperBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket;
      corrAddTransStiffener.CorrosionAdditionLowerBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket;
      corrosionAdditionTransverseStiffenerArray.Add(corrAddTransStiffener);
      if (theShip.ApplicableRules.IsContainerWithS11A)
      {
        theHgCrossSection.IsS11A = true;
        // Overwrites the stiffener's web and flange with the S11A maxima; they stay there after
        // this block ends.
        theHgTransverseStiffener.CorrosionAdditionWeb = maxCorrAddWebS11A;
        theHgTransverseStiffener.CorrosionAdditionFlange = maxCorrAddFlangeS11A;
        corrAddTransStiffener = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffener();
        corrAddTransStiffener.ScriptId = theTransverseStiffener.ScriptId;
        corrAddTransStiffener.Name = theTransverseStiffener.ScriptId;
        // The S11A row takes the cross section's XPos, not the XPosInmm argument.
        corrAddTransStiffener.XPos = theHgCrossSection.XPos;
        corrAddTransStiffener.YPosition = theTransverseStiffener.Position.Y;
        corrAddTransStiffener.ZPosition = theTransverseStiffener.Position.Z;
        corrAddTransStiffener.CorrosionAdditionWeb = theHgTransverseStiffener.CorrosionAdditionWeb;
        corrAddTransStiffener.CorrosionAdditionFlange = theHgTransverseStiffener.CorrosionAdditionFlange;
        corrAddTransStiffener.isMainFrame = theHgTransverseStiffener.IsMainFrame.ToString();
        corrAddTransStiffener.CorrosionAdditionUpperBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket;
        corrAddTransStiffener.CorrosionAdditionLowerBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket;
        corrosionAdditionTransverseStiffenerArrayS11A.Add(corrAddTransStiffener);
        theHgCrossSection.IsS11A = false;
      }
      // The Ex row is built after both plain rows, so it reads the stiffener in the state the
      // blocks above left it.
      corrAddTransverseStiffenerEx = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffenerEx();
      corrAddTransverseStiffenerEx.PanelScriptID = theTransverseStiffener.Panel.ScriptId;
      corrAddTransverseStiffenerEx.Panel = theTransverseStiffener.Panel.Name;
      corrAddTransverseStiffenerEx.StiffenerScriptID = theTransverseStiffener.ScriptId;
      corrAddTransverseStiffenerEx.Name = theTransverseStiffener.ScriptId;
      // XPos here comes from theHgCrossSection.XPos.
      corrAddTransverseStiffenerEx.XPos = theHgCrossSection.XPos;
      corrAddTransverseStiffenerEx.YPos = theTransverseStiffener.Position.Y;
      corrAddTransverseStiffenerEx.ZPos = theTransverseStiffener.Position.Z;
      corrAddTransverseStiffenerEx.profileType = theTransverseStiffener.Properties.ProfileTypeName;
      corrAddTransverseStiffenerEx.Dimension = theTransverseStiffener.Properties.DimensionsString;
      // tc_w and tc_f read whatever the stiffener holds at this point: the S11A maxima when the
      // S11A block above ran, and the plain maxima otherwise.
      corrAddTransverseStiffenerEx.tc_w = theHgTransverseStiffener.CorrosionAdditionWeb;
      corrAddTransverseStiffenerEx.tc_f = theHgTransverseStiffener.CorrosionAdditionFlange;
      corrAddTransverseStiffenerEx.isMainFrame = theHgTransverseStiffener.IsMainFrame.ToString();
      corrAddTransverseStiffenerEx.tc_UpperBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket;
      corrAddTransverseStiffenerEx.tc_LowerBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket;
      // The S11A columns are zeroed first, so rows for ships without IsContainerWithS11A carry 0
      // there.
      corrAddTransverseStiffenerEx.S11A_tc_w = 0;
      corrAddTransverseStiffenerEx.S11A_tc_f = 0;
      corrAddTransverseStiffenerEx.S11A_tc_UpperBracket = 0;
      corrAddTransverseStiffenerEx.S11A_tc_LowerBracket = 0;
      if (theShip.ApplicableRules.IsContainerWithS11A)
      {
        theHgCrossSection.IsS11A = true;
        corrAddTransverseStiffenerEx.S11A_tc_w = theHgTransverseStiffener.CorrosionAdditionWeb;
        corrAddTransverseStiffenerEx.S11A_tc_f = theHgTransverseStiffener.CorrosionAdditionFlange;
        corrAddTransverseStiffenerEx.S11A_tc_UpperBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket;
        corrAddTransverseStiffenerEx.S11A_tc_LowerBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket;
        theHgCrossSection.IsS11A = false;
      }
      // Every frame, main frames with their bracket values included, goes into the Ex table.
      corrosionAdditionTransverseStiffenerExArray.Add(corrAddTransverseStiffenerEx);
      return true;
    }
    /// <summary>
    /// Drops the references to the last plate and stiffener analysis objects and to the two main
    /// rule-input objects once every panel is done. Nothing in RunLinkCompiled reads them
    /// afterwards.
    /// </summary>
    public static bool Clean_up(
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate theHgPlate,
      ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener,
      ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
      ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, IRuleService Service = null)
    {
      corrosionPlate = null;
      corrosionStiffener = null;
      theHgPlate = null;
      theHgStiffener = null;
      return true;
    }

    /// <summary>
    /// Entry point for one cross section at position XPosInmm. It declares every shared variable as
    /// a local, runs the section-level setup, then loops over the panels. Inside each panel it
    /// processes plates, then longitudinal stiffeners, then transverse stiffeners, and writes that
    /// panel's tables to HDF5Path. Warnings go to ErrorList. Every path that completes returns
    /// true; failures surface as exceptions from the steps it calls.
    /// </summary>
    public static bool RunLinkCompiled(
        ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
        ref RuleErrorList ErrorList,
        ref string HDF5Path,
        ref double XPosInmm, IRuleService Service = null)
    {
      // A null Service falls back to GlobalService, and the resolved value is passed to every step
      // and nested task.
      Service = Service ?? GlobalService;
      #region User classes definitions
      // All state passed between steps lives in these locals and is handed around by ref; a step
      // sees another step's result only if both receive the same variable.
      double corrZoneBelowDeck = 0;
      RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate corrAddPlate = null;
      RuleInterfaces.MELVENIX_RV5.CorrosionAdditionStiffenerEx corrAddStiffenerEx = null;
      RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffenerEx corrAddTransverseStiffenerEx = null;
      GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection theHgCrossSection = null;
      GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate theHgPlate = null;
      GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgStiffener theHgStiffener = null;
      GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffener theHgTransverseStiffener = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArray = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlate corrosionAdditionPlateArrayS11A = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffener corrosionAdditionStiffenerArrayS11A = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionStiffenerEx corrosionAdditionStiffenerExArray = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffenerEx corrosionAdditionTransverseStiffenerExArray = null;
      RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate = null;
      RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS = null;
      RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener = null;
      RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS = null;
      string corrosionAdditionGroupPath = "";
      double tCtotal = 0;
      double tCside1 = 0;
      double tCside2 = 0;
      double tGrossWeb = 0;
      double tGrossFlange = 0;
      double tCmaxFlange = 0;
      double tCmaxWeb = 0;
      double eqtf = 0;
      double eqbf = 0;
      bool thisIsaPlate = false;
      RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffener corrAddTransStiffener = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray = null;
      RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArrayS11A = null;
      double Tscant = 0;
      #endregion User classes definitions

      #region User variables
      // Scratch values that are reset inside the loops before each element, so no result reaches
      // the next element through them.
      double maxCorrAdd = 0;
      bool recalc = false;
      bool isS11A = false;
      double tCside1User = 0;
      double tCside2User = 0;
      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType leftSideSteelType = MEnumSteelType.Unset;
      GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType rightSideSteelType = MEnumSteelType.Unset;
      bool isIndependentGasTankMember = false;
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp = null;
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjComp = null;
      bool userDefinedCorrAdd = false;
      double tCside1StiffenerUser = 0;
      double maxCorrAddWeb = 0;
      double maxCorrAddFlange = 0;
      double maxCorrAddWebS11A = 0;
      double maxCorrAddFlangeS11A = 0;
      double tCtotalflange = 0;
      double tCtotalweb = 0;
      #endregion User variables

      #region User code

      // Setup must come first: it creates the lists and input objects and fetches
      // theHgCrossSection, which Check_draught and Get_corrosion_zone_below_deck both use.
      Prepare_corrosion_addition_variables(ref crossSection, ref corrZoneBelowDeck, ref theHgCrossSection, ref corrosionAdditionPlateArray, ref corrosionAdditionPlateArrayS11A, ref corrosionAdditionStiffenerArray, ref corrosionAdditionStiffenerArrayS11A, ref corrosionAdditionStiffenerExArray, ref corrosionAdditionTransverseStiffenerExArray, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref corrosionAdditionGroupPath, ref thisIsaPlate, ref corrosionAdditionTransverseStiffenerArray, ref corrosionAdditionTransverseStiffenerArrayS11A, Service);
      Check_draught(ref ErrorList, ref theHgCrossSection, ref Tscant, Service);
      Get_corrosion_zone_below_deck(ref theShip, ref corrZoneBelowDeck, ref theHgCrossSection, Service);
      {
        int i = 0;
        int iEnd_7c80b80c_b64b_ec11_8292_00505680110a = 0;
        // The panel count is read once before the loop starts; every nested loop below follows the
        // same pattern.
        iEnd_7c80b80c_b64b_ec11_8292_00505680110a = crossSection.Panels.Count;
        for (i = 0; i < iEnd_7c80b80c_b64b_ec11_8292_00505680110a; i++)
        {
          GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null;
          thePanel = crossSection.Panels[i];
          // Clears the lists and sets the group path before any element of this panel is
          // processed.
          Prepare_for_new_panel(ref crossSection, ref corrosionAdditionPlateArray, ref corrosionAdditionPlateArrayS11A, ref corrosionAdditionStiffenerArray, ref corrosionAdditionStiffenerArrayS11A, ref corrosionAdditionStiffenerExArray, ref corrosionAdditionTransverseStiffenerExArray, ref corrosionAdditionGroupPath, ref corrosionAdditionTransverseStiffenerArray, ref corrosionAdditionTransverseStiffenerArrayS11A, ref thePanel, Service);
          {
            int k = 0;
            int iEnd_8507bc14_b64b_ec11_8282_00505680110a = 0;
            iEnd_8507bc14_b64b_ec11_8282_00505680110a = thePanel.Plates.Count;
            for (k = 0; k < iEnd_8507bc14_b64b_ec11_8282_00505680110a; k++)
            {
              GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = null;
              thePlate = thePanel.Plates[k];
              // Sets theHgPlate, whose HgPlateParts drive the loop just below.
              Get_calculation_objects(ref theHgPlate, ref maxCorrAdd, ref thePlate, Service);
              {
                int j = 0;
                int iEnd_8d07bc14_b64b_ec11_8262_00505680110a = 0;
                iEnd_8d07bc14_b64b_ec11_8262_00505680110a = theHgPlate.HgPlateParts.Count;
                for (j = 0; j < iEnd_8d07bc14_b64b_ec11_8262_00505680110a; j++)
                {
                  GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart theHgPlatePart = null;
                  theHgPlatePart = theHgPlate.HgPlateParts[j];
                  // The override flag belongs to the plate, so all parts of one plate either take
                  // the override or all go through the rule calculation.
                  if (thePlate.IsCorrosionAdditionOverridden)
                  {
                    Set_overridden_corr_add_from_sect_sca(ref thePlate, ref theHgPlatePart, Service);
                  }
                  else
                  {
                    // Per-part resets keep values from the previous part out of Set_rule_input and
                    // the gas-tank test.
                    tGrossWeb = 0;
                    leftSideSteelType = MEnumSteelType.Unset;
                    rightSideSteelType = MEnumSteelType.Unset;
                    isS11A = false;
                    isIndependentGasTankMember = false;
                    // tGrossWeb is passed as the tGross argument, so it receives the plate
                    // thickness here.
                    Set_rule_input(ref theShip, ref crossSection, ref corrosionPlate, ref corrosionPlateIACS, ref thisIsaPlate, ref thePlate, ref theHgPlatePart, ref tGrossWeb, ref leftSideSteelType, ref rightSideSteelType, ref isS11A, Service);
                    Is_independent_gas_tank_member(ref corrosionPlate, ref isIndependentGasTankMember, Service);
                    if (isIndependentGasTankMember)
                    {
                      No_corrosion(ref theHgPlatePart, Service);
                    }
                    else
                    {
                      // Clears the user-value scratch before the first-pass calculation, because
                      // User_specified_corrosion_additions writes tCside1User and tCside2User only
                      // when a value exists.
                      tCside1User = 0;
                      tCside2User = 0;
                      recalc = false;
                      curComp = null;
                      adjComp = null;
                      // Order matters: the rule result must exist before user values replace
                      // sides, and both must be done before the result is stored on the part.
                      Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                      User_specified_corrosion_additions(ref theShip, ref corrosionPlate, ref tCtotal, ref tCside1, ref tCside2, ref theHgPlatePart, ref tCside1User, ref tCside2User, ref recalc, ref curComp, ref adjComp, Service);
                      Set_results_on_calculation_object(ref tCtotal, ref tCside1, ref tCside2, ref theHgPlatePart, Service);
                      // The S11A pass runs only for IsContainerWithS11A ships whose rules are not
                      // IsMelvenix_IACS. It replaces the part's stored values with the S11A
                      // result.
                      if (theShip.ApplicableRules.IsContainerWithS11A && !theShip.ApplicableRules.IsMelvenix_IACS)
                      {
                        Set_S11A_flag(ref theHgCrossSection, ref isS11A, Service);
                        Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001d5bac99f_6df4_41a2_97e7_8c2a44f997a9(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                        Set_results_on_calculation_objectc2128122_1324_4d5a_a47c_7f850dcbd28f(ref tCtotal, ref tCside1, ref tCside2, ref theHgPlatePart, Service);
                        Reset_S11A_flag(ref theHgCrossSection, ref isS11A, Service);
                      }
                    }
                  }
                }
              }
              // Written once per plate, after every part, overridden ones included, has its
              // values.
              Write_results_to_array(ref theShip, ref XPosInmm, ref corrAddPlate, ref theHgCrossSection, ref theHgPlate, ref corrosionAdditionPlateArray, ref corrosionAdditionPlateArrayS11A, ref thePlate, Service);
            }
          }
          {
            int l = 0;
            int iEnd_8f07bc14_b64b_ec11_8242_00505680110a = 0;
            iEnd_8f07bc14_b64b_ec11_8242_00505680110a = thePanel.Stiffeners.Count;
            for (l = 0; l < iEnd_8f07bc14_b64b_ec11_8242_00505680110a; l++)
            {
              GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener = null;
              theStiffener = thePanel.Stiffeners[l];
              // Per-stiffener resets before the input step.
              isS11A = false;
              isIndependentGasTankMember = false;
              Set_rule_inputf9d9dcd1_5d63_46b7_8c76_76fd73d3b705(ref theShip, ref theHgStiffener, ref corrosionStiffener, ref corrosionStiffenerIACS, ref thisIsaPlate, ref theStiffener, ref isS11A, Service);
              Is_independent_gas_tank_member205a83d1_c6d0_46a5_9644_d3aa48180876(ref corrosionStiffener, ref isIndependentGasTankMember, Service);
              if (isIndependentGasTankMember)
              {
                No_corrosion272545e1_66e9_46aa_b35e_f4c3931f5ccf(ref theHgStiffener, Service);
              }
              else
              {
                // Zeroes all cap and thickness scratch so that a bulb's eqtf or an earlier cap
                // cannot carry over to this stiffener.
                tCside1StiffenerUser = 0;
                userDefinedCorrAdd = false;
                curComp = null;
                tGrossWeb = 0;
                tGrossFlange = 0;
                eqtf = 0;
                eqbf = 0;
                tCmaxFlange = 0;
                tCmaxWeb = 0;
                tCtotalweb = 0;
                tCtotalflange = 0;
                // Rule result, then user value, then caps, then storing: Set_result_on_stiffener
                // needs tCtotal, userDefinedCorrAdd and both caps from the three steps before it.
                Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_19000114aaa85a_2053_4bb0_bf35_1b345e64b994(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                User_specified_corrosion_additions3dea0f9a_920e_49cc_98b5_28c369844512(ref theShip, ref theHgStiffener, ref tCtotal, ref tCside1, ref tCside2, ref curComp, ref userDefinedCorrAdd, ref tCside1StiffenerUser, Service);
                Set_tc_max_and_tc_min(ref theHgStiffener, ref theStiffener, ref tGrossWeb, ref eqtf, ref eqbf, ref tCmaxFlange, ref tCmaxWeb, ref tGrossFlange, Service);
                Set_result_on_stiffener(ref theShip, ref theHgStiffener, ref tCtotal, ref userDefinedCorrAdd, ref tCmaxFlange, ref tCmaxWeb, ref tCtotalweb, ref tCtotalflange, Service);
                // Same S11A condition as for plates. The block raises and lowers IsS11A around its
                // own calculation and its S11A overrides.
                if (theShip.ApplicableRules.IsContainerWithS11A && !theShip.ApplicableRules.IsMelvenix_IACS)
                {
                  Set_S11A_flage06f31b4_6f30_4201_9530_ff3dce805dd3(ref theHgCrossSection, ref isS11A, Service);
                  Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_1900015af2d7ce_5a61_4b39_bd86_f9ee50c59c0d(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                  Set_tc_max_and_tc_min8474c8f1_070c_4a96_996a_4a0bd911a06d(ref theHgStiffener, ref theStiffener, ref tGrossWeb, ref eqtf, ref eqbf, ref tCmaxFlange, ref tCmaxWeb, ref tGrossFlange, Service);
                  Set_result_on_stiffenerb4723641_1ec2_4433_8bd7_1e15d2479b04(ref theShip, ref theHgStiffener, ref tCtotal, ref userDefinedCorrAdd, ref tCmaxFlange, ref tCmaxWeb, ref tCtotalweb, ref tCtotalflange, Service);
                  Override_corr_add_for_S11A_from_sect_sca(ref theHgStiffener, ref theStiffener, Service);
                  Reset_S11A_flagb9b724b2_45aa_41a1_b2a6_986e06f16ddf(ref theHgCrossSection, ref isS11A, Service);
                }
              }
              // Placed outside the gas-tank branch, so section overrides apply to gas tank
              // stiffeners as well.
              Override_corr_add_from_sect_sca(ref theHgStiffener, ref theStiffener, Service);
              // One Ex row per stiffener, added only after all overrides are in place.
              Write_results_to_array9f620d69_b511_48ea_800d_de17116dddac(ref theShip, ref XPosInmm, ref corrAddStiffenerEx, ref theHgCrossSection, ref theHgStiffener, ref corrosionAdditionStiffenerExArray, ref thePanel, ref theStiffener, Service);
            }
          }
          {
            int m = 0;
            int iEnd_9207bc14_b64b_ec11_82a2_00505680110a = 0;
            iEnd_9207bc14_b64b_ec11_82a2_00505680110a = thePanel.TransverseStiffeners.Count;
            for (m = 0; m < iEnd_9207bc14_b64b_ec11_82a2_00505680110a; m++)
            {
              GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theTransverseStiffener = null;
              theTransverseStiffener = thePanel.TransverseStiffeners[m];
              // Zeroes the four maxima before the parts of this stiffener are visited.
              Get_calculation_object(ref theHgTransverseStiffener, ref maxCorrAddWeb, ref maxCorrAddFlange, ref maxCorrAddWebS11A, ref maxCorrAddFlangeS11A, ref theTransverseStiffener, Service);
              {
                int n = 0;
                int iEnd_9b07bc14_b64b_ec11_8282_00505680110a = 0;
                iEnd_9b07bc14_b64b_ec11_8282_00505680110a = theHgTransverseStiffener.HgTransverseStiffenerParts.Count;
                for (n = 0; n < iEnd_9b07bc14_b64b_ec11_8282_00505680110a; n++)
                {
                  GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgTransverseStiffenerPart theHgTransverseStiffenerPart = null;
                  theHgTransverseStiffenerPart = theHgTransverseStiffener.HgTransverseStiffenerParts[n];
                  // Per-part resets before the input step.
                  isS11A = false;
                  isIndependentGasTankMember = false;
                  Set_rule_inputd92f01ab_1452_42ba_8390_ed417561f988(ref theShip, ref corrosionStiffener, ref corrosionStiffenerIACS, ref thisIsaPlate, ref isS11A, ref theHgTransverseStiffenerPart, Service);
                  Is_independent_gas_tank_member42a6d085_b5e4_4a21_90fe_b637e16a2217(ref corrosionStiffener, ref isIndependentGasTankMember, Service);
                  if (isIndependentGasTankMember)
                  {
                    No_corrosion0de4d795_c5a0_4439_a330_e143d682e35d(ref theHgTransverseStiffenerPart, Service);
                  }
                  else
                  {
                    tCside1StiffenerUser = 0;
                    userDefinedCorrAdd = false;
                    curComp = null;
                    tGrossWeb = 0;
                    tGrossFlange = 0;
                    tCmaxWeb = 0;
                    tCmaxFlange = 0;
                    eqbf = 0;
                    eqtf = 0;
                    tCtotalweb = 0;
                    tCtotalflange = 0;
                    Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001e62783d5_5464_4ff6_be90_c16a67ef0fb3(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                    User_specified_corrosion_additionsed923d9e_3b8a_4123_9fd9_13cde23e23a2(ref theShip, ref tCtotal, ref tCside1, ref tCside2, ref theHgTransverseStiffenerPart, ref userDefinedCorrAdd, ref curComp, ref tCside1StiffenerUser, Service);
                    Set_tC_max_and_tC_min(ref theHgTransverseStiffener, ref theTransverseStiffener, ref tCmaxFlange, ref eqbf, ref eqtf, ref tGrossWeb, ref tGrossFlange, ref tCmaxWeb, Service);
                    Set_result_on_transverse_stiffener(ref theShip, ref tCtotal, ref tCmaxFlange, ref tCtotalweb, ref theHgTransverseStiffenerPart, ref userDefinedCorrAdd, ref tCmaxWeb, ref tCtotalflange, Service);
                    // Folds this part's first-pass values into the running maxima before the S11A
                    // pass can overwrite the part's properties.
                    if (theHgTransverseStiffenerPart.CorrosionAdditionWeb > maxCorrAddWeb)
                    {
                      Set_max(ref maxCorrAddWeb, ref theHgTransverseStiffenerPart, Service);
                    }
                    if (theHgTransverseStiffenerPart.CorrosionAdditionFlange > maxCorrAddFlange)
                    {
                      Set_maxe14c7cc5_758d_405f_b6de_43a3b43ba91a(ref maxCorrAddFlange, ref theHgTransverseStiffenerPart, Service);
                    }
                    // Same S11A condition as for plates and longitudinal stiffeners.
                    if (theShip.ApplicableRules.IsContainerWithS11A && !theShip.ApplicableRules.IsMelvenix_IACS)
                    {
                      Set_S11A_flag75b42d42_84a8_4936_a0fe_d7d605e11fc0(ref theHgCrossSection, ref isS11A, Service);
                      Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_19000187a8ec2f_cf8e_4e89_93a9_a5649a2be122(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                      Set_tC_max_and_tC_min69be7ca5_4ac8_4a35_8971_310b2f49feac(ref theHgTransverseStiffener, ref theTransverseStiffener, ref tCmaxFlange, ref eqbf, ref eqtf, ref tGrossWeb, ref tGrossFlange, ref tCmaxWeb, Service);
                      Set_result_on_transverse_stiffenerb5e9a2de_11f0_4a25_8ec3_cf7b1052882b(ref theShip, ref tCtotal, ref tCmaxFlange, ref tCtotalweb, ref theHgTransverseStiffenerPart, ref userDefinedCorrAdd, ref tCmaxWeb, ref tCtotalflange, Service);
                      // Compares the part's S11A values, just stored by the step before, with the
                      // S11A maxima.
                      if (theHgTransverseStiffenerPart.CorrosionAdditionWeb > maxCorrAddWebS11A)
                      {
                        Set_max1258bc83_f8fd_460d_bde9_3769ab9701a0(ref maxCorrAddWebS11A, ref theHgTransverseStiffenerPart, Service);
                      }
                      if (theHgTransverseStiffenerPart.CorrosionAdditionFlange > maxCorrAddFlangeS11A)
                      {
                        Set_max2124a765_5669_4cd2_916f_01c44f17c851(ref maxCorrAddFlangeS11A, ref theHgTransverseStiffenerPart, Service);
                      }
                      Reset_S11A_flag90cf7ba8_acd8_4c2a_9cee_92ecc7500ad6(ref theHgCrossSection, ref isS11A, Service);
                    }
                  }
                  // Runs for every part, gas tank or not, after any S11A block has been closed.
                  Overridden_corr_add_from_sect_sca(ref maxCorrAddWeb, ref maxCorrAddFlange, ref maxCorrAddWebS11A, ref maxCorrAddFlangeS11A, ref theTransverseStiffener, ref theHgTransverseStiffenerPart, Service);
                }
              }
              // Brackets are calculated only for main frames. For other transverse stiffeners, the
              // bracket values written below are whatever HgMainFrame already holds.
              if (theHgTransverseStiffener.IsMainFrame)
              {
                isS11A = false;
                // isS11A was set false just above and neither bracket step raises it, so the
                // bracket values come from a single pass only.
                Set_rule_input_lower_bracket(ref theHgTransverseStiffener, ref corrosionStiffener, ref thisIsaPlate, ref isS11A, Service);
                Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_1900014236e995_88c5_49c0_a14f_2e80ab3fa913(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                Save_results_lower_bracket(ref theHgTransverseStiffener, ref tCtotal, Service);
                Set_rule_input_upper_bracket(ref theHgTransverseStiffener, ref corrosionStiffener, ref thisIsaPlate, Service);
                Call_CDNV_RV5_HGUltimateStrength_GetHSRtCorr_190001113ce40d_b06f_4764_9e5c_ecc3f622ccc6(ref theShip, ref corrosionPlate, ref corrosionPlateIACS, ref corrosionStiffener, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref thisIsaPlate, ref isS11A, Service);
                Save_results_upper_bracket(ref theHgTransverseStiffener, ref tCtotal, Service);
                Overridden_corr_add_from_sect_sca9281d966_a8f3_4876_8193_80b5a0c1b413(ref theHgTransverseStiffener, ref theTransverseStiffener, Service);
              }
              // Runs for every transverse stiffener once its parts and any brackets are finished.
              Write_results_to_arrayc383c0e2_8400_4853_8bc7_280f86536989(ref theShip, ref XPosInmm, ref corrAddTransverseStiffenerEx, ref theHgCrossSection, ref theHgTransverseStiffener, ref corrosionAdditionTransverseStiffenerExArray, ref maxCorrAddWeb, ref maxCorrAddFlange, ref maxCorrAddWebS11A, ref maxCorrAddFlangeS11A, ref corrAddTransStiffener, ref corrosionAdditionTransverseStiffenerArray, ref corrosionAdditionTransverseStiffenerArrayS11A, ref theTransverseStiffener, Service);
            }
          }
          // First of the HDF5 writes for this panel. Each write gets a fresh context holding the
          // file path, the group path, its item list and XPosInmm.
          DualRuleTaskExecutionContext writeMpyCAplatesExecContext = new DualRuleTaskExecutionContext();
          writeMpyCAplatesExecContext["HDF5Path"] = HDF5Path;
          writeMpyCAplatesExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
          writeMpyCAplatesExecContext["corrosionAdditionPlateArray"] = corrosionAdditionPlateArray;
          writeMpyCAplatesExecContext["XPosInmm"] = XPosInmm;
          new WriteRuleObjectsToHDF5()
          {
            // HDF5Group, ItemArrayName and ReplaceKeyVariableName hold the names of entries set on
            // the context just above, not the values themselves, so each must stay identical to
            // its key.
            HDF5Group = "corrosionAdditionGroupPath",
            HDF5Table = "Plates",
            ItemArrayName = "corrosionAdditionPlateArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate",
            ReplaceKeyColumnIndex = 2,
            ReplaceKeyVariableName = "XPosInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
          }.Execute(null, writeMpyCAplatesExecContext);
          // Longitudinal stiffener rows go to the StiffenerCorrosions table from the Ex list.
          DualRuleTaskExecutionContext writeMpyCAstiffenersExecContext = new DualRuleTaskExecutionContext();
          writeMpyCAstiffenersExecContext["HDF5Path"] = HDF5Path;
          writeMpyCAstiffenersExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
          writeMpyCAstiffenersExecContext["corrosionAdditionStiffenerExArray"] = corrosionAdditionStiffenerExArray;
          writeMpyCAstiffenersExecContext["XPosInmm"] = XPosInmm;
          new WriteRuleObjectsToHDF5()
          {
            // Same setup as the plate write, with its own table, item list and type; the key
            // column index differs from the plate table's.
            HDF5Group = "corrosionAdditionGroupPath",
            HDF5Table = "StiffenerCorrosions",
            ItemArrayName = "corrosionAdditionStiffenerExArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionStiffenerEx",
            ReplaceKeyColumnIndex = 4,
            ReplaceKeyVariableName = "XPosInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
          }.Execute(null, writeMpyCAstiffenersExecContext);
          // Transverse stiffener rows come from the Ex list, which the transverse write step fills
          // for every transverse stiffener.
          DualRuleTaskExecutionContext writeMpyCAtransverseStiffenersExecContext = new DualRuleTaskExecutionContext();
          writeMpyCAtransverseStiffenersExecContext["HDF5Path"] = HDF5Path;
          writeMpyCAtransverseStiffenersExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
          writeMpyCAtransverseStiffenersExecContext["corrosionAdditionTransverseStiffenerExArray"] = corrosionAdditionTransverseStiffenerExArray;
          writeMpyCAtransverseStiffenersExecContext["XPosInmm"] = XPosInmm;
          new WriteRuleObjectsToHDF5()
          {
            HDF5Group = "corrosionAdditionGroupPath",
            HDF5Table = "TransverseStiffenerCorrosions",
            ItemArrayName = "corrosionAdditionTransverseStiffenerExArray",
            ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffenerEx",
            ReplaceKeyColumnIndex = 4,
            ReplaceKeyVariableName = "XPosInmm",
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
          }.Execute(null, writeMpyCAtransverseStiffenersExecContext);
          // S11A tables are written only for IsContainerWithS11A ships, after the panel's three
          // main tables.
          if (theShip.ApplicableRules.IsContainerWithS11A)
          {
            DualRuleTaskExecutionContext writeMpyCAplatesS11AExecContext = new DualRuleTaskExecutionContext();
            writeMpyCAplatesS11AExecContext["HDF5Path"] = HDF5Path;
            writeMpyCAplatesS11AExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
            writeMpyCAplatesS11AExecContext["corrosionAdditionPlateArrayS11A"] = corrosionAdditionPlateArrayS11A;
            writeMpyCAplatesS11AExecContext["XPosInmm"] = XPosInmm;
            new WriteRuleObjectsToHDF5()
            {
              HDF5Group = "corrosionAdditionGroupPath",
              HDF5Table = "PlatesS11A",
              ItemArrayName = "corrosionAdditionPlateArrayS11A",
              ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlate",
              ReplaceKeyColumnIndex = 2,
              ReplaceKeyVariableName = "XPosInmm",
              ReplaceRemoveRows = false,
              RowCount = -1,
              RowIndexFirst = -1,
              Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
            }.Execute(null, writeMpyCAplatesS11AExecContext);
            // Writes corrosionAdditionStiffenerArrayS11A as it stands; the list was created in
            // setup and is cleared per panel.
            DualRuleTaskExecutionContext writeMpyCAstiffenersS11AExecContext = new DualRuleTaskExecutionContext();
            writeMpyCAstiffenersS11AExecContext["HDF5Path"] = HDF5Path;
            writeMpyCAstiffenersS11AExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
            writeMpyCAstiffenersS11AExecContext["corrosionAdditionStiffenerArrayS11A"] = corrosionAdditionStiffenerArrayS11A;
            writeMpyCAstiffenersS11AExecContext["XPosInmm"] = XPosInmm;
            new WriteRuleObjectsToHDF5()
            {
              HDF5Group = "corrosionAdditionGroupPath",
              HDF5Table = "StiffenersS11A",
              ItemArrayName = "corrosionAdditionStiffenerArrayS11A",
              ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionStiffener",
              ReplaceKeyColumnIndex = 2,
              ReplaceKeyVariableName = "XPosInmm",
              ReplaceRemoveRows = false,
              RowCount = -1,
              RowIndexFirst = -1,
              Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
            }.Execute(null, writeMpyCAstiffenersS11AExecContext);
            // Writes the S11A transverse rows collected by the transverse write step for this
            // panel.
            DualRuleTaskExecutionContext writeMpyCAtransverseStiffenersS11AExecContext = new DualRuleTaskExecutionContext();
            writeMpyCAtransverseStiffenersS11AExecContext["HDF5Path"] = HDF5Path;
            writeMpyCAtransverseStiffenersS11AExecContext["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
            writeMpyCAtransverseStiffenersS11AExecContext["corrosionAdditionTransverseStiffenerArrayS11A"] = corrosionAdditionTransverseStiffenerArrayS11A;
            writeMpyCAtransverseStiffenersS11AExecContext["XPosInmm"] = XPosInmm;
            new WriteRuleObjectsToHDF5()
            {
              HDF5Group = "corrosionAdditionGroupPath",
              HDF5Table = "TransverseStiffenersS11A",
              ItemArrayName = "corrosionAdditionTransverseStiffenerArrayS11A",
              ItemType = "RuleInterfaces.MELVENIX_RV5.CorrosionAdditionTransverseStiffener",
              ReplaceKeyColumnIndex = 2,
              ReplaceKeyVariableName = "XPosInmm",
              ReplaceRemoveRows = false,
              RowCount = -1,
              RowIndexFirst = -1,
              Mode = GALDALOR.ShipRules.Common.HDF5Mode.RvmToHdf
            }.Execute(null, writeMpyCAtransverseStiffenersS11AExecContext);
          }
        }
      }
      // Runs once, after the last panel's tables are written.
      Clean_up(ref theHgPlate, ref theHgStiffener, ref corrosionPlate, ref corrosionStiffener, Service);
      #endregion User code

      return true;
    }
    #endregion user video formulas
  }
}
