/*
 * Reads one frame's stiffener rule results from an HDF5 file into eleven typed lists, then turns
 * them into one report line per stiffener of the given panel. RunLinkCompiled drives everything
 * and holds all shared state as locals passed by ref to the helpers. The order is fixed: the lists
 * are created, each list is filled by its own read task, and the counts of eight lists are taken.
 * Then, for each stiffener, a blank line is built, SelveRia_SaveStiffenerResults.RunLinkCompiled
 * fills it, and the line is appended to the result array, and also to the bad-stiffener array when
 * flagged.
 */
using System;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.DomainComplement;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.OrderAndLoadComplement;
using GALDALOR.Nauticus.Hull.CalculationComplementStems;
using GALDALOR.Nauticus.Hull.ContourCalculationComplementStems;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CalculationComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PeopleModelComplement;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Visualization;
using GALDALOR.Nauticus.Hull.CapacityControlFunctionsComplement;
using GALDALOR.Nauticus.Hull.CapacityControlComponent;
using GALDALOR.Nauticus.Hull.ContourModel;
using GALDALOR.Nauticus.Hull.ProcessModel;
using GALDALOR.Nauticus.Hull.ProcessModelTaskComplement;
using GALDALOR.Nauticus.Hull.RuleAccess;
using GALDALOR.Nauticus.Hull.Scripting;
using GALDALOR.Nauticus.Hull.Basis.Base;
using GALDALOR.Nauticus.Hull.Basis.Control;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Basis.RS;
using GALDALOR.Nauticus.Hull.Basis.Execute;
using GALDALOR.Common.Log;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.UndoRedo;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.Files;
using GALDALOR.Nauticus.Hull.Basis.Utilities;
using static GALDALOR.ShipRules.Files.Logger;
using static GALDALOR.ShipRules.Files.RuleLog;
using GALDALOR.Nauticus.Hull.Basis.MessageHandling;
using MessageFileComplement;


namespace BriraTor.Source
{
/// <summary>
/// GetStiffenerResults: 
/// </summary>
public class SelveRia_GetStiffenerResults : TaskDiagramBase
    {
        #region predefined code
        #region VariableDeclarationCode
        /// <summary>
        /// Sets the processed-stiffener counter iSt to zero and gives every result list a fresh
        /// empty instance. Each read task is later handed one of these instances through its
        /// context, so none of them may be null when the reads start. The method always returns
        /// true, and Service is not used here.
        /// </summary>
        public static bool DeclareAndInit28abe0fb_85ea_484f_ad03_a539e551991e(ref int iSt, ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerMinThicknessResults minThickStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref ListStiffenerBucklingSummary mainBucS11AStiffeners, ref ListStiffenerFinalResults finalFatStiffeners, ref ListHotSpotGeneral genFatStiffeners, ref ListConversionStiffenerResults conversionFatStiffeners, ref ListIceClassFrameResult iceClassStiffeners, ref ListPolarClassFrameResult polarClassStiffeners, IRuleService Service = null)
        {
            iSt = 0;
        
            // twReqStiffeners and ZreqStiffeners share a type but need separate instances, so the
            // two tables read from the yield group stay in separate lists.
            twReqStiffeners = new ListStiffenerYieldingResults();
            ZreqStiffeners = new ListStiffenerYieldingResults();
            minThickStiffeners = new ListStiffenerMinThicknessResults();
            slendReqStiffeners = new ListStiffenerSlendernessResults();
            mainBucStiffeners = new ListStiffenerBucklingSummary();
            mainBucS11AStiffeners = new ListStiffenerBucklingSummary();
            finalFatStiffeners = new ListStiffenerFinalResults();
            genFatStiffeners = new ListHotSpotGeneral();
            conversionFatStiffeners = new ListConversionStiffenerResults();
            iceClassStiffeners = new ListIceClassFrameResult();
            polarClassStiffeners = new ListPolarClassFrameResult();

            return true;
        }
        #endregion

        #region CodeInScriptJob

        /// <summary>
        /// Copies the Count of eight of the lists into the i-counters that RunLinkCompiled sums as
        /// its test criterion and that are also forwarded to the per-stiffener save routine.
        /// ZreqStiffeners, iceClassStiffeners and polarClassStiffeners are not counted. The method
        /// is only meaningful after the reads, because before them every list is empty and every
        /// count is zero.
        /// </summary>
        public static bool SetTestCriterion(ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerMinThicknessResults minThickStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref ListStiffenerBucklingSummary mainBucS11AStiffeners, ref ListStiffenerFinalResults finalFatStiffeners, ref ListHotSpotGeneral genFatStiffeners, ref ListConversionStiffenerResults conversionFatStiffeners, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref int iMAINS11A, ref int iFATfinal, ref int iFATgen, ref int iFATconv, IRuleService Service = null)
        {
            iTV = twReqStiffeners.Count;
            iMIN = minThickStiffeners.Count;
            iSLEND = slendReqStiffeners.Count;
            iMAIN = mainBucStiffeners.Count;
            iMAINS11A = mainBucS11AStiffeners.Count;
            iFATfinal = finalFatStiffeners.Count;
            iFATgen = genFatStiffeners.Count;
            iFATconv = conversionFatStiffeners.Count;


            return true;
        }

        /// <summary>
        /// Replaces the caller's stiffResArr with a new empty list through the ref, so lines from
        /// an earlier call are dropped from the caller's view. It also restarts iSt at zero.
        /// RunLinkCompiled calls it only when the test criterion is positive, so with no rows the
        /// caller's array is left exactly as it was passed in.
        /// </summary>
        public static bool PrepareResultArray(ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, ref int iSt, IRuleService Service = null)
        {

            stiffResArr = new BriraTor.Interfaces.ListReportResultStiffener();

            iSt = 0;

            return true;
        }

        /// <summary>
        /// Builds the empty report line for one stiffener. It fills Frame, Name and ScriptId from
        /// xPos and the stiffener, and sets profile type and dimension from
        /// theStiffener.Properties, so both the stiffener and its Properties must be non-null.
        /// Every section starts with isOK "N/A" and per-check flags set to a single space. The save
        /// routine overwrites these only where it finds results. It also clears both flags so
        /// nothing carries over from the previous stiffener.
        /// </summary>
        public static bool Prepare_Result_line(ref string xPos, ref bool ThereIsBadStiffener, ref BriraTor.Interfaces.ReportResultStiffener stiffResLine, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref BriraTor.Interfaces.StiffBUCling bucRes, ref BriraTor.Interfaces.StiffBUCling bucS11ARes, ref BriraTor.Interfaces.StiffFATigue fatRes, ref bool bResults2Save, ref MStiffener theStiffener, IRuleService Service = null)
        {

            // Fresh objects are required for every stiffener because Save_Result_line adds this
            // line object to the list by reference. Reusing one instance would make every saved
            // line show the last stiffener's values.
            stiffResLine = new BriraTor.Interfaces.ReportResultStiffener();
            actVal = new BriraTor.Interfaces.StiffACTual();
            locReq = new BriraTor.Interfaces.StiffLOCal();
            bucRes = new BriraTor.Interfaces.StiffBUCling();
            bucS11ARes = new BriraTor.Interfaces.StiffBUCling();
            fatRes = new BriraTor.Interfaces.StiffFATigue();

            // Both flags are reset here so that a bad or saved state from the previous loop pass
            // cannot leak into this stiffener. The save routine decides them anew.
            ThereIsBadStiffener = false;
            bResults2Save = false;

            // Structure Frame
            stiffResLine.Frame = xPos;
            // Structure Name
            stiffResLine.Name = theStiffener.Name;
            // EntityID
            stiffResLine.ScriptId = theStiffener.ScriptId;

            // ACTUAL PROPERTIES -------
            // Profile Type
            actVal.Type = theStiffener.Properties.ProfileTypeName;
            // Dimension
            actVal.Dimension = theStiffener.Properties.DimensionsString;
            // Position
            actVal.Pos = "";


            // LOCAL REQUIREMENTS ---------
            // Ref to Z Req
            locReq.LoadRef_Z = "";
            // Ref to tw Req
            locReq.LoadRef_tw = "";
            // Grouping Summary
            locReq.stiffGroupingApplied = "";
            // isOK?
            locReq.isOK = "N/A";
            // Z net
            locReq.Z_net_ok = " ";
            // tw min
            locReq.tw_min_ok = " ";
            // tf min
            locReq.tf_min_ok = " ";
            // tw shear
            locReq.tw_shear_ok = " ";
            // tweb plate
            locReq.t_pl_ok = " ";

            // BUCKLING RESPONSE ---------
            // Stiffener Panel
            bucRes.SiPi = "";
            // isOK?
            bucRes.isOK = "N/A";
            // The six buckling check flags start as a single space. The report keeps a blank for
            // any check the save routine does not set.
            bucRes.IactBuc_ok = " ";
            bucRes.Ist_actSlend_ok = " ";
            bucRes.tmin_w_ok = " ";
            bucRes.tmin_f_ok = " ";
            bucRes.b_f_ok = " ";
            bucRes.Eta_act_ok = " ";

            // BUCKLING S11A RESPONSE ---------
            // Stiffener Panel
            bucS11ARes.SiPi = "";
            // isOK?
            bucS11ARes.isOK = "N/A";
            // The S11A section uses its own StiffBUCling instance, separate from bucRes although
            // the type is the same, so general and S11A buckling results are kept apart in the
            // line.
            bucS11ARes.IactBuc_ok = " ";
            bucS11ARes.Ist_actSlend_ok = " ";
            bucS11ARes.tmin_w_ok = " ";
            bucS11ARes.tmin_f_ok = " ";
            bucS11ARes.b_f_ok = " ";
            bucS11ARes.Eta_act_ok = " ";

            // FATIGUE RESPONSE ---------
            // isOK?
            fatRes.isOK = "N/A";
            // Tlife OK?
            fatRes.Tlife_ok = " ";
            // DoubleSkin
            fatRes.isDoubleSkin = " ";
            // HotSpot
            fatRes.HotSpot = " ";



            return true;
        }


        /// <summary>
        /// Forwards the whole shared state to SelveRia_SaveStiffenerResults.RunLinkCompiled. That
        /// call fills actVal, locReq, bucRes, bucS11ARes and fatRes for theStiffener and sets
        /// ThereIsBadStiffener and bResults2Save, which Save_Result_line then reads. This wrapper
        /// ignores whatever that call returns and always returns true.
        /// </summary>
        public static bool Call_SelveRia_SaveStiffenerResults(ref Ship theShip, ref bool ThereIsBadStiffener, ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerMinThicknessResults minThickStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref ListStiffenerBucklingSummary mainBucS11AStiffeners, ref ListStiffenerFinalResults finalFatStiffeners, ref ListHotSpotGeneral genFatStiffeners, ref ListConversionStiffenerResults conversionFatStiffeners, ref ListIceClassFrameResult iceClassStiffeners, ref ListPolarClassFrameResult polarClassStiffeners, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref BriraTor.Interfaces.StiffBUCling bucRes, ref BriraTor.Interfaces.StiffBUCling bucS11ARes, ref BriraTor.Interfaces.StiffFATigue fatRes, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref int iMAINS11A, ref int iFATfinal, ref int iFATgen, ref int iFATconv, ref bool bResults2Save, ref MStiffener theStiffener, IRuleService Service = null)
        {


            // The callee takes its arguments in a different order from this method's parameters.
            // Several neighbours share a type: the two yielding lists, the two buckling summaries,
            // bucRes and bucS11ARes, and the int counters. A swapped pair would still compile and
            // would silently mix up results, so the order must follow the callee's signature
            // exactly.
            Source.SelveRia_SaveStiffenerResults.RunLinkCompiled(ref theStiffener, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref actVal, ref locReq, ref bucRes, ref fatRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iFATfinal, ref iFATgen, ref ThereIsBadStiffener, ref bResults2Save, ref iceClassStiffeners, ref polarClassStiffeners, ref conversionFatStiffeners, ref iFATconv, ref mainBucS11AStiffeners, ref bucS11ARes, ref iMAINS11A, ref theShip, Service);


            return true;
        }


        /// <summary>
        /// Commits one stiffener's line. When bResults2Save is set, it attaches the five filled
        /// sections, appends the line to stiffResArr, and, if the stiffener was flagged bad, also
        /// appends it to badStiffResArr. iSt is incremented for every stiffener visited, whether
        /// saved or not. For example, a panel of 4 stiffeners where 3 have results and 1 of those
        /// is bad ends with 3 lines in stiffResArr, 1 in badStiffResArr, and iSt equal to 4.
        /// </summary>
        public static bool Save_Result_line(ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, ref BriraTor.Interfaces.ListReportResultStiffener badStiffResArr, ref int iSt, ref bool ThereIsBadStiffener, ref BriraTor.Interfaces.ReportResultStiffener stiffResLine, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref BriraTor.Interfaces.StiffBUCling bucRes, ref BriraTor.Interfaces.StiffBUCling bucS11ARes, ref BriraTor.Interfaces.StiffFATigue fatRes, ref bool bResults2Save, IRuleService Service = null)
        {

            if (bResults2Save)
            {
                // ACTUAL PROPERTIES
                stiffResLine.ACTual = actVal;

                // LOCAL REQUIREMENTS
                stiffResLine.LOCreq = locReq;

                // GENERAL BUCKLING
                stiffResLine.BUCres = bucRes;

                // S11A BUCKLING
                stiffResLine.BUCS11Ares = bucS11ARes;

                // FATIGUE
                stiffResLine.FATres = fatRes;

                // The same line object is added to both arrays when the stiffener is bad, so both
                // lists point to one shared instance.
                stiffResArr.Add(stiffResLine);

                if (ThereIsBadStiffener)
                {
                    // The caller may pass badStiffResArr as null. It is created only on the first
                    // bad stiffener, so it stays null when none is bad. Entries already in a
                    // non-null list passed by the caller are kept, because this array is never
                    // replaced, only appended to.
                    if (badStiffResArr == null)
                    {
                        badStiffResArr = new BriraTor.Interfaces.ListReportResultStiffener();
                    }

                    badStiffResArr.Add(stiffResLine);
                }
            }




            // Count processed stiffeners
            iSt = iSt + 1;

            return true;
        }





        #endregion


        /// <summary>
        /// RunLinkCompiled: 
        /// Input	MPanel						reportPanel	
        ///		string						yieldPath	
        ///		string						minThickPath	
        ///		string						slendReqPath	
        ///		string						bucklingPath	
        ///		string						fatiguePath	
        ///		ListReportResultStiffener	stiffResArr	
        ///		ListReportResultStiffener	badStiffResArr	
        ///		string						xPos	
        ///		double						XPosInmm	
        ///		string						HDF5Path	
        ///		string						iceClassReqPath	
        ///		Ship						theShip	
        /// 
        /// </summary>
        public static bool RunLinkCompiled(ref MPanel reportPanel, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string bucklingPath, ref string fatiguePath, ref BriraTor.Interfaces.ListReportResultStiffener stiffResArr, ref BriraTor.Interfaces.ListReportResultStiffener badStiffResArr, ref string xPos, ref double XPosInmm, ref string HDF5Path, ref string iceClassReqPath, ref Ship theShip, IRuleService Service = null)
        {
            // A caller that passes no service gets GlobalService. The resolved value is passed on
            // to every helper and to the save routine.
            if (Service == null) Service = GlobalService;

            // These start as null. DeclareAndInit gives them instances before the first read task
            // stores them in its context.
            var twReqStiffeners = default(ListStiffenerYieldingResults);
            var ZreqStiffeners = default(ListStiffenerYieldingResults);
            var minThickStiffeners = default(ListStiffenerMinThicknessResults);
            var slendReqStiffeners = default(ListStiffenerSlendernessResults);
            var mainBucStiffeners = default(ListStiffenerBucklingSummary);
            var mainBucS11AStiffeners = default(ListStiffenerBucklingSummary);
            var finalFatStiffeners = default(ListStiffenerFinalResults);
            var genFatStiffeners = default(ListHotSpotGeneral);
            var conversionFatStiffeners = default(ListConversionStiffenerResults);
            var iceClassStiffeners = default(ListIceClassFrameResult);
            var polarClassStiffeners = default(ListPolarClassFrameResult);

            int iSt = 0;


            bool ThereIsBadStiffener = false;
            // The line and its sections stay null until Prepare_Result_line creates them for the
            // first stiffener. They are recreated on every loop pass.
            BriraTor.Interfaces.ReportResultStiffener stiffResLine = null;

            Interfaces.StiffACTual actVal = null;
            Interfaces.StiffLOCal locReq = null;
            Interfaces.StiffBUCling bucRes = null;
            Interfaces.StiffBUCling bucS11ARes = null;
            Interfaces.StiffFATigue fatRes = null;

            // FLAG needed to distinguish all cases, even when the panel has nothing on it
            var bResults2Save = false;




            #region PrepareReadingRuleObjects
            // Prepare arrays for data loading - append table and replace key data
            int iTV = 0;
            // All counters stay zero until SetTestCriterion sets them from the list counts after
            // the reads.
            int iMIN = 0;
            int iSLEND = 0;
            int iMAIN = 0;
            int iMAINS11A = 0;
            int iFATfinal = 0;
            int iFATgen = 0;
            int iFATconv = 0;
            // This call must come before the reads, because each context below is seeded with
            // these instances under the list's name.
            DeclareAndInit28abe0fb_85ea_484f_ad03_a539e551991e(ref iSt, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref mainBucS11AStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref conversionFatStiffeners, ref iceClassStiffeners, ref polarClassStiffeners, Service);

            #endregion

            #region ReadingRuleObjectsCode
            // Every read follows the same pattern. The context is seeded with HDF5Path, the group
            // variable, the target list and XPosInmm. The task names its group, target list and
            // key variable by context-key strings that match the keys set just above. Renaming a
            // key therefore means renaming the matching string too.
            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex6 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex6["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex6["yieldPath"] = yieldPath;
            tc_ReadDataFromHDF5_35Ex6["twReqStiffeners"] = twReqStiffeners;
            tc_ReadDataFromHDF5_35Ex6["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"yieldPath",
                HDF5Table = @"Highest_tw_req_stiffeners",
                ItemArrayName = @"twReqStiffeners",
                ItemType = @"Scripting.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex6);
            // The list is read back from the context after Execute. The cast assumes the task left
            // a ListStiffenerYieldingResults under that key.
            twReqStiffeners = (ListStiffenerYieldingResults)tc_ReadDataFromHDF5_35Ex6["twReqStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex7 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex7["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex7["yieldPath"] = yieldPath;
            tc_ReadDataFromHDF5_35Ex7["ZreqStiffeners"] = ZreqStiffeners;
            tc_ReadDataFromHDF5_35Ex7["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"yieldPath",
                HDF5Table = @"Highest_Z_req_stiffeners",
                ItemArrayName = @"ZreqStiffeners",
                ItemType = @"Scripting.StiffenerYieldingResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex7);
            // This is the second table from the same yield group, read into the separate Z list.
            // ZreqStiffeners is passed on to the save routine but is not part of the test
            // criterion.
            ZreqStiffeners = (ListStiffenerYieldingResults)tc_ReadDataFromHDF5_35Ex7["ZreqStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex8 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex8["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex8["minThickPath"] = minThickPath;
            tc_ReadDataFromHDF5_35Ex8["minThickStiffeners"] = minThickStiffeners;
            tc_ReadDataFromHDF5_35Ex8["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"minThickPath",
                HDF5Table = @"Stiffener",
                ItemArrayName = @"minThickStiffeners",
                ItemType = @"Scripting.StiffenerMinThicknessResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex8);
            // Minimum-thickness rows come from the table named Stiffener in the minThickPath
            // group.
            minThickStiffeners = (ListStiffenerMinThicknessResults)tc_ReadDataFromHDF5_35Ex8["minThickStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex9 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex9["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex9["slendReqPath"] = slendReqPath;
            tc_ReadDataFromHDF5_35Ex9["slendReqStiffeners"] = slendReqStiffeners;
            tc_ReadDataFromHDF5_35Ex9["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"slendReqPath",
                HDF5Table = @"Stiffeners",
                ItemArrayName = @"slendReqStiffeners",
                ItemType = @"Scripting.StiffenerSlendernessResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex9);
            // Slenderness rows come from the Stiffeners table of the slendReqPath group.
            slendReqStiffeners = (ListStiffenerSlendernessResults)tc_ReadDataFromHDF5_35Ex9["slendReqStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex10 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex10["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex10["bucklingPath"] = bucklingPath;
            tc_ReadDataFromHDF5_35Ex10["mainBucStiffeners"] = mainBucStiffeners;
            tc_ReadDataFromHDF5_35Ex10["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"bucklingPath",
                HDF5Table = @"StiffenerBucklingAggregated",
                ItemArrayName = @"mainBucStiffeners",
                ItemType = @"Scripting.StiffenerBucklingSummary",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex10);
            // The general buckling summary is read from the aggregated table of the bucklingPath
            // group.
            mainBucStiffeners = (ListStiffenerBucklingSummary)tc_ReadDataFromHDF5_35Ex10["mainBucStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex10a = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex10a["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex10a["bucklingPath"] = bucklingPath;
            tc_ReadDataFromHDF5_35Ex10a["mainBucS11AStiffeners"] = mainBucS11AStiffeners;
            tc_ReadDataFromHDF5_35Ex10a["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"bucklingPath",
                HDF5Table = @"StiffenerBucklingS11AAggregated",
                ItemArrayName = @"mainBucS11AStiffeners",
                ItemType = @"Scripting.StiffenerBucklingSummary",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex10a);
            // The S11A summary uses the same group and item type as the general buckling read, but
            // a different table and its own list. Its count feeds iMAINS11A.
            mainBucS11AStiffeners = (ListStiffenerBucklingSummary)tc_ReadDataFromHDF5_35Ex10a["mainBucS11AStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex11 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex11["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex11["iceClassReqPath"] = iceClassReqPath;
            tc_ReadDataFromHDF5_35Ex11["iceClassStiffeners"] = iceClassStiffeners;
            tc_ReadDataFromHDF5_35Ex11["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"iceClassReqPath",
                HDF5Table = @"IceClassStiffenerResults",
                ItemArrayName = @"iceClassStiffeners",
                ItemType = @"Scripting.IceClassFrameResult",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex11);
            // Ice-class rows are read from the iceClassReqPath group. They reach the save routine
            // but are not counted in the test criterion.
            iceClassStiffeners = (ListIceClassFrameResult)tc_ReadDataFromHDF5_35Ex11["iceClassStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex12 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex12["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex12["iceClassReqPath"] = iceClassReqPath;
            tc_ReadDataFromHDF5_35Ex12["polarClassStiffeners"] = polarClassStiffeners;
            tc_ReadDataFromHDF5_35Ex12["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"iceClassReqPath",
                HDF5Table = @"PolarClassStiffenerResults",
                ItemArrayName = @"polarClassStiffeners",
                ItemType = @"Scripting.PolarClassFrameResult",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex12);
            // Polar-class rows come from the same iceClassReqPath group, from a separate table,
            // and are likewise not counted.
            polarClassStiffeners = (ListPolarClassFrameResult)tc_ReadDataFromHDF5_35Ex12["polarClassStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex13 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex13["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex13["fatiguePath"] = fatiguePath;
            tc_ReadDataFromHDF5_35Ex13["finalFatStiffeners"] = finalFatStiffeners;
            tc_ReadDataFromHDF5_35Ex13["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"fatiguePath",
                HDF5Table = @"StiffenerSummary",
                ItemArrayName = @"finalFatStiffeners",
                ItemType = @"Scripting.StiffenerFinalResults",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex13);
            // The fatigue summary feeds finalFatStiffeners and its count iFATfinal.
            finalFatStiffeners = (ListStiffenerFinalResults)tc_ReadDataFromHDF5_35Ex13["finalFatStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex14 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex14["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex14["fatiguePath"] = fatiguePath;
            tc_ReadDataFromHDF5_35Ex14["genFatStiffeners"] = genFatStiffeners;
            tc_ReadDataFromHDF5_35Ex14["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                HDF5Group = @"fatiguePath",
                HDF5Table = @"HotSpotGeneral",
                ItemArrayName = @"genFatStiffeners",
                ItemType = @"Scripting.HotSpotGeneral",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex14);
            // General hot-spot fatigue rows feed genFatStiffeners and iFATgen.
            genFatStiffeners = (ListHotSpotGeneral)tc_ReadDataFromHDF5_35Ex14["genFatStiffeners"];

            DualRuleTaskExecutionContext tc_ReadDataFromHDF5_35Ex15 = new DualRuleTaskExecutionContext();
            tc_ReadDataFromHDF5_35Ex15["HDF5Path"] = HDF5Path;
            tc_ReadDataFromHDF5_35Ex15["fatiguePath"] = fatiguePath;
            tc_ReadDataFromHDF5_35Ex15["conversionFatStiffeners"] = conversionFatStiffeners;
            tc_ReadDataFromHDF5_35Ex15["XPosInmm"] = XPosInmm;
            new ReadRuleObjectsFromHDF5
            {
                // This table gives its key column as index 4, whereas every other read here uses
                // 5.
                HDF5Group = @"fatiguePath",
                HDF5Table = @"StiffenerConversionSummary",
                ItemArrayName = @"conversionFatStiffeners",
                ItemType = @"Scripting.ConversionStiffenerResults",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = @"XPosInmm",
                RowCount = -1,
                RowIndexFirst = -1
            }.Execute(null, tc_ReadDataFromHDF5_35Ex15);
            // This is the last read. After it, every list holds this frame's rows and the counts
            // can be taken.
            conversionFatStiffeners = (ListConversionStiffenerResults)tc_ReadDataFromHDF5_35Ex15["conversionFatStiffeners"];
            #endregion

            #region CodeInScriptJob
            // The counts are taken only now, after all reads, so they reflect the loaded rows.
            SetTestCriterion(ref twReqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref mainBucS11AStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref conversionFatStiffeners, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iMAINS11A, ref iFATfinal, ref iFATgen, ref iFATconv, Service);

            // The loop runs only if at least one of the eight counted lists has rows. For example,
            // with tw=0, min=0, slend=0, main=0, S11A=0, FATfinal=0, FATgen=0 and conv=0, but 2
            // ice-class rows, the sum is 0. The whole block is then skipped, stiffResArr keeps the
            // caller's value, and iSt stays 0.
            if ((iTV + iMIN + iSLEND + iMAIN + iMAINS11A + iFATfinal + iFATgen + iFATconv) > 0)
            {
                PrepareResultArray(ref stiffResArr, ref iSt, Service);

                // Every stiffener of reportPanel is visited, including ones with no matching
                // results; bResults2Save decides whether each one gets a line.
                var stiffenereInPanel = reportPanel.Stiffeners;

                // Loop through the stiffeners of the panel
                var stiffenerCount = stiffenereInPanel.Count;
                for (var stind = 0; stind < stiffenerCount; stind++)
                {
                    var theStif = stiffenereInPanel[stind];


                    // The three calls must run in this order for each stiffener: the line is reset
                    // and created, the save routine fills the sections and sets the flags, and
                    // then the line is committed.
                    Prepare_Result_line(ref xPos, ref ThereIsBadStiffener, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, ref fatRes, ref bResults2Save, ref theStif, Service);


                    // Passes the current stiffener together with all lists and counts. The
                    // per-stiffener sections created just above are filled in place.
                    Call_SelveRia_SaveStiffenerResults(ref theShip, ref ThereIsBadStiffener, ref twReqStiffeners, ref ZreqStiffeners, ref minThickStiffeners, ref slendReqStiffeners, ref mainBucStiffeners, ref mainBucS11AStiffeners, ref finalFatStiffeners, ref genFatStiffeners, ref conversionFatStiffeners, ref iceClassStiffeners, ref polarClassStiffeners, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, ref fatRes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iMAINS11A, ref iFATfinal, ref iFATgen, ref iFATconv, ref bResults2Save, ref theStif, Service);

                    // Save results
                    Save_Result_line(ref stiffResArr, ref badStiffResArr, ref iSt, ref ThereIsBadStiffener, ref stiffResLine, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, ref fatRes, ref bResults2Save, Service);

                } // Stiffener
            } // Is there any to search?
            #endregion

            #region MiscellaneousCode
            #endregion

            // The method returns true in all paths that reach this point. The actual output is
            // whatever stiffResArr and badStiffResArr hold through their refs.
            return true;
        }
        #endregion
    }
}
