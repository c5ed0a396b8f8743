/*
 * Runs the prescriptive rule check for one cross section at one x position, as a fixed chain of
 * static steps started by RunLinkCompiled. The chain clears old result tables and validates the
 * ship and material data. It then computes section properties twice: first with optimum efficiency
 * and cut-outs subtracted, and later with gross efficiency. Between the two runs it does a
 * shear-flow analysis with temporary corrugated-bulkhead thicknesses, per-plate gross LCPs and an
 * HDF5 write of the shear-flow data. It then sets corrosion additions on every hull-girder plate
 * part and runs four sub-task models. Data moves between steps through locals passed by ref and
 * through task contexts that map string keys to values.
 */
using System;
using System.Collections.Generic;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;
using MPlate = GALDALOR.Nauticus.Hull.CrossSection.MPlate;
using HgPlate = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlate;
using HgPlatePart = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgPlatePart;

namespace Scripting
{
    /// <summary>
    /// Every step method is static, returns true whatever happens, and gives its results back
    /// through ref parameters, so RunLinkCompiled can pass the same locals from step to step.
    /// </summary>
    public class CRUNAVPrescriptive_PrescriptiveTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Pass through to the static Rules object in the AllRuleBases
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Also loads the prescriptive analysis object into prCrossSection, which RunLinkCompiled
        /// keeps until Check_messages_from_Pr loads it again.
        /// </summary>
        public static bool Clear_selected_result_tables(ref Ship Ship, ref MCrossSection crossSection, ref bool ExtendedOutput, ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalculationProperties);

            // When IsRunningFromNEO is set, the whole default H5 report file is deleted. Otherwise
            // the branch below runs only if Ship.Calculations.IsExtendedOutput is true; the
            // ExtendedOutput argument is not what decides it.
            if (prCrossSection.IsRunningFromNEO)
            {
                // Always delete report file from NEO
                Ship.Calculations.H5FileDelete(Ship.DefaultH5ReportFile());
            }
            else if (Ship.Calculations.IsExtendedOutput)
            {
                // Only the BottomSlammingStiff table under /Yielding/ExtendedOutput is cleared;
                // every other table in the file is left as it was.
                Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "BottomSlammingStiff");
            }
            return true; // To be altered by action execution context
        }
        /// <summary>
        /// Binds the local ErrorList to the service's list, and every later step adds its messages
        /// through that variable.
        /// </summary>
        public static bool Set_ErrorList(ref RuleErrorList ErrorList, IRuleService Service = null)
        {
            ErrorList = Service.ErrorList;
            return true; // To be altered by action execution context
        }
        /// <summary>
        /// Both checks are made even when the first one fails, and the method still returns true;
        /// whether a fatal error stops the run is up to the error list.
        /// </summary>
        public static bool Check_Ship_Data(ref Ship Ship, ref RuleErrorList ErrorList, ref string message, ref string description, IRuleService Service = null)
        {
            // The message and description outputs are reset so that they hold text only when the
            // speed warning below fires.
            message = "";
            description = "";
            // Check rule length
            if (Ship.MainDimensions.L <= 0)
            {
                // A rule length of zero or less is logged as fatal, but the method still goes on
                // to check the speed.
                ErrorList.FatalError("Rule length is less or equal to zero", "Please specify rule length in the Edit Ship Data activity");
            }
            // Check maximum service speed
            if (Ship.GeneralShipData.V < 0.1)
            {
                // Any speed below 0.1 counts as unset, so a V of 0.05 raises this warning just as
                // a V of 0 does.
                message = "Maximum service speed is less or equal to zero";
                description = "Please specify maximum service speed in General ship data";
                ErrorList.AddWarning(message, description);
            }

            return true; // To be altered by action execution context
        }
        /// <summary>
        /// Adds a fatal error with an empty description when the cross section mixes aluminium and
        /// steel; nothing is added otherwise.
        /// </summary>
        public static bool Check_Aluminium_Steel(ref MCrossSection crossSection, ref RuleErrorList ErrorList, IRuleService Service = null)
        {
            if (crossSection.IsAluminiumAndSteelUsed())
            {
                ErrorList.FatalError("Can't combine both aluminium and steel in same cross section.", "");
            }
            return true; // To be altered by action execution context
        }
        /// <summary>
        /// Turns the XPosition string into a longitudinal position through Ship.FrameTable. The
        /// strength, prescriptive and HDF5 writer sub-models all use this millimetre value.
        /// </summary>
        public static bool Get_x_position_in_mm(ref Ship Ship, ref string XPosition, ref double XPositionInmm, IRuleService Service = null)
        {
            XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
            return true; // To be altered by action execution context
        }
        /// <summary> Cross-sectional properties
        /// </summary>
        public static bool Cross_sectional_properties(IRuleService Service = null)
        {
            // Has no effect besides returning true; it marks a point in the step order.
            return true; // To be altered by action execution context
        }
        /// <summary> Cross-sectional properties parameters
        /// </summary>
        public static bool Cross_section_properties_parameters(ref double globalCorrosionFraction, IRuleService Service = null)
        {
            // Zero is what both CalculateNeutralAxisAndMomentOfInertia runs receive as
            // CorrosionFractionPercent.
            globalCorrosionFraction = 0;
            return true; // To be altered by action execution context
        }
        /// <summary> Set efficiency for CrossSecProp
        /// </summary>
        public static bool Set_efficiency(ref MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, IRuleService Service = null)
        {
            // Used by the first properties run. cutOutSubtracted is never reset, so the later
            // gross-efficiency run also gets true.
            efficiencyType = MEnumEfficiencyType.OptimumEfficiency;
            cutOutSubtracted = true;
            return true; // To be altered by action execution context
        }
        /// <summary> Temp hack to Set effective thk for corrugated BHD
        /// 
        /// For corrugated BHD, if option "Automatic calculation of effective thk" is selected, set the following values:
        /// 
        /// * valEftCorrGross = 0.9 * corr_t
        /// 
        /// * Eff_Thk_Net_Cor_Mens =  0.9 * corr_t
        /// 
        /// Conditions:
        /// -	If corr_t < 10, set "Eff_Thk_Net_Cor_Mens" and "valEftCorrGross" =  0.9 * corr_t 
        /// -	If corr_t ≥ 10, set  "Eff_Thk_Net_Cor_Mens" and "valEftCorrGross" = 9
        /// 
        /// corr_t is the corrosion addition of adjacent plate
        /// </summary>
        public static bool Set_effective_thk_for_corr_bhd(ref MCrossSection crossSection, ref PrCrossSection prCS, IRuleService Service = null)
        {
            // This prCS is a separate local from prCrossSection, fetched again here so that
            // Reset_effective_thk_for_corr_bhd can use the same object.
            prCS = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalculationProperties);
            // For ex II
            if (prCS != null)
            {
                // Applied just before RunShearFlowAnalysis so that the shear-flow task sees the
                // corrugated-bulkhead effective thickness.
                prCS.SetCorrugatedBhdEffectiveThickness();
            }
            return true; // To be altered by action execution context
        }
        /// <summary> Reset effective thk for corrugated BHD
        /// 
        /// Reset to 0.0 after each cross-sectional properties calc.
        /// </summary>
        public static bool Reset_effective_thk_for_corr_bhd(ref PrCrossSection prCS, IRuleService Service = null)
        {
            // For ex II
            if (prCS != null)
            {
                // Called right after the shear-flow task so the temporary thickness does not reach
                // the later gross properties run. A null prCS makes the set and the reset both do
                // nothing.
                prCS.ResetCorrugatedBhdEffectiveThickness();
            }
            return true; // To be altered by action execution context
        }
        public static bool Run_HG_Strength_LCP_Gross(ref MPlate mPlate, ref PrPlate prPlate, IRuleService Service = null)
        {
            // The gross LCP results stay on the plate's prescriptive analysis object.
            // RunLinkCompiled sets its own prPlate1 back to null for each plate and does not read
            // it afterwards.
            prPlate = (PrPlate)mPlate.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalculationProperties);
            prPlate.GetHullGirderStrengthLCPsGross();
            return true; // To be altered by action execution context
        }
        public static bool Initialize_shear_flow_data(ref MCrossSection crossSection, ref string globalDataGroup, ref string globalDataMetaDataGroup, IRuleService Service = null)
        {
            // The group name is built from the cross-section name, so a section named S1 gives
            // "GlobalData/S1". The HDF5 writer step looks up this value through its context key.
            globalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName(); // Should not use GlobalData here
            globalDataMetaDataGroup = "GlobalData/MetaDataTables"; // Should not use GlobalData here
            return true; // To be altered by action execution context
        }
        public static bool Call_CRUNAVPrescriptive_GetShearFlowDataTaskModel_190001(ref MCrossSection crossSection, ref ListScantlingShearFlow shearFlowData, IRuleService Service = null)
        {
            // Fills shearFlowData, which the WriteRuleObjectsToHDF5 step then writes. The
            // sub-model takes its arguments in a different order from this wrapper.
            CRUNAVPrescriptive_GetShearFlowDataTaskModel.RunLinkCompiled(ref shearFlowData, ref crossSection, Service);
            return true; // To be altered by action execution context
        }
        public static bool Set_efficiency6cad3a8c_29c9_44a7_8a52_792823da80fa(ref MEnumEfficiencyType efficiencyType, IRuleService Service = null)
        {
            // Changes only the efficiency type for the second properties run; cut-out subtraction
            // and the corrosion fraction keep their earlier values.
            efficiencyType = MEnumEfficiencyType.GrossEfficiency;
            return true; // To be altered by action execution context
        }
        public static bool Save_results242cf13d_5bce_4695_8b04_2dc140124ff5(ref MCrossSection crossSection, ref double Iy, ref double CentroidZ, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            // Reads the results of the second, gross-efficiency properties run. Iy and CentroidZ
            // then go to the hull girder strength sub-model.
            hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.HullGirderStrength);
            Iy = hgCrossSection.Iy;
            CentroidZ = hgCrossSection.Centroid.Z;
            return true; // To be altered by action execution context
        }
        public static bool Prepare_corrosion_addition_variables(IRuleService Service = null)
        {
            // Has no effect besides returning true.
            return true; // To be altered by action execution context
        }
        public static bool Get_calculation_objects(ref HgPlate theHgPlate, ref MPlate thePlate, IRuleService Service = null)
        {
            // Gets the plate's hull-girder analysis object, whose HgPlateParts list
            // RunLinkCompiled loops over.
            theHgPlate = (HgPlate)thePlate.GetAnalysisObject(MEnumAnalysisObjectType.HullGirderStrength);
            return true; // To be altered by action execution context
        }
        /// <summary> Applicable for main girder longitudinals in tank or dry space only. If HgPlatePart located in compartment that isn't a tank or dry space, the correction addition is zero.
        /// </summary>
        public static bool Get_tc(ref HgPlatePart theHgPlatePart, ref bool isAluminium, ref double t_c, IRuleService Service = null)
        {
            isAluminium = theHgPlatePart.MaterialLib.IsAluminium;
            // Get and set correct TC value for right and left side of plate
            Rules.MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_3_2_tc(theHgPlatePart.GetLeftCompartmentType(), theHgPlatePart.IsKeel(), isAluminium, out t_c);
            // The left-side value is stored first so the right-side result can be compared with it
            // below.
            theHgPlatePart.CorrosionAddition = t_c;
            Rules.MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_3_2_tc(theHgPlatePart.GetRightCompartmentType(), theHgPlatePart.IsKeel(), isAluminium, out t_c);
            theHgPlatePart.CorrosionAddition = Math.Max(theHgPlatePart.CorrosionAddition, t_c);
            return true; // To be altered by action execution context
        }
        public static bool Call_CRUNAVPrescriptive_HullGirderStrengthReq_190001(ref string XPosition, ref MCrossSection crossSection, ref string HDF5Path, ref RuleErrorList ErrorList, ref double XPositionInmm, ref double Iy, ref double CentroidZ, ref Ship shipHM, IRuleService Service = null)
        {
            // The sub-model receives the millimetre position and the gross Iy and CentroidZ saved
            // earlier, so it must run after Save_results.
            CRUNAVPrescriptive_HullGirderStrengthReq.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref HDF5Path, ref ErrorList, ref crossSection, ref XPosition, ref Iy, ref CentroidZ, Service);
            return true; // To be altered by action execution context
        }
        public static bool Call_CRUNAVPrescriptive_PrescriptiveCalculationsTaskModel_190001(ref Ship Ship, ref MCrossSection crossSection, ref RuleErrorList ErrorList, ref double XPositionInmm, IRuleService Service = null)
        {
            // Runs the prescriptive calculations on the same cross section and error list, after
            // the hull girder strength requirements.
            CRUNAVPrescriptive_PrescriptiveCalculationsTaskModel.RunLinkCompiled(ref Ship, ref crossSection, ref XPositionInmm, ref ErrorList, Service);
            return true; // To be altered by action execution context
        }
        public static bool Call_CRUNAVPrescriptive_CrossSectionProperties_190001(ref string XPosition, ref MCrossSection crossSection, ref string HDF5Path, ref RuleErrorList ErrorList, ref Ship shipHM, IRuleService Service = null)
        {
            // Runs the cross-section properties sub-model, which writes to the same HDF5 path as
            // the earlier steps.
            CRUNAVPrescriptive_CrossSectionProperties.RunLinkCompiled(ref crossSection, ref shipHM, ref ErrorList, ref XPosition, ref HDF5Path, Service);
            return true; // To be altered by action execution context
        }
        public static bool Call_CRUNAVPrescriptive_WriteResultsToHDF5TaskModel_190001(ref MCrossSection crossSection, ref string HDF5Path, ref bool ExtendedOutput, ref double XPositionInmm, ref bool writeToTextFiles, ref Ship shipHM, ref string XPos, IRuleService Service = null)
        {
            // The writer receives writeToTextFiles separately from ExtendedOutput. RunLinkCompiled
            // sets it from ExtendedOutput beforehand and copies it back afterwards.
            CRUNAVPrescriptive_WriteResultsToHDF5TaskModel.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref XPos, ref shipHM, ref writeToTextFiles, Service);
            return true; // To be altered by action execution context
        }
        /// <summary> Check if any messages where added to the analysis object during the prescriptive calculations
        /// </summary>
        public static bool Check_messages_from_Pr(ref MCrossSection crossSection, ref PrCrossSection prCrossSection, ref RuleErrorList ErrorList, IRuleService Service = null)
        {
            // Loads the analysis object again so the messages are read after all the sub-models
            // have run.
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalculationProperties);
            // Add messages and synchronize variants
            ErrorList.AddRange(prCrossSection.Messages);
            return true; // To be altered by action execution context
        }
        /// <summary>
        /// Converted from NAME_CRUNAVPrescriptive_PrescriptiveTaskModel_202307_v19
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref string XPosition, ref MCrossSection crossSection, ref string HDF5Path, ref bool ExtendedOutput, IRuleService Service = null)
        {
            // A null Service argument falls back to GlobalService; every step receives this
            // resolved value.
            IRuleService Service1 = Service ?? GlobalService;
            PrCrossSection prCrossSection = null;
            RuleErrorList ErrorList = null;
            string message = "";
            string description = "";
            double XPositionInmm = 0;
            double Iy = 0;
            double CentroidZ = 0;
            // Clearing comes first so old tables are gone before the shear-flow write and the
            // results writer add new ones.
            Clear_selected_result_tables(ref Ship, ref crossSection, ref ExtendedOutput, ref prCrossSection, Service1);
            // Must come before Check_Ship_Data and Check_Aluminium_Steel, because both call
            // methods on ErrorList, which is still null at this point.
            Set_ErrorList(ref ErrorList, Service1);
            Check_Ship_Data(ref Ship, ref ErrorList, ref message, ref description, Service1);
            Check_Aluminium_Steel(ref crossSection, ref ErrorList, Service1);
            Get_x_position_in_mm(ref Ship, ref XPosition, ref XPositionInmm, Service1);
            Cross_sectional_properties(Service1);
            MEnumEfficiencyType efficiencyType = MEnumEfficiencyType.GrossEfficiency;
            bool cutOutSubtracted = false;
            double globalCorrosionFraction = 0;
            PrCrossSection prCS = null;
            ListScantlingShearFlow shearFlowData = null;
            string globalDataGroup = "";
            string globalDataMetaDataGroup = "";
            HgCrossSection hgCrossSection = null;
            HgPlate theHgPlate = null;
            // 'CreateHgObjects_TaskInstance2' was added manually to replace task deprecation
            {
                // Each task reads its inputs from the context by key. The task's string properties
                // hold the key names, not the values, so a key and its property value must be
                // changed together.
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                CreateHgObjects taskInstance = new CreateHgObjects();
                taskExecutionContext["crossSection"] = crossSection;
                taskInstance.CrossSection = "crossSection";
                taskExecutionContext["Ship"] = Ship;
                taskInstance.Ship = "Ship";
                taskInstance.Execute(taskExecutionContext);
            }
            Cross_section_properties_parameters(ref globalCorrosionFraction, Service1);
            Set_efficiency(ref efficiencyType, ref cutOutSubtracted, Service1);
            // 'CalculateNeutralAxisAndMomentOfInertia_TaskInstance2' was added manually to replace task deprecation
            {
                // First properties run: optimum efficiency, cut-outs subtracted and a corrosion
                // fraction of zero.
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                CalculateNeutralAxisAndMomentOfInertia taskInstance = new CalculateNeutralAxisAndMomentOfInertia();
                taskExecutionContext["crossSection"] = crossSection;
                taskInstance.CrossSection = "crossSection";
                taskExecutionContext["efficiencyType"] = efficiencyType;
                taskInstance.EfficiencyType = "efficiencyType";
                taskExecutionContext["cutOutSubtracted"] = cutOutSubtracted;
                taskInstance.SubtractCutOuts = "cutOutSubtracted";
                taskExecutionContext["globalCorrosionFraction"] = globalCorrosionFraction;
                taskInstance.CorrosionFractionPercent = "globalCorrosionFraction";
                taskExecutionContext["ErrorList"] = ErrorList;
                taskInstance.ErrorList = "ErrorList";
                taskExecutionContext["Ship"] = Ship;
                taskInstance.Ship = "Ship";
                taskInstance.Execute(taskExecutionContext);
            }
            // Set_effective_thk_for_corr_bhd and Reset_effective_thk_for_corr_bhd bracket the
            // shear-flow task only.
            Set_effective_thk_for_corr_bhd(ref crossSection, ref prCS, Service1);
            // 'RunShearFlowAnalysis_TaskInstance2' was added manually to replace task deprecation
            {
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                RunShearFlowAnalysis taskInstance = new RunShearFlowAnalysis();
                taskExecutionContext["crossSection"] = crossSection;
                taskInstance.CrossSection = "crossSection";
                taskExecutionContext["Ship"] = Ship;
                taskInstance.Ship = "Ship";
                taskExecutionContext["ErrorList"] = ErrorList;
                taskInstance.ErrorList = "ErrorList";
                taskInstance.Execute(taskExecutionContext);
                // The cross section and error list are read back from the context, so any object
                // the task stored under these keys replaces the local ones.
                crossSection = (MCrossSection)taskExecutionContext["crossSection"];
                ErrorList = (RuleErrorList)taskExecutionContext["ErrorList"];
            }
            Reset_effective_thk_for_corr_bhd(ref prCS, Service1);
            int panelIndex, panelCount;
            MPanel thePanel1;
            int plateIndex, plateCount;
            MPlate thePlate1;
            PrPlate prPlate1;
            // Gross LCPs are computed for every plate of every panel, after the shear-flow
            // analysis has run.
            for (panelIndex = 0, panelCount = crossSection.Panels.Count; panelIndex < panelCount; panelIndex++)
            {
                thePanel1 = null;
                thePanel1 = crossSection.Panels[panelIndex];
                for (plateIndex = 0, plateCount = thePanel1.Plates.Count; plateIndex < plateCount; plateIndex++)
                {
                    thePlate1 = null;
                    thePlate1 = thePanel1.Plates[plateIndex];
                    prPlate1 = null;
                    Run_HG_Strength_LCP_Gross(ref thePlate1, ref prPlate1, Service1);
                }
            }
            // The group strings must be set before the two HDF5 blocks below, which read them from
            // their contexts.
            Initialize_shear_flow_data(ref crossSection, ref globalDataGroup, ref globalDataMetaDataGroup, Service1);
            Call_CRUNAVPrescriptive_GetShearFlowDataTaskModel_190001(ref crossSection, ref shearFlowData, Service1);
            // 'WriteRuleObjectsToHDF5_TaskInstance37' was added manually to replace task deprecation
            {
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskExecutionContext["globalDataGroup"] = globalDataGroup;
                taskExecutionContext["shearFlowData"] = shearFlowData;
                // HDF5Group names the context key "globalDataGroup", not the group path itself.
                // The table name must match TableNames in the metadata step.
                WriteRuleObjectsToHDF5 taskInstance = new WriteRuleObjectsToHDF5
                {
                    HDF5Group = "globalDataGroup",
                    HDF5Table = "ShearFlowData",
                    ItemArrayName = "shearFlowData",
                    ItemType = "RuleInterfaces.RU_NAV.ScantlingShearFlow",
                    ReplaceKeyColumnIndex = -1,
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = HDF5Mode.Create,
                };
                // This task takes a null first argument along with the context, unlike the other
                // tasks here.
                taskInstance.Execute(null, taskExecutionContext);
            }
            // 'CreateMetaData_TaskInstance96' was added manually to replace task deprecation
            {
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                // Writes the metadata for the ShearFlowData table into the group held under
                // globalDataMetaDataGroup, in the same HDF5 file.
                CreateMetaData taskInstance = new CreateMetaData
                {
                    InterfaceTypeName = "ScantlingShearFlow"
                };
                taskExecutionContext["HDF5Path"] = HDF5Path;
                taskInstance.H5PathVariableName = "HDF5Path";
                taskExecutionContext["globalDataMetaDataGroup"] = globalDataMetaDataGroup;
                taskInstance.TablePathVariableName = "globalDataMetaDataGroup";
                taskInstance.TableNames = "ShearFlowData";
                taskInstance.Service = Service1;
                taskInstance.Execute(taskExecutionContext);
            }
            // Switches to gross efficiency for the second properties run.
            Set_efficiency6cad3a8c_29c9_44a7_8a52_792823da80fa(ref efficiencyType, Service1);
            // 'CalculateNeutralAxisAndMomentOfInertia_TaskInstance3' was added manually to replace task deprecation
            {
                // Second properties run; the values it leaves on the hull-girder object are the
                // ones Save_results reads.
                DualRuleTaskExecutionContext taskExecutionContext = new DualRuleTaskExecutionContext();
                CalculateNeutralAxisAndMomentOfInertia taskInstance = new CalculateNeutralAxisAndMomentOfInertia();
                taskExecutionContext["crossSection"] = crossSection;
                taskInstance.CrossSection = "crossSection";
                taskExecutionContext["efficiencyType"] = efficiencyType;
                taskInstance.EfficiencyType = "efficiencyType";
                taskExecutionContext["cutOutSubtracted"] = cutOutSubtracted;
                taskInstance.SubtractCutOuts = "cutOutSubtracted";
                taskExecutionContext["globalCorrosionFraction"] = globalCorrosionFraction;
                taskInstance.CorrosionFractionPercent = "globalCorrosionFraction";
                taskExecutionContext["ErrorList"] = ErrorList;
                taskInstance.ErrorList = "ErrorList";
                taskExecutionContext["Ship"] = Ship;
                taskInstance.Ship = "Ship";
                taskInstance.Execute(taskExecutionContext);
            }
            Save_results242cf13d_5bce_4695_8b04_2dc140124ff5(ref crossSection, ref Iy, ref CentroidZ, ref hgCrossSection, Service1);
            Prepare_corrosion_addition_variables(Service1);
            int panelIndex1, panelCount1;
            MPanel thePanel;
            int plateIndex1, plateCount1;
            MPlate thePlate;
            int hgPlatePartIndex, hgPlatePartCount;
            HgPlatePart theHgPlatePart;
            bool isAluminium;
            double t_c;
            // For every plate part of every plate, the corrosion addition is set to the larger of
            // its two sides' values.
            for (panelIndex1 = 0, panelCount1 = crossSection.Panels.Count; panelIndex1 < panelCount1; panelIndex1++)
            {
                thePanel = null;
                thePanel = crossSection.Panels[panelIndex1];
                for (plateIndex1 = 0, plateCount1 = thePanel.Plates.Count; plateIndex1 < plateCount1; plateIndex1++)
                {
                    thePlate = null;
                    thePlate = thePanel.Plates[plateIndex1];
                    Get_calculation_objects(ref theHgPlate, ref thePlate, Service1);
                    // theHgPlate is overwritten for each plate by Get_calculation_objects, so its
                    // parts always belong to the current plate.
                    for (hgPlatePartIndex = 0, hgPlatePartCount = theHgPlate.HgPlateParts.Count; hgPlatePartIndex < hgPlatePartCount; hgPlatePartIndex++)
                    {
                        theHgPlatePart = null;
                        theHgPlatePart = theHgPlate.HgPlateParts[hgPlatePartIndex];
                        isAluminium = false;
                        t_c = 0;
                        Get_tc(ref theHgPlatePart, ref isAluminium, ref t_c, Service1);
                    }
                }
            }
            // Ship is copied into its own local and copied back after the call, so a replacement
            // Ship returned by the sub-model takes effect for the later steps.
            Ship shipHM1 = null;
            shipHM1 = Ship;
            Call_CRUNAVPrescriptive_HullGirderStrengthReq_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref XPositionInmm, ref Iy, ref CentroidZ, ref shipHM1, Service1);
            Ship = shipHM1;
            // Ship is passed directly here, so any reassignment inside goes straight to the
            // caller's Ship.
            Call_CRUNAVPrescriptive_PrescriptiveCalculationsTaskModel_190001(ref Ship, ref crossSection, ref ErrorList, ref XPositionInmm, Service1);
            Ship shipHM2 = null;
            shipHM2 = Ship;
            Call_CRUNAVPrescriptive_CrossSectionProperties_190001(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref shipHM2, Service1);
            Ship = shipHM2;
            string XPos = "";
            Ship shipHM = null;
            bool writeToTextFiles = false;
            // The writer's inputs are copied into locals and copied back afterwards, so XPosition,
            // Ship and ExtendedOutput reach the caller with the writer's values.
            XPos = XPosition;
            shipHM = Ship;
            writeToTextFiles = ExtendedOutput;
            Call_CRUNAVPrescriptive_WriteResultsToHDF5TaskModel_190001(ref crossSection, ref HDF5Path, ref ExtendedOutput, ref XPositionInmm, ref writeToTextFiles, ref shipHM, ref XPos, Service1);
            XPosition = XPos;
            Ship = shipHM;
            ExtendedOutput = writeToTextFiles;
            // Runs last so the messages from every earlier step and sub-model are added to
            // ErrorList.
            Check_messages_from_Pr(ref crossSection, ref prCrossSection, ref ErrorList, Service1);
            // Returns true whatever the outcome; problems are reported only through ErrorList.
            return true;
        }

    }
}
