using System;
using System.Diagnostics.CodeAnalysis;
using Shared = GALDALOR.ShipRules.Common;
using RS = RuleInterfaces.CSRH;
using CsisCompAndLoads = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting {
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code")]
    public class CCSRHPrescriptive_GrabPlateTaskModel : Shared.TaskDiagramBase {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALDALOR.ShipRules.Rules.CodeDomWriter", "22.0.0.0")]
        public static AllRuleBases Rules {
            get {
                return ((AllRuleBases)(AllRuleBases.Instance));
            }
        }
        
        // Task "Initialize Results object" (2c132b79-a9bc-44f3-a0d6-9d4b69b6a235)
        // Workflow inputs: pcPlate, XPositionInmm
        // Workflow outputs: anyGrabApplicable, resultsPG
        /// <summary>
        /// initialization of plate grab result
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Initialize_Results_object2c132b79_a9bc_44f3_a0d6_9d4b69b6a235(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref double XPositionInmm, ref bool anyGrabApplicable, ref RS.PlateGrabResults resultsPG, Shared.IRuleService Service = null) {
            // Starts with no grab case applicable. t_min_gr is never set here, so it keeps the
            // default of the results type, and later EPP values must be greater than that to be
            // chosen.
            anyGrabApplicable = false;
            resultsPG = new RS.PlateGrabResults();
            resultsPG.PanelScriptID = pcPlate.PcPanel.ScriptId;
            resultsPG.Panel = pcPlate.PcPanel.Name;
            resultsPG.PlateScriptID = pcPlate.ScriptId;
            resultsPG.Name = pcPlate.Name;
            resultsPG.XPos = XPositionInmm;
            resultsPG.StartY = pcPlate.StartPoint_forReportingOnly.Y;
            resultsPG.StartZ = pcPlate.StartPoint_forReportingOnly.Z;
            resultsPG.EndY = pcPlate.EndPoint_forReportingOnly.Y;
            resultsPG.EndZ = pcPlate.EndPoint_forReportingOnly.Z;
            resultsPG.Steel = pcPlate.Steel;
            resultsPG.R_eH = pcPlate.Yield;
            resultsPG.t_min_net = 0;
            resultsPG.t_act_net = pcPlate.NetThickness;
            resultsPG.t_act_gr = pcPlate.GrossThickness;
            // isOK stays empty on the plate-level result. Only the EPP results get Yes or No.
            resultsPG.isOK = "";
            return true;
        }
        
        // Task "Check valid case" (edaaec74-2d49-4545-a9b0-316a4d14227f)
        // Workflow inputs: Ship, pcPlate, pcEPP
        // Workflow outputs: Mgr, calcGrab, ibZ
        /// <summary>
        /// Decide if EPP case is valid for grab calculation
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Check_valid_caseedaaec74_2d49_4545_a9b0_316a4d14227f(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double Mgr, ref bool calcGrab, ref double ibZ, Shared.IRuleService Service = null) {
            // Grab weight comes from the ship's applicable rules. A weight of 0.001 or less means
            // no grab loading, so no EPP is checked.
            Mgr = Ship.ApplicableRules.GrabWeight;
            calcGrab = false;
            if ((Mgr > 0.001)) {
                // Inner bottom EPPs always qualify. Inner side, hopper, transverse bulkhead and
                // stool EPPs qualify only within 3000 mm above the inner bottom height at
                // centreline.
                if (pcEPP.IsInnerBottom) {
                    calcGrab = true;
                }
                else if ((((pcEPP.IsInnerSide || pcEPP.IsHopperTankTop) 
                            || (pcEPP.IsTransverseBulkhead || pcEPP.IsLowerStoolTransverseBhd)) 
                            || pcEPP.IsLowerStoolTopTransverseBhd)) {
                    ibZ = pcPlate.PcPanel.PcStructurePart.GetInnerBottomHeightCL();
                    // Uses the higher of the EPP's and the plate's lowest Z. Example: with the
                    // inner bottom at 1800, an EPP whose lower edge is at 4500 is above 4800? No,
                    // 4500 <= 4800, so it is checked; an edge at 5000 is not.
                    if ((System.Math.Max(pcEPP.MinZ, pcPlate.MinZ) <= (ibZ + 3000))) {
                        calcGrab = true;
                    }
                }
            }
            return true;
        }
        
        // Task "Search bulk cargo compartment" (09ae8710-b1d2-4815-9f7a-31ae24311ec5)
        // Workflow inputs: Ship, pcEPP
        // Workflow outputs: curCompartment, adjCompartment, curCompData, adjCompData, isBulkCargoHold
        /// <summary>
        /// EPP is only applicable for bulk cargo compartments
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool search_bulk_cargo_compartment(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref bool isBulkCargoHold, Shared.IRuleService Service = null) {
            isBulkCargoHold = false;
            curCompartment = pcEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            adjCompartment = pcEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
            // The EPP counts if either its own compartment or the compartment on the other side
            // holds bulk cargo.
            if ((curCompData.IsCompartmentBulkCargo || adjCompData.IsCompartmentBulkCargo)) {
                isBulkCargoHold = true;
            }
            return true;
        }
        
        // Task "Variables" (89b5322a-0004-4635-a978-c49a3eddb300)
        // Workflow inputs: pcEPP, isBulkCargoHold
        // Workflow outputs: t_net_grab, t_gr_grab, k, s
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Variables_epp(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref bool isBulkCargoHold, ref double t_net_grab, ref double t_gr_grab, ref double k, ref double s, Shared.IRuleService Service = null) {
            t_net_grab = 0;
            t_gr_grab = 0;
            // This resets the flag to false, but the caller only reaches this step after testing
            // the flag, and it tests it again nowhere later.
            isBulkCargoHold = false;
            k = 0;
            // The short side of the EPP is taken as the stiffener spacing s for the grab formulas.
            s = pcEPP.ShortSideLength;
            return true;
        }
        
        // Task "Material factor  k" (74b5322a-0004-4635-a978-c49a3eddb300)
        // Workflow inputs: pcEPP
        // Workflow outputs: k
        /// <summary>
        /// Mateial factor for the panel
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Material_factor_k(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double k, Shared.IRuleService Service = null) {
            // Uses the EPP's yield strength, which can differ from the plate's yield that is
            // reported in the result.
            Rules.MaterialFactor_k_OK(pcEPP.Yield, out k);
            return true;
        }
        
        // Task "OR for Inner bottom" (89b4f66-27bd-4625-9e0f-eb51c7f03af7)
        // Workflow inputs: Mgr, s, k
        // Workflow outputs: t_net_grab
        /// <summary>
        /// Rule: 4.2.1 and 4.2.3
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Calc_inner_bottom(ref double Mgr, ref double t_net_grab, ref double k, ref double s, Shared.IRuleService Service = null) {
            Rules.t_net_Grab_InnerBottomPlates_OK(Mgr, s, k, out t_net_grab);
            return true;
        }
        
        // Task "Hopper side/ trv.bhd" (29b4f66-27bd-4625-9e0f-eb51c7f03af7)
        // Workflow inputs: Mgr, s, k
        // Workflow outputs: t_net_grab
        /// <summary>
        /// Rule: 4.2.2. and 4.2.4
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Calc_Hopper_side_trvbhd(ref double Mgr, ref double t_net_grab, ref double k, ref double s, Shared.IRuleService Service = null) {
            Rules.t_net_Grab_SidePlates_OK(Mgr, s, k, out t_net_grab);
            return true;
        }
        
        // Task "Calc results and   Addition result object for epp" (df3a4cf1-06f4-421c-95cf-ee8bb2a7ad00)
        // Workflow inputs: pcPlate, XPositionInmm, pcEPP, t_net_grab, t_gr_grab, k, s
        // Workflow outputs: t_gr_grab, resultsEppG
        /// <summary>
        /// addititon of epp grab Results
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Add_result_object_epp(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double t_net_grab, ref double t_gr_grab, ref double k, ref double s, ref RS.PlateGrabResults resultsEppG, Shared.IRuleService Service = null) {
            // Gross requirement is the net requirement plus the EPP corrosion addition. Example:
            // 12.5 net plus 3.0 gives 15.5 gross.
            t_gr_grab = (t_net_grab + pcEPP.CorrosionAddition);
            resultsEppG = new RS.PlateGrabResults();
            resultsEppG.PanelScriptID = pcPlate.PcPanel.ScriptId;
            resultsEppG.Panel = pcPlate.PcPanel.Name;
            resultsEppG.PlateScriptID = pcPlate.ScriptId;
            resultsEppG.Name = pcPlate.Name;
            resultsEppG.EPPId = pcEPP.Id;
            resultsEppG.XPos = XPositionInmm;
            resultsEppG.StartY = pcEPP.StartPoint_forReportingOnly.Y;
            resultsEppG.StartZ = pcEPP.StartPoint_forReportingOnly.Z;
            resultsEppG.EndY = pcEPP.EndPoint_forReportingOnly.Y;
            resultsEppG.EndZ = pcEPP.EndPoint_forReportingOnly.Z;
            resultsEppG.Steel = pcPlate.Steel;
            resultsEppG.R_eH = pcPlate.Yield;
            // This is overwritten by t_net_grab further down, so the final value is the grab
            // requirement.
            resultsEppG.t_min_net = 0;
            resultsEppG.t_act_net = pcPlate.NetThickness;
            resultsEppG.t_act_gr = pcPlate.GrossThickness;
            resultsEppG.s = s;
            resultsEppG.k = k;
            resultsEppG.tc = pcEPP.CorrosionAddition;
            resultsEppG.t_min_net = t_net_grab;
            resultsEppG.t_min_gr = t_gr_grab;
            resultsEppG.isOK = "No";
            // Actual plate gross thickness is compared with the requirement, and being exactly
            // equal counts as Yes.
            if ((resultsEppG.t_act_gr >= resultsEppG.t_min_gr)) {
                resultsEppG.isOK = "Yes";
            }
            // A result is added to every EPP that passes the checks, not just the governing one.
            pcEPP.AddGrabResult(resultsEppG);
            return true;
        }
        
        // Task "Update plate result object" (9ae8710f-b1d2-4815-9f7a-31ae24311ec5)
        // Workflow inputs: anyGrabApplicable, resultsPG, pcEPP, t_net_grab, t_gr_grab, k, s
        // Workflow outputs: resultsPG, anyGrabApplicable
        /// <summary>
        /// choose bounding grab results from epp (of the considered plate) with the highest t_gr_grab
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Update_plate_result_object9ae8710f_b1d2_4815_9f7a_31ae24311ec5(ref bool anyGrabApplicable, ref RS.PlateGrabResults resultsPG, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double t_net_grab, ref double t_gr_grab, ref double k, ref double s, Shared.IRuleService Service = null) {
            // Strictly greater keeps the first EPP on ties. Only this step sets anyGrabApplicable,
            // so a plate with no applicable EPP gets no plate-level result.
            if ((t_gr_grab > resultsPG.t_min_gr)) {
                resultsPG.EPPId = pcEPP.Id;
                resultsPG.s = s;
                resultsPG.k = k;
                resultsPG.tc = pcEPP.CorrosionAddition;
                resultsPG.t_min_net = t_net_grab;
                resultsPG.t_min_gr = t_gr_grab;
                anyGrabApplicable = true;
            }
            return true;
        }
        
        // Task "Add Results object" (d758594d-2b93-42db-8923-b75165eacc9f)
        // Workflow inputs: anyGrabApplicable, pcPlate, resultsPG
        // Workflow outputs: 
        /// <summary>
        /// Add bounding epp grab result to plate grab result
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Add_Results_objectd758594d_2b93_42db_8923_b75165eacc9f(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref bool anyGrabApplicable, ref RS.PlateGrabResults resultsPG, Shared.IRuleService Service = null) {
            // The plate result is added only when at least one EPP set the governing values, so
            // the plate gets no result with all-zero requirements.
            if (anyGrabApplicable) {
                pcPlate.AddGrabResult(resultsPG);
            }
            return true;
        }
        
        // Link "fromInput_connection8" (#27)
        // Workflow inputs: Ship, pcPlate, XPositionInmm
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
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref double XPositionInmm, Shared.IRuleService Service = null) {
            Service = Service ?? GlobalService;
            bool anyGrabApplicable = default(global::System.Boolean);
            RS.PlateGrabResults resultsPG = null;
            Initialize_Results_object2c132b79_a9bc_44f3_a0d6_9d4b69b6a235(ref pcPlate, ref XPositionInmm, ref anyGrabApplicable, ref resultsPG, Service);
            {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP = null;
                
                // Each EPP is checked on its own. The grab weight and the other per-EPP values are
                // declared again on each pass, so nothing from one EPP carries over to the next.
                for (int outerIndex = 0; outerIndex < pcPlate.RectPanels.Count; outerIndex++) {
                    pcEPP = pcPlate.RectPanels[outerIndex];
                    double Mgr = default(global::System.Double);
                    bool calcGrab = default(global::System.Boolean);
                    double ibZ = default(global::System.Double);
                    Check_valid_caseedaaec74_2d49_4545_a9b0_316a4d14227f(ref Ship, ref pcPlate, ref pcEPP, ref Mgr, ref calcGrab, ref ibZ, Service);
                    if ((calcGrab == true)) {
                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = default(GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment);
                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = default(GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment);
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
                        bool isBulkCargoHold = default(global::System.Boolean);
                        search_bulk_cargo_compartment(ref Ship, ref pcEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, ref isBulkCargoHold, Service);
                        if ((isBulkCargoHold == true)) {
                            double t_net_grab = default(global::System.Double);
                            double t_gr_grab = default(global::System.Double);
                            double k = default(global::System.Double);
                            double s = default(global::System.Double);
                            RS.PlateGrabResults resultsEppG = null;
                            {
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP1 = null;
                                pcEPP1 = pcEPP;
                                Variables_epp(ref pcEPP1, ref isBulkCargoHold, ref t_net_grab, ref t_gr_grab, ref k, ref s, Service);
                            pcEPP = pcEPP1;
                            }
                            {
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP1 = null;
                                pcEPP1 = pcEPP;
                                Material_factor_k(ref pcEPP1, ref k, Service);
                            pcEPP = pcEPP1;
                            }
                            // Any EPP that qualified but is not inner bottom uses the side-plate
                            // formula, including hopper, bulkhead and stool EPPs.
                            if (pcEPP.IsInnerBottom) {
                                Calc_inner_bottom(ref Mgr, ref t_net_grab, ref k, ref s, Service);
                            }
                            else {
                                Calc_Hopper_side_trvbhd(ref Mgr, ref t_net_grab, ref k, ref s, Service);
                            }
                            {
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP1 = null;
                                pcEPP1 = pcEPP;
                                Add_result_object_epp(ref pcPlate, ref XPositionInmm, ref pcEPP1, ref t_net_grab, ref t_gr_grab, ref k, ref s, ref resultsEppG, Service);
                            pcEPP = pcEPP1;
                            }
                            // The plate-level update must come after the EPP result step, because
                            // that step computes t_gr_grab.
                            Update_plate_result_object9ae8710f_b1d2_4815_9f7a_31ae24311ec5(ref anyGrabApplicable, ref resultsPG, ref pcEPP, ref t_net_grab, ref t_gr_grab, ref k, ref s, Service);
                        }
                    }
                }
            }
            Add_Results_objectd758594d_2b93_42db_8923_b75165eacc9f(ref pcPlate, ref anyGrabApplicable, ref resultsPG, Service);
            return true;
        }
    }
}
