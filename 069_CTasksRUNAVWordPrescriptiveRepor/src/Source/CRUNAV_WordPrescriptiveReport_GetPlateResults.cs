/*
 * Reads six lists of plate check results (yielding, minimum thickness, grab, slenderness, buckling
 * summary, sea impact) from an HDF5 file for one frame position, then builds a report line for
 * every plate of a panel. RunLinkCompiled runs the steps in a fixed order. It creates empty lists,
 * fills each one through a ReadRuleObjectsFromHDF5 task and counts four of them. Only if any of
 * those four has rows does it loop over the panel's plates. For each plate it prepares a fresh
 * line, lets CRUNAV_WordPrescriptiveReport_SavePlateResults fill the actual, local and buckling
 * parts and the bad-plate flag, then stores the line; results reach the caller through the ref
 * list arguments.
 */
using System;

using Allegro.Core;
using Allegro.TaskExecution;

using DNVCIS = GALDALOR.BRIX.Rules.CIS;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;

using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

using GALDALOR.Nauticus.Hull.WordReportContentControl;
using Scripting;

using Document = DocumentFormat.OpenXml.Wordprocessing.Document;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;

using YldP = RuleInterfaces.RU_NAV.ListPlateYieldingResults;
using GrbP = RuleInterfaces.RU_NAV.ListPlateGrabResults;
using mnThk = RuleInterfaces.RU_NAV.ListPlateMinThicknessResults;
using SlndP = RuleInterfaces.RU_NAV.ListPlateSlendernessResults;
using MnBkl = RuleInterfaces.RU_NAV.ListPlateBucklingSummary;

using CT = GALDALOR.Nauticus.Hull.CrossSection;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Core;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    public class CRUNAV_WordPrescriptiveReport_GetPlateResults
         : TaskDiagramBase
    {
        #region Variable Declaration
        /// <summary>
        /// Gives each of the six result lists an empty instance before the HDF5 reads, so each read
        /// task finds a list, not null, under its context key; like every step method here it
        /// returns true.
        /// </summary>
        public static Boolean DeclareAndInitfbaa4850_ad8a_42d2_90f5_9e82130390b2(ref  YldP twReqPlates, ref  mnThk minThickPlates, ref  GrbP grabPlates, ref  SlndP slendReqPlates, ref  MnBkl mainBucPlates, ref  RuleInterfaces.RU_NAV.ListPlateSeaImpactResult seaImpactReqPlates, IRuleService Service = null)
        {
            twReqPlates = new YldP();
            minThickPlates = new mnThk();
            grabPlates = new GrbP();
            slendReqPlates = new SlndP();
            mainBucPlates = new MnBkl();
            seaImpactReqPlates = new RuleInterfaces.RU_NAV.ListPlateSeaImpactResult();
            return true;
        }

        /// <summary>
        /// Copies the row counts of the yielding, minimum thickness, slenderness and buckling lists
        /// into the counters. The grab and sea impact lists are not counted, so rows in only those
        /// two do not start the plate loop in RunLinkCompiled.
        /// </summary>
        public static Boolean SetTestCriterionef85392a_177a_49cb_95e1_1a5a5017f463(ref  YldP twReqPlates, ref  mnThk minThickPlates, ref  SlndP slendReqPlates, ref  MnBkl mainBucPlates, ref  Int32 iTV, ref  Int32 iMIN, ref  Int32 iSLEND, ref  Int32 iMAIN, IRuleService Service = null)
        {
            iTV = twReqPlates.Count;
            iMIN = minThickPlates.Count;
            iSLEND = slendReqPlates.Count;
            iMAIN = mainBucPlates.Count;
            return true;
        }

        /// <summary>
        /// Replaces the caller's result list with a new empty one and resets the plate counter, so
        /// lines from an earlier call are not carried over; it is called only when there are
        /// counted results.
        /// </summary>
        public static Boolean PrepareResultArrayc5d35441_3dfe_40a1_9550_21629aeb6d00(ref  ListReportResultPlate plateResArr, ref  Int32 iPl, IRuleService Service = null)
        {
            plateResArr = new ListReportResultPlate();
            iPl = 0;
            return true;
        }

        /// <summary>
        /// Starts a new report line for one plate, tagged with its ScriptId, Name and the frame
        /// string xPos. The bad-plate flag is cleared for each plate, so a failure on one plate
        /// does not mark the next. Text fields start as empty strings and the t_* and eta flag
        /// fields as a single space; any field the save step leaves untouched keeps that value in
        /// the report.
        /// </summary>
        public static Boolean Prepare_Result_line66f229b7_aafc_47d6_8874_5ac240056a9e(ref  String xPos, ref  Boolean ThereIsBadPlate, ref  ReportResultPlate plateResLine, ref  PlateACTual actVal, ref  PlateLOCal locReq, ref  PlateBUCling bucRes, ref  CT.MPlate thePlate, IRuleService Service = null)
        {
            plateResLine = new ReportResultPlate();
            actVal = new PlateACTual();
            locReq = new PlateLOCal();
            bucRes = new PlateBUCling();
            ThereIsBadPlate = false;
            plateResLine.ScriptId = thePlate.ScriptId;
            plateResLine.Name = thePlate.Name;
            plateResLine.Frame = xPos ;
            locReq.LoadRef = "";
            locReq.EPP = "";
            locReq.isOK = "";
            locReq.t_loc_ok = " ";
            locReq.t_min_ok = " ";
            bucRes.LoadRef = "";
            bucRes.EPP = "";
            bucRes.isOK = "";
            bucRes.t_buc_ok = " ";
            bucRes.eta_ok = " ";
            return true;
        }

        /// <summary>
        /// Hands the plate, all six result lists, the three partial result objects and the four
        /// counts to CRUNAV_WordPrescriptiveReport_SavePlateResults. The argument order there
        /// differs from this method's, so keep the two in step when changing either.
        /// </summary>
        public static Boolean Call_CRUNAV_WordPrescriptiveReport_SavePlateResults(ref  Boolean ThereIsBadPlate, ref  YldP twReqPlates, ref  mnThk minThickPlates, ref  GrbP grabPlates, ref  SlndP slendReqPlates, ref  MnBkl mainBucPlates, ref  RuleInterfaces.RU_NAV.ListPlateSeaImpactResult seaImpactReqPlates, ref  PlateACTual actVal, ref  PlateLOCal locReq, ref  PlateBUCling bucRes, ref  Int32 iTV, ref  Int32 iMIN, ref  Int32 iSLEND, ref  Int32 iMAIN, ref  CT.MPlate thePlate, IRuleService Service = null)
        {
            CRUNAV_WordPrescriptiveReport_SavePlateResults.RunLinkCompiled(ref thePlate, ref twReqPlates, ref minThickPlates, ref slendReqPlates, ref mainBucPlates, ref actVal, ref locReq, ref bucRes, ref ThereIsBadPlate, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref grabPlates, ref seaImpactReqPlates, Service);
            return true;
        }

        /// <summary>
        /// Attaches the three partial results to the line and appends it to plateResArr; a plate
        /// flagged bad is also appended, as the same object, to badPlateResArr. Example: a panel of
        /// 3 plates with one flagged gives 3 lines in plateResArr, 1 in badPlateResArr, and iPl
        /// goes from 0 to 3.
        /// </summary>
        public static Boolean Save_Result_linec22bbde2_c4f5_4b1d_9c70_daa6d2cad610(ref  ListReportResultPlate plateResArr, ref  ListReportResultPlate badPlateResArr, ref  Int32 iPl, ref  Boolean ThereIsBadPlate, ref  ReportResultPlate plateResLine, ref  PlateACTual actVal, ref  PlateLOCal locReq, ref  PlateBUCling bucRes, IRuleService Service = null)
        {
            plateResLine.ACTual = actVal;
            plateResLine.LOCreq = locReq;
            plateResLine.BUCres = bucRes;
            plateResArr.Add(plateResLine);
            if (ThereIsBadPlate)
            {
                // badPlateResArr is created only when the first bad plate appears; if no plate is
                // flagged it stays as the caller passed it, possibly null. It is never emptied
                // here, so a list passed in again keeps its earlier lines.
                badPlateResArr = badPlateResArr == null ? new ListReportResultPlate() : badPlateResArr;
                badPlateResArr.Add(plateResLine);
            }

            ++iPl;
            return true;
        }

        #endregion

        /// <summary>
        /// reportPanel supplies the plates, and the four path strings with HDF5Path locate the
        /// result tables. xPos is copied onto each line as its frame, and XPosInmm goes to every
        /// read task. plateResArr and badPlateResArr receive the lines; if no counted list has
        /// rows, plateResArr is left as passed in.
        /// </summary>
        public static Boolean RunLinkCompiled(ref CT.MPanel reportPanel, ref String yieldPath, ref String minThickPath, ref String slendReqPath, ref String bucklingPath,
            ref ListReportResultPlate plateResArr,
            ref ListReportResultPlate badPlateResArr,
            ref String xPos, ref Double XPosInmm,
            ref String HDF5Path, IRuleService Service = null)
        {
            // Falls back to the shared GlobalService when the caller gives none.
            Service ??= GlobalService;
            /* Declare the definition of local variables. */

            //First part. Declare the local variables

            var nPlates = 0;

            bool ThereIsBadPlate = false;

            YldP twReqPlates = null;

            mnThk minThickPlates = null;
            GrbP grabPlates = null;
            SlndP slendReqPlates = null;
            MnBkl mainBucPlates = null;
            RuleInterfaces.RU_NAV.ListPlateSeaImpactResult seaImpactReqPlates = null;
            ReportResultPlate plateResLine = null;

            PlateACTual actVal = null;
            PlateLOCal locReq = null;
            PlateBUCling bucRes = null;

            var iTV = 0;
            var iMIN = 0;
            var iSLEND = 0;
            var iMAIN = 0;

            DeclareAndInitfbaa4850_ad8a_42d2_90f5_9e82130390b2(ref twReqPlates, ref minThickPlates, ref grabPlates, ref slendReqPlates, ref mainBucPlates, ref seaImpactReqPlates, Service);

            {
                // Each read gets its own context holding the file path, group path, target list
                // and position. HDF5Group and ItemArrayName are set to key names that match
                // entries put in this context.
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["yieldPath"] = yieldPath;
                taskExecutionContext["twReqPlates"] = twReqPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "yieldPath";
                tsk.HDF5Table = "Highest_tmin_req_plates";
                tsk.ItemArrayName = "twReqPlates";
                tsk.ItemType = "Scripting.PlateYieldingResults";
                // The column index paired with XPosInmm differs per table: 5 here and for
                // slenderness and buckling, 4 for minimum thickness and grab, 6 for sea impact.
                // Check it whenever a table's columns change. RowCount and RowIndexFirst are -1 in
                // every read.
                tsk.ReplaceKeyColumnIndex = 5;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                // The list is read back from the context after Execute, so whatever object the
                // task stored there replaces the empty list made earlier.
                twReqPlates = (YldP)taskExecutionContext["twReqPlates"];
            }

            {
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["minThickPath"] = minThickPath;
                taskExecutionContext["minThickPlates"] = minThickPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "minThickPath";
                tsk.HDF5Table = "Plates";
                tsk.ItemArrayName = "minThickPlates";
                tsk.ItemType = "Scripting.PlateMinThicknessResults";
                tsk.ReplaceKeyColumnIndex = 4;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                minThickPlates = (mnThk)taskExecutionContext["minThickPlates"];
            }

            {
                // Grab results come from the yielding group, from a different table than the
                // yielding results.
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["yieldPath"] = yieldPath;
                taskExecutionContext["grabPlates"] = grabPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "yieldPath";
                tsk.HDF5Table = "PlatesGrab";
                tsk.ItemArrayName = "grabPlates";
                tsk.ItemType = "Scripting.PlateGrabResults";
                tsk.ReplaceKeyColumnIndex = 4;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                grabPlates = (GrbP)taskExecutionContext["grabPlates"];
            }

            {
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["slendReqPath"] = slendReqPath;
                taskExecutionContext["slendReqPlates"] = slendReqPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "slendReqPath";
                tsk.HDF5Table = "Plates";
                tsk.ItemArrayName = "slendReqPlates";
                tsk.ItemType = "Scripting.PlateSlendernessResults";
                tsk.ReplaceKeyColumnIndex = 5;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                slendReqPlates = (SlndP)taskExecutionContext["slendReqPlates"];
            }

            {
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["bucklingPath"] = bucklingPath;
                taskExecutionContext["mainBucPlates"] = mainBucPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "bucklingPath";
                tsk.HDF5Table = "PlateBucklingAggregated";
                tsk.ItemArrayName = "mainBucPlates";
                tsk.ItemType = "Scripting.PlateBucklingSummary";
                tsk.ReplaceKeyColumnIndex = 5;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                mainBucPlates = (MnBkl)taskExecutionContext["mainBucPlates"];
            }

            {
                // Sea impact results also come from the yielding group, from their own table.
                var taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["yieldPath"] = yieldPath;
                taskExecutionContext["seaImpactReqPlates"] = seaImpactReqPlates;
                taskExecutionContext["XPosInmm"] = XPosInmm;
                var tsk = new ReadRuleObjectsFromHDF5();
                tsk.HDF5Group = "yieldPath";
                tsk.HDF5Table = "PlatesSeaImpact";
                tsk.ItemArrayName = "seaImpactReqPlates";
                tsk.ItemType = "Scripting.PlateSeaImpactResult";
                tsk.ReplaceKeyColumnIndex = 6;
                tsk.ReplaceKeyVariableName = "XPosInmm";
                tsk.RowCount = -1;
                tsk.RowIndexFirst = -1;
                tsk.Execute(null, taskExecutionContext);
                seaImpactReqPlates = (RuleInterfaces.RU_NAV.ListPlateSeaImpactResult)taskExecutionContext["seaImpactReqPlates"];
            }

            SetTestCriterionef85392a_177a_49cb_95e1_1a5a5017f463(ref twReqPlates, ref minThickPlates, ref slendReqPlates, ref mainBucPlates, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, Service);
            // Skips all plate work when none of the four counted lists has rows; for example,
            // counts 0, 2, 0, 0 sum to 2 and the loop runs.
            if ((iTV + iMIN + iSLEND + iMAIN) > 0)
            {
                PrepareResultArrayc5d35441_3dfe_40a1_9550_21629aeb6d00(ref plateResArr, ref nPlates, Service);

                foreach (var _plate in reportPanel.Plates)
                {
                    // Copied into a local because a foreach iteration variable cannot be passed by
                    // ref.
                    var thePlate = _plate;
                    // The three steps must run in this order for each plate: prepare resets the
                    // line and the flag, the save-results call fills them, and save-line stores
                    // them.
                    Prepare_Result_line66f229b7_aafc_47d6_8874_5ac240056a9e(ref xPos, ref ThereIsBadPlate, ref plateResLine, ref actVal, ref locReq, ref bucRes, ref thePlate, Service);

                    Call_CRUNAV_WordPrescriptiveReport_SavePlateResults(ref ThereIsBadPlate, ref twReqPlates, ref minThickPlates, ref grabPlates, ref slendReqPlates, ref mainBucPlates, ref seaImpactReqPlates, ref actVal, ref locReq, ref bucRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref thePlate, Service);

                    Save_Result_linec22bbde2_c4f5_4b1d_9c70_daa6d2cad610(ref plateResArr, ref badPlateResArr, ref nPlates, ref ThereIsBadPlate, ref plateResLine, ref actVal, ref locReq, ref bucRes, Service);

                };
            }

            return true;
        }
    }
}
