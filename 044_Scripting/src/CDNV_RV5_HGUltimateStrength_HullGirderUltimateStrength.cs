/*
 * Runs one hull girder ultimate strength check on a single cross-section of a ship, as a fixed
 * sequence of static steps driven by RunLinkCompiled. Settings are read from the ship first:
 * corrosion fraction, HDF5 base path and output flags. Hull girder objects are then built, a
 * corrosion-addition step runs with the real output path swapped out, and the neutral axis and
 * moment of inertia are computed. Capacity models are then generated and fed into the
 * incremental-iterative solver, whose intact hog and sag capacities go to the Sec2 ultimate
 * strength check. Results are written last: metadata, main data and executed rules. The steps
 * share state only through local variables passed by ref, so their call order matters.
 */
namespace Scripting
{
    using GALDALOR.Nauticus.Hull.CommandManagement;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.Data;
    using GALDALOR.Nauticus.Hull.FEModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Mathematics;
    using GALDALOR.Nauticus.Hull.Original.Reports;
    using GALDALOR.Nauticus.Hull.ModelMethod;
    using GALDALOR.Nauticus.Hull.Position;
    using GALDALOR.Nauticus.Hull.ObjectModel;
    using GALDALOR.Nauticus.Hull.Chart;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.Reports;
    
    using GALDALOR.Nauticus.Hull.Model;

    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
    using GALDALOR.ShipRules.Common.ErrorHandling;
    using GALDALOR.ShipRules.Common.CreateMetaData;

    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using PanelCalcComponent;


    /// <summary>
    /// MELVENIX-RU:MELVENIX_RV5_HGUltimateStrength_HullGirderUltimateStrength10
    /// </summary>
    public class CDNV_RV5_HGUltimateStrength_HullGirderUltimateStrength : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives every caller the one shared AllRuleBases instance; it holds no state of this
        /// class.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Sets up the run's shared values from the ship and the section. Service must not be null
        /// here because its ErrorList is read at once; RunLinkCompiled supplies GlobalService when
        /// the caller passes none.
        /// </summary>
        public static bool Variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string XPosition, ref string HDF5Path, ref bool ExtendedOutput, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double corrosionFraction, ref string hdf5BasePath, ref bool writeCapacityModelResults, ref RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData IncrementalMethodMainDataArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            ErrorList = Service.ErrorList;
            // Converts the frame-number text in XPosition into a position that the rest of the run
            // uses as xPositionInmm. The original string is kept for the executed-rules writer at
            // the end.
            XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
            theShip = Ship;
            // The corrosion fraction is a percentage that defaults to 50. The two checks below can
            // override it, and because the second runs last it wins. A ship that is IACS, HG gross
            // and OBBEBEX_RUNAV all at once ends with 0, not with HG_Gross_Percentage.
            corrosionFraction = 50d;
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsHGGross)
            {
                corrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
                // A calc-summary start record is written only in this IACS gross case, to the real
                // HDF5Path.
                theShip.Calculations.WriteCalcSummaryStart(HDF5Path, "MELVENIX-RV5 IACS HGUS - with special tc corrosion percentage", XPosition);
            }
            if (Ship.ApplicableRules.IsOBBEBEX_RUNAV)
            {
                corrosionFraction = 0d;
            }
            // For a section named "S1" this gives "HGUltimateStrength/S1/". The result groups of
            // each analysis type and the final main-data table hang off this path.
            hdf5BasePath = "HGUltimateStrength/" + crossSection.GetCrossSectionName() + "/";
            // Capacity-model results are written only when the caller asked for extended output.
            writeCapacityModelResults = ExtendedOutput;
            IncrementalMethodMainDataArray = new RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData();
            return true;
        }

        /// <summary>
        /// Prepares the intact analysis record and the result group that the capacity-model,
        /// incremental and Sec2 steps write into.
        /// </summary>
        public static bool Set_Intact_calculation(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref string hdf5BasePath, ref RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref string AnalysisTypeString, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            incrementalMethodMainData = new RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData();
            // In this flow it is the only entry in the list, so the IncrementalMainData write at
            // the end gets one record per run.
            IncrementalMethodMainDataArray.Add(incrementalMethodMainData);
            incrementalMethodMainData.AnalysisType = GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepAnalysisType.Intact;
            incrementalMethodMainData.XPos = XPositionInmm;
            AnalysisTypeString = "Intact";
            // With the base path above this becomes "HGUltimateStrength/S1/Intact/".
            fatHdf5Group = string.Concat(hdf5BasePath, AnalysisTypeString, "/");
            // Any speed below 0.1, zero included, adds a warning only. The calculation still goes
            // on and the method returns true.
            if (Ship.GeneralShipData.V < 0.1)
            {
                message = "Maximum service speed is less or equal to zero";
                description = "Please specify maximum service speed in General ship data";
                ErrorList.AddWarningIfUnique(message, description);
            }
            return true;
        }

        /// <summary>
        /// Makes the neutral-axis task use effective efficiency and subtract cut-outs. Both locals
        /// in RunLinkCompiled are replaced here before that task reads them.
        /// </summary>
        public static bool Set_calculation_properties(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.Effective;
            subtractCutOuts = true;
            return true;
        }

        /// <summary>
        /// Keeps the real output path in a copy and sets up the marker string that RunLinkCompiled
        /// puts into HDF5Path for the corrosion-addition call.
        /// </summary>
        public static bool Do_not_write_corrosion_addition_results(ref string HDF5Path, ref string doNotWrite, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            doNotWrite = "DoNotWrite!";
            CopyOfHDF5PathToAvoidBugInCompiler = HDF5Path;
            return true;
        }

        /// <summary>
        /// Wraps the corrosion-addition task. Its arguments go by ref, so whatever that task
        /// assigns to the path, ship or position comes back to the caller.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);
            return true;
        }

        /// <summary>
        /// Puts the real output path back from the copy saved in
        /// Do_not_write_corrosion_addition_results. Every write after the corrosion step depends on
        /// this having run.
        /// </summary>
        public static bool Restore_path_broken_due_to_bug_in_compiler(ref string HDF5Path, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;
            return true;
        }

        /// <summary>
        /// Reads section properties from the hull-girder analysis object. It is called after
        /// CalculateNeutralAxisAndMomentOfInertia, so the values reflect the efficiency, cut-out
        /// and corrosion settings passed to that task.
        /// </summary>
        public static bool Get_moment_of_inertia(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double areaHullGirderCalc, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The analysis object is cast through object to the concrete HgCrossSection type; any
            // other runtime type would throw here.
            hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)(object)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HullGirder);
            incrementalMethodMainData.I_y_n50 = hgCrossSection.Iy;
            // The centroid height is divided by 1000 before it is stored, so a centroid at Z =
            // 12500 is stored as zn = 12.5.
            incrementalMethodMainData.zn = hgCrossSection.Centroid.Z / 1000d;
            // This area is later passed with the capacity-model area into the
            // incremental-iterative step.
            areaHullGirderCalc = hgCrossSection.Area;
            return true;
        }

        /// <summary>
        /// Wraps the panel and plate check on the section. Errors are collected in the shared error
        /// list.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_CheckPanelsAndPlates_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_CheckPanelsAndPlates.RunLinkCompiled(ref crossSection, ref ErrorList, Service);
            return true;
        }

        /// <summary>
        /// Wraps capacity-model generation. It fills capacityModelArray, areaCapacityModels,
        /// damagedPanelsList and worstDamage, which the incremental-iterative step then reads.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref double corrosionFraction, ref RuleInterfaces.MELVENIX_RV5.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, ref string fatHdf5Group, ref double areaCapacityModels, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref string AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref incrementalMethodMainData, ref crossSection, ref ErrorList, ref XPositionInmm, ref capacityModelArray, ref areaCapacityModels, ref damagedPanelsList, ref fatHdf5Group, ref worstDamage, ref corrosionFraction, ref AnalysisTypeString, ref HDF5Path, Service);
            return true;
        }

        /// <summary>
        /// Wraps the incremental-iterative solver. It produces ultimate hog and sag moments overall
        /// and for the intact, collision and grounding cases; only the intact pair is used later in
        /// this class.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.DamageArea worstDamage, ref double totalIntactArea, ref string fatHdf5Group, ref bool writeCapacityModelResults, ref double areaHullGirderCalc, ref double areaCapacityModels, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref double Mu_max_hog, ref double Mu_max_sag, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref string AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.RunLinkCompiled(ref Mu_max_hog, ref Mu_max_sag, ref XPositionInmm, ref fatHdf5Group, ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref crossSection, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref capacityModelArray, ref AnalysisTypeString, ref HDF5Path, ref totalIntactArea, ref worstDamage, ref writeCapacityModelResults, Service);
            return true;
        }

        /// <summary>
        /// Wraps the Sec2 ultimate strength check. It gets the intact capacities plus the caller's
        /// partial safety and scaling factors, and can change those factors through ref.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength_190001(ref string HDF5Path, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string fatHdf5Group, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref double scalingFactor_Hog_M_w, ref double scalingFactor_Sag_M_w, ref double gamma_Hog_M_w, ref double gamma_Sag_M_w, ref bool useRuleValues, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength.RunLinkCompiled(ref theShip, ref ErrorList, ref XPositionInmm, ref Mu_max_hog_intact, ref HDF5Path, ref fatHdf5Group, ref Mu_max_sag_intact, ref useRuleValues, ref gamma_Sag_M_w, ref gamma_Hog_M_w, ref scalingFactor_Sag_M_w, ref scalingFactor_Hog_M_w, ref UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref MDMin, ref MDMax, Service);
            return true;
        }

        /// <summary>
        /// Sends the metadata tables to one fixed group shared by all sections, not to the
        /// section's own group.
        /// </summary>
        public static bool Set_HF5Group_for_meta_data(ref string fatHdf5Group, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fatHdf5Group = "HGUltimateStrength/MetaDataTables";
            return true;
        }

        /// <summary>
        /// Builds per-ship overrides for the summary metadata columns. The conditions are checked
        /// one by one, so a ship can match several and get all of their attributes.
        /// </summary>
        public static bool Custom_attributes_for_result(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customHGUSSummaryAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customHGUSSummaryAttributes = new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList();
            if (theShip.ApplicableRules.IsContainerCarrier)
            {
                // For container carriers the M_sw_U column gets the display name "M sw".
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("M_sw_U", new GALDALOR.ShipRules.Common.Model.MetaData.Name("M sw")));
            }
            // The breadth test is inclusive, so B = 32.26 hides the three gamma columns and B =
            // 32.25 does not.
            if (theShip.ApplicableRules.IsContainerCarrier && theShip.MainDimensions.B >= 32.259999)
            {
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("gamma_DU", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("gamma_WH", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("gamma_WH_HMON", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            }
            if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
            {
                // For OBBEBEX_RUNAV ships, the gamma_DB and gamma_R columns are made visible.
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("gamma_DB", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("gamma_R", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Visible)));
            }
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                // For IACS ships, the GammaMPos, a and Lref columns are hidden.
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("GammaMPos", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("a", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
                customHGUSSummaryAttributes.Add(new GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttribute("Lref", new GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible(GALDALOR.ShipRules.Common.Model.MetaData.EnumColumnVisible.Hidden)));
            }
            return true;
        }

        /// <summary>
        /// Moves the group from the metadata location back to the section base path, one level
        /// above the Intact group, before the main-data write.
        /// </summary>
        public static bool Set_HDF5_group(ref string fatHdf5Group, ref string hdf5BasePath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fatHdf5Group = hdf5BasePath;
            return true;
        }

        /// <summary>
        /// Wraps the executed-rules writer. It gets the original frame-number text, not the
        /// millimetre position.
        /// </summary>
        public static bool Call_CDNV_RV5_HGUltimateStrength_WriteExecutedRules_190001(ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string XPos, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CDNV_RV5_HGUltimateStrength_WriteExecutedRules.RunLinkCompiled(ref XPos, ref theShip, ref HDF5Path, Service);
            return true;
        }

        /// <summary>
        /// Entry point. It runs every step in a fixed order, and each step relies on values set by
        /// the ones before it. Locals are copied into the ref arguments of each call and copied
        /// back afterwards, so changes a task makes to the ship, the factors or XPosition reach the
        /// caller. The method always returns true; failures go to the error list, and anything else
        /// propagates as an exception.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string XPosition, ref string HDF5Path, ref bool ExtendedOutput, ref bool UseMELVENIX_RV5_GlobalULS_RuleValues, ref double Gamma_Sag_M_w, ref double Gamma_Hog_M_w, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The static helpers read Service.ErrorList, so a null Service is replaced with the
            // global service before anything else runs.
            if (Service == null)
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Allegro.TaskExecution.RuleErrorList errorList = null;
            double xPositionInmm = 0d;
            GALDALOR.Nauticus.Hull.Model.Ship theShip = null;
            double corrosionFraction = 0d;
            RuleInterfaces.MELVENIX_RV5.DamageArea worstDamage = null;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList = null;
            double totalIntactArea = 0d;
            string fatHdf5Group = "";
            string hdf5BasePath = "";
            bool writeCapacityModelResults = false;
            RuleInterfaces.MELVENIX_RV5.ListIncrementalMethodMainData incrementalMethodMainDataArray = null;
            double areaHullGirderCalc = 0d;
            double areaCapacityModels = 0d;
            GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray = null;
            double muMaxHog = 0d;
            double muMaxSag = 0d;
            double muMaxHogIntact = 0d;
            double muMaxSagIntact = 0d;
            double muMaxHogCollision = 0d;
            double muMaxSagCollision = 0d;
            double muMaxHogGrounding = 0d;
            double muMaxSagGrounding = 0d;
            // Variables must run first: it sets the error list, the position, the corrosion
            // fraction and the base path that every later step uses.
            Variables(ref Ship, ref crossSection, ref XPosition, ref HDF5Path, ref ExtendedOutput, ref errorList, ref xPositionInmm, ref theShip, ref corrosionFraction, ref hdf5BasePath, ref writeCapacityModelResults, ref incrementalMethodMainDataArray, Service);
            RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData = null;
            string analysisTypeString = "";
            string message = "";
            string description = "";
            Set_Intact_calculation(ref Ship, ref errorList, ref xPositionInmm, ref fatHdf5Group, ref hdf5BasePath, ref incrementalMethodMainDataArray, ref incrementalMethodMainData, ref analysisTypeString, ref message, ref description, Service);
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.Effective;
            bool subtractCutOuts = false;
            string doNotWrite = "";
            string copyOfHDF5Path = "";
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = null;
            // Must run before the neutral-axis task below, because it sets the efficiency type and
            // the cut-out flag that the task reads.
            Set_calculation_properties(ref efficiencyType, ref subtractCutOuts, Service);

            // The library tasks read their inputs from a named context. Each property holds the
            // key under which the value was stored, not the value itself.
            DualRuleTaskExecutionContext createHgObjectsContext = new DualRuleTaskExecutionContext();
            CreateHgObjects createHgObjects = new CreateHgObjects();
            createHgObjectsContext["crossSection"] = crossSection;
            createHgObjects.CrossSection = "crossSection";
            createHgObjectsContext["Ship"] = Ship;
            createHgObjects.Ship = "Ship";
            createHgObjects.Execute(createHgObjectsContext);

            // The order matters from here on: save the real path, pass the marker string as
            // HDF5Path, run the corrosion step, then restore the path. Results written after that
            // go to the real file.
            Do_not_write_corrosion_addition_results(ref HDF5Path, ref doNotWrite, ref copyOfHDF5Path, Service);
            double xPosInmm = 0d;
            theShip = Ship;
            HDF5Path = doNotWrite;
            xPosInmm = xPositionInmm;
            Call_CDNV_RV5_HGUltimateStrength_CorrosionAddition_190001(ref crossSection, ref HDF5Path, ref errorList, ref theShip, ref xPosInmm, Service);
            // The ship, the path value and the position are copied back from the call, but the
            // restore step that follows overwrites HDF5Path with the saved copy.
            Ship = theShip;
            doNotWrite = HDF5Path;
            xPositionInmm = xPosInmm;
            Restore_path_broken_due_to_bug_in_compiler(ref HDF5Path, ref copyOfHDF5Path, Service);

            // Computes the neutral axis and moment of inertia with the corrosion fraction chosen
            // in Variables, for example 50 percent by default or 0 for OBBEBEX_RUNAV ships.
            DualRuleTaskExecutionContext neutralAxisContext = new DualRuleTaskExecutionContext();
            CalculateNeutralAxisAndMomentOfInertia calculateNeutralAxis = new CalculateNeutralAxisAndMomentOfInertia();
            neutralAxisContext["crossSection"] = crossSection;
            calculateNeutralAxis.CrossSection = "crossSection";
            neutralAxisContext["efficiencyType"] = efficiencyType;
            calculateNeutralAxis.EfficiencyType = "efficiencyType";
            neutralAxisContext["subtractCutOuts"] = subtractCutOuts;
            calculateNeutralAxis.SubtractCutOuts = "subtractCutOuts";
            neutralAxisContext["corrosionFraction"] = corrosionFraction;
            calculateNeutralAxis.CorrosionFractionPercent = "corrosionFraction";
            neutralAxisContext["ErrorList"] = errorList;
            calculateNeutralAxis.ErrorList = "ErrorList";
            neutralAxisContext["Ship"] = Ship;
            calculateNeutralAxis.Ship = "Ship";
            calculateNeutralAxis.Execute(neutralAxisContext);

            // Must follow the neutral-axis task, since it reads the hull-girder object that task
            // works on.
            Get_moment_of_inertia(ref crossSection, ref areaHullGirderCalc, ref incrementalMethodMainData, ref hgCrossSection, Service);
            Call_CDNV_RV5_HGUltimateStrength_CheckPanelsAndPlates_190001(ref crossSection, ref errorList, Service);
            // Capacity models are written under the Intact group set in Set_Intact_calculation and
            // use the same corrosion fraction as the neutral-axis calculation.
            Call_CDNV_RV5_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001(ref crossSection, ref HDF5Path, ref errorList, ref xPositionInmm, ref corrosionFraction, ref worstDamage, ref damagedPanelsList, ref fatHdf5Group, ref areaCapacityModels, ref capacityModelArray, ref incrementalMethodMainData, ref analysisTypeString, Service);
            theShip = Ship;
            // Both areas reach the solver here: areaHullGirderCalc from the hull-girder object and
            // areaCapacityModels from generation.
            Call_CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001(ref crossSection, ref HDF5Path, ref errorList, ref xPositionInmm, ref theShip, ref worstDamage, ref totalIntactArea, ref fatHdf5Group, ref writeCapacityModelResults, ref areaHullGirderCalc, ref areaCapacityModels, ref capacityModelArray, ref muMaxHog, ref muMaxSag, ref muMaxHogIntact, ref muMaxSagIntact, ref muMaxHogCollision, ref muMaxSagCollision, ref muMaxHogGrounding, ref muMaxSagGrounding, ref incrementalMethodMainData, ref analysisTypeString, Service);
            Ship = theShip;

            bool useRuleValues = false;
            double gammaSag = 0d;
            double gammaHog = 0d;
            double scalingFactorSag = 0d;
            double scalingFactorHog = 0d;
            theShip = Ship;
            // The caller's gamma and scaling values are copied into locals, passed by ref to the
            // Sec2 check, and copied back, so the caller sees any values that check sets.
            useRuleValues = UseMELVENIX_RV5_GlobalULS_RuleValues;
            gammaSag = Gamma_Sag_M_w;
            gammaHog = Gamma_Hog_M_w;
            scalingFactorSag = ScalingFactor_Sag_M_w;
            scalingFactorHog = ScalingFactor_Hog_M_w;
            // Only the intact hog and sag capacities are passed on; the collision and grounding
            // values stay in this method.
            Call_CDNV_RV5_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength_190001(ref HDF5Path, ref UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref MDMin, ref MDMax, ref errorList, ref xPositionInmm, ref theShip, ref fatHdf5Group, ref muMaxHogIntact, ref muMaxSagIntact, ref scalingFactorHog, ref scalingFactorSag, ref gammaHog, ref gammaSag, ref useRuleValues, Service);
            Ship = theShip;
            UseMELVENIX_RV5_GlobalULS_RuleValues = useRuleValues;
            Gamma_Sag_M_w = gammaSag;
            Gamma_Hog_M_w = gammaHog;
            ScalingFactor_Sag_M_w = scalingFactorSag;
            ScalingFactor_Hog_M_w = scalingFactorHog;

            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customHGUSSummaryAttributes = null;
            // The group must be set to the metadata location before the CreateMetaData task reads
            // it from the context.
            Set_HF5Group_for_meta_data(ref fatHdf5Group, Service);
            Custom_attributes_for_result(ref theShip, ref customHGUSSummaryAttributes, Service);

            DualRuleTaskExecutionContext metaDataContext = new DualRuleTaskExecutionContext();
            // Metadata for the "FinalResultsIntact" interface goes into the table
            // metaDataFinalResultsIntact, with the ship-specific column attributes applied.
            GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData createMetaData = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData() { InterfaceTypeName = "FinalResultsIntact" };
            metaDataContext["HDF5Path"] = HDF5Path;
            createMetaData.H5PathVariableName = "HDF5Path";
            metaDataContext["fatHdf5Group"] = fatHdf5Group;
            createMetaData.TablePathVariableName = "fatHdf5Group";
            createMetaData.TableNames = "metaDataFinalResultsIntact";
            metaDataContext["customHGUSSummaryAttributes"] = customHGUSSummaryAttributes;
            createMetaData.CustomMetaDataAttributesVariableName = "customHGUSSummaryAttributes";
            createMetaData.Service = Service;
            createMetaData.Execute(metaDataContext);

            // fatHdf5Group is reused a third time, now as the section base path for the main-data
            // table.
            Set_HDF5_group(ref fatHdf5Group, ref hdf5BasePath, Service);

            DualRuleTaskExecutionContext writeContext = new DualRuleTaskExecutionContext();
            writeContext["HDF5Path"] = HDF5Path;
            writeContext["fatHdf5Group"] = fatHdf5Group;
            writeContext["IncrementalMethodMainDataArray"] = incrementalMethodMainDataArray;
            writeContext["XPositionInmm"] = xPositionInmm;
            // Writes the record list to the IncrementalMainData table in replace mode, with column
            // 0 and the current millimetre position as key.
            GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 writeMainData = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "fatHdf5Group",
                HDF5Table = "IncrementalMainData",
                ItemArrayName = "IncrementalMethodMainDataArray",
                ItemType = "RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData",
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Replace
            };
            // The task is run with a null parent task and gets all its inputs from writeContext.
            writeMainData.Execute((Allegro.TaskExecution.ITask)null, writeContext);

            string xPos = "";
            // The original frame-number string is passed on and copied back, so a change made by
            // the writer reaches the caller's XPosition.
            xPos = XPosition;
            theShip = Ship;
            Call_CDNV_RV5_HGUltimateStrength_WriteExecutedRules_190001(ref HDF5Path, ref theShip, ref xPos, Service);
            XPosition = xPos;
            Ship = theShip;
            return true;
        }

        /// <summary>
        /// The class has no instance state and all the work is done by static methods, so instances
        /// do nothing of their own.
        /// </summary>
        public CDNV_RV5_HGUltimateStrength_HullGirderUltimateStrength()
        {
        }
    }
}
