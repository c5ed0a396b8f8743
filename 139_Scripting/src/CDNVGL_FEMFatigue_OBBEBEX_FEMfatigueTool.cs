/*
 * Runs one FEM fatigue check for a single hot spot: it checks the general and hot-spot input,
 * turns it into rule-interface objects, passes them to one of two calculation diagrams, and writes
 * the outcome back onto hotSpotData.Results. RunLinkCompiled is the entry point. It declares every
 * working value as a local and threads them by ref through the step methods in a fixed order, so
 * each step reads what earlier steps left in those locals. Declare_and_init, General_Data and
 * Scantlings_approach_factor__fc run first. FreeEdge hot spots then take the three free-edge
 * steps; every other type goes through Hot_Spot_data, the CalculateFEMFatigue call and
 * Set_results. Problems with the input are reported through the service's ErrorList.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.ShipRules.Common;



namespace Scripting;


public partial class CDNVGL_FEMFatigue_OBBEBEX_FEMfatigueTool : TaskDiagramBase
{
  /// <summary>
  /// Shared rule-base singleton. This file uses it to get the scantling factor f_c and the
  /// thickness exponent for non-welded joints.
  /// </summary>
  public static AllRuleBases Rules
  {
    get
    {
      return AllRuleBases.Instance;
    }
  }
  /// <summary>
  /// First step. It takes the error list from the service, so Service must already be resolved;
  /// RunLinkCompiled replaces a null Service with the global one before calling here. It also
  /// starts the free-edge load-case list that the free-edge calculation fills later, and checks
  /// that load conditions, elements and load cases each have at least one entry.
  /// </summary>
  public static bool Declare_and_init(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref string HDF5Path, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref bool bAdd2HDF5, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Every later step reports through this ErrorList, so this assignment has to happen before any
    // validation.
    ErrorList = (Service.ErrorList);
    bAdd2HDF5 = (false);
    // HDF5 output is switched on by supplying any path that differs from the empty string.
    if (HDF5Path != "")
    {
      bAdd2HDF5 = (true);
    }
    allLoadCasesForAllBeams = (new RuleInterfaces.MELVENIX_RV5.ListBeamCase());
    // The three checks below are independent. Each empty or null collection is reported on its
    // own, so several fatal errors can be logged in one call.
    if (generalData.LoadConditions == null || generalData.LoadConditions.Count < 1)
    {
      ErrorList.FatalError("No load conditions", "");
    }
    if (hotSpotData.ElementList == null || hotSpotData.ElementList.Count < 1)
    {
      ErrorList.FatalError("No elements", "");
    }
    if (generalData.LoadCaseList == null || generalData.LoadCaseList.Count < 1)
    {
      ErrorList.FatalError("No load cases", "");
    }
    return true;
  }
  /// <summary>
  /// Second step. It copies the load-case names and load conditions into the rule-interface lists
  /// used by both calculation branches, checks the two sea-time factors, and decides whether
  /// low-cycle fatigue is included. It runs after Declare_and_init, which has already checked that
  /// LoadCaseList and LoadConditions are non-empty.
  /// </summary>
  public static bool General_Data(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref bool calculateLowCycleFatigue, ref int iCounter, ref ListString loadCaseList, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCond, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref double L_Rule, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadCondsLowCycle, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCondLowCycle, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Copies the names into a new list, so the calculation works on its own list and not on
    // generalData's.
    loadCaseList = (new ListString());
    iCounter = (0);
    while (iCounter < generalData.LoadCaseList.Count)
    {
      loadCaseList.Add(generalData.LoadCaseList[iCounter]);
      iCounter = iCounter + 1;
    }
    // Values at or below 0.0001 count as unset. For example, f0 = 0.00005 is rejected, while f0 =
    // 0.5 passes.
    if (generalData.fractionOfTimeAtSea <= 0.0001)
    {
      ErrorList.FatalError("Fraction of time at sea (f0) is not set.", "");
    }
    if (generalData.environmentalFactor <= 0.0001)
    {
      ErrorList.FatalError("Environmental factor (fe) is not set.", "");
    }
    theLoadConds = (new RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition());
    iCounter = (0);
    // Each load condition becomes one FEMLoadCondition with its name and its fraction of time as
    // alpha_j. The list keeps the input order, which Set_results later follows when it reports
    // per-condition results.
    while (iCounter < generalData.LoadConditions.Count)
    {
      aLoadCond = (new RuleInterfaces.MELVENIX_RV5.FEMLoadCondition());
      aLoadCond.LoadCond = generalData.LoadConditions[iCounter].Name;
      aLoadCond.alpha_j = generalData.LoadConditions[iCounter].FractionOfTime;
      theLoadConds.Add(aLoadCond);
      iCounter = iCounter + 1;
    }
    L_Rule = generalData.L_Rule;
    // Low-cycle fatigue runs only if it is requested in generalData and the hot spot is of the
    // low-cycle welded type. For any other type the request is ignored and the low-cycle list
    // stays empty.
    calculateLowCycleFatigue = generalData.IncludeLowCycleFatigue && hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_LowCycle;
    theLoadCondsLowCycle = (new RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition());
    // The low-cycle load conditions are read and checked only when low-cycle fatigue is on, so
    // their absence is not an error otherwise.
    if (calculateLowCycleFatigue)
    {
      if (generalData.LoadConditionsLowCycle == null || generalData.LoadConditionsLowCycle.Count < 1)
      {
        ErrorList.FatalError("Low cycle fatigue: No load conditions", "");
      }
      iCounter = (0);
      while (iCounter < generalData.LoadConditionsLowCycle.Count)
      {
        aLoadCondLowCycle = (new RuleInterfaces.MELVENIX_RV5.FEMLoadCondition());
        aLoadCondLowCycle.LoadCond = generalData.LoadConditionsLowCycle[iCounter].Name;
        aLoadCondLowCycle.alpha_j = generalData.LoadConditionsLowCycle[iCounter].FractionOfTime;
        theLoadCondsLowCycle.Add(aLoadCondLowCycle);
        iCounter = iCounter + 1;
      }
    }
    return true;
  }
  /// <summary>
  /// Chooses the net or gross scantling approach from the ESP flag and gets f_c from the rule base.
  /// Non-ESP vessels use the gross approach (isGross = true). Both calculation branches copy the
  /// resulting f_c into their inputs.
  /// </summary>
  public static bool Scantlings_approach_factor__fc(ref bool IsESPVessel, ref double f_c, ref bool isGross, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    isGross = (!IsESPVessel);
    Rules.Get_fc_FEM(isGross, out f_c);
    return true;
  }
  /// <summary>
  /// Free-edge input step. Each hot-spot element becomes one FreeEdgeBeam that carries the shared
  /// material, life and factor data. Each element stress also becomes one flat BeamElStress record
  /// tagged with its element number. It sets the plate-element lists to null because the free-edge
  /// calculation does not use them.
  /// </summary>
  public static bool Set_free_edge_data(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData elementList, ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressList, ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList, ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses, ref int iCounter, ref double f_c, ref HotSpotFreeEdge hotSpotFreeEdge, ref int jCounter, ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam currentBeam, ref double thicknessExponent, ref RuleInterfaces.MELVENIX_RV5.BeamElStress elStress, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // This cast needs the runtime object to be a HotSpotFreeEdge. RunLinkCompiled only calls this
    // step when Type is FreeEdge.
    hotSpotFreeEdge = ((HotSpotFreeEdge)hotSpotData);
    elementList = null;
    stressList = null;
    BeamList = (new RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam());
    BeamElStresses = (new RuleInterfaces.MELVENIX_RV5.ListBeamElStress());
    // This check matches the one in Declare_and_init but gives a free-edge-specific message.
    if (((HotSpotBase)hotSpotFreeEdge).ElementList == null || ((HotSpotBase)hotSpotFreeEdge).ElementList.Count < 1)
    {
      ErrorList.FatalError("No elements specified", "");
    }
    iCounter = (0);
    // One beam per element, in ElementList order. Set_free_edge_results later matches beams to
    // calculation rows by ElNo, not by position.
    while (iCounter < hotSpotData.ElementList.Count)
    {
      // The beam is added to BeamList before its fields are set. This works because the list holds
      // the object reference, so the later assignments are visible through the list.
      currentBeam = (new RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam());
      BeamList.Add(currentBeam);
      currentBeam.ReH = ((HotSpotBase)hotSpotFreeEdge).MinYieldStrength;
      currentBeam.ElNo = ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].elementNumber;
      currentBeam.S_N_Class = ((HotSpotBase)hotSpotFreeEdge).SNClass;
      currentBeam.T_C25 = ((HotSpotBase)hotSpotFreeEdge).TimeInCorrosiveEnvironment;
      currentBeam.T_DF = ((HotSpotBase)hotSpotFreeEdge).DesignLife;
      currentBeam.thick = hotSpotFreeEdge.Thickness_t_net50;
      currentBeam.f_0 = generalData.fractionOfTimeAtSea;
      currentBeam.f_c = f_c;
      currentBeam.f_e = generalData.environmentalFactor;
      // A thickness below 0.1 counts as missing. This uses the net-50 thickness, which is the same
      // for every beam of this hot spot, so the error repeats once per element.
      if (currentBeam.thick < 0.1)
      {
        ErrorList.FatalError("No thickness specified.", "");
      }
      if (currentBeam.S_N_Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Undefined)
      {
        ErrorList.FatalError("SN-curve not specified.", "");
      }
      // The thickness exponent n depends only on the S-N class. It is looked up per beam even
      // though the class is shared by all elements.
      Rules.NonWeldedJointsTable_OK(currentBeam.S_N_Class, out thicknessExponent);
      currentBeam.n_param = thicknessExponent;
      if (((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList == null || ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList.Count < 1)
      {
        ErrorList.FatalError("No stresses specified on element" + ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].elementNumber.ToString(), "");
      }
      // Each element needs exactly two stress entries per load case and load condition. For
      // example, 3 load cases and 2 conditions require 2 × 3 × 2 = 12 entries.
      if (((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList.Count != 2 * generalData.LoadCaseList.Count * generalData.LoadConditions.Count)
      {
        ErrorList.FatalError("The number of stresses for the element is not matching number of load conditions and load cases.", "StressList = " + ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList.Count.ToString() + ", load case count " + generalData.LoadCaseList.Count.ToString() + ", load cond = " + generalData.LoadConditions.Count.ToString());
      }
      // Copies only sigX, together with the load case and condition labels, into the flat stress
      // list. The free-edge calculation gets no other stress component from this step.
      jCounter = (0);
      while (jCounter < ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList.Count)
      {
        elStress = (new RuleInterfaces.MELVENIX_RV5.BeamElStress());
        elStress.ElNo = ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].elementNumber;
        elStress.LoadCase = ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList[jCounter].LoadCase;
        elStress.LoadCond = ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList[jCounter].LoadCondition;
        elStress.sigX = ((HotSpotBase)hotSpotFreeEdge).ElementList[iCounter].StressList[jCounter].sigX;
        BeamElStresses.Add(elStress);
        jCounter = jCounter + 1;
      }
      iCounter = iCounter + 1;
    }
    return true;
  }
  /// <summary>
  /// Passes the free-edge beams, stresses, load conditions and case names to the free-edge fatigue
  /// diagram. Through the ref parameters it gets back theBeamCases, and it adds rows to
  /// allLoadCasesForAllBeams. Set_free_edge_results reads both afterwards.
  /// </summary>
  public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeFatigue_190001(ref string HDF5Path, ref bool bAdd2HDF5, ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList, ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams, ref ListString loadCaseList, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref double L_Rule, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeFatigue.RunLinkCompiled(ref theLoadConds, ref BeamList, ref BeamElStresses, ref bAdd2HDF5, ref HDF5Path, ref loadCaseList, ref L_Rule, ref theBeamCases, ref allLoadCasesForAllBeams, Service);
    return true;
  }
  /// <summary>
  /// Free-edge result step. It builds one result per beam, plus a hot-spot result taken from the
  /// beam with the largest total damage. It then attaches each beam's load-condition and load-case
  /// rows by matching element numbers. It reads T_F and D_tot on the beams, which this file never
  /// sets, so the free-edge call must have filled them.
  /// </summary>
  public static bool Set_free_edge_results(ref HotSpotBase hotSpotData, ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams, ref int iCounter, ref HotSpotFreeEdge hotSpotFreeEdge, ref int jCounter, ref double worstDamage, ref FEMFatigueResults elementResults, ref LoadConditionResults loadCond, ref LoadCaseResults loadCase, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    hotSpotFreeEdge = ((HotSpotFreeEdge)hotSpotData);
    // Replaces any earlier results on the hot spot, and MakeNewElementResults resets the
    // per-element list, so repeated runs do not pile up entries.
    hotSpotData.Results = (new FEMFatigueResults());
    hotSpotFreeEdge.MakeNewElementResults();
    // The hot-spot result is taken only when a beam's D_tot is strictly greater than the running
    // maximum, which starts at 0. So the first beam wins a tie. If every D_tot is 0 or less,
    // hotSpotData.Results keeps its freshly constructed values.
    worstDamage = (0);
    iCounter = (0);
    while (iCounter < BeamList.Count)
    {
      elementResults = (new FEMFatigueResults());
      hotSpotFreeEdge.ElementResults.Add(elementResults);
      elementResults.ElementNumber = BeamList[iCounter].ElNo;
      elementResults.FatigueLife = BeamList[iCounter].T_F;
      elementResults.TotalDamage = BeamList[iCounter].D_tot;
      // The status is "OK" only when fatigue life strictly exceeds design life. For example, a
      // life of 25 against a design life of 25 stays "Not OK".
      elementResults.Status = "Not OK";
      if (elementResults.FatigueLife > ((HotSpotBase)hotSpotFreeEdge).DesignLife)
      {
        elementResults.Status = "OK";
      }
      // Tracks the worst beam. Its life, damage and status become the overall hot-spot result; the
      // other beams appear only in ElementResults.
      if (worstDamage < BeamList[iCounter].D_tot)
      {
        worstDamage = BeamList[iCounter].D_tot;
        hotSpotData.Results.FatigueLife = BeamList[iCounter].T_F;
        hotSpotData.Results.TotalDamage = BeamList[iCounter].D_tot;
        hotSpotData.Results.Status = "Not OK";
        if (hotSpotData.Results.FatigueLife > ((HotSpotBase)hotSpotFreeEdge).DesignLife)
        {
          hotSpotData.Results.Status = "OK";
        }
      }
      jCounter = (0);
      // Scans all beam-case rows for every beam and keeps those whose ElNo matches, so the time
      // taken grows with beams × rows. Rows for element numbers not in BeamList are ignored.
      while (jCounter < theBeamCases.Count)
      {
        if (BeamList[iCounter].ElNo == theBeamCases[jCounter].ElNo)
        {
          loadCond = (new LoadConditionResults());
          elementResults.LoadConditions.Add(loadCond);
          loadCond.ElementNumber = BeamList[iCounter].ElNo;
          loadCond.Name = theBeamCases[jCounter].LoadCondition;
          loadCond.D_E_air = theBeamCases[jCounter].DE_air;
          loadCond.delta_sigma_FS = theBeamCases[jCounter].delSigFS;
          loadCond.Damage = theBeamCases[jCounter].DE_comb;
        }
        jCounter = jCounter + 1;
      }
      jCounter = (0);
      // Load-case rows are matched by ElNo in the same way. Each matching row adds one
      // LoadCaseResults that keeps its dominant load-case name and load condition.
      while (jCounter < allLoadCasesForAllBeams.Count)
      {
        if (BeamList[iCounter].ElNo == allLoadCasesForAllBeams[jCounter].ElNo)
        {
          loadCase = (new LoadCaseResults());
          elementResults.LoadCases.Add(loadCase);
          loadCase.f_mean1 = allLoadCasesForAllBeams[jCounter].fMean;
          loadCase.delta_sigma_HS1 = allLoadCasesForAllBeams[jCounter].deltaSigBS;
          loadCase.LoadCondition = allLoadCasesForAllBeams[jCounter].LoadCondition;
          loadCase.Name = allLoadCasesForAllBeams[jCounter].DominantLoadCase;
          loadCase.ElementNumber = allLoadCasesForAllBeams[jCounter].ElNo;
        }
        jCounter = jCounter + 1;
      }
      iCounter = iCounter + 1;
    }
    return true;
  }
  /// <summary>
  /// Plate hot-spot input step. It fills one FEMHotSpot with the common data and the type-specific
  /// geometry, and checks that elements arrive in the expected u/v grid order. It then flattens the
  /// per-element stresses into stressList, in the order load condition, load case, entry 1 or 2,
  /// then element. When low-cycle fatigue is on, it also prepares the static low-cycle stresses and
  /// the lowCycleFatigue input object.
  /// </summary>
  public static bool Hot_Spot_data(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref int RuleEdition, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref double elementWidth, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData elementList, ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressList, ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressStatic_LowCycle_List, ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList, ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses, ref bool calculateLowCycleFatigue, ref int iCounter, ref double L_Rule, ref double f_c, ref int uExpected, ref HotSpotWeldedTypeaFractMech hotSpotFractMech, ref HotSpotWeldedTypeaCrProp hotSpotCrProp, ref HotSpotWeldedTypea hotSpotTypeA, ref HotSpotCruciformWeb hotSpotCruciformWeb, ref HotSpotCruciformFlange hotSpotCruciformFlange, ref RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue lowCycleFatigue, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref int vExpected, ref RuleInterfaces.MELVENIX_RV5.FEMElementData element, ref int u, ref int v, ref int iLoadCond, ref int iLoadCase, ref int i1i2, ref int iElement, ref RuleInterfaces.MELVENIX_RV5.FileFEMstresses stresses, ref int iStress, ref FEMFatigueStresses elmStresses, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    elementWidth = (hotSpotData.ElementWidth);
    theHotSpot = (new RuleInterfaces.MELVENIX_RV5.FEMHotSpot());
    elementList = (new RuleInterfaces.MELVENIX_RV5.ListFEMElementData());
    stressList = (new RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses());
    stressStatic_LowCycle_List = (new RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses());
    // Clears the free-edge lists, which this branch does not use.
    BeamList = null;
    BeamElStresses = null;
    theHotSpot.L = generalData.L_Rule;
    theHotSpot.f_0 = generalData.fractionOfTimeAtSea;
    theHotSpot.T_DF = hotSpotData.DesignLife;
    theHotSpot.T_C25 = hotSpotData.TimeInCorrosiveEnvironment;
    theHotSpot.HSlocNo = hotSpotData.Type;
    theHotSpot.S_N_Class = hotSpotData.SNClass;
    theHotSpot.JointCat = hotSpotData.JointCategory;
    theHotSpot.ReH = hotSpotData.MinYieldStrength;
    theHotSpot.f_c = f_c;
    theHotSpot.f_e = generalData.environmentalFactor;
    // A joint category from 1 to 6 is required for every type except crack propagation and
    // fracture mechanics. For example, a category of 0 or 7 on a cruciform joint is reported as a
    // fatal error.
    if (theHotSpot.HSlocNo != GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_CrackProp && theHotSpot.HSlocNo != GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_FractureMech)
    {
      if (theHotSpot.JointCat < 1 || theHotSpot.JointCat > 6)
      {
        ErrorList.FatalError("Welded joint category is not specified.", "");
      }
    }
    if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.CruciformFlange)
    {
      hotSpotCruciformFlange = ((HotSpotCruciformFlange)hotSpotData);
      theHotSpot.alfa = hotSpotCruciformFlange.AngleBetweenPlates;
      theHotSpot.isBentKnuckle = hotSpotCruciformFlange.IsBentHopperKnuckle;
      theHotSpot.Xwt = hotSpotCruciformFlange.ExtendedFilletWeldLength;
      theHotSpot.t_1 = hotSpotCruciformFlange.Thickness_t1_net50;
      theHotSpot.t_a = hotSpotCruciformFlange.Thickness_ta;
      theHotSpot.Km = hotSpotCruciformFlange.Km;
      theHotSpot.Kp = hotSpotCruciformFlange.Kp;
    }
    else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.CruciformWeb)
    {
      hotSpotCruciformWeb = ((HotSpotCruciformWeb)hotSpotData);
      // Rule editions at or below 202307 take Xwt from the extended fillet weld length. Later
      // editions use the net-50 t3 thickness for Xwt as well as for t_3.
      if (RuleEdition <= 202307)
      {
        theHotSpot.Xwt = hotSpotCruciformWeb.ExtendedFilletWeldLength;
      }
      else
      {
        theHotSpot.Xwt = hotSpotCruciformWeb.Thickness_t3_net50;
      }
      theHotSpot.t_3 = hotSpotCruciformWeb.Thickness_t3_net50;
      theHotSpot.t_a = hotSpotCruciformWeb.Thickness_ta;
      theHotSpot.Km = hotSpotCruciformWeb.Km;
      theHotSpot.Kp = hotSpotCruciformWeb.Kp;
    }
    else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_LowCycle)
    {
      hotSpotTypeA = ((HotSpotWeldedTypea)hotSpotData);
      theHotSpot.t_a = hotSpotTypeA.Thickness_ta;
      theHotSpot.t_1 = hotSpotTypeA.Thickness_t1_net50;
      theHotSpot.Km = hotSpotTypeA.Km;
      theHotSpot.Kp = hotSpotTypeA.Kp;
      theHotSpot.DisregardMeanStress = hotSpotTypeA.DisregardMeanStress;
      theHotSpot.HSWeldingType = hotSpotTypeA.WeldedType;
      // Incidental welds only get a mesh-size warning; magnified welds also pass the factor K.
      // Other weld types add nothing beyond the fields already copied.
      if (hotSpotTypeA.WeldedType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigeWeldedType.incidental)
      {
        // The element width may differ from 10.0 by up to 0.1 before the warning is raised. For
        // example, 10.05 passes and 12.0 warns.
        if (System.Math.Abs(((HotSpotBase)hotSpotTypeA).ElementWidth - 10.0) > 0.1)
        {
          ErrorList.AddWarning("Mesh size for type b should be 10 mm.", "");
        }
      }
      else if (hotSpotTypeA.WeldedType == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigeWeldedType.magnified)
      {
        theHotSpot.K = hotSpotTypeA.K;
      }
      // lowCycleFatigue is created only here, so it stays null for every other case. It goes out
      // by ref and is then passed to the calculation as lowCycleFatResults.
      if (calculateLowCycleFatigue)
      {
        lowCycleFatigue = (new RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue());
        lowCycleFatigue.R_eH = hotSpotData.MinYieldStrength;
        lowCycleFatigue.n_LCF = (double)hotSpotTypeA.n_loading;
      }
    }
    else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_CrackProp)
    {
      hotSpotCrProp = ((HotSpotWeldedTypeaCrProp)hotSpotData);
      theHotSpot.t_1 = hotSpotCrProp.Thickness_t1_net50;
      theHotSpot.DynBendReductionFactor = hotSpotCrProp.DynBendReductionFactor;
    }
    else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_FractureMech)
    {
      hotSpotFractMech = ((HotSpotWeldedTypeaFractMech)hotSpotData);
      theHotSpot.t_1 = hotSpotFractMech.Thickness_t1_net50;
    }
    else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.Bracket || hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.FlangedBracket)
    {
      // Bracket and flanged bracket hot spots get a fatal error. Types not handled by any branch
      // continue with only the common FEMHotSpot fields.
      ErrorList.FatalError("This hot spot type is not supported by MELVENIX rules.", "This is probably originally a CSR vessel.");
    }
    // The expected (u, v) pair starts at (0, 0). Each element must match it exactly, and the pair
    // then moves forward along the row.
    uExpected = (0);
    vExpected = (0);
    iCounter = (0);
    while (iCounter < hotSpotData.ElementList.Count)
    {
      element = (new RuleInterfaces.MELVENIX_RV5.FEMElementData());
      elementList.Add(element);
      element.ElNo = hotSpotData.ElementList[iCounter].elementNumber;
      u = hotSpotData.ElementList[iCounter].u;
      v = hotSpotData.ElementList[iCounter].v;
      // For the welded type-a variants, a row holds u = 0..3. Reaching u = 3 moves the expectation
      // to (0, 1), so the valid order is (0,0), (1,0), (2,0), (3,0), then (0,1), (1,1), and so on.
      if (uExpected == u && vExpected == v)
      {
        if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_LowCycle || hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_CrackProp || hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_FractureMech)
        {
          if (u > 3)
          {
            ErrorList.FatalError("Too many elements.", "");
          }
          else if (u == 3)
          {
            uExpected = (0);
            vExpected = (1);
          }
          else
          {
            uExpected = uExpected + 1;
          }
        }
        else
        {
          // Other types use rows of two. The expected order is (0,0), (1,0), (0,1), (1,1).
          if (u > 1)
          {
            ErrorList.FatalError("Too many elements.", "");
          }
          else if (u == 1)
          {
            uExpected = (0);
            vExpected = (1);
          }
          else
          {
            uExpected = uExpected + 1;
          }
        }
      }
      else
      {
        // An out-of-order element is reported, and the message is also written to the console. The
        // expectation is not updated, so each later element is compared against the same pair.
        ErrorList.FatalError("The order of the elements is wrong.", "");
        System.Console.WriteLine("The order of the elements is wrong.");
      }
      iCounter = iCounter + 1;
    }
    // The loop counters are 1-based so the index formula below can subtract one from each. The
    // number of entries added to stressList is conditions × cases × 2 × elements.
    iLoadCond = (1);
    while (iLoadCond <= generalData.LoadConditions.Count)
    {
      iLoadCase = (1);
      while (iLoadCase <= generalData.LoadCaseList.Count)
      {
        i1i2 = (1);
        while (i1i2 <= 2)
        {
          iElement = (0);
          while (iElement < hotSpotData.ElementList.Count)
          {
            // Both stress-count checks are repeated for every condition, case and entry, not once
            // per element, so one bad element can log the same error many times.
            if (hotSpotData.ElementList[iElement].StressList.Count < 1)
            {
              ErrorList.FatalError("No stresses found on element: " + hotSpotData.ElementList[iElement].elementNumber.ToString(), "");
            }
            if (hotSpotData.ElementList[iElement].StressList.Count != 2 * generalData.LoadCaseList.Count * generalData.LoadConditions.Count)
            {
              ErrorList.FatalError("The number of stresses for the element is not matching number of load conditions and load cases.", "StressList = " + hotSpotData.ElementList[iElement].StressList.Count.ToString() + ", load case count " + generalData.LoadCaseList.Count.ToString() + ", load cond = " + generalData.LoadConditions.Count.ToString());
            }
            stresses = (new RuleInterfaces.MELVENIX_RV5.FileFEMstresses());
            stressList.Add(stresses);
            // Each element's StressList is laid out condition first, then case, then the two
            // entries. For example, with 3 load cases, condition 2, case 3, entry 2 gives
            // (2−1)·3·2 + (3−1)·2 + 2 − 1 = 11.
            iStress = (iLoadCond - 1) * generalData.LoadCaseList.Count * 2 + (iLoadCase - 1) * 2 + i1i2 - 1;
            elmStresses = hotSpotData.ElementList[iElement].StressList[iStress];
            stresses.ElNo = hotSpotData.ElementList[iElement].elementNumber;
            stresses.LoadCase = elmStresses.LoadCase;
            stresses.LoadCond = elmStresses.LoadCondition;
            stresses.sigX = elmStresses.sigX;
            stresses.sigY = elmStresses.sigY;
            stresses.tauXY = elmStresses.tauXY;
            stresses.tauXZ = elmStresses.tauXZ;
            stresses.tauYZ = elmStresses.tauYZ;
            stresses.sigXmemb = elmStresses.sigXmemb;
            stresses.sigYmemb = elmStresses.sigYmemb;
            stresses.tauXYmemb = elmStresses.tauXYmemb;
            iElement = iElement + 1;
          }
          i1i2 = i1i2 + 1;
        }
        iLoadCase = iLoadCase + 1;
      }
      iLoadCond = iLoadCond + 1;
    }
    iLoadCond = (1);
    // The outer loop walks the low-cycle load conditions only when low-cycle fatigue is on; the
    // inner check also guards the work.
    while (calculateLowCycleFatigue && iLoadCond <= generalData.LoadConditionsLowCycle.Count)
    {
      if (calculateLowCycleFatigue)
      {
        // Each low-cycle condition adds one static stress per element. The result is
        // condition-major with elements inner, in the same way as the cyclic list.
        iElement = (0);
        while (iElement < hotSpotData.ElementList.Count)
        {
          // Each element must have exactly one static stress per low-cycle load condition. For
          // example, 2 low-cycle conditions require 2 static entries per element.
          if (hotSpotData.ElementList[iElement].StressList_Static_lowCycleFat == null || hotSpotData.ElementList[iElement].StressList_Static_lowCycleFat.Count < 1)
          {
            ErrorList.FatalError("No static stresses for low cycle fatigue found on element: " + hotSpotData.ElementList[iElement].elementNumber.ToString(), "");
          }
          if (hotSpotData.ElementList[iElement].StressList_Static_lowCycleFat.Count != generalData.LoadConditionsLowCycle.Count)
          {
            ErrorList.FatalError("The number of static stresses for the element is not matching number of load conditions.", "StressList_Static = " + hotSpotData.ElementList[iElement].StressList_Static_lowCycleFat.Count.ToString() + ", load cond = " + generalData.LoadConditionsLowCycle.Count.ToString());
          }
          stresses = (new RuleInterfaces.MELVENIX_RV5.FileFEMstresses());
          stressStatic_LowCycle_List.Add(stresses);
          // The static entry for a condition is found by position (iLoadCond − 1), not by its
          // LoadCondition label.
          elmStresses = hotSpotData.ElementList[iElement].StressList_Static_lowCycleFat[iLoadCond - 1];
          stresses.ElNo = hotSpotData.ElementList[iElement].elementNumber;
          stresses.LoadCase = elmStresses.LoadCase;
          stresses.LoadCond = elmStresses.LoadCondition;
          stresses.sigX = elmStresses.sigX;
          stresses.sigY = elmStresses.sigY;
          stresses.tauXY = elmStresses.tauXY;
          stresses.tauXZ = elmStresses.tauXZ;
          stresses.tauYZ = elmStresses.tauYZ;
          stresses.sigXmemb = elmStresses.sigXmemb;
          stresses.sigYmemb = elmStresses.sigYmemb;
          stresses.tauXYmemb = elmStresses.tauXYmemb;
          iElement = iElement + 1;
        }
      }
      iLoadCond = iLoadCond + 1;
    }
    return true;
  }
  /// <summary>
  /// Passes the prepared hot spot, element list, stress lists and load conditions to the FEM
  /// fatigue calculation diagram. Set_results later reads the hot spot's T_F and D_tot, the
  /// per-condition values, the load-case lists and the low-cycle outputs, all returned through
  /// these refs. FEMfatigueGroup is passed as the empty string set in RunLinkCompiled.
  /// </summary>
  public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_CalculateFEMFatigue_190001(ref string HDF5Path, ref global::Allegro.TaskExecution.RuleErrorList ErrorList, ref bool bAdd2HDF5, ref double elementWidth, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases, ref string FEMfatigueGroup, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref RuleInterfaces.MELVENIX_RV5.ListFEMElementData elementList, ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressList, ref RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressStatic_LowCycle_List, ref bool calculateLowCycleFatigue, ref ListString loadCaseList, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadCondsLowCycle, ref RuleInterfaces.MELVENIX_RV5.ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue lowCycleFatResults, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    CDNVGL_FEMFatigue_OBBEBEX_CalculateFEMFatigue.RunLinkCompiled(ref bAdd2HDF5, ref theLoadConds, ref loadCaseList, ref theHotSpot, ref ErrorList, ref stressList, ref elementList, ref elementWidth, ref allLoadCases, ref HDF5Path, ref FEMfatigueGroup, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, ref calculateLowCycleFatigue, ref stressStatic_LowCycle_List, ref lowCycleFatResults, ref lowCycleIntermediateResultsList, ref theLoadCondsLowCycle, Service);
    return true;
  }
  /// <summary>
  /// Plate result step. It writes the overall life and damage, one entry per load condition, and
  /// one entry per load case, then type-specific fracture-mechanics or crack-propagation rows and,
  /// if enabled, the low-cycle summary. The load-case values are adjusted per hot-spot type as
  /// shown below.
  /// </summary>
  public static bool Set_results(ref HotSpotBase hotSpotData, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref bool calculateLowCycleFatigue, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref RuleInterfaces.MELVENIX_RV5.ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue lowCycleFatigue, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref int iLoadCase, ref LoadConditionResults lc, ref int iLoadCondition, ref LoadCaseResults loadCase, ref HotSpotWeldedTypeaFractMech lcFractMech, ref LoadCaseResultsFractMech loadCase_FractMech, ref int iLoadCase_fractmech, ref HotSpotWeldedTypeaCrProp hsCrackProp, ref LoadCaseResultsCrProp loadCase_CrackProp, ref int iLoadCase_crackProp, ref int iCounterIntResLowCycle, ref FEMFatigueLowCycleIntermediateResults inResLowCycle, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    hotSpotData.Results = (new FEMFatigueResults());
    hotSpotData.Results.FatigueLife = theHotSpot.T_F;
    hotSpotData.Results.TotalDamage = theHotSpot.D_tot;
    hotSpotData.Results.Status = "Not OK";
    // The status is "OK" only when the calculated life strictly exceeds design life T_DF.
    if (theHotSpot.T_F > theHotSpot.T_DF)
    {
      hotSpotData.Results.Status = "OK";
    }
    iLoadCondition = (0);
    while (iLoadCondition < theLoadConds.Count)
    {
      lc = (new LoadConditionResults());
      hotSpotData.Results.LoadConditions.Add(lc);
      lc.Name = theLoadConds[iLoadCondition].LoadCond;
      lc.delta_sigma_FS = theLoadConds[iLoadCondition].delta_sigma_FS_j;
      lc.D_E_air = theLoadConds[iLoadCondition].D_E_j;
      lc.Damage = theLoadConds[iLoadCondition].D_j;
      iLoadCondition = iLoadCondition + 1;
    }
    iLoadCase = (0);
    while (iLoadCase < allLoadCases.Count)
    {
      loadCase = (new LoadCaseResults());
      hotSpotData.Results.LoadCases.Add(loadCase);
      loadCase.Name = allLoadCases[iLoadCase].LoadCase;
      loadCase.LoadCondition = allLoadCases[iLoadCase].LoadCond;
      loadCase.delta_sigma_HS1 = allLoadCases[iLoadCase].delta_SigmaHS1;
      loadCase.delta_sigma_HS2 = allLoadCases[iLoadCase].delta_SigmaHS2;
      loadCase.f_mean1 = allLoadCases[iLoadCase].f_mean_1;
      loadCase.f_mean2 = allLoadCases[iLoadCase].f_mean_2;
      // For low-cycle and fracture-mechanics hot spots, each hot-spot range is the larger of the
      // plain and "Left" values, with the matching mean-stress factor. For example, HS1 = 40 and
      // HS1Left = 55 reports 55 with f_mean_1Left. On a tie the plain value is kept.
      if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_LowCycle || hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_FractureMech)
      {
        if (loadCase.delta_sigma_HS1 < allLoadCases[iLoadCase].delta_SigmaHS1Left)
        {
          loadCase.delta_sigma_HS1 = allLoadCases[iLoadCase].delta_SigmaHS1Left;
          loadCase.f_mean1 = allLoadCases[iLoadCase].f_mean_1Left;
        }
        if (loadCase.delta_sigma_HS2 < allLoadCases[iLoadCase].delta_SigmaHS2Left)
        {
          loadCase.delta_sigma_HS2 = allLoadCases[iLoadCase].delta_SigmaHS2Left;
          loadCase.f_mean2 = allLoadCases[iLoadCase].f_mean_2Left;
        }
      }
      else if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_CrackProp)
      {
        // For crack propagation the plain and "Left" ranges are averaged, for example (40 + 55) /
        // 2 = 47.5, and the mean-stress factors are set to zero. All other types report the plain
        // values unchanged.
        loadCase.delta_sigma_HS1 = (allLoadCases[iLoadCase].delta_SigmaHS1 + allLoadCases[iLoadCase].delta_SigmaHS1Left) / 2.0;
        loadCase.delta_sigma_HS2 = (allLoadCases[iLoadCase].delta_SigmaHS2 + allLoadCases[iLoadCase].delta_SigmaHS2Left) / 2.0;
        loadCase.f_mean1 = (0);
        loadCase.f_mean2 = (0);
      }
      iLoadCase = iLoadCase + 1;
    }
    // Fracture-mechanics rows average the plain and "Left" bending and membrane stresses at both
    // hot spots, in the same way as the crack-propagation ranges above.
    if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_FractureMech)
    {
      lcFractMech = ((HotSpotWeldedTypeaFractMech)hotSpotData);
      lcFractMech.Results_FractMech = (new FEMFatigueResultsFractMech());
      iLoadCase_fractmech = (0);
      while (iLoadCase_fractmech < allLoadCases_FractMech.Count)
      {
        loadCase_FractMech = (new LoadCaseResultsFractMech());
        lcFractMech.Results_FractMech.LoadCases.Add(loadCase_FractMech);
        loadCase_FractMech.Name = allLoadCases_FractMech[iLoadCase_fractmech].LoadCase;
        loadCase_FractMech.LoadCondition = allLoadCases_FractMech[iLoadCase_fractmech].LoadCond;
        loadCase_FractMech.sigma_bending_HS1 = (allLoadCases_FractMech[iLoadCase_fractmech].sigma_bending_HS1 + allLoadCases_FractMech[iLoadCase_fractmech].sigma_bending_HS1Left) / 2.0;
        loadCase_FractMech.sigma_membrane_HS1 = (allLoadCases_FractMech[iLoadCase_fractmech].sigma_membrane_HS1 + allLoadCases_FractMech[iLoadCase_fractmech].sigma_membrane_HS1Left) / 2.0;
        loadCase_FractMech.sigma_bending_HS2 = (allLoadCases_FractMech[iLoadCase_fractmech].sigma_bending_HS2 + allLoadCases_FractMech[iLoadCase_fractmech].sigma_bending_HS2Left) / 2.0;
        loadCase_FractMech.sigma_membrane_HS2 = (allLoadCases_FractMech[iLoadCase_fractmech].sigma_membrane_HS2 + allLoadCases_FractMech[iLoadCase_fractmech].sigma_membrane_HS2Left) / 2.0;
        iLoadCase_fractmech = iLoadCase_fractmech + 1;
      }
    }
    if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.WeldedTypeToeOfMainPlate_CrackProp)
    {
      hsCrackProp = ((HotSpotWeldedTypeaCrProp)hotSpotData);
      // A new ListLoadCaseResultsCrProp replaces any earlier crack-propagation rows. The cast
      // shows it is a List<LoadCaseResultsCrProp>, so the property can hold it.
      hsCrackProp.LoadCaseResultsCrProp = ((System.Collections.Generic.List<LoadCaseResultsCrProp>)(new ListLoadCaseResultsCrProp()));
      iLoadCase_crackProp = (0);
      while (iLoadCase_crackProp < allLoadCases_CrackProp.Count)
      {
        loadCase_CrackProp = (new LoadCaseResultsCrProp());
        hsCrackProp.LoadCaseResultsCrProp.Add(loadCase_CrackProp);
        loadCase_CrackProp.Name = allLoadCases_CrackProp[iLoadCase_crackProp].LoadCase;
        loadCase_CrackProp.LoadCondition = allLoadCases_CrackProp[iLoadCase_crackProp].LoadCond;
        loadCase_CrackProp.delta_sigma_bending_HS1 = (allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_bending_HS1 + allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_bending_HS1Left) / 2.0;
        loadCase_CrackProp.delta_sigma_membrane_HS1 = (allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_membrane_HS1 + allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_membrane_HS1Left) / 2.0;
        loadCase_CrackProp.delta_sigma_bending_HS2 = (allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_bending_HS2 + allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_bending_HS2Left) / 2.0;
        loadCase_CrackProp.delta_sigma_membrane_HS2 = (allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_membrane_HS2 + allLoadCases_CrackProp[iLoadCase_crackProp].delta_sigma_membrane_HS2Left) / 2.0;
        iLoadCase_crackProp = iLoadCase_crackProp + 1;
      }
    }
    // The low-cycle summary and intermediate results are written only when General_Data enabled
    // low-cycle fatigue. That is also the only case in which lowCycleFatigue is non-null.
    if (calculateLowCycleFatigue)
    {
      hotSpotData.Results.ResultsLowCycle.D_LCF = lowCycleFatigue.D_LCF;
      hotSpotData.Results.ResultsLowCycle.D_HCF = lowCycleFatigue.D_HCF;
      hotSpotData.Results.ResultsLowCycle.D_F_combined = lowCycleFatigue.D_F_combined;
      hotSpotData.Results.ResultsLowCycle.T_F_combined = lowCycleFatigue.T_F_combined;
      hotSpotData.Results.ResultsLowCycle.Status_combined = lowCycleFatigue.Status_combined;
      iCounterIntResLowCycle = (0);
      while (iCounterIntResLowCycle < lowCycleIntermediateResultsList.Count)
      {
        inResLowCycle = (new FEMFatigueLowCycleIntermediateResults());
        inResLowCycle.Name = lowCycleIntermediateResultsList[iCounterIntResLowCycle].Name;
        inResLowCycle.lambda_n = lowCycleIntermediateResultsList[iCounterIntResLowCycle].lambda_n;
        inResLowCycle.delta_sigma_comb = lowCycleIntermediateResultsList[iCounterIntResLowCycle].delta_sigma_comb;
        hotSpotData.Results.ResultsLowCycle.IntermediateResults.Add(inResLowCycle);
        iCounterIntResLowCycle = iCounterIntResLowCycle + 1;
      }
    }
    return true;
  }
  /// <summary>
  /// Entry point. It declares every intermediate value as a local initialised to null, zero or
  /// false, runs the common steps, then picks the free-edge or plate branch from the hot-spot type.
  /// The caller's generalData and hotSpotData are changed in place; every step returns true, and so
  /// does this method.
  /// </summary>
  public static bool RunLinkCompiled(ref FEMFatigueGeneralData generalData, ref HotSpotBase hotSpotData, ref string HDF5Path, ref bool IsESPVessel, ref int RuleEdition, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
  {
    // Falls back to the global service when none is passed. The steps after this need Service,
    // starting with Declare_and_init reading its ErrorList.
    Service = (Service ?? TaskDiagramBase.GlobalService);
    global::Allegro.TaskExecution.RuleErrorList ErrorList = null;
    bool bAdd2HDF5 = false;
    double elementWidth = 0;
    RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases = null;
    string FEMfatigueGroup = "";
    RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_FractMech allLoadCases_FractMech = null;
    RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase_CrackProp allLoadCases_CrackProp = null;
    RuleInterfaces.MELVENIX_RV5.ListFEMElementData elementList = null;
    RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressList = null;
    RuleInterfaces.MELVENIX_RV5.ListFileFEMstresses stressStatic_LowCycle_List = null;
    RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList = null;
    RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses = null;
    RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases = null;
    RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams = null;
    bool calculateLowCycleFatigue = false;
    int iCounter = 0;
    ListString loadCaseList = null;
    RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCond = null;
    RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds = null;
    double L_Rule = 0;
    RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadCondsLowCycle = null;
    RuleInterfaces.MELVENIX_RV5.FEMLoadCondition aLoadCondLowCycle = null;
    double f_c = 0;
    bool isGross = false;
    // The common steps must run in this order. General_Data relies on the collection checks in
    // Declare_and_init, and both branches use the load lists from General_Data and f_c from the
    // factor step.
    Declare_and_init(ref generalData, ref hotSpotData, ref HDF5Path, ref ErrorList, ref bAdd2HDF5, ref allLoadCasesForAllBeams, Service);
    General_Data(ref generalData, ref hotSpotData, ref ErrorList, ref calculateLowCycleFatigue, ref iCounter, ref loadCaseList, ref aLoadCond, ref theLoadConds, ref L_Rule, ref theLoadCondsLowCycle, ref aLoadCondLowCycle, Service);
    Scantlings_approach_factor__fc(ref IsESPVessel, ref f_c, ref isGross, Service);
    // Only FreeEdge takes the beam-based path. Every other type, including bracket types that
    // Hot_Spot_data rejects, goes to the plate path.
    if (hotSpotData.Type == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.FreeEdge)
    {
      HotSpotFreeEdge hotSpotFreeEdge = null;
      int jCounter = 0;
      RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam currentBeam = null;
      double thicknessExponent = 0;
      RuleInterfaces.MELVENIX_RV5.BeamElStress elStress = null;
      double worstDamage = 0;
      FEMFatigueResults elementResults = null;
      LoadConditionResults loadCond = null;
      LoadCaseResults loadCase = null;
      // Data preparation, the free-edge calculation and result writing must run in this order,
      // because each step reads lists produced by the one before.
      Set_free_edge_data(ref generalData, ref hotSpotData, ref ErrorList, ref elementList, ref stressList, ref BeamList, ref BeamElStresses, ref iCounter, ref f_c, ref hotSpotFreeEdge, ref jCounter, ref currentBeam, ref thicknessExponent, ref elStress, Service);
      Call_CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeFatigue_190001(ref HDF5Path, ref bAdd2HDF5, ref BeamList, ref BeamElStresses, ref theBeamCases, ref allLoadCasesForAllBeams, ref loadCaseList, ref theLoadConds, ref L_Rule, Service);
      Set_free_edge_results(ref hotSpotData, ref BeamList, ref theBeamCases, ref allLoadCasesForAllBeams, ref iCounter, ref hotSpotFreeEdge, ref jCounter, ref worstDamage, ref elementResults, ref loadCond, ref loadCase, Service);
    }
    else
    {
      RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot = null;
      RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue lowCycleFatigue = null;
      RuleInterfaces.MELVENIX_RV5.ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList = null;
      HotSpotCruciformFlange hotSpotCruciformFlange = null;
      HotSpotCruciformWeb hotSpotCruciformWeb = null;
      HotSpotWeldedTypea hotSpotTypeA = null;
      HotSpotWeldedTypeaCrProp hotSpotCrProp = null;
      HotSpotWeldedTypeaFractMech hotSpotFractMech = null;
      int uExpected = 0;
      int vExpected = 0;
      RuleInterfaces.MELVENIX_RV5.FEMElementData element = null;
      int u = 0;
      int v = 0;
      int iLoadCond = 0;
      int iLoadCase = 0;
      int i1i2 = 0;
      int iElement = 0;
      RuleInterfaces.MELVENIX_RV5.FileFEMstresses stresses = null;
      int iStress = 0;
      FEMFatigueStresses elmStresses = null;
      LoadConditionResults lc = null;
      int iLoadCondition = 0;
      LoadCaseResults loadCase = null;
      HotSpotWeldedTypeaFractMech lcFractMech = null;
      LoadCaseResultsFractMech loadCase_FractMech = null;
      int iLoadCase_fractmech = 0;
      HotSpotWeldedTypeaCrProp hsCrackProp = null;
      LoadCaseResultsCrProp loadCase_CrackProp = null;
      int iLoadCase_crackProp = 0;
      int iCounterIntResLowCycle = 0;
      FEMFatigueLowCycleIntermediateResults inResLowCycle = null;
      // Hot_Spot_data fills theHotSpot, the stress lists and possibly lowCycleFatigue. The
      // calculation reads those, and Set_results reads what the calculation returns. Reordering
      // these three calls would pass null or empty inputs forward.
      Hot_Spot_data(ref generalData, ref hotSpotData, ref RuleEdition, ref ErrorList, ref elementWidth, ref elementList, ref stressList, ref stressStatic_LowCycle_List, ref BeamList, ref BeamElStresses, ref calculateLowCycleFatigue, ref iCounter, ref L_Rule, ref f_c, ref uExpected, ref hotSpotFractMech, ref hotSpotCrProp, ref hotSpotTypeA, ref hotSpotCruciformWeb, ref hotSpotCruciformFlange, ref lowCycleFatigue, ref theHotSpot, ref vExpected, ref element, ref u, ref v, ref iLoadCond, ref iLoadCase, ref i1i2, ref iElement, ref stresses, ref iStress, ref elmStresses, Service);
      Call_CDNVGL_FEMFatigue_OBBEBEX_CalculateFEMFatigue_190001(ref HDF5Path, ref ErrorList, ref bAdd2HDF5, ref elementWidth, ref allLoadCases, ref FEMfatigueGroup, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, ref elementList, ref stressList, ref stressStatic_LowCycle_List, ref calculateLowCycleFatigue, ref loadCaseList, ref theLoadConds, ref theLoadCondsLowCycle, ref lowCycleIntermediateResultsList, ref theHotSpot, ref lowCycleFatigue, Service);
      Set_results(ref hotSpotData, ref allLoadCases, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, ref calculateLowCycleFatigue, ref theLoadConds, ref lowCycleIntermediateResultsList, ref lowCycleFatigue, ref theHotSpot, ref iLoadCase, ref lc, ref iLoadCondition, ref loadCase, ref lcFractMech, ref loadCase_FractMech, ref iLoadCase_fractmech, ref hsCrackProp, ref loadCase_CrackProp, ref iLoadCase_crackProp, ref iCounterIntResLowCycle, ref inResLowCycle, Service);
    }
    // The return value is always true. Input problems show up only in the service's ErrorList.
    return true;
  }
}
