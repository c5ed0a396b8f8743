using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using System;

namespace Scripting
{
    #pragma warning disable 105
    using System;
    using System.CodeDom.Compiler;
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

    /// <summary>
    /// Works out the design pressure on an HSLC deck that carries a distributed load at one
    /// longitudinal position, and picks the design load set label that goes with it.
    /// </summary>
    public class CHSLCPrescriptive_PressureForDeck : TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        public static bool Premise(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref bool isDistributedLoadToBeApplied, ref bool isUDL, IRuleService Service = null)
        {
            // Only decks classed as HSLCDeck at level 2 can take the distributed load. It applies
            // only in the bending normal stress limit scenario. On the else path isUDL is left as
            // it was.
            if (PrUtils.IsDeckHSLC(level1Pos, level2Pos) && level2Pos == MEnumLevel2.HSLCDeck)
            {
                isUDL = (loadScenario == HSLCLoadScenarioEnum.HSLCBendingNormalStressLimit);
                isDistributedLoadToBeApplied = isUDL;
            }
            else
            {
                isDistributedLoadToBeApplied = false;
            }
            return true;
        }
        public static bool Initialize(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, ref double XPositionInm, IRuleService Service = null)
        {
            //           
            // Fill both distributed load and trade related cargo related static pressure                                                                                 
            //
            
            //           
            // Only update static pressure because XCg and YCg should be already updated again and again for each LCP                                                                                 
            //
            
            if (prLocalScantling.DeckLoad != null && locHSRDesignLoads != null)
            {
                // Static pressure is 9.81 times stowage rate times stowage height, divided by
                // 1000. For example, a rate of 1000 and a height of 2 give 19.62. When there is no
                // DeckLoad, the earlier value is kept.
                locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = 9.81 * prLocalScantling.DeckLoad.StowageRate * prLocalScantling.DeckLoad.StowageHeight / 1000d;
            }
            
            // locHSRDesignLoads is null in the non-TLPP case; then only the position in metres
            // is set here.
            if (locHSRDesignLoads != null)
            {
                locHSRDesignLoads.IsDistributedLoad = 1;
                // For example, 45000 mm gives 45 m. The load's longitudinal centre is taken as the
                // section position, and its transverse centre as the LCP's Y coordinate.
                locHSRDesignLoads.xCg_DistributedLoad = XPositionInmm / 1000d; // change from mm to m
                locHSRDesignLoads.yCg_DistributedLoad = prLocalScantling.LCP.Position.Y;
            }
            XPositionInm = XPositionInmm / 1000d; // change from mm to m, from now on in meters
            
            return true;
        }
        public static bool Calculate_pressure_due_to_distributed_load(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double p_sea_deck, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref double XPositionInm, ref double q, ref double Pdeck, ref double Pdeck_min, ref double g0, IRuleService Service = null)
        {
            //           
            // Calculate a vertical deck load in [Pa] corresponding to the longitudinal hull girser strength in kPa according to 3.7.1                                                                                 
            //
            
            g0 = 9.81;
            // The rule gives both the minimum deck pressure and q at this position. q is the
            // divisor used for scaling further down.
            Rules.Pdeck_Pt3_Ch1_Sc3_371_OK(shipHM, prLocalScantling, XPositionInm, out q, out Pdeck_min);
            
            if (locHSRDesignLoads == null)
            {
                if (prLocalScantling.IsDeckForCargo || prLocalScantling.IsAccommodationDeck || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Accommodation || !isExternal || !prLocalScantling.IsDeckForCargo)
                {
                    Pdeck = Pdeck_min;
                    //           
                    // Any internal deck on a cargo ship including hatches                                                                                 
                    // Any internal deck on a passenger ship (any external deck for passengers included)
                    //
                    
                    if (shipHM.ApplicableRules.IsCrew && prLocalScantling.IsDeckForCargo)
                    {
                        // Crew craft cargo decks add 80 % of the sea pressure on deck. For
                        // example, Pdeck_min 5 and p_sea_deck 10 give 13.
                        Pdeck = Pdeck_min + 0.8 * p_sea_deck;
                    }
                }
            }
            else // i.e. TLPP case
            {
                if (prLocalScantling.IsAccommodationDeck || !isExternal || !prLocalScantling.IsDeckForCargo) //for passenger ships also internal cargo decks need Pdeck'
                {
                    Pdeck = Pdeck_min;
                    //           
                    // For accommodation decks Pdeck' but not critical according to D150-1251371: 7.3                                                                                 
                    //
                    
                    if (shipHM.ApplicableRules.IsCrew && prLocalScantling.IsDeckForCargo)
                        Pdeck = Pdeck_min + 0.8 * p_sea_deck;
                }
                // A positive static distributed-load pressure replaces the value chosen above.
                // Pdeck_min is scaled by the ratio of that pressure to g0 times q. For example, 5
                // × 19.62 / (9.81 × 2) gives 5.
                if (locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck > 0)
                {
                    Pdeck = Pdeck_min * locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck / (g0 * q);
                }
                //           
                // All exposed deck responsible for distributed load (including Hangars)                                                                                 
                // No 3.7.1.5 check for Hangar and hence following code is unnecessary                                                                                 
                //
                
                if (shipHM.ApplicableRules.IsCrew && prLocalScantling.IsDeckForCargo)
                {
                    //           
                    // '3.7.1.10                                                                                     
                    //
                    
                    if (Pdeck < Pdeck_min + 0.8 * p_sea_deck)
                        Pdeck = Pdeck_min + 0.8 * p_sea_deck;
                }
            }
            
            return true;
        }
        public static bool P___pressure_due_to_distributed_load(ref double p_tot_loc, ref string p_displayString, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double p_position_loc, ref double Pdeck, IRuleService Service = null)
        {
            // The total and the position pressure are the same here because a distributed-load
            // deck has only one pressure.
            p_tot_loc = Pdeck;
            p_position_loc = p_tot_loc;
            
            //           
            // Define a string to show to distinguish from external and internal pressures                                                                                 
            //
            
            // only one pressure in all pressure set, Cargo deck instead of Pressure Equation
            if (prLocalScantling.IsDeckForCargo || prLocalScantling.IsWeatherDeck)
            {
                p_displayString = "Cargo deck";
            }
            else
            {
                p_displayString = "Internal deck";
            }
            
            return true;
        }
        public static bool Design_Load_Set(ref double p_tot_loc, ref string designLoadSet, ref bool isUDL, IRuleService Service = null)
        {
            // Zero pressure gives "-". A non-zero pressure sets "UDL-1" only when isUDL is true;
            // otherwise designLoadSet keeps its incoming value.
            if (System.Math.Abs(p_tot_loc) > 0)
            {
                if (isUDL == true)
                {
                    designLoadSet = "UDL-1"; //only one Design Load-Set, here we assume we are always governed by temperature and isUDL = TRUE assigned inside premise
                }
            }
            else
            {
                designLoadSet = "-";
            }
            
            return true;
        }
        public static bool Design_Load_Set261c347b_17fc_40c1_9a83_c368e3d8b874(ref string designLoadSet, IRuleService Service = null)
        {
            // Used when no distributed load applies, so the output always gets a label.
            designLoadSet = "-";
            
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
        /// <param name="XPositionInmm">*Initial Param: `XPositionInmm`.</param>
        /// 
        /// <param name="loadingCondition">Initial Param: `loadingCondition`.</param>
        /// 
        /// <param name="level1Pos">Initial Param: `level1Pos`.</param>
        /// 
        /// <param name="level2Pos">Initial Param: `level2Pos`.</param>
        /// 
        /// <param name="p_tot_loc">[OUT] Smart recipe: `p_tot_loc`.</param>
        /// 
        /// <param name="p_displayString">
        /// [OUT] Smart recipe: `p_displayString`.</param>
        /// 
        /// <param name="designLoadSet">[OUT] Smart recipe: `designLoadSet`.</param>
        /// 
        /// <param name="prLocalScantling">
        /// [INTERNAL] Smart recipe: `prLocalScantling`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="isExternal">[INTERNAL] Smart recipe: `isExternal`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="p_position_loc">[INTERNAL] Smart recipe: `p_position_loc`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="loadScenario">
        /// [INTERNAL] Smart recipe: `loadScenario`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="curCompLoad">[INTERNAL] Smart recipe: `curCompLoad`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="locHSRDesignLoads">
        /// [INTERNAL] Smart recipe: `locHSRDesignLoads`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="shipHM">[INTERNAL] Smart recipe: `shipHM`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="p_sea_deck">[INTERNAL] Smart recipe: `p_sea_deck`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// 
        /// <param name="curCompData">[INTERNAL] Smart recipe: `curCompData`.</param>
        /// <remarks>This variable is used for custom processings and should not be used by Smart recipes.</remarks>
        /// <param name="Service">[Default = null] IRuleService Service. Setting the default value as null helps to execute method manually
        /// by following constraints:
        ///     - Result of the method call cannot be checked in terms of execution;
        ///     - Messages which was supposed to be written in ErrorList cannot be retreived.
        ///     </param>
        /// <remarks>
        /// <para>For further questions regarding to usage of documented rules please refer to start page of Rules Documentation.</para>
        /// </remarks >
        public static bool RunLinkCompiled(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double p_tot_loc, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref double p_position_loc, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double p_sea_deck, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, IRuleService Service = null)
        {
             if(Service == null) Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            
            #region Define local variables
            bool isDistributedLoadToBeApplied = default(bool);
            bool isUDL = default(bool);
            double XPositionInm = default(double);
            double q = default(double);
            double Pdeck = default(double);
            double Pdeck_min = default(double);
            double g0 = default(double);
            #endregion
            
            // Subcall to CHSLCPrescriptive_PressureForDeck.Premise
            Premise(ref level1Pos, ref level2Pos, ref loadScenario, ref isDistributedLoadToBeApplied, ref isUDL, Service);
            
            // Only decks that pass Premise get a pressure. For all others, p_tot_loc,
            // p_displayString and p_position_loc keep their incoming values.
            if (isDistributedLoadToBeApplied)
            {
                // Subcall to CHSLCPrescriptive_PressureForDeck.Initialize
                Initialize(ref XPositionInmm, ref prLocalScantling, ref locHSRDesignLoads, ref XPositionInm, Service);
                
                // Subcall to CHSLCPrescriptive_PressureForDeck.CalculatePdeck
                Calculate_pressure_due_to_distributed_load(ref prLocalScantling, ref isExternal, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curCompData, ref XPositionInm, ref q, ref Pdeck, ref Pdeck_min, ref g0, Service);
                
                // Subcall to CHSLCPrescriptive_PressureForDeck.Pdeck
                P___pressure_due_to_distributed_load(ref p_tot_loc, ref p_displayString, ref prLocalScantling, ref p_position_loc, ref Pdeck, Service);
                
                // Subcall to CHSLCPrescriptive_PressureForDeck.DesignLoadSet
                Design_Load_Set(ref p_tot_loc, ref designLoadSet, ref isUDL, Service);
            }
            else
            {
                // Subcall to CHSLCPrescriptive_PressureForDeck.DesignLoadSet261c347b-17fc-40c1-9a83-c368e3d8b874
                Design_Load_Set261c347b_17fc_40c1_9a83_c368e3d8b874(ref designLoadSet, Service);
            }
            
            return true;
        }

    }

}
