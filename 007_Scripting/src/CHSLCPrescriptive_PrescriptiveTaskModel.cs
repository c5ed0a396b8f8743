
/*
 * Runs the prescriptive hull check for one cross section at one frame position. RunLinkCompiled
 * calls the static steps in a fixed order and passes shared locals such as ErrorList, prCS,
 * efficiencyType, Iy and CentroidZ between them by ref, so each step's output becomes a later
 * step's input. It clears old results and validates the ship data and materials. It then computes
 * section properties with buckling efficiency and runs the shear flow analysis while the
 * corrugated bulkhead effective thickness is set. Next it initialises gross plate loads and writes
 * the shear flow table and its metadata to HDF5. Finally it recomputes the properties with unit
 * efficiency, hands Iy and CentroidZ to four sub task models, and appends the scantling object's
 * messages to ErrorList.
 */
namespace Scripting
{
    #pragma warning disable 105
    using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using Allegro.TaskExecution;

    /// <summary>
    /// Every step here returns true unconditionally, so return values carry no status; problems
    /// surface only through ErrorList, and the steps are tied together solely by the call order in
    /// RunLinkCompiled and the ref locals it owns.
    /// </summary>
    public class CHSLCPrescriptive_PrescriptiveTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Must run first in the flow: the report file or table it clears would otherwise erase
        /// results that later steps write during the same run.
        /// </summary>
        public static bool Clear_selected_result_tables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref bool ExtendedOutput, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null)
        {
            // A direct cast, so an analysis object of another type throws InvalidCastException; a
            // null result makes the IsRunningFromNEO check below throw NullReferenceException.
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection) crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.Scantling);
            
            if (prCrossSection.IsRunningFromNEO)
			{
                // When IsRunningFromNEO is set, the whole default report file is deleted rather
                // than a single table.
                Ship.Calculations.H5FileDelete(Ship.DefaultH5ReportFile());
            }
			else if (Ship.Calculations.IsExtendedOutput)
			{
                // Otherwise only the BottomSlammingStiff table in the extended output group is
                // cleared, and only when the ship's own extended output flag is on; with that flag
                // off nothing is removed.
                Ship.Calculations.H5TableClear("/Yielding/ExtendedOutput", "BottomSlammingStiff");
            }
            
            return true;
        }
        public static bool Set_ErrorList(ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            // Later steps and sub task models add to this list, so their messages end up in the
            // service's own list. Service is dereferenced without a check; RunLinkCompiled
            // substitutes GlobalService for null, but a direct call with the default null throws
            // NullReferenceException.
            ErrorList = Service.ErrorList;
            
            return true;
        }
        public static bool Check_Ship_Data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string message, ref string description, IRuleService Service = null)
        {
            // Both strings are reset so a pass without a speed warning leaves them empty instead
            // of carrying text from an earlier use of the same variables.
            message = "";
            description = "";
            
            if (Ship.MainDimensions.L <= 0)
            {
                // Zero or negative rule length is reported as fatal, but the method still
                // continues to the speed check and returns true.
                ErrorList.FatalError("Rule length is less or equal to zero", "Please specify rule length in the Edit Ship Data activity");
            }
            
            // Threshold is 0.1, not zero: a speed of 0.05 triggers the warning, while 0.1 does
            // not.
            if (Ship.GeneralShipData.V < 0.1)
            {
                message = "Maximum service speed is less or equal to zero";
                description = "Please specify maximum service speed in General ship data";
                ErrorList.AddWarning(message, description);
            }
            
            return true;
        }
        public static bool Check_Aluminium_Steel(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            //           
            // Check that there are no illegal combined material types of aluminium and steel in same cross section.                                                                                 
            //
            
            if (crossSection.IsAluminiumAndSteelUsed())
            {
                // The fatal entry has an empty description; the step still returns true and the
                // flow carries on.
                ErrorList.FatalError("Can't combine both aluminium and steel in same cross section.", "");
            }
            return true;
        }
        /// <summary>
        /// XPosition is resolved through Ship.FrameTable as a frame number. XPositionInmm is then
        /// passed to the hull girder, prescriptive calculation and result-writing sub task models.
        /// </summary>
        public static bool Get_x_position_in_mm(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string XPosition, ref double XPositionInmm, IRuleService Service = null)
        {
            //           
            // Retrives the x position of the particular Horizontal Stiffener in 'Mm' format.                                                                                 
            //
            
            XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
            
            return true;
        }
        public static bool Cross_sectional_properties(IRuleService Service = null)
        {
            return true;
        }
        public static bool Cross_section_properties_parameters(IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// These three values feed the first CalculateNeutralAxisAndMomentOfInertia call.
        /// cutOutSubtracted and corrosionFraction are also reused unchanged by the second call,
        /// where only efficiencyType is replaced.
        /// </summary>
        public static bool Set_efficiency(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, ref bool cutOutSubtracted, ref double corrosionFraction, IRuleService Service = null)
        {
            efficiencyType = MEnumEfficiencyType.BucklingEfficiency;
            cutOutSubtracted = true;
            corrosionFraction = 0;
            
            return true;
        }
        public static bool Set_effective_thk_for_corr_bhd(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCS, IRuleService Service = null)
        {
            // prCS is kept in RunLinkCompiled so that Reset_effective_thk_for_corr_bhd later acts
            // on the same object. When no scantling object exists, prCS is null and both the set
            // and the reset are skipped.
            prCS = (PrCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Scantling);
            
            if (prCS != null)
                prCS.SetCorrugatedBhdEffectiveThickness();
            
            return true;
        }
        /// <summary>
        /// Must follow RunShearFlowAnalysis, so the corrugated bulkhead thickness override is in
        /// force only for the shear flow analysis and not for later calculations.
        /// </summary>
        public static bool Reset_effective_thk_for_corr_bhd(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCS, IRuleService Service = null)
        {
            if (prCS != null)
                prCS.ResetCorrugatedBhdEffectiveThickness();
            
            return true;
        }
        public static bool Run_HG_Strength_LCP_Gross(ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
        {
            // Called once per plate; prPlate is overwritten each time, so after the loop it holds
            // only the last plate's object. There is no null check, so a plate without a scantling
            // object throws NullReferenceException on the next line.
            prPlate = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate) mPlate.GetAnalysisObject(MEnumAnalysisObjectType.Scantling);
            prPlate.GetHullGirderStrengthLCPsGross();
            
            return true;
        }
        public static bool Initialize_shear_flow_data(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string globalDataGroup, ref string globalDataMetaDataGroup, IRuleService Service = null)
        {
            //           
            // Create dummy shear flow data to initialize HDF file. 
            // If we don't, the NEO will write warning message when it reads output data                                                                                    
            //
            
            globalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            // The metadata group is fixed, so every cross section written to the same file shares
            // one metadata table location.
            globalDataMetaDataGroup = "GlobalData/MetaDataTables";
            
            
            return true;
        }
        public static bool Call_CHSLCPrescriptive_GetShearFlowDataTaskModel(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.HSLC.ListScantlingShearFlow shearFlowData, IRuleService Service = null)
        {
            // The sub task model fills shearFlowData from crossSection. Because every argument is
            // ref, any object it replaces is visible to the HDF5 write that follows.
            CHSLCPrescriptive_GetShearFlowDataTaskModel.RunLinkCompiled(ref shearFlowData, ref crossSection, Service);
            
            return true;
        }
        /// <summary>
        /// Used for the midship cross section area: only efficiencyType is changed to EqualToOne.
        /// cutOutSubtracted stays true and corrosionFraction stays 0 from Set_efficiency, so the
        /// second neutral-axis run differs from the first only in efficiency.
        /// </summary>
        public static bool Set_efficiency4d53de7c_a894_4667_a207_119a2ff494a4(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, IRuleService Service = null)
        {
            //           
            // For the calculation of midship cross section area.                                                                                    
            //
            
            efficiencyType = MEnumEfficiencyType.EqualToOne;
            
            return true;
        }
        /// <summary>
        /// Reads the Yielding analysis object, not the Scantling one, and copies Iy and Centroid.Z
        /// into plain doubles. Later recalculations on the section therefore do not change the
        /// values handed to CHSLCPrescriptive_HullGirderStrengthReq. There is no null check on the
        /// cast result.
        /// </summary>
        public static bool Save_results(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double Iy, ref double CentroidZ, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            //           
            // Save values when strength yielding strength Rule flow went through the calculation.
            //
            
            hgCrossSection = (HgCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Yielding);
            // Because this step follows the second neutral-axis run, Iy reflects efficiency
            // EqualToOne rather than buckling efficiency.
            Iy = hgCrossSection.Iy;
            CentroidZ = hgCrossSection.Centroid.Z;
            
            return true;
        }
        public static bool Call_CHSLCPrescriptive_HullGirderStrengthReq(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref double Iy, ref double CentroidZ, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
        {
            // The argument order is rearranged to match the callee's signature. All arguments are
            // ref, so changes the sub model makes to ErrorList, crossSection or the position
            // values flow back into RunLinkCompiled's locals.
            CHSLCPrescriptive_HullGirderStrengthReq.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref HDF5Path, ref ErrorList, ref crossSection, ref XPosition, ref Iy, ref CentroidZ, Service);
            
            return true;
        }
        public static bool Call_CHSLCPrescriptive_PrescriptiveCalculationsTaskModel(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, IRuleService Service = null)
        {
            // Receives the millimetre position computed by Get_x_position_in_mm and the shared
            // ErrorList.
            CHSLCPrescriptive_PrescriptiveCalculationsTaskModel.RunLinkCompiled(ref Ship, ref crossSection, ref XPositionInmm, ref ErrorList, Service);
            
            return true;
        }
        public static bool Call_CHSLCPrescriptive_CrossSectionProperties(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
        {
            // Receives both the frame string and HDF5Path, so it can locate results for this
            // position in the same file.
            CHSLCPrescriptive_CrossSectionProperties.RunLinkCompiled(ref crossSection, ref shipHM, ref ErrorList, ref XPosition, ref HDF5Path, Service);
            
            return true;
        }
        public static bool Call_CHSLCPrescriptive_WriteResultsToHDF5TaskModel(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref bool ExtendedOutput, ref double XPositionInmm, ref bool writeToTextFiles, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref string XPos, IRuleService Service = null)
        {
            // ExtendedOutput and writeToTextFiles are passed as two separate ref variables; the
            // caller decides afterwards which one wins.
            CHSLCPrescriptive_WriteResultsToHDF5TaskModel.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref XPos, ref shipHM, ref writeToTextFiles, Service);
            
            return true;
        }
        public static bool Check_messages_from_Pr(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, IRuleService Service = null)
        {
            //           
            // Add any message from C++, if errors or warning                                                                                    
            //
            
            prCrossSection = (PrCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Scantling);
            // AddRange appends, so these messages follow everything earlier steps and sub task
            // models placed in ErrorList. Running last lets it collect what the scantling object
            // gathered during the whole flow.
            ErrorList.AddRange(prCrossSection.Messages);
            
            return true;
        }
        /// <summary>
        /// Usage of documented rules. This method is developed to use with documented rules supposed to be
        /// applied in a regular taskflow scenario. Fill methods parameters carefully.
        /// <para>Modifiers: <c>out</c>, <c>ref</c>.</para>
        /// <para>Smart Recipe parameters (sequence of method parameters): </para>
        /// </summary>
        /// <return>
        /// Method returns true if documented rule is correctly executed (refer to execution status of the task).
        /// </return>
        /// 
        /// <param name="Ship">Initial Param: `Ship`.</param>
        /// 
        /// <param name="XPosition">*Initial Param: `XPosition`.</param>
        /// 
        /// <param name="crossSection">
        /// *Initial Param: `crossSection`.</param>
        /// 
        /// <param name="HDF5Path">*Initial Param: `HDF5Path`.</param>
        /// 
        /// <param name="ExtendedOutput">
        /// *Initial Param: `ExtendedOutput`.</param>
        /// <param name="Service">[Default = null] IRuleService Service. Setting the default value as null helps to execute method manually
        /// by following constraints:
        ///     - Result of the method call cannot be checked in terms of execution;
        ///     - Messages which was supposed to be written in ErrorList cannot be retreived.
        ///     </param>
        /// <remarks>
        /// <para>For further questions regarding to usage of documented rules please refer to start page of Rules Documentation.</para>
        /// </remarks >
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref bool ExtendedOutput, IRuleService Service = null)
        {
             // The fallback is required because Set_ErrorList dereferences Service, and every sub
             // task model receives the same Service instance.
             if(Service == null) Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            
            #region Define local variables
            // All locals start at their defaults and are passed by ref. Any local whose producing
            // step is moved later than its consumer is read as null or zero.
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection);
            Allegro.TaskExecution.RuleErrorList ErrorList = default(Allegro.TaskExecution.RuleErrorList);
            string message = default(string);
            string description = default(string);
            double XPositionInmm = default(double);
            double Iy = default(double);
            double CentroidZ = default(double);
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType = default(GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType);
            bool cutOutSubtracted = default(bool);
            double corrosionFraction = default(double);
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCS = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection);
            RuleInterfaces.HSLC.ListScantlingShearFlow shearFlowData = default(RuleInterfaces.HSLC.ListScantlingShearFlow);
            string globalDataGroup = default(string);
            string globalDataMetaDataGroup = default(string);
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate);
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = default(GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection);
            #endregion
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.Clear_selected_result_tables
            Clear_selected_result_tables(ref Ship, ref crossSection, ref ExtendedOutput, ref prCrossSection, Service);
            
            // Subcall to CHullGirderStrengthReqTaskModel.SetErrorList
            Set_ErrorList(ref ErrorList, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.Check_Ship_Data
            Check_Ship_Data(ref Ship, ref ErrorList, ref message, ref description, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.CheckForAlAndSteel
            Check_Aluminium_Steel(ref crossSection, ref ErrorList, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.GetInPositionInmm
            Get_x_position_in_mm(ref Ship, ref XPosition, ref XPositionInmm, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.CrossSectionProperties
            Cross_sectional_properties(Service);
            
            // Subcall to CHullGirderStrengthReqTaskModel.SetHullGirderEquivalentEfficiency
            Cross_section_properties_parameters(Service);
            
            // Subcall to CHullGirderStrengthReqTaskModel.SetEfficiency
            Set_efficiency(ref efficiencyType, ref cutOutSubtracted, ref corrosionFraction, Service);
            
            // Subcall to GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects
            {
                // Each task gets a fresh context keyed by name. The task's properties hold key
                // names such as "crossSection", not the objects themselves, so the key and the
                // property string must match exactly.
                var localVars = new DualRuleTaskExecutionContext();
                var localTask = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();

                localVars["crossSection"] = crossSection;
                localTask.CrossSection = "crossSection";
                localVars["Ship"] = Ship;
                localTask.Ship = "Ship";
                
                // Nothing is read back from localVars, so any effect of this task is on the
                // crossSection and Ship objects passed in.
                localTask.Execute(localVars);
            }// Subcall to GALDALOR.Nauticus.Hull.HullGirderCalcComponent.CalculateNeutralAxisAndMomentOfInertia
            {
                var localVars = new DualRuleTaskExecutionContext();
                // The first property calculation uses buckling efficiency with cut-outs
                // subtracted; its results are not read here and are superseded by the second run
                // before Save_results.
                var localTask = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();

                localVars["crossSection"] = crossSection;
                localTask.CrossSection = "crossSection";
                localVars["efficiencyType"] = efficiencyType;
                localTask.EfficiencyType = "efficiencyType";
                localVars["cutOutSubtracted"] = cutOutSubtracted;
                localTask.SubtractCutOuts = "cutOutSubtracted";
                localVars["corrosionFraction"] = corrosionFraction;
                localTask.CorrosionFractionPercent = "corrosionFraction";
                localVars["ErrorList"] = ErrorList;
                localTask.ErrorList = "ErrorList";
                localVars["Ship"] = Ship;
                localTask.Ship = "Ship";
                
                localTask.Execute(localVars);
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.SetEffGALDALOR..BasicThicknessForCorBhd
            // Placed directly before RunShearFlowAnalysis, so the effective thickness is applied
            // only around that analysis.
            Set_effective_thk_for_corr_bhd(ref crossSection, ref prCS, Service);
            
            // Subcall to GALDALOR.Nauticus.Hull.HullGirderCalcComponent.RunShearFlowAnalysis
            {
                var localVars = new DualRuleTaskExecutionContext();
                var localTask = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.RunShearFlowAnalysis();

                localVars["crossSection"] = crossSection;
                localTask.CrossSection = "crossSection";
                localVars["Ship"] = Ship;
                localTask.Ship = "Ship";
                localVars["ErrorList"] = ErrorList;
                localTask.ErrorList = "ErrorList";
                
                localTask.Execute(localVars);
                // This is the only task in the method whose context values are copied back, so
                // replacement crossSection or ErrorList objects produced by the shear flow
                // analysis reach the later steps.
                crossSection = (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection)localVars["crossSection"];
                ErrorList = (Allegro.TaskExecution.RuleErrorList)localVars["ErrorList"];
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.ResetEffGALDALOR..BasicThicknessForCorBhd
            // Restores the thickness right after shear flow; skipping it would leave the override
            // in place for the gross plate loads and second property run.
            Reset_effective_thk_for_corr_bhd(ref prCS, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.InitGrossLocalScantLCPs
            {
                // Visits every plate of every panel; both counts are captured once before each
                // loop. A panel with no plates simply skips the inner loop, and an empty Panels
                // collection skips the step entirely.
                int _i0;
                int _s0;
                var _col0 = crossSection.Panels;
                _s0 = _col0.Count;
                for(_i0 = 0; _i0 < _s0; _i0++)
                {
                    GALDALOR.Nauticus.Hull.CrossSection.MPanel curPanel = default(GALDALOR.Nauticus.Hull.CrossSection.MPanel);
                    int _i1;
                    int _s1;
                    
                    curPanel = (GALDALOR.Nauticus.Hull.CrossSection.MPanel)_col0[_i0];
                    var _col1 = curPanel.Plates;
                    _s1 = _col1.Count;
                    for(_i1 = 0; _i1 < _s1; _i1++)
                    {
                        GALDALOR.Nauticus.Hull.CrossSection.MPlate curPlate = default(GALDALOR.Nauticus.Hull.CrossSection.MPlate);
                        curPlate = (GALDALOR.Nauticus.Hull.CrossSection.MPlate)_col1[_i1];
            
                        // Subcall to CSisHelper.PrGetCurPlatePrObject
                        Run_HG_Strength_LCP_Gross(ref curPlate, ref prPlate, Service);
                    }
                }
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.GetInitShearFlowData
            // Must precede the HDF5 write and metadata steps, which read globalDataGroup and
            // globalDataMetaDataGroup from the locals set here.
            Initialize_shear_flow_data(ref crossSection, ref globalDataGroup, ref globalDataMetaDataGroup, Service);
            
            // Subcall to CHSLCPrescriptive_GetShearFlowDataTaskModel
            Call_CHSLCPrescriptive_GetShearFlowDataTaskModel(ref crossSection, ref shearFlowData, Service);
            
            // Subcall to WriteShearFlowDataToHDF5Rule
            {
                // HDF5Group and ItemArrayName name context keys, while HDF5Table and ItemType are
                // literal names. The table ShearFlowData is therefore written under
                // globalDataGroup in the file at HDF5Path, with Mode left at the enum's default.
                var localVars = new DualRuleTaskExecutionContext();
                var localTask = new WriteRuleObjectsToHDF5();
                localVars["HDF5Path"] = HDF5Path;
                localVars["globalDataGroup"] = globalDataGroup;
                localVars["shearFlowData"] = shearFlowData;
                
                localTask.HDF5Group = "globalDataGroup";
                localTask.HDF5Table = "ShearFlowData";
                localTask.ItemArrayName = "shearFlowData";
                localTask.ItemType = "ScantlingShearFlow";
                localTask.ReplaceKeyColumnIndex = -1;
                localTask.ReplaceRemoveRows = false;
                localTask.RowCount = -1;
                localTask.RowIndexFirst = -1;
                localTask.Mode = default(HDF5Mode);
                localTask.Execute(null, localVars);
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.WriteMetaData
            {
                // Describes the ShearFlowData table using the same table name and item type as the
                // write above. Unlike the other tasks here, it also receives Service directly.
                var localVars = new DualRuleTaskExecutionContext();
                var localTask = new GALDALOR.ShipRules.Common.CreateMetaData();
                localVars["HDF5Path"] = HDF5Path;
                localTask.H5PathVariableName = "HDF5Path";
                localVars["globalDataMetaDataGroup"] = globalDataMetaDataGroup;
                localTask.TablePathVariableName = "globalDataMetaDataGroup";
                localTask.InterfaceTypeName = "ScantlingShearFlow";
                localTask.TableNames = "ShearFlowData";
                localTask.Service = Service;
                
                localTask.Execute(localVars);
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.SetEfficiency4d53de7c-a894-4667-a207-119a2ff494a4
            // Switches efficiency only after the shear flow data has been written, so the shear
            // flow analysis ran under buckling efficiency.
            Set_efficiency4d53de7c_a894_4667_a207_119a2ff494a4(ref efficiencyType, Service);
            
            // Subcall to GALDALOR.Nauticus.Hull.HullGirderCalcComponent.CalculateNeutralAxisAndMomentOfInertia
            {
                // The second run overwrites section results with unit efficiency; Save_results
                // must come right after, or it would capture the buckling-efficiency values from
                // the first run.
                var localVars = new DualRuleTaskExecutionContext();
                var localTask = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();

                localVars["crossSection"] = crossSection;
                localTask.CrossSection = "crossSection";
                localVars["efficiencyType"] = efficiencyType;
                localTask.EfficiencyType = "efficiencyType";
                localVars["cutOutSubtracted"] = cutOutSubtracted;
                localTask.SubtractCutOuts = "cutOutSubtracted";
                localVars["corrosionFraction"] = corrosionFraction;
                localTask.CorrosionFractionPercent = "corrosionFraction";
                localVars["ErrorList"] = ErrorList;
                localTask.ErrorList = "ErrorList";
                localVars["Ship"] = Ship;
                localTask.Ship = "Ship";
                
                localTask.Execute(localVars);
            }// Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.SaveResultsYielding
            Save_results(ref crossSection, ref Iy, ref CentroidZ, ref hgCrossSection, Service);
            
            // Subcall to CHSLCPrescriptive_HullGirderStrengthReq
            Call_CHSLCPrescriptive_HullGirderStrengthReq(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref XPositionInmm, ref Iy, ref CentroidZ, ref Ship, Service);
            
            // Subcall to CHSLCPrescriptive_PrescriptiveCalculationsTaskModel
            Call_CHSLCPrescriptive_PrescriptiveCalculationsTaskModel(ref Ship, ref crossSection, ref ErrorList, ref XPositionInmm, Service);
            
            // Subcall to CHSLCPrescriptive_CrossSectionProperties
            Call_CHSLCPrescriptive_CrossSectionProperties(ref XPosition, ref crossSection, ref HDF5Path, ref ErrorList, ref Ship, Service);
            
            // Subcall to CHSLCPrescriptive_WriteResultsToHDF5TaskModel
            bool writeToTextFiles = ExtendedOutput;
            // ExtendedOutput is passed twice: itself and through writeToTextFiles, which starts
            // with the same value.
            Call_CHSLCPrescriptive_WriteResultsToHDF5TaskModel(ref crossSection, ref HDF5Path, ref ExtendedOutput, ref XPositionInmm, ref writeToTextFiles, ref Ship, ref XPosition, Service);
            // The caller sees writeToTextFiles, not ExtendedOutput as left by the sub model. For
            // example, if both start true and the sub model clears only writeToTextFiles, the
            // returned ExtendedOutput is false.
            ExtendedOutput = writeToTextFiles;
            
            // Subcall to CHSLCPrescriptive_PrescriptiveTaskModel.AddMessagesFromCpp
            Check_messages_from_Pr(ref crossSection, ref prCrossSection, ref ErrorList, Service);
            
            // Returns true even after fatal entries, so callers must inspect the service's
            // ErrorList to know whether the check succeeded.
            return true;
        }

    }

}
