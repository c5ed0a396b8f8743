// 076's GetCompartmentLoads sub-task, written from its RV5 twin (148's SelveRia_GetCompartmentLoads).
using System;
using System.Linq;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using BriraTor.Interfaces;

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
   /// <summary>
   /// Walks the intact (including steel weight), survival, flooding and fatigue loading conditions
   /// and builds one group table per kind of compartment content. Deck load, acceleration and
   /// dynamic pressure tables are built for the conditions from AllLoadingConditions (the transit
   /// tables) and for survival conditions. The counters count only conditions that have at least
   /// one loaded compartment.
   /// </summary>
   public class CDNV_RV5_WordTrvBhdReport_GetCompartmentLoads : GALDALOR.ShipRules.Common.TaskDiagramBase
   {
    /// <summary>
    /// Resets every output table, the shared group entries and the four counters. RunLinkCompiled
    /// calls this before any loop, because the loops append to these objects and a reused table
    /// would otherwise keep rows from an earlier run. Survival, flooding and fatigue tables are
    /// created separately, right before their own loops.
    /// </summary>
    public static bool DeclAndInit( ref BriraTor.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, ref GALDALOR.ShipRules.Common.GroupTable TransitDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable TransitAccelerations, ref GALDALOR.ShipRules.Common.GroupTable TransitDynamicPressure, ref GALDALOR.ShipRules.Common.GroupTable SurvivalDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable SurvivalAccelerations, ref GALDALOR.ShipRules.Common.GroupTable SurvivalDynamicPressure, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.ShipRules.Common.GroupEntry geDeckLoad, ref GALDALOR.ShipRules.Common.GroupEntry geAccelerationLoad, ref GALDALOR.ShipRules.Common.GroupEntry geDynamicPressure, ref int noIntactConditions, ref int noFloodingConditions, ref int noFatigueConditions, ref int noSurvivalConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      PrescrCompLoads = new GALDALOR.ShipRules.Common.GroupTable();
      PrescrCompLoadsSteelCoil = new GALDALOR.ShipRules.Common.GroupTable();
      geCompLoad = new GALDALOR.ShipRules.Common.GroupEntry();
      TransitDeckLoads = new GALDALOR.ShipRules.Common.GroupTable();
      TransitAccelerations = new GALDALOR.ShipRules.Common.GroupTable();
      TransitDynamicPressure = new GALDALOR.ShipRules.Common.GroupTable();
      SurvivalDeckLoads = new GALDALOR.ShipRules.Common.GroupTable();
      SurvivalAccelerations = new GALDALOR.ShipRules.Common.GroupTable();
      SurvivalDynamicPressure = new GALDALOR.ShipRules.Common.GroupTable();
      geDeckLoad = new GALDALOR.ShipRules.Common.GroupEntry();
      geAccelerationLoad = new GALDALOR.ShipRules.Common.GroupEntry();
      geDynamicPressure = new GALDALOR.ShipRules.Common.GroupEntry();
      PrescrLoadConds = new BriraTor.Interfaces.ListLoadCondition();
      noIntactConditions = 0;
      noFloodingConditions = 0; 
      noFatigueConditions = 0;
      noSurvivalConditions = 0;
      return true;
    }

    /// <summary>
    /// Registers a steel weight condition in the shared intact condition list and opens its entry
    /// in the steel coil table. compLoadList is replaced here, so compartments collected for the
    /// previous condition never carry over.
    /// </summary>
    public static bool SaveLoadCondition( ref BriraTor.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, ref BriraTor.Interfaces.LoadCondition theLC, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      theLC = new BriraTor.Interfaces.LoadCondition();
      theLC.CondName = loadCondition.Name;
      theLC.LC = loadCondition;
      PrescrLoadConds.Add(theLC);
      // The group entry is created under the condition name before any compartment is examined. A
      // condition with no loaded compartments therefore still shows up in the steel coil table as
      // an empty entry, and AddCompLoads does not count it.
      geCompLoad = PrescrCompLoadsSteelCoil.AddGroupEntry(loadCondition.Name, null);
      compLoadList = new BriraTor.Interfaces.ListCompartmentLoad();
      return true;
    }

    /// <summary>
    /// Adds a compartment only when the condition returns a load for it. A null result means the
    /// compartment is empty in this condition and leaves no row.
    /// </summary>
    public static bool AddLoadedCompartments( ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad, ref BriraTor.Interfaces.CompartmentLoad compLoad, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      compCSRHLoad = loadCondition.CompartmentLoadFromCompData(comp);
      if (compCSRHLoad != null)
      {
        compLoad = new BriraTor.Interfaces.CompartmentLoad();
        compLoad.CompName = comp.Name;
        compLoad.Load = compCSRHLoad;
        compLoad.LCName = loadCondition.Name;
        compLoadList.Add(compLoad);
      }
      return true;
    }

    /// <summary>
    /// Attaches the collected compartments to the condition's entry and counts the condition. An
    /// empty list adds nothing and is not counted.
    /// </summary>
    public static bool AddCompLoads( ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noIntactConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (compLoadList.Count > 0)
      {
        geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
        noIntactConditions += 1;
      }
      return true;
    }

    public static bool SaveLoadCondition0319e11d_49b1_4087_8230_79d443f5468e( ref BriraTor.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref BriraTor.Interfaces.LoadCondition theLC, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      theLC = new BriraTor.Interfaces.LoadCondition();
      theLC.CondName = loadCondition.Name;
      theLC.LC = loadCondition;
      PrescrLoadConds.Add(theLC);
      // The entry is created before the compartments are scanned, so every non-steel-weight
      // condition gets a row in PrescrCompLoads even when none of its compartments is loaded.
      geCompLoad = PrescrCompLoads.AddGroupEntry(loadCondition.Name, null);
      compLoadList = new BriraTor.Interfaces.ListCompartmentLoad();
      return true;
    }

    public static bool AddLoadedCompartments6cee9df7_d66c_4798_bc60_88e9dd522a9b( ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad, ref BriraTor.Interfaces.CompartmentLoad compLoad, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      compCSRHLoad = loadCondition.CompartmentLoadFromCompData(comp);
      if (compCSRHLoad != null)
      {
        compLoad = new BriraTor.Interfaces.CompartmentLoad();
        compLoad.CompName = comp.Name;
        compLoad.Load = compCSRHLoad;
        compLoad.LCName = loadCondition.Name;
        compLoadList.Add(compLoad);
      }
      return true;
    }

    public static bool AddCompLoads351be3d9_ef28_41dd_8124_23770a6d71ef( ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noIntactConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (compLoadList.Count > 0)
      {
        geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
        noIntactConditions += 1;
      }
      return true;
    }

    /// <summary>
    /// Fetches the raw deck load rows and starts a fresh report list for this condition. The caller
    /// reads deckLoads.Length next, so GetDeckLoadRows has to return an array, even an empty one,
    /// and never null.
    /// </summary>
    public static bool GetDeckLoads( ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow[] deckLoads, ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      deckLoads = loadCondition.GetDeckLoadRows();
      reportDeckLoads = new BriraTor.Interfaces.ListReportDeckLoad();
      return true;
    }

    /// <summary>
    /// Turns one raw deck load row into a report row, skipping any column flagged null. The X and Y
    /// bounds are shown only when the load area is user-specified; otherwise they stay as empty
    /// strings so the table cell prints blank. For example, a row with a user-specified area, XMin
    /// 12.5 and no YMax gives mXMin "12.5" and an empty mYMax.
    /// </summary>
    public static bool AddDeckLoadRow( ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, ref BriraTor.Interfaces.ReportDeckLoad reportDeckLoad, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow deckLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      reportDeckLoad = new BriraTor.Interfaces.ReportDeckLoad();
      // The bounds start out empty so that a missing or unused bound prints blank rather than
      // null.
      reportDeckLoad.mXMin = string.Empty;
      reportDeckLoad.mXMax = string.Empty;
      reportDeckLoad.mYMin = string.Empty;
      reportDeckLoad.mYMax = string.Empty;
      if (!deckLoad.IsmZPosNull())
      {
        reportDeckLoad.mZPos = deckLoad.mZPos;
      }

      if (!deckLoad.IsmLoadIntensityNull())
      {
        reportDeckLoad.mLoadIntensity = deckLoad.mLoadIntensity;
      }

      if (!deckLoad.IsmUserSpecifiedLoadAreaNull())
      {
        reportDeckLoad.mUserSpecifiedLoadArea = deckLoad.mUserSpecifiedLoadArea;
      }

      // This test comes after the copy above; when that column is null, the default value of the
      // report row decides whether the bounds are shown.
      if (reportDeckLoad.mUserSpecifiedLoadArea)
      {
        if (!deckLoad.IsmXMinNull())
        {
          // ToString uses the current culture, so the decimal separator in the report follows the
          // machine's settings.
          reportDeckLoad.mXMin = deckLoad.mXMin.ToString();
        }

        if (!deckLoad.IsmXMaxNull())
        {
          reportDeckLoad.mXMax = deckLoad.mXMax.ToString();
        }

        if (!deckLoad.IsmYMinNull())
        {
          reportDeckLoad.mYMin = deckLoad.mYMin.ToString();
        }

        if (!deckLoad.IsmYMaxNull())
        {
          reportDeckLoad.mYMax = deckLoad.mYMax.ToString();
        }
      }

      reportDeckLoads.Add(reportDeckLoad);
      return true;
    }

    /// <summary>
    /// Adds whichever of acceleration, dynamic pressure and deck loads the condition has, each
    /// under its own table entry named after the condition. A missing part adds no entry, so the
    /// three tables may list different sets of conditions.
    /// </summary>
    public static bool AddAdditionalLoads( ref GALDALOR.ShipRules.Common.GroupTable TransitDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable TransitAccelerations, ref GALDALOR.ShipRules.Common.GroupTable TransitDynamicPressure, ref GALDALOR.ShipRules.Common.GroupEntry geDeckLoad, ref GALDALOR.ShipRules.Common.GroupEntry geAccelerationLoad, ref GALDALOR.ShipRules.Common.GroupEntry geDynamicPressure, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow accelerationRow, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] accelerationList, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow pressureRow, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] pressureList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      accelerationRow = loadCondition.GetAccelerationRow();
      if (accelerationRow != null)
      {
        // The group entry takes an array, so the single row is wrapped in a one-element array.
        accelerationList = new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] {accelerationRow};
        geAccelerationLoad = TransitAccelerations.AddGroupEntry(loadCondition.Name, null);
        geAccelerationLoad.AddGroupEntry("Accelerations", accelerationList); 
      }

      pressureRow = loadCondition.GetDynamicPressureRow();
      if (pressureRow != null)
      {
        pressureList = new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] {pressureRow};
        geDynamicPressure = TransitDynamicPressure.AddGroupEntry(loadCondition.Name, null);
        geDynamicPressure.AddGroupEntry("Dynamic pressure", pressureList);
      }

      // Deck loads are checked for both null and empty; a condition without deck load rows gets no
      // deck load entry.
      if (reportDeckLoads != null && reportDeckLoads.Count > 0)
      {
        geDeckLoad = TransitDeckLoads.AddGroupEntry(loadCondition.Name, null);
        geDeckLoad.AddGroupEntry("Deck loads", reportDeckLoads.ToArray());
      }

      return true;
    }

    /// <summary>
    /// Creates the survival list and table. It is called only after the intact loop, so they start
    /// empty no matter what was passed in.
    /// </summary>
    public static bool Init_SurvivalLoads( ref BriraTor.Interfaces.ListLoadCondition SurvivalLoadConds, ref GALDALOR.ShipRules.Common.GroupTable SurvivalCompLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      SurvivalCompLoads = new GALDALOR.ShipRules.Common.GroupTable();
      SurvivalLoadConds = new BriraTor.Interfaces.ListLoadCondition();
      return true;
    }

    public static bool SaveLoadConditionf7eb1a76_5f41_4f51_a99d_f46bfab7ef90( ref BriraTor.Interfaces.ListLoadCondition SurvivalLoadConds, ref GALDALOR.ShipRules.Common.GroupTable SurvivalCompLoads, ref BriraTor.Interfaces.LoadCondition theLC, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition survivalCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      theLC = new BriraTor.Interfaces.LoadCondition();
      theLC.CondName = survivalCondition.Name;
      theLC.LC = survivalCondition;
      SurvivalLoadConds.Add(theLC);
      // Every survival condition gets a named entry here, including those whose compartment rows
      // are later filtered out.
      geCompLoad = SurvivalCompLoads.AddGroupEntry(survivalCondition.Name, null);
      compLoadList = new BriraTor.Interfaces.ListCompartmentLoad();
      return true;
    }

    public static bool AddLoadedCompartments28714825_9472_4b63_a0e9_7d65a5eee9a8( ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad, ref BriraTor.Interfaces.CompartmentLoad compLoad, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition survivalCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      compCSRHLoad = survivalCondition.CompartmentLoadFromCompData(comp);
      // A survival compartment load is kept only when the survival condition's underlying loading
      // condition has no master OID set. Where one is set, no compartment rows are added, and the
      // condition is not counted in noSurvivalConditions.
      if (compCSRHLoad != null && survivalCondition.CsisLoadingCondition.IsmMasterC_OIDNull())
      {
        compLoad = new BriraTor.Interfaces.CompartmentLoad();
        compLoad.CompName = comp.Name;
        compLoad.Load = compCSRHLoad;
        compLoad.LCName = survivalCondition.Name;
        compLoadList.Add(compLoad);
      }

      return true;
    }

    /// <summary>
    /// Counts a survival condition only when at least one compartment row survived the filter in
    /// AddLoadedCompartments28714825_9472_4b63_a0e9_7d65a5eee9a8.
    /// </summary>
    public static bool AddCompLoadsd90326de_c78b_4bef_b030_a60c9f8ebce3( ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noSurvivalConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (compLoadList.Count > 0)
      {
        geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
        noSurvivalConditions += 1;
      }

      return true;
    }

    /// <summary>
    /// The caller iterates deckLoads.Length right after this, so it relies on a non-null array.
    /// </summary>
    public static bool GetDeckLoads8859db02_7b3a_46a6_ba53_20dc59570e18( ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition survivalCondition, ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow[] deckLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      deckLoads = survivalCondition.GetDeckLoadRows();
      reportDeckLoads = new BriraTor.Interfaces.ListReportDeckLoad();
      return true;
    }

    /// <summary>
    /// Same mapping as AddDeckLoadRow, used for survival conditions. Changes to one should be made
    /// to the other, or the two deck load tables will diverge.
    /// </summary>
    public static bool AddDeckLoadRowd49c2393_9dc5_4c76_92bb_42a0dfb91c79( ref BriraTor.Interfaces.ReportDeckLoad reportDeckLoad, ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow deckLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Bounds default to empty strings, and are filled only for user-specified areas whose
      // columns are not null.
      reportDeckLoad = new BriraTor.Interfaces.ReportDeckLoad();
      reportDeckLoad.mXMin = string.Empty;
      reportDeckLoad.mXMax = string.Empty;
      reportDeckLoad.mYMin = string.Empty;
      reportDeckLoad.mYMax = string.Empty;
      if (!deckLoad.IsmZPosNull())
      {
        reportDeckLoad.mZPos = deckLoad.mZPos;
      }

      if (!deckLoad.IsmLoadIntensityNull())
      {
        reportDeckLoad.mLoadIntensity = deckLoad.mLoadIntensity;
      }

      if (!deckLoad.IsmUserSpecifiedLoadAreaNull())
      {
        reportDeckLoad.mUserSpecifiedLoadArea = deckLoad.mUserSpecifiedLoadArea;
      }

      if (reportDeckLoad.mUserSpecifiedLoadArea)
      {
        if (!deckLoad.IsmXMinNull())
        {
          reportDeckLoad.mXMin = deckLoad.mXMin.ToString();
        }

        if (!deckLoad.IsmXMaxNull())
        {
          reportDeckLoad.mXMax = deckLoad.mXMax.ToString();
        }

        if (!deckLoad.IsmYMinNull())
        {
          reportDeckLoad.mYMin = deckLoad.mYMin.ToString();
        }

        if (!deckLoad.IsmYMaxNull())
        {
          reportDeckLoad.mYMax = deckLoad.mYMax.ToString();
        }
      }

      reportDeckLoads.Add(reportDeckLoad);
      return true;
    }

    /// <summary>
    /// Survival counterpart of AddAdditionalLoads, writing to the survival tables. Each part is
    /// added only when it exists.
    /// </summary>
    public static bool AddAdditionalLoadsf1ee8d32_68fa_4270_b479_ff72ee0354e4( ref GALDALOR.ShipRules.Common.GroupTable SurvivalDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable SurvivalAccelerations, ref GALDALOR.ShipRules.Common.GroupTable SurvivalDynamicPressure, ref GALDALOR.ShipRules.Common.GroupEntry geDeckLoad, ref GALDALOR.ShipRules.Common.GroupEntry geAccelerationLoad, ref GALDALOR.ShipRules.Common.GroupEntry geDynamicPressure, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition survivalCondition, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] pressureList, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow pressureRow, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] accelerationList, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow accelerationRow, ref BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      accelerationRow = survivalCondition.GetAccelerationRow();
      if (accelerationRow != null)
      {
        accelerationList = new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] {accelerationRow};
        geAccelerationLoad = SurvivalAccelerations.AddGroupEntry(survivalCondition.Name, null);
        geAccelerationLoad.AddGroupEntry("Accelerations", accelerationList);
      }

      pressureRow = survivalCondition.GetDynamicPressureRow();
      if (pressureRow != null)
      {
        pressureList = new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] {pressureRow};
        geDynamicPressure = SurvivalDynamicPressure.AddGroupEntry(survivalCondition.Name, null);
        geDynamicPressure.AddGroupEntry("Dynamic pressure", pressureList);
      }

      // Conditions without deck load rows get no entry in SurvivalDeckLoads.
      if (reportDeckLoads != null && reportDeckLoads.Count > 0)
      {
        geDeckLoad = SurvivalDeckLoads.AddGroupEntry(survivalCondition.Name, null);
        geDeckLoad.AddGroupEntry("Deck loads", reportDeckLoads.ToArray());
      }

      return true;
    }

    public static bool Init_FloodingLoads( ref BriraTor.Interfaces.ListLoadCondition FloodLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      FloodLoadConds = new BriraTor.Interfaces.ListLoadCondition();
      FloodCompLoads = new GALDALOR.ShipRules.Common.GroupTable();
      return true;
    }

    public static bool Save_FloodedLC( ref BriraTor.Interfaces.ListLoadCondition FloodLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, ref BriraTor.Interfaces.LoadCondition theLC, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition floodCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      theLC = new BriraTor.Interfaces.LoadCondition();
      theLC.CondName = floodCondition.Name;
      theLC.LC = floodCondition;
      FloodLoadConds.Add(theLC);
      // Each flooding condition gets a named entry up front, whether or not any of its
      // compartments turns out to be loaded.
      geCompLoad = FloodCompLoads.AddGroupEntry(floodCondition.Name, null);
      compLoadList = new BriraTor.Interfaces.ListCompartmentLoad();
      return true;
    }

    /// <summary>
    /// Adds a flooded compartment only when the flooding condition returns a load for it.
    /// </summary>
    public static bool AddFloodedCompartments( ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad, ref BriraTor.Interfaces.CompartmentLoad compLoad, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition floodCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      compCSRHLoad = floodCondition.CompartmentLoadFromCompData(comp);
      if (compCSRHLoad != null)
      {
        compLoad = new BriraTor.Interfaces.CompartmentLoad();
        compLoad.CompName = comp.Name;
        compLoad.Load = compCSRHLoad;
        compLoad.LCName = floodCondition.Name;
        compLoadList.Add(compLoad);
      }

      return true;
    }

    /// <summary>
    /// Counts a flooding condition only when it has at least one loaded compartment.
    /// </summary>
    public static bool AddCompLoadsa36d6421_d207_4596_ab95_9e85a6f8b0ef( ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noFloodingConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (compLoadList.Count > 0)
      {
        // Flooding entries use the child label "Compartment Content", while every other kind uses
        // "Compartment Loads". Anything that looks up the child by its label has to use the
        // matching text.
        geCompLoad.AddGroupEntry("Compartment Content", compLoadList.ToArray());
        noFloodingConditions += 1;
      }

      return true;
    }

    public static bool Init_FatigueLoads( ref BriraTor.Interfaces.ListLoadCondition FatigueLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      FatigueLoadConds = new BriraTor.Interfaces.ListLoadCondition();
      FatigueCompLoads = new GALDALOR.ShipRules.Common.GroupTable();
      return true;
    }

    public static bool Save_Fatigue_LC( ref BriraTor.Interfaces.ListLoadCondition FatigueLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, ref BriraTor.Interfaces.LoadCondition theLC, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition fatigueCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      theLC = new BriraTor.Interfaces.LoadCondition();
      theLC.CondName = fatigueCondition.Name;
      theLC.LC = fatigueCondition;
      FatigueLoadConds.Add(theLC);
      // Each fatigue condition gets a named entry up front, whether or not any of its compartments
      // turns out to be loaded.
      geCompLoad = FatigueCompLoads.AddGroupEntry(fatigueCondition.Name, null);
      compLoadList = new BriraTor.Interfaces.ListCompartmentLoad();
      return true;
    }

    /// <summary>
    /// Adds a compartment only when the fatigue condition returns a load for it.
    /// </summary>
    public static bool AddFatigueCompartments( ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad, ref BriraTor.Interfaces.CompartmentLoad compLoad, ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition fatigueCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      compCSRHLoad = fatigueCondition.CompartmentLoadFromCompData(comp);
      if (compCSRHLoad != null)
      {
        compLoad = new BriraTor.Interfaces.CompartmentLoad();
        compLoad.CompName = comp.Name;
        compLoad.Load = compCSRHLoad;
        compLoad.LCName = fatigueCondition.Name;
        compLoadList.Add(compLoad);
      }

      return true;
    }

    /// <summary>
    /// Counts a fatigue condition only when it has at least one loaded compartment.
    /// </summary>
    public static bool AddCompLoads6411abe9_805d_49e9_926a_824c8583aa0d( ref BriraTor.Interfaces.ListCompartmentLoad compLoadList, ref GALDALOR.ShipRules.Common.GroupEntry geCompLoad, ref int noFatigueConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (compLoadList.Count > 0)
      {
        geCompLoad.AddGroupEntry("Compartment Loads", compLoadList.ToArray());
        noFatigueConditions += 1;
      }

      return true;
    }

    /// <summary>
    /// Prints a line only for the kinds with a nonzero count. Kinds where no condition had loaded
    /// compartments are left out entirely rather than printed as zero.
    /// </summary>
    public static bool Script0a0fa966_1765_4d01_b82b_f53aeca1da15( ref int noIntactConditions, ref int noFloodingConditions, ref int noFatigueConditions, ref int noSurvivalConditions, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      if (noIntactConditions > 0)
      {
        System.Console.WriteLine("Number of intact conditions: " + noIntactConditions.ToString());
      }

      if (noFloodingConditions > 0)
      {
        System.Console.WriteLine("Number of flooding conditions: " + noFloodingConditions.ToString());
      }

      if (noFatigueConditions > 0)
      {
        System.Console.WriteLine("Number of fatigue conditions: " + noFatigueConditions.ToString());
      }

      if (noSurvivalConditions > 0)
      {
        System.Console.WriteLine("Number of survival conditions: " + noSurvivalConditions.ToString());
      }

      return true;
    }

    /// <summary>
    /// Entry point. The order is intact, survival, flooding, fatigue, then the summary. The
    /// compartment list, group entry and scratch variables are shared across all four loops, and
    /// each Save step replaces compLoadList and geCompLoad before use, so nothing carries from one
    /// condition to the next.
    /// </summary>
    public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList Compartments, ref BriraTor.Interfaces.ListLoadCondition PrescrLoadConds, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads, ref BriraTor.Interfaces.ListLoadCondition FloodLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FloodCompLoads, ref BriraTor.Interfaces.ListLoadCondition FatigueLoadConds, ref GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads, ref GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil, ref BriraTor.Interfaces.ListLoadCondition SurvivalLoadConds, ref GALDALOR.ShipRules.Common.GroupTable SurvivalCompLoads, ref GALDALOR.ShipRules.Common.GroupTable TransitDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable TransitAccelerations, ref GALDALOR.ShipRules.Common.GroupTable TransitDynamicPressure, ref GALDALOR.ShipRules.Common.GroupTable SurvivalDeckLoads, ref GALDALOR.ShipRules.Common.GroupTable SurvivalAccelerations, ref GALDALOR.ShipRules.Common.GroupTable SurvivalDynamicPressure, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Falls back to the global service when the caller passes none.
      Service = Service ?? GlobalService;
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compCSRHLoad = null;
      BriraTor.Interfaces.LoadCondition theLC = null;
      BriraTor.Interfaces.CompartmentLoad compLoad = null;
      BriraTor.Interfaces.ListCompartmentLoad compLoadList = null;
      GALDALOR.ShipRules.Common.GroupEntry geCompLoad = null;
      GALDALOR.ShipRules.Common.GroupEntry geDeckLoad = null;
      GALDALOR.ShipRules.Common.GroupEntry geAccelerationLoad = null;
      GALDALOR.ShipRules.Common.GroupEntry geDynamicPressure = null;
      int noIntactConditions = 0;
      int noFloodingConditions = 0;
      int noFatigueConditions = 0;
      int noSurvivalConditions = 0;
      DeclAndInit(ref PrescrLoadConds, ref PrescrCompLoads, ref PrescrCompLoadsSteelCoil, ref TransitDeckLoads, ref TransitAccelerations, ref TransitDynamicPressure, ref SurvivalDeckLoads, ref SurvivalAccelerations, ref SurvivalDynamicPressure, ref geCompLoad, ref geDeckLoad, ref geAccelerationLoad, ref geDynamicPressure, ref noIntactConditions, ref noFloodingConditions, ref noFatigueConditions, ref noSurvivalConditions, Service);
      for (int i = 0, loopTo = Ship.Loads.CalneFen.AllLoadingConditions.Count; i < loopTo; i++)
      {
        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition = null;
        loadCondition = Ship.Loads.CalneFen.AllLoadingConditions[i];
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow[] deckLoads = null;
        BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads = null;
        BriraTor.Interfaces.ReportDeckLoad reportDeckLoad = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow accelerationRow = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] accelerationList = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow pressureRow = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] pressureList = null;
        // Steel weight conditions go to the separate steel coil table, but both branches add to
        // the same intact counter, so noIntactConditions covers both kinds.
        if (loadCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SteelWeightCondition)
        {
          SaveLoadCondition(ref PrescrLoadConds, ref PrescrCompLoadsSteelCoil, ref theLC, ref compLoadList, ref geCompLoad, ref loadCondition, Service);
          {
            int loopTo1 = Compartments.Count;
            for (int j = 0; j < loopTo1; j++)
            {
              GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp = null;
              comp = Compartments[j];
              AddLoadedCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref loadCondition, ref comp, Service);
            }
          }

          AddCompLoads(ref compLoadList, ref geCompLoad, ref noIntactConditions, Service);
        }
        else
        {
          SaveLoadCondition0319e11d_49b1_4087_8230_79d443f5468e(ref PrescrLoadConds, ref PrescrCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref loadCondition, Service);
          {
            int loopTo2 = Compartments.Count;
            for (int j = 0; j < loopTo2; j++)
            {
              GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp = null;
              comp = Compartments[j];
              AddLoadedCompartments6cee9df7_d66c_4798_bc60_88e9dd522a9b(ref compCSRHLoad, ref compLoad, ref compLoadList, ref loadCondition, ref comp, Service);
            }
          }

          AddCompLoads351be3d9_ef28_41dd_8124_23770a6d71ef(ref compLoadList, ref geCompLoad, ref noIntactConditions, Service);
        }

        // Deck loads, accelerations and pressures are gathered for every condition in
        // AllLoadingConditions, whatever branch was taken above, and they all go to the transit
        // tables.
        GetDeckLoads(ref loadCondition, ref deckLoads, ref reportDeckLoads, Service);
        // Every deck load row is converted, so the report keeps the order in which GetDeckLoadRows
        // returns them.
        for (int k = 0, loopTo3 = deckLoads.Length; k < loopTo3; k++)
        {
          GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow deckLoad = null;
          deckLoad = deckLoads[k];
          AddDeckLoadRow(ref reportDeckLoads, ref reportDeckLoad, ref deckLoad, Service);
        }

        AddAdditionalLoads(ref TransitDeckLoads, ref TransitAccelerations, ref TransitDynamicPressure, ref geDeckLoad, ref geAccelerationLoad, ref geDynamicPressure, ref loadCondition, ref reportDeckLoads, ref accelerationRow, ref accelerationList, ref pressureRow, ref pressureList, Service);
      }

      Init_SurvivalLoads(ref SurvivalLoadConds, ref SurvivalCompLoads, Service);
      // Survival conditions come from their own collection and are processed after all intact
      // conditions. Their count goes only to noSurvivalConditions.
      for (int l = 0, loopTo4 = Ship.Loads.CalneFen.LoadingConditionsSurvival.Count; l < loopTo4; l++)
      {
        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition survivalCondition = null;
        survivalCondition = Ship.Loads.CalneFen.LoadingConditionsSurvival[l];
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow[] deckLoads = null;
        BriraTor.Interfaces.ListReportDeckLoad reportDeckLoads = null;
        BriraTor.Interfaces.ReportDeckLoad reportDeckLoad = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow accelerationRow = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CAccelerationRow[] accelerationList = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow pressureRow = null;
        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDynamicSeaPressureRow[] pressureList = null;
        SaveLoadConditionf7eb1a76_5f41_4f51_a99d_f46bfab7ef90(ref SurvivalLoadConds, ref SurvivalCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref survivalCondition, Service);
        {
          int loopTo5 = Compartments.Count;
          for (int j = 0; j < loopTo5; j++)
          {
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp = null;
            comp = Compartments[j];
            AddLoadedCompartments28714825_9472_4b63_a0e9_7d65a5eee9a8(ref compCSRHLoad, ref compLoad, ref compLoadList, ref survivalCondition, ref comp, Service);
          }
        }

        AddCompLoadsd90326de_c78b_4bef_b030_a60c9f8ebce3(ref compLoadList, ref geCompLoad, ref noSurvivalConditions, Service);
        GetDeckLoads8859db02_7b3a_46a6_ba53_20dc59570e18(ref survivalCondition, ref reportDeckLoads, ref deckLoads, Service);
        for (int k = 0, loopTo6 = deckLoads.Length; k < loopTo6; k++)
        {
          GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CDistributedLoadRow deckLoad = null;
          deckLoad = deckLoads[k];
          AddDeckLoadRowd49c2393_9dc5_4c76_92bb_42a0dfb91c79(ref reportDeckLoad, ref reportDeckLoads, ref deckLoad, Service);
        }

        AddAdditionalLoadsf1ee8d32_68fa_4270_b479_ff72ee0354e4(ref SurvivalDeckLoads, ref SurvivalAccelerations, ref SurvivalDynamicPressure, ref geDeckLoad, ref geAccelerationLoad, ref geDynamicPressure, ref survivalCondition, ref pressureList, ref pressureRow, ref accelerationList, ref accelerationRow, ref reportDeckLoads, Service);
      }

      Init_FloodingLoads(ref FloodLoadConds, ref FloodCompLoads, Service);
      // Flooding conditions collect compartment content only; no deck load, acceleration or
      // pressure tables are built for them.
      for (int m = 0, loopTo7 = Ship.Loads.CalneFen.LoadingConditionsFlooding.Count; m < loopTo7; m++)
      {
        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition floodCondition = null;
        floodCondition = Ship.Loads.CalneFen.LoadingConditionsFlooding[m];
        Save_FloodedLC(ref FloodLoadConds, ref FloodCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref floodCondition, Service);
        {
          int loopTo8 = Compartments.Count;
          for (int j = 0; j < loopTo8; j++)
          {
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp = null;
            comp = Compartments[j];
            AddFloodedCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref floodCondition, ref comp, Service);
          }
        }

        AddCompLoadsa36d6421_d207_4596_ab95_9e85a6f8b0ef(ref compLoadList, ref geCompLoad, ref noFloodingConditions, Service);
      }

      Init_FatigueLoads(ref FatigueLoadConds, ref FatigueCompLoads, Service);
      // Fatigue conditions come from the fatigue load set rather than the prescriptive one, and
      // they collect compartment loads only.
      for (int n = 0, loopTo9 = Ship.Loads.DNVRV5Fatigue.LoadingConditions.Count; n < loopTo9; n++)
      {
        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition fatigueCondition = null;
        fatigueCondition = Ship.Loads.DNVRV5Fatigue.LoadingConditions[n];
        Save_Fatigue_LC(ref FatigueLoadConds, ref FatigueCompLoads, ref theLC, ref compLoadList, ref geCompLoad, ref fatigueCondition, Service);
        {
          int loopTo10 = Compartments.Count;
          for (int j = 0; j < loopTo10; j++)
          {
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData comp = null;
            comp = Compartments[j];
            AddFatigueCompartments(ref compCSRHLoad, ref compLoad, ref compLoadList, ref fatigueCondition, ref comp, Service);
          }
        }

        AddCompLoads6411abe9_805d_49e9_926a_824c8583aa0d(ref compLoadList, ref geCompLoad, ref noFatigueConditions, Service);
      }

      // The summary runs last, so the counts cover all four kinds.
      Script0a0fa966_1765_4d01_b82b_f53aeca1da15(ref noIntactConditions, ref noFloodingConditions, ref noFatigueConditions, ref noSurvivalConditions, Service);
      return true;
    }
  }
}
