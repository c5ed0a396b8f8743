/*
 * For each frame number in the context's FrameNos, the code loads that frame's cross-section
 * scantlings, computes the neutral axis and moment of inertia, prepares shear-flow data and writes
 * a Word report built from a fixed template. RunLinkCompiled drives the loop and calls the static
 * step methods in a fixed order. The steps share state only through the static execution context,
 * whose named entries are exposed as dynamic properties and are also read, by key name, by the
 * hull-girder tasks. Initialize has to run before the corrosion-addition steps because it sets the
 * rule client and the rule category they use.
 */
namespace CTasks_WordShearFlowReport.Source
{
    using Allegro.TaskExecution;
    using Allegro.TaskExecution.Support;
    using GALDALOR.Nauticus.Hull;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.Report;
    using GALDALOR.Nauticus.Hull.Report.CommonTasks;
    using GALDALOR.Nauticus.Hull.Support;
    using GALDALOR.Nauticus.Hull.Support.Basic;
    using GALDALOR.Nauticus.Hull.Support.NullExtensions;
    using GALDALOR.Nauticus.Hull.WordContentControlReport;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Common.Clients;
    using NauticusSharedSupportWordReportTaskXmlTypes.ForSerialization;
    using Scripting;
    using System;

    public class C_WordShearFlowReport_Root
    {
        /// <summary>
        /// Holds the rule set of the client chosen in Initialize and is refreshed for every frame.
        /// It is passed as the first argument to the corrosion-addition steps.
        /// </summary>
        public static object AllRulebases { get; set; }

        /// <summary>
        /// Clears the report and table entries in the context, records the program version and
        /// build, and selects the rule client for the ship's rule category and edition. Because the
        /// loop calls it for every frame, the client is fetched again each time.
        /// </summary>
        public static bool Initialize(ref string NHVer, ref string NHBuild, ref string calcDate, ref string reportDoc, 
		                              ref string rowCells, ref bool isArrayData, ref System.Drawing.Rectangle pictureSize)
        {
            NHVer = Ship.Calculations.NHVersion();
            NHBuild = Ship.Calculations.NHBuild();
            reportDoc = "";         
            isArrayData = false;
            cellItem = null;
            rowCells = null;
            rowItems = null;
            currentRow = null;
            calcDate = "";
            // The picture box is 1000 by 1250 at the origin. It reaches the report through the
            // context entry pictureSize.
            pictureSize = new System.Drawing.Rectangle(0, 0, 1000, 1250);
			
			// hack needed while waiting for refactoring DDN_RV5 and DDP_RV5 to prescriptive rule categories
            ruleCategory = (RuleCategories)Ship.CsisShip.ShipData.RuleCategoryEnum;
            if (ruleCategory == RuleCategories.Damage)
                ruleCategory = RuleCategories.Prescriptive;
				
			// Category and edition together pick the client, and only its prescriptive part is
			// kept in ruleClient.
			dynamic currentEdition = Ship.ApplicableRules.RuleEdition;
            RuleCalculationsClientProvider provider = new RuleCalculationsClientProvider();
			dynamic client = provider.GetClient(ruleCategory, currentEdition);
			ruleClient = client.PrescriptiveClient;
			
			AllRulebases = ruleClient.Rules;
			
            return true;
        }
		
        /// <summary>
        /// Builds a one-entry identification table for the current frame and returns the frame
        /// table and the frame's position. It reads crossSection, so it must run after
        /// LoadScantlingsAtPos has stored the scantlings under that key.
        /// </summary>
        public static bool Save_CS_Info(string XPosition, ref CTasks_WordShearFlowReport.Interfaces.ListCrossSectionIdData tableCrossSectionInfo, 
		                                ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, ref double xAP)
        {
            tableCrossSectionInfo = new CTasks_WordShearFlowReport.Interfaces.ListCrossSectionIdData();
            
            // A fresh frame table is built from the ship on each call and later stored under theFT
            // for the report.
            theFT = new GALDALOR.Nauticus.Hull.Model.FrameTable(Ship);


            // Save information about each cross section in the list:


            crossId = new CTasks_WordShearFlowReport.Interfaces.CrossSectionIdData();
            crossId.Frame = XPosition;


            // The frame-table position is divided by 1000, so a frame at 45000 gives xAP = 45.
            xAP = theFT.GetPosOfFrameNo(XPosition) / 1000;
            crossId.DistFromAP = xAP;

			crossId.Date = crossSection.Date;
            crossId.Sign = crossSection.Sign;
            // Drawing number and revision are taken from index 0 only.
            crossId.DrawingNo = crossSection.GetDrawingNo(0);
            crossId.DrawingRevision = crossSection.GetDrawingRevision(0);
            tableCrossSectionInfo.Add(crossId);
            


            // This value is replaced straight afterwards by Prepare_for_calculations, which takes
            // it from the ship's frame table instead.
            XPositionInmm = crossSection.XPos;


            return true;
        }
		
        /// <summary>
        /// Sets the x position that the loop passes to the corrosion-addition tasks. It looks the
        /// position up again from the ship's frame table.
        /// </summary>
        public static bool Prepare_for_calculations(string XPosition)
        {
            XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
            return true;
        }

        public static bool Set_HDF5Path_so_it_does_not_overwrite_results()
        {
            // This marker is what the calculation tasks see under HDF5Path until Restore_HDF5Path
            // replaces it after the shear-flow preparation.
            HDF5Path = "DoNotWrite!";
            return true;
        }
        public static bool Set_efficiency()
        {
            // Stored boxed in the context and picked up by CalculateNeutralAxisAndMomentOfInertia
            // through the key efficiencyType.
            efficiencyType = (object)GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.Efficient;
            return true;
        }
        /// <summary>
        /// Runs the named task model on the rule client with the ship, cross section, error list,
        /// HDF5 path and x position in that order. It then stores the local references back under
        /// their context keys. Each as-cast gives null if the context entry holds another type.
        /// </summary>
        public static bool Call_CDNV_RV5_WordShearFlowReport_CorrosionAddition(object theRules, GALDALOR.Nauticus.Hull.Model.Ship theShip, double XPosInmm)
        {
			string taskModelName = "CCalneFen_CorrosionAddition";
			
			var xcrossSection = crossSection as GALDALOR.Nauticus.Hull.CrossSection.MCrossSection;
			var xErrorList = ErrorList as Allegro.TaskExecution.RuleErrorList;
			var xHDF5Path = HDF5Path as string;
			
			var args = new object[] {theShip,xcrossSection,xErrorList,xHDF5Path,XPosInmm};			
			
			ruleClient.RunTaskModel(taskModelName, args);
			
			crossSection = xcrossSection;
			HDF5Path = xHDF5Path;

            return true;
        }
        public static bool Call_CCSRH_WordShearFlowReport_CorrosionAddition(object theRules, GALDALOR.Nauticus.Hull.Model.Ship theShip, double XPosInmm)
        {
            // Same sequence as the other corrosion-addition step but with a different task model.
            // The loop chooses this one for the yacht, HSLC and other-ship prescriptive
            // categories.
            string taskModelName = "CCSRHPrescriptive_CorrosionAddition";
			
			var xcrossSection = crossSection as GALDALOR.Nauticus.Hull.CrossSection.MCrossSection;
			var xErrorList = ErrorList as Allegro.TaskExecution.RuleErrorList;
			var xHDF5Path = HDF5Path as string;
			
			var args = new object[] {theShip,xcrossSection,xErrorList,xHDF5Path,XPosInmm};			
			
			ruleClient.RunTaskModel(taskModelName, args);
			
			crossSection = xcrossSection;
			HDF5Path = xHDF5Path;
			
            return true;
        }
        public static bool set_globalCorrosionFraction(ref double CorrosionFraction)
        {
            // Copies the context's fraction into the caller's local. The loop then publishes it
            // under CorrosionFraction for the calculation task and the report.
            CorrosionFraction = globalCorrosionFraction;
            return true;
        }
        public static bool Restore_HDF5Path()
        {
            // Applied after PrepareShearFlowReport, so report generation sees n/a rather than the
            // calculation marker.
            HDF5Path = "n/a";
            return true;
        }
        public static bool Set_report_template(ref string templateFile, ref string templatePath, ref string reportPath, ref string reportFile)
        {
            templatePath = GALDALOR.Nauticus.Hull.Basis.HullPath.RuleBaseParentDir();
            
            // The template is always taken from the MELVENIX_RV5 prescriptive folder, whatever the rule
            // category.
            templatePath = templatePath + "/RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive";
            templateFile = "RepTmpl_ShearFlowReport.docx";
            // The report folder comes from the ship model rather than from the context.
            reportPath = Ship.ReportFolder();
            // ReportFile comes from the context without an extension; when several frames are
            // reported, the loop adds the frame number to it.
            reportFile = (string)ReportFile;
            reportFile = reportFile + ".docx";
            Console.WriteLine("Creating report...");

            return true;
        }
        public static bool Finished()
        {
            Console.WriteLine("Finished creating report...");
            return true;
        }


        /// <summary>
        /// Every property below reads and writes this field, so none of the step methods can be
        /// used until RunLinkCompiled has assigned it.
        /// </summary>
        private static IExecutionContext context;
		
		private static RuleInprocClient ruleClient;
        /// <summary>
        /// Decides in the loop which corrosion-addition task model runs. Damage has already been
        /// mapped to Prescriptive at this point.
        /// </summary>
        private static RuleCategories ruleCategory;
        
		/// <summary>
		/// Each property maps one context key of the same name. The task objects in the loop are
		/// given these key names as strings, not values, so the keys must stay as spelled.
		/// </summary>
		private static dynamic Ship
        {
            get { return context["Ship"]; }
            set { context["Ship"] = value; }
        }
        private static dynamic cellItem
        {
            get { return context["cellItem"]; }
            set { context["cellItem"] = value; }
        }
        private static dynamic rowItems
        {
            get { return context["rowItems"]; }
            set { context["rowItems"] = value; }
        }
        private static dynamic currentRow
        {
            get { return context["currentRow"]; }
            set { context["currentRow"] = value; }
        }
        private static dynamic crossId
        {
            get { return context["crossId"]; }
            set { context["crossId"] = value; }
        }
        private static dynamic crossSection
        {
            get { return context["crossSection"]; }
            set { context["crossSection"] = value; }
        }
        private static string XPosition
        {
            get { return (string)context["XPosition"]; }
            set { context["XPosition"] = (object)value; }
        }
        private static dynamic XPositionInmm
        {
            get { return context["XPositionInmm"]; }
            set { context["XPositionInmm"] = value; }
        }
        private static dynamic HDF5Path
        {
            get { return context["HDF5Path"]; }
            set { context["HDF5Path"] = value; }
        }
        private static dynamic efficiencyType
        {
            get { return context["efficiencyType"]; }
            set { context["efficiencyType"] = value; }
        }
        private static dynamic globalCorrosionFraction
        {
            get { return context["globalCorrosionFraction"]; }
            set { context["globalCorrosionFraction"] = value; }
        }
        private static dynamic cutOutSubtracted
        {
            get { return context["cutOutSubtracted"]; }
            set { context["cutOutSubtracted"] = value; }
        }
        private static dynamic ErrorList
        {
            get { return context["ErrorList"]; }
            set { context["ErrorList"] = value; }
        }
        private static dynamic ReportFile
        {
            get { return context["ReportFile"]; }
            set { context["ReportFile"] = value; }
        }
		
        /// <summary>
        /// Processes each frame in turn and produces one report per frame. Each pass reinitialises,
        /// loads scantlings, runs the calculations and then generates the report.
        /// </summary>
        public static bool RunLinkCompiled(Allegro.TaskExecution.IExecutionContext cntx)
        {
            context = cntx;

            dynamic frameNos = context["FrameNos"];
            // FrameNos may be an array, which has Length, or a collection, which has Count. The
            // dynamic check handles both.
            int frameCount = frameNos is System.Array ? frameNos.Length : frameNos.Count;

            for (var xCrossSectionIndex = 0; xCrossSectionIndex < frameCount; xCrossSectionIndex++)
            {   // for each cross section
                XPosition = frameNos[xCrossSectionIndex];


                string NHVer = "";
                string NHBuild = "";
                string calcDate = "";
                string reportDoc = "";
                string rowCells = "";
                bool isArrayData = false;
                System.Drawing.Rectangle pictureSize = System.Drawing.Rectangle.Empty;
                // Runs on every pass, so values left in the context by the previous frame's table
                // are cleared before the new frame starts.
                Initialize(ref NHVer, ref NHBuild, ref calcDate, ref reportDoc, ref rowCells, ref isArrayData, ref pictureSize);

                // Stores the scantlings under the key crossSection, which every later step and
                // task reads.
                new GALDALOR.ShipRules.Common.LoadScantlingsAtPos
                    {
                        XPos = XPosition,
                        ScantlingsName = "crossSection",
                        UseTankPlan = "false",
                    }.Execute(context);

                CTasks_WordShearFlowReport.Interfaces.ListCrossSectionIdData tableCrossSectionInfo = null;
                GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
                double xAP = 0;
                Save_CS_Info(XPosition, ref tableCrossSectionInfo, ref theFT, ref xAP);


                Prepare_for_calculations(XPosition);

                Set_HDF5Path_so_it_does_not_overwrite_results();

                Set_efficiency();
                new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects
                    {
                        CrossSection = "crossSection",
                        Ship = "Ship",
                    }.Execute(context);

                double globalCorrosionFractionLocal = 0;
                // Corrosion addition runs only for a positive fraction, so a fraction of 0 skips
                // both task models.
                if (globalCorrosionFraction > 0.0)
                {
                    // Every other category, including Prescriptive and the Damage category mapped
                    // to it, takes the CDNV task model.
                    if (ruleCategory == RuleCategories.Prescriptive_Yacht || ruleCategory == RuleCategories.Prescriptive_HSLC || ruleCategory == RuleCategories.Prescriptive_OtherShip)
                    {
                        Call_CCSRH_WordShearFlowReport_CorrosionAddition(AllRulebases, Ship, XPositionInmm);
                    }
                    else
                    {
                        Call_CDNV_RV5_WordShearFlowReport_CorrosionAddition(AllRulebases, Ship, XPositionInmm);
                    }
                }

                set_globalCorrosionFraction(ref globalCorrosionFractionLocal);

                // Must be set before the neutral-axis task, which reads it through
                // CorrosionFractionPercent.
                context["CorrosionFraction"] = globalCorrosionFractionLocal;
                new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia
                    {
                        CrossSection = "crossSection",
                        EfficiencyType = "efficiencyType",
                        SubtractCutOuts = "cutOutSubtracted",
                        CorrosionFractionPercent = "CorrosionFraction",
                        ErrorList = "ErrorList",
                        Ship = "Ship",
                    }.Execute(context);

                new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.PrepareShearFlowReport
                    {
                        CrossSection = "crossSection",
                        Ship = "Ship",
                        ErrorList = "ErrorList",
                    }.Execute(context);

                Restore_HDF5Path();

                string templateFile = "";
                string templatePath = "";
                string reportPath = "";
                string reportFile = "";

                Set_report_template(ref templateFile, ref templatePath, ref reportPath, ref reportFile);
                // With three frames, a ReportFile of Report and a frame of 50 give Report_50.docx.
                // A single frame keeps Report.docx.
                if (frameCount > 1)
                    reportFile = reportFile.Substring(0, reportFile.Length - ".docx".Length) + "_" + XPosition + ".docx";


                // The report template reads these locally computed values from the context, so
                // they are copied in before generation.
                context["NHVer"] = NHVer;
                context["NHBuild"] = NHBuild;
                context["calcDate"] = calcDate;
                context["tableCrossSectionInfo"] = tableCrossSectionInfo;
                context["corrosionFraction"] = (double)0;
                context["theFT"] = theFT;
                context["pictureSize"] = pictureSize;
                context["xAP"] = xAP;
                context["CorrosionFraction"] = globalCorrosionFractionLocal;
                context["templateFile"] = templateFile;
                context["templatePath"] = templatePath;
                context["reportPath"] = reportPath;
                context["reportFile"] = reportFile;

                Scripting.ListInt FolderNames_btemp;
 
                // Fills the template from the context and writes the document to
                // reportPath/reportFile. The error list is written back to the context afterwards.
                TaskGenerateReport.RunLinkCompiled(context, Ship, null, false, templatePath, templateFile, reportPath, reportFile,
                                            out FolderNames_btemp, ErrorList);
                context["ErrorList"] = ErrorList;

                Finished();
            }
            return true;
        }

    }

}
