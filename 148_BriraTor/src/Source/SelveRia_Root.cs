/*
 * Builds the prescriptive results Word report for a ship from the task execution context. It reads
 * its inputs from the context, writes a calculation summary start record to the HDF5 results file,
 * and calls a fixed sequence of sibling tasks. Those tasks fill local variables passed by ref with
 * compartment lists, cross-section properties, material factors, loads, local results, design
 * loads, hull girder, HULS and weight data. It then derives a set of "any…" flags that tell which
 * report sections have content and publishes every value and flag into the same context under
 * fixed keys. The shared report generator renders the chosen template from that context, and the
 * summary end record is written only when no errors are left.
 */
using Allegro.TaskExecution;
using Allegro.TaskExecution.TaskConfigExtensions;
using GALDALOR.Common.ExcType;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
using GALDALOR.Nauticus.Hull.Report.CommonTasks;
using GALDALOR.Nauticus.Hull.Report.CommonViewModels;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.ShipRules.Common;
using System;
using System.IO;
using BriraTor.Interfaces;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection.Defn;
using Scripting;

namespace BriraTor.Source
{
    /// <summary>
    /// Task diagram class whose work is all in the static RunLinkCompiled. State moves between the
    /// gathering steps through that method's locals and through the static context field.
    /// </summary>
    public class SelveRia_Root : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region Task properties and variables

        /// <summary>
        /// Holds the context passed to the most recent RunLinkCompiled call. Each call overwrites
        /// it first, and every later context read or write in that run goes through this field.
        /// </summary>
        private static IExecutionContext context = null;

        #endregion TaskProperties

        /// <summary>
        /// Runs the whole report pipeline against cntx and returns true whenever it reaches the
        /// end, so report failures show only in the "ErrorList" context entry and the console
        /// message. The context must hold "optListComp" and "optCrossSectCompOnly" as boxed bools,
        /// or the unboxing casts throw. It must also hold a usable "Ship" and "FrameNos", because
        /// both are dereferenced without null checks.
        /// </summary>
        public static bool RunLinkCompiled(IExecutionContext cntx)
        {
            context = cntx;

            // ************************************************
            // Assign local variables from the execution context
            // ************************************************

            /// IN Variables
            string currentUser = "";
            // currentDate is later filled from the local clock, while calcDate comes from the HDF5
            // file and dates the calculation being reported, not this run.
            string currentDate = "";
            string calcDate = "";
            string NHVer = "";
            string NHBuild = "";

            /// INOUT Variables

            /// OUT Variables
            ListString theFrames = null;
            // CompartmentData is the raw list filled by SelveRia_LoadDataFromShip. The
            // Report_DNVRV5CompartmentList variables below are per-table views built from it, and
            // any view not built for this ship type stays null and is published as null.
            DNVRV5CompartmentList CompartmentData = null;
            Report_DNVRV5CompartmentList CompartmentsGeneralData = null;
            Report_DNVRV5CompartmentList CompartmentsTankData = null;
            Report_DNVRV5CompartmentList CompartmentsSloshingData = null;
            Report_DNVRV5CompartmentList CompartmentsBulkCargoHoldData = null;
            Report_DNVRV5CompartmentList CompartmentsHatchData = null;
            Report_DNVRV5CompartmentList CompartmentsContainerBaysData = null;
            Report_DNVRV5CompartmentList CompartmentsShearForceCorrectionData = null;
            // theFrameTable and Bhds are filled only by the LoadDataFromShip step. This method
            // never reads them and only passes them on to the context.
            ListFramePosition theFrameTable = null;
            ListFramePosition Bhds = null;
            GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection = null;
            string FramePositions = "";
            int noOfContDecks = 0;
            ReportCSProperties CSProperties = null;
            ReportCSProperties CSPropertiesS11A = null;
            ListLoadCondition PrescrLoadConds = null;
            GroupTable PrescrCompLoads = null;
            GroupTable PrescrCompLoadsSteelCoil = null;
            ListLoadCondition FloodLoadConds = null;
            GroupTable FloodCompLoads = null;
            ListLoadCondition FatigueLoadConds = null;
            GroupTable FatigueCompLoads = null;
            ListLoadCondition SurvivalLoadConds = null;
            GroupTable SurvivalCompLoads = null;
            GroupTable TransitDeckLoads = null;
            GroupTable TransitAccelerations = null;
            GroupTable TransitDynamicPressure = null;
            GroupTable SurvivalDeckLoads = null;
            GroupTable SurvivalAccelerations = null;
            GroupTable SurvivalDynamicPressure = null;
            GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel = null;
            GroupTable GrTabStiffenerData = null;
            GroupTable GrTabTRVStiffenerData = null;
            GroupTable GrTabPlateData = null;
            GroupTable GrTabPlateResults = null;
            GroupTable GrTabStiffenerResults = null;
            GroupTable GrTabTRVStiffResults = null;
            GroupTable GrTabMainFrameResults = null;
            GroupTable GrTabMFBracketResults = null;
            GroupTable GrTabLCBHDPlatesGeneral = null;
            GroupTable GrTabBadLCBHDPlatesGeneral = null;
            GroupTable GrTabLCBHDSecMod = null;
            GroupTable GrTabBadLCBHDSecMod = null;
            GroupTable GrTabPlateCorrResults = null;
            GroupTable GrTabStiffenerCorrResults = null;
            GroupTable GrTabTRVStiffCorrResults = null;
            GroupTable GrTabConnectionResults = null;
            GroupTable GrTabHullGirderResultsS11A = null;
            GroupTable GrTabPlateBendingFatigueResults = null;
            GroupTable GrTabPlateWeldedDetailsFatigueResults = null;
            GroupTable GrTabPlateWeldedDetailsFatigueFreeEdgeResults = null;
            GroupTable GrTabBadStiffenerResults = null;
            GroupTable GrTabBadPlateResults = null;
            ListCrossSectionProperties PropertiesArray = null;
            ListCrossSectionProperties PropertiesArrayS11A = null;
            GroupTable GrTabDLSWB = null;
            GroupTable GrTabDLWB = null;
            GroupTable GrTabDLSWS = null;
            GroupTable GrTabDLWS = null;
            GroupTable GrTabDesignLoadsBuckling = null;
            GroupTable GrTabHG_SecMod = null;
            GroupTable GrTabHG_SigmaHG = null;
            GroupTable GrTabHG_TauHG = null;
            GroupTable GrTabHG_SigmaV = null;
            GroupTable GrTabHG_Q = null;
            GroupTable GrTabHG_SigmaL = null;
            GroupTable GrTabHG_HTSteel = null;
            GroupTable GrTabHG_MinHGReq = null;
            GroupTable GrTabHGS11A = null;
            // theAnalyses is filled by the cross-section step and only published. CSPlot stays
            // null until the report generator fills it through its ref parameter.
            ListCSAnalyses theAnalyses = null;
            ListInt CSPlot = null;
            GroupTable GrTabIntactResults = null;
            GroupTable GrTabDamageResults = null;
            GroupTable GrTabDamCSResults = null;
            GroupTable GrTabWSLong = null;
            WSLongitudinal WSLongTotal = null;
            ListWSTransverse WSTrvTable = null;
            WSTransverse WSTrvTotal = null;
            WordReportContentLeaf[] ResultStatusPlotElementList = null;
            ListPlotFile PlateSummaryPlots = null;
            ListPlotFile StiffenerSummaryPlots = null;
            ListPlotFile Connection2PSMSummaryPlots = null;
            ListPlotFile TrvStiffenerSummaryPlots = null;
            ListPlotFile MainFrameSummaryPlots = null;
            GroupTable GrTabRuleCalculationMessages = null;

            /// Bridging LINESCRIPTS. These are variables present in linescript tasks called within the diagram
            GALDALOR.Nauticus.Hull.Model.Ship Ship;
            String[] FrameNos;
            // These defaults are replaced by the context reads below, so they matter only to
            // readers who inspect the locals before those reads.
            bool optListComp = true;
            bool optCrossSectCompOnly = false;
            String HDF5Path = "";
            // Loop counters for building the frame list. Their final values are also published, so
            // after a run with three frames both "iP" and "iFN" hold 3.
            int iP = 0;
            int iFN = 0;
            // The BT, SD, DK and ADK groups each hold grade name, yield ReH and material factor k
            // for one material of the cross-section. BT is filled from IdMatB, SD from IdMatS, DK
            // from IdMatD and ADK from IdMatAbv.
            string SteelGradeBT = "";
            double ReHBT = 0;
            double kBT = 0;
            string SteelGradeSD = "";
            double ReHSD = 0;
            double kSD = 0;
            string SteelGradeDK = "";
            double ReHDK = 0;
            double kDK = 0;
            string SteelGradeADK = "";
            double ReHADK = 0;
            double kADK = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(MEnumSteelType);
            double tensionRm = 0;
            string materialName = "";
            // The template and report path strings are left unassigned here. Every path below
            // assigns them before they are published.
            string templateFile;
            string templatePath;
            string reportPath;
            string picturePath = "";
            string reportFile;
            // Section flags for the report. Each one assigned in the relevant-content block below
            // is true only when its table or list has content.
            bool isHulsChapterRelevant;
            bool anyPlateResults;
            bool anyBadPlateResults;
            bool anyStiffenerResults;
            bool anyBadStiffenerResults;
            bool anyTransverseStiffenerResults;
            bool anyMainFrameResults;
            bool anyMainFrameBracketResults;
            bool anyLCBHDPlatesGeneralResults;
            bool anyBadLCBHDPlatesGeneralResults;
            bool anyLCBHDSecModResults;
            bool anyBadLCBHDSecModResults;
            bool anyConnectionResults;
            bool anyPlateCorrResults;
            bool anyStiffenerCorrResults;
            bool anyTRVStiffCorrResults;
            bool anyBulkCargoHolds = false;
            bool anySteelCoil;
            bool anyHullGirderS11AResults;
            bool anyHGS11A;
            bool anyGrTabHG_SecMod;
            bool anyGrTabHG_SigmaHG;
            bool anyGrTabHG_TauHG;
            bool anyGrTabHG_SigmaV;
            bool anyGrTabHG_Q;
            bool anyGrTabHG_SigmaL;
            bool anyGrTabHG_HTSteel;
            bool anyGrTabHG_MinHGReq;
            bool anyHullGirderYieldStrength;
            bool anyDesignLoadsBuckling;
            bool anyDLSWB;
            bool anyDLWB;
            bool anyDLSWS;
            bool anyDLWS;
            bool anyPlateBendingFatigueResults;
            bool anyPlateWeldedDetailsFatigueResults;
            bool anyPlateWeldedDetailsFatigueFreeEdgeResults;
            bool anyWSLong;
            bool anyWSTrv;
            bool anyPrescrLoadConds;
            bool anyPrescrCompLoads;
            bool anyPrescrCompLoadsSteelCoil;
            bool anyFloodLoadConds;
            bool anyFloodCompLoads;
            bool anyFatigueLoadConds;
            bool anyFatigueCompLoads;
            bool anySurvivalLoadConds;
            bool anySurvivalCompLoads;
            bool anyTransitDeckLoads;
            bool anyTransitAccelerations;
            bool anyTransitDynamicPressure;
            bool anySurvivalDeckLoads;
            bool anySurvivalAccelerations;
            bool anySurvivalDynamicPressure;
            bool anyCompartmentsGeneralData;
            bool anyCompartmentsTankData;
            bool anyCompartmentsSloshingData;
            bool anyCompartmentsBulkCargoHoldData;
            bool anyCompartmentsHatchData;
            bool anyCompartmentsContainerBaysData;
            bool anyCompartmentsShearForceCorrectionData;
            bool anyRuleCalculationMessages;

            // The "as" casts give null, not an exception, when a key holds another type. A null
            // HDF5Path from this line is replaced below only if the key is absent altogether.
            HDF5Path = context["HDF5Path"] as string;

            FrameNos = context["FrameNos"] as string[];
            reportFile = context["ReportFile"] as string;
            // Direct unboxing casts: a missing key or a non-bool value throws here, before any
            // file is touched.
            optListComp = (bool)context["optListComp"];
            optCrossSectCompOnly = (bool)context["optCrossSectCompOnly"];
            Ship = context["Ship"] as GALDALOR.Nauticus.Hull.Model.Ship;
            // May be null. It is handed by ref to SelveRia_GetLocalResults, which may replace it.
            ResultStatusPlotElementList = context["ResultStatusPlotElementList"] as WordReportContentLeaf[];

            // Fallback when the caller gave no HDF5 path: "Results.h5" in the ship's report
            // folder. If the key exists but is not a string, this branch is skipped and HDF5Path
            // stays null.
            if (!context.HasVariable("HDF5Path"))
            {
                HDF5Path = Path.Combine(Ship.ReportFolder(), "Results.h5");
            }

            // Uses the machine's current culture for both the date and time parts, joined by one
            // space.
            currentDate = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

            currentUser = Environment.UserName;

            /// Open HDF5 file for writing summary results
            Ship.Calculations.WriteCalcSummaryStart(HDF5Path, "MELVENIX-RV5 PrescriptiveReport", " ");

            // This reads the date of the "MELVENIX-RV5 Prescriptive" calculation being reported on, not
            // of this report task. It matches the targetTaskName value published later.
            calcDate = Ship.Calculations.LastCalculationDate(HDF5Path, "MELVENIX-RV5 Prescriptive");
            // Version and build of the calculation library are recorded so the report can show
            // which software produced it.
            NHVer = Ship.Calculations.NHVersion();
            NHBuild = Ship.Calculations.NHBuild();

            // Builds the frame list and a comma-separated display string in one pass. For example,
            // FrameNos {"F10", "F20", "F30"} gives theFrames with three entries and FramePositions
            // "F10, F20, F30". An empty array gives an empty list and an empty string.
            theFrames = new ListString();
            FramePositions = "";
            iFN = FrameNos.Length;
            for (iP = 0; iP < iFN; iP++)
            {
                FramePositions += FrameNos[iP];
                theFrames.Add(FrameNos[iP]);
                // Adds the separator only between entries, so the string has no trailing ", ".
                if (iP + 1 < iFN)
                {
                    FramePositions += ", ";
                }
            }

            // - SelveRia_LoadDataFromShip
            // --- Get all local data
            SelveRia_LoadDataFromShip.RunLinkCompiled(ref Ship, ref theFrameTable, ref Bhds, ref CompartmentData, ref theFrames, ref optListComp, ref optCrossSectCompOnly);

            // General, tank and sloshing views are built for every ship type. They are never null,
            // so the later Count checks on them need no null guard. CompartmentData must already
            // be filled by the LoadDataFromShip step above.
            CompartmentsGeneralData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.General);

            CompartmentsTankData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.Tank);

            CompartmentsSloshingData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.Sloshing);

            // Bulk cargo hold data applies only to MELVENIX-RV5 dry cargo ships and otherwise
            // stays null.
            if (Ship.ApplicableRules.IsMELVENIX_RV5 && Ship.ApplicableRules.IsDryCargo)
            {
                CompartmentsBulkCargoHoldData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.BulkCargoHold);
            }

            if (Ship.ApplicableRules.IsMELVENIX_RV5)
            {
                // Hatch data is built for MELVENIX-RV5 dry cargo ships and container carriers. For
                // other ship types it stays null.
                if (Ship.ApplicableRules.IsDryCargo || Ship.ApplicableRules.IsContainerCarrier)
                {
                    CompartmentsHatchData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.Hatch);
                }
            }

            if (Ship.ApplicableRules.IsMELVENIX_RV5)
            {
                // Container bay data is built for every MELVENIX-RV5 ship, whatever its cargo
                // type.
                CompartmentsContainerBaysData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.ContainerBay);
            }

            // Ore carriers under MELVENIX-RV5 fill this slot with shear force correction data.
            if (Ship.ApplicableRules.IsMELVENIX_RV5 && Ship.ApplicableRules.IsOreCarrier)
            {
                CompartmentsShearForceCorrectionData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.ShearForceCorrection);
            }

            // Offshore production and storage units reuse the same slot, filled with the
            // LateralLoad table. If both conditions ever held, this later assignment would win,
            // and the report would get lateral load data under the shear force correction key.
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore && Ship.ApplicableRules.IsProductionAndStorageUnit)
            {
                CompartmentsShearForceCorrectionData = new Report_DNVRV5CompartmentList(CompartmentData, EnumCompartmentDataTable.LateralLoad);
            }

            // - SelveRia_GetCrossSectionProperties
            // --- Read the cross section data
            SelveRia_GetCrossSectionProperties.RunLinkCompiled(ref theFrames, ref PropertiesArray, ref crossSection, ref Ship, ref HDF5Path, ref CSProperties, ref theAnalyses, ref PropertiesArrayS11A, ref CSPropertiesS11A, ref noOfContDecks);

            //Get materials
            GALDALOR.Nauticus.Hull.CsisModel.CsisShip csisShip = Ship.CsisShip;
            // The CSIS data set of the ship. The rule category used for the k factors is read from
            // the ship's attributes just below.
            MCsisDataSetHull mds = csisShip.ShipData.DataSet;
            CCsisObjectCollection materialCollection = mds.CMaterials;
            /// Rule edition
            RuleCategories RulCat = (RuleCategories)csisShip.GetLong(AttrShip.ShipRuleCategory);

            // Rule edition from the applicable rules, passed unchanged to each k factor call.
            int RuleEdition = Ship.ApplicableRules.RuleEdition;           

            // The same 20-year lifetime is passed to all four k factor calls, so changing it
            // affects every zone at once.
            double CompLifetime = 20.0;  /// Compartment design life 20 years --Table 2.4.6C:Compartment fatigue life
            Materials materials = new Materials(Ship);
            // crossSection must have been set by SelveRia_GetCrossSectionProperties. Its four
            // material ids select the materials for the bottom, side, deck and above-deck groups.
            GALDALOR.Nauticus.Hull.Model.Material materialB = materials.GetMaterialById(crossSection.IdMatB, true);
            GALDALOR.Nauticus.Hull.Model.Material materialS = materials.GetMaterialById(crossSection.IdMatS, true);
            GALDALOR.Nauticus.Hull.Model.Material materialD = materials.GetMaterialById(crossSection.IdMatD, true);
            GALDALOR.Nauticus.Hull.Model.Material materialAbv = materials.GetMaterialById(crossSection.IdMatAbv, true);

            // Enum MEnumSteelType
            MEnumSteelType materialMType1 = materialB.MaterialType;
            // Steel type, yield, tensile strength and name of each material are read into separate
            // locals, matched by suffix: 1/B, 2/S, 3/D and 4/Abv.
            MEnumSteelType materialMType2 = materialS.MaterialType;
            MEnumSteelType materialMType3 = materialD.MaterialType;
            MEnumSteelType materialMType4 = materialAbv.MaterialType;


            // Double Yield
            ReHBT = materialB.Yield;
            ReHSD = materialS.Yield;
            ReHDK = materialD.Yield;
            ReHADK = materialAbv.Yield;

            // Tensile Strength double
            double materialTensileStrength1 = materialB.TensileStrength;
            // Tensile strengths are used only as inputs to the k factor calls, not published.
            double materialTensileStrength2 = materialS.TensileStrength;
            double materialTensileStrength3 = materialD.TensileStrength;
            double materialTensileStrength4 = materialAbv.TensileStrength;

            // Steel Material Name            
            SteelGradeBT = materialB.Name;
            // The material names are published as steel grade strings and also passed to the k
            // factor calls.
            SteelGradeSD = materialS.Name;
            SteelGradeDK = materialD.Name;
            SteelGradeADK = materialAbv.Name;

            // Factor fk
            kBT = MMaterial.MaterialFactor_k_OK(materialMType1, ReHBT, materialTensileStrength1, SteelGradeBT, CompLifetime, RulCat, RuleEdition);
            kSD = MMaterial.MaterialFactor_k_OK(materialMType2, ReHSD, materialTensileStrength2, SteelGradeSD, CompLifetime, RulCat, RuleEdition);
            // Deck group factor, from materialD.
            kDK = MMaterial.MaterialFactor_k_OK(materialMType3, ReHDK, materialTensileStrength3, SteelGradeDK, CompLifetime, RulCat, RuleEdition);
            // Above-deck group factor, from materialAbv.
            kADK = MMaterial.MaterialFactor_k_OK(materialMType4, ReHADK, materialTensileStrength4, SteelGradeADK, CompLifetime, RulCat, RuleEdition);


            // - SelveRia_GetCompartmentLoads
            // --- Read the compartment loads
            SelveRia_GetCompartmentLoads.RunLinkCompiled(ref Ship, ref CompartmentData, ref PrescrLoadConds, ref PrescrCompLoads, ref FloodLoadConds, ref FloodCompLoads, ref FatigueLoadConds, ref FatigueCompLoads, ref PrescrCompLoadsSteelCoil, ref SurvivalLoadConds, ref SurvivalCompLoads, ref TransitDeckLoads, ref TransitAccelerations, ref TransitDynamicPressure, ref SurvivalDeckLoads, ref SurvivalAccelerations, ref SurvivalDynamicPressure);


            // - SelveRia_GetPrescriptiveReportItems
            // --- Read the results for the prescriptive report
            SelveRia_GetPrescriptiveReportItems.RunLinkCompiled(ref theFrames, ref crossSection, ref reportPanel, ref GrTabStiffenerData, ref GrTabPlateData, ref Ship, ref GrTabTRVStiffenerData);

            // - SelveRia_GetLocalResults
            // --- Read the results
            SelveRia_GetLocalResults.RunLinkCompiled(ref theFrames, ref Ship, ref reportPanel, ref crossSection, ref GrTabPlateResults, ref GrTabStiffenerResults, ref GrTabTRVStiffResults, ref GrTabMainFrameResults, ref GrTabMFBracketResults, ref GrTabLCBHDPlatesGeneral, ref GrTabLCBHDSecMod, ref GrTabBadStiffenerResults, ref GrTabBadPlateResults, ref GrTabBadLCBHDPlatesGeneral, ref GrTabBadLCBHDSecMod, ref GrTabPlateCorrResults, ref GrTabStiffenerCorrResults, ref GrTabTRVStiffCorrResults, ref GrTabConnectionResults, ref HDF5Path, ref GrTabPlateBendingFatigueResults, ref GrTabPlateWeldedDetailsFatigueResults, ref GrTabPlateWeldedDetailsFatigueFreeEdgeResults, ref ResultStatusPlotElementList, ref PlateSummaryPlots, ref StiffenerSummaryPlots, ref Connection2PSMSummaryPlots, ref TrvStiffenerSummaryPlots, ref MainFrameSummaryPlots, ref GrTabRuleCalculationMessages);

            // - SelveRia_GetDesignLoads
            // --- Read the results
            SelveRia_GetDesignLoads.RunLinkCompiled(ref Ship, ref GrTabDLSWB, ref theFrames, ref HDF5Path, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref GrTabDesignLoadsBuckling);

            // - SelveRia_GetHullGirderStrength
            // --- Read the results
            SelveRia_GetHullGirderStrength.RunLinkCompiled(ref Ship, ref theFrames, ref HDF5Path, ref crossSection, ref GrTabHGS11A, ref GrTabHG_SecMod, ref GrTabHG_SigmaHG, ref GrTabHG_TauHG, ref GrTabHG_SigmaV, ref GrTabHG_Q, ref GrTabHG_SigmaL, ref GrTabHG_HTSteel, ref GrTabHG_MinHGReq);

            // - SelveRia_GetHullGirderStrengthS11A
            // --- Read the results from Wigely formulae
            SelveRia_GetHullGirderStrengthS11A.RunLinkCompiled(ref Ship, ref theFrames, ref HDF5Path, ref crossSection, ref GrTabHullGirderResultsS11A);

            // - SelveRia_GetHULSresults
            // --- Read the results
            RuleErrorList hulsErrorList = context["ErrorList"] as RuleErrorList;
            // hulsErrorList is the same "ErrorList" context object read again before report
            // generation. If this task replaces the reference, the new list is not stored back,
            // and the report step still sees the context's entry.
            SelveRia_GetHULSresults.RunLinkCompiled(ref Ship, ref crossSection, ref theFrames, ref HDF5Path, ref GrTabIntactResults, ref GrTabDamageResults, ref GrTabDamCSResults, ref hulsErrorList);

            // - SelveRia_GetWeightSummaryData
            // --- Read the hull girder weights
            SelveRia_GetWeightSummaryData.RunLinkCompiled(ref Ship, ref crossSection, ref GrTabWSLong, ref WSLongTotal, ref WSTrvTotal, ref WSTrvTable, ref PropertiesArray, ref HDF5Path);

            // Templates are looked up under the rule base folder. Offshore ships get the offshore
            // template and all others get the MELVENIX-RV5 template.
            templatePath = HullPath.RuleBaseParentDir();
            // The relative part uses forward slashes and is appended to the rule base parent
            // folder as a plain string, not via Path.Combine.
            templatePath += "/RuleBase/MELVENIX_RV5/ReportTemplates/Prescriptive";


            // Offshore ships get the offshore template. Every other ship, including non-MELVENIX
            // rule sets, gets the MELVENIX-RV5 template.
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
            {
                templateFile = "RepTmpl_MELVENIX_Offshore_Report.docx";
            }
            else
            {
                templateFile = "RepTmpl_MELVENIX_RV5_Report.docx";
            }

            // The report goes into the ship's report folder, the same folder used for the default
            // HDF5 file.
            reportPath = Ship.ReportFolder();
            // Adds the extension to the name taken from the context, so "MyReport" becomes
            // "MyReport.docx". A null name from the context ends up as just ".docx".
            reportFile = reportFile + ".docx";
            
            // Set relevant parameters
            Console.WriteLine("Start set relevant content");
            // The HULS chapter is included when any one of the intact, damage or damaged
            // cross-section tables has results. Every table queried in this block must have been
            // set to a non-null object by the sub-tasks, or AnyResults throws.
            isHulsChapterRelevant = GrTabDamCSResults.AnyResults() || GrTabIntactResults.AnyResults() || GrTabDamageResults.AnyResults();
            anyPlateResults = GrTabPlateResults.AnyResults();
            anyBadPlateResults = GrTabBadPlateResults.AnyResults();
            anyStiffenerResults = GrTabStiffenerResults.AnyResults();
            anyBadStiffenerResults = GrTabBadStiffenerResults.AnyResults();
            anyTransverseStiffenerResults = GrTabTRVStiffResults.AnyResults();
            anyMainFrameResults = GrTabMainFrameResults.AnyResults();
            anyMainFrameBracketResults = GrTabMFBracketResults.AnyResults();
            anyLCBHDPlatesGeneralResults = GrTabLCBHDPlatesGeneral.AnyResults();
            anyBadLCBHDPlatesGeneralResults = GrTabBadLCBHDPlatesGeneral.AnyResults();
            anyLCBHDSecModResults = GrTabLCBHDSecMod.AnyResults();
            anyBadLCBHDSecModResults = GrTabBadLCBHDSecMod.AnyResults();
            anyConnectionResults = GrTabConnectionResults.AnyResults();
            anyPlateCorrResults = GrTabPlateCorrResults.AnyResults();
            anyStiffenerCorrResults = GrTabStiffenerCorrResults.AnyResults();
            anyTRVStiffCorrResults = GrTabTRVStiffCorrResults.AnyResults();
            // anySteelCoil and anyPrescrCompLoadsSteelCoil are both taken from the same steel coil
            // load table, so they always agree.
            anySteelCoil = PrescrCompLoadsSteelCoil.AnyResults();
            anyHullGirderS11AResults = GrTabHullGirderResultsS11A.AnyResults();
            anyGrTabHG_SecMod = GrTabHG_SecMod.AnyResults();
            anyGrTabHG_SigmaHG = GrTabHG_SigmaHG.AnyResults();
            anyGrTabHG_TauHG = GrTabHG_TauHG.AnyResults();
            anyGrTabHG_SigmaV = GrTabHG_SigmaV.AnyResults();
            anyGrTabHG_Q = GrTabHG_Q.AnyResults();
            anyGrTabHG_SigmaL = GrTabHG_SigmaL.AnyResults();
            anyGrTabHG_HTSteel = GrTabHG_HTSteel.AnyResults();
            anyGrTabHG_MinHGReq = GrTabHG_MinHGReq.AnyResults();
            anyHGS11A = GrTabHGS11A.AnyResults();
            anyDesignLoadsBuckling = GrTabDesignLoadsBuckling.AnyResults();
            anyDLSWB = GrTabDLSWB.AnyResults();
            anyDLWB = GrTabDLWB.AnyResults();
            anyDLSWS = GrTabDLSWS.AnyResults();
            anyDLWS = GrTabDLWS.AnyResults();
            anyPlateBendingFatigueResults = GrTabPlateBendingFatigueResults.AnyResults();
            anyPlateWeldedDetailsFatigueResults = GrTabPlateWeldedDetailsFatigueResults.AnyResults();
            anyPlateWeldedDetailsFatigueFreeEdgeResults = GrTabPlateWeldedDetailsFatigueFreeEdgeResults.AnyResults();
            // Hull girder yield strength is a derived flag: true if any of the sigma, tau or sigma
            // V tables has results. The other hull girder tables do not affect it.
            anyHullGirderYieldStrength = (anyGrTabHG_SigmaHG || anyGrTabHG_TauHG || anyGrTabHG_SigmaV);
            anyWSLong = GrTabWSLong.AnyResults();
            // The transverse weight summary is a list, so its flag uses Count instead of
            // AnyResults. An empty list means no transverse weight section.
            anyWSTrv = WSTrvTable.Count > 0;
            //Loads
            anyPrescrLoadConds = PrescrLoadConds.Count > 0;
            anyPrescrCompLoads = PrescrCompLoads.AnyResults();
            anyPrescrCompLoadsSteelCoil = PrescrCompLoadsSteelCoil.AnyResults();
            anyFloodLoadConds = FloodLoadConds.Count > 0;
            anyFloodCompLoads = FloodCompLoads.AnyResults();
            anyFatigueLoadConds = FatigueLoadConds.Count > 0;
            anyFatigueCompLoads = FatigueCompLoads.AnyResults();
            anySurvivalLoadConds = SurvivalLoadConds.Count > 0;
            anySurvivalCompLoads = SurvivalCompLoads.AnyResults();
            
            anyTransitDeckLoads = TransitDeckLoads.AnyResults();
            anyTransitAccelerations = TransitAccelerations.AnyResults();
            anyTransitDynamicPressure = TransitDynamicPressure.AnyResults();
            
            anySurvivalDeckLoads = SurvivalDeckLoads.AnyResults();
            anySurvivalAccelerations = SurvivalAccelerations.AnyResults();
            anySurvivalDynamicPressure = SurvivalDynamicPressure.AnyResults();

            anyCompartmentsGeneralData = CompartmentsGeneralData.Count > 0;
            anyCompartmentsTankData = CompartmentsTankData.Count > 0;
            anyCompartmentsSloshingData = CompartmentsSloshingData.Count > 0;
            // Only the conditionally built compartment views need the null check. A view left null
            // for this ship type, or built empty, gives false.
            anyCompartmentsBulkCargoHoldData = CompartmentsBulkCargoHoldData != null && CompartmentsBulkCargoHoldData.Count > 0;
            anyCompartmentsHatchData = CompartmentsHatchData != null && CompartmentsHatchData.Count > 0;
            anyCompartmentsContainerBaysData = CompartmentsContainerBaysData != null && CompartmentsContainerBaysData.Count > 0;
            anyCompartmentsShearForceCorrectionData = (CompartmentsShearForceCorrectionData != null) && (CompartmentsShearForceCorrectionData.Count > 0);
            anyRuleCalculationMessages = GrTabRuleCalculationMessages.AnyResults();
            Console.WriteLine("Finished set relevant content");


            // "targetTaskName" names the calculation whose date was read from the HDF5 file
            // earlier. "thisTaskName" matches the name used for this run's summary start and end
            // records.
            context["thisTaskName"] = "MELVENIX-RV5 PrescriptiveReport";
            context["targetTaskName"] = "MELVENIX-RV5 Prescriptive";
            context["currentUser"] = currentUser;
            context["currentDate"] = currentDate;
            context["calcDate"] = calcDate;
            context["NHVer"] = NHVer;
            context["NHBuild"] = NHBuild;
            // From here every gathered value is stored under a key equal to its local name. The
            // report generator receives this context, so renaming a key changes what it and any
            // later reader of the context can find.
            context["theFrames"] = theFrames;
            context["CompartmentsGeneralData"] = CompartmentsGeneralData;
            context["CompartmentsTankData"] = CompartmentsTankData;
            context["CompartmentsSloshingData"] = CompartmentsSloshingData;
            context["CompartmentsBulkCargoHoldData"] = CompartmentsBulkCargoHoldData;
            context["CompartmentsHatchData"] = CompartmentsHatchData;
            context["CompartmentsContainerBaysData"] = CompartmentsContainerBaysData;
            // This key holds shear force correction data for MELVENIX-RV5 ore carriers and lateral
            // load data for offshore production units, or null for other ships.
            context["CompartmentsShearForceCorrectionData"] = CompartmentsShearForceCorrectionData;
            context["theFrameTable"] = theFrameTable;
            context["Bhds"] = Bhds;
            context["crossSection"] = crossSection;
            context["FramePositions"] = FramePositions;
            context["noOfContDecks"] = noOfContDecks;
            context["CSProperties"] = CSProperties;
            context["CSPropertiesS11A"] = CSPropertiesS11A;
            context["PrescrLoadConds"] = PrescrLoadConds;
            context["PrescrCompLoads"] = PrescrCompLoads;
            context["PrescrCompLoadsSteelCoil"] = PrescrCompLoadsSteelCoil;
            context["FloodLoadConds"] = FloodLoadConds;
            context["FloodCompLoads"] = FloodCompLoads;
            context["FatigueLoadConds"] = FatigueLoadConds;
            context["FatigueCompLoads"] = FatigueCompLoads;
            context["SurvivalLoadConds"] = SurvivalLoadConds;
            context["SurvivalCompLoads"] = SurvivalCompLoads;
            context["TransitDeckLoads"] = TransitDeckLoads;
            context["TransitAccelerations"] = TransitAccelerations;
            context["TransitDynamicPressure"] = TransitDynamicPressure;
            context["SurvivalDeckLoads"] = SurvivalDeckLoads;
            context["SurvivalAccelerations"] = SurvivalAccelerations;
            context["SurvivalDynamicPressure"] = SurvivalDynamicPressure;
            context["reportPanel"] = reportPanel;
            context["GrTabStiffenerData"] = GrTabStiffenerData;
            context["GrTabTRVStiffenerData"] = GrTabTRVStiffenerData;
            context["GrTabPlateData"] = GrTabPlateData;
            context["GrTabPlateResults"] = GrTabPlateResults;
            context["GrTabStiffenerResults"] = GrTabStiffenerResults;
            context["GrTabTRVStiffResults"] = GrTabTRVStiffResults;
            context["GrTabMainFrameResults"] = GrTabMainFrameResults;
            context["GrTabMFBracketResults"] = GrTabMFBracketResults;
            context["GrTabLCBHDPlatesGeneral"] = GrTabLCBHDPlatesGeneral;
            context["GrTabBadLCBHDPlatesGeneral"] = GrTabBadLCBHDPlatesGeneral;
            context["GrTabLCBHDSecMod"] = GrTabLCBHDSecMod;
            context["GrTabBadLCBHDSecMod"] = GrTabBadLCBHDSecMod;
            context["GrTabPlateCorrResults"] = GrTabPlateCorrResults;
            context["GrTabStiffenerCorrResults"] = GrTabStiffenerCorrResults;
            context["GrTabTRVStiffCorrResults"] = GrTabTRVStiffCorrResults;
            context["GrTabConnectionResults"] = GrTabConnectionResults;
            context["GrTabHullGirderResultsS11A"] = GrTabHullGirderResultsS11A;
            context["GrTabPlateBendingFatigueResults"] = GrTabPlateBendingFatigueResults;
            context["GrTabPlateWeldedDetailsFatigueResults"] = GrTabPlateWeldedDetailsFatigueResults;
            context["GrTabPlateWeldedDetailsFatigueFreeEdgeResults"] = GrTabPlateWeldedDetailsFatigueFreeEdgeResults;
            context["GrTabBadStiffenerResults"] = GrTabBadStiffenerResults;
            context["GrTabBadPlateResults"] = GrTabBadPlateResults;
            context["PropertiesArray"] = PropertiesArray;
            context["PropertiesArrayS11A"] = PropertiesArrayS11A;
            context["GrTabDLSWB"] = GrTabDLSWB;
            context["GrTabDLWB"] = GrTabDLWB;
            context["GrTabDLSWS"] = GrTabDLSWS;
            context["GrTabDLWS"] = GrTabDLWS;
            context["GrTabDesignLoadsBuckling"] = GrTabDesignLoadsBuckling;
            context["GrTabHG_SecMod"] = GrTabHG_SecMod;
            context["GrTabHG_SigmaHG"] = GrTabHG_SigmaHG;
            context["GrTabHG_TauHG"] = GrTabHG_TauHG;
            context["GrTabHG_SigmaV"] = GrTabHG_SigmaV;
            context["GrTabHG_Q"] = GrTabHG_Q;
            context["GrTabHG_SigmaL"] = GrTabHG_SigmaL;
            context["GrTabHG_HTSteel"] = GrTabHG_HTSteel;
            context["GrTabHG_MinHGReq"] = GrTabHG_MinHGReq;
            context["GrTabHGS11A"] = GrTabHGS11A;
            context["theAnalyses"] = theAnalyses;
            // CSPlot is still null here. It is published again after report generation with
            // whatever the generator put into it.
            context["CSPlot"] = CSPlot;
            context["GrTabIntactResults"] = GrTabIntactResults;
            context["GrTabDamageResults"] = GrTabDamageResults;
            context["GrTabDamCSResults"] = GrTabDamCSResults;
            context["GrTabWSLong"] = GrTabWSLong;
            context["WSLongTotal"] = WSLongTotal;
            context["WSTrvTable"] = WSTrvTable;
            context["WSTrvTotal"] = WSTrvTotal;
            context["GrTabRuleCalculationMessages"] = GrTabRuleCalculationMessages;
            // Ship, FrameNos, the options and HDF5Path are written back as well. HDF5Path may now
            // hold the fallback path rather than the caller's value.
            context["Ship"] = Ship;
            context["FrameNos"] = FrameNos;
            context["optListComp"] = optListComp;
            context["optCrossSectCompOnly"] = optCrossSectCompOnly;
            context["HDF5Path"] = HDF5Path;
            // Loop counters after the frame loop: both equal the number of frames.
            context["iP"] = iP;
            context["iFN"] = iFN;
            context["SteelGradeBT"] = SteelGradeBT;
            context["ReHBT"] = ReHBT;
            context["kBT"] = kBT;
            context["SteelGradeSD"] = SteelGradeSD;
            context["ReHSD"] = ReHSD;
            context["kSD"] = kSD;
            context["SteelGradeDK"] = SteelGradeDK;
            context["ReHDK"] = ReHDK;
            context["kDK"] = kDK;
            context["SteelGradeADK"] = SteelGradeADK;
            context["ReHADK"] = ReHADK;
            context["kADK"] = kADK;
            // steelType, tensionRm and materialName are published with the values they were
            // declared with.
            context["steelType"] = steelType;
            context["tensionRm"] = tensionRm;
            context["materialName"] = materialName;
            // The template choice and final report file name are published next to being passed
            // directly to the generator below.
            context["templateFile"] = templateFile;
            context["templatePath"] = templatePath;
            context["reportPath"] = reportPath;
            context["picturePath"] = picturePath;
            context["reportFile"] = reportFile;
            // Section flags follow. Each key pairs with the table or list of the same base name
            // published above.
            context["isHulsChapterRelevant"] = isHulsChapterRelevant;
            context["anyPlateResults"] = anyPlateResults;
            context["anyBadPlateResults"] = anyBadPlateResults;
            context["anyStiffenerResults"] = anyStiffenerResults;
            context["anyBadStiffenerResults"] = anyBadStiffenerResults;
            context["anyTransverseStiffenerResults"] = anyTransverseStiffenerResults;
            context["anyMainFrameResults"] = anyMainFrameResults;
            context["anyMainFrameBracketResults"] = anyMainFrameBracketResults;
            context["anyLCBHDPlatesGeneralResults"] = anyLCBHDPlatesGeneralResults;
            context["anyBadLCBHDPlatesGeneralResults"] = anyBadLCBHDPlatesGeneralResults;
            context["anyLCBHDSecModResults"] = anyLCBHDSecModResults;
            context["anyBadLCBHDSecModResults"] = anyBadLCBHDSecModResults;
            context["anyConnectionResults"] = anyConnectionResults;
            context["anyPlateCorrResults"] = anyPlateCorrResults;
            context["anyStiffenerCorrResults"] = anyStiffenerCorrResults;
            context["anyTRVStiffCorrResults"] = anyTRVStiffCorrResults;
            // anyBulkCargoHolds is published with its declared value. The content check for bulk
            // cargo hold data is the separate anyCompartmentsBulkCargoHoldData key.
            context["anyBulkCargoHolds"] = anyBulkCargoHolds;
            context["anySteelCoil"] = anySteelCoil;
            context["anyHullGirderS11AResults"] = anyHullGirderS11AResults;
            context["anyHGS11A"] = anyHGS11A;
            context["anyGrTabHG_SecMod"] = anyGrTabHG_SecMod;
            context["anyGrTabHG_SigmaHG"] = anyGrTabHG_SigmaHG;
            context["anyGrTabHG_TauHG"] = anyGrTabHG_TauHG;
            context["anyGrTabHG_SigmaV"] = anyGrTabHG_SigmaV;
            context["anyGrTabHG_Q"] = anyGrTabHG_Q;
            context["anyGrTabHG_SigmaL"] = anyGrTabHG_SigmaL;
            context["anyGrTabHG_HTSteel"] = anyGrTabHG_HTSteel;
            context["anyGrTabHG_MinHGReq"] = anyGrTabHG_MinHGReq;
            context["anyHullGirderYieldStrength"] = anyHullGirderYieldStrength;
            context["anyDesignLoadsBuckling"] = anyDesignLoadsBuckling;
            context["anyDLSWB"] = anyDLSWB;
            context["anyDLWB"] = anyDLWB;
            context["anyDLSWS"] = anyDLSWS;
            context["anyDLWS"] = anyDLWS;
            context["anyPlateBendingFatigueResults"] = anyPlateBendingFatigueResults;
            context["anyPlateWeldedDetailsFatigueResults"] = anyPlateWeldedDetailsFatigueResults;
            context["anyPlateWeldedDetailsFatigueFreeEdgeResults"] = anyPlateWeldedDetailsFatigueFreeEdgeResults;
            context["anyWSLong"] = anyWSLong;
            context["anyWSTrv"] = anyWSTrv;
            context["anyPrescrLoadConds"] = anyPrescrLoadConds;
            context["anyPrescrCompLoads"] = anyPrescrCompLoads;
            context["anyPrescrCompLoadsSteelCoil"] = anyPrescrCompLoadsSteelCoil;
            context["anyFloodLoadConds"] = anyFloodLoadConds;
            context["anyFloodCompLoads"] = anyFloodCompLoads;
            context["anyFatigueLoadConds"] = anyFatigueLoadConds;
            context["anyFatigueCompLoads"] = anyFatigueCompLoads;
            context["anySurvivalLoadConds"] = anySurvivalLoadConds;
            context["anySurvivalCompLoads"] = anySurvivalCompLoads;
            context["anyTransitDeckLoads"] = anyTransitDeckLoads;
            context["anyTransitAccelerations"] = anyTransitAccelerations;
            context["anyTransitDynamicPressure"] = anyTransitDynamicPressure;
            context["anySurvivalDeckLoads"] = anySurvivalDeckLoads;
            context["anySurvivalAccelerations"] = anySurvivalAccelerations;
            context["anySurvivalDynamicPressure"] = anySurvivalDynamicPressure;
            context["anyCompartmentsGeneralData"] = anyCompartmentsGeneralData;
            context["anyCompartmentsTankData"] = anyCompartmentsTankData;
            context["anyCompartmentsSloshingData"] = anyCompartmentsSloshingData;
            context["anyCompartmentsBulkCargoHoldData"] = anyCompartmentsBulkCargoHoldData;
            context["anyCompartmentsHatchData"] = anyCompartmentsHatchData;
            context["anyCompartmentsContainerBaysData"] = anyCompartmentsContainerBaysData;
            context["anyCompartmentsShearForceCorrectionData"] = anyCompartmentsShearForceCorrectionData;
            // Summary plot lists come straight from SelveRia_GetLocalResults and are published
            // without checks.
            context["PlateSummaryPlots"] = PlateSummaryPlots;
            context["StiffenerSummaryPlots"] = StiffenerSummaryPlots;
            context["Connection2PSMSummaryPlots"] = Connection2PSMSummaryPlots;
            context["TrvStiffenerSummaryPlots"] = TrvStiffenerSummaryPlots;
            context["MainFrameSummaryPlots"] = MainFrameSummaryPlots;
            context["anyRuleCalculationMessages"] = anyRuleCalculationMessages;

            // The error list is re-read from the context here, after all gathering steps, and may
            // be null if the caller gave none.
            RuleErrorList errorList = context["ErrorList"] as RuleErrorList;
            // Generates the Word document from the template, using the context just filled. CSPlot
            // is passed by ref so the generator can return plot data, and errorList collects any
            // generation errors.
            GALDALOR.Nauticus.Hull.Report.CommonTasks.TaskGenerateReport.RunLinkCompiled(context, Ship, theFrames, true, templatePath, templateFile, reportPath, reportFile, ref CSPlot, errorList, true);
            // Writes back the plot data and the error list the generator worked with, so callers
            // see them in the context after the run.
            context["CSPlot"] = CSPlot;
            context["ErrorList"] = errorList;

            // The summary end record is written only when an error list exists and reports no
            // errors. On a null list or any error, the start record written earlier gets no
            // matching end.
            if (errorList != null && errorList.IsNoErrors())
            {
                Ship.Calculations.WriteCalcSummaryEnd(HDF5Path, "MELVENIX-RV5 PrescriptiveReport", " ");

                Console.WriteLine("Prescriptive results report completed.");
            }
            else
            {
                Console.WriteLine("Prescriptive results report completed with errors.");
            }
            // Returns true on both paths. Callers must inspect "ErrorList" in the context to learn
            // whether the report had errors.
            return true;
        }
    }
}
