/*
 * Runs one set of rule checks on one hull cross-section at a given longitudinal position.
 * RunLinkCompiled calls every other static step in a fixed order and passes their results along
 * through ref locals. It first resets the working values, fetches the prescriptive analysis object
 * and its section properties, and prepares the compartments and stiffener section moduli. Nested
 * loops over load scenarios, loading conditions, load cases and sag/hog combine still-water and
 * wave girder loads and hand them to the plate and stiffener task models. Afterwards each plate
 * and stiffener gets follow-up checks for minimum thickness, slenderness and buckling thickness,
 * and the collected external warnings are moved into the error list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;

namespace Scripting
{
    /// <summary>
    /// Every step method returns true unconditionally. Results travel through the ref parameters
    /// and through the model objects those parameters point to, so RunLinkCompiled is the place
    /// that fixes the call order and the state shared between steps.
    /// </summary>
    public class CRUNAVPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Every access returns the same AllRuleBases.Instance, whose rule functions the steps
        /// below call, reading their results from out parameters.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }



        /// <summary>
        /// Resets every position-level working value before a run, so nothing from an earlier
        /// cross-section leaks into this one. It also creates a fresh warning list and assigns it
        /// to Ship.Loads.ExternalWarnings. The same local list is read later by
        /// Add_external_warnings_to_ErrorList, which then sets that ship property to null.
        /// </summary>
        public static bool Variables912c4088_4483_4958_b60f_4d90b88abf1a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref Double XPositionInm, ref Double x_rule, ref Double Msw, ref Double Mw_LC, ref Double Mwv_LC, ref Double Mwh_LC, ref Double Qsw, ref Double Qwv, ref Double Mtot, ref Double Qtot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads, ref int StiffenerRowId, ref bool stllWaterForcesChecked, ref List<KeyValuePair<string, string>> externalWarnings, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The incoming position is in millimetres and is divided by 1000, e.g. 45000 becomes
            // 45.
            XPositionInm = XPositionInmm / 1000;
            // x_rule shifts the position by the difference Lbp minus L, e.g. 45000 mm with Lbp 50
            // and L 48 gives 45 − 2 = 43. Each wave-load call later divides x_rule by L.
            x_rule = XPositionInmm / 1000 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
            Msw = 0;
            Mw_LC = 0;
            Mwv_LC = 0;
            Mwh_LC = 0;
            Qsw = 0;
            Qwv = 0;
            Mtot = 0;
            Qtot = 0;
            // prCrossSection starts as null here and is reassigned by Clear_old_results, so the
            // later null test reflects only what the cross-section itself returns.
            prCrossSection = null;
            HSRDesignLoads = new RuleInterfaces.RU_NAV.HSRDesignLoadsType();
            StiffenerRowId = 0;
            stllWaterForcesChecked = false;
            externalWarnings = new List<KeyValuePair<string, string>>();
            Ship.Loads.ExternalWarnings = externalWarnings;
            return true;
        } 
        
        
        /// <summary>
        /// Fetches the prescriptive analysis object attached to the cross-section and clears its
        /// previous results, so a repeated run starts from an empty result set. When the
        /// cross-section has no such object, the out value is null, nothing is cleared, and
        /// RunLinkCompiled later returns early.
        /// </summary>
        public static bool Clear_old_results(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The explicit cast throws InvalidCastException if the returned analysis object has
            // another type. A null return passes through as null.
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.aotPrescriptive);
            
            if (prCrossSection != null)
            {
                //Clear old results from cross-section
                prCrossSection.ClearResults();
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Copies Zn and Iy from the prescriptive section into z_N and I_y, builds a dimensions
        /// object holding the deck height at centre line, and then runs the superstructure
        /// calculation on the section. When prCrossSection is null, all three outputs keep the
        /// values the caller passed in, which in RunLinkCompiled are 0, 0 and null.
        /// </summary>
        public static bool Get_cross_section_properties24cac3d8_08bd_4fe2_9094_3073b4bf5894(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref Double z_N, ref Double I_y, ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            if (prCrossSection != null)
            {
                z_N = prCrossSection.Zn;
                I_y = prCrossSection.Iy;
                
                
                prCSDimensions = new RuleInterfaces.RU_NAV.CrossSectionDimensions();
                prCSDimensions.DeckHeightCL = prCrossSection.GetDeckHeightAtCL();
                //Calculate superstructure properties
                prCrossSection.CalculateSuperstructure();
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Builds the list that drives the outermost loop in RunLinkCompiled. The flag is set to
        /// true just before it is tested, so the list always ends up holding exactly one entry, the
        /// sea-going scenario.
        /// </summary>
        public static bool Initialize_Load_Scenariosafb375d9_5e5a_4593_bcb6_c0caa86acf37(ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadScenarioEnum loadScenariosArray, ref bool runAllRUNAVLoadScenarios, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            loadScenariosArray = new ListRUNAVLoadScenarioEnum();
            //Manipulate the following boolean to only run one of the load scenarios
            runAllRUNAVLoadScenarios = true;
            
            if (runAllRUNAVLoadScenarios)
            {
                loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum.RUNAVLoadScenarioSeaGoing);
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Dereferences prCrossSection directly. RunLinkCompiled therefore calls it only after its
        /// early return on a null section, and before any plate or stiffener loop.
        /// </summary>
        public static bool Initialize_Recess_Data(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Initialize various parameters used for recess
            prCrossSection.InitializeRecessData();
            return true;
        } 
        
        
        /// <summary>
        /// For one EPP, looks up the current and the adjacent CSIS compartment and maps each one to
        /// its compartment data through Ship.Compartments. All four outputs are fresh locals per
        /// EPP in RunLinkCompiled.
        /// </summary>
        public static bool Initialize_compartments(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // Updating and getting the compartment data members may slow down the rule flow in a noticeable manner
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetRUNAVCompartmentDataFromCsisComp(curCompartment);
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetRUNAVCompartmentDataFromCsisComp(adjCompartment);
            
            return true;
        } 
        
        
        /// <summary>
        /// Computes the gross section modulus of a longitudinal stiffener and stores it in
        /// ActualGrossSectionModulusYielding. Before ElasticSectionModulusOfStiffener is called,
        /// the effective width and the attached plating's gross thickness are written onto the
        /// stiffener; afterwards both are reset to 0, so only the modulus stays on the object.
        /// WebSpacing is divided by 1000 (e.g. 2400 gives 2.4), while Spacing is passed unscaled.
        /// </summary>
        public static bool Initialize_stiffener_section_properites(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double b_eff_ye, ref double Z_act, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Calculate effective plate breadth
            Rules.b_eff_ye_OK(true, prStiffener.WebSpacing / 1000, prStiffener.Spacing, prStiffener.AttacedPlating.GrossThickness, out b_eff_ye);
            prStiffener.PlateEffectiveWidth = b_eff_ye;
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;
            //Calculate gross section modulus
            Rules.ElasticSectionModulusOfStiffener(prStiffener, prStiffener.PlateGrossThickness, b_eff_ye, out Z_act);
            prStiffener.ActualGrossSectionModulusYielding = Z_act;
            //Reset section properties
            prStiffener.PlateEffectiveWidth = 0;
            prStiffener.PlateGrossThickness = 0;
            
            return true;
        } 
        
        
        /// <summary>
        /// Does the same modulus calculation for a transverse stiffener, using Span / 1000 in place
        /// of WebSpacing. Unlike the longitudinal variant, it leaves PlateEffectiveWidth and
        /// PlateGrossThickness set after the call. Its out parameters come in the order Z_act then
        /// b_eff_ye, and RunLinkCompiled passes them in that order.
        /// </summary>
        public static bool Initialize_stiffener_section_properites9fd4414b_a82f_473d_aaa8_811dc6a08c95(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTransverseStiffener, ref double Z_act, ref double b_eff_ye, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Calculate effective plate breadth
            Rules.b_eff_ye_OK(true, prTransverseStiffener.Span / 1000, prTransverseStiffener.Spacing, prTransverseStiffener.AttacedPlating.GrossThickness, out b_eff_ye);
            prTransverseStiffener.PlateEffectiveWidth = b_eff_ye;
            prTransverseStiffener.PlateGrossThickness = prTransverseStiffener.AttacedPlating.GrossThickness;
            //Calculate gross section modulus
            Rules.ElasticSectionModulusOfStiffener(prTransverseStiffener, prTransverseStiffener.PlateGrossThickness, b_eff_ye, out Z_act);
            prTransverseStiffener.ActualGrossSectionModulusYielding = Z_act;
            return true;
        } 
        
        
        /// <summary>
        /// Picks the list of loading conditions that the scenario loop iterates. Flooding and
        /// sloshing each have their own list; every other scenario, sea-going included, uses the
        /// general LoadingConditions list.
        /// </summary>
        public static bool Get_Loading_Conditions0dc00765_adba_430b_a244_bdcc39239cff(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadingCondition loadingConditionsArray, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Get condition array
            if (loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioFlooding){
                loadingConditionsArray = Ship.Loads.RUNAVPrescriptive.LoadingConditionsFlooding;
            }
            else if(loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioSloshing){
                loadingConditionsArray = Ship.Loads.RUNAVPrescriptive.LoadingConditionsSloshing;
            }
            else{
                loadingConditionsArray = Ship.Loads.RUNAVPrescriptive.LoadingConditions;
            }
           
            
            
            return true;
        } 
        
        
        /// <summary>
        /// Makes the given condition current on the ship in two places: the CSIS condition it wraps
        /// and the loading condition object itself. RunLinkCompiled calls this right before
        /// Update_deck_and_wheel_loads, which depends on CurrentLoadingCondition already being set.
        /// </summary>
        public static bool Set_current_condition(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Set current CSIS condition
            Ship.Loads.CurrentCondition = loadingCondition.Condition;
            //Sset current Ship loading condition
            Ship.Loads.CurrentLoadingCondition = loadingCondition;
            return true;
        } 
        
        
        /// <summary>
        /// Refreshes the section's deck loads and then its wheel loads for this condition's CSIS
        /// loading condition. Both use the same millimetre position that applies to the whole run.
        /// </summary>
        public static bool Update_deck_and_wheel_loads(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Updates deck loads
            prCrossSection.UpdateDeckLoads(loadingCondition.CsisLoadingCondition, XPositionInmm);
            //Update wheel loads (before this call, CurrentLoadingCondition and BrixLoadCase/ExternalLoadCase must be set)
            prCrossSection.UpdateWheelLoadsRUNAV(loadingCondition.CsisLoadingCondition, XPositionInmm);
            return true;
        } 
        
        
        /// <summary>
        /// Returns T from the ship's main dimensions. It does not depend on the loading condition,
        /// so every condition in the loop feeds the same draught to the horizontal wave moment.
        /// </summary>
        public static bool Get_draught71625e3a_c94e_4e10_a285_47cfbdf0f305(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            draught = Ship.MainDimensions.T;
            return true;
        } 
        
        
        /// <summary>
        /// Reads the user-given still-water shear forces at this position from the loading
        /// condition; the call with true fills Qswh_user and the call with false fills Qsws_user. A
        /// nonzero user value is copied into Qsws or Qswh; a zero leaves that result at 0, because
        /// both were reset just before. Qws and Qwh are always 0 on return. RunLinkCompiled later
        /// passes Qsws as Qsw_neg and Qswh as Qsw_pos to the plate and stiffener task models.
        /// </summary>
        public static bool Get_stillwater_shear_forcesdb45963e_1a21_4093_acf4_b89e175052b8(ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double Qswh_user, ref double Qsws_user, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Retrieve user defined data for sea-going region (Loading Manual shall be the major source for still water bending moments and shear forces, when available)
            Qswh_user = loadingCondition.GetRUNAVStillWaterShearForceSA(loadScenario, true, XPositionInm, false);
            Qsws_user = loadingCondition.GetRUNAVStillWaterShearForceSA(loadScenario, false, XPositionInm, false);
            
            //Initialize design loads (only applicable for 1AC analysis)
            Qws = 0;
            Qwh = 0;
            
            //Reset section-specific local variables
            Qsws = 0;
            Qswh = 0;
            
            //Overwrite general still water design loads with values in loading condition, if it is user-specified
            
            //use load at given position if available:
            if (Qsws_user != 0)
            {
                Qsws = Qsws_user;
            }
            else
            {
                Qsws = Qsws;
            }
            
            if (Qswh_user != 0)
            {
                Qswh = Qswh_user;
            }
            else
            {
                Qswh = Qswh;
            }
            
            // This runs after Qsws has already taken its value, so only the returned Qsws_user is
            // halved. For example, a user value of 800 leaves Qsws at 800 and Qsws_user at 400.
            if (Qsws_user > 0)
            {
                Qsws_user = 0.5 * Qsws_user;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Follows the same pattern for still-water bending moments. The sagging enum value fills
        /// Msws_user and the hogging value fills Mswh_user, and a nonzero user value becomes Msws
        /// or Mswh; otherwise the result stays 0. Mwh and Mws are reset and not set again here.
        /// </summary>
        public static bool Get_stillwater_bending_momentscb695b85_a1ed_4644_9ed5_b01905cd58aa(ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double Mswh, ref double Msws, ref double Mwh, ref double Mws, ref double Msws_user, ref double Mswh_user, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Reset section-specific local variables
            Mswh = 0;
            Msws = 0;
            Mwh = 0;
            Mws = 0;
            Msws_user = 0;
            Mswh_user = 0;
            
            //Retrieve user defined data for sea-going region (Loading Manual shall be the major source for still water bending moments and shear forces, when available)
            Msws_user = loadingCondition.GetRUNAVStillWaterBendingMomentSA(loadScenario, RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolSa, XPositionInm);
            Mswh_user = loadingCondition.GetRUNAVStillWaterBendingMomentSA(loadScenario, RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolHo, XPositionInm);
            
            //Overwrite general still water design loads with values in loading condition, if it is user-specified
            
            //use load at given position if available:
            if (Msws_user != 0)
            {
                Msws = Msws_user;
            }
            else
            {
                Msws = Msws;
            }
            
            if (Mswh_user != 0)
            {
                Mswh = Mswh_user;
            }
            else
            {
                Mswh = Mswh;
            }
            
            // This runs after Msws has taken its value, so only the returned Msws_user is halved.
            // For example, 1200 leaves Msws at 1200 and Msws_user at 600.
            if (Msws_user > 0)
            {
                Msws_user = 0.5 * Msws_user;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Runs its block at most once per RunLinkCompiled call. The flag starts false in the
        /// Variables step and is set true the first time a sea-going scenario passes through, so
        /// later conditions and scenarios skip the block. The message and description outputs keep
        /// the text of the last warning written, if any.
        /// </summary>
        public static bool Check_still_water_forces(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref bool stllWaterForcesChecked, ref string message, ref string description, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double Qswh_user, ref double Qsws_user, ref double Msws_user, ref double Mswh_user, ref double Msws_check, ref double Mswh_check, ref double Qsws_check, ref double Qswh_check, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Check Still water forces before any calculation
            if (!stllWaterForcesChecked && loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioSeaGoing)
            {
                //Safety check (hull strength)
                //User specified
                Msws_check = 0;
                
                //Check against condition given by NAV 11, Ch.3, Sec.4, [1] Method A
                if (System.Math.Abs(Msws_check) > 0 && (Msws_user / Msws_check) < 1)
                {
                    message = "Vertical still water bending moment, sagging: ";
                    description = "User specified vertical still water bending moment for seagoing sagging condition is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
                    ErrorList.AddWarning(message, description);
                }
                
                Mswh_check = 0;
                
                //Check against condition given by NAV 11, Ch.3, Sec.4, [1] Method A
                if (System.Math.Abs(Mswh_check) > 0 && (Mswh_user / Mswh_check) < 1)
                {
                    message = "Vertical still water bending moment, hogging: ";
                    description = "User specified vertical still water bending moment for seagoing hogging condition is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
                    ErrorList.AddWarning(message, description);
                }
                
                //User specified
                Qsws_check = 0;
                
                //Check against condition given by NAV 11, Ch.3, Sec.4, [1] Method A
                if (System.Math.Abs(Qsws_check) > 0 && (Qsws_user / Qsws_check) < 1)
                {
                    message = "Vertical still water shear force, positive: ";
                    description = "User specified vertical still water shear force for seagoing condition (positive) is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
                    ErrorList.AddWarning(message, description);
                }
                
                //User specified
                Qswh_check = 0;
                
                //Check against condition given by NAV 11, Ch.3, Sec.4, [1] Method A
                if (System.Math.Abs(Qswh_check) > 0 && (Qswh_user / Qswh_check) < 1)
                {
                    message = "Vertical still water shear force, negative: ";
                    description = "User specified vertical still water shear force for seagoing condition (negative) is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
                    ErrorList.AddWarning(message, description);
                }
                
                stllWaterForcesChecked = true;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Collects the gross thicknesses of up to two EPPs attached to a stiffener into one list,
        /// with the first EPP's values before the second's. Either EPP may be null and then adds
        /// nothing; with both null the list is empty.
        /// </summary>
        public static bool Initialize_EPP_PlateThicknesses(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1temp, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2temp, ref ListDouble plateThicknessArraytemp, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            prEPP1temp = null;
            prEPP2temp = null;
            plateThicknessArraytemp = new ListDouble();
            prStiffener.GetAttachedEPPs(ref prEPP1temp, ref prEPP2temp);
            
            if (prEPP1temp != null)
            {
                plateThicknessArraytemp.AddRange(prEPP1temp.GrossThicknesses);
            }
            
            if (prEPP2temp != null)
            {
                plateThicknessArraytemp.AddRange(prEPP2temp.GrossThicknesses);
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Writes a progress line to the console for each loading condition: the scenario enum's
        /// member name, a dash, then the condition name.
        /// </summary>
        public static bool Initialize_Rule_Interfaces37c420f0_3082_44fc_a0be_103448f1aee6(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            Console.WriteLine(loadScenario.ToString() + " - " + loadingCondition.Name);
            return true;
        } 
        
        
        /// <summary>
        /// Chooses the load cases for a scenario. Sea-going, flooding and special conditions get
        /// LC1 only, and every other scenario gets LC2 only, so the list always holds exactly one
        /// entry.
        /// </summary>
        public static bool Initialize_Load_Cases62056282_a641_42e0_b45f_e4e8143c4eb6(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadCaseEnum loadCasesArray, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            loadCasesArray = new ListRUNAVLoadCaseEnum();
            
            if (loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioSeaGoing || loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioFlooding || loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioSpecialConditions)
            {
                loadCasesArray.Add(RUNAVLoadCaseEnum.RUNAVLoadCaseLC1);
            }
            else
            {
                loadCasesArray.Add(RUNAVLoadCaseEnum.RUNAVLoadCaseLC2);
            }
            
            //Running all LCs for all loadscenarios generates a lot of unnecessessary warnings that's confusing for the user
            return true;
        } 
        
        
        /// <summary>
        /// Uses none of its parameters and returns true. RunLinkCompiled calls it before each
        /// wave-load calculation.
        /// </summary>
        public static bool Initialize_Rule_Interfaces7315355a_ab90_48c1_b595_265578811a13(GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            return true;
        } 
        
        
        /// <summary>
        /// Computes the wave girder loads for one load case, but only when the loading condition is
        /// dynamic for that case. Otherwise Mwh_LC is 0 and the other outputs keep their incoming
        /// values, which RunLinkCompiled sets to 0. Each rule function writes its messages into
        /// prCrossSection.Messages. xNumErr is overwritten by each call, so only the last call's
        /// value remains.
        /// </summary>
        public static bool Calculate_Wave_Hull_Girder_Loadsee319494_0937_48d1_ad77_8d681ac1795b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double x_rule, ref double Mwh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double draught, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double Qwv_h_LC, ref double Mwv_s_LC, ref double Mwv_h_LC, ref double Qwv_s_LC, ref int xMode, ref bool xIsFlooded, ref int xNumErr, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Calculate Wave Hull Girder loads for current position:
            
            xMode = 0; 
            // True only for the flooding scenario. It is passed to the vertical moment and
            // vertical shear calls but not to the horizontal moment call.
            xIsFlooded = loadScenario == RUNAVLoadScenarioEnum.RUNAVLoadScenarioFlooding;
            
            xNumErr = 0;
            Mwh_LC = 0;
            
            // Only if LC is dynamic
            if (loadingCondition.IsRUNAVDynamicCondition(loadCase))
            {
                // Position goes in as the ratio x_rule / L, e.g. 43 / 48 ≈ 0.896. The ship speed V
                // is passed to the vertical calls only.
                Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_1_MWV(xMode, Ship.MainDimensions.L, Ship.MainDimensions.Bwl, Ship.MainDimensions.CbHSLC, Ship.GeneralShipData.V, x_rule / Ship.MainDimensions.L, Ship.ApplicableRules.RUNAVServiceCode.ToString(), xIsFlooded, out Mwv_h_LC, out Mwv_s_LC, out xNumErr, prCrossSection.Messages);
                // Each rule result is multiplied by 1000 before use, e.g. 2.5 becomes 2500. The
                // same scaling is applied to the horizontal moment and both shear values below.
                Mwv_h_LC = Mwv_h_LC * 1000;
                Mwv_s_LC = Mwv_s_LC * 1000;
                
                // Unlike the vertical calls, this one takes the draught and neither the speed nor
                // the flooding flag.
                Rules.OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH(xMode, Ship.MainDimensions.L, Ship.MainDimensions.Bwl, draught, Ship.MainDimensions.CbHSLC, Ship.ApplicableRules.RUNAVServiceCode.ToString(), x_rule / Ship.MainDimensions.L, out Mwh_LC, out xNumErr, prCrossSection.Messages);
                Mwh_LC = Mwh_LC * 1000;
                
                Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_2_QWV(xMode, Ship.MainDimensions.L, Ship.MainDimensions.Bwl, Ship.MainDimensions.CbHSLC, Ship.GeneralShipData.V, x_rule / Ship.MainDimensions.L, Ship.ApplicableRules.RUNAVServiceCode.ToString(), xIsFlooded, out Qwv_h_LC, out Qwv_s_LC, out xNumErr, prCrossSection.Messages);
                Qwv_h_LC = Qwv_h_LC * 1000;
                Qwv_s_LC = Qwv_s_LC * 1000;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Always returns two entries in a fixed order, sagging then hogging, so each load case is
        /// evaluated twice.
        /// </summary>
        public static bool Initialize_Sag_Hog_array(ref GALDALOR.Nauticus.Hull.Model.ListRUNAVSagHogCreHolEnum sagHogCreHolArray, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Init Sag+Hog combinations
            sagHogCreHolArray = new ListRUNAVSagHogCreHolEnum();
            sagHogCreHolArray.Add(RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolSa);
            sagHogCreHolArray.Add(RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolHo);
            return true;
        } 
        
        
        /// <summary>
        /// Combines the still-water and wave vertical moments for one sag/hog branch. Sagging
        /// subtracts the horizontal wave moment from the sagging wave moment, and hogging adds it.
        /// Mwv_LC receives the vertical wave part alone, and that is what the task models receive.
        /// If sagHogCreHol matched neither value, Msw and Mw_LC would stay 0 and Mwv_LC would keep
        /// its earlier value.
        /// </summary>
        public static bool Calculate_total_vertical_BM61a18d8a_0010_4930_9e41_826d46007504(ref double Msw, ref double Mw_LC, ref double Mwv_LC, ref double Mwh_LC, ref double Mtot, ref double Mswh, ref double Msws, ref double Mwv_s_LC, ref double Mwv_h_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Calculate total vertical sag and hog BM
            Msw = 0;
            Mw_LC = 0;
            //Reset variables
            if (sagHogCreHol == RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolSa)
            {
                Msw = Msws;
                Mwv_LC = Mwv_s_LC;
                //To get a negative signed vertical wave load here for checking purposes:
                //(Hull girder wave loads on Page 9 in OBBEBEX-RU-NAVAL-Pt3Ch1)
                Mw_LC = Mwv_s_LC - Mwh_LC;
            }
            else if (sagHogCreHol == RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolHo)
            {
                Msw = Mswh;
                Mwv_LC = Mwv_h_LC;
                //Hull girder wave loads on Page 9 in OBBEBEX-RU-NAVAL-Pt3Ch1)
                Mw_LC = Mwv_h_LC + Mwh_LC;
            }
            
            Mtot = Msw + Mw_LC;
            return true;
        } 
        
        
        /// <summary>
        /// Makes the same branch selection for shear. Sagging takes Qsws and Qwv_s_LC, hogging
        /// takes Qswh and Qwv_h_LC. Qtot is their plain sum with no horizontal term, e.g. 400 + 600
        /// = 1000.
        /// </summary>
        public static bool Calculate_total_vertical_SF4b92765b_995a_489c_abdb_a6c9745d834c(ref double Qsw, ref double Qtot, ref double Qsws, ref double Qswh, ref double Qwv_h_LC, ref double Qwv_s_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double Qwv_LC, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Calculate total vertical sag and hog SF
            Qsw = 0;
            Qwv_LC = 0;
            
            //Reset variables
            if (sagHogCreHol == RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolSa)
            {
                Qsw = Qsws;
                Qwv_LC = Qwv_s_LC;
            }
            else if (sagHogCreHol == RUNAVSagHogCreHolEnum.RUNAVSagHogCreHolHo)
            {
                Qsw = Qswh;
                Qwv_LC = Qwv_h_LC;
            }
            
            Qtot = Qsw + Qwv_LC;
            return true;
        } 
        
        
        /// <summary>
        /// Sets yieldingCalcApplicable to true. RunLinkCompiled declares the flag false inside each
        /// sag/hog iteration and calls this immediately afterwards, so both task models receive
        /// true on every iteration.
        /// </summary>
        public static bool Yielding_applicable(ref bool yieldingCalcApplicable, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            yieldingCalcApplicable = true;
            return true;
        } 
        
        
        /// <summary>
        /// Forwards the current loads and section data to the plate task model, in the order its
        /// RunLinkCompiled expects. Arguments marked IN are inputs; HSRDesignLoads_in,
        /// prCrossSection, Qsw_neg and Qsw_pos are passed without that marker. RunLinkCompiled
        /// supplies Qsws as Qsw_neg and Qswh as Qsw_pos.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_PrescriptiveCalculationsPlatesTaskModel_190001(ref double XPositionInmm, ref double Msw, ref double Mwv_LC, ref double Mwh_LC, ref double Qsw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double z_N, ref double I_y, ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double Qwv_LC, ref bool yieldingCalcApplicable, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads_in, ref double Qsw_neg, ref double Qsw_pos, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_PrescriptiveCalculationsPlatesTaskModel.RunLinkCompiled(ref shipHM, /*IN*/ref XPositionInmm, /*IN*/ref loadingCondition, /*IN*/ref loadScenario, /*IN*/ref sagHogCreHol, /*IN*/ref loadCase, ref HSRDesignLoads_in, ref prCrossSection, /*IN*/ref prCSDimensions, /*IN*/ref yieldingCalcApplicable, /*IN*/ref z_N, /*IN*/ref I_y, /*IN*/ref Msw, /*IN*/ref Mwv_LC, /*IN*/ref Qsw, /*IN*/ref Qwv_LC, /*IN*/ref Mwh_LC, ref Qsw_neg, ref Qsw_pos, Service);
            return true;
        } 
        
        
        /// <summary>
        /// The stiffener counterpart of the plate forwarder. It also passes StiffenerRowId, and the
        /// wave shear arrives here as Qw_LC. The argument order differs from the plate call, so
        /// each wrapper has to be changed together with its own task model's signature.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_PrescriptiveCalculationsStiffenersTaskModel_190001(ref double XPositionInmm, ref double Msw, ref double Mwv_LC, ref double Mwh_LC, ref double Qsw, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref int StiffenerRowId, ref double z_N, ref double I_y, ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref bool yieldingCalcApplicable, ref double Qsw_neg, ref double Qw_LC, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads_in, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double Qsw_pos, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_PrescriptiveCalculationsStiffenersTaskModel.RunLinkCompiled(ref shipHM, /*IN*/ref loadingCondition, /*IN*/ref XPositionInmm, /*IN*/ref loadCase, /*IN*/ref loadScenario, /*IN*/ref sagHogCreHol, ref HSRDesignLoads_in, /*IN*/ref StiffenerRowId, /*IN*/ref yieldingCalcApplicable, /*IN*/ref prCSDimensions, ref prCrossSection, /*IN*/ref Msw, /*IN*/ref Mwv_LC, /*IN*/ref Qsw, /*IN*/ref Qw_LC, /*IN*/ref I_y, /*IN*/ref z_N, /*IN*/ref Mwh_LC, ref Qsw_neg, ref Qsw_pos, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Sets yieldingCalcApplicable to false once both task models have run for the current
        /// sag/hog combination.
        /// </summary>
        public static bool Yielding_not_applicable(ref bool yieldingCalcApplicable, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Disable yielding calcs since already checked
            yieldingCalcApplicable = false;
            return true;
        } 
        
        
        /// <summary>
        /// Reports whether the plate material is aluminium; isWelded is always reported as true.
        /// </summary>
        public static bool Aluminiumf9016836_7c75_4259_a0a8_60ce59020bc8(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            isAluminium = prPlate.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        } 
        
        
        /// <summary>
        /// Forwards the plate, the position and the two material flags to the plate
        /// minimum-thickness task model. Every argument except the ship is marked IN.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_MinimumThicknessPlateTaskModel_190001(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref shipHM, /*IN*/ref prPlate, /*IN*/ref XPositionInmm, /*IN*/ref isAluminium, /*IN*/ref isWelded, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Exposes the section and the plate through the panel-component interfaces that the plate
        /// slenderness task model takes. These assignments compile only because PrCrossSection and
        /// PrPlate implement IPcStructurePart and IPcPlate, since C# allows no user-defined
        /// conversion to an interface.
        /// </summary>
        public static bool Casting_to_PanelCalcComponent_classes(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structPart, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            structPart = prCrossSection;
            panelPlate = prPlate;
            return true;
        } 
        
        
        /// <summary>
        /// Forwards to the plate slenderness task model. pcPlate is the only argument without the
        /// IN marker, and x_rule is passed alongside the millimetre position.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipSlendernessRequirementsPlateTaskModel_190001(ref double XPositionInmm, ref double x_rule, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship thisShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_RUShipSlendernessRequirementsPlateTaskModel.RunLinkCompiled(ref pcPlate, /*IN*/ref thisShip, /*IN*/ref structurePart, /*IN*/ref XPositionInmm, /*IN*/ref x_rule, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Takes the rule interface object stored for the EPP's highest buckling utilisation and
        /// casts it to the curved-plate interface. RunLinkCompiled calls this only when
        /// MaxBucklingUtilisationCurvedPanel is true and that object is non-null. The explicit cast
        /// throws InvalidCastException if the stored object has another type.
        /// </summary>
        public static bool Get_IBCP_for_worst_case(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPPbuc, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            IBCP = (RuleInterfaces.RU_NAV.IBucklingCurvedPlate)prEPPbuc.MaxBucklingUtilisationRuleInterfaceObject;
            return true;
        } 
        
        
        /// <summary>
        /// Runs the curved-plate minimum-thickness task model on the worst-case interface object.
        /// The next step reads t_p_req from the same object.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_MinThicknessBucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Copies t_p_req from the curved-plate interface into the EPP's worst-case buckling
        /// results. The copy is unconditional, so a value of 0 is written too. Nothing is written
        /// when the results object is null, although RunLinkCompiled already requires it to be
        /// non-null before reaching this branch.
        /// </summary>
        public static bool Update_Results_Objectc13b992c_4529_4725_b06b_624aae0bbb19(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPPbuc, ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Update results object for bucklig based on result from IBucklingCurvedPlate
            resultsPB = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPPbuc.MaxBucklingUtilisationResultsObject;
            
            if (resultsPB != null)
            {
                resultsPB.t_p_req = IBCP.t_p_req;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// The plane-plate counterpart of Get_IBCP_for_worst_case, used when
        /// MaxBucklingUtilisationCurvedPanel is false; the same cast rule applies.
        /// </summary>
        public static bool Get_IBPP_for_worst_case(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPPbuc, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Get Plane plate interface object for worst case
            IBPP = (RuleInterfaces.RU_NAV.IBucklingPlanePlate)prEPPbuc.MaxBucklingUtilisationRuleInterfaceObject;
            return true;
        } 
        
        
        /// <summary>
        /// Runs the plane-plate minimum-thickness task model; Update_Results_object reads
        /// IBPP.t_p_req afterwards.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_MinThicknessBucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Writes the required thickness into the EPP's worst-case buckling results. A positive
        /// t_p_req from the rule is taken as is. Otherwise the current thickness is scaled by the
        /// ratio of actual to allowed utilisation, so a zero from the rule never reaches the
        /// results.
        /// </summary>
        public static bool Update_Results_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPPbuc, ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB, ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Update results object for bucklig based on result from IBucklingPlanePlate
            resultsPB = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPPbuc.MaxBucklingUtilisationResultsObject;
            
            if (resultsPB != null)
            {
                if (IBPP.t_p_req > 0)
                {
                    resultsPB.t_p_req = IBPP.t_p_req;
                }
                else
                {
                    //called rule is not called or had no effect
                    resultsPB.t_p_req = resultsPB.t_p * resultsPB.eta_act / resultsPB.eta_all;
                }
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// The stiffener counterpart of the plate material step: the aluminium flag comes from the
        /// stiffener's material, and isWelded is always true.
        /// </summary>
        public static bool Aluminium565188ba_164f_4d8b_ae12_7558259f388d(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            isAluminium = prStiffener.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        } 
        
        
        /// <summary>
        /// Forwards to the stiffener minimum-thickness task model. Ship, prStiffener and
        /// prCrossSection go without the IN marker; only the position carries it.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_MinimumThicknessStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_MinimumThicknessStiffenerTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, /*IN*/ref XPositionInmm, ref prCrossSection, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Builds the slenderness input object for one stiffener from its gross dimensions,
        /// corrosion additions and yield stress, and computes the effective area used for bending.
        /// ISS.R_eH_plate and ISS.A_eff start at 0 and are filled only when attached plating
        /// exists. Without plating, the out A_eff holds the stiffener's NetArea alone while
        /// ISS.A_eff stays 0.
        /// </summary>
        public static bool Initialize_Interface_Object78afa4b2_52c7_4954_a89d_03ce5c64241d(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double A_eff, ref RuleInterfaces.RU_NAV.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double s_eff, ref double A_plate, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            ISS = new RuleInterfaces.RU_NAV.ISlendernessStiffener();
            
            ISS.StiffenerType = prStiffener.StiffenerType;
            // Set to true for every stiffener; RunLinkCompiled calls this step only for
            // AllPrStiffeners, never for the transverse list.
            ISS.IsLongitudinal = true;
            ISS.IsOnWeb = prStiffener.IsPrimarySupportMember;
            ISS.NonContStraightFlangesWithEndBrackets = false; // Handled internally in HSR library
            ISS.h_gross = prStiffener.Height;
            ISS.b_f_gross = prStiffener.FlangeBreadth;
            ISS.t_f_gross = prStiffener.FlangeThickness;
            ISS.t_w_gross = prStiffener.WebThickness;
            ISS.tc_w = prStiffener.CorrosionAdditionWeb;
            ISS.tc_f = prStiffener.CorrosionAdditionFlange;
            ISS.tc_p = prStiffener.CorrosionAdditionPlate;
            // Bending
            ISS.l = prStiffener.WebSpacing / 1000.0;
            ISS.R_eH_stiffener = prStiffener.Yield;
            ISS.R_eH_plate = 0;
            ISS.A_eff = 0;
            ISS.RuleRevision = 0;
            ISS.FBnoHullGirderBending = false;
            ISS.FBbottomGirderSpecialSlendernessReq = false;
            A_eff = prStiffener.NetArea;
            
            // Add attached plate area to A_eff
            prPlate = prStiffener.AttacedPlating;
            
            if (prPlate != null)
            {
                // Bending (effective width is used)
                Rules.s_eff_OK(prStiffener.Spacing, out s_eff);
                // s_eff comes from s_eff_OK applied to the stiffener's Spacing. For example,
                // NetThickness 8 and s_eff 500 give A_plate = 8 × 500 / 100 = 40, which is then
                // added to NetArea.
                A_plate = prPlate.NetThickness * s_eff / 100;
                A_eff = A_eff + A_plate;
                ISS.A_eff = A_eff;
                ISS.R_eH_plate = prPlate.Yield;
            }
            
            return true;
        } 
        
        
        /// <summary>
        /// Runs the stiffener slenderness task model on ISS. The results step reads derived fields
        /// such as h_w, t_w_min and t_f_min from ISS after this call.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipSlendernessRequirementsStiffenerTaskModel_190001(ref RuleInterfaces.RU_NAV.ISlendernessStiffener ISS, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            CRUNAVPrescriptive_RUShipSlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS, Service);
            return true;
        } 
        
        
        /// <summary>
        /// Assembles a slenderness results record for one stiffener, using its identity, position
        /// and gross and net dimensions plus the values the slenderness rule left on ISS. It then
        /// attaches the record to the stiffener through AddSlendernessResult. results.Aeff is taken
        /// from ISS.A_eff, so it is 0 for a stiffener without attached plating.
        /// </summary>
        public static bool Add_Results_Objectc4011546_076b_4268_8aa8_186254f296f8(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double A_eff, ref RuleInterfaces.RU_NAV.ISlendernessStiffener ISS, ref double tf_min_gr, ref double tw_min_gr, ref RuleInterfaces.RU_NAV.StiffenerSlendernessResults results, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            //Create results data object and return it for presentation
            results = new RuleInterfaces.RU_NAV.StiffenerSlendernessResults();
            
            //Info about stiffener
            results.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            results.Name = prStiffener.Stiffener.Name;
            results.XPos = XPositionInmm;
            results.YPos = prStiffener.Stiffener.Position.Y;
            results.ZPos = prStiffener.Stiffener.Position.Z;
            results.Type = prStiffener.ProfileTypeName;
            results.Dimension = prStiffener.DimensionsString;
            results.ReH_stiff = prStiffener.Yield;
            results.tc_w = prStiffener.CorrosionAdditionWeb;
            results.tc_f = prStiffener.CorrosionAdditionFlange;
            
            // From Interface instance:
            results.hw = ISS.h_w;
            results.Cw = ISS.C_w;
            results.Cf = ISS.C_f;
            results.bf_out = ISS.b_f_out;
            results.Ist_min = ISS.I_st_min;
            results.C = ISS.C; // Centroid to bent plate
            results.l = ISS.l;
            results.Aeff = ISS.A_eff;
            results.ReH_plate = ISS.R_eH_plate;
            results.tw_act = prStiffener.WebThicknessNet;
            results.tw_act_gr = prStiffener.WebThickness;
            results.tw_min = ISS.t_w_min;
            // The gross minimum web thickness is t_w_min plus the web corrosion addition.
            tw_min_gr = ISS.t_w_min + prStiffener.CorrosionAdditionWeb;
            results.tw_min_gr = tw_min_gr;
            results.tf_act = prStiffener.FlangeThicknessNet;
            results.tf_act_gr = prStiffener.FlangeThickness;
            results.tf_min = ISS.t_f_min;
            results.tf_min_gr = 0;
            
            // Flange minima apply only when FlangeThickness is positive, e.g. t_f_min 6 plus
            // flange corrosion addition 1 gives 7. With FlangeThickness 0, results.tf_min_gr stays
            // 0 and tf_min_gr keeps its incoming value.
            if (prStiffener.FlangeThickness > 0)
            {
                tf_min_gr = ISS.t_f_min + prStiffener.CorrosionAdditionFlange;
                results.tf_min_gr = tf_min_gr;
            }
            
            results.bf_act = prStiffener.FlangeBreadthNet;
            results.bf_act_gr = prStiffener.FlangeBreadth;
            results.bf_min = ISS.b_f_min;
            results.bf_min_gr = 0;
            
            // The gross minimum breadth is filled only when both the actual flange breadth and the
            // rule minimum are positive, e.g. b_f_min 80 plus addition 1 gives 81; otherwise it
            // stays 0.
            if (prStiffener.FlangeBreadth > 0 && ISS.b_f_min > 0)
            {
                results.bf_min_gr = ISS.b_f_min + prStiffener.CorrosionAdditionFlange;
            }
            
            //Add results to prStiffener
            prStiffener.AddSlendernessResult(results);
            
            return true;
        } 
        
        
        /// <summary>
        /// Moves every collected external warning into the error list, with the key as the message
        /// and the value as the description, then sets Ship.Loads.ExternalWarnings to null. The
        /// loop counter is the caller's ref, so warningIndex ends equal to the list count. An empty
        /// list adds nothing but still clears the property.
        /// </summary>
        public static bool Add_external_warnings_to_ErrorList(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref List<KeyValuePair<string, string>> externalWarnings, ref int i, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            for (i = 0; i < externalWarnings.Count; i++){
                ErrorList.AddWarning(externalWarnings[i].Key, externalWarnings[i].Value);
            }
            Ship.Loads.ExternalWarnings = null;
            return true;
        } 
        
        
        /// <summary>
        /// Entry point for one cross-section at XPositionInmm. When no service is given,
        /// GlobalService is used, and that service is passed on to every step and nested task
        /// model.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            if(Service == null) Service = GlobalService;


            // These girder-load locals live at method level and are overwritten for each sag/hog
            // combination, so after the loops they hold the values of the last combination
            // evaluated.
            double XPositionInm = 0;
            double x_rule = 0;
            double Msw = 0;
            double Mw_LC = 0;
            double Mwv_LC = 0;
            double Mwh_LC = 0;
            double Qsw = 0;
            double Qwv = 0;
            double Mtot = 0;
            double Qtot = 0;
            
            //UPDATED MDAL Prescriptive calc object:
            //----------------------------------------------------------------------------------------------
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
            RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads = null;
            int StiffenerRowId = 0;
            // Declared once for the whole run, which is what limits the still-water check to the
            // first sea-going condition.
            bool stllWaterForcesChecked = false;
            List<KeyValuePair<string, string>> externalWarnings = null;
            int warningIndex = 0;
            
            // Must run first: XPositionInm and x_rule are computed here once and reused by every
            // later step and loop.
            Variables912c4088_4483_4958_b60f_4d90b88abf1a(ref Ship, ref XPositionInmm, /*OUT*/ref XPositionInm, /*OUT*/ref x_rule, /*OUT*/ref Msw, /*OUT*/ref Mw_LC, /*OUT*/ref Mwv_LC, /*OUT*/ref Mwh_LC, /*OUT*/ref Qsw, /*OUT*/ref Qwv, /*OUT*/ref Mtot, /*OUT*/ref Qtot, /*OUT*/ref prCrossSection, /*OUT*/ref HSRDesignLoads, /*OUT*/ref StiffenerRowId, /*OUT*/ref stllWaterForcesChecked, /*OUT*/ref externalWarnings, Service);
            
            // Must come before the property read, because the section properties are taken from
            // the object this call returns.
            Clear_old_results(ref crossSection, /*OUT*/ref prCrossSection, Service);
            
            double z_N = 0;
            double I_y = 0;
            RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions = null;
            // The z_N, I_y and dimensions computed here stay fixed for all load combinations and
            // are passed unchanged to every plate and stiffener call.
            Get_cross_section_properties24cac3d8_08bd_4fe2_9094_3073b4bf5894(ref prCrossSection, /*OUT*/ref z_N, /*OUT*/ref I_y, /*OUT*/ref prCSDimensions, Service);
            
            ListRUNAVLoadScenarioEnum loadScenariosArray = null;
            bool runAllRUNAVLoadScenarios = false;
            // The scenario list is built before the null check but is used only when the section
            // exists.
            Initialize_Load_Scenariosafb375d9_5e5a_4593_bcb6_c0caa86acf37(/*OUT*/ref loadScenariosArray, /*OUT*/ref runAllRUNAVLoadScenarios, Service);
            
            // Without a prescriptive object there is nothing to check for this cross-section.
            if (prCrossSection == null)
            {
                // The early exit still flushes the warnings, so Ship.Loads.ExternalWarnings is set
                // to null on both return paths.
                Add_external_warnings_to_ErrorList(ref Ship, ref ErrorList, ref externalWarnings, ref warningIndex, Service);
                return true;
            }
            
            // Added 07.02.2021
            Initialize_Recess_Data(ref prCrossSection, Service);
            
            //EPP and compartments:
            //--------------------------------------------------------------------------------
            for (int plateIndex = 0; plateIndex < prCrossSection.prPlates.Count; plateIndex++)
            {
                // This pass walks prPlates, while the minimum-thickness pass after the load loops
                // walks AllPrPlates.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = prCrossSection.prPlates[plateIndex];
                for (int eppIndex = 0; eppIndex < prPlate.EPPs.Count; eppIndex++)
                {
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = prPlate.EPPs[eppIndex];
                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                    GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData = null;
                    GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData = null;
                    Initialize_compartments(ref Ship, ref prEPP, /*OUT*/ref curCompartment, /*OUT*/ref adjCompartment, /*OUT*/ref curCompData, /*OUT*/ref adjCompData, Service);
                }
            }
            //--------------------------------------------------------------------------------
            
            //Initialize stiffener section properties
            //----------------------------------------------------------------------
            for (int stiffenerIndex = 0; stiffenerIndex < prCrossSection.AllPrStiffeners.Count; stiffenerIndex++)
            {
                // Section moduli are computed once here, before any loading condition is applied,
                // and do not depend on the loads.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[stiffenerIndex];
                double b_eff_ye = 0;
                double Z_act = 0;
                Initialize_stiffener_section_properites(ref prStiffener, /*OUT*/ref b_eff_ye, /*OUT*/ref Z_act, Service);
            }
            
            for (int transverseIndex = 0; transverseIndex < prCrossSection.AllPrTransverseStiffeners.Count; transverseIndex++)
            {
                // Transverse stiffeners receive the modulus step only; none of the later loops
                // visit AllPrTransverseStiffeners.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTransverseStiffener = prCrossSection.AllPrTransverseStiffeners[transverseIndex];
                double b_eff_ye = 0;
                double Z_act = 0;
                Initialize_stiffener_section_properites9fd4414b_a82f_473d_aaa8_811dc6a08c95(ref prTransverseStiffener, /*OUT*/ref Z_act, /*OUT*/ref b_eff_ye, Service);
            }
            ////----------------------------------------------------------------------
            
            for (int k_loop = 0; k_loop < loadScenariosArray.Count; k_loop++)
            {
                // With the lists built above (sea-going only, one load case, two sag/hog entries),
                // each loading condition leads to two plate and two stiffener task-model calls,
                // e.g. 3 conditions give 6 of each.
                RUNAVLoadScenarioEnum loadScenario = 0;
                loadScenario = loadScenariosArray[k_loop];
                
                ListRUNAVLoadingCondition loadingConditionsArray = null;
                Get_Loading_Conditions0dc00765_adba_430b_a244_bdcc39239cff(ref Ship, /*IN*/ref loadScenario, /*OUT*/ref loadingConditionsArray, Service);
                
                for (int j_loop = 0; j_loop < loadingConditionsArray.Count; j_loop++)
                {
                    GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition = null;
                    loadingCondition = loadingConditionsArray[j_loop];
                    
                    // Set current CSIS condition and deck/wheel loads:
                    Set_current_condition(ref Ship, /*IN*/ref loadingCondition, Service);
                    // The current condition is set on the ship before the deck and wheel loads are
                    // refreshed, as the wheel-load update requires.
                    Update_deck_and_wheel_loads(ref XPositionInmm, ref prCrossSection, /*IN*/ref loadingCondition, Service);
                    
                    // Still water forces/bending moments at current position
                    //************************************************
                    //Get draught
                    double draught = 0;
                    // Fetched for every condition, although the value comes from the main
                    // dimensions and so is the same each time.
                    Get_draught71625e3a_c94e_4e10_a285_47cfbdf0f305(ref Ship, /*OUT*/ref draught, Service);
                    
                    // User defined still water shear forces
                    double Qswh_user = 0;
                    double Qsws_user = 0;
                    double Qsws = 0;
                    double Qswh = 0;
                    double Qws = 0;
                    double Qwh = 0;
                    // These still-water locals are redeclared at 0 for each condition, so a
                    // condition without user data does not inherit the previous condition's
                    // forces.
                    Get_stillwater_shear_forcesdb45963e_1a21_4093_acf4_b89e175052b8(ref XPositionInm, /*IN*/ref loadScenario, /*OUT*/ref Qswh_user, /*OUT*/ref Qsws_user, ref loadingCondition, /*OUT*/ref Qsws, /*OUT*/ref Qswh, /*OUT*/ref Qws, /*OUT*/ref Qwh, Service);
                    
                    // User defined still water bending moments
                    double Mswh = 0;
                    double Msws = 0;
                    double Mwh = 0;
                    double Mws = 0;
                    double Msws_user = 0;
                    double Mswh_user = 0;
                    // Msws and Mswh set here are read later by the sag/hog moment combination
                    // inside the load-case loop.
                    Get_stillwater_bending_momentscb695b85_a1ed_4644_9ed5_b01905cd58aa(ref XPositionInm, /*IN*/ref loadScenario, /*IN*/ref loadingCondition, /*OUT*/ref Mswh, /*OUT*/ref Msws, /*OUT*/ref Mwh, /*OUT*/ref Mws, /*OUT*/ref Msws_user, /*OUT*/ref Mswh_user, Service);
                    
                    //Check against condition given by NAV 11, Ch.3, Sec.4, [1] Method A
                    string message = "";
                    string description = "";
                    double Msws_check = 0;
                    double Mswh_check = 0;
                    double Qsws_check = 0;
                    double Qswh_check = 0;
                    // The check values are fresh locals per condition and are not passed on
                    // afterwards.
                    Check_still_water_forces(ref ErrorList, ref stllWaterForcesChecked, ref message, ref description, /*IN*/ref loadScenario, /*IN*/ref Qswh_user, /*IN*/ref Qsws_user, /*IN*/ref Msws_user, /*IN*/ref Mswh_user, /*OUT*/ref Msws_check, /*OUT*/ref Mswh_check, /*OUT*/ref Qsws_check, /*OUT*/ref Qswh_check, Service);
                    
                    
                    //Stiffeners new: Get plate thicknesses for all attached plates in local pressure region for stiffeners:
                    //---------------------------------------------------------------------------------
                    for (int stiffenerIndex = 0; stiffenerIndex < prCrossSection.AllPrStiffeners.Count; stiffenerIndex++)
                    {
                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[stiffenerIndex];
                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1temp = null;
                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2temp = null;
                        ListDouble plateThicknessArraytemp = null;
                        // Runs for every stiffener on every loading condition, each time with new
                        // locals.
                        Initialize_EPP_PlateThicknesses(ref prStiffener, /*OUT*/ref prEPP1temp, /*OUT*/ref prEPP2temp, /*OUT*/ref plateThicknessArraytemp, Service);
                    }
                    //---------------------------------------------------------------------------------
                    
                    // Loop through loadcases within current load scenario
                    //-----------------------------------------------------------------
                    Initialize_Rule_Interfaces37c420f0_3082_44fc_a0be_103448f1aee6(ref loadScenario, ref loadingCondition, Service);
                    // Added 10/12/15
                    ListRUNAVLoadCaseEnum loadCasesArray = null;
                    // The load-case list is rebuilt for each condition from the scenario alone, so
                    // it is the same for every condition of one scenario.
                    Initialize_Load_Cases62056282_a641_42e0_b45f_e4e8143c4eb6(ref loadScenario, /*OUT*/ref loadCasesArray, Service);
                    
                    for (int m_loop = 0; m_loop < loadCasesArray.Count; m_loop++)
                    {
                        GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase = 0;
                        loadCase = loadCasesArray[m_loop];
                        
                        // Wave Hull Girder Loads
                        double Qwv_h_LC = 0;
                        double Mwv_s_LC = 0;
                        double Mwv_h_LC = 0;
                        double Qwv_s_LC = 0;
                        int xMode = 0;
                        bool xIsFlooded = false;
                        int xNumErr = 0;
                        Initialize_Rule_Interfaces7315355a_ab90_48c1_b595_265578811a13(Service);
                        // Mwh_LC is a method-level variable overwritten here, while the vertical
                        // wave outputs are fresh zeros for each load case, so a non-dynamic case
                        // feeds zero wave loads into the sums below.
                        Calculate_Wave_Hull_Girder_Loadsee319494_0937_48d1_ad77_8d681ac1795b(ref Ship, ref x_rule, ref Mwh_LC, ref prCrossSection, /*IN*/ref loadScenario, ref draught, /*IN*/ref loadingCondition, /*IN*/ref loadCase, /*OUT*/ref Qwv_h_LC, /*OUT*/ref Mwv_s_LC, /*OUT*/ref Mwv_h_LC, /*OUT*/ref Qwv_s_LC, /*OUT*/ref xMode, /*OUT*/ref xIsFlooded, /*IN*/ref xNumErr, Service);

                        
                        // Sag/Hog
                        ListRUNAVSagHogCreHolEnum sagHogCreHolArray = null;
                        // Rebuilt for each load case; always sagging first, then hogging.
                        Initialize_Sag_Hog_array(/*OUT*/ref sagHogCreHolArray, Service);
                        
                        for (int sagHogIndex = 0; sagHogIndex < sagHogCreHolArray.Count; sagHogIndex++)
                        {
                            GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol = 0;
                            sagHogCreHol = sagHogCreHolArray[sagHogIndex];

                            //// Bending: (only in vertical plane)
                            //// ##########################################################
                            Calculate_total_vertical_BM61a18d8a_0010_4930_9e41_826d46007504(ref Msw, ref Mw_LC, ref Mwv_LC, ref Mwh_LC, ref Mtot, ref Mswh, ref Msws, ref Mwv_s_LC, ref Mwv_h_LC, /*IN*/ref sagHogCreHol, Service);

                            // Shear: (only in vertical plane)
                            // #######################################################
                            double Qwv_LC = 0;
                            // Qwv_LC is a fresh local per combination and is handed to the plate
                            // model as Qwv_LC and to the stiffener model as Qw_LC.
                            Calculate_total_vertical_SF4b92765b_995a_489c_abdb_a6c9745d834c(ref Qsw, ref Qtot, ref Qsws, ref Qswh, ref Qwv_h_LC, ref Qwv_s_LC, /*IN*/ref sagHogCreHol, ref Qwv_LC, Service);
                            
                            //Default value:
                            bool yieldingCalcApplicable = false;
                            
                            //Always calculate yield:
                            Yielding_applicable(ref yieldingCalcApplicable, Service);
                            
                            // Plates are processed before stiffeners for each combination, and
                            // both calls receive the same prCrossSection and HSRDesignLoads
                            // references.
                            Call_CRUNAVPrescriptive_PrescriptiveCalculationsPlatesTaskModel_190001(ref XPositionInmm, ref Msw, ref Mwv_LC, ref Mwh_LC, ref Qsw, ref prCrossSection, ref z_N, ref I_y, ref prCSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref sagHogCreHol, ref Qwv_LC, ref yieldingCalcApplicable, ref Ship, ref HSRDesignLoads, ref Qsws, ref Qswh, Service);
                            
                            Call_CRUNAVPrescriptive_PrescriptiveCalculationsStiffenersTaskModel_190001(ref XPositionInmm, ref Msw, ref Mwv_LC, ref Mwh_LC, ref Qsw, ref prCrossSection, ref StiffenerRowId, ref z_N, ref I_y, ref prCSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref sagHogCreHol, /*IN*/ref yieldingCalcApplicable, ref Qsws, ref Qwv_LC, ref HSRDesignLoads, ref Ship, ref Qswh, Service);
                            
                            // Re-calculate only if just yield was originally calculated:
                            Yielding_not_applicable(ref yieldingCalcApplicable, Service);
                            
                            //------------------------------------------------------------------------------------------
                            //----------------------------------
                        } // -- END -- Loop on combinations of sagging and hogging conditions
                    } //---- END -- Loop on load cases
                    
                    //--------------------------------------------------------------------------------------
                } // ------ END -- Loop on loading conditions for specified load scenario
            } //---------- END -- Loop on load scenarios
            
            //Minimum thickness of plate:
            //---------------------------------------------------------------------------------------
            for (int plateIndex = 0; plateIndex < prCrossSection.AllPrPlates.Count; plateIndex++)
            {
                // Runs once after all load combinations, so the buckling follow-up below works on
                // whatever worst-case utilisation data the task models left on each EPP.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = prCrossSection.AllPrPlates[plateIndex];
                bool isAluminium = false;
                bool isWelded = false;
                Aluminiumf9016836_7c75_4259_a0a8_60ce59020bc8(/*IN*/ref prPlate, /*OUT*/ref isAluminium, /*OUT*/ref isWelded, Service);
                
                Call_CRUNAVPrescriptive_MinimumThicknessPlateTaskModel_190001(ref XPositionInmm, ref prPlate, ref isAluminium, ref isWelded, ref Ship, Service);
                
                //Cast calc comp classes to PanelCalcComponent classes
                OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structPart = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate = null;
                Casting_to_PanelCalcComponent_classes(ref prCrossSection, ref prPlate, /*OUT*/ref panelPlate, /*OUT*/ref structPart, Service);
                
                // Uses the interface views created just above, together with x_rule from the first
                // step.
                Call_CRUNAVPrescriptive_RUShipSlendernessRequirementsPlateTaskModel_190001(ref XPositionInmm, ref x_rule, ref structPart, ref Ship, ref panelPlate, Service);

                for (int i_loop = 0; i_loop < prPlate.EPPs.Count; i_loop++)
                {
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPPbuc = null;
                    prEPPbuc = prPlate.EPPs[i_loop];
                    // Only EPPs with a positive utilisation and both worst-case objects present
                    // get the thickness follow-up; the flag MaxBucklingUtilisationCurvedPanel then
                    // selects the curved or the plane interface.
                    if (prEPPbuc.MaxBucklingUtilisation > 0 && prEPPbuc.MaxBucklingUtilisationRuleInterfaceObject != null && prEPPbuc.MaxBucklingUtilisationResultsObject != null)
                    {
                        if (prEPPbuc.MaxBucklingUtilisationCurvedPanel)
                        {
                            RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP = null;
                            RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB = null;
                            Get_IBCP_for_worst_case(ref prEPPbuc, /*OUT*/ref IBCP, Service);
                            Call_CRUNAVPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
                            Update_Results_Objectc13b992c_4529_4725_b06b_624aae0bbb19(ref prEPPbuc, ref IBCP, ref resultsPB, Service);
                        }
                        else
                        {
                            RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP = null;
                            RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsPB = null;
                            Get_IBPP_for_worst_case(ref prEPPbuc, /*OUT*/ref IBPP, Service);
                            Call_CRUNAVPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(ref IBPP, Service);
                            Update_Results_object(ref prEPPbuc, ref resultsPB, ref IBPP, Service);
                        }
                    }
                }
            }
            ////---------------------------------------------------------------------------------------
            for (int stiffenerIndex = 0; stiffenerIndex < prCrossSection.AllPrStiffeners.Count; stiffenerIndex++)
            {
                // Stiffener post-processing: minimum thickness first, then the slenderness input,
                // the slenderness rule and the results record, in that order, since each step
                // reads what the previous one set.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[stiffenerIndex];
                bool isAluminium = false;
                bool isWelded = false;
                Aluminium565188ba_164f_4d8b_ae12_7558259f388d(ref prStiffener, /*OUT*/ref isAluminium, /*OUT*/ref isWelded, Service);
                
                Call_CRUNAVPrescriptive_MinimumThicknessStiffenerTaskModel_190001(ref Ship, ref XPositionInmm, ref prCrossSection, ref prStiffener, Service);
                
                // ##### Call slenderness requirement rule ######
                double A_eff = 0;
                RuleInterfaces.RU_NAV.ISlendernessStiffener ISS = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                double s_eff = 0;
                double A_plate = 0;
                // A_eff, prPlate, s_eff and A_plate are fresh per stiffener; ISS is the object the
                // next two calls share.
                Initialize_Interface_Object78afa4b2_52c7_4954_a89d_03ce5c64241d(ref prStiffener, /*OUT*/ref A_eff, /*OUT*/ref ISS, /*OUT*/ref prPlate, /*OUT*/ref s_eff, /*OUT*/ref A_plate, Service);
                
                Call_CRUNAVPrescriptive_RUShipSlendernessRequirementsStiffenerTaskModel_190001(ref ISS, Service);
                
                //Create reults data object and return it for presentation
                RuleInterfaces.RU_NAV.StiffenerSlendernessResults results = null;
                double tw_min_gr = 0;
                double tf_min_gr = 0;
                Add_Results_Objectc4011546_076b_4268_8aa8_186254f296f8(ref XPositionInmm, ref prStiffener, ref A_eff, ref ISS, /*OUT*/ref tf_min_gr, /*OUT*/ref tw_min_gr, /*OUT*/ref results, Service);
            }

            // The final flush moves every warning collected during the run into ErrorList and
            // clears the ship's reference to the list.
            Add_external_warnings_to_ErrorList(ref Ship, ref ErrorList, ref externalWarnings, ref warningIndex, Service);
            
            return true;
        } 
       
    }
}
