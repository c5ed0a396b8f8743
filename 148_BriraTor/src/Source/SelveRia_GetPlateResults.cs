/*
 * Builds per-plate report lines for one cross-section panel from rule-check results stored in an
 * HDF5 file. RunLinkCompiled first creates empty result lists and then fills eight of them through
 * ReadRuleObjectsFromHDF5 tasks, each keyed on XPosInmm. If any yielding, minimum-thickness,
 * slenderness or main buckling rows were read, it walks the panel's plates in list order. For each
 * plate it prepares a fresh result line, has SelveRia_SavePlateResults fill it, and appends it to
 * plateResArr and, when the plate is flagged, to badPlateResArr. The activity methods share state
 * only through ref locals owned by RunLinkCompiled, so they must run in this order: declare, read,
 * count, prepare the array, then prepare, evaluate and save for each plate.
 */
namespace BriraTor.Source
{
    using Scripting = RuleInterfaces.MELVENIX_RV5;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.ShipRules.Common;
    using Allegro.TaskExecution;
    
    /// <summary>
    /// Holds only static activity steps and the RunLinkCompiled driver that chains them. No
    /// instance state is used: every value lives in RunLinkCompiled's locals and is handed from
    /// step to step by ref.
    /// </summary>
    public class SelveRia_GetPlateResults : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        
        #region Activities
        
        /// <summary>
        /// Replaces each of the nine result references with a new empty list. This means each read
        /// task finds a non-null list under its ItemArrayName, and the later Count calls start from
        /// a real list. It always returns true, as every activity here does.
        /// </summary>
        public static bool DeclareAndInitafd51669_f91f_4c42_b880_086f4cf84671(ref Scripting.ListPlateYieldingResults twReqPlates, 
                ref Scripting.ListPlateMinThicknessResults minThickPlates, ref Scripting.ListPlateGrabResults grabPlates, 
                ref Scripting.ListPlateSlendernessResults slendReqPlates, ref Scripting.ListPlateBucklingSummary mainBucPlates, 
                ref Scripting.ListPlateBucklingSummary mainBucS11APlates, ref Scripting.ListIceClassPlateData iceReqPlates, 
                ref Scripting.ListPolarClassPlateResult polarReqPlates, ref Scripting.ListPlateSeaImpactResult seaImpactReqPlates, 
                GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            twReqPlates = new ListPlateYieldingResults();
            minThickPlates = new ListPlateMinThicknessResults();
            grabPlates = new ListPlateGrabResults();
            slendReqPlates = new ListPlateSlendernessResults();
            mainBucPlates = new ListPlateBucklingSummary();
            mainBucS11APlates = new ListPlateBucklingSummary();
            iceReqPlates = new ListIceClassPlateData();
            polarReqPlates = new ListPolarClassPlateResult();
            seaImpactReqPlates = new ListPlateSeaImpactResult();
            return true;
        }
        
        /// <summary>
        /// Copies the row count of five lists into the matching counters and only reads the lists.
        /// Each list must be non-null at this point, or Count throws. The counters are passed on to
        /// SelveRia_SavePlateResults, and the first four also decide in RunLinkCompiled whether any
        /// plate lines are built. The grab, ice, polar and sea-impact lists get no counter.
        /// </summary>
        public static bool SetTestCriterion1888db8a_eb38_4a57_b8d6_ac0379740391(ref Scripting.ListPlateYieldingResults twReqPlates, 
                ref Scripting.ListPlateMinThicknessResults minThickPlates, ref Scripting.ListPlateSlendernessResults slendReqPlates, 
                ref Scripting.ListPlateBucklingSummary mainBucPlates, ref Scripting.ListPlateBucklingSummary mainBucS11APlates, 
                ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref int iMAINS11A, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            iTV = twReqPlates.Count;
            iMIN = minThickPlates.Count;
            iSLEND = slendReqPlates.Count;
            iMAIN = mainBucPlates.Count;
            iMAINS11A = mainBucS11APlates.Count;
            return true;
        }
        
        /// <summary>
        /// Replaces the caller's plateResArr with a new empty list through the ref parameter and
        /// resets the line counter, so lines from an earlier run are not kept. badPlateResArr is
        /// not touched here and keeps whatever the caller passed in.
        /// </summary>
        public static bool PrepareResultArray49319974_3ee4_4ec4_8aab_e0c706cc1905(ref BriraTor.Interfaces.ListReportResultPlate plateResArr, 
                ref int iPl, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            plateResArr = new BriraTor.Interfaces.ListReportResultPlate();
            iPl = 0;
            return true;
        }
        
        /// <summary>
        /// Builds a fresh result line and four fresh sub-objects for one plate, so no line shares
        /// objects with the previous plate's line. It also clears ThereIsBadPlate, so a flag set
        /// for the prior plate does not carry over to this one.
        /// </summary>
        public static bool Prepare_Result_line042b9344_7784_4f4f_a0db_917288a0651c(ref string xPos, ref bool ThereIsBadPlate, 
                ref BriraTor.Interfaces.ReportResultPlate plateResLine, ref BriraTor.Interfaces.PlateACTual actVal, 
                ref BriraTor.Interfaces.PlateLOCal locReq, ref BriraTor.Interfaces.PlateBUCling bucRes, 
                ref BriraTor.Interfaces.PlateBUCling bucS11ARes, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, 
                GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            plateResLine = new BriraTor.Interfaces.ReportResultPlate();
            actVal = new BriraTor.Interfaces.PlateACTual();
            locReq = new BriraTor.Interfaces.PlateLOCal();
            bucRes = new BriraTor.Interfaces.PlateBUCling();
            bucS11ARes = new BriraTor.Interfaces.PlateBUCling();
            ThereIsBadPlate = false;
            // The line is identified by the plate's ScriptId and Name. Frame takes the xPos text
            // unchanged, so it is the same for every plate of the panel.
            plateResLine.ScriptId = thePlate.ScriptId;
            plateResLine.Name = thePlate.Name;
            plateResLine.Frame = xPos;
            // Local-requirement text fields start empty, while the two flag fields t_loc_ok and
            // t_min_ok start as a single space. Any field the evaluation task leaves alone reaches
            // the report with these defaults.
            locReq.LoadRefLOC = "";
            locReq.EPP = "";
            locReq.isOK = "";
            locReq.t_loc_ok = " ";
            locReq.t_min_ok = " ";
            locReq.F_sc = "";
            // Both buckling records get the same defaults: text fields empty and the three flag
            // fields a single space. bucS11ARes is a separate object from bucRes, so values
            // written to one never appear in the other.
            bucRes.LoadRefBUC = "";
            bucRes.EPP = "";
            bucRes.caseSig = "";
            bucRes.caseTau = "";
            bucRes.isOK = "";
            bucRes.t_slend_ok = " ";
            bucRes.t_buc_ok = " ";
            bucRes.Eta_act_ok = " ";
            bucS11ARes.LoadRefBUC = "";
            bucS11ARes.EPP = "";
            bucS11ARes.caseSig = "";
            bucS11ARes.caseTau = "";
            bucS11ARes.isOK = "";
            bucS11ARes.t_slend_ok = " ";
            bucS11ARes.t_buc_ok = " ";
            bucS11ARes.Eta_act_ok = " ";
            return true;
        }
        
        /// <summary>
        /// Forwards every per-plate input and output to SelveRia_SavePlateResults.RunLinkCompiled.
        /// The plate line itself and xPos are not passed, only the sub-objects that
        /// Save_Result_line attaches afterwards.
        /// </summary>
        public static bool Call_SelveRia_SavePlateResults(ref bool ThereIsBadPlate, 
                ref Scripting.ListPlateYieldingResults twReqPlates, ref Scripting.ListPlateMinThicknessResults minThickPlates, 
                ref Scripting.ListPlateGrabResults grabPlates, ref Scripting.ListPlateSlendernessResults slendReqPlates, 
                ref Scripting.ListPlateBucklingSummary mainBucPlates, ref Scripting.ListPlateBucklingSummary mainBucS11APlates, 
                ref Scripting.ListIceClassPlateData iceReqPlates, ref Scripting.ListPolarClassPlateResult polarReqPlates, 
                ref Scripting.ListPlateSeaImpactResult seaImpactReqPlates, ref BriraTor.Interfaces.PlateACTual actVal, 
                ref BriraTor.Interfaces.PlateLOCal locReq, ref BriraTor.Interfaces.PlateBUCling bucRes, 
                ref BriraTor.Interfaces.PlateBUCling bucS11ARes, ref int iTV, 
                ref int iMIN, ref int iSLEND, ref int iMAIN, ref int iMAINS11A, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, 
                GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The argument order follows the callee's signature, not this method's, so reordering
            // must be checked against that signature. Everything goes by ref, so whatever the task
            // writes into ThereIsBadPlate, actVal, locReq, bucRes and bucS11ARes is what gets
            // stored next. Its return value is discarded.
            SelveRia_SavePlateResults.RunLinkCompiled(ref thePlate, ref twReqPlates, ref minThickPlates, ref slendReqPlates, ref mainBucPlates, ref actVal, ref locReq, ref bucRes, ref ThereIsBadPlate, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref grabPlates, ref iceReqPlates, ref polarReqPlates, ref mainBucS11APlates, ref iMAINS11A, ref bucS11ARes, ref seaImpactReqPlates, Service);
            return true;
        }
        
        /// <summary>
        /// Completes the current line by attaching its four sub-objects and appends it to
        /// plateResArr. A plate flagged bad is also appended to badPlateResArr, which is created on
        /// first use when the caller passed null. The same ReportResultPlate object goes into both
        /// lists, so a later change to it shows in both.
        /// </summary>
        public static bool Save_Result_line42db9412_864c_41db_be8f_2bc4ae9289b9(ref BriraTor.Interfaces.ListReportResultPlate plateResArr, 
                ref BriraTor.Interfaces.ListReportResultPlate badPlateResArr, ref int iPl, ref bool ThereIsBadPlate, 
                ref BriraTor.Interfaces.ReportResultPlate plateResLine, ref BriraTor.Interfaces.PlateACTual actVal, 
                ref BriraTor.Interfaces.PlateLOCal locReq, ref BriraTor.Interfaces.PlateBUCling bucRes, 
                ref BriraTor.Interfaces.PlateBUCling bucS11ARes, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            plateResLine.ACTual = actVal;
            plateResLine.LOCreq = locReq;
            plateResLine.BUCres = bucRes;
            plateResLine.BUCS11Ares = bucS11ARes;
            plateResArr.Add(plateResLine);
            if (ThereIsBadPlate)
            {
                if ((badPlateResArr == null))
                {
                    badPlateResArr = new BriraTor.Interfaces.ListReportResultPlate();
                }
                badPlateResArr.Add(plateResLine);
            }
            // iPl counts the saved lines; after the loop it equals the panel's plate count, for
            // example 12 plates give iPl 12. It is a local of RunLinkCompiled and is not handed
            // back to the caller.
            iPl = (iPl + 1);
            return true;
        }
        #endregion
        
        #region Compiled code
        
        /// <summary>
        /// Reads the stored results for one panel position from HDF5Path and builds one report line
        /// per plate of reportPanel. plateResArr and badPlateResArr are the outputs. The other ref
        /// parameters, including the path strings, xPos and XPosInmm, are only read here, never
        /// reassigned.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref string yieldPath, ref string minThickPath, 
                ref string slendReqPath, ref string bucklingPath, ref BriraTor.Interfaces.ListReportResultPlate plateResArr, 
                ref BriraTor.Interfaces.ListReportResultPlate badPlateResArr, ref string xPos, ref double XPosInmm, 
                ref string HDF5Path, ref string iceClassReqPath, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // When no service is passed, the shared TaskDiagramBase.GlobalService is used. Service
            // is then overwritten so every activity below receives the resolved one.
            GALDALOR.ShipRules.Common.IRuleService SVC = Service;
            if ((Service == null))
            {
                SVC = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Service = SVC;
            int iPl = 0;
            bool ThereIsBadPlate = false;
            Scripting.ListPlateYieldingResults twReqPlates = null;
            Scripting.ListPlateMinThicknessResults minThickPlates = null;
            Scripting.ListPlateGrabResults grabPlates = null;
            Scripting.ListPlateSlendernessResults slendReqPlates = null;
            Scripting.ListPlateBucklingSummary mainBucPlates = null;
            Scripting.ListPlateBucklingSummary mainBucS11APlates = null;
            Scripting.ListIceClassPlateData iceReqPlates = null;
            Scripting.ListPolarClassPlateResult polarReqPlates = null;
            Scripting.ListPlateSeaImpactResult seaImpactReqPlates = null;
            BriraTor.Interfaces.ReportResultPlate plateResLine = null;
            BriraTor.Interfaces.PlateACTual actVal = null;
            BriraTor.Interfaces.PlateLOCal locReq = null;
            BriraTor.Interfaces.PlateBUCling bucRes = null;
            BriraTor.Interfaces.PlateBUCling bucS11ARes = null;
            int iTV = 0;
            int iMIN = 0;
            int iSLEND = 0;
            int iMAIN = 0;
            int iMAINS11A = 0;
            // The lists must exist before the reads, because each one is placed into its read
            // context as the starting value for its key.
            DeclareAndInitafd51669_f91f_4c42_b880_086f4cf84671(ref twReqPlates, ref minThickPlates, ref grabPlates, ref slendReqPlates, ref mainBucPlates, ref mainBucS11APlates, ref iceReqPlates, ref polarReqPlates, ref seaImpactReqPlates, Service);
            // Each read gets its own execution context holding four entries: the file path, the
            // group path, the target list and XPosInmm. Their keys match the task's HDF5Group,
            // ItemArrayName and ReplaceKeyVariableName strings literally, so renaming a key on one
            // side only breaks the lookup.
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext3 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext3["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext3["yieldPath"] = yieldPath;
            iac_readtaskexecutioncontext3["twReqPlates"] = twReqPlates;
            iac_readtaskexecutioncontext3["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                
                    // Reads table Highest_tmin_req_plates as PlateYieldingResults items, with
                    // column 5 tied to XPosInmm. The other tables also use column 5, except
                    // PlatesGrab (4) and PlatesSeaImpact (6), so a change to a table's column
                    // layout needs its index updated here.
                    HDF5Group = "yieldPath",
                    HDF5Table = "Highest_tmin_req_plates",
                    ItemArrayName = "twReqPlates",
                    ItemType = "Scripting.PlateYieldingResults",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext3);
            // The list is read back from the context rather than kept from before, so a list the
            // task stored under the key is the one used. The cast throws if the entry holds
            // another type.
            twReqPlates = ((ListPlateYieldingResults)(iac_readtaskexecutioncontext3["twReqPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext4 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext4["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext4["minThickPath"] = minThickPath;
            iac_readtaskexecutioncontext4["minThickPlates"] = minThickPlates;
            iac_readtaskexecutioncontext4["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                
                    // Minimum-thickness rows come from a table also named Plates, as the
                    // slenderness and ice rows do, so only the group key (minThickPath) tells
                    // these reads apart.
                    HDF5Group = "minThickPath",
                    HDF5Table = "Plates",
                    ItemArrayName = "minThickPlates",
                    ItemType = "Scripting.PlateMinThicknessResults",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext4);
            minThickPlates = ((ListPlateMinThicknessResults)(iac_readtaskexecutioncontext4["minThickPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext5 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext5["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext5["yieldPath"] = yieldPath;
            iac_readtaskexecutioncontext5["grabPlates"] = grabPlates;
            iac_readtaskexecutioncontext5["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                // Grab results share the yieldPath group with the yielding and sea-impact reads;
                // only the table name, item type and key column differ.
                HDF5Group = "yieldPath",
                    HDF5Table = "PlatesGrab",
                    ItemArrayName = "grabPlates",
                    ItemType = "Scripting.PlateGrabResults",
                    ReplaceKeyColumnIndex = 4,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext5);
            grabPlates = ((ListPlateGrabResults)(iac_readtaskexecutioncontext5["grabPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext6 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext6["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext6["iceClassReqPath"] = iceClassReqPath;
            iac_readtaskexecutioncontext6["iceReqPlates"] = iceReqPlates;
            iac_readtaskexecutioncontext6["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                // The ice-class and polar-class reads both use the iceClassReqPath group, taking
                // tables Plates and PolarClassPlateResults respectively.
                HDF5Group = "iceClassReqPath",
                    HDF5Table = "Plates",
                    ItemArrayName = "iceReqPlates",
                    ItemType = "Scripting.IceClassPlateData",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext6);
            iceReqPlates = ((ListIceClassPlateData)(iac_readtaskexecutioncontext6["iceReqPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext7 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext7["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext7["iceClassReqPath"] = iceClassReqPath;
            iac_readtaskexecutioncontext7["polarReqPlates"] = polarReqPlates;
            iac_readtaskexecutioncontext7["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                HDF5Group = "iceClassReqPath",
                    HDF5Table = "PolarClassPlateResults",
                    ItemArrayName = "polarReqPlates",
                    ItemType = "Scripting.PolarClassPlateResult",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext7);
            polarReqPlates = ((ListPolarClassPlateResult)(iac_readtaskexecutioncontext7["polarReqPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext8 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext8["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext8["slendReqPath"] = slendReqPath;
            iac_readtaskexecutioncontext8["slendReqPlates"] = slendReqPlates;
            iac_readtaskexecutioncontext8["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                
                    HDF5Group = "slendReqPath",
                    HDF5Table = "Plates",
                    ItemArrayName = "slendReqPlates",
                    ItemType = "Scripting.PlateSlendernessResults",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext8);
            slendReqPlates = ((ListPlateSlendernessResults)(iac_readtaskexecutioncontext8["slendReqPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext9 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext9["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext9["bucklingPath"] = bucklingPath;
            iac_readtaskexecutioncontext9["mainBucPlates"] = mainBucPlates;
            iac_readtaskexecutioncontext9["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                
                    // Main and S11A buckling summaries come from two tables in the same
                    // bucklingPath group and share the PlateBucklingSummary item type. Only the
                    // table name and the target variable tell them apart, so swapping either one
                    // would mix the two result sets.
                    HDF5Group = "bucklingPath",
                    HDF5Table = "PlateBucklingAggregated",
                    ItemArrayName = "mainBucPlates",
                    ItemType = "Scripting.PlateBucklingSummary",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext9);
            mainBucPlates = ((ListPlateBucklingSummary)(iac_readtaskexecutioncontext9["mainBucPlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext10 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext10["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext10["bucklingPath"] = bucklingPath;
            iac_readtaskexecutioncontext10["mainBucS11APlates"] = mainBucS11APlates;
            iac_readtaskexecutioncontext10["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                
                    HDF5Group = "bucklingPath",
                    HDF5Table = "PlateBucklingS11AAggregated",
                    ItemArrayName = "mainBucS11APlates",
                    ItemType = "Scripting.PlateBucklingSummary",
                    ReplaceKeyColumnIndex = 5,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext10);
            mainBucS11APlates = ((ListPlateBucklingSummary)(iac_readtaskexecutioncontext10["mainBucS11APlates"]));
            DualRuleTaskExecutionContext iac_readtaskexecutioncontext11 = new DualRuleTaskExecutionContext();
            iac_readtaskexecutioncontext11["HDF5Path"] = HDF5Path;
            iac_readtaskexecutioncontext11["yieldPath"] = yieldPath;
            iac_readtaskexecutioncontext11["seaImpactReqPlates"] = seaImpactReqPlates;
            iac_readtaskexecutioncontext11["XPosInmm"] = XPosInmm;
            new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
            {
                HDF5Group = "yieldPath",
                    HDF5Table = "PlatesSeaImpact",
                    ItemArrayName = "seaImpactReqPlates",
                    ItemType = "Scripting.PlateSeaImpactResult",
                    ReplaceKeyColumnIndex = 6,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
            }.Execute(null, iac_readtaskexecutioncontext11);
            seaImpactReqPlates = ((ListPlateSeaImpactResult)(iac_readtaskexecutioncontext11["seaImpactReqPlates"]));
            // The counts are taken only after all eight reads, so they reflect the rows loaded for
            // this XPosInmm.
            SetTestCriterion1888db8a_eb38_4a57_b8d6_ac0379740391(ref twReqPlates, ref minThickPlates, ref slendReqPlates, ref mainBucPlates, ref mainBucS11APlates, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iMAINS11A, Service);
            // Lines are built only when the yielding, minimum-thickness, slenderness or main
            // buckling lists hold at least one row. For example, 0 + 3 + 0 + 0 = 3 goes ahead.
            // When all four are zero, plateResArr keeps the caller's value even if S11A, grab,
            // ice, polar or sea-impact rows were read.
            if (((((iTV + iMIN) 
                        + iSLEND) 
                        + iMAIN) > 0))
            {
                PrepareResultArray49319974_3ee4_4ec4_8aab_e0c706cc1905(ref plateResArr, ref iPl, Service);
                {
                    int plate_index = 0;
                    // The plate count is taken once before the loop. Plates are visited by index
                    // in list order, so result lines come out in the panel's plate order.
                    int plate_count = reportPanel.Plates.Count;
                    while ((plate_index < plate_count))
                    {
                        GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = null;
                        thePlate = reportPanel.Plates[plate_index];
                        // These three steps must run in this order for each plate: reset the line
                        // and flag, evaluate the plate into them, then store the line. Saving
                        // before evaluating would store the default values.
                        Prepare_Result_line042b9344_7784_4f4f_a0db_917288a0651c(ref xPos, ref ThereIsBadPlate, ref plateResLine, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, ref thePlate, Service);
                        Call_SelveRia_SavePlateResults(ref ThereIsBadPlate, ref twReqPlates, ref minThickPlates, ref grabPlates, ref slendReqPlates, ref mainBucPlates, ref mainBucS11APlates, ref iceReqPlates, ref polarReqPlates, ref seaImpactReqPlates, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, ref iTV, ref iMIN, ref iSLEND, ref iMAIN, ref iMAINS11A, ref thePlate, Service);
                        Save_Result_line42db9412_864c_41db_be8f_2bc4ae9289b9(ref plateResArr, ref badPlateResArr, ref iPl, ref ThereIsBadPlate, ref plateResLine, ref actVal, ref locReq, ref bucRes, ref bucS11ARes, Service);
                        plate_index = (plate_index + 1);
                    }
                }
            }
            // Always returns true; the return values of the activity steps and read tasks are not
            // checked.
            return true;
        }
        #endregion
    }
}
