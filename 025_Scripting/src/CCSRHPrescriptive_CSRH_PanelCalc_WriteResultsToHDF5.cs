/*
 * Writes one structure part's panel results to an HDF5 file. For each panel in order, it builds a
 * set of group path strings, then passes them with the x position, file path, output flag and ship
 * to a plate writer and then a stiffener writer. All panels share the path locals and one buckling
 * intermediate result list, which is created once before the loop. Each panel's paths must be
 * built before its writers run, and the part's results are cleared only after every panel has been
 * handled. Every task returns true, and no caller checks those return values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Shared = GALDALOR.ShipRules.Common;
using RS = RuleInterfaces.CSRH;
using CsisCompAndLoads = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting {
    /// <summary>
    /// Static task class: each method is one workflow step, and RunLinkCompiled chains them with
    /// locals passed by reference.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code")]
    public class CCSRHPrescriptive_CSRH_PanelCalc_WriteResultsToHDF5 : Shared.TaskDiagramBase {
        /// <summary>
        /// Exposes the shared AllRuleBases.Instance, cast to AllRuleBases, as the rule entry point
        /// for this task class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALDALOR.ShipRules.Rules.CodeDomWriter", "22.0.0.0")]
        public static AllRuleBases Rules {
            get {
                return ((AllRuleBases)(AllRuleBases.Instance));
            }
        }
        
        // Task "Variables" (1d789f60-560a-4472-b870-00bd1af171df)
        // Workflow inputs: 
        // Workflow outputs: plateBucklingIntermediateResultList
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Variables1d789f60_560a_4472_b870_00bd1af171df(ref RS.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, Shared.IRuleService Service = null) {
            // A new empty list is made on each call, so results from an earlier structure part
            // cannot leak into this run.
            plateBucklingIntermediateResultList = new RS.ListPlateBucklingIntermediateResult();
            return true;
        }
        
        // Task "Initialize_paths" (a8e8cede-9d70-4d08-aa8b-08df072367ed)
        // Workflow inputs: pcStructurePart
        // Workflow outputs: bucklingGroupPath, slendernessGroupPath, yieldingGroupPath, corrosionGroupPath, minThicknessGroupPath, effThicknessGroupPath, iceClassBeltGroupPath, weldingGroupPath, connectionStrengthGroupPath
        /// <summary>
        /// Task to initialize paths in result object
        /// </summary>
        /// <param name="panel">
        /// Panel currently being processed
        /// </param>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Initialize_pathsa8e8cede_9d70_4d08_aa8b_08df072367ed(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string weldingGroupPath, ref string connectionStrengthGroupPath, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel panel, Shared.IRuleService Service = null) {
            // Writes the panel name to standard output, one line for each panel visited, before
            // its paths are built.
            System.Console.WriteLine(panel.Name);
            // Each path is a category prefix, the structure part name and the panel ScriptId. For
            // example, part "P1" and panel ScriptId "12" give "Buckling/P1/12". All nine paths are
            // overwritten for every panel, so each writer sees only the current panel's groups.
            bucklingGroupPath = "Buckling/" + pcStructurePart.Name + "/" + panel.ScriptId;
            slendernessGroupPath = "SlendernessRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
            yieldingGroupPath = "Yielding/" + pcStructurePart.Name + "/" + panel.ScriptId;
            corrosionGroupPath = "CorrosionAddition/" + pcStructurePart.Name + "/" + panel.ScriptId;
            minThicknessGroupPath = "MinThickness/" + pcStructurePart.Name + "/" + panel.ScriptId;
            // The effective net thickness and ice class paths go only to the plate writer. The
            // welding and connection strength paths go only to the stiffener writer.
            effThicknessGroupPath = "EffectiveNetThickness/" + pcStructurePart.Name + "/" + panel.ScriptId;
            iceClassBeltGroupPath = "IceClassRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
            weldingGroupPath = "WeldingRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
            connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + pcStructurePart.Name + "/" + panel.ScriptId;
            return true;
        }
        
        // Task "Call CC_SRH_Prescriptive_WriteResultsToHDF5TaskModelPlates(xbhgs6) [190001]" (d0bfc741-3213-4a48-818c-0ee1f4590f10)
        // Workflow inputs: pcStructurePart, XPositionInmm, HDF5Path, ExtendedOutput, theShip, bucklingGroupPath, slendernessGroupPath, yieldingGroupPath, corrosionGroupPath, minThicknessGroupPath, effThicknessGroupPath, iceClassBeltGroupPath, yieldingCorrBhdGroupPath, plateBucklingIntermediateResultList, pcPanel
        // Workflow outputs: 
        /// <summary>
        /// Writes the plate results of the panel.
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALDALOR.ShipRules.Rules.CodeDomWriter", "22.0.0.0")]
        public static bool Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates_190001d0bfc741_3213_4a48_818c_0ee1f4590f10(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string yieldingCorrBhdGroupPath, ref RS.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, Shared.IRuleService Service = null) {
            // Arguments are forwarded by reference in the callee's own order, which differs from
            // this method's parameter order. Any reassignment made by the plate writer reaches the
            // locals in RunLinkCompiled.
            CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates.RunLinkCompiled(ref pcPanel, ref ExtendedOutput, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref yieldingCorrBhdGroupPath, ref XPositionInmm, ref HDF5Path, ref theShip, ref plateBucklingIntermediateResultList, ref corrosionGroupPath, ref pcStructurePart, Service);
            return true;
        }
        
        // Task "Call CC_SRH_Prescriptive_WriteResultsToHDF5TaskModelPcStiffeners(xbhgs6) [190001]" (c5e6c168-5b2f-4644-9379-be1fb073131d)
        // Workflow inputs: XPositionInmm, HDF5Path, ExtendedOutput, slendernessGroupPath, yieldingGroupPath, corrosionGroupPath, minThicknessGroupPath, weldingGroupPath, connectionStrengthGroupPath, pcPanel
        // Workflow outputs: 
        /// <summary>
        /// Writes the stiffener results of the panel.
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALDALOR.ShipRules.Rules.CodeDomWriter", "22.0.0.0")]
        public static bool Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPcStiffeners_190001(ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string weldingGroupPath, ref string connectionStrengthGroupPath, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, Shared.IRuleService Service = null) {
            // Forwards only the paths that the stiffener writer takes. The buckling, effective
            // thickness and ice class paths, the ship and the intermediate list are not passed.
            CCSRHPrescriptive_WriteResultsToHDF5TaskModelPcStiffeners.RunLinkCompiled(ref pcPanel, ref slendernessGroupPath, ref yieldingGroupPath, ref minThicknessGroupPath, ref XPositionInmm, ref ExtendedOutput, ref HDF5Path, ref corrosionGroupPath, ref connectionStrengthGroupPath, ref weldingGroupPath, Service);
            return true;
        }
        
        // Task "Clear pcObjects" (41b5771b-b166-424e-8659-8dbb7a30e9b7)
        // Workflow inputs: pcStructurePart
        // Workflow outputs: 
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Clear_pcObjects(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, Shared.IRuleService Service = null) {
            // A null part skips clearing instead of throwing. RunLinkCompiled has already
            // dereferenced the part while looping, so this guard matters only for direct callers.
            if (pcStructurePart != null) {
                pcStructurePart.ClearResults();
            }
            return true;
        }
        
        // Link "connection5" (#12)
        // Workflow inputs: pcStructurePart, XPositionInmm, HDF5Path, ExtendedOutput, theShip
        // Workflow outputs: 
        /// <summary>
        /// Executes a compiled link.
        /// </summary>
        /// <remarks>
        /// This entire section is an override that has been injected into the code that was generated by the code dom.
        /// It is here to lift the task model up to use the correct LinkResults. The method signature has
        /// been changed to use the type IRuleService.
        /// </remarks>
        /// <param name="Service">
        /// IRuleService instance.
        /// </param>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Generated code")]
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, Shared.IRuleService Service = null) {
            // Falls back to the base class's GlobalService when the caller supplies no service, so
            // every task below gets a non-null argument.
            Service = Service ?? GlobalService;
            // Path locals start empty and are filled per panel by the Initialize_paths task.
            string bucklingGroupPath = "";
            string slendernessGroupPath = "";
            string yieldingGroupPath = "";
            string corrosionGroupPath = "";
            string minThicknessGroupPath = "";
            string effThicknessGroupPath = "";
            string iceClassBeltGroupPath = "";
            string weldingGroupPath = "";
            string connectionStrengthGroupPath = "";
            // Initialize_paths never assigns this path, so the plate writer always receives the
            // empty string set here.
            string yieldingCorrBhdGroupPath = "";
            RS.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList = null;
            // Must run before the loop: the plate writer gets this list for every panel, so all
            // panels of the part share one list instance.
            Variables1d789f60_560a_4472_b870_00bd1af171df(ref plateBucklingIntermediateResultList, Service);
            {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel = null;
                
                // Count is read on every pass. A part with no panels writes nothing and goes
                // straight to clearing its results.
                for (int innerIndex = 0; innerIndex < pcStructurePart.PcPanels.Count; innerIndex++) {
                    pcPanel = pcStructurePart.PcPanels[innerIndex];
                    {
                        // Copies the loop panel into a block-scoped local passed by reference.
                        // Copying it back afterwards lets any reassignment by the task reach
                        // pcPanel for the following tasks.
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel panel = null;
                        panel = pcPanel;
                        // Runs before both writers so they use this panel's paths and not the
                        // previous panel's.
                        Initialize_pathsa8e8cede_9d70_4d08_aa8b_08df072367ed(ref pcStructurePart, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref panel, Service);
            pcPanel = panel;
                    }
                    {
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel1 = null;
                        pcPanel1 = pcPanel;
                        // Plates are written before stiffeners for each panel. Both writers read
                        // the same path strings, so neither may run before paths are initialized.
                        Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates_190001d0bfc741_3213_4a48_818c_0ee1f4590f10(ref pcStructurePart, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref theShip, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref yieldingCorrBhdGroupPath, ref plateBucklingIntermediateResultList, ref pcPanel1, Service);
            pcPanel = pcPanel1;
                    }
                    {
                        OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel panel = null;
                        panel = pcPanel;
                        // Same copy-in, copy-out pattern as above. After this call the next loop
                        // pass assigns pcPanel from the list again, so a reassignment here does
                        // not carry into the next panel.
                        Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPcStiffeners_190001(ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref panel, Service);
            pcPanel = panel;
                    }
                }
            }
            // Called once after all panels have been written, never inside the loop. Clearing
            // earlier would remove results that later writers might still need.
            Clear_pcObjects(ref pcStructurePart, Service);
            // Always returns true, because no task result is checked along the way.
            return true;
        }
    }
}
