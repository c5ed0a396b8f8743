/*
 * Gathers the per-stiffener results that earlier rule checks stored in HDF5 tables and condenses
 * them into position and scantling summaries for one panel. RunLinkCompiled reads twelve result
 * tables into typed lists and pools them in one PrResultsContainer. If none of the counted lists
 * has rows, it stops there and writes nothing. Otherwise it visits every stiffener of the panel at
 * every given x position and fills a PositionStiffenerSummary from the four sub-aggregators, the
 * fatigue and conversion-fatigue rows, and the ice, polar and sea impact results, while one
 * ScantlingStiffenerSummary per stiffener keeps the worst position. Fatigue damage totals and
 * per-load-condition breakdowns build up in panel-wide lists, which are appended to HDF5 together
 * with the position summaries, and the scantling summaries go to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Utilities;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Parameters;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
  /// <summary>
  /// Every member is static and takes its state by ref. RunLinkCompiled owns all the locals and
  /// passes them to the helpers in a fixed order, so each helper sees exactly what the previous one
  /// left behind.
  /// </summary>
  public class CDNV_RV5_Aggregation_ScanStiffeners : TaskDiagramBase
  {
    /// <summary>
    /// Static shortcut to the AllRuleBases singleton instance.
    /// </summary>
    public static AllRuleBases Rules => AllRuleBases.Instance;
    /// <summary>
    /// Creates the empty container that will pool every loaded result list and clears the flag that
    /// decides whether any aggregation happens. It must run before Add_results_to_container, which
    /// adds into this container, and before Any_results, which can only set the flag to true.
    /// </summary>
    public static bool Initialize_variables(ref PrResultsContainer resultsContainer, ref bool anyResults, IRuleService Service = null)//Service=null
    {
      resultsContainer = new PrResultsContainer();
      anyResults = false;
      return true;
    }
    /// <summary>
    /// Gives each result list a new empty instance, so the context entry handed to each HDF5 read
    /// task starts as an empty list of the right type rather than null.
    /// </summary>
    public static bool Initialize_results_lists(
      ref ListStiffenerYieldingResults Z_reqStiffeners,
      ref ListStiffenerYieldingResults tw_reqStiffeners,
      ref ListStiffenerBucklingSummary BucklingStiffeners,
      ref ListStiffenerMinThicknessResults MinThickStiffeners,
      ref ListStiffenerSlendernessResults SlendStiffeners,
      ref ListStiffenerFinalResults FatStiffeners,
      ref ListConversionStiffenerResults FatConvStiffeners,
      ref ListHotSpotLoadCondition FatLCStiffeners,
      ref ListIceClassFrameResult iceClassFrameRequirementArray,
      ref ListPolarClassFrameResult polarClassFrameRequirementArray,
      ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,
      ref ListWeldingStiffenerResults stiffenerWeldingStrengthResultArray,
      IRuleService Service = null)//Service=null
    {
      Z_reqStiffeners = new ListStiffenerYieldingResults();
      tw_reqStiffeners = new ListStiffenerYieldingResults();
      BucklingStiffeners = new ListStiffenerBucklingSummary();
      MinThickStiffeners = new ListStiffenerMinThicknessResults();
      SlendStiffeners = new ListStiffenerSlendernessResults();
      FatStiffeners = new ListStiffenerFinalResults();
      FatConvStiffeners = new ListConversionStiffenerResults();
      FatLCStiffeners = new ListHotSpotLoadCondition();
      iceClassFrameRequirementArray = new ListIceClassFrameResult();
      polarClassFrameRequirementArray = new ListPolarClassFrameResult();
      stiffenerSeaImpactResultArray = new ListStiffenerSeaImpactResult();
      stiffenerWeldingStrengthResultArray = new ListWeldingStiffenerResults();
      return true;
    }
    /// <summary>
    /// Pools all twelve lists into one container, so later lookups filter by result type and then
    /// by the StiffenerScriptID and XPos columns instead of searching each list. The hot-spot
    /// load-condition rows are added too, because both fatigue breakdowns query them from the
    /// container and not from their own list.
    /// </summary>
    public static bool Add_results_to_container6dcc0392_a550_4f6e_b6c2_2eae3dc7aede(ref PrResultsContainer resultsContainer, ref ListStiffenerYieldingResults Z_reqStiffeners, ref ListStiffenerYieldingResults tw_reqStiffeners, ref ListStiffenerBucklingSummary BucklingStiffeners, ref ListStiffenerMinThicknessResults MinThickStiffeners, ref ListStiffenerSlendernessResults SlendStiffeners, ref ListStiffenerFinalResults FatStiffeners, ref ListConversionStiffenerResults FatConvStiffeners, ref ListHotSpotLoadCondition FatLCStiffeners, ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, ref ListWeldingStiffenerResults stiffenerWeldingStrengthResultArray, IRuleService Service = null)//Service=null
    {
      resultsContainer.AddResultsRange(Z_reqStiffeners);
      resultsContainer.AddResultsRange(tw_reqStiffeners);
      resultsContainer.AddResultsRange(BucklingStiffeners);
      resultsContainer.AddResultsRange(MinThickStiffeners);
      resultsContainer.AddResultsRange(SlendStiffeners);
      resultsContainer.AddResultsRange(FatStiffeners);
      resultsContainer.AddResultsRange(FatLCStiffeners);
      resultsContainer.AddResultsRange(FatConvStiffeners);
      resultsContainer.AddResultsRange(iceClassFrameRequirementArray);
      resultsContainer.AddResultsRange(polarClassFrameRequirementArray);
      resultsContainer.AddResultsRange(stiffenerSeaImpactResultArray);
      resultsContainer.AddResultsRange(stiffenerWeldingStrengthResultArray);
      return true;
    }
    /// <summary>
    /// Sets anyResults when at least one of the eleven tested lists has rows. It only ever sets
    /// true, so the caller must start from false, which Initialize_variables does.
    /// </summary>
    public static bool Any_results(
      ref bool anyResults,
      ref ListStiffenerYieldingResults Z_reqStiffeners,
      ref ListStiffenerYieldingResults tw_reqStiffeners,
      ref ListStiffenerBucklingSummary BucklingStiffeners,
      ref ListStiffenerMinThicknessResults MinThickStiffeners,
      ref ListStiffenerSlendernessResults SlendStiffeners,
      ref ListStiffenerFinalResults FatStiffeners,
      ref ListConversionStiffenerResults FatConvStiffeners,
      ref ListIceClassFrameResult iceClassFrameRequirementArray,
      ref ListPolarClassFrameResult polarClassFrameRequirementArray,
      ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,
      ref ListWeldingStiffenerResults stiffenerWeldingStrengthResultArray,
      IRuleService Service = null)//Service=null
    {
      // The hot-spot load-condition list is not part of this test, so load-condition rows on their
      // own leave anyResults false, and then nothing is aggregated or written.
      if (Z_reqStiffeners.Count > 0 || tw_reqStiffeners.Count > 0 || BucklingStiffeners.Count > 0 || MinThickStiffeners.Count > 0 || 
        SlendStiffeners.Count > 0 || FatStiffeners.Count > 0 || FatConvStiffeners.Count > 0 || iceClassFrameRequirementArray.Count > 0 || 
        polarClassFrameRequirementArray.Count > 0 || stiffenerSeaImpactResultArray.Count > 0 || stiffenerWeldingStrengthResultArray.Count > 0)
      {
        anyResults = true;
      }
      return true;
    }
    /// <summary>
    /// Panel-wide list of position summaries. It is filled across all stiffeners and written to the
    /// StiffenerSummary table at the end.
    /// </summary>
    public static bool Initialize_position_summary_list466b1fc3_9043_4fb9_b67c_6630135b76f9(ref ListPositionStiffenerSummary PosStiffenerSum, IRuleService Service = null)//Service=null
    {
      PosStiffenerSum = new ListPositionStiffenerSummary();
      return true;
    }
    /// <summary>
    /// Collects one AllPositionsAggregated row for each stiffener and position that has exactly one
    /// fatigue row. It is written to FatigueSummary only when it is not empty.
    /// </summary>
    public static bool Initalize_fatigue_aggreagation_list(ref ListAllPositionsAggregated AggregFatStiffeners, IRuleService Service = null)//Service=null
    {
      AggregFatStiffeners = new ListAllPositionsAggregated();
      return true;
    }
    /// <summary>
    /// Three panel-wide fatigue lists: the per-load-condition rows of both fatigue paths, the
    /// conversion damage totals, and the non-conversion damage totals. Each one is appended to its
    /// own table only when it holds rows.
    /// </summary>
    public static bool Initialize_position_fatigue_LC_lists(
      ref ListFatigueDamagePerLC PosFatigueDamagePerLCList,
      ref ListFatigueDamagePerLC PosFatigueDamageConversionList,
      ref ListFatigueDamagePerLC PosFatigueDamageList,
      IRuleService Service = null)//Service=null
    {
      PosFatigueDamageList = new ListFatigueDamagePerLC();
      PosFatigueDamageConversionList = new ListFatigueDamagePerLC();
      PosFatigueDamagePerLCList = new ListFatigueDamagePerLC();
      return true;
    }
    /// <summary>
    /// Reads the fraction of time at sea from the ship's fatigue load settings into f0.
    /// </summary>
    public static bool Get_fraction_time_at_sea(ref Ship theShip, ref double f0, IRuleService Service = null)//Service=null
    {
      f0 = theShip.Loads.DNVRV5Fatigue.FractionTimeAtSea;
      return true;
    }
    /// <summary>
    /// Copies the stiffener's ScriptId into the local that the four sub-aggregator wrappers
    /// receive.
    /// </summary>
    public static bool Get_Id(ref string scriptId, ref MStiffener theStiffener, IRuleService Service = null)//Service=null
    {
      scriptId = theStiffener.ScriptId;
      return true;
    }
    /// <summary>
    /// Starts the per-stiffener summary that keeps the worst result over all x positions. The
    /// fatigue lives start as NaN, so the first position that offers a relative life always
    /// replaces them in the lowest-life comparison of Save_fatigue_result or
    /// Save_fatigue_conversion_requirement. isOK starts at Yes and can only be turned to No! by
    /// Update_scantling_summary.
    /// </summary>
    public static bool Initialize_scantling_summaryb3df07e1_63a9_4887_9894_34f1bca08f5d(ref MPanel thePanel, ref ScantlingStiffenerSummary ScantStiffener, ref bool scantStiffenerHasResults, ref MStiffener theStiffener, IRuleService Service = null)//Service=null
    {
      // This flag becomes true only when some position of this stiffener is added to the position
      // summary list. It decides whether ScantStiffener reaches the caller's list.
      scantStiffenerHasResults = false;
      ScantStiffener = new ScantlingStiffenerSummary();
      ScantStiffener.PanelScriptID = thePanel.ScriptId;
      ScantStiffener.Panel = thePanel.Name;
      ScantStiffener.StiffenerScriptID = theStiffener.ScriptId;
      ScantStiffener.Stiffener = theStiffener.Name;
      ScantStiffener.YPos = theStiffener.Position.Y;
      ScantStiffener.ZPos = theStiffener.Position.Z;
      ScantStiffener.Type = theStiffener.Properties.ProfileTypeName;
      ScantStiffener.Dimension = theStiffener.Properties.DimensionsString;
      ScantStiffener.Rel_bf_req = double.NaN;
      ScantStiffener.Rel_tf_req = double.NaN;
      ScantStiffener.Rel_tw_req = double.NaN;
      ScantStiffener.Rel_Eta = double.NaN;
      ScantStiffener.Rel_I_buc_req = double.NaN;
      ScantStiffener.Rel_I_slend_req = double.NaN;
      ScantStiffener.Rel_Z_req = double.NaN;
      ScantStiffener.TdesLife = double.NaN;
      ScantStiffener.Tlife = double.NaN;
      ScantStiffener.Rel_Tlife = double.NaN;
      ScantStiffener.isOK = "Yes";
      return true;
    }
    /// <summary>
    /// Starts a fresh position summary and requirement set for one stiffener at one x position.
    /// frameNo is looked up from the ship's frame table for this x position, so the scantling
    /// summary can record the frame where its lowest fatigue life occurs. Both damage sums are
    /// reset here, so the container-carrier load-condition selection only counts contributions from
    /// this position.
    /// </summary>
    public static bool Initialize_position_summaryaa70e384_2b58_4c48_a3bc_d1eea40f9c76(ref MPanel thePanel, ref Ship theShip, ref bool posStiffenerHasResults, ref double xPosition, ref MStiffener theStiffener, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref double D_max_hog, ref double D_min_hog, IRuleService Service = null)//Service=null
    {
      posStiffenerHasResults = false;
      PosStiffener = new PositionStiffenerSummary();
      PosStiffener.PanelScriptID = thePanel.ScriptId;
      PosStiffener.Panel = thePanel.Name;
      PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
      PosStiffener.Stiffener = theStiffener.Name;
      PosStiffener.XPos = xPosition;
      PosStiffener.YPos = theStiffener.Position.Y;
      PosStiffener.ZPos = theStiffener.Position.Z;
      PosStiffener.Type = theStiffener.Properties.ProfileTypeName;
      PosStiffener.Dimension = theStiffener.Properties.DimensionsString;
      PosStiffener.isOK = "Yes";
      requirements = new PrRequirements();
      frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);
      D_max_hog = 0;
      D_min_hog = 0;
      return true;
    }
    /// <summary>
    /// Thin wrapper around the separately compiled slenderness aggregator. It only reorders the
    /// arguments. Everything goes by ref, so the callee may update the position and scantling
    /// summaries, the requirements and hasResults.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults(ref PrResultsContainer resultsContainer, ref double xPosition, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, IRuleService Service = null)//Service=null
    {
      CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
      return true;
    }
    /// <summary>
    /// Same wrapper pattern for the yielding aggregator, which shares the same container, summaries
    /// and requirements.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerYieldingResults(ref PrResultsContainer resultsContainer, ref double xPosition, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, IRuleService Service = null)//Service=null
    {
      CDNV_RV5_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
      return true;
    }
    /// <summary>
    /// Same wrapper pattern for the buckling aggregator.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResults(ref PrResultsContainer resultsContainer, ref double xPosition, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, IRuleService Service = null)//Service=null
    {
      CDNV_RV5_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
      return true;
    }
    /// <summary>
    /// Same wrapper pattern for the minimum thickness aggregator, the last of the four steps before
    /// fatigue.
    /// </summary>
    public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults(ref PrResultsContainer resultsContainer, ref double xPosition, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref bool hasResults, IRuleService Service = null)//Service=null
    {
      CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, Service);
      return true;
    }
    /// <summary>
    /// Finds the non-conversion fatigue row for this stiffener and x position. The fatigue fields
    /// on the position are zeroed first, so a position without a usable row reports 0 instead of an
    /// unset value.
    /// </summary>
    public static bool Get_fatigue_result(ref PrResultsContainer resultsContainer, ref double xPosition, ref MStiffener theStiffener, ref PositionStiffenerSummary PosStiffener, ref List<StiffenerFinalResults> fatigueResutsList, ref bool hasFatigueResult, IRuleService Service = null)//Service=null
    {
      PosStiffener.TdesLife = 0;
      PosStiffener.Tlife = 0;
      PosStiffener.Rel_Tlife = 0;
      // The filters are chained, first by stiffener id and then by x position, and XPos is
      // compared against the exact double taken from xPositionsList.
      fatigueResutsList = resultsContainer.Where<StiffenerFinalResults>("StiffenerScriptID", theStiffener.ScriptId).Where<StiffenerFinalResults>("XPos", xPosition).GetResults<StiffenerFinalResults>();
      // Only an exact count of one counts as a result. With no match the fatigue branch is skipped
      // silently. With two or more matches a warning is logged and the branch is skipped as well,
      // so no row is picked from the duplicates.
      hasFatigueResult = (fatigueResutsList.Count == 1);
      if (fatigueResutsList.Count > 1)
      {
        Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + theStiffener.ScriptId + " at x position " + xPosition + ".");
      }
      return true;
    }
    /// <summary>
    /// Requires fatigueResutsList to hold exactly one row, which the caller ensures by checking
    /// hasFatigueResult. It copies identity and geometry into a new aggregated row, picks the
    /// governing hot spot, flags the row when the governing life falls short of the design life,
    /// and appends the row to AggregFatStiffeners in every case, including when both lives are NaN.
    /// </summary>
    public static bool Initialize_and_add_aggregated_fatigue_to_list(ref MStiffener theStiffener, ref ListAllPositionsAggregated AggregFatStiffeners, ref List<StiffenerFinalResults> fatigueResutsList, ref StiffenerFinalResults fatStiff, ref AllPositionsAggregated fatStiff2Save, ref bool isFatigueOK, IRuleService Service = null)//Service=null
    {
      fatStiff = fatigueResutsList[0];
      fatStiff2Save = new AllPositionsAggregated();
      fatStiff2Save.RowID = fatStiff.RowID;
      fatStiff2Save.PanelScriptID = fatStiff.PanelScriptID;
      fatStiff2Save.StiffenerScriptID = fatStiff.StiffenerScriptID;
      fatStiff2Save.Panel = fatStiff.Panel;
      fatStiff2Save.Stiffener = fatStiff.Stiffener;
      fatStiff2Save.XPos = fatStiff.XPos;
      fatStiff2Save.YPos = fatStiff.y;
      fatStiff2Save.ZPos = fatStiff.z;
      fatStiff2Save.Type = theStiffener.Properties.ProfileTypeName;
      fatStiff2Save.Dimension = theStiffener.Properties.DimensionsString;
      fatStiff2Save.DesignLife = fatStiff.T_DF;
      // ConnectionType is set only when both hot spots share the same connection type. Otherwise
      // it keeps the default of the new object.
      if (fatStiff.ConnectionType1 == fatStiff.ConnectionType2)
      {
        fatStiff2Save.ConnectionType = fatStiff.ConnectionType1;
      }
      fatStiff2Save.Damage = double.NaN;
      fatStiff2Save.RemainingLife = double.NaN;
      fatStiff2Save.HotSpot = 0;
      fatStiff2Save.isOK = "Yes";
      isFatigueOK = true;
      // When both hot spot lives are NaN, the entry keeps Damage and RemainingLife as NaN, HotSpot
      // 0 and "Yes". When only one life is NaN, the hot spot with the valid life is taken.
      if (!(double.IsNaN(fatStiff.T_F_HS1) && double.IsNaN(fatStiff.T_F_HS2)))
      {
        // The hot spot with the shorter fatigue life governs, and a tie goes to hot spot 1.
        // Example: T_F_HS1 = 30 and T_F_HS2 = 25 give HotSpot 2 with D_HS2 and a remaining life of
        // 25. With T_F_HS1 NaN the comparison is false, which sends control to hot spot 2.
        if (double.IsNaN(fatStiff.T_F_HS2) || fatStiff.T_F_HS1 <= fatStiff.T_F_HS2)
        {
          fatStiff2Save.Damage = fatStiff.D_HS1;
          fatStiff2Save.RemainingLife = fatStiff.T_F_HS1;
          fatStiff2Save.HotSpot = 1;
        }
        else
        {
          fatStiff2Save.Damage = fatStiff.D_HS2;
          fatStiff2Save.RemainingLife = fatStiff.T_F_HS2;
          fatStiff2Save.HotSpot = 2;
        }
        // An equal life passes. Example: a life of 25 against a design life of 25 stays Yes, while
        // 24.9 gives No!. A NaN design life makes the test false, so the row stays Yes.
        if (fatStiff2Save.RemainingLife < fatStiff2Save.DesignLife)
        {
          isFatigueOK = false;
          fatStiff2Save.isOK = "No!";
        }
      }
      AggregFatStiffeners.Add(fatStiff2Save);
      return true;
    }
    /// <summary>
    /// Moves the governing fatigue life onto the position and turns it into a percentage of the
    /// design life. Example: a remaining life of 20 and a design life of 25 give Rel_Tlife 80. A
    /// NaN life gives a NaN percentage. A zero design life gives infinity, or NaN when the life is
    /// also zero.
    /// </summary>
    public static bool Save_fatigue_result(ref bool posStiffenerHasResults, ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, ref string frameNo, ref AllPositionsAggregated fatStiff2Save, ref bool isFatigueOK, IRuleService Service = null)//Service=null
    {
      PosStiffener.Tlife = fatStiff2Save.RemainingLife;
      PosStiffener.TdesLife = fatStiff2Save.DesignLife;
      PosStiffener.HotSpot = fatStiff2Save.HotSpot;
      PosStiffener.Rel_Tlife = PosStiffener.Tlife / PosStiffener.TdesLife * 100;
      if (!isFatigueOK)
      {
        PosStiffener.isOK = "No!";
      }
      // Keeps the lowest relative life over all positions of the stiffener, together with the
      // frame where it occurs. A NaN scantling value is always replaced. A NaN position value
      // never replaces a number, because the comparison is then false. Example: a scantling value
      // of 90 and a position value of 80 switch the summary to 80 and this frame.
      if (double.IsNaN(ScantStiffener.Rel_Tlife) || ScantStiffener.Rel_Tlife > PosStiffener.Rel_Tlife)
      {
        ScantStiffener.Tlife = PosStiffener.Tlife;
        ScantStiffener.TdesLife = PosStiffener.TdesLife;
        ScantStiffener.HotSpot = PosStiffener.HotSpot;
        ScantStiffener.Rel_Tlife = PosStiffener.Rel_Tlife;
        ScantStiffener.Frame_Tlife = frameNo;
      }
      // Records remaining life against design life as a minimum requirement. The governing
      // requirement is read from this set later, in
      // Save_final_result_and_add_to_position_to_summary.
      requirements.AddMinimumRequirement("Fatigue", PosStiffener.Tlife, PosStiffener.TdesLife);
      // Marks the position for the position summary list even when both hot-spot lives were NaN.
      posStiffenerHasResults = true;
      return true;
    }
    /// <summary>
    /// Builds the damage totals row for this position. The total damages come from the fatigue row,
    /// while alpha_j and the relative contribution fields start at 0 and are summed up from the
    /// load-condition rows. The per-condition text fields and LoadCond stay empty on this totals
    /// row.
    /// </summary>
    public static bool Initialize_and_save_fatigue_damage(ref StiffenerFinalResults fatStiff, ref FatigueDamagePerLC fatStiffDamage, ref ListFatigueDamagePerLC posFatStiffDamageLCList, IRuleService Service = null)//Service=null
    {
      fatStiffDamage = new FatigueDamagePerLC();
      fatStiffDamage.PanelScriptID = fatStiff.PanelScriptID;
      fatStiffDamage.StiffenerScriptID = fatStiff.StiffenerScriptID;
      fatStiffDamage.Panel = fatStiff.Panel;
      fatStiffDamage.Stiffener = fatStiff.Stiffener;
      fatStiffDamage.Type = fatStiff.Type;
      fatStiffDamage.Dimension = fatStiff.Dimension;
      fatStiffDamage.FatigueOK = fatStiff.FatigueOK;
      fatStiffDamage.XPos = fatStiff.XPos;
      fatStiffDamage.y = fatStiff.y;
      fatStiffDamage.z = fatStiff.z;
      fatStiffDamage.LoadCond = "";
      fatStiffDamage.alpha_j = 0;
      fatStiffDamage.PredomLoadCase_HS1 = "";
      fatStiffDamage.delta_sigma_FS_j_HS1 = "";
      fatStiffDamage.Dj_air_HS1 = "";
      fatStiffDamage.D_air_HS1 = fatStiff.D_air_HS1;
      fatStiffDamage.D_air_HS1_Contrib_Rel = 0;
      fatStiffDamage.Dj_HS1 = "";
      fatStiffDamage.D_HS1 = fatStiff.D_HS1;
      fatStiffDamage.D_HS1_Contrib_Rel = 0;
      fatStiffDamage.PredomLoadCase_HS2 = "";
      fatStiffDamage.delta_sigma_FS_j_HS2 = "";
      fatStiffDamage.Dj_air_HS2 = "";
      fatStiffDamage.D_air_HS2 = fatStiff.D_air_HS2;
      fatStiffDamage.D_air_HS2_Contrib_Rel = 0;
      fatStiffDamage.Dj_HS2 = "";
      fatStiffDamage.D_HS2 = fatStiff.D_HS2;
      fatStiffDamage.D_HS2_Contrib_Rel = 0;
      // Creates a new list for each position, so the load-condition search only matches rows of
      // this stiffener and x position. It also limits the container-carrier cleanup to those rows
      // before they are copied into the panel-wide list.
      posFatStiffDamageLCList = new ListFatigueDamagePerLC();
      return true;
    }
    /// <summary>
    /// Fetches every hot-spot load-condition row for this stiffener and x position. Rows for both
    /// hot spots come back in one list and are told apart later by their HotSpot field.
    /// </summary>
    public static bool Get_fatigue_LC_results(ref PrResultsContainer resultsContainer, ref double xPosition, ref MStiffener theStiffener, ref List<HotSpotLoadCondition> fatigueLCResutsList, IRuleService Service = null)//Service=null
    {
      fatigueLCResutsList = resultsContainer.Where<HotSpotLoadCondition>("StiffenerScriptID", theStiffener.ScriptId).Where<HotSpotLoadCondition>("XPos", xPosition).GetResults<HotSpotLoadCondition>();
      return true;
    }
    /// <summary>
    /// Merges one hot-spot load-condition row into the position's per-condition list. A hot spot 1
    /// row and a hot spot 2 row with the same load condition end up in the same FatigueDamagePerLC,
    /// each filling its own half. The relative contributions are added to the totals row, and for
    /// container carriers the absolute damage contribution feeds D_max_hog or D_min_hog.
    /// </summary>
    public static bool Get_initialize_and_save_fatigue_damage_per_LC_to_list(
      ref Ship theShip,
      ref double D_max_hog,
      ref double D_min_hog,
      ref StiffenerFinalResults fatStiff,
      ref FatigueDamagePerLC fatStiffDamage,
      ref ListFatigueDamagePerLC posFatStiffDamageLCList,
      ref HotSpotLoadCondition fatigueLCResult,
      ref FatigueDamagePerLC fatStiffDamageLC,
      ref int iDamageLC,
      IRuleService Service = null)//Service=null
    {
      fatStiffDamageLC = null;
      iDamageLC= 0;
      // Linear search by stiffener id and load condition that stops at the first match. When it
      // ends, iDamageLC is one past the match, or equal to Count when nothing matched.
      while (iDamageLC < posFatStiffDamageLCList.Count && fatStiffDamageLC == null)
      {
        if (posFatStiffDamageLCList[iDamageLC].StiffenerScriptID == fatigueLCResult.StiffenerScriptID && posFatStiffDamageLCList[iDamageLC].LoadCond == fatigueLCResult.LoadCond)
        {
          fatStiffDamageLC = posFatStiffDamageLCList[iDamageLC];
        }
        iDamageLC += 1;
      }
      // A load condition not seen before creates its row and adds its alpha_j to the totals once,
      // so a condition that appears for both hot spots is counted once. Example: two conditions
      // with alpha_j 0.5 and 0.3, each present for both hot spots, leave the totals at 0.8.
      if (fatStiffDamageLC == null)
      {
        fatStiffDamageLC = new FatigueDamagePerLC();
        fatStiffDamageLC.PanelScriptID = fatigueLCResult.PanelScriptID;
        fatStiffDamageLC.StiffenerScriptID = fatigueLCResult.StiffenerScriptID;
        fatStiffDamageLC.XPos = fatStiff.XPos;
        fatStiffDamageLC.y = fatStiff.y;
        fatStiffDamageLC.z = fatStiff.z;
        fatStiffDamageLC.LoadCond = fatigueLCResult.LoadCond;
        fatStiffDamageLC.alpha_j = fatigueLCResult.alpha_j;
        posFatStiffDamageLCList.Add(fatStiffDamageLC);
        fatStiffDamage.alpha_j += fatigueLCResult.alpha_j;
      }
      // Any HotSpot value other than 1 is stored under hot spot 2.
      if (fatigueLCResult.HotSpot == 1)
      {
        fatStiffDamageLC.PredomLoadCase_HS1 = fatigueLCResult.PredomLoadCase;
        // Per-condition values are kept as text with three decimals in invariant culture, so
        // 1.23456 is stored as 1.235 with a dot separator on any machine locale.
        fatStiffDamageLC.delta_sigma_FS_j_HS1 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.Dj_air_HS1 = fatigueLCResult.D_E_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_air_HS1 = fatigueLCResult.Contrib_D_E;
        // Share of the stiffener's total damage, in percent. Example: Contrib_D_E 0.02 against
        // D_air_HS1 0.08 gives 25. A zero total makes this infinity or NaN.
        fatStiffDamageLC.D_air_HS1_Contrib_Rel = fatigueLCResult.Contrib_D_E / fatStiff.D_air_HS1 * 100;
        fatStiffDamageLC.Dj_HS1 = fatigueLCResult.D_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_HS1 = fatigueLCResult.Contrib_D;
        fatStiffDamageLC.D_HS1_Contrib_Rel = fatigueLCResult.Contrib_D / fatStiff.D_HS1 * 100;
        // Each condition's shares are summed into the totals row. For container carriers,
        // Initialize_cleanup_for_CV later zeroes these sums and they are rebuilt from the kept
        // rows only.
        fatStiffDamage.D_air_HS1_Contrib_Rel += fatStiffDamageLC.D_air_HS1_Contrib_Rel;
        fatStiffDamage.D_HS1_Contrib_Rel += fatStiffDamageLC.D_HS1_Contrib_Rel;
      }
      else
      {
        fatStiffDamageLC.PredomLoadCase_HS2 = fatigueLCResult.PredomLoadCase;
        fatStiffDamageLC.delta_sigma_FS_j_HS2 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.Dj_air_HS2 = fatigueLCResult.D_E_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_air_HS2 = fatigueLCResult.Contrib_D_E;
        fatStiffDamageLC.D_air_HS2_Contrib_Rel = fatigueLCResult.Contrib_D_E / fatStiff.D_air_HS2 * 100;
        fatStiffDamageLC.Dj_HS2 = fatigueLCResult.D_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_HS2 = fatigueLCResult.Contrib_D;
        fatStiffDamageLC.D_HS2_Contrib_Rel = fatigueLCResult.Contrib_D / fatStiff.D_HS2 * 100;
        fatStiffDamage.D_air_HS2_Contrib_Rel += fatStiffDamageLC.D_air_HS2_Contrib_Rel;
        fatStiffDamage.D_HS2_Contrib_Rel += fatStiffDamageLC.D_HS2_Contrib_Rel;
      }
      // Only container carriers split the damage. Contributions from conditions A and B go to
      // D_max_hog, those from C and D go to D_min_hog, and any other condition goes to neither.
      // Rows for both hot spots add to the same two sums.
      if (theShip.ApplicableRules.IsContainerCarrier)
      {
        if (fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.A) || fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.B))
        {
          D_max_hog = D_max_hog + fatigueLCResult.Contrib_D;
        }
        else if (fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.C) || fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.D))
        {
          D_min_hog = D_min_hog + fatigueLCResult.Contrib_D;
        }
      }
      return true;
    }
    /// <summary>
    /// Prepares the backward pass over the per-condition list for container carriers. indexLC
    /// starts at the last element, and the totals are zeroed so they can be rebuilt from the kept
    /// rows only. An empty list gives indexLC -1, so the loop never runs and the totals stay at
    /// zero.
    /// </summary>
    public static bool Initialize_cleanup_for_CV(ref FatigueDamagePerLC fatStiffDamage, ref ListFatigueDamagePerLC posFatStiffDamageLCList, ref int indexLC, IRuleService Service = null)//Service=null
    {
      indexLC = posFatStiffDamageLCList.Count - 1;
      fatStiffDamage.alpha_j = 0;
      fatStiffDamage.D_air_HS1_Contrib_Rel = 0;
      fatStiffDamage.D_air_HS2_Contrib_Rel = 0;
      fatStiffDamage.D_HS1_Contrib_Rel = 0;
      fatStiffDamage.D_HS2_Contrib_Rel = 0;
      return true;
    }
    /// <summary>
    /// Handles one element per call and then lowers indexLC by one. The list is walked from the end
    /// because removing an element only shifts later elements, and those have already been visited.
    /// </summary>
    public static bool Select_only_used_LC_results_and_recalulate_sums(ref double D_max_hog, ref double D_min_hog, ref FatigueDamagePerLC fatStiffDamage, ref ListFatigueDamagePerLC posFatStiffDamageLCList, ref int indexLC, IRuleService Service = null)//Service=null
    {
      // The larger damage sum decides which pair of load conditions stays. Example: D_max_hog 0.3
      // and D_min_hog 0.2 keep A and B and drop every other condition. Equal sums, including both
      // zero, keep C and D.
      if (D_max_hog > D_min_hog)
      {
        if (posFatStiffDamageLCList[indexLC].LoadCond != LoadingType.ShortText(LoadingTypeEnum.A) && posFatStiffDamageLCList[indexLC].LoadCond != LoadingType.ShortText(LoadingTypeEnum.B))
        {
          posFatStiffDamageLCList.Remove(posFatStiffDamageLCList[indexLC]);
        }
        else
        {
          // A kept row adds its alpha_j and its relative contributions back into the totals row.
          fatStiffDamage.alpha_j += posFatStiffDamageLCList[indexLC].alpha_j;
          fatStiffDamage.D_air_HS1_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_air_HS1_Contrib_Rel;
          fatStiffDamage.D_air_HS2_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_air_HS2_Contrib_Rel;
          fatStiffDamage.D_HS1_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_HS1_Contrib_Rel;
          fatStiffDamage.D_HS2_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_HS2_Contrib_Rel;
        }
      }
      else
      {
        if (posFatStiffDamageLCList[indexLC].LoadCond != LoadingType.ShortText(LoadingTypeEnum.C) && posFatStiffDamageLCList[indexLC].LoadCond != LoadingType.ShortText(LoadingTypeEnum.D))
        {
          posFatStiffDamageLCList.Remove(posFatStiffDamageLCList[indexLC]);
        }
        else
        {
          fatStiffDamage.alpha_j += posFatStiffDamageLCList[indexLC].alpha_j;
          fatStiffDamage.D_air_HS1_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_air_HS1_Contrib_Rel;
          fatStiffDamage.D_air_HS2_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_air_HS2_Contrib_Rel;
          fatStiffDamage.D_HS1_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_HS1_Contrib_Rel;
          fatStiffDamage.D_HS2_Contrib_Rel += posFatStiffDamageLCList[indexLC].D_HS2_Contrib_Rel;
        }
      }
      indexLC = indexLC - 1;
      return true;
    }
    /// <summary>
    /// Copies the position's per-condition rows, already filtered for container carriers, into the
    /// panel-wide list, and adds the totals row to the non-conversion damage list.
    /// </summary>
    public static bool Save_stiffener_fatigue_damage_to_list(ref ListFatigueDamagePerLC PosFatigueDamagePerLCList, ref ListFatigueDamagePerLC PosFatigueDamageList, ref FatigueDamagePerLC fatStiffDamage, ref ListFatigueDamagePerLC posFatStiffDamageLCList, IRuleService Service = null)//Service=null
    {
      PosFatigueDamagePerLCList.AddRange(posFatStiffDamageLCList);
      PosFatigueDamageList.Add(fatStiffDamage);
      return true;
    }
    public static bool Save_results(ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener, IRuleService Service = null)//Service=null
    {
      // Fatigue values set by an earlier position are no longer NaN, so they are left as they are.
      if (double.IsNaN(ScantStiffener.Rel_Tlife))
      {
        ScantStiffener.TdesLife = 0;
        ScantStiffener.Tlife = 0;
        ScantStiffener.Rel_Tlife = 0;
        ScantStiffener.Frame_Tlife = " ";
      }
      return true;
    }
    /// <summary>
    /// Handles the conversion fatigue row for this stiffener and position much like the normal
    /// fatigue row, and writes into the same Tlife, TdesLife, HotSpot and Rel_Tlife fields of the
    /// position. When both rows exist, the conversion values overwrite the earlier ones on the
    /// position, and a second requirement named Fatigue is added.
    /// </summary>
    public static bool Save_fatigue_conversion_requirement(
      ref PrResultsContainer resultsContainer,
      ref bool posStiffenerHasResults,
      ref double xPosition,
      ref RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener,
      ref MStiffener theStiffener,
      ref PositionStiffenerSummary PosStiffener,
      ref PrRequirements requirements,
      ref string frameNo,
      ref List<ConversionStiffenerResults> fatigueConversionResultList,
      ref ConversionStiffenerResults fatigueConversionResult,
      ref bool hasFatigueConversionResult,
      IRuleService Service = null)//Service=null
    {
      fatigueConversionResultList = resultsContainer.Where<ConversionStiffenerResults>("StiffenerScriptID", theStiffener.ScriptId).Where<ConversionStiffenerResults>("XPos", xPosition).GetResults<ConversionStiffenerResults>();
      // As with the normal fatigue row, only an exact count of one counts, but duplicates are
      // skipped here without a warning.
      hasFatigueConversionResult = (fatigueConversionResultList.Count == 1);
      if (hasFatigueConversionResult)
      {
        fatigueConversionResult = fatigueConversionResultList[0];
        // A single entry that is null is treated like no conversion result, except that
        // hasFatigueConversionResult is already true.
        if (fatigueConversionResult != null)
        {
          // When both hot-spot lives are NaN, Tlife and HotSpot keep the values already on the
          // position, while TdesLife is still taken from this row.
          if (!(double.IsNaN(fatigueConversionResult.T_F_HS1) && double.IsNaN(fatigueConversionResult.T_F_HS2)))
          {
            // The shorter life governs, a tie goes to hot spot 1, and a NaN life loses to a
            // number, just as in Initialize_and_add_aggregated_fatigue_to_list.
            if (double.IsNaN(fatigueConversionResult.T_F_HS2) || fatigueConversionResult.T_F_HS1 <= fatigueConversionResult.T_F_HS2)
            {
              PosStiffener.Tlife = fatigueConversionResult.T_F_HS1;
              PosStiffener.HotSpot = 1;
            }
            else
            {
              PosStiffener.Tlife = fatigueConversionResult.T_F_HS2;
              PosStiffener.HotSpot = 2;
            }
          }
          PosStiffener.TdesLife = fatigueConversionResult.T_DF;
          PosStiffener.Rel_Tlife = PosStiffener.Tlife / PosStiffener.TdesLife * 100;
          // The conversion row's own FatigueOK verdict decides failure. No comparison of life
          // against design life is made here.
          if (fatigueConversionResult.FatigueOK == "No!")
          {
            PosStiffener.isOK = "No!";
          }
          requirements.AddMinimumRequirement("Fatigue", PosStiffener.Tlife, PosStiffener.TdesLife);
          posStiffenerHasResults = true;
        }
      }
      // Runs whether or not a conversion row was found, so it also offers the position's current
      // values, from the normal fatigue step or the zeros set in Get_fatigue_result, to the
      // lowest-relative-life comparison.
      if (double.IsNaN(ScantStiffener.Rel_Tlife) || ScantStiffener.Rel_Tlife > PosStiffener.Rel_Tlife)
      {
        ScantStiffener.Tlife = PosStiffener.Tlife;
        ScantStiffener.TdesLife = PosStiffener.TdesLife;
        ScantStiffener.HotSpot = PosStiffener.HotSpot;
        ScantStiffener.Rel_Tlife = PosStiffener.Rel_Tlife;
        ScantStiffener.Frame_Tlife = frameNo;
      }
      return true;
    }
    /// <summary>
    /// Builds the conversion damage totals row from the conversion result, with alpha_j and the
    /// relative contributions starting at 0. Unlike the non-conversion path, no per-position list
    /// is made, and per-condition rows go straight into the panel-wide list.
    /// </summary>
    public static bool Initialize_and_save_fatigue_damagea029397b_a68d_4370_ad5e_ed7c6c1165d9(ref ConversionStiffenerResults fatigueConversionResult, ref FatigueDamagePerLC fatStiffDamageConversion, IRuleService Service = null)//Service=null
    {
      fatStiffDamageConversion = new FatigueDamagePerLC();
      fatStiffDamageConversion.PanelScriptID = fatigueConversionResult.PanelScriptID;
      fatStiffDamageConversion.StiffenerScriptID = fatigueConversionResult.StiffenerScriptID;
      fatStiffDamageConversion.Panel = fatigueConversionResult.Panel;
      fatStiffDamageConversion.Stiffener = fatigueConversionResult.Stiffener;
      fatStiffDamageConversion.Type = fatigueConversionResult.Type;
      fatStiffDamageConversion.Dimension = fatigueConversionResult.Dimension;
      fatStiffDamageConversion.FatigueOK = fatigueConversionResult.FatigueOK;
      fatStiffDamageConversion.XPos = fatigueConversionResult.XPos;
      fatStiffDamageConversion.y = fatigueConversionResult.y;
      fatStiffDamageConversion.z = fatigueConversionResult.z;
      fatStiffDamageConversion.LoadCond = "";
      fatStiffDamageConversion.alpha_j = 0;
      fatStiffDamageConversion.PredomLoadCase_HS1 = "";
      fatStiffDamageConversion.delta_sigma_FS_j_HS1 = "";
      fatStiffDamageConversion.Dj_air_HS1 = "";
      fatStiffDamageConversion.D_air_HS1 = fatigueConversionResult.D_air_HS1;
      fatStiffDamageConversion.D_air_HS1_Contrib_Rel = 0;
      fatStiffDamageConversion.Dj_HS1 = "";
      fatStiffDamageConversion.D_HS1 = fatigueConversionResult.D_HS1;
      fatStiffDamageConversion.D_HS1_Contrib_Rel = 0;
      fatStiffDamageConversion.PredomLoadCase_HS2 = "";
      fatStiffDamageConversion.delta_sigma_FS_j_HS2 = "";
      fatStiffDamageConversion.Dj_air_HS2 = "";
      fatStiffDamageConversion.D_air_HS2 = fatigueConversionResult.D_air_HS2;
      fatStiffDamageConversion.D_air_HS2_Contrib_Rel = 0;
      fatStiffDamageConversion.Dj_HS2 = "";
      fatStiffDamageConversion.D_HS2 = fatigueConversionResult.D_HS2;
      fatStiffDamageConversion.D_HS2_Contrib_Rel = 0;
      return true;
    }
    /// <summary>
    /// Same query as Get_fatigue_LC_results, so the conversion breakdown uses the same hot-spot
    /// load-condition rows of this stiffener and position.
    /// </summary>
    public static bool Get_fatigue_LC_results5fd08c08_b992_40ee_a8c2_87b50c2a81fd(ref PrResultsContainer resultsContainer, ref double xPosition, ref MStiffener theStiffener, ref List<HotSpotLoadCondition> fatigueLCResutsList, IRuleService Service = null)//Service=null
    {
      fatigueLCResutsList = resultsContainer.Where<HotSpotLoadCondition>("StiffenerScriptID", theStiffener.ScriptId).Where<HotSpotLoadCondition>("XPos", xPosition).GetResults<HotSpotLoadCondition>();
      return true;
    }
    /// <summary>
    /// Conversion counterpart of the per-condition merge, with the relative contributions taken
    /// against the conversion result's totals. The rows live in the panel-wide list, which may
    /// already hold rows that the non-conversion step added for this position. A matched row is
    /// updated in place, and alpha_j is added to the conversion totals only when a new row is
    /// created. No container-carrier filtering follows on this path.
    /// </summary>
    public static bool Get_initialize_and_save_fatigue_damage_per_LC_to_list705eb1aa_36b2_45e6_90ab_632ec15d443a(ref Ship theShip, ref ListFatigueDamagePerLC PosFatigueDamagePerLCList, ref double D_max_hog, ref double D_min_hog, ref ConversionStiffenerResults fatigueConversionResult, ref int iDamageLC, ref FatigueDamagePerLC fatStiffDamageLC, ref HotSpotLoadCondition fatigueLCResult, ref FatigueDamagePerLC fatStiffDamageConversion, IRuleService Service = null)//Service=null
    {
      fatStiffDamageLC = null;
      iDamageLC = 0;
      // Searches the panel-wide list by stiffener id, x position and load condition, so entries
      // from another position of the same stiffener are not matched.
      while (iDamageLC < PosFatigueDamagePerLCList.Count && fatStiffDamageLC == null)
      {
        if (PosFatigueDamagePerLCList[iDamageLC].StiffenerScriptID == fatigueLCResult.StiffenerScriptID && PosFatigueDamagePerLCList[iDamageLC].XPos == fatigueConversionResult.XPos && PosFatigueDamagePerLCList[iDamageLC].LoadCond == fatigueLCResult.LoadCond)
        {
          fatStiffDamageLC = PosFatigueDamagePerLCList[iDamageLC];
        }
        iDamageLC += 1;
      }
      if (fatStiffDamageLC == null)
      {
        fatStiffDamageLC = new FatigueDamagePerLC();
        fatStiffDamageLC.PanelScriptID = fatigueLCResult.PanelScriptID;
        fatStiffDamageLC.StiffenerScriptID = fatigueLCResult.StiffenerScriptID;
        fatStiffDamageLC.XPos = fatigueConversionResult.XPos;
        fatStiffDamageLC.y = fatigueConversionResult.y;
        fatStiffDamageLC.z = fatigueConversionResult.z;
        fatStiffDamageLC.LoadCond = fatigueLCResult.LoadCond;
        fatStiffDamageLC.alpha_j = fatigueLCResult.alpha_j;
        PosFatigueDamagePerLCList.Add(fatStiffDamageLC);
        fatStiffDamageConversion.alpha_j += fatigueLCResult.alpha_j;
      }
      if (fatigueLCResult.HotSpot == 1)
      {
        fatStiffDamageLC.PredomLoadCase_HS1 = fatigueLCResult.PredomLoadCase;
        fatStiffDamageLC.delta_sigma_FS_j_HS1 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.Dj_air_HS1 = fatigueLCResult.D_E_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_air_HS1 = fatigueLCResult.Contrib_D_E;
        // Example: Contrib_D_E 0.01 against a conversion D_air_HS1 of 0.04 gives 25. A zero total
        // gives infinity or NaN.
        fatStiffDamageLC.D_air_HS1_Contrib_Rel = fatigueLCResult.Contrib_D_E / fatigueConversionResult.D_air_HS1 * 100;
        fatStiffDamageLC.Dj_HS1 = fatigueLCResult.D_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_HS1 = fatigueLCResult.Contrib_D;
        fatStiffDamageLC.D_HS1_Contrib_Rel = fatigueLCResult.Contrib_D / fatigueConversionResult.D_HS1 * 100;
        fatStiffDamageConversion.D_air_HS1_Contrib_Rel += fatStiffDamageLC.D_air_HS1_Contrib_Rel;
        fatStiffDamageConversion.D_HS1_Contrib_Rel += fatStiffDamageLC.D_HS1_Contrib_Rel;
      }
      else
      {
        fatStiffDamageLC.PredomLoadCase_HS2 = fatigueLCResult.PredomLoadCase;
        fatStiffDamageLC.delta_sigma_FS_j_HS2 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.Dj_air_HS2 = fatigueLCResult.D_E_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_air_HS2 = fatigueLCResult.Contrib_D_E;
        fatStiffDamageLC.D_air_HS2_Contrib_Rel = fatigueLCResult.Contrib_D_E / fatigueConversionResult.D_air_HS2 * 100;
        fatStiffDamageLC.Dj_HS2 = fatigueLCResult.D_j.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
        fatStiffDamageLC.D_HS2 = fatigueLCResult.Contrib_D;
        fatStiffDamageLC.D_HS2_Contrib_Rel = fatigueLCResult.Contrib_D / fatigueConversionResult.D_HS2 * 100;
        fatStiffDamageConversion.D_air_HS2_Contrib_Rel += fatStiffDamageLC.D_air_HS2_Contrib_Rel;
        fatStiffDamageConversion.D_HS2_Contrib_Rel += fatStiffDamageLC.D_HS2_Contrib_Rel;
      }
      // Same split as the non-conversion path: conditions A and B add to D_max_hog, and C and D
      // add to D_min_hog.
      if (theShip.ApplicableRules.IsContainerCarrier)
      {
        if (fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.A) || fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.B))
        {
          D_max_hog = D_max_hog + fatigueLCResult.Contrib_D;
        }
        else if (fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.C) || fatigueLCResult.LoadCond == LoadingType.ShortText(LoadingTypeEnum.D))
        {
          D_min_hog = D_min_hog + fatigueLCResult.Contrib_D;
        }
      }
      return true;
    }
    /// <summary>
    /// Adds the conversion totals row. Its per-condition rows are already in the panel-wide list.
    /// </summary>
    public static bool Save_stiffener_fatigue_damage_to_list28ba5d35_0ec6_4aad_816f_54f6eb94713e(ref ListFatigueDamagePerLC PosFatigueDamageConversionList, ref FatigueDamagePerLC fatStiffDamageConversion, IRuleService Service = null)//Service=null
    {
      PosFatigueDamageConversionList.Add(fatStiffDamageConversion);
      return true;
    }
    /// <summary>
    /// Looks up the ice class and polar class frame results for this stiffener and position,
    /// picking one row each through GetMax keyed on Pressure and on Pavg. A failing row marks both
    /// the position and its ice flag as No!. Each row that is found adds its actual-versus-required
    /// pairs as minimum requirements. This step does not set posStiffenerHasResults, so ice results
    /// alone do not put a position into the summary list.
    /// </summary>
    public static bool Save_ice_class_requirement(
      ref PrResultsContainer resultsContainer,
      ref double xPosition,
      ref MStiffener theStiffener,
      ref PositionStiffenerSummary PosStiffener,
      ref PrRequirements requirements,
      ref IceClassFrameResult iceClassResult,
      ref PolarClassFrameResult polarClassResult,
      IRuleService Service = null)//Service=null
    {
      PosStiffener.Ice_isOK = "Yes";
      // A null result means no ice class row for this stiffener and position, which leaves
      // Ice_isOK at Yes and adds no requirement.
      iceClassResult = resultsContainer.Where<IceClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<IceClassFrameResult>("XPos", xPosition).GetMax<IceClassFrameResult>(i => i.Pressure);
      if (iceClassResult != null)
      {
        if (iceClassResult.isOK == "No!")
        {
          PosStiffener.isOK = "No!";
          PosStiffener.Ice_isOK = "No!";
        }
        requirements.AddMinimumRequirement("Ice class - bending", iceClassResult.Z_act, iceClassResult.Z_req);
        requirements.AddMinimumRequirement("Ice class - web thickness", iceClassResult.tw_act, iceClassResult.tw_req);
        requirements.AddMinimumRequirement("Ice class - shear", iceClassResult.A_act, iceClassResult.A_req);
      }
      polarClassResult = resultsContainer.Where<PolarClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<PolarClassFrameResult>("XPos", xPosition).GetMax<PolarClassFrameResult>(i => i.Pavg);
      if (polarClassResult != null)
      {
        if (polarClassResult.isOK == "No!")
        {
          PosStiffener.isOK = "No!";
          PosStiffener.Ice_isOK = "No!";
        }
        requirements.AddMinimumRequirement("Polar class - bending", polarClassResult.Z_act, polarClassResult.Z_req);
        // The two slenderness checks compare actual web and flange thickness against slenderness
        // limits. The web thickness also takes part in the minimum-thickness check.
        requirements.AddMinimumRequirement("Polar class - web slenderness", polarClassResult.tw_act, polarClassResult.tw_slend);
        requirements.AddMinimumRequirement("Polar class - flange slenderness", polarClassResult.tf_act, polarClassResult.tf_slend);
        requirements.AddMinimumRequirement("Polar class - web min. thickness", polarClassResult.tw_act, polarClassResult.tw_min);
        requirements.AddMinimumRequirement("Polar class - flange min. breadth", polarClassResult.bf_act, polarClassResult.bf_min);
        requirements.AddMinimumRequirement("Polar class - shear", polarClassResult.A_act, polarClassResult.A_req);
      }
      return true;
    }
    /// <summary>
    /// Sets only the position's sea impact flag, from the row picked by GetMax keyed on P. It does
    /// not change the overall isOK, add a requirement or mark the position as having results.
    /// </summary>
    public static bool Save_sea_impact_requirement(ref PrResultsContainer resultsContainer, ref double xPosition, ref MStiffener theStiffener, ref PositionStiffenerSummary PosStiffener, ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)//Service=null
    {
      PosStiffener.SeaImpactIsOK = "Yes";
      seaImpactResult = resultsContainer.Where<StiffenerSeaImpactResult>("StiffenerScriptID", theStiffener.ScriptId).Where<StiffenerSeaImpactResult>("XPos", xPosition).GetMax<StiffenerSeaImpactResult>(i => i.P);
      if (seaImpactResult != null)
      {
        if (seaImpactResult.IsOK == "No!")
        {
          PosStiffener.SeaImpactIsOK = "No!";
        }
      }
      return true;
    }
    /// <summary>
    /// Governing_Req is always copied from the requirements, but the position is added to the
    /// summary only when some earlier step set posStiffenerHasResults. Once set,
    /// scantStiffenerHasResults stays true for all remaining positions of this stiffener.
    /// </summary>
    public static bool Save_final_result_and_add_to_position_to_summary(ref bool posStiffenerHasResults, ref bool scantStiffenerHasResults, ref ListPositionStiffenerSummary PosStiffenerSum, ref PositionStiffenerSummary PosStiffener, ref PrRequirements requirements, IRuleService Service = null)//Service=null
    {
      PosStiffener.Governing_Req = requirements.Governing;
      if (posStiffenerHasResults)
      {
        PosStiffenerSum.Add(PosStiffener);
        scantStiffenerHasResults = true;
      }
      return true;
    }
    /// <summary>
    /// Once any position of the stiffener is No!, the scantling summary stays No!. This runs for
    /// every position, including positions left out of the position summary list.
    /// </summary>
    public static bool Update_scantling_summarycd97ea8d_2c58_4fe0_b218_f316e697790c(ref ScantlingStiffenerSummary ScantStiffener, ref PositionStiffenerSummary PosStiffener, IRuleService Service = null)//Service=null
    {
      if (PosStiffener.isOK == "No!")
      {
        ScantStiffener.isOK = "No!";
      }
      return true;
    }
    /// <summary>
    /// The stiffener's summary goes into the caller's list only if at least one of its positions
    /// was added. The caller supplies that list, and it must already exist.
    /// </summary>
    public static bool Add_scantling_summary98df0b36_c1c3_4459_b620_d171c48bb017(ref ListScantlingStiffenerSummary ScantStiffenerSum, ref ScantlingStiffenerSummary ScantStiffener, ref bool scantStiffenerHasResults, IRuleService Service = null)//Service=null
    {
      if (scantStiffenerHasResults)
      {
        ScantStiffenerSum.Add(ScantStiffener);
      }
      return true;
    }
    /// <summary>
    /// Entry point for one panel. The path strings reach the HDF5 tasks through their execution
    /// contexts. xPositionsList gives the x positions checked for every stiffener, and
    /// ScantStiffenerSum receives one entry per stiffener with results. The ship supplies the frame
    /// table, the fraction of time at sea and whether container-carrier rules apply.
    /// </summary>
    public static bool RunLinkCompiled(
      ref ListScantlingStiffenerSummary ScantStiffenerSum,
      ref MPanel thePanel,
      ref string yieldPath,
      ref string minThickPath,
      ref string slendReqPath,
      ref string bucklingPath,
      ref string fatiguePath,
      ref List<double> xPositionsList,
      ref string panelSummaryPath,
      ref string HDF5Path,
      ref string iceClassBeltGroupPath,
      ref bool isFromV20,
      ref string weldingStrengthGroupPath,
      ref Ship theShip,
      IRuleService Service = null)//Service=null
    {
      // A missing service is replaced before any helper runs, so the same service reaches every
      // helper and sub-aggregator, including the warning in Get_fatigue_result.
      if (Service == null)
      {
        Service = GlobalService;
      }
      // Declarations.
      PrResultsContainer resultsContainer = null;
      bool anyResults = false;
      // Initializations.
      Initialize_variables(
        resultsContainer: ref resultsContainer,
        anyResults: ref anyResults,
        Service);
      ListStiffenerYieldingResults Z_reqStiffeners = null;
      ListStiffenerYieldingResults tw_reqStiffeners = null;
      ListStiffenerBucklingSummary BucklingStiffeners = null;
      ListStiffenerMinThicknessResults MinThickStiffeners = null;
      ListStiffenerSlendernessResults SlendStiffeners = null;
      ListStiffenerFinalResults FatStiffeners = null;
      ListConversionStiffenerResults FatConvStiffeners = null;
      ListHotSpotLoadCondition FatLCStiffeners = null;
      ListIceClassFrameResult iceClassFrameRequirementArray = null;
      ListPolarClassFrameResult polarClassFrameRequirementArray = null;
      ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
      ListWeldingStiffenerResults stiffenerWeldingStrengthResultArray = null;
      Initialize_results_lists(
        Z_reqStiffeners: ref Z_reqStiffeners,
        tw_reqStiffeners: ref tw_reqStiffeners,
        BucklingStiffeners: ref BucklingStiffeners,
        MinThickStiffeners: ref MinThickStiffeners,
        SlendStiffeners: ref SlendStiffeners,
        FatStiffeners: ref FatStiffeners,
        FatConvStiffeners: ref FatConvStiffeners,
        FatLCStiffeners: ref FatLCStiffeners,
        iceClassFrameRequirementArray: ref iceClassFrameRequirementArray,
        polarClassFrameRequirementArray: ref polarClassFrameRequirementArray,
        stiffenerSeaImpactResultArray: ref stiffenerSeaImpactResultArray,
        stiffenerWeldingStrengthResultArray: ref stiffenerWeldingStrengthResultArray,
        Service);
      // Atomic task "Loading". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_1 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_1["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_1["yieldPath"] = yieldPath;
      executionContext_HDF5Read_1["Z_reqStiffeners"] = Z_reqStiffeners;
      // HDF5Group and ItemArrayName hold context keys, not values. The group path and the target
      // list are placed in the context under those names just above, and the task finds them
      // there.
      var task_HDF5Read_1 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "yieldPath",
        HDF5Table = "Highest_Z_req_stiffeners",
        ItemArrayName = "Z_reqStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_1.Execute(null, executionContext_HDF5Read_1);
      // The list is read back from the context after Execute and cast to its list type. The
      // variable is reassigned, so the aggregation uses whatever object the task left under that
      // key.
      Z_reqStiffeners = (ListStiffenerYieldingResults)executionContext_HDF5Read_1["Z_reqStiffeners"];
      // Atomic task "Loading 2". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_2 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_2["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_2["yieldPath"] = yieldPath;
      executionContext_HDF5Read_2["tw_reqStiffeners"] = tw_reqStiffeners;
      var task_HDF5Read_2 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "yieldPath",
        HDF5Table = "Highest_tw_req_stiffeners",
        ItemArrayName = "tw_reqStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_2.Execute(null, executionContext_HDF5Read_2);
      tw_reqStiffeners = (ListStiffenerYieldingResults)executionContext_HDF5Read_2["tw_reqStiffeners"];
      // Atomic task "Loading 3". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_13 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_13["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_13["bucklingPath"] = bucklingPath;
      executionContext_HDF5Read_13["BucklingStiffeners"] = BucklingStiffeners;
      // Buckling results are read from the aggregated stiffener buckling table in the buckling
      // group.
      var task_HDF5Read_13 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "bucklingPath",
        HDF5Table = "StiffenerBucklingAggregated",
        ItemArrayName = "BucklingStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_13.Execute(null, executionContext_HDF5Read_13);
      BucklingStiffeners = (ListStiffenerBucklingSummary)executionContext_HDF5Read_13["BucklingStiffeners"];
      // Atomic task "Loading 4". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_4 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_4["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_4["minThickPath"] = minThickPath;
      executionContext_HDF5Read_4["MinThickStiffeners"] = MinThickStiffeners;
      var task_HDF5Read_4 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "minThickPath",
        HDF5Table = "Stiffener",
        ItemArrayName = "MinThickStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_4.Execute(null, executionContext_HDF5Read_4);
      MinThickStiffeners = (ListStiffenerMinThicknessResults)executionContext_HDF5Read_4["MinThickStiffeners"];
      // Atomic task "Loading 5". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_5 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_5["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_5["slendReqPath"] = slendReqPath;
      executionContext_HDF5Read_5["SlendStiffeners"] = SlendStiffeners;
      var task_HDF5Read_5 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "slendReqPath",
        HDF5Table = "Stiffeners",
        ItemArrayName = "SlendStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_5.Execute(null, executionContext_HDF5Read_5);
      SlendStiffeners = (ListStiffenerSlendernessResults)executionContext_HDF5Read_5["SlendStiffeners"];
      // Atomic task "Loading 6". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_6 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_6["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_6["fatiguePath"] = fatiguePath;
      executionContext_HDF5Read_6["FatStiffeners"] = FatStiffeners;
      // Three tables come from the fatigue group: the final results per stiffener and position,
      // the conversion results, and the hot-spot load-condition rows that both damage breakdowns
      // split per load condition.
      var task_HDF5Read_6 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "fatiguePath",
        HDF5Table = "StiffenerSummary",
        ItemArrayName = "FatStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_6.Execute(null, executionContext_HDF5Read_6);
      FatStiffeners = (ListStiffenerFinalResults)executionContext_HDF5Read_6["FatStiffeners"];
      // Atomic task "Loading 7". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_7 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_7["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_7["fatiguePath"] = fatiguePath;
      executionContext_HDF5Read_7["FatConvStiffeners"] = FatConvStiffeners;
      var task_HDF5Read_7 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "fatiguePath",
        HDF5Table = "StiffenerConversionSummary",
        ItemArrayName = "FatConvStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_7.Execute(null, executionContext_HDF5Read_7);
      FatConvStiffeners = (ListConversionStiffenerResults)executionContext_HDF5Read_7["FatConvStiffeners"];
      // Atomic task "Loading 8". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_8 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_8["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_8["fatiguePath"] = fatiguePath;
      executionContext_HDF5Read_8["FatLCStiffeners"] = FatLCStiffeners;
      var task_HDF5Read_8 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "fatiguePath",
        HDF5Table = "HotSpotLoadCondition",
        ItemArrayName = "FatLCStiffeners",
        ItemType = "RuleInterfaces.MELVENIX_RV5.HotSpotLoadCondition",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_8.Execute(null, executionContext_HDF5Read_8);
      FatLCStiffeners = (ListHotSpotLoadCondition)executionContext_HDF5Read_8["FatLCStiffeners"];
      // Atomic task "Loading 9". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_9 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_9["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_9["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
      executionContext_HDF5Read_9["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
      var task_HDF5Read_9 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "iceClassBeltGroupPath",
        HDF5Table = "IceClassStiffenerResults",
        ItemArrayName = "iceClassFrameRequirementArray",
        ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_9.Execute(null, executionContext_HDF5Read_9);
      iceClassFrameRequirementArray = (ListIceClassFrameResult)executionContext_HDF5Read_9["iceClassFrameRequirementArray"];
      // Atomic task "Loading 10". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_10 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_10["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_10["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
      executionContext_HDF5Read_10["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
      var task_HDF5Read_10 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "iceClassBeltGroupPath",
        HDF5Table = "PolarClassStiffenerResults",
        ItemArrayName = "polarClassFrameRequirementArray",
        ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_10.Execute(null, executionContext_HDF5Read_10);
      polarClassFrameRequirementArray = (ListPolarClassFrameResult)executionContext_HDF5Read_10["polarClassFrameRequirementArray"];
      // Atomic task "Loading 11". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_11 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_11["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_11["yieldPath"] = yieldPath;
      executionContext_HDF5Read_11["stiffenerSeaImpactResultArray"] = stiffenerSeaImpactResultArray;
      // Sea impact results are read from the yielding group, not from a group of their own.
      var task_HDF5Read_11 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "yieldPath",
        HDF5Table = "StiffenersSeaImpact",
        ItemArrayName = "stiffenerSeaImpactResultArray",
        ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_11.Execute(null, executionContext_HDF5Read_11);
      stiffenerSeaImpactResultArray = (ListStiffenerSeaImpactResult)executionContext_HDF5Read_11["stiffenerSeaImpactResultArray"];
      // Atomic task "Loading 12". 
      DualRuleTaskExecutionContext executionContext_HDF5Read_12 = new DualRuleTaskExecutionContext();
      executionContext_HDF5Read_12["HDF5Path"] = HDF5Path;
      executionContext_HDF5Read_12["weldingStrengthGroupPath"] = weldingStrengthGroupPath;
      executionContext_HDF5Read_12["stiffenerWeldingStrengthResultArray"] = stiffenerWeldingStrengthResultArray;
      // Welding strength results are pooled into the container and count toward Any_results.
      var task_HDF5Read_12 = new ReadRuleObjectsFromHDF5()
      {
        HDF5Group = "weldingStrengthGroupPath",
        HDF5Table = "Stiffeners",
        ItemArrayName = "stiffenerWeldingStrengthResultArray",
        ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults",
        ReplaceKeyColumnIndex = -1,
        RowCount = -1,
        RowIndexFirst = -1,
      };
      task_HDF5Read_12.Execute(null, executionContext_HDF5Read_12);
      stiffenerWeldingStrengthResultArray = (ListWeldingStiffenerResults)executionContext_HDF5Read_12["stiffenerWeldingStrengthResultArray"];
      // Atomic task "Sort results".
      Add_results_to_container6dcc0392_a550_4f6e_b6c2_2eae3dc7aede(
        resultsContainer: ref resultsContainer,
        Z_reqStiffeners: ref Z_reqStiffeners,
        tw_reqStiffeners: ref tw_reqStiffeners,
        BucklingStiffeners: ref BucklingStiffeners,
        MinThickStiffeners: ref MinThickStiffeners,
        SlendStiffeners: ref SlendStiffeners,
        FatStiffeners: ref FatStiffeners,
        FatConvStiffeners: ref FatConvStiffeners,
        FatLCStiffeners: ref FatLCStiffeners,
        iceClassFrameRequirementArray: ref iceClassFrameRequirementArray,
        polarClassFrameRequirementArray: ref polarClassFrameRequirementArray,
        stiffenerSeaImpactResultArray: ref stiffenerSeaImpactResultArray,
        stiffenerWeldingStrengthResultArray: ref stiffenerWeldingStrengthResultArray,
        Service: Service
        );
      // Atomic task "Any results".
      Any_results(
        anyResults: ref anyResults,
        Z_reqStiffeners: ref Z_reqStiffeners,
        tw_reqStiffeners: ref tw_reqStiffeners,
        BucklingStiffeners: ref BucklingStiffeners,
        MinThickStiffeners: ref MinThickStiffeners,
        SlendStiffeners: ref SlendStiffeners,
        FatStiffeners: ref FatStiffeners,
        FatConvStiffeners: ref FatConvStiffeners,
        iceClassFrameRequirementArray: ref iceClassFrameRequirementArray,
        polarClassFrameRequirementArray: ref polarClassFrameRequirementArray,
        stiffenerSeaImpactResultArray: ref stiffenerSeaImpactResultArray,
        stiffenerWeldingStrengthResultArray: ref stiffenerWeldingStrengthResultArray,
        Service: Service);
      // When none of the counted lists has rows, nothing is aggregated and no table is written,
      // not even StiffenerSummary.
      if (anyResults)
      {
        // Declarations.
        ListPositionStiffenerSummary PosStiffenerSum = null;
        ListAllPositionsAggregated AggregFatStiffeners = null;
        ListFatigueDamagePerLC PosFatigueDamagePerLCList = null;
        ListFatigueDamagePerLC PosFatigueDamageConversionList = null;
        ListFatigueDamagePerLC PosFatigueDamageList = null;
        double f0 = 0;
        // Initializations.
        Initialize_position_summary_list466b1fc3_9043_4fb9_b67c_6630135b76f9(
          PosStiffenerSum: ref PosStiffenerSum,
          Service);
        Initalize_fatigue_aggreagation_list(
          AggregFatStiffeners: ref AggregFatStiffeners,
          Service);
        Initialize_position_fatigue_LC_lists(
          PosFatigueDamageList: ref PosFatigueDamageList,
          PosFatigueDamageConversionList: ref PosFatigueDamageConversionList,
          PosFatigueDamagePerLCList: ref PosFatigueDamagePerLCList,
          Service: Service);
        Get_fraction_time_at_sea(
          theShip: ref theShip,
          f0: ref f0,
          Service);
        // Outer loop over the panel's stiffeners. Each stiffener gets its own scantling summary,
        // which collects the worst values over all x positions.
        for (int i = 0; i < thePanel.Stiffeners.Count; i++)
        {
          // Declarations.
          MStiffener theStiffener = null;
          string scriptId = "";
          bool scantStiffenerHasResults = false;
          ScantlingStiffenerSummary ScantStiffener = null;
          // Initializations.
          theStiffener = thePanel.Stiffeners[i];
          Get_Id(
            scriptId: ref scriptId,
            theStiffener: ref theStiffener,
            Service);
          Initialize_scantling_summaryb3df07e1_63a9_4887_9894_34f1bca08f5d(
            thePanel: ref thePanel,
            ScantStiffener: ref ScantStiffener,
            scantStiffenerHasResults: ref scantStiffenerHasResults,
            theStiffener: ref theStiffener,
            Service);
          // Loop thru xPositionsList
          for (int j = 0; j < xPositionsList.Count; j++)
          {
            // Declarations.
            double xPosition = 0;
            bool posStiffenerHasResults = false;
            PositionStiffenerSummary PosStiffener = null;
            PrRequirements requirements = null;
            string frameNo = "";
            double D_max_hog = 0;
            double D_min_hog = 0;
            // Each x position starts from cleared locals, so only ScantStiffener,
            // scantStiffenerHasResults and the panel-wide lists carry over from one position to
            // the next.
            xPosition = xPositionsList[j];
            posStiffenerHasResults = false;
            PosStiffener = null;
            requirements = null;
            frameNo = "";
            D_max_hog = 0;
            D_min_hog = 0;
            // Initializations.
            Initialize_position_summaryaa70e384_2b58_4c48_a3bc_d1eea40f9c76(
              thePanel: ref thePanel,
              theShip: ref theShip,
              posStiffenerHasResults: ref posStiffenerHasResults,
              xPosition: ref xPosition,
              theStiffener: ref theStiffener,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              D_max_hog: ref D_max_hog,
              D_min_hog: ref D_min_hog,
              Service);
            // Declarations.
            bool hasResults = false;
            // Initializations.
            hasResults = posStiffenerHasResults;
            // The results flag passes through a fresh local for each sub-aggregator and is copied
            // back afterwards, so each step starts from the flag left by the previous one.
            Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              ScantStiffener: ref ScantStiffener,
              scriptId: ref scriptId,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              hasResults: ref hasResults,
              Service);
            posStiffenerHasResults = hasResults;
            // Declarations.
            bool hasResults_2 = false;
            // Initializations.
            hasResults_2 = posStiffenerHasResults;
            Call_CDNV_RV5_Aggregation_SaveStiffenerYieldingResults(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              ScantStiffener: ref ScantStiffener,
              scriptId: ref scriptId,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              hasResults: ref hasResults_2,
              Service);
            posStiffenerHasResults = hasResults_2;
            // Declarations.
            bool hasResults_6 = false;
            // Initializations.
            hasResults_6 = posStiffenerHasResults;
            // Buckling runs after yielding and before minimum thickness. All four steps write to
            // the same position summary and requirements before fatigue is handled.
            Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResults(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              ScantStiffener: ref ScantStiffener,
              scriptId: ref scriptId,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              hasResults: ref hasResults_6,
              Service);
            posStiffenerHasResults = hasResults_6;
            // Declarations.
            bool hasResults_3 = false;
            // Initializations.
            hasResults_3 = posStiffenerHasResults;
            Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              ScantStiffener: ref ScantStiffener,
              scriptId: ref scriptId,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              hasResults: ref hasResults_3,
              Service);
            posStiffenerHasResults = hasResults_3;
            // Declarations.
            List<StiffenerFinalResults> fatigueResutsList = null;
            // Get_fatigue_result also zeroes the position's fatigue fields, which the conversion
            // step relies on when neither fatigue row exists.
            bool hasFatigueResult = false;
            // Initializations.
            Get_fatigue_result(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              theStiffener: ref theStiffener,
              PosStiffener: ref PosStiffener,
              fatigueResutsList: ref fatigueResutsList,
              hasFatigueResult: ref hasFatigueResult,
              Service);
            // The damage breakdown runs only with exactly one fatigue row, and the calls inside
            // depend on this order: the aggregated row feeds Save_fatigue_result, fatStiff feeds
            // the totals row, and the totals row collects the per-condition sums.
            if (hasFatigueResult)
            {
              // Declarations.
              StiffenerFinalResults fatStiff = null;
              AllPositionsAggregated fatStiff2Save = null;
              bool isFatigueOK = false;
              FatigueDamagePerLC fatStiffDamage = null;
              ListFatigueDamagePerLC posFatStiffDamageLCList = null;
              List<HotSpotLoadCondition> fatigueLCResutsList = null;
              // Initializations.
              Initialize_and_add_aggregated_fatigue_to_list(
                theStiffener: ref theStiffener,
                AggregFatStiffeners: ref AggregFatStiffeners,
                fatigueResutsList: ref fatigueResutsList,
                fatStiff: ref fatStiff,
                fatStiff2Save: ref fatStiff2Save,
                isFatigueOK: ref isFatigueOK,
                Service);
              Save_fatigue_result(
                posStiffenerHasResults: ref posStiffenerHasResults,
                ScantStiffener: ref ScantStiffener,
                PosStiffener: ref PosStiffener,
                requirements: ref requirements,
                frameNo: ref frameNo,
                fatStiff2Save: ref fatStiff2Save,
                isFatigueOK: ref isFatigueOK,
                Service);
              Initialize_and_save_fatigue_damage(
                fatStiff: ref fatStiff,
                fatStiffDamage: ref fatStiffDamage,
                posFatStiffDamageLCList: ref posFatStiffDamageLCList,
                Service);
              Get_fatigue_LC_results(
                resultsContainer: ref resultsContainer,
                xPosition: ref xPosition,
                theStiffener: ref theStiffener,
                fatigueLCResutsList: ref fatigueLCResutsList,
                Service);
              // Loop thru fatigueLCResutsList
              for (int k = 0; k < fatigueLCResutsList.Count; k++)
              {
                // Declarations.
                HotSpotLoadCondition fatigueLCResult = null;
                FatigueDamagePerLC fatStiffDamageLC = null;
                int iDamageLC = 0;
                // Initializations.
                fatigueLCResult = fatigueLCResutsList[k];
                Get_initialize_and_save_fatigue_damage_per_LC_to_list(
                  theShip: ref theShip,
                  D_max_hog: ref D_max_hog,
                  D_min_hog: ref D_min_hog,
                  fatStiff: ref fatStiff,
                  fatStiffDamage: ref fatStiffDamage,
                  posFatStiffDamageLCList: ref posFatStiffDamageLCList,
                  fatigueLCResult: ref fatigueLCResult,
                  fatStiffDamageLC: ref fatStiffDamageLC,
                  iDamageLC: ref iDamageLC,
                  Service);
              }
              // Container carriers keep only the load-condition pair with the larger damage sum,
              // and the totals are rebuilt from the kept rows before they are saved.
              if (theShip.ApplicableRules.IsContainerCarrier)
              {
                // Declarations.
                int indexLC = 0;
                // Initializations.
                Initialize_cleanup_for_CV(
                  fatStiffDamage: ref fatStiffDamage,
                  posFatStiffDamageLCList: ref posFatStiffDamageLCList,
                  indexLC: ref indexLC,
                  Service);
                // Each call lowers indexLC by one, so the loop ends after every element has been
                // visited exactly once.
                while (indexLC >= 0)
                {
                  Select_only_used_LC_results_and_recalulate_sums(
                    D_max_hog: ref D_max_hog,
                    D_min_hog: ref D_min_hog,
                    fatStiffDamage: ref fatStiffDamage,
                    posFatStiffDamageLCList: ref posFatStiffDamageLCList,
                    indexLC: ref indexLC,
                    Service);
                }
              }
              // Runs after the container-carrier cleanup, so only the kept rows reach the
              // panel-wide per-condition list.
              Save_stiffener_fatigue_damage_to_list(
                PosFatigueDamagePerLCList: ref PosFatigueDamagePerLCList,
                PosFatigueDamageList: ref PosFatigueDamageList,
                fatStiffDamage: ref fatStiffDamage,
                posFatStiffDamageLCList: ref posFatStiffDamageLCList,
                Service);
            }
            else
            {
              // Only reached when there is no single fatigue row. Scantling fatigue fields still at
              // NaN become zeros, with a blank frame.
              Save_results(
                ScantStiffener: ref ScantStiffener,
                Service);
            }
            // Declarations.
            List<ConversionStiffenerResults> fatigueConversionResultList = null;
            ConversionStiffenerResults fatigueConversionResult = null;
            bool hasFatigueConversionResult = false;
            // Initializations.
            Save_fatigue_conversion_requirement(
              resultsContainer: ref resultsContainer,
              posStiffenerHasResults: ref posStiffenerHasResults,
              xPosition: ref xPosition,
              ScantStiffener: ref ScantStiffener,
              theStiffener: ref theStiffener,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              frameNo: ref frameNo,
              fatigueConversionResultList: ref fatigueConversionResultList,
              fatigueConversionResult: ref fatigueConversionResult,
              hasFatigueConversionResult: ref hasFatigueConversionResult,
              Service);
            // The conversion breakdown needs exactly one conversion row. It runs after the
            // non-conversion breakdown, so its per-condition search can find rows already added
            // for this position.
            if (hasFatigueConversionResult)
            {
              // Declarations.
              FatigueDamagePerLC fatStiffDamageConversion = null;
              List<HotSpotLoadCondition> fatigueLCResutsList = null;
              // Initializations.
              Initialize_and_save_fatigue_damagea029397b_a68d_4370_ad5e_ed7c6c1165d9(
                fatigueConversionResult: ref fatigueConversionResult,
                fatStiffDamageConversion: ref fatStiffDamageConversion,
                Service);
              Get_fatigue_LC_results5fd08c08_b992_40ee_a8c2_87b50c2a81fd(
                resultsContainer: ref resultsContainer,
                xPosition: ref xPosition,
                theStiffener: ref theStiffener,
                fatigueLCResutsList: ref fatigueLCResutsList,
                Service);
              // Loop thru fatigueLCResutsList
              for (int k = 0; k < fatigueLCResutsList.Count; k++)
              {
                // Declarations.
                HotSpotLoadCondition fatigueLCResult = null;
                FatigueDamagePerLC fatStiffDamageLC = null;
                int iDamageLC = 0;
                // Initializations.
                fatigueLCResult = fatigueLCResutsList[k];
                Get_initialize_and_save_fatigue_damage_per_LC_to_list705eb1aa_36b2_45e6_90ab_632ec15d443a(
                  theShip: ref theShip,
                  PosFatigueDamagePerLCList: ref PosFatigueDamagePerLCList,
                  D_max_hog: ref D_max_hog,
                  D_min_hog: ref D_min_hog,
                  fatigueConversionResult: ref fatigueConversionResult,
                  iDamageLC: ref iDamageLC,
                  fatStiffDamageLC: ref fatStiffDamageLC,
                  fatigueLCResult: ref fatigueLCResult,
                  fatStiffDamageConversion: ref fatStiffDamageConversion,
                  Service);
              }
              Save_stiffener_fatigue_damage_to_list28ba5d35_0ec6_4aad_816f_54f6eb94713e(
                PosFatigueDamageConversionList: ref PosFatigueDamageConversionList,
                fatStiffDamageConversion: ref fatStiffDamageConversion,
                Service);
            }
            // Declarations.
            IceClassFrameResult iceClassResult = null;
            PolarClassFrameResult polarClassResult = null;
            // Initializations.
            Save_ice_class_requirement(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              theStiffener: ref theStiffener,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              iceClassResult: ref iceClassResult,
              polarClassResult: ref polarClassResult,
              Service);
            // Declarations.
            StiffenerSeaImpactResult seaImpactResult = null;
            // Initializations.
            Save_sea_impact_requirement(
              resultsContainer: ref resultsContainer,
              xPosition: ref xPosition,
              theStiffener: ref theStiffener,
              PosStiffener: ref PosStiffener,
              seaImpactResult: ref seaImpactResult,
              Service);
            // Initializations.
            Save_final_result_and_add_to_position_to_summary(
              posStiffenerHasResults: ref posStiffenerHasResults,
              scantStiffenerHasResults: ref scantStiffenerHasResults,
              PosStiffenerSum: ref PosStiffenerSum,
              PosStiffener: ref PosStiffener,
              requirements: ref requirements,
              Service);
            // Initializations.
            Update_scantling_summarycd97ea8d_2c58_4fe0_b218_f316e697790c(
              ScantStiffener: ref ScantStiffener,
              PosStiffener: ref PosStiffener,
              Service);
          }
          // Initializations.
          Add_scantling_summary98df0b36_c1c3_4459_b620_d171c48bb017(
            ScantStiffenerSum: ref ScantStiffenerSum,
            ScantStiffener: ref ScantStiffener,
            scantStiffenerHasResults: ref scantStiffenerHasResults,
            Service);
        }
        // Atomic task "Exporting". 
        if (AggregFatStiffeners.Count > 0)
        {
          // Rows are appended to the FatigueSummary table in the panel summary group. An empty
          // list skips the write.
          DualRuleTaskExecutionContext executionContext_HDF5Write_1 = new DualRuleTaskExecutionContext();
          executionContext_HDF5Write_1["HDF5Path"] = HDF5Path;
          executionContext_HDF5Write_1["panelSummaryPath"] = panelSummaryPath;
          executionContext_HDF5Write_1["AggregFatStiffeners"] = AggregFatStiffeners;
          var task_HDF5Write_1 = new WriteRuleObjectsToHDF5()
          {
            HDF5Group = "panelSummaryPath",
            HDF5Table = "FatigueSummary",
            ItemArrayName = "AggregFatStiffeners",
            ItemType = "RuleInterfaces.MELVENIX_RV5.AllPositionsAggregated",
            ReplaceKeyColumnIndex = -1,
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Append,
          };
          task_HDF5Write_1.Execute(null, executionContext_HDF5Write_1);
        }
        // Atomic task "Exporting 2". 
        if (PosFatigueDamageList.Count > 0)
        {
          // Non-conversion damage totals go to FatigueDamage, conversion totals go to
          // FatigueDamageConversion, and the per-condition rows of both paths go together into
          // FatigueDamagePerLC.
          DualRuleTaskExecutionContext executionContext_HDF5Write_2 = new DualRuleTaskExecutionContext();
          executionContext_HDF5Write_2["HDF5Path"] = HDF5Path;
          executionContext_HDF5Write_2["fatiguePath"] = fatiguePath;
          executionContext_HDF5Write_2["PosFatigueDamageList"] = PosFatigueDamageList;
          var task_HDF5Write_2 = new WriteRuleObjectsToHDF5()
          {
            HDF5Group = "fatiguePath",
            HDF5Table = "FatigueDamage",
            ItemArrayName = "PosFatigueDamageList",
            ItemType = "RuleInterfaces.MELVENIX_RV5.FatigueDamagePerLC",
            ReplaceKeyColumnIndex = -1,
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Append,
          };
          task_HDF5Write_2.Execute(null, executionContext_HDF5Write_2);
        }
        // Atomic task "Exporting 13". 
        if (PosFatigueDamageConversionList.Count > 0)
        {
          DualRuleTaskExecutionContext executionContext_HDF5Write_13 = new DualRuleTaskExecutionContext();
          executionContext_HDF5Write_13["HDF5Path"] = HDF5Path;
          executionContext_HDF5Write_13["fatiguePath"] = fatiguePath;
          executionContext_HDF5Write_13["PosFatigueDamageConversionList"] = PosFatigueDamageConversionList;
          var task_HDF5Write_13 = new WriteRuleObjectsToHDF5()
          {
            HDF5Group = "fatiguePath",
            HDF5Table = "FatigueDamageConversion",
            ItemArrayName = "PosFatigueDamageConversionList",
            ItemType = "RuleInterfaces.MELVENIX_RV5.FatigueDamagePerLC",
            ReplaceKeyColumnIndex = -1,
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Append,
          };
          task_HDF5Write_13.Execute(null, executionContext_HDF5Write_13);
        }
        // Atomic task "Exporting 3". 
        if (PosFatigueDamagePerLCList.Count > 0)
        {
          DualRuleTaskExecutionContext executionContext_HDF5Write_3 = new DualRuleTaskExecutionContext();
          executionContext_HDF5Write_3["HDF5Path"] = HDF5Path;
          executionContext_HDF5Write_3["fatiguePath"] = fatiguePath;
          executionContext_HDF5Write_3["PosFatigueDamagePerLCList"] = PosFatigueDamagePerLCList;
          var task_HDF5Write_3 = new WriteRuleObjectsToHDF5()
          {
            HDF5Group = "fatiguePath",
            HDF5Table = "FatigueDamagePerLC",
            ItemArrayName = "PosFatigueDamagePerLCList",
            ItemType = "RuleInterfaces.MELVENIX_RV5.FatigueDamagePerLC",
            ReplaceKeyColumnIndex = -1,
            ReplaceRemoveRows = false,
            RowCount = -1,
            RowIndexFirst = -1,
            Mode = HDF5Mode.Append,
          };
          task_HDF5Write_3.Execute(null, executionContext_HDF5Write_3);
        }
        // Atomic task "Exporting 4". 
        DualRuleTaskExecutionContext executionContext_HDF5Write_4 = new DualRuleTaskExecutionContext();
        executionContext_HDF5Write_4["HDF5Path"] = HDF5Path;
        executionContext_HDF5Write_4["panelSummaryPath"] = panelSummaryPath;
        executionContext_HDF5Write_4["PosStiffenerSum"] = PosStiffenerSum;
        var task_HDF5Write_4 = new WriteRuleObjectsToHDF5()
        {
          HDF5Group = "panelSummaryPath",
          HDF5Table = "StiffenerSummary",
          ItemArrayName = "PosStiffenerSum",
          ItemType = "RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary",
          ReplaceKeyColumnIndex = -1,
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.Append,
        };
        task_HDF5Write_4.Execute(null, executionContext_HDF5Write_4);
      }
      // Always returns true. The results are delivered through the HDF5 tables and through
      // ScantStiffenerSum.
      return true;
    }
  }
}
