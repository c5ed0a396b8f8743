using System;
using System.Diagnostics.CodeAnalysis;
using Shared = GALDALOR.ShipRules.Common;
using RS = RuleInterfaces.CSRH;
using CsisCompAndLoads = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting {
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code")]
    public class CCSRHPrescriptive_GetHSRtCorr : Shared.TaskDiagramBase {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALDALOR.ShipRules.Rules.CodeDomWriter", "22.0.0.0")]
        public static AllRuleBases Rules {
            get {
                return ((AllRuleBases)(AllRuleBases.Instance));
            }
        }
        
        // Task "tC = 0.0" (7f42ebe0-e1a5-11e1-aff1-0800200c9a66)
        // Workflow inputs: 
        // Workflow outputs: tCside1, tCside2, tCmin
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool tc___0_0(ref double tCside1, ref double tCside2, ref double tCmin, Shared.IRuleService Service = null) {
            tCside1 = 0;
            tCside2 = 0;
            tCmin = 0;
            return true;
        }
        
        // Task "Get t_Corr on 1 side" (141b4f66-27bd-4625-9e01-eb51c7f03af7)
        // Workflow inputs: thisIsaPlate, corrosionPlate, corrosionStiffener, theShip
        // Workflow outputs: tCside1, tCside2, useS11corrosions
        /// <summary>
        /// Get one-side corrosion addition for both PSM.1 and PSM.2 compartments
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Get_t_Corr1side(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref RS.ICorrPlate corrosionPlate, ref RS.ICorrStiffener corrosionStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool useS11corrosions, Shared.IRuleService Service = null) {
            // The rule set on the ship decides whether the S11 corrosion values are used. The same
            // flag is handed on to the adjacent-compartment lookup, so both sides use the same
            // table.
            useS11corrosions = theShip.ApplicableRules.UseS11corrosions;
            tCside1 = 0;
            Rules.Get_tC1side(thisIsaPlate, corrosionPlate, corrosionStiffener, useS11corrosions, out tCside1);
            // Both sides start with the current-compartment value. Only plates that are not PSM
            // face plates later replace side 2 with the adjacent-compartment value, so stiffeners
            // and face plates count the same addition twice.
            tCside2 = tCside1;
            return true;
        }
        
        // Task "Get minimum tCmin" (094d677a-662d-404c-9cd7-60f7a2acaf02)
        // Workflow inputs: thisIsaPlate, corrosionPlate, corrosionStiffener
        // Workflow outputs: tCmin
        /// <summary>
        /// determines tCmin
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Get_minimum_tCmin(ref bool thisIsaPlate, ref RS.ICorrPlate corrosionPlate, ref RS.ICorrStiffener corrosionStiffener, ref double tCmin, Shared.IRuleService Service = null) {
            Rules.GetMemTypeAndtCmin(thisIsaPlate, corrosionPlate, corrosionStiffener, out tCmin);
            return true;
        }
        
        // Task "Switch compartments" (137b4f66-27bd-4625-9e01-eb51c7f03af7)
        // Workflow inputs: corrosionPlate
        // Workflow outputs: 
        /// <summary>
        /// Switch compartment type for calculation in the adjacent compartment
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Switch_compartments(ref RS.ICorrPlate corrosionPlate, Shared.IRuleService Service = null) {
            // This changes the corrosion plate object in place: after this step its
            // CurrentCompType is the adjacent type, and any caller holding the same object sees
            // that change.
            corrosionPlate.CurrentCompType = corrosionPlate.AdjacentCompType;
            return true;
        }
        
        // Task "Get tC for adjacent compartment" (127b4f66-27bd-4625-9e01-eb51c7f03af7)
        // Workflow inputs: corrosionPlate, corrosionStiffener, thisIsaPlate, useS11corrosions
        // Workflow outputs: tCside2
        /// <summary>
        /// Get one-side corrosion addition for both PSM.1 and PSM.2 compartments in the adjacent compartment
        /// </summary>
        /// <returns>
        /// True or false depending on success.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool Get_tC_for_adjacent_compartment(ref double tCside2, ref bool thisIsaPlate, ref RS.ICorrPlate corrosionPlate, ref RS.ICorrStiffener corrosionStiffener, ref bool useS11corrosions, Shared.IRuleService Service = null) {
            tCside2 = 0;
            Rules.Get_tC1side(thisIsaPlate, corrosionPlate, corrosionStiffener, useS11corrosions, out tCside2);
            return true;
        }
        
        // Task "Sum up" (117b4f66-27bd-4625-9e01-eb51c7f03af7)
        // Workflow inputs: tCside1, tCside2, tCmin
        // Workflow outputs: tCtotal
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        public static bool GetHSRtCtotal(ref double tCside1, ref double tCside2, ref double tCmin, ref double tCtotal, Shared.IRuleService Service = null) {
            Rules.GetHSRtCtotal(tCside1, tCside2, tCmin, out tCtotal);
            return true;
        }
        
        // Link "connection9" (#11)
        // Workflow inputs: tCside1, tCside2, thisIsaPlate, corrosionPlate, corrosionStiffener, tCmin, tCtotal, steelType, theShip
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
        public static bool RunLinkCompiled(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref RS.ICorrPlate corrosionPlate, ref RS.ICorrStiffener corrosionStiffener, ref double tCmin, ref double tCtotal, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, Shared.IRuleService Service = null) {
            Service = Service ?? GlobalService;
            // Wood and insulation get zero on both sides and a zero minimum, and still go through
            // the summing step below.
            if (((steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Wood) 
                        || (steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Insulation))) {
                tc___0_0(ref tCside1, ref tCside2, ref tCmin, Service);
            }
            else {
                bool useS11corrosions = default(global::System.Boolean);
                Get_t_Corr1side(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref theShip, ref useS11corrosions, Service);
                // tCmin is looked up only when the rules are not IACS CSR. Otherwise it keeps
                // whatever value the caller passed in, because nothing here resets it on this
                // branch.
                if ((theShip.ApplicableRules.IsCsr_IACS == false)) {
                    Get_minimum_tCmin(ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCmin, Service);
                }
                if ((thisIsaPlate 
                            && (corrosionPlate.isFacePlateOfPSM == false))) {
                    {
                        RS.ICorrPlate corrosionPlate1 = null;
                        corrosionPlate1 = corrosionPlate;
                        // The compartment switch must come before the second lookup, because
                        // Get_tC1side reads the current compartment type from the plate.
                        Switch_compartments(ref corrosionPlate1, Service);
                    corrosionPlate = corrosionPlate1;
                    }
                    Get_tC_for_adjacent_compartment(ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref useS11corrosions, Service);
                }
            }
            // The total is always computed from the final side 1, side 2 and minimum values,
            // whichever branch set them.
            GetHSRtCtotal(ref tCside1, ref tCside2, ref tCmin, ref tCtotal, Service);
            return true;
        }
    }
}
