/*
 * Gathers local plate and stiffener results for the report and files them per frame and per panel.
 * RunLinkCompiled first recreates every output table and plot list. For each frame name it
 * computes the position and label, adds one top-level entry per frame to each of the five result
 * tables, looks up the cross section, and collects the frame's pre-generated plots and rule
 * calculation messages. It then walks the section's panels: it builds check path prefixes, calls
 * the plate, stiffener and transverse stiffener result tasks, and hangs every non-null record list
 * under the matching frame entry. A per-frame flag picks the console summary line.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source;

using System;
using System.Linq;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.Basis.BeamCalcValueDefinitions;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Validator;
using GALDALOR.Nauticus.Hull.Common.Beam.BendingResults;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.BeamResults;
using GALDALOR.Nauticus.Hull.Common.Beam.ShearAndTorsionResults;
using GALDALOR.Nauticus.Hull.Common.Beam.PanelBeamResults.RULEDET2015;
using GALDALOR.Nauticus.Hull.EnumSettingsManager;
using GALDALOR.Nauticus.Hull.MyPilot.InterFaces;
using GALDALOR.Nauticus.Hull.Basis.Environments;


public class CRUNAV_WordPrescriptiveReport_GetLocalResults : TaskDiagramBase
{
    /// <summary>
    /// reportPanel and crossSection serve as working variables and end holding the last panel and
    /// section visited; if a frame has no panels, reportPanel keeps the previous frame's last
    /// panel.
    /// </summary>
    public static bool RunLinkCompiled(
                ref Scripting.ListString frames,
                ref Ship ship,
                ref MPanel reportPanel,
                ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
                ref GroupTable GrTabPlateResults,
                ref GroupTable GrTabStiffenerResults,
                ref GroupTable GrTabTRVStiffResults,
                ref GroupTable GrTabBadStiffenerResults,
                ref GroupTable GrTabBadPlateResults,
                ref string HDF5Path,
                ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ResultStatusPlotElementList,
                ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSummaryPlots,
                ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSummaryPlots,
                ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile Connection2PSMSummaryPlots,
                ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile TrvStiffenerSummaryPlots,
                ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile MainFrameSummaryPlots,
                ref GroupTable GrTabRuleCalculationMessages, IRuleService Service = null)
    {
      Service = Service ?? GlobalService;
     double XPosM = 0.0;
     CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListReportResultStiffener     stiffenerRecords = null;
     CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListReportResultPlate         plateRecords = null;
     CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListReportResultStiffener     BadStiffenerRecords = null;
     CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListReportResultPlate         badPlateRecords = null;              
     CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListReportResultStiffener     TRVStiffenerRecords = null;
     string xPos = "";
     string PosInfo = "";
     GroupEntry geStiff = null;
     GroupEntry gePlate = null; 
     GroupEntry geBadStiff = null;
     GroupEntry geBadPlate = null; 
     GroupEntry geTRVStiff = null;       
     // Every output table is replaced rather than appended to, so a second run starts empty.
     GrTabStiffenerResults = new GroupTable();
     GrTabPlateResults = new GroupTable();
     GrTabBadStiffenerResults = new GroupTable();
     GrTabBadPlateResults = new GroupTable();
     GrTabTRVStiffResults = new GroupTable();
     GrTabRuleCalculationMessages = new GroupTable();
     
     // The plot lists are created once, before the frame loop, and the same lists are handed to
     // the plot task for every frame.
     PlateSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();      
     StiffenerSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();    
     Connection2PSMSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile(); 
     TrvStiffenerSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile(); 
     MainFrameSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile(); 
     for (int i = 0; i < frames.Count; i++) 
     { 
      xPos = frames[i]; 
      // Reset per frame; only ordinary plate, stiffener and transverse stiffener records set it,
      // and the failing-record lists do not count.
      bool anyResults = false;  
      Console.WriteLine("Position: " + xPos);
      // A FrameTable is built anew for every frame; frame "120" at 45000 is labeled "Frame 120
      // (45000 mm from A.P.)".
      FrameTable ftFT = new FrameTable(ship);
      XPosM = ftFT.GetPosOfFrameNo(xPos); 
      PosInfo = "Frame " + xPos + "   (" + XPosM.ToString() + " mm from A.P.)"; 
      // One entry per frame goes into each result table before any panel is read, so a frame
      // appears in every table even when no panel yields records for it.
      geStiff = GrTabStiffenerResults.AddGroupEntry(PosInfo, null); 
      gePlate = GrTabPlateResults.AddGroupEntry(PosInfo, null);
      geBadStiff = GrTabBadStiffenerResults.AddGroupEntry(PosInfo, null);
      geBadPlate = GrTabBadPlateResults.AddGroupEntry(PosInfo, null);                   
      geTRVStiff = GrTabTRVStiffResults.AddGroupEntry(PosInfo, null); 
    
      crossSection = ship.CrossSections.GetCrossectionAtPos(xPos);
     
      // Get the pre-generated plots. 
      GALDALOR.Nauticus.Hull.Report.CommonTasks.GetPlotFiles.RunLinkCompiled(ref ResultStatusPlotElementList, ref xPos, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots);
      // Runs once per frame, before the panel loop, so it receives the frame label rather than a
      // panel label.
      CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetRuleCalculationMessages.RunLinkCompiled(
                                                                                                                            ref crossSection, 
                                                                                                                            ref GrTabRuleCalculationMessages, 
                                                                                                                            ref PosInfo, 
                                                                                                                            ref HDF5Path, 
                                                                                                                            ref XPosM, Service); 
      for (int j = 0; j < crossSection.Panels.Count; j++) 
      { 
       reportPanel = crossSection.Panels[j]; 
         
       Console.WriteLine("Panel: " + reportPanel.Name); 
       // Cleared for each panel so that, when a task leaves its list null, the previous panel's
       // records are not filed a second time.
       plateRecords = null;
       stiffenerRecords = null;
       BadStiffenerRecords = null;
       badPlateRecords = null;
       TRVStiffenerRecords = null;

       // All check paths share the section and panel prefix; a section "CS1" and panel ScriptId
       // "P10" give "Yielding/CS1/P10/", "MinThickness/CS1/P10/" and so on.
       string basePath = crossSection.GetCrossSectionName() + "/" + reportPanel.ScriptId + "/"; 
       string yieldingPath = "Yielding/" + basePath;
       string thicknessPath = "MinThickness/" + basePath;
       string slendernessPath = "SlendernessRequirements/" + basePath;
       string bucklingPath = "Buckling/" + basePath;
       
       // Summary/{crosssection}/{panel}/
       string summaryCheckPath = "Summary/" + basePath;
       
       // WeldingRequirements/{crosssection}/{panel}/{side}/{Plate or stiffener} ID}
       string weldingPath = "WeldingRequirements/" + basePath;
       
       // The three result tasks run in this order, each filling only its own record lists; the
       // transverse stiffener task has no list for failing records.
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetPlateResults.RunLinkCompiled(
                                                                                                        ref reportPanel,
                                                                                                        ref yieldingPath, 
                                                                                                        ref thicknessPath, 
                                                                                                        ref slendernessPath,  
                                                                                                        ref bucklingPath, 
                                                                                                        ref plateRecords, 
                                                                                                        ref badPlateRecords, 
                                                                                                        ref xPos, 
                                                                                                        ref XPosM, 
                                                                                                        ref HDF5Path, Service);
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetStiffenerResults.RunLinkCompiled(
                                                                                                        ref reportPanel,
                                                                                                        ref yieldingPath, 
                                                                                                        ref thicknessPath, 
                                                                                                        ref slendernessPath,  
                                                                                                        ref bucklingPath, 
                                                                                                        ref stiffenerRecords, 
                                                                                                        ref BadStiffenerRecords, 
                                                                                                        ref xPos, 
                                                                                                        ref XPosM, 
                                                                                                        ref HDF5Path, Service);  
       CTasks_RUNAV_WordPrescriptiveReport.Source.CRUNAV_WordPrescriptiveReport_GetTRVStiffenerResults.RunLinkCompiled(
                                                                                                        ref reportPanel,
                                                                                                        ref yieldingPath, 
                                                                                                        ref thicknessPath, 
                                                                                                        ref slendernessPath,  
                                                                                                        ref bucklingPath, 
                                                                                                        ref TRVStiffenerRecords,  
                                                                                                        ref xPos, 
                                                                                                        ref XPosM, 
                                                                                                        ref HDF5Path, Service); 
       // PosInfo is reused as the child label, for example "Deck at 120"; it is recomputed from
       // the frame at the top of the next frame pass.
       PosInfo = reportPanel.Name + " at " + xPos;
       // Only non-null lists become child entries, each stored as an array under the frame's entry
       // in its table.
       if(stiffenerRecords != null)
       { 
         geStiff.AddGroupEntry(PosInfo, stiffenerRecords.ToArray());                 
         anyResults = true; 
       }
       if(plateRecords != null)
       { 
         gePlate.AddGroupEntry(PosInfo, plateRecords.ToArray()); 
         anyResults = true; 
       }
       // Failing records are filed but leave anyResults unchanged.
       if(BadStiffenerRecords != null)
       { 
         geBadStiff.AddGroupEntry(PosInfo, BadStiffenerRecords.ToArray());                                
       }
       if(badPlateRecords != null)
       { 
         geBadPlate.AddGroupEntry(PosInfo, badPlateRecords.ToArray());               
       }
       if(TRVStiffenerRecords != null)
       {
         geTRVStiff.AddGroupEntry(PosInfo, TRVStiffenerRecords.ToArray());
         anyResults = true;
       } 
      }       
      
      // The panel count in both messages is every panel in the section, not only those that
      // produced records.
      if(anyResults == true)
      { 
       Console.WriteLine("At " + xPos + ", results for " + crossSection.Panels.Count.ToString() + " panels on " + crossSection.ScriptId + " read."); 
      } 
      else
      { 
       Console.WriteLine("At " + xPos + ", No results on " + crossSection.Panels.Count.ToString() + " panels on " + crossSection.ScriptId + " found!"); 
      } 
     } 
     Console.WriteLine("LOCAL RESULTS FINISHED"); 
     return true; 
    } 
}
