/*
 * Builds the inputs of a transverse bulkhead results report and then generates the report document
 * from a template, all in one task run through RunLinkCompiled. RunLinkCompiled stores the
 * execution context in a static field and reads the report options, bulkhead selection, panel
 * parts and ship from it. It then calls, in a fixed order, Set_HDF5Path, Initialize, the sibling
 * tasks that load frames and compartments, compartment loads, panel items, local results and the
 * weight summary, and finally Set_report_params. Next it derives the *_any flags from the filled
 * tables and plot lists, picks the template, writes every value back into the context under its
 * own key, and hands the context to the report generator. Finished closes the calculation summary
 * that Initialize opened, but only when the error list is empty.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using Scripting;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis;

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
/// <summary>
/// Every member is static, and the members share only the context field below. The class acts as a
/// set of step methods that RunLinkCompiled chains through locals passed by ref, not as an object
/// with per-instance state.
/// </summary>
public class CDNV_RV5_WordTrvBhdReport_Root : TaskDiagramBase
{

#pragma warning disable 1591    //disable warning C1591: Missing XML comment 
/// <summary>
/// RunLinkCompiled sets this before any step runs, and Set_HDF5Path reads it to check for an
/// existing entry. Calling that method before RunLinkCompiled therefore calls HasVariable on a null
/// field. Being static, the field holds the context of the most recent RunLinkCompiled call.
/// </summary>
private static Allegro.TaskExecution.IExecutionContext context;

//Set the HDF5 path for storing results.
public static bool Set_HDF5Path
  (
  ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
  ref System.String HDF5Path  )
  {

    // A path is built only when the context has no HDF5Path entry. Otherwise the value that
    // RunLinkCompiled already read from the context stays as it is. Example: a report folder X
    // gives X\Results.h5, joined with a backslash. theShip is taken by ref but is never reassigned
    // here.
    if (!context.HasVariable("HDF5Path"))
    {
      //Set the HDF5 path for storing results.
      HDF5Path = theShip.ReportFolder() + "\\Results.h5";
    }

                                // Always returns true, like every step method in this class, so
                                // the return value carries no failure. The only failure signal in
                                // this class is the error list handed to the report generator and
                                // to Finished.
                                return true;
  }

//Initialization of variables, and calculation setup.
public static bool Initialize
  (
  ref System.String thisTaskName,
  ref System.String targetTaskName,
  ref System.String currentDate,
  ref System.String currentUser,
  ref System.String calcDate,
  ref System.String NHVer,
  ref System.String NHBuild,
  ref Scripting.ListString theFrames,
  ref System.String FramePositions,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateCorr,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerCorr,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateMinimumThickness,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerMinimumThickness,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateSlenderness,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerSlenderness,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerYieldZReq,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerYieldTwReq,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateSummary,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerSummary,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateData,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabPlateYield,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabWsPc,
  ref System.Boolean GrTabPlateCorr_any,
  ref System.Boolean GrTabStiffenerCorr_any,
  ref System.Boolean GrTabPlateMinimumThickness_any,
  ref System.Boolean GrTabStiffenerMinimumThickness_any,
  ref System.Boolean GrTabPlateSlenderness_any,
  ref System.Boolean GrTabStiffenerSlenderness_any,
  ref System.Boolean GrTabStiffenerYieldZReq_any,
  ref System.Boolean GrTabStiffenerYieldTwReq_any,
  ref System.Boolean GrTabPlateSummary_any,
  ref System.Boolean GrTabStiffenerSummary_any,
  ref System.Boolean GrTabPlateData_any,
  ref System.Boolean GrTabStiffenerData_any,
  ref System.Boolean GrTabPlateYield_any,
  ref System.Boolean GrTabWsPc_any,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateCorrPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerCorrPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateMinimumThicknessPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerMinimumThicknessPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSlendernessPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSlendernessPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerYieldZReqPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerYieldTwReqPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSummaryPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSummaryPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateYieldPlots,
  ref GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile TrvBhdSummaryPlots,
  ref System.Boolean PlateCorrPlots_any,
  ref System.Boolean StiffenerCorrPlots_any,
  ref System.Boolean PlateMinimumThicknessPlots_any,
  ref System.Boolean StiffenerMinimumThicknessPlots_any,
  ref System.Boolean PlateSlendernessPlots_any,
  ref System.Boolean StiffenerSlendernessPlots_any,
  ref System.Boolean StiffenerYieldZReqPlots_any,
  ref System.Boolean StiffenerYieldTwReqPlots_any,
  ref System.Boolean PlateSummaryPlots_any,
  ref System.Boolean StiffenerSummaryPlots_any,
  ref System.Boolean PlateYieldPlots_any,
  ref System.Boolean TrvBhdSummaryPlots_any,
  ref System.Boolean PlateCorrPlotsOrTable_any,
  ref System.Boolean StiffenerCorrPlotsOrTable_any,
  ref System.Boolean PlateMinimumThicknessPlotsOrTable_any,
  ref System.Boolean StiffenerMinimumThicknessPlotsOrTable_any,
  ref System.Boolean PlateSlendernessPlotsOrTable_any,
  ref System.Boolean StiffenerSlendernessPlotsOrTable_any,
  ref System.Boolean StiffenerYieldZReqPlotsOrTable_any,
  ref System.Boolean StiffenerYieldTwReqPlotsOrTable_any,
  ref System.Boolean PlateSummaryPlotsOrTable_any,
  ref System.Boolean StiffenerSummaryPlotsOrTable_any,
  ref System.Boolean PlateYieldPlotsOrTable_any,
  ref System.Boolean CalculationResults_any,
  ref GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages,
  ref System.Boolean anyRuleCalculationMessages,
  ref System.String HDF5Path,
  ref System.Int32 iP,
  ref System.Int32 iFN,
    GALDALOR.Nauticus.Hull.Report.ObjectModel.XPosReport[] CalcTrvBhdPositions,
    GALDALOR.Nauticus.Hull.Model.Ship Ship )
  {
     // Fills every output through its ref parameters: task names, timing and version strings, the
     // bulkhead position text and frame list, empty result tables and plot lists, and false flags.
     // It also records the start of this run in the results file. HDF5Path must already hold its
     // final value, because both the summary start and the last calculation date read that path.
     System.Console.WriteLine("Start: Initialize");
     

    //Set name of this task.
    thisTaskName = "OBBEBEX HSLC PrescriptiveReport";
    // The last calculation date below is looked up under this second name, not under thisTaskName.
    // calcDate therefore reports when that other task last wrote results, not when this report
    // runs.
    targetTaskName = "OBBEBEX HSLC Prescriptive";
  
    //Set information about when and who performed calculation.
    currentDate = ($"{DateTime.Now.ToShortDateString()} {DateTime.Now.ToShortTimeString()}");
    // currentDate, set just above, uses the current culture's short date and short time formats,
    // taken from two separate DateTime.Now reads.
    currentUser = Environment.UserName;
    // Opens the calculation summary for this report in the results file. Finished writes the
    // matching end only when the error list is empty, so a run that ends with errors never gets
    // the end call.
    Ship.Calculations.WriteCalcSummaryStart(HDF5Path, thisTaskName, " ");
    // Read from the same results file just written to, using the other task name set above.
    calcDate = Ship.Calculations.LastCalculationDate(HDF5Path, targetTaskName);
  
    //Set Nauticus Hull software revision and build information
    NHVer   = Ship.Calculations.NHVersion();
    NHBuild = Ship.Calculations.NHBuild();
  
    //Initialize list containing positioning of bulkheads.
    theFrames = new Scripting.ListString();
  
    //Store the bulkhead info.
    iFN = CalcTrvBhdPositions.Length;
    // Joins the bulkhead positions into one display string, while theFrames collects only the
    // frame positions in array order. For an empty array, both the string and the list stay empty.
    // A null array fails at Length, so the context must supply CalcTrvBhdPositions.
    FramePositions = "";
    // iP and iFN are ref outputs, so the loop counter is written straight back to the caller and
    // later stored in the context. After the loop, iP equals iFN, which is 0 for an empty array.
    for (iP=0; iP<iFN; iP=iP+1)
    {
      // A separator is added before every entry but the first and after every entry but the last,
      // so the finished string neither starts nor ends with one.
      if (iP > 0)
      {
        FramePositions = FramePositions + "; ";
      }
      // Each entry has the form Name : FramePos, taken from the same array element.
      FramePositions = FramePositions + CalcTrvBhdPositions[iP].Name + " : " + CalcTrvBhdPositions[iP].FramePos; 
      // The frame list gets only the position, in the same order as the text above.
      theFrames.Add(CalcTrvBhdPositions[iP].FramePos);
      // For a single position, this test is false, so the string is just that one entry.
      if (iP+1 < iFN)
      {
        FramePositions = FramePositions + ", ";
      }
    }
  
    // Create tables
    GrTabPlateCorr = new GALDALOR.ShipRules.Common.GroupTable();
    // Each table is created empty here, so every later step receives an existing table by ref. The
    // flag pass in RunLinkCompiled then calls AnyResults on each one without a null check.
    GrTabStiffenerCorr = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabPlateMinimumThickness = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerMinimumThickness = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabPlateSlenderness = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerSlenderness = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerYieldZReq = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerYieldTwReq = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabPlateSummary = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerSummary = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabPlateData = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabStiffenerData = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabPlateYield = new GALDALOR.ShipRules.Common.GroupTable();
    GrTabWsPc = new GALDALOR.ShipRules.Common.GroupTable();
    // The messages table is handed on only to GetLocalResults. Its AnyResults result later sets
    // anyRuleCalculationMessages.
    GrTabRuleCalculationMessages = new GALDALOR.ShipRules.Common.GroupTable();
  
    // These false values are only defaults. RunLinkCompiled recomputes every one of these flags
    // from the filled tables and plot lists after all loading steps have run.
    GrTabPlateCorr_any = false;
    GrTabStiffenerCorr_any = false;
    GrTabPlateMinimumThickness_any = false;
    GrTabStiffenerMinimumThickness_any = false;
    GrTabPlateSlenderness_any = false;
    GrTabStiffenerSlenderness_any = false;
    GrTabStiffenerYieldZReq_any  = false;
    GrTabStiffenerYieldTwReq_any = false;
    GrTabPlateSummary_any = false;
    GrTabStiffenerSummary_any = false;
    GrTabPlateData_any = false;
    GrTabStiffenerData_any = false;
    GrTabPlateYield_any = false;
    GrTabWsPc_any = false;
  
    // Create plot file lists.
    PlateCorrPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    // The plot flags later test Count > 0, so a list that stays empty here yields false.
    StiffenerCorrPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    PlateMinimumThicknessPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    StiffenerMinimumThicknessPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    PlateSlendernessPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    StiffenerSlendernessPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    StiffenerYieldZReqPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    StiffenerYieldTwReqPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    PlateSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    StiffenerSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    PlateYieldPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
    TrvBhdSummaryPlots = new GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile();
  
    // Overwritten in RunLinkCompiled by the Count tests on the matching plot lists.
    PlateCorrPlots_any = false;
    StiffenerCorrPlots_any = false;
    PlateMinimumThicknessPlots_any = false;
    StiffenerMinimumThicknessPlots_any = false;
    PlateSlendernessPlots_any = false;
    StiffenerSlendernessPlots_any = false;
    StiffenerYieldZReqPlots_any = false;
    StiffenerYieldTwReqPlots_any = false;
    PlateSummaryPlots_any = false;
    StiffenerSummaryPlots_any = false;
    PlateYieldPlots_any = false;
    TrvBhdSummaryPlots_any = false;
  
    // Each of these is later set to the OR of its table flag and its plot flag.
    PlateCorrPlotsOrTable_any  = false;
    StiffenerCorrPlotsOrTable_any   = false;
    PlateMinimumThicknessPlotsOrTable_any = false;
    StiffenerMinimumThicknessPlotsOrTable_any  = false;
    PlateSlendernessPlotsOrTable_any = false;
    StiffenerSlendernessPlotsOrTable_any  = false;
    StiffenerYieldZReqPlotsOrTable_any = false;
    StiffenerYieldTwReqPlotsOrTable_any  = false;
    PlateSummaryPlotsOrTable_any = false;
    StiffenerSummaryPlotsOrTable_any  = false;
    PlateYieldPlotsOrTable_any  = false;
    // Later becomes true when any of the eleven table-or-plot flags is true.
    CalculationResults_any  = false;
  
    // Later taken from AnyResults on the messages table.
    anyRuleCalculationMessages  = false;
  
                                return true;
  }

//Set report parameters.
public static bool Set_report_params
  (
  ref System.String templatePath,
  ref System.String reportPath,
  ref System.String reportFile,
    GALDALOR.Nauticus.Hull.Model.Ship Ship )
  {
     // Builds the template folder and the output location. It must run after reportFile holds the
     // name read from the ReportFile context entry, because it appends the extension to whatever
     // value is there.
     System.Console.WriteLine("Start: Set report params");

    // The template folder is fixed relative to the rule base parent directory; only that parent
    // comes from the environment.
    templatePath = GALDALOR.Nauticus.Hull.Basis.HullPath.RuleBaseParentDir();
    templatePath  = templatePath + "/RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive";
    // The report is written to the same folder that Set_HDF5Path uses for the default results
    // file.
    reportPath = Ship.ReportFolder();
    // The extension is added unconditionally, so a name that already ends in .docx gets a second
    // one. A null name gives just .docx, because string concatenation treats null as empty.
    reportFile = reportFile + ".docx";

                                return true;
  }

//Set report template.
public static bool Set_report_template
  (
  ref System.String templateFile,
    GALDALOR.Nauticus.Hull.Model.Ship Ship,
    GALDALOR.ShipRules.Common.IRuleService Service = null )
  {
    
    // Chooses between two fixed file names using only the ship's offshore rule flag. The name is
    // later passed, together with templatePath, to the report generator. The Service parameter is
    // not read.
    templateFile = Ship.ApplicableRules.IsOBBEBEX_Offshore ? "RepTmpl_MELVENIX_Offshore_TrvBhdReport.docx" : "RepTmpl_OBBEBEX_RV5_TrvBhdReport.docx";
    

                                // Always true, whichever template was chosen.
                                return true;
  }

//All done.
public static bool Finished
  (
  ref System.String thisTaskName,
  ref System.String HDF5Path,
    GALDALOR.Nauticus.Hull.Model.Ship Ship,
    Allegro.TaskExecution.RuleErrorList ErrorList )
  {
    
    // The calculation summary is closed only on a run without errors. With errors, the method only
    // prints a message. In both cases it returns true, so the caller cannot tell the outcome from
    // the return value.
    if (ErrorList.IsNoErrors())
    {
      // Pairs with WriteCalcSummaryStart in Initialize, under the same task name and results path.
      Ship.Calculations.WriteCalcSummaryEnd(HDF5Path, thisTaskName, " ");

      System.Console.WriteLine("Done: Creating transverse bulkhead results report");
    }
    else
    {
      // Only a console line is written; the summary stays without its end entry.
      System.Console.WriteLine("Ended with errors: Creating transverse bulkhead results report");
    }

                                return true;
  }

/// <summary>
/// Runs the whole report task against one execution context. It reads the inputs, runs the steps in
/// order, writes every result back under its key, generates the document and closes the summary. It
/// always returns true; errors are carried in the ErrorList entry instead.
/// </summary>
public static bool RunLinkCompiled(Allegro.TaskExecution.IExecutionContext cntx)
{
  // This must come first, because Set_HDF5Path reads the static field to check for an HDF5Path
  // entry.
  context = cntx;
  // Locals ending in _outvar are produced by this task and written back to the context at the end.
  // Those ending in _invar are read from the context and written back as the steps leave them.
  // Their initial values matter only for entries that no step assigns.
  System.String thisTaskName_outvar = "";
  System.String targetTaskName_outvar = "";
  System.String currentDate_outvar = "";
  System.String currentUser_outvar = "";
  System.String calcDate_outvar = "";
  System.String NHVer_outvar = "";
  System.String NHBuild_outvar = "";
  Scripting.ListString theFrames_outvar = null;
  System.String FramePositions_outvar = "";
  // Set only at the flag pass, from the compartment option and count.
  System.Boolean CompartmentData_any_outvar = false;
  GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentList Compartments_outvar = null;
  System.Boolean Compartments_any_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsGeneralData_outvar = null;
  System.Boolean anyCompartmentsGeneralData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsTankData_outvar = null;
  System.Boolean anyCompartmentsTankData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsSloshingData_outvar = null;
  System.Boolean anyCompartmentsSloshingData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsBulkCargoHoldData_outvar = null;
  System.Boolean anyCompartmentsBulkCargoHoldData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsHatchData_outvar = null;
  System.Boolean anyCompartmentsHatchData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsContainerBaysData_outvar = null;
  System.Boolean anyCompartmentsContainerBaysData_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList CompartmentsShearForceCorrectionData_outvar = null;
  System.Boolean anyCompartmentsShearForceCorrectionData_outvar = false;
  GALDALOR.Nauticus.Hull.Model.ListFramePosition theFrameTable_outvar = null;
  GALDALOR.Nauticus.Hull.Model.ListFramePosition Bhds_outvar = null;
  BriraTor.Interfaces.ListLoadCondition PrescrLoadConds_outvar = null;
  System.Boolean PrescrLoadConds_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable PrescrCompLoads_outvar = null;
  System.Boolean PrescrCompLoads_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable PrescrCompLoadsSteelCoil_outvar = null;
  System.Boolean PrescrCompLoadsSteelCoil_any_outvar = false;
  BriraTor.Interfaces.ListLoadCondition FloodLoadConds_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable FloodCompLoads_outvar = null;
  System.Boolean FloodCompLoads_any_outvar = false;
  BriraTor.Interfaces.ListLoadCondition FatigueLoadConds_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable FatigueCompLoads_outvar = null;
  System.Boolean FatigueCompLoads_any_outvar = false;
  BriraTor.Interfaces.ListLoadCondition SurvivalLoadConds_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable SurvivalCompLoads_outvar = null;
  System.Boolean SurvivalCompLoads_any_outvar = false;
  System.Boolean LoadConds_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable TransitDeckLoads_outvar = null;
  System.Boolean TransitDeckLoads_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable TransitAccelerations_outvar = null;
  System.Boolean TransitAccelerations_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable TransitDynamicPressure_outvar = null;
  System.Boolean TransitDynamicPressure_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable SurvivalDeckLoads_outvar = null;
  System.Boolean SurvivalDeckLoads_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable SurvivalAccelerations_outvar = null;
  System.Boolean SurvivalAccelerations_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable SurvivalDynamicPressure_outvar = null;
  System.Boolean SurvivalDynamicPressure_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateCorr_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerCorr_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateMinimumThickness_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerMinimumThickness_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateSlenderness_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerSlenderness_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerYieldZReq_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerYieldTwReq_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateSummary_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerSummary_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateData_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabPlateYield_outvar = null;
  GALDALOR.ShipRules.Common.GroupTable GrTabWsPc_outvar = null;
  System.Boolean GrTabPlateCorr_any_outvar = false;
  System.Boolean GrTabStiffenerCorr_any_outvar = false;
  System.Boolean GrTabPlateMinimumThickness_any_outvar = false;
  System.Boolean GrTabStiffenerMinimumThickness_any_outvar = false;
  System.Boolean GrTabPlateSlenderness_any_outvar = false;
  System.Boolean GrTabStiffenerSlenderness_any_outvar = false;
  System.Boolean GrTabStiffenerYieldZReq_any_outvar = false;
  System.Boolean GrTabStiffenerYieldTwReq_any_outvar = false;
  System.Boolean GrTabPlateSummary_any_outvar = false;
  System.Boolean GrTabStiffenerSummary_any_outvar = false;
  System.Boolean GrTabPlateData_any_outvar = false;
  System.Boolean GrTabStiffenerData_any_outvar = false;
  System.Boolean GrTabPlateYield_any_outvar = false;
  System.Boolean GrTabWsPc_any_outvar = false;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateCorrPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerCorrPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateMinimumThicknessPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerMinimumThicknessPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSlendernessPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSlendernessPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerYieldZReqPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerYieldTwReqPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateSummaryPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile StiffenerSummaryPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile PlateYieldPlots_outvar = null;
  GALDALOR.Nauticus.Hull.Report.CommonInterfaces.ListPlotFile TrvBhdSummaryPlots_outvar = null;
  System.Boolean PlateCorrPlots_any_outvar = false;
  System.Boolean StiffenerCorrPlots_any_outvar = false;
  System.Boolean PlateMinimumThicknessPlots_any_outvar = false;
  System.Boolean StiffenerMinimumThicknessPlots_any_outvar = false;
  System.Boolean PlateSlendernessPlots_any_outvar = false;
  System.Boolean StiffenerSlendernessPlots_any_outvar = false;
  System.Boolean StiffenerYieldZReqPlots_any_outvar = false;
  System.Boolean StiffenerYieldTwReqPlots_any_outvar = false;
  System.Boolean PlateSummaryPlots_any_outvar = false;
  System.Boolean StiffenerSummaryPlots_any_outvar = false;
  System.Boolean PlateYieldPlots_any_outvar = false;
  System.Boolean TrvBhdSummaryPlots_any_outvar = false;
  System.Boolean PlateCorrPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerCorrPlotsOrTable_any_outvar = false;
  System.Boolean PlateMinimumThicknessPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerMinimumThicknessPlotsOrTable_any_outvar = false;
  System.Boolean PlateSlendernessPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerSlendernessPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerYieldZReqPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerYieldTwReqPlotsOrTable_any_outvar = false;
  System.Boolean PlateSummaryPlotsOrTable_any_outvar = false;
  System.Boolean StiffenerSummaryPlotsOrTable_any_outvar = false;
  System.Boolean PlateYieldPlotsOrTable_any_outvar = false;
  System.Boolean CalculationResults_any_outvar = false;
  GALDALOR.ShipRules.Common.GroupTable GrTabRuleCalculationMessages_outvar = null;
  System.Boolean anyRuleCalculationMessages_outvar = false;
  System.String HDF5Path_outvar = "";
  System.Int32 iP_outvar = 0;
  System.Int32 iFN_outvar = 0;
  System.String templateFile_outvar = "";
  System.String templatePath_outvar = "";
  System.String reportPath_outvar = "";
  System.String picturePath_outvar = "";
  System.String reportFile_outvar = "";
  System.Boolean optListComp_invar = false;
  System.Boolean optListLoadCond_invar = false;
  System.Boolean optCrossSectCompOnly_invar = false;
  System.String[] TrvBhdNames_invar = null;
  System.String[] PanelScriptIds_invar = null;
  GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection_invar = null;
  System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart> PcStructureParts_invar = null;
  GALDALOR.Nauticus.Hull.Model.Ship Ship_invar = null;
  GALDALOR.Nauticus.Hull.Report.ObjectModel.XPosReport[] CalcTrvBhdPositions_invar = null;
  // The only _gen local; it is shared by the report generator and Finished.
  RuleErrorList ErrorList_gen = null;
  // An as cast yields null instead of throwing when the entry holds another type. Finished calls
  // IsNoErrors on this list, so the context must provide one.
  ErrorList_gen = context["ErrorList"] as RuleErrorList;
// Read before Set_HDF5Path runs. That method keeps this value whenever the context has an HDF5Path
// entry and builds a default path only when it does not.
HDF5Path_outvar = context["HDF5Path"] as System.String;
// These three options are unboxed with direct casts, so each entry must hold a boolean. A null
// entry or another type throws here, before any step runs.
optListLoadCond_invar = (System.Boolean)context["optListLoadCond"];
optListComp_invar = (System.Boolean)context["optListComp"];
optCrossSectCompOnly_invar = (System.Boolean)context["optCrossSectCompOnly"];
// Set_report_params appends .docx to this value.
reportFile_outvar = context["ReportFile"] as System.String;
// Handed on only to GetLocalResults.
TrvBhdNames_invar = context["TrvBhdNames"] as System.String[];
// Initialize reads its Length without a null check.
CalcTrvBhdPositions_invar = context["CalcTrvBhdPositions"] as GALDALOR.Nauticus.Hull.Report.ObjectModel.XPosReport[];
// Handed on only to GetLocalResults.
PanelScriptIds_invar = context["PanelScriptIds"] as System.String[];
// Given to both GetPanelCalcItems and GetWeightSummary.
PcStructureParts_invar = context["PcStructureParts"] as System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart>;
// Given to both GetLocalResults and GetWeightSummary.
ContentSelection_invar = context["ContentSelection"] as GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[];
// Used without null checks by Initialize and by the rule flag tests below, so the context must
// supply a ship.
Ship_invar = context["Ship"] as GALDALOR.Nauticus.Hull.Model.Ship;

{
// The ship goes through a local copy because it is passed by ref. Whatever the step leaves in the
// copy becomes the ship used by every later step and is written back to the context.
GALDALOR.Nauticus.Hull.Model.Ship tmp0;
tmp0 = Ship_invar;
// Must run before Initialize, which writes to and reads from this path.
Set_HDF5Path(ref tmp0, ref HDF5Path_outvar);
Ship_invar = tmp0;
}
// Must follow Set_HDF5Path, since it writes the summary start and reads the last calculation date
// from the path set there. It also creates every table and plot list that the loading steps below
// fill, and gives theFrames its first contents.
Initialize(
  ref thisTaskName_outvar, ref targetTaskName_outvar, ref currentDate_outvar, ref currentUser_outvar, 
  ref calcDate_outvar, ref NHVer_outvar, ref NHBuild_outvar, ref theFrames_outvar, ref FramePositions_outvar, 
  ref GrTabPlateCorr_outvar, ref GrTabStiffenerCorr_outvar, ref GrTabPlateMinimumThickness_outvar, ref GrTabStiffenerMinimumThickness_outvar, ref GrTabPlateSlenderness_outvar, 
  ref GrTabStiffenerSlenderness_outvar, ref GrTabStiffenerYieldZReq_outvar, ref GrTabStiffenerYieldTwReq_outvar, ref GrTabPlateSummary_outvar, ref GrTabStiffenerSummary_outvar, 
  ref GrTabPlateData_outvar, ref GrTabStiffenerData_outvar, ref GrTabPlateYield_outvar, ref GrTabWsPc_outvar, ref GrTabPlateCorr_any_outvar, 
  ref GrTabStiffenerCorr_any_outvar, ref GrTabPlateMinimumThickness_any_outvar, ref GrTabStiffenerMinimumThickness_any_outvar, ref GrTabPlateSlenderness_any_outvar, ref GrTabStiffenerSlenderness_any_outvar, 
  ref GrTabStiffenerYieldZReq_any_outvar, ref GrTabStiffenerYieldTwReq_any_outvar, ref GrTabPlateSummary_any_outvar, ref GrTabStiffenerSummary_any_outvar, ref GrTabPlateData_any_outvar, 
  ref GrTabStiffenerData_any_outvar, ref GrTabPlateYield_any_outvar, ref GrTabWsPc_any_outvar, ref PlateCorrPlots_outvar, ref StiffenerCorrPlots_outvar, 
  ref PlateMinimumThicknessPlots_outvar, ref StiffenerMinimumThicknessPlots_outvar, ref PlateSlendernessPlots_outvar, ref StiffenerSlendernessPlots_outvar, ref StiffenerYieldZReqPlots_outvar, 
  ref StiffenerYieldTwReqPlots_outvar, ref PlateSummaryPlots_outvar, ref StiffenerSummaryPlots_outvar, ref PlateYieldPlots_outvar, ref TrvBhdSummaryPlots_outvar, 
  ref PlateCorrPlots_any_outvar, ref StiffenerCorrPlots_any_outvar, ref PlateMinimumThicknessPlots_any_outvar, ref StiffenerMinimumThicknessPlots_any_outvar, ref PlateSlendernessPlots_any_outvar, 
  ref StiffenerSlendernessPlots_any_outvar, ref StiffenerYieldZReqPlots_any_outvar, ref StiffenerYieldTwReqPlots_any_outvar, ref PlateSummaryPlots_any_outvar, ref StiffenerSummaryPlots_any_outvar, 
  ref PlateYieldPlots_any_outvar, ref TrvBhdSummaryPlots_any_outvar, ref PlateCorrPlotsOrTable_any_outvar, ref StiffenerCorrPlotsOrTable_any_outvar, ref PlateMinimumThicknessPlotsOrTable_any_outvar, 
  ref StiffenerMinimumThicknessPlotsOrTable_any_outvar, ref PlateSlendernessPlotsOrTable_any_outvar, ref StiffenerSlendernessPlotsOrTable_any_outvar, ref StiffenerYieldZReqPlotsOrTable_any_outvar, ref StiffenerYieldTwReqPlotsOrTable_any_outvar, 
  ref PlateSummaryPlotsOrTable_any_outvar, ref StiffenerSummaryPlotsOrTable_any_outvar, ref PlateYieldPlotsOrTable_any_outvar, ref CalculationResults_any_outvar, ref GrTabRuleCalculationMessages_outvar, 
  ref anyRuleCalculationMessages_outvar, ref HDF5Path_outvar, ref iP_outvar, ref iFN_outvar, CalcTrvBhdPositions_invar
  , Ship_invar
  );

{
// Same copy and restore pattern as above, so a ship replaced by the step carries forward.
GALDALOR.Nauticus.Hull.Model.Ship tmp0;
tmp0 = Ship_invar;
// Passes the ship, the frame table, the bulkhead list, the compartments, theFrames and the two
// compartment options, all by ref. Compartments_outvar is used afterwards without a null check,
// both in the list constructors and in Count, so this step must leave it set.
CDNV_RV5_WordTrvBhdReport_LoadDataFromShip.RunLinkCompiled(ref tmp0, 
  ref theFrameTable_outvar, ref Bhds_outvar, 
  ref Compartments_outvar, ref theFrames_outvar, ref optListComp_invar, 
  ref optCrossSectCompOnly_invar, null);
Ship_invar = tmp0;
}
// The general, tank and sloshing views are always built from the same compartment list, each with
// a different table kind. The views after these are built only under some rule flags and otherwise
// stay null.
CompartmentsGeneralData_outvar = 
  new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.General);
CompartmentsTankData_outvar = 
  new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Tank);
CompartmentsSloshingData_outvar = 
  new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Sloshing);
// Bulk cargo hold data is built only when both flags hold. Otherwise the variable stays null,
// which is why its flag below checks for null before reading Count.
if (Ship_invar.ApplicableRules.IsMELVENIX_RV5 && Ship_invar.ApplicableRules.IsDryCargo) 
  {
  CompartmentsBulkCargoHoldData_outvar = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.BulkCargoHold);
  }
// The nested test is the same as requiring this rule flag and either of the two ship type flags.
if (Ship_invar.ApplicableRules.IsMELVENIX_RV5)
  {
  if (Ship_invar.ApplicableRules.IsDryCargo || Ship_invar.ApplicableRules.IsContainerCarrier) 
    {
    CompartmentsHatchData_outvar = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.Hatch);
    }
  }
// Only the rule flag is tested here, with no ship type condition. An empty view still gives a
// false flag below.
if (Ship_invar.ApplicableRules.IsMELVENIX_RV5) 
  {
  GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList tmp0;
  tmp0 = new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.ContainerBay);
  CompartmentsContainerBaysData_outvar = tmp0;
  }
// This branch and the offshore branch below write the same variable with different table kinds.
// When both conditions hold, the later tanking scheme view replaces this one. The context key and
// flag keep the shear force correction name either way.
if (Ship_invar.ApplicableRules.IsMELVENIX_RV5 && Ship_invar.ApplicableRules.IsOreCarrier)
  {
  CompartmentsShearForceCorrectionData_outvar = 
    new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.ShearForceCorrection);
  }
// The nested test is the same as requiring the offshore flag and the production and storage unit
// flag together.
if (Ship_invar.ApplicableRules.IsOBBEBEX_Offshore)
  {
  if (Ship_invar.ApplicableRules.IsProductionAndStorageUnit) 
    {
    CompartmentsShearForceCorrectionData_outvar = 
      new GALDALOR.Nauticus.Hull.Report.CommonViewModels.Report_DNVRV5CompartmentList(Compartments_outvar, GALDALOR.Nauticus.Hull.Report.CommonViewModels.EnumCompartmentDataTable.TankingScheme);
    }
  }
 
{
// Same copy and restore pattern, so the loads step sees the ship left by the previous step.
GALDALOR.Nauticus.Hull.Model.Ship tmp0;
tmp0 = Ship_invar;
// Fills the load condition lists and load tables for the prescriptive, steel coil, flood, fatigue,
// survival and transit sets. Every table it returns, and the prescriptive condition list, is later
// tested with AnyResults or Count without a null check. The flood, fatigue and survival condition
// lists are only written to the context.
CDNV_RV5_WordTrvBhdReport_GetCompartmentLoads.RunLinkCompiled(ref tmp0, ref Compartments_outvar, ref PrescrLoadConds_outvar, ref PrescrCompLoads_outvar, ref FloodLoadConds_outvar, 
  ref FloodCompLoads_outvar, ref FatigueLoadConds_outvar, ref FatigueCompLoads_outvar, ref PrescrCompLoadsSteelCoil_outvar, ref SurvivalLoadConds_outvar, ref SurvivalCompLoads_outvar, 
  ref TransitDeckLoads_outvar, ref TransitAccelerations_outvar, ref TransitDynamicPressure_outvar, ref SurvivalDeckLoads_outvar, 
  ref SurvivalAccelerations_outvar, ref SurvivalDynamicPressure_outvar, null);
Ship_invar = tmp0;
}
 
{
// Receives no results path, only the panel parts list, and fills the stiffener and plate data
// tables that Initialize created.
CDNV_RV5_WordTrvBhdReport_GetPanelCalcItems.RunLinkCompiled(ref PcStructureParts_invar, 
  ref GrTabStiffenerData_outvar, ref GrTabPlateData_outvar, null);
}
 
{
// Receives the results path, the selected bulkhead names, panel script ids and content selection,
// together with the result tables, plot lists and messages table. The flag pass below reads all of
// these.
CDNV_RV5_WordTrvBhdReport_GetLocalResults.RunLinkCompiled(ref HDF5Path_outvar, ref TrvBhdNames_invar, 
  ref PanelScriptIds_invar, ref ContentSelection_invar, ref GrTabPlateCorr_outvar, ref GrTabStiffenerCorr_outvar, ref GrTabPlateMinimumThickness_outvar, ref GrTabStiffenerMinimumThickness_outvar, ref GrTabPlateSlenderness_outvar, 
  ref GrTabStiffenerSlenderness_outvar, ref PlateCorrPlots_outvar, ref StiffenerCorrPlots_outvar, 
  ref PlateMinimumThicknessPlots_outvar, ref StiffenerMinimumThicknessPlots_outvar, ref PlateSlendernessPlots_outvar, ref StiffenerSlendernessPlots_outvar, ref GrTabStiffenerYieldZReq_outvar, 
  ref GrTabStiffenerYieldTwReq_outvar, ref StiffenerYieldZReqPlots_outvar, ref StiffenerYieldTwReqPlots_outvar, ref GrTabPlateSummary_outvar, ref GrTabStiffenerSummary_outvar, ref PlateSummaryPlots_outvar, ref StiffenerSummaryPlots_outvar, 
  ref GrTabPlateYield_outvar, ref PlateYieldPlots_outvar, ref TrvBhdSummaryPlots_outvar, ref GrTabRuleCalculationMessages_outvar, null);
}
 
{
// Works from the results path, panel parts and content selection, and fills the weight summary
// table.
CDNV_RV5_WordTrvBhdReport_GetWeightSummary.RunLinkCompiled(ref HDF5Path_outvar, ref GrTabWsPc_outvar, ref PcStructureParts_invar, ref ContentSelection_invar, null);
}
 
{
// Its outputs go only to the context and to the report generator, so it just needs to run before
// those.
Set_report_params(ref templatePath_outvar, ref reportPath_outvar, ref reportFile_outvar, Ship_invar);
}
 
// Flags are computed only now, after every loading step has run, so they describe the final
// contents rather than the defaults from Initialize.
Compartments_any_outvar = Compartments_outvar.Count > 0;
// Compartment data is listed only when the option is on and at least one compartment exists. For
// example, the option on with zero compartments gives false. The single & on two bools evaluates
// both sides, which are plain values here.
CompartmentData_any_outvar = optListComp_invar & Compartments_any_outvar;
// The three always-built views are read without a null check.
anyCompartmentsGeneralData_outvar = CompartmentsGeneralData_outvar.Count > 0;
anyCompartmentsTankData_outvar = CompartmentsTankData_outvar.Count > 0;
anyCompartmentsSloshingData_outvar = CompartmentsSloshingData_outvar.Count > 0;
// These four views exist only under some rule flags. The && stops before Count when a view is
// null, giving false.
anyCompartmentsBulkCargoHoldData_outvar = CompartmentsBulkCargoHoldData_outvar != null && CompartmentsBulkCargoHoldData_outvar.Count > 0;
anyCompartmentsHatchData_outvar = CompartmentsHatchData_outvar != null && CompartmentsHatchData_outvar.Count > 0;
anyCompartmentsContainerBaysData_outvar = CompartmentsContainerBaysData_outvar != null && CompartmentsContainerBaysData_outvar.Count > 0;
anyCompartmentsShearForceCorrectionData_outvar = CompartmentsShearForceCorrectionData_outvar != null && CompartmentsShearForceCorrectionData_outvar.Count > 0;
// Condition lists use Count, while load tables use AnyResults.
PrescrLoadConds_any_outvar = PrescrLoadConds_outvar.Count > 0;
PrescrCompLoads_any_outvar = PrescrCompLoads_outvar.AnyResults();
PrescrCompLoadsSteelCoil_any_outvar = PrescrCompLoadsSteelCoil_outvar.AnyResults();
FloodCompLoads_any_outvar = FloodCompLoads_outvar.AnyResults();
// Only the prescriptive, steel coil and flood tables count, and only when the option is on.
// Fatigue and survival loads do not affect this flag. Example: with the option on and only flood
// loads holding results, the flag is true; with the option off, it is always false.
LoadConds_any_outvar = optListLoadCond_invar && (PrescrCompLoads_any_outvar | PrescrCompLoadsSteelCoil_any_outvar | FloodCompLoads_any_outvar);
FatigueCompLoads_any_outvar = FatigueCompLoads_outvar.AnyResults();
SurvivalCompLoads_any_outvar = SurvivalCompLoads_outvar.AnyResults();
TransitDeckLoads_any_outvar = TransitDeckLoads_outvar.AnyResults();
TransitAccelerations_any_outvar = TransitAccelerations_outvar.AnyResults();
TransitDynamicPressure_any_outvar = TransitDynamicPressure_outvar.AnyResults();
SurvivalDeckLoads_any_outvar = SurvivalDeckLoads_outvar.AnyResults();
SurvivalAccelerations_any_outvar = SurvivalAccelerations_outvar.AnyResults();
SurvivalDynamicPressure_any_outvar = SurvivalDynamicPressure_outvar.AnyResults();
// Each table flag comes from AnyResults on the table that the loading steps filled.
GrTabPlateCorr_any_outvar = GrTabPlateCorr_outvar.AnyResults();
GrTabStiffenerCorr_any_outvar = GrTabStiffenerCorr_outvar.AnyResults();
GrTabPlateMinimumThickness_any_outvar = GrTabPlateMinimumThickness_outvar.AnyResults();
GrTabStiffenerMinimumThickness_any_outvar = GrTabStiffenerMinimumThickness_outvar.AnyResults();
GrTabPlateSlenderness_any_outvar = GrTabPlateSlenderness_outvar.AnyResults();
GrTabStiffenerSlenderness_any_outvar = GrTabStiffenerSlenderness_outvar.AnyResults();
GrTabStiffenerYieldZReq_any_outvar = GrTabStiffenerYieldZReq_outvar.AnyResults();
GrTabStiffenerYieldTwReq_any_outvar = GrTabStiffenerYieldTwReq_outvar.AnyResults();
GrTabPlateSummary_any_outvar = GrTabPlateSummary_outvar.AnyResults();
GrTabStiffenerSummary_any_outvar = GrTabStiffenerSummary_outvar.AnyResults();
GrTabPlateData_any_outvar = GrTabPlateData_outvar.AnyResults();
GrTabStiffenerData_any_outvar = GrTabStiffenerData_outvar.AnyResults();
GrTabPlateYield_any_outvar = GrTabPlateYield_outvar.AnyResults();
GrTabWsPc_any_outvar = GrTabWsPc_outvar.AnyResults();
// Each plot flag is true when its list holds at least one file.
PlateCorrPlots_any_outvar = PlateCorrPlots_outvar.Count > 0;
StiffenerCorrPlots_any_outvar = StiffenerCorrPlots_outvar.Count > 0;
PlateMinimumThicknessPlots_any_outvar = PlateMinimumThicknessPlots_outvar.Count > 0;
StiffenerMinimumThicknessPlots_any_outvar = StiffenerMinimumThicknessPlots_outvar.Count > 0;
PlateSlendernessPlots_any_outvar = PlateSlendernessPlots_outvar.Count > 0;
StiffenerSlendernessPlots_any_outvar = StiffenerSlendernessPlots_outvar.Count > 0;
StiffenerYieldZReqPlots_any_outvar = StiffenerYieldZReqPlots_outvar.Count > 0;
StiffenerYieldTwReqPlots_any_outvar = StiffenerYieldTwReqPlots_outvar.Count > 0;
PlateSummaryPlots_any_outvar = PlateSummaryPlots_outvar.Count > 0;
StiffenerSummaryPlots_any_outvar = StiffenerSummaryPlots_outvar.Count > 0;
PlateYieldPlots_any_outvar = PlateYieldPlots_outvar.Count > 0;
TrvBhdSummaryPlots_any_outvar = TrvBhdSummaryPlots_outvar.Count > 0;
// A result section counts when its table has results or its plot list is not empty. For example,
// an empty PlateCorr table with one plot file still gives true.
PlateCorrPlotsOrTable_any_outvar = GrTabPlateCorr_any_outvar | PlateCorrPlots_any_outvar;
StiffenerCorrPlotsOrTable_any_outvar = GrTabStiffenerCorr_any_outvar | StiffenerCorrPlots_any_outvar;
PlateMinimumThicknessPlotsOrTable_any_outvar = GrTabPlateMinimumThickness_any_outvar | PlateMinimumThicknessPlots_any_outvar;
StiffenerMinimumThicknessPlotsOrTable_any_outvar = GrTabStiffenerMinimumThickness_any_outvar | StiffenerMinimumThicknessPlots_any_outvar;
PlateSlendernessPlotsOrTable_any_outvar = GrTabPlateSlenderness_any_outvar | PlateSlendernessPlots_any_outvar;
StiffenerSlendernessPlotsOrTable_any_outvar = GrTabStiffenerSlenderness_any_outvar | StiffenerSlendernessPlots_any_outvar;
StiffenerYieldZReqPlotsOrTable_any_outvar = GrTabStiffenerYieldZReq_any_outvar | StiffenerYieldZReqPlots_any_outvar;
StiffenerYieldTwReqPlotsOrTable_any_outvar = GrTabStiffenerYieldTwReq_any_outvar | StiffenerYieldTwReqPlots_any_outvar;
PlateSummaryPlotsOrTable_any_outvar = GrTabPlateSummary_any_outvar | PlateSummaryPlots_any_outvar;
StiffenerSummaryPlotsOrTable_any_outvar = GrTabStiffenerSummary_any_outvar | StiffenerSummaryPlots_any_outvar;
PlateYieldPlotsOrTable_any_outvar = GrTabPlateYield_any_outvar | PlateYieldPlots_any_outvar;
// True when any of the eleven table-or-plot flags is true. The weight summary table, the plate and
// stiffener data tables, and the bulkhead summary plots do not contribute.
CalculationResults_any_outvar = PlateCorrPlotsOrTable_any_outvar | StiffenerCorrPlotsOrTable_any_outvar | PlateMinimumThicknessPlotsOrTable_any_outvar
  | StiffenerMinimumThicknessPlotsOrTable_any_outvar | PlateSlendernessPlotsOrTable_any_outvar | StiffenerSlendernessPlotsOrTable_any_outvar
  | StiffenerYieldZReqPlotsOrTable_any_outvar | StiffenerYieldTwReqPlotsOrTable_any_outvar | PlateSummaryPlotsOrTable_any_outvar
  | StiffenerSummaryPlotsOrTable_any_outvar | PlateYieldPlotsOrTable_any_outvar;
// Set from the messages table that GetLocalResults received.
anyRuleCalculationMessages_outvar = GrTabRuleCalculationMessages_outvar.AnyResults();
 
{
// Its only output is the template name, which is needed by the generator below.
Set_report_template(ref templateFile_outvar, Ship_invar, null);
}
  // Outputs are stored under keys equal to their local names without the suffix, before the
  // generator below is handed the whole context.
  context["thisTaskName"] = thisTaskName_outvar;
  context["targetTaskName"] = targetTaskName_outvar;
  context["currentDate"] = currentDate_outvar;
  context["currentUser"] = currentUser_outvar;
  context["calcDate"] = calcDate_outvar;
  context["NHVer"] = NHVer_outvar;
  context["NHBuild"] = NHBuild_outvar;
  // The frame list is both stored here and passed directly to the generator.
  context["theFrames"] = theFrames_outvar;
  context["FramePositions"] = FramePositions_outvar;
  context["CompartmentData_any"] = CompartmentData_any_outvar;
  context["Compartments"] = Compartments_outvar;
  context["Compartments_any"] = Compartments_any_outvar;
  context["CompartmentsGeneralData"] = CompartmentsGeneralData_outvar;
  context["anyCompartmentsGeneralData"] = anyCompartmentsGeneralData_outvar;
  context["CompartmentsTankData"] = CompartmentsTankData_outvar;
  context["anyCompartmentsTankData"] = anyCompartmentsTankData_outvar;
  context["CompartmentsSloshingData"] = CompartmentsSloshingData_outvar;
  context["anyCompartmentsSloshingData"] = anyCompartmentsSloshingData_outvar;
  // Stored even when null, so a null entry is possible for the four conditional views.
  context["CompartmentsBulkCargoHoldData"] = CompartmentsBulkCargoHoldData_outvar;
  context["anyCompartmentsBulkCargoHoldData"] = anyCompartmentsBulkCargoHoldData_outvar;
  context["CompartmentsHatchData"] = CompartmentsHatchData_outvar;
  context["anyCompartmentsHatchData"] = anyCompartmentsHatchData_outvar;
  context["CompartmentsContainerBaysData"] = CompartmentsContainerBaysData_outvar;
  context["anyCompartmentsContainerBaysData"] = anyCompartmentsContainerBaysData_outvar;
  // Holds the tanking scheme view when the offshore branch ran last.
  context["CompartmentsShearForceCorrectionData"] = CompartmentsShearForceCorrectionData_outvar;
  context["anyCompartmentsShearForceCorrectionData"] = anyCompartmentsShearForceCorrectionData_outvar;
  context["theFrameTable"] = theFrameTable_outvar;
  context["Bhds"] = Bhds_outvar;
  context["PrescrLoadConds"] = PrescrLoadConds_outvar;
  context["PrescrLoadConds_any"] = PrescrLoadConds_any_outvar;
  context["PrescrCompLoads"] = PrescrCompLoads_outvar;
  context["PrescrCompLoads_any"] = PrescrCompLoads_any_outvar;
  context["PrescrCompLoadsSteelCoil"] = PrescrCompLoadsSteelCoil_outvar;
  context["PrescrCompLoadsSteelCoil_any"] = PrescrCompLoadsSteelCoil_any_outvar;
  context["FloodLoadConds"] = FloodLoadConds_outvar;
  context["FloodCompLoads"] = FloodCompLoads_outvar;
  context["FloodCompLoads_any"] = FloodCompLoads_any_outvar;
  context["FatigueLoadConds"] = FatigueLoadConds_outvar;
  context["FatigueCompLoads"] = FatigueCompLoads_outvar;
  context["FatigueCompLoads_any"] = FatigueCompLoads_any_outvar;
  context["SurvivalLoadConds"] = SurvivalLoadConds_outvar;
  context["SurvivalCompLoads"] = SurvivalCompLoads_outvar;
  context["SurvivalCompLoads_any"] = SurvivalCompLoads_any_outvar;
  context["LoadConds_any"] = LoadConds_any_outvar;
  context["TransitDeckLoads"] = TransitDeckLoads_outvar;
  context["TransitDeckLoads_any"] = TransitDeckLoads_any_outvar;
  context["TransitAccelerations"] = TransitAccelerations_outvar;
  context["TransitAccelerations_any"] = TransitAccelerations_any_outvar;
  context["TransitDynamicPressure"] = TransitDynamicPressure_outvar;
  context["TransitDynamicPressure_any"] = TransitDynamicPressure_any_outvar;
  context["SurvivalDeckLoads"] = SurvivalDeckLoads_outvar;
  context["SurvivalDeckLoads_any"] = SurvivalDeckLoads_any_outvar;
  context["SurvivalAccelerations"] = SurvivalAccelerations_outvar;
  context["SurvivalAccelerations_any"] = SurvivalAccelerations_any_outvar;
  context["SurvivalDynamicPressure"] = SurvivalDynamicPressure_outvar;
  context["SurvivalDynamicPressure_any"] = SurvivalDynamicPressure_any_outvar;
  context["GrTabPlateCorr"] = GrTabPlateCorr_outvar;
  context["GrTabStiffenerCorr"] = GrTabStiffenerCorr_outvar;
  context["GrTabPlateMinimumThickness"] = GrTabPlateMinimumThickness_outvar;
  context["GrTabStiffenerMinimumThickness"] = GrTabStiffenerMinimumThickness_outvar;
  context["GrTabPlateSlenderness"] = GrTabPlateSlenderness_outvar;
  context["GrTabStiffenerSlenderness"] = GrTabStiffenerSlenderness_outvar;
  context["GrTabStiffenerYieldZReq"] = GrTabStiffenerYieldZReq_outvar;
  context["GrTabStiffenerYieldTwReq"] = GrTabStiffenerYieldTwReq_outvar;
  context["GrTabPlateSummary"] = GrTabPlateSummary_outvar;
  context["GrTabStiffenerSummary"] = GrTabStiffenerSummary_outvar;
  context["GrTabPlateData"] = GrTabPlateData_outvar;
  context["GrTabStiffenerData"] = GrTabStiffenerData_outvar;
  context["GrTabPlateYield"] = GrTabPlateYield_outvar;
  context["GrTabWsPc"] = GrTabWsPc_outvar;
  context["GrTabPlateCorr_any"] = GrTabPlateCorr_any_outvar;
  context["GrTabStiffenerCorr_any"] = GrTabStiffenerCorr_any_outvar;
  context["GrTabPlateMinimumThickness_any"] = GrTabPlateMinimumThickness_any_outvar;
  context["GrTabStiffenerMinimumThickness_any"] = GrTabStiffenerMinimumThickness_any_outvar;
  context["GrTabPlateSlenderness_any"] = GrTabPlateSlenderness_any_outvar;
  context["GrTabStiffenerSlenderness_any"] = GrTabStiffenerSlenderness_any_outvar;
  context["GrTabStiffenerYieldZReq_any"] = GrTabStiffenerYieldZReq_any_outvar;
  context["GrTabStiffenerYieldTwReq_any"] = GrTabStiffenerYieldTwReq_any_outvar;
  context["GrTabPlateSummary_any"] = GrTabPlateSummary_any_outvar;
  context["GrTabStiffenerSummary_any"] = GrTabStiffenerSummary_any_outvar;
  context["GrTabPlateData_any"] = GrTabPlateData_any_outvar;
  context["GrTabStiffenerData_any"] = GrTabStiffenerData_any_outvar;
  context["GrTabPlateYield_any"] = GrTabPlateYield_any_outvar;
  context["GrTabWsPc_any"] = GrTabWsPc_any_outvar;
  context["PlateCorrPlots"] = PlateCorrPlots_outvar;
  context["StiffenerCorrPlots"] = StiffenerCorrPlots_outvar;
  context["PlateMinimumThicknessPlots"] = PlateMinimumThicknessPlots_outvar;
  context["StiffenerMinimumThicknessPlots"] = StiffenerMinimumThicknessPlots_outvar;
  context["PlateSlendernessPlots"] = PlateSlendernessPlots_outvar;
  context["StiffenerSlendernessPlots"] = StiffenerSlendernessPlots_outvar;
  context["StiffenerYieldZReqPlots"] = StiffenerYieldZReqPlots_outvar;
  context["StiffenerYieldTwReqPlots"] = StiffenerYieldTwReqPlots_outvar;
  context["PlateSummaryPlots"] = PlateSummaryPlots_outvar;
  context["StiffenerSummaryPlots"] = StiffenerSummaryPlots_outvar;
  context["PlateYieldPlots"] = PlateYieldPlots_outvar;
  context["TrvBhdSummaryPlots"] = TrvBhdSummaryPlots_outvar;
  context["PlateCorrPlots_any"] = PlateCorrPlots_any_outvar;
  context["StiffenerCorrPlots_any"] = StiffenerCorrPlots_any_outvar;
  context["PlateMinimumThicknessPlots_any"] = PlateMinimumThicknessPlots_any_outvar;
  context["StiffenerMinimumThicknessPlots_any"] = StiffenerMinimumThicknessPlots_any_outvar;
  context["PlateSlendernessPlots_any"] = PlateSlendernessPlots_any_outvar;
  context["StiffenerSlendernessPlots_any"] = StiffenerSlendernessPlots_any_outvar;
  context["StiffenerYieldZReqPlots_any"] = StiffenerYieldZReqPlots_any_outvar;
  context["StiffenerYieldTwReqPlots_any"] = StiffenerYieldTwReqPlots_any_outvar;
  context["PlateSummaryPlots_any"] = PlateSummaryPlots_any_outvar;
  context["StiffenerSummaryPlots_any"] = StiffenerSummaryPlots_any_outvar;
  context["PlateYieldPlots_any"] = PlateYieldPlots_any_outvar;
  context["TrvBhdSummaryPlots_any"] = TrvBhdSummaryPlots_any_outvar;
  context["PlateCorrPlotsOrTable_any"] = PlateCorrPlotsOrTable_any_outvar;
  context["StiffenerCorrPlotsOrTable_any"] = StiffenerCorrPlotsOrTable_any_outvar;
  context["PlateMinimumThicknessPlotsOrTable_any"] = PlateMinimumThicknessPlotsOrTable_any_outvar;
  context["StiffenerMinimumThicknessPlotsOrTable_any"] = StiffenerMinimumThicknessPlotsOrTable_any_outvar;
  context["PlateSlendernessPlotsOrTable_any"] = PlateSlendernessPlotsOrTable_any_outvar;
  context["StiffenerSlendernessPlotsOrTable_any"] = StiffenerSlendernessPlotsOrTable_any_outvar;
  context["StiffenerYieldZReqPlotsOrTable_any"] = StiffenerYieldZReqPlotsOrTable_any_outvar;
  context["StiffenerYieldTwReqPlotsOrTable_any"] = StiffenerYieldTwReqPlotsOrTable_any_outvar;
  context["PlateSummaryPlotsOrTable_any"] = PlateSummaryPlotsOrTable_any_outvar;
  context["StiffenerSummaryPlotsOrTable_any"] = StiffenerSummaryPlotsOrTable_any_outvar;
  context["PlateYieldPlotsOrTable_any"] = PlateYieldPlotsOrTable_any_outvar;
  context["CalculationResults_any"] = CalculationResults_any_outvar;
  context["GrTabRuleCalculationMessages"] = GrTabRuleCalculationMessages_outvar;
  context["anyRuleCalculationMessages"] = anyRuleCalculationMessages_outvar;
  // Holds either the path read from the context or the default that Set_HDF5Path built.
  context["HDF5Path"] = HDF5Path_outvar;
  // Both hold the bulkhead count after the loop in Initialize.
  context["iP"] = iP_outvar;
  context["iFN"] = iFN_outvar;
  context["templateFile"] = templateFile_outvar;
  context["templatePath"] = templatePath_outvar;
  context["reportPath"] = reportPath_outvar;
  context["picturePath"] = picturePath_outvar;
  // Now holds the name with the .docx extension.
  context["reportFile"] = reportFile_outvar;
  // The inputs are written back as read, apart from any changes the steps made through ref.
  context["optListComp"] = optListComp_invar;
  context["optListLoadCond"] = optListLoadCond_invar;
  context["optCrossSectCompOnly"] = optCrossSectCompOnly_invar;
  context["TrvBhdNames"] = TrvBhdNames_invar;
  context["PanelScriptIds"] = PanelScriptIds_invar;
  context["ContentSelection"] = ContentSelection_invar;
  context["PcStructureParts"] = PcStructureParts_invar;
  // The ship as left by the ref steps above.
  context["Ship"] = Ship_invar;
  context["CalcTrvBhdPositions"] = CalcTrvBhdPositions_invar;
  // The ReportFile key read at the start is overwritten as well, so both keys now hold the name
  // ending in .docx.
  context["ReportFile"] = reportFile_outvar; 
  // Filled by the generator through ref.
  Scripting.ListInt ListContentsReplaced_outvar = default;
  // Generates the document into reportPath and reportFile from templatePath and templateFile. It
  // receives the context, the ship and the frame list, plus the same error list object that
  // Finished later checks.
  GALDALOR.Nauticus.Hull.Report.CommonTasks.TaskGenerateReport.RunLinkCompiled(context, Ship_invar, theFrames_outvar, false,
    templatePath_outvar, templateFile_outvar, reportPath_outvar, reportFile_outvar,
    ref ListContentsReplaced_outvar, ErrorList_gen, true);

  // Stores the list back so that the context's error entry is the object the generator worked
  // with.
  context["ErrorList"] = ErrorList_gen;

{
// Runs last, so the summary end is written only after document generation, and only when the error
// list as left by the generator is empty.
Finished(ref thisTaskName_outvar, ref HDF5Path_outvar, Ship_invar, ErrorList_gen);
}
// Always true; whether Finished saw errors is not reflected here.
return true;
}

#pragma warning restore 1591    //restore warning C1591: Missing XML comment for publicly visible type or member (CS1591) 
}
}
