/*
 * Gathers stored rule-check results for a list of frames into report group tables, with one group
 * per frame and one entry per panel. For each frame number it finds the position through a
 * FrameTable and adds a group named after the frame to every result table. It then looks up the
 * cross section at that frame, and frames without one are skipped. For a found cross section it
 * collects calculation messages and plot files. Then, for each panel, it builds HDF5 path prefixes
 * from the cross-section name and the panel script id and calls one reader per result category.
 * Each reader leaves a list or null, and only non-null lists become panel entries in the frame's
 * group.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;
using GALDALOR.ShipRules.Common;
using MELVENIX.Nauticus.Hull.Report;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using System.Linq;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using BriraTor.Interfaces;
using BriraTor.Implementations;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.ShipRules.Common.Unite.DataModel;
using GALDALOR.ShipRules.CommonInterfaces.Unite.DataModel;
using GALDALOR.Nauticus.Hull.Model.Materials;
using GALDALOR.ShipRules.Common.DataModel;
using OBBEBEX.ShipRules.PanelCalcComponent.DataModel;
using GALDALOR.ShipRules.Common.Implementations;


using RV_RuleInterfaces = RuleInterfaces;

namespace BriraTor.Source
{
  /// <summary> 
  /// SelveRia_GetLocalResults. 
  /// </summary> 
  public class SelveRia_GetLocalResults: TaskDiagramBase
  {
    /// <summary> 
    /// The run link.
    /// </summary>
    /// <param name="frames">Object of type Scripting.ListString.</param>
    /// <param name="ship">Object of type GALDALOR.Nauticus.Hull.Model.Ship.</param>
    /// <param name="reportPanel">Object of type GALDALOR.Nauticus.Hull.CrossSection.MPanel.</param>
    /// <param name="crossSection">Object of type GALDALOR.Nauticus.Hull.Model.MCrossSection.</param>
    /// <param name="GrTabPlateResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabStiffenerResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabTRVStiffResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabMainFrameResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabMFBracketResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabLCBHDPlatesGeneral">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabLCBHDSecMod">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabBadStiffenerResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabBadPlateResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabBadLCBHDPlatesGeneral">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabBadLCBHDSecMod">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabPlateCorrResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabStiffenerCorrResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabTRVStiffCorrResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabConnectionResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="HDF5Path">Object of type String.</param>
    /// <param name="GrTabPlateBendingFatigueResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabPlateWeldedDetailsFatigueResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="GrTabPlateWeldedDetailsFatigueFreeEdgeResults">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="ResultStatusPlotElementList">Object of type GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[].</param>
    /// <param name="PlateSummaryPlots">Object of type GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile.</param>
    /// <param name="StiffenerSummaryPlots">Object of type GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile.</param>
    /// <param name="Connection2PSMSummaryPlots">Object of type GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile.</param>
    /// <param name="TrvStiffenerSummaryPlots">Object of type GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile.</param>
    /// <param name="MainFrameSummaryPlots">Object of type GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile.</param>
    /// <param name="GrTabRuleCalculationMessages">Object of type GALDALOR.ShipRules.Common.GroupTable.</param>
    /// <param name="Service">Task interface used to determine file/directory paths.</param>
    /// <returns>Returns a Boolean result.</returns>
    public static bool RunLinkCompiled(
      ref Scripting.ListString frames 
      , ref GALDALOR.Nauticus.Hull.Model.Ship ship 
      , ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel /* retval*/
      , ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabMainFrameResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabMFBracketResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabLCBHDPlatesGeneral /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabLCBHDSecMod /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabBadStiffenerResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabBadPlateResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabBadLCBHDPlatesGeneral /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabBadLCBHDSecMod /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateCorrResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerCorrResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffCorrResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabConnectionResults /* retval*/
      , ref String HDF5Path 
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateBendingFatigueResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateWeldedDetailsFatigueResults /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateWeldedDetailsFatigueFreeEdgeResults /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ResultStatusPlotElementList /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSummaryPlots /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSummaryPlots /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile Connection2PSMSummaryPlots /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile TrvStiffenerSummaryPlots /* retval*/
      , ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile MainFrameSummaryPlots /* retval*/
      , ref GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages
      , GALDALOR.ShipRules.Common.IRuleService Service = null 
    )
    {
      // Every reader below receives this Service, so a null argument falls back to GlobalService
      // before any of them run.
      Service = Service ?? GlobalService;
      // Any TaskDiagram used as a link needs to be callable either with or without an IRuleService.
      String yieldPath = "";
      // Like yieldPath, these prefixes start empty and are rebuilt for each panel before the
      // readers use them.
      String minThicknessPath = "";
      String slendernessPath = "";
      String bucklingPath = "";
      String fatiguePath = "";
      String iceClassReqPath = "";
      String corrosionAdditionPath = "";
      String summaryPath = "";
      String connectionStrengthPath = "";
      String weldingPath = "";
      String fatiguePlatePath = "";
      String lCBHDYieldPath = "";
      // Every output table and plot list is replaced by a new instance, so anything the caller
      // passed in is discarded. This includes GrTabRuleCalculationMessages, which is not marked as
      // a return value but is filled per frame below.
      GrTabStiffenerResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabPlateResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabBadStiffenerResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabBadPlateResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabTRVStiffResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabMainFrameResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabMFBracketResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabLCBHDPlatesGeneral=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabLCBHDSecMod=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabBadLCBHDPlatesGeneral=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabBadLCBHDSecMod=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabPlateCorrResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabStiffenerCorrResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabTRVStiffCorrResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabConnectionResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabPlateBendingFatigueResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabPlateWeldedDetailsFatigueResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabPlateWeldedDetailsFatigueFreeEdgeResults=new GALDALOR.ShipRules.Common.GroupTable();
      GrTabRuleCalculationMessages=new GALDALOR.ShipRules.Common.GroupTable();
      // The five plot lists are created once and shared by all frames through GetPlotFiles.
      PlateSummaryPlots=new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
      StiffenerSummaryPlots=new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
      Connection2PSMSummaryPlots=new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
      TrvStiffenerSummaryPlots=new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
      MainFrameSummaryPlots=new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();

      // With an empty frames list, all tables stay empty and the method still returns true.
      for(int frameIdx=0; frameIdx<frames.Count; frameIdx++)
      {
        // The frame number stays text throughout: the same string drives the position lookup, the
        // cross-section lookup, several readers and the entry names.
        string frameNo=frames[frameIdx];
        // resultFound is reset for each frame and only decides which console message is written at
        // the end of the frame.
        bool resultFound=false;
        Console.WriteLine("Position: "+ frameNo);
        // A FrameTable is built from the ship on each pass and is used only to turn the frame
        // number into a position.
        FrameTable frameTable=new FrameTable(ship);
        // framePos is reused for every HDF5 read in this frame. In the corrugated bulkhead reader
        // it is stored as XPosInmm, the context value named for key replacement.
        double framePos=frameTable.GetPosOfFrameNo(frameNo);
        // Example: frame "120" at 85000 gives "Frame 120   (85000 mm from A.P.)". The number uses
        // the current culture's formatting, and this text names the frame's group in every table.
        string frameId = "Frame " + frameNo + "   (" + framePos.ToString() + " mm from A.P.)";
        GALDALOR.ShipRules.Common.GroupEntry frameGrStiffenerResults, frameGrPlateResults, frameGrBadStiffenerResults, frameGrBadPlateResults,
                        frameGrTRVStiffResults, frameGrMainFrameResults, frameGrMFBracketResults,
                        frameGrLCBHDPlatesGeneral, frameGrLCBHDSecMod, frameGrBadLCBHDPlatesGeneral,
                        frameGrBadLCBHDSecMod, frameGrPlateCorrResults, frameGrStiffenerCorrResults,
                        frameGrTRVStiffCorrResults, frameGrConnectionResults, frameGrPlateBendingFatigueResults,
                        frameGrPlateWeldedDetailsFatigueResults, frameGrPlateWeldedDetailsFatigueFreeEdgeResults;
        // Groups are added before the cross-section check, so every requested frame appears in
        // every table even when it is skipped or yields nothing.
        frameGrStiffenerResults = GrTabStiffenerResults.AddGroupEntry(frameId, null);
        frameGrPlateResults = GrTabPlateResults.AddGroupEntry(frameId, null);
        frameGrBadStiffenerResults = GrTabBadStiffenerResults.AddGroupEntry(frameId, null);
        frameGrBadPlateResults = GrTabBadPlateResults.AddGroupEntry(frameId, null);
        frameGrTRVStiffResults=GrTabTRVStiffResults.AddGroupEntry(frameId, null);
        frameGrMainFrameResults=GrTabMainFrameResults.AddGroupEntry(frameId, null);
        frameGrMFBracketResults=GrTabMFBracketResults.AddGroupEntry(frameId, null); 
        frameGrLCBHDPlatesGeneral = GrTabLCBHDPlatesGeneral.AddGroupEntry(frameId, null);
        frameGrLCBHDSecMod = GrTabLCBHDSecMod.AddGroupEntry(frameId, null);
        frameGrBadLCBHDPlatesGeneral = GrTabBadLCBHDPlatesGeneral.AddGroupEntry(frameId, null);
        frameGrBadLCBHDSecMod = GrTabBadLCBHDSecMod.AddGroupEntry(frameId, null);
        frameGrPlateCorrResults = GrTabPlateCorrResults.AddGroupEntry(frameId, null);
        frameGrStiffenerCorrResults = GrTabStiffenerCorrResults.AddGroupEntry(frameId, null);
        frameGrTRVStiffCorrResults = GrTabTRVStiffCorrResults.AddGroupEntry(frameId, null);
        frameGrConnectionResults = GrTabConnectionResults.AddGroupEntry(frameId, null);
        frameGrPlateBendingFatigueResults = GrTabPlateBendingFatigueResults.AddGroupEntry(frameId, null);
        frameGrPlateWeldedDetailsFatigueResults = GrTabPlateWeldedDetailsFatigueResults.AddGroupEntry(frameId, null);
        frameGrPlateWeldedDetailsFatigueFreeEdgeResults = GrTabPlateWeldedDetailsFatigueFreeEdgeResults.AddGroupEntry(frameId, null);
        // With no cross sections on the ship, or none at this frame, crossSection is null and the
        // frame is skipped after its empty groups are added.
        crossSection=ship.CrossSections!=null?ship.CrossSections.GetCrossectionAtPos(frameNo):null;
        // Because crossSection is a ref argument, a last frame without a cross section leaves the
        // caller holding null.
        if (crossSection == null)
        {
          Console.WriteLine("At " + frameNo + ", no cross section found!");
          continue;
        }

        // Messages for all frames go into the single shared table under frameId, with framePos
        // passed as the position.
        SelveRia_GetRuleCalculationMessages.RunLinkCompiled(ref crossSection, ref GrTabRuleCalculationMessages, ref frameId, ref HDF5Path,
                                                                                   ref framePos, Service);

        // The same plot lists are passed for every frame together with frameNo, and
        // ResultStatusPlotElementList is passed through as given.
        GetPlotFiles.RunLinkCompiled(ref ResultStatusPlotElementList, ref frameNo, ref PlateSummaryPlots, ref StiffenerSummaryPlots,
                                     ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots);


        // Every panel of the cross section is read, whether or not it carries results.
        for (int panelIdx = 0; panelIdx < crossSection.Panels.Count; panelIdx++)
        {
          // reportPanel is the ref argument, so after the loops the caller holds the last panel of
          // the last frame that had a cross section.
          reportPanel = crossSection.Panels[panelIdx];
          Console.WriteLine("Panel: "+ reportPanel.Name);
          // All result lists start as null for each panel, and a reader that finds nothing leaves
          // null. The two bulkhead bad lists must start null so that failures from one panel are
          // not appended to another panel's list.
          ListReportResultStiffener stiffenerResults=null;
          ListReportResultPlate plateResults=null;
          ListReportResultStiffener stiffenerBadResults=null;
          ListReportResultPlate plateBadResults=null;
          ListReportResultStiffener trvStiffenerResults=null;
          ListReportResultStiffener mainFrameResults=null;
          ListMainFrameBracketYieldingResults mfBracketResults=null;
          ListResultsCSACorrBhdPlates LCBHDPlatesGeneralResArr=null;
          ListResultsCSACorrBhdPlatesSectMod LCBHDSecModResArr = null;
          ListResultsCSACorrBhdPlates badLCBHDPlatesGeneralResArr = null;
          ListResultsCSACorrBhdPlatesSectMod badLCBHDSecModResArr = null;
          ListCorrosionAdditionPlateEx CorrosionAdditionPlateResults=null;
          ListCorrosionAdditionStiffenerEx CorrosionAdditionStiffenerResults=null;
          ListCorrosionAdditionTransverseStiffenerEx CorrosionAdditionTransverseStiffenerResults=null;
          ListReportConnectionResults ConnectionResults=null;
          ListReportResultOffshorePlateFATigue PlateOffshoreFatigueResults = null;
          ListReportResultPlateFATigue PlateIrregularWavesFatigueResults = null;
          ListReportResultPlateFATigue PlateRegularWavesFatigueResults = null;
          // crossSectionName is the same for every panel of this frame, so two panels with the
          // same script id would read the same stored paths.
          string crossSectionName = crossSection.GetCrossSectionName();
          string scriptId = reportPanel.ScriptId;
          // Each prefix has the form category/crossSectionName/scriptId/ with a trailing slash.
          // For cross section "CS1" and panel script id "P3" this gives "Yielding/CS1/P3/".
          yieldPath = "Yielding/" + crossSectionName + "/" + scriptId + "/";
          minThicknessPath = "MinThickness/" + crossSectionName + "/" + scriptId + "/";
          slendernessPath = "SlendernessRequirements/" + crossSectionName + "/" + scriptId + "/";
          bucklingPath = "Buckling/" + crossSectionName + "/" + scriptId + "/";
          fatiguePath = "Fatigue/" + crossSectionName + "/" + scriptId + "/";
          iceClassReqPath = "IceClassRequirements/" + crossSectionName + "/" + scriptId + "/";
          corrosionAdditionPath = "CorrosionAddition/" + crossSectionName + "/" + scriptId + "/";
          summaryPath = "Summary/" + crossSectionName + "/" + scriptId + "/";
          connectionStrengthPath = "ConnectionStrengthRequirements/" + crossSectionName + "/" + scriptId + "/";
          weldingPath = "WeldingRequirements/" + crossSectionName + "/" + scriptId + "/";
          fatiguePlatePath = "FatiguePlate/" + crossSectionName + "/" + scriptId + "/";
          lCBHDYieldPath = "CorrugatedBulkheadYielding/" + crossSectionName + "/" + scriptId + "/";

          // Each reader gets framePos as the position, the HDF5 file path and the prefixes it
          // needs. The plate and stiffener readers also return their failing items in separate bad
          // lists.
          SelveRia_GetPlateResults.RunLinkCompiled(ref reportPanel, ref yieldPath, ref minThicknessPath,
                        ref slendernessPath, ref bucklingPath, ref plateResults, ref plateBadResults, ref frameNo, 
                        ref framePos, ref HDF5Path, ref iceClassReqPath, Service);
     
          // The stiffener reader additionally receives the fatigue prefix and the ship.
          SelveRia_GetStiffenerResults.RunLinkCompiled(ref reportPanel, ref yieldPath, ref minThicknessPath, 
                                                                              ref slendernessPath, ref bucklingPath, ref fatiguePath,
                        ref stiffenerResults, ref stiffenerBadResults, ref frameNo, ref framePos, ref HDF5Path,
                        ref iceClassReqPath, ref ship, Service);

          // The transverse stiffener and main frame readers return only a main list, with no bad
          // list.
          SelveRia_GetTRVStiffenerResults.RunLinkCompiled(ref reportPanel, ref yieldPath, ref minThicknessPath, 
                        ref slendernessPath, ref bucklingPath, ref trvStiffenerResults, ref frameNo, ref framePos, ref HDF5Path,
                        ref iceClassReqPath, Service);

          SelveRia_GetMainFrameResults.RunLinkCompiled(ref reportPanel, ref yieldPath, ref minThicknessPath,
                                                                              ref slendernessPath, ref bucklingPath, ref mainFrameResults, ref frameNo, ref framePos, ref HDF5Path, ref iceClassReqPath, Service);

          // The main frame bracket reader uses only the yielding prefix.
          SelveRia_GetMFBracketResults.RunLinkCompiled(ref mfBracketResults, ref yieldPath, ref framePos, ref HDF5Path, Service);

          // Its boolean result is ignored, because the null lists it returns when nothing was read
          // are enough for the checks below.
          SelveRia_GetLCBHDresults.RunLinkCompiled(ref LCBHDPlatesGeneralResArr, ref badLCBHDPlatesGeneralResArr
                                                                          , ref LCBHDSecModResArr, ref badLCBHDSecModResArr, ref lCBHDYieldPath
                                                                          , ref framePos, ref HDF5Path, Service);

          // Corrosion addition returns three lists, for plates, stiffeners and transverse
          // stiffeners, all read from one prefix.
          SelveRia_GetCorrosionResults.RunLinkCompiled(ref CorrosionAdditionPlateResults, ref CorrosionAdditionStiffenerResults, ref CorrosionAdditionTransverseStiffenerResults,
                        ref corrosionAdditionPath, ref framePos, ref HDF5Path, Service);

          // Connection results draw on three prefixes: summary, connection strength and welding.
          SelveRia_GetConnectionResults.RunLinkCompiled(ref ConnectionResults, ref summaryPath, ref connectionStrengthPath, ref weldingPath, ref framePos, ref HDF5Path, Service);

          // The plate fatigue reader gets the ship and the panel and returns three separate lists:
          // irregular waves, regular waves and offshore.
          SelveRia_GetPlateFatigueResults.RunLinkCompiled(ref ship,
                          ref PlateIrregularWavesFatigueResults, ref PlateRegularWavesFatigueResults, ref PlateOffshoreFatigueResults
                          , ref frameNo, ref framePos, ref HDF5Path, ref fatiguePlatePath, ref reportPanel, Service);

          // Example: panel "Deck" at frame "120" gives the entry name "Deck at 120", which is the
          // same in every table for that panel.
          string relObjName=reportPanel.Name+" at "+ frameNo;
          // Only non-null lists are added, as arrays. A list returned empty but not null would
          // still add an entry.
          if (stiffenerResults!=null)
          {
            frameGrStiffenerResults.AddGroupEntry(relObjName, stiffenerResults.ToArray());
            resultFound=true;
          }
          if (plateResults!=null)
          {
            frameGrPlateResults.AddGroupEntry(relObjName, plateResults.ToArray());
            resultFound=true;
          }
          // The bad lists never set resultFound, so a frame counts as having results only through
          // the main lists.
          if (stiffenerBadResults!=null)
          {
            frameGrBadStiffenerResults.AddGroupEntry(relObjName, stiffenerBadResults.ToArray());
          }
          if (plateBadResults!=null)
          {
            frameGrBadPlateResults.AddGroupEntry(relObjName, plateBadResults.ToArray());
          }
          // Transverse stiffener, main frame, bracket, bulkhead, corrosion, connection and fatigue
          // lists all count toward resultFound.
          if (trvStiffenerResults!=null)
          {
            frameGrTRVStiffResults.AddGroupEntry(relObjName, trvStiffenerResults.ToArray());
            resultFound = true;
          }
          if (mainFrameResults!=null)
          {
            frameGrMainFrameResults.AddGroupEntry(relObjName, mainFrameResults.ToArray());
            resultFound = true;
          }
          if (mfBracketResults != null)
          {
              frameGrMFBracketResults.AddGroupEntry(relObjName, mfBracketResults.ToArray());
              resultFound = true;
          }
          if (LCBHDPlatesGeneralResArr != null)
          {
              frameGrLCBHDPlatesGeneral.AddGroupEntry(relObjName, LCBHDPlatesGeneralResArr.ToArray());
              resultFound = true;
          }
          if (LCBHDSecModResArr != null)
          {
              frameGrLCBHDSecMod.AddGroupEntry(relObjName, LCBHDSecModResArr.ToArray());
              resultFound = true;
          }
          // For the corrugated bulkhead, the bad lists hold entries that SelveRia_GetLCBHDresults
          // took from the general lists added above.
          if (badLCBHDPlatesGeneralResArr != null)
          {
              frameGrBadLCBHDPlatesGeneral.AddGroupEntry(relObjName, badLCBHDPlatesGeneralResArr.ToArray());
          }
          if (badLCBHDSecModResArr != null)
          {
              frameGrBadLCBHDSecMod.AddGroupEntry(relObjName, badLCBHDSecModResArr.ToArray());
          }
          if (CorrosionAdditionPlateResults!=null)
          {
            frameGrPlateCorrResults.AddGroupEntry(relObjName, CorrosionAdditionPlateResults.ToArray());
            resultFound = true;
          }
          if (CorrosionAdditionStiffenerResults!=null)
          {
            frameGrStiffenerCorrResults.AddGroupEntry(relObjName, CorrosionAdditionStiffenerResults.ToArray());
            resultFound = true;
          }
          if (CorrosionAdditionTransverseStiffenerResults!=null)
          {
            frameGrTRVStiffCorrResults.AddGroupEntry(relObjName, CorrosionAdditionTransverseStiffenerResults.ToArray());
            resultFound = true;
          }
          if (ConnectionResults!=null)
          {
            frameGrConnectionResults.AddGroupEntry(relObjName, ConnectionResults.ToArray());
            resultFound = true;
          }
          // The table mapping does not follow the names alone. Regular waves results go to the
          // free-edge welded details table, irregular waves results to the welded details table,
          // and offshore results to the plate bending table.
          if (PlateRegularWavesFatigueResults != null)
          {
              frameGrPlateWeldedDetailsFatigueFreeEdgeResults.AddGroupEntry(relObjName, PlateRegularWavesFatigueResults.ToArray());
              resultFound = true;
          }
          if (PlateIrregularWavesFatigueResults != null)
          {
              frameGrPlateWeldedDetailsFatigueResults.AddGroupEntry(relObjName, PlateIrregularWavesFatigueResults.ToArray());
              resultFound = true;
          }
          if (PlateOffshoreFatigueResults != null)
          {
              frameGrPlateBendingFatigueResults.AddGroupEntry(relObjName, PlateOffshoreFatigueResults.ToArray());
              resultFound = true;
          }
        }//panel

        // resultFound covers the whole frame, so one panel with results is enough for the first
        // message, and both messages report the count of all panels.
        if (resultFound)
        {
          // ScriptId here belongs to the cross section, not to a panel.
          Console.WriteLine("At " + frameNo + ", results for " + crossSection.Panels.Count.ToString() + " panels on " + crossSection.ScriptId + " read.");
        }
        else
        {
          Console.WriteLine("At " + frameNo + ", No results on " + crossSection.Panels.Count.ToString() + " panels on " + crossSection.ScriptId + " found!");
        }
      }//frames
      // Completion is reported and true is returned regardless of how many frames were skipped or
      // produced results.
      Console.WriteLine("LOCAL RESULTS FINISHED");
      return true; 
    }
  }
}
