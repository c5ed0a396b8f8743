/*
 * Runs the prescriptive local scantling checks for every plate of a cross section under one
 * loading condition, load scenario and load case. RunLinkCompiled loops over each plate and each
 * of its EPPs. For each EPP it resets the working variables and looks up the current and adjacent
 * compartments and their loads. It then branches on the scenario. Sloshing computes a pressure,
 * records it for plotting and runs the plate yielding check, and each of the four slamming
 * scenarios hands off to its own task model. Other scenarios outside the harbour load case run
 * plate buckling and, when yielding applies, build design load sets and check yielding for each,
 * then for a deck pressure, followed by wheel loading. The small static steps share data only
 * through ref parameters, so the call order in RunLinkCompiled is what feeds each step its inputs,
 * and wave moment and shear written by buckling flow back to the caller for later EPPs.
 */
namespace Scripting
{
/// <summary>
/// A Task Diagram that contains the subroutines for Local support for HSLC
///  prescriptive: .
/// </summary>
    public class CHSLCPrescriptive_PrescriptiveCalculationsPlatesTaskModel : global::GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// The rule functions called below (PressureFromOneSideOnly_OK, sigma_hg_parameters_OK and
        /// SetSuperstructureAndDeckHouseCode) are reached through this property, which returns
        /// AllRuleBases.Instance on every read.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Sets the material flags once per plate, before its EPPs are looped. isAluminium comes
        /// from the plate's material library, and isWelded is set to true whatever the plate, so
        /// every later check called from this diagram receives the plate as welded. Returns true.
        /// </summary>
        public static bool Aluminiumee865b84_a8db_4f05_841c_5e21bbc80e90(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isAluminium = false;
            isAluminium = prPlate.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        }
        /// <summary>
        /// Resets the per-EPP working state at the start of each EPP pass. Compartment and load
        /// references become null until Get_Compartments and Get_Compartment_Loads fill them.
        /// Stresses, accelerations, reference coordinates and pressures become zero and strings
        /// become empty, so no value from the previous EPP is carried into this one. It also
        /// derives a few values: moment and shear totals, the x position in metres, the draught, a
        /// fresh design load set list and the superstructure defaults.
        /// </summary>
        public static bool Variablesa973aaf2_31f4_48c3_ae2d_8bcb63d4c574(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Qsw, ref double Qw_LC, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_w_LC, ref double Mtot, ref double Qtot, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref global::RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnPlate, ref double draught, ref double p_position, ref double p_position_cur, ref double p_position_adj, ref double XPositionInm, ref global::RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref int TierFront, ref double AlphaTier, ref bool RuleCalc, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //get the compartment pointers current and adjacent
            curCompData = null;
            adjCompData = null;
            //get the compartment pointers current and adjacent
            curCompLoad = null;
            adjCompLoad = null;
            //Global variables
            sigma_hg_sw = 0;
            sigma_hg_dyn = 0;
            sigma_sw = 0;
            sigma_w_LC = 0;
            sigma_hg = 0;
            // Total bending moment is still-water plus wave for this load case, e.g. Msw 1200 and
            // Mw_LC 800 give Mtot 2000. Mw_LC is whatever the caller holds at this moment, which a
            // buckling step of an earlier EPP may already have rewritten.
            Mtot = Msw + Mw_LC;
            // Shear is summed the same way, e.g. Qsw -300 and Qw_LC 450 give Qtot 150.
            Qtot = Qsw + Qw_LC;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            //
            //From RuleFuncHSLCPrescritiveStiffener: get_compartment_cutoff
            p_tot_cur = 0;
            p_tot_adj = 0;
            //
            //From RuleFuncHSLCPrescriptiveCalcComponent: Calculate_Plates_supertructure input
            p_tot = 0;
            p_sea_deck = 0;
            p_displayString = "";
            designLoadSet = "";
            //
            //From: RuleFuncHSLCPrescriptiveCalcComponent:Get_Compartments_MinThickness
            pressureFromOneSideOnly = false;
            // The default is pressure acting on both sides. The sloshing branch passes this value
            // into the sloshing task model and stores whatever comes back.
            pressureActingOnPlate = global::RuleInterfaces.HSLC.EnumPressureActingOn.PressureActingOnBoth;
            //
            //From: RuleFuncHSLCPrescritiveStiffener.Design_Load_Sets_Stiffeners
            draught = shipHM.MainDimensions.T;
            //
            //From: RuleFuncHSLCPrescriptivePlate.Get_Superstructure_Data_MinThickness
            p_position = 0;
            //
            //From: RuleFuncHSLCPrescriptivePlate.Get_Superstructure_Data2_MinThickness
            p_position_cur = 0;
            //
            //From: RuleFuncHSLCPrescriptivePlate.Get_Superstructure_Data3_MinThickness
            p_position_adj = 0;
            //
            //conversions
            XPositionInm = XPositionInmm / 1000;
            //
            //From h2 Inner_Shell
            designLoadSets = new global::RuleInterfaces.HSLC.ListDesignLoadSet();
            //
            //Get superstructure data
            prLocalScantling = prEPP;
            // The panel is taken from the plate. The EPP itself, assigned just above, serves as
            // the local scantling object for the sloshing, design load set and deck pressure
            // models.
            prPanel = prPlate.prPanel;
            TierFront = 0;
            // TierFront starts at 0 and AlphaTier at 90. Get_superstructure_data later replaces
            // TierFront with the superstructure tier, and replaces AlphaTier with the EPP's own
            // value when one is given.
            AlphaTier = 90;
            RuleCalc = false;
            bool IsRunningFromRuleCalculator = prCrossSection.IsRunningFromRuleCalculator;
            // RuleCalc leaves this step as true. That is what lets Get_superstructure_data take an
            // alpha supplied by the EPP.
            RuleCalc = true;
            return true;
        }
        /// <summary>
        /// Applies only to EPPs whose level-1 position is structure on the side. For those it
        /// records the side shell Y at the height of the EPP's load calculation point, converting Z
        /// from millimetres to metres first (e.g. 8500 mm is looked up at 8.5). prCSDimensions is
        /// shared by ref across all plates and EPPs of one run. The value therefore stays from the
        /// last side EPP until another side EPP overwrites it, and EPPs in other positions leave it
        /// untouched.
        /// </summary>
        public static bool Initialize_CS_Dimensions(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //no test case needed - RuleValue YAtSideShellAtLCPZ
            if (prEPP.Level1Position == global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.StructureOnSide)
            {
                prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell((prEPP.LCP.Position.Z / 1000));
            }
            return true;
        }
        /// <summary>
        /// Builds a fresh design load record per EPP instead of editing the caller's input. Changes
        /// made later by Get_superstructure_data (tier number, b1, superstructure code) therefore
        /// land on this copy and not on HSRDesignLoads_in. Ten values are set: eight come from the
        /// input, and two come from the EPP, namely the protected front bulkhead flag and zw, the
        /// distance from baseline to bulkhead mid-height. Fields not listed keep whatever a new
        /// instance holds.
        /// </summary>
        public static bool Copy_HSRDesignLoads_in(ref global::RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            HSRDesignLoads = new global::RuleInterfaces.HSLC.HSRDesignLoadsType();
            //
            HSRDesignLoads.IsProtectedFrontBulkhead = prEPP.IsProtectedFrontBulkhead;
            HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
            HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
            HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
            HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
            HSRDesignLoads.zw = prEPP.DistanceFromBLToBulkheadMidHeight;
            HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
            HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
            HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
            HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
            return true;
        }
        /// <summary>
        /// Does no work and returns true. It is one of the fixed steps RunLinkCompiled calls for
        /// each EPP.
        /// </summary>
        public static bool Initialize_EPP(global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Does no work and returns true, like Initialize_EPP.
        /// </summary>
        public static bool Update_co_ordinates_at_side_of_exposed_deck(global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Resolves the compartments on both sides of the EPP and their rule data, then decides
        /// whether pressure acts from one side only. The current and adjacent compartments come
        /// from the EPP and are looked up in the ship's compartment collection. The compartment
        /// objects themselves are also handed back to the caller by ref.
        /// </summary>
        public static bool Get_Compartments(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref bool pressureFromOneSideOnly, ref global::GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref global::GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            //get the compartment data from the compartments
            curCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(curCompartment);
            // When the EPP reports its current side as unmapped, that side's compartment type is
            // forced to Unknown.
            if (prEPP.IsCurrentCompartmentUnMapped())
            {
                curCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Unknown;
            }
            //
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            //get the compartment data from the compartments
            adjCompData = shipHM.Compartments.GetHSLCCompartmentDataFromCsisComp(adjCompartment);
            // Applies when IsRunningFromNEO is set, the cross section is symmetric, the EPP lies
            // on the centreline structure and the same compartment is found on both sides. In that
            // case the adjacent side takes the mirrored compartment data instead of the same data
            // as the current side.
            if ((prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric && prEPP.IsOnCentreLineStrucure && (curCompartment == adjCompartment)))
            {
                adjCompData = shipHM.Compartments.GetHSLCMirroredCompartmentDataFromCsisComp(adjCompartment);
            }
            // This check comes after the mirroring step, so an unmapped adjacent side is marked
            // Unknown even when mirrored data was chosen.
            if (prEPP.IsAdjacentCompartmentUnMapped())
            {
                adjCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Unknown;
            }
            //no test case needed - RuleValue PressureFromOneSideOnly
            Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
            return true;
        }
        /// <summary>
        /// Looks up the loads of the current and adjacent compartments in the loading condition. It
        /// has to run after Get_Compartments has set both data objects. The same lookup is repeated
        /// before the design load sets are built.
        /// </summary>
        public static bool Get_Compartment_Loads(ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //get the loads from the compartment
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            //get the loads from the compartment
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }
        /// <summary>
        /// Stores a factory delegate, not a result. Each later invocation creates a new
        /// EppPressureData for a given EPP, labelled with the loading condition's name and the load
        /// case's enum name. The loading condition is cast to LoadingCondition to read Name, and
        /// that cast runs only when the delegate is invoked.
        /// </summary>
        public static bool Initialize_pressure_data_for_plotting(ref global::System.Func<global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum, global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //Set up a lambda function, which can return a new pressure result class.
            newPressureData = (epp, lcond, lcase) =>
            {
                return new global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(epp, ((global::GALDALOR.Nauticus.Hull.Model.LoadingCondition)(lcond)).Name, lcase.ToString());
            };
            //no test case needed - RuleValue NewPressureData
            return true;
        }
        /// <summary>
        /// Forwards this step's values to the sloshing pressure task model in the argument order
        /// that model expects. Everything goes by ref, so the pressure, display string, design load
        /// set name, accelerations, reference coordinates and pressure side it sets come back to
        /// RunLinkCompiled for the plotting and yielding steps that follow.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_SloshingPressureTaskModel(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOn, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref curCompData, ref curCompLoad, ref prLocalScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, ref shipHM, Service);
            return true;
        }
        /// <summary>
        /// Records one EPP's sloshing pressure for plotting. A new result object from the factory
        /// gets the design load set name and the same p_tot as start and end value, so the plotted
        /// pressure is constant along the EPP (e.g. p_tot 35 gives 35 to 35). The result is added
        /// to the cross section's results container, one entry each time the sloshing branch runs
        /// for an EPP.
        /// </summary>
        public static bool Set_pressure_data_for_plotting(ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double p_tot, ref string designLoadSet, ref global::System.Func<global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum, global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            eppPressureData = newPressureData.Invoke(prEPP, loadingCondition, loadCase);
            eppPressureData.DesignLoadSet = designLoadSet;
            eppPressureData.StartValue = p_tot;
            eppPressureData.EndValue = p_tot;
            prCrossSection.ResultsContainer.AddResult(eppPressureData);
            return true;
        }
        /// <summary>
        /// Forwards the current pressure, accelerations, reference coordinates, design load set
        /// name, panel and material flags to the plate yielding task model. Three methods here make
        /// this identical call. This one serves sloshing; the two suffixed ones serve each design
        /// load set and the deck pressure. They differ only in where RunLinkCompiled calls them.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Hands the plate, EPP, panel, both compartment data objects and the material flags to the
        /// bottom slamming task model. No pressure is computed in this diagram for the slamming
        /// scenarios.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_BottomSlammingPlates(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_BottomSlammingPlates.RunLinkCompiled(ref shipHM, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref sagHogCreHol, ref loadCase, ref curCompData, ref adjCompData, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Same inputs as bottom slamming, passed to the pitch slamming task model in its own
        /// argument order.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_PitchSlammingPlates(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_PitchSlammingPlates.RunLinkCompiled(ref shipHM, ref prPanel, ref prPlate, ref loadingCondition, ref XPositionInmm, ref prEPP, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Same inputs as bottom slamming, passed to the wet deck slamming task model in its own
        /// argument order.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_WetDeckSlammingPlates(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_WetDeckSlammingPlates.RunLinkCompiled(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref prPanel, ref prEPP, ref prPlate, ref curCompData, ref adjCompData, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Same inputs as bottom slamming, passed to the bow and forebody side impact task model.
        /// RunLinkCompiled uses it for the side slamming scenario.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_BowAndForebodySideImpactPlates(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_BowAndForebodySideImpactPlates.RunLinkCompiled(ref shipHM, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHogCreHol, ref curCompData, ref adjCompData, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Passes the neutral axis height z_N, moment of inertia I_y, and the still-water and wave
        /// moments and shears to the plate buckling task model. z_N, I_y, Msw and Qsw are the
        /// caller's own ref parameters, so anything the model writes to them reaches the caller
        /// directly. Mw and Qw go through temporaries that RunLinkCompiled copies back into Mw_LC
        /// and Qw_LC.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_BucklingForPlatesTaskModel(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double z_N, ref double I_y, ref double Msw, ref double Qsw, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double Mw, ref double Qw, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //no test case needed - RuleValue CallCHSLCPrescriptive_BucklingForPlatesTaskModel
            global::Scripting.CHSLCPrescriptive_BucklingForPlatesTaskModel.RunLinkCompiled(ref shipHM, ref prEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prPlate, ref Msw, ref Mw, ref Qsw, ref Qw, ref isAluminium, ref I_y, ref z_N, Service);
            return true;
        }
        /// <summary>
        /// The same buckling call as above, used when neither compartment is external. Its
        /// parameter list puts Qw before Mw, and RunLinkCompiled passes the temporaries in that
        /// order, so each value still reaches the matching argument of the buckling model.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_BucklingForPlatesTaskModel0bca7803_9fcb_4d3b_805b_d388cbb455a0(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double z_N, ref double I_y, ref double Msw, ref double Qsw, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double Qw, ref double Mw, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //no test case needed - RuleValue CallCHSLCPrescriptive_BucklingForPlatesTaskModel
            global::Scripting.CHSLCPrescriptive_BucklingForPlatesTaskModel.RunLinkCompiled(ref shipHM, ref prEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref loadingCondition, ref prPlate, ref Msw, ref Mw, ref Qsw, ref Qw, ref isAluminium, ref I_y, ref z_N, Service);
            return true;
        }
        /// <summary>
        /// Works out the hull girder stress at the EPP's load calculation point from the moments,
        /// I_y and z_N, scaled by the plate's bending efficiency. The component stresses are
        /// cleared first, so they read 0 whenever the rule function is skipped.
        /// </summary>
        public static bool Calculate_sigma_hg813192dc_ef70_46d6_916e_80ac13646e24(ref double z_N, ref double I_y, ref double Msw, ref double Mw_LC, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_w_LC, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //RuleValue sigma_hg
            sigma_hg_sw = 0;
            sigma_hg_dyn = 0;
            sigma_sw = 0;
            sigma_w_LC = 0;
        // Zero or negative efficiency means the plate takes no hull girder stress. The rule
        // function is then skipped and every output stays 0.
        if (prPlate.BendingEfficiency <= 0)
        {
            sigma_hg = 0;
        
        }
        else
        {
            // Y and Z of the load calculation point are converted from millimetres to metres, e.g.
            // 4200 mm becomes 4.2.
            Rules.sigma_hg_parameters_OK(Msw, Mw_LC, I_y, z_N, (prEPP.LCP.Position.Y / 1000), (prEPP.LCP.Position.Z / 1000), out sigma_hg, out sigma_sw, out sigma_w_LC);
                      sigma_hg_sw = sigma_sw;
                      sigma_hg_dyn = sigma_w_LC; 
                      // The sigma_hg returned by the rule function is replaced by the sum of the
                      // still-water and wave parts. Those parts are also kept separately as
                      // sigma_hg_sw and sigma_hg_dyn.
                      sigma_hg = sigma_hg_sw + sigma_hg_dyn;
            // Efficiency is a percentage. Below 100 it scales the stress, e.g. 50 + 30 = 80 at 60
            // gives 80 × 60 / 100 = 48. At 100 or more the sum of 80 is kept unchanged.
            if (prPlate.BendingEfficiency < 100)
            {
                sigma_hg = (sigma_hg * prPlate.BendingEfficiency / 100);
            
            }
        
        }
            return true;
        }
        /// <summary>
        /// Fetches the current and adjacent loads again from the same compartment data. It is
        /// reached only inside the yielding block, just before the design load sets are built.
        /// </summary>
        public static bool Get_Compartment_Loadsa6b90c0f_1f20_4789_abd8_32c8f2125e82(ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }
        /// <summary>
        /// Fills the superstructure values of the EPP's design load record. The level is the higher
        /// Z of the EPP's two end points in millimetres, e.g. ends at 12000 and 14500 give 14500.
        /// The cross section, reached through the EPP's plate and panel, maps that level to a tier
        /// number.
        /// </summary>
        public static bool Get_superstructure_data(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref int TierFront, ref double AlphaTier, ref bool RuleCalc, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref double level, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            level = global::System.Math.Max(prEPP.StartPoint.Z, prEPP.EndPoint.Z);
            //RuleValue TierNo
            HSRDesignLoads.TierNo = prEPP.prPlate.prPanel.prCrossSection.SuperstructureTier(level);
            // TierFront takes the same tier number and is later passed to the design load set
            // model.
            TierFront = HSRDesignLoads.TierNo;
            // With RuleCalc true, AlphaTier is replaced by the EPP's value only when the EPP says
            // one is given. Otherwise the default of 90 set in Variables stays.
            if (RuleCalc)
            {
                if (prEPP.IsAlphaGiven)
                {
                    AlphaTier = prEPP.AlphaTier;
                }
            
            }
            //RuleValue b1
            if (HSRDesignLoads.TierNo > 0)
            {
                HSRDesignLoads.b1 = prEPP.prPlate.prPanel.prCrossSection.GetDeckhouseBreadthAt((level / 1000));
            
            }
            //RuleValue SuperstructureAndDeckHouseCode
            Rules.SetSuperstructureAndDeckHouseCode(prEPP, HSRDesignLoads);
            return true;
        }
        /// <summary>
        /// Copies the EPP's load calculation point and its level-1 and level-2 positions, with the
        /// point's Y and Z kept in millimetres. These feed the design load set and deck pressure
        /// models.
        /// </summary>
        public static bool Get_Position(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prLCP = prEPP.LCP;
            level1Pos = prEPP.Level1Position;
            level2Pos = prEPP.Level2Position;
            YPositionInmm = prEPP.LCP.Position.Y;
            ZPositionInmm = prEPP.LCP.Position.Z;
            return true;
        }
        /// <summary>
        /// Prepares inputs for the design load set model from the EPP and the plate: the watertight
        /// flag and the bending efficiency. isStiffener is always false and h0 always 0 in this
        /// diagram.
        /// </summary>
        public static bool Initialize_variables(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double y_l, ref double z_l, ref bool isWatertight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double h0, ref double slope, ref double bendingEfficiency, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //Initialising variables for prescriptive design load sets
            y_l = prEPP.LCP.Position.Y;
            z_l = prEPP.LCP.Position.Z;
            isWatertight = prEPP.IsWatertight;
            isCollisionBulkhead = prEPP.IsCollisionBulkhead;
            isStiffener = false;
            h0 = 0;
            slope = prEPP.Slope;
            bendingEfficiency = prPlate.BendingEfficiency;
            return true;
        }
        /// <summary>
        /// Builds the design load sets for this EPP from the compartments, their loads, the
        /// position data, the superstructure record and the cross section dimensions. The list,
        /// p_sea_deck, TierFront and AlphaTier all travel by ref. The p_sea_deck value left here is
        /// passed on to the deck pressure model afterwards.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad, ref double p_sea_deck, ref global::RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref int TierFront, ref double AlphaTier, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, ref bool isWatertight, ref bool isStiffener, ref double h0, ref double bendingEfficiency, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref shipHM, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref level2Pos, ref isWatertight, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref bendingEfficiency, ref prCSDimensions, ref XPositionInmm, ref h0, ref HSRDesignLoads, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref TierFront, ref p_sea_deck, ref AlphaTier, Service);
            return true;
        }
        /// <summary>
        /// Unpacks one design load set into the working variables read by the yielding check:
        /// pressure, pressure position, load type as display string, set name, reference
        /// coordinates and accelerations. The draught is re-read from the ship each time. Every
        /// value is overwritten per set, so after the loop they hold the last set's values.
        /// </summary>
        public static bool Set_variables(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, ref global::RuleInterfaces.HSLC.DesignLoadSet curDesignLoadSet, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_position = curDesignLoadSet.p_position;
            p_tot = curDesignLoadSet.p_tot;
            p_displayString = curDesignLoadSet.LoadType;
            draught = shipHM.MainDimensions.T;
            designLoadSet = curDesignLoadSet.Name;
            x_0 = curDesignLoadSet.x_0;
            y_0 = curDesignLoadSet.y_0;
            z_0 = curDesignLoadSet.z_0;
            a_x = curDesignLoadSet.a_x;
            a_y = curDesignLoadSet.a_y;
            a_z = curDesignLoadSet.a_z;
            return true;
        }
        /// <summary>
        /// The yielding check runs once per design load set, with the values Set_variables has just
        /// unpacked.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel60c7367e_75a7_429f_9f7d_d7cd196b226b(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Prepares the deck pressure step. p_tot and p_position are cleared so the deck model
        /// starts from zero. isExternal is true when the compartment on either side is external,
        /// and a new empty design load record is created for the deck. Accelerations, reference
        /// coordinates, the display string and the design load set name are not touched here, so
        /// they still hold the last design load set's values.
        /// </summary>
        public static bool Deck_Loads(ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref double p_tot, ref double p_position, ref double z, ref bool isExternal, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_position = 0;
            p_tot = 0;
            z = (prEPP.LCP.Position.Z / 1000);
            isExternal = curCompData.IsExternal || adjCompData.IsExternal;
            locHSRDesignLoads = new global::RuleInterfaces.HSLC.HSRDesignLoadsType();
            return true;
        }
        /// <summary>
        /// Computes the deck pressure into p_tot_loc and p_position_loc, while the display string
        /// and design load set name are updated by ref. The caller copies the two results back into
        /// p_tot and p_position, so the yielding check that follows uses the deck pressure.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_PressureForDeck(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref double p_sea_deck, ref string p_displayString, ref string designLoadSet, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isExternal, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads, ref double p_tot_loc, ref double p_position_loc, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_PressureForDeck.RunLinkCompiled(ref XPositionInmm, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref loadScenario, ref curCompLoad, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curCompData, Service);
            return true;
        }
        /// <summary>
        /// The yielding check for the deck pressure. It must run after the deck pressure model has
        /// written p_tot.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel0298a80f_2660_4339_8b1e_5bf77b6621ca(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Passes the moments, material flags and EPP to the wheel loading task model. It takes no
        /// pressure or compartment data.
        /// </summary>
        public static bool Call_CHSLCPrescriptive_WheelLoadingForPlatesTaskModel(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref bool isAluminium, ref bool isWelded, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            global::Scripting.CHSLCPrescriptive_WheelLoadingForPlatesTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref prEPP, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mw_LC, ref isAluminium, ref isWelded, Service);
            return true;
        }
        /// <summary>
        /// Entry point for the whole diagram, working plate by plate and EPP by EPP, and returning
        /// true on every path. HSRDesignLoads_in is only read, because each EPP works on its own
        /// copy. prCSDimensions, z_N, I_y and the moments and shears are shared by ref across all
        /// EPPs and may be updated along the way.
        /// </summary>
        public static bool RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref global::RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in, ref global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions, ref bool yieldingCalcApplicable, ref double z_N, ref double I_y, ref double Msw, ref double Mw_LC, ref double Qsw, ref double Qw_LC, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null service falls back to the global one, and this same Service is passed to
            // every step below.
            if ((Service == null)) Service = global::GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            //
            //Loop through all plates
            for (int idx_prPlate = 0, cnt_prPlate = prCrossSection.AllPrPlates.Count; idx_prPlate < cnt_prPlate; idx_prPlate++)
            {
                //
                //Initialise variables
                global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                // Plates are visited in list order. The plate count is read once before the loop
                // starts.
                prPlate = prCrossSection.AllPrPlates[idx_prPlate];
                bool isAluminium = false;
                bool isWelded = false;
                // Material flags are set once per plate and reused for every EPP on that plate.
                Aluminiumee865b84_a8db_4f05_841c_5e21bbc80e90(ref prPlate, ref isAluminium, ref isWelded, Service);
                //
                //loop through all epps
                for (int idx_prEPP = 0, cnt_prEPP = prPlate.EPPs.Count; idx_prEPP < cnt_prEPP; idx_prEPP++)
                {
                    //
                    //Initialise variables 
                    global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
                    // Each EPP of the plate is processed in order. All its working variables are
                    // declared afresh inside this loop.
                    prEPP = prPlate.EPPs[idx_prEPP];
                    global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData = null;
                    global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData = null;
                    global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad = null;
                    global::GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad adjCompLoad = null;
                    double sigma_hg = 0;
                    double sigma_hg_sw = 0;
                    double sigma_hg_dyn = 0;
                    double sigma_sw = 0;
                    double sigma_w_LC = 0;
                    double Mtot = 0;
                    double Qtot = 0;
                    double a_x = 0;
                    double a_y = 0;
                    double a_z = 0;
                    double x_0 = 0;
                    double y_0 = 0;
                    double z_0 = 0;
                    double p_tot_cur = 0;
                    double p_tot_adj = 0;
                    double p_tot = 0;
                    double p_sea_deck = 0;
                    string p_displayString = "";
                    string designLoadSet = "";
                    bool pressureFromOneSideOnly = false;
                    // Starts as no pressure, but Variables immediately sets it to both sides.
                    global::RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOnPlate = global::RuleInterfaces.HSLC.EnumPressureActingOn.PressureActingOnNone;
                    double draught = 0;
                    double p_position = 0;
                    double p_position_cur = 0;
                    double p_position_adj = 0;
                    double XPositionInm = 0;
                    global::RuleInterfaces.HSLC.ListDesignLoadSet designLoadSets = null;
                    global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling = null;
                    global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;
                    int TierFront = 0;
                    double AlphaTier = 0;
                    bool RuleCalc = false;
                    global::RuleInterfaces.HSLC.HSRDesignLoadsType locHSRDesignLoads = null;
                    global::GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                    global::GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                    // The factory delegate is created for each EPP by
                    // Initialize_pressure_data_for_plotting.
                    global::System.Func<global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition, global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum, global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData = null;
                    // These steps must keep this order. Variables resets the state, then come the
                    // side shell dimension and the copy of the design load record. Compartments
                    // follow, then their loads, which need the compartment data, then the plotting
                    // factory that the sloshing branch uses.
                    Variablesa973aaf2_31f4_48c3_ae2d_8bcb63d4c574(ref shipHM, ref XPositionInmm, ref prCrossSection, ref Msw, ref Mw_LC, ref Qsw, ref Qw_LC, ref prPlate, ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_w_LC, ref Mtot, ref Qtot, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnPlate, ref draught, ref p_position, ref p_position_cur, ref p_position_adj, ref XPositionInm, ref designLoadSets, ref prLocalScantling, ref prPanel, ref TierFront, ref AlphaTier, ref RuleCalc, Service);
                    Initialize_CS_Dimensions(ref prCrossSection, ref prCSDimensions, ref prEPP, Service);
                    Copy_HSRDesignLoads_in(ref HSRDesignLoads_in, ref prEPP, ref locHSRDesignLoads, Service);
                    Initialize_EPP(Service);
                    Update_co_ordinates_at_side_of_exposed_deck(Service);
                    Get_Compartments(ref shipHM, ref prCrossSection, ref prEPP, ref curCompData, ref adjCompData, ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
                    Get_Compartment_Loads(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                    Initialize_pressure_data_for_plotting(ref newPressureData, Service);
                    //
                    //Sloshing
                    if (loadScenario == global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSloshing)
                    {
                                        global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;
                                        global::RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOn=default(global::RuleInterfaces.HSLC.EnumPressureActingOn);
                                        // The pressure side goes through a local copy. The
                                        // sloshing model can change it, and the result is stored
                                        // back into pressureActingOnPlate.
                                        pressureActingOn=pressureActingOnPlate;
                        Call_CHSLCPrescriptive_SloshingPressureTaskModel(ref shipHM, ref loadingCondition, ref loadScenario, ref loadCase, ref curCompData, ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref XPositionInm, ref prLocalScantling, ref pressureActingOn, Service);
                                        pressureActingOnPlate=pressureActingOn;
                        // Plotting must follow the sloshing call, because it records the p_tot and
                        // design load set name that call returned. Yielding then uses the same
                        // values.
                        Set_pressure_data_for_plotting(ref loadingCondition, ref loadCase, ref prCrossSection, ref prEPP, ref p_tot, ref designLoadSet, ref newPressureData, ref eppPressureData, Service);
                        Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, Service);
                    }
                    //
                    //Bottom Slamming
                    if (loadScenario == global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSlamming)
                    {
                        // The scenarios are distinct enum values, so at most one of these five
                        // branches runs. For any of them, no buckling or yielding from this
                        // diagram follows.
                        Call_CHSLCPrescriptive_BottomSlammingPlates(ref shipHM, ref XPositionInmm, ref loadingCondition, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref curCompData, ref adjCompData, ref prPanel, Service);
                    }
                    //
                    //Pitch slamming
                    if (loadScenario == global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldPitchSlamming)
                    {
                        Call_CHSLCPrescriptive_PitchSlammingPlates(ref shipHM, ref XPositionInmm, ref loadingCondition, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref curCompData, ref adjCompData, ref prPanel, Service);
                    }
                    //
                    //Wetdeck slamming
                    if (loadScenario == global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldWetDeckSlamming)
                    {
                        Call_CHSLCPrescriptive_WetDeckSlammingPlates(ref shipHM, ref XPositionInmm, ref loadingCondition, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref curCompData, ref adjCompData, ref prPanel, Service);
                    }
                    //
                    //Side Slamming
                    if (loadScenario == global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSideSlamming)
                    {
                        Call_CHSLCPrescriptive_BowAndForebodySideImpactPlates(ref shipHM, ref XPositionInmm, ref loadingCondition, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref curCompData, ref adjCompData, ref prPanel, Service);
                    }
                    //
                    //no test case needed - RuleValue Overall_bending
                    if (loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSloshing && loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSlamming && loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldPitchSlamming && loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldWetDeckSlamming && loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.SldSideSlamming && loadCase != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum.Harbour)
                    {
                        //
                        if (curCompData.IsExternal || adjCompData.IsExternal)
                        {
                            // When either side is external, the inland scenario skips buckling
                            // entirely. Yielding below still runs when it applies.
                            if (loadScenario != global::GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.Inland)
                            {
                                        // Wave moment and shear go through temporaries and are
                                        // copied back. Whatever buckling writes thus ends up in
                                        // the Mw_LC and Qw_LC ref parameters and is used by
                                        // sigma_hg below, by the caller and by the next EPP's
                                        // totals.
                                        double tempMw_LC=0;
                                        double tempQw_LC=0;
                                        //RuleValue ZN
                                        //RuleValue Iy
                                        tempMw_LC=Mw_LC;
                                        tempQw_LC=Qw_LC;
                                Call_CHSLCPrescriptive_BucklingForPlatesTaskModel(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref z_N, ref I_y, ref Msw, ref Qsw, ref prPlate, ref isAluminium, ref prEPP, ref tempMw_LC, ref tempQw_LC, Service);
                                Mw_LC=tempMw_LC;
                                Qw_LC=tempQw_LC;
                            }
                        }
                        else
                        {
                                        // Neither side is external here, so buckling runs for
                                        // every remaining scenario, including inland.
                                        double tempMw_LC=0;
                                        double tempQw_LC=0;
                                        //RuleValue ZN
                                        //RuleValue Iy
                                        tempMw_LC=Mw_LC;
                                        tempQw_LC=Qw_LC;
                            // Arguments go as Qw then Mw, matching this variant's parameter order.
                            Call_CHSLCPrescriptive_BucklingForPlatesTaskModel0bca7803_9fcb_4d3b_805b_d388cbb455a0(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref z_N, ref I_y, ref Msw, ref Qsw, ref prPlate, ref isAluminium, ref prEPP, ref tempQw_LC, ref tempMw_LC, Service);
                            Mw_LC=tempMw_LC;
                            Qw_LC=tempQw_LC;
                        }
                        //
                        if (yieldingCalcApplicable)
                        {
                                    // The yielding block starts here. These locals are declared
                                    // afresh for the EPP and filled by the steps below in order.
                                    double level = 0;
                                    global::GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                                    global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = default(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
                                    global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = default(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
                                    double YPositionInmm = 0;
                                    double ZPositionInmm = 0;
                                    double y_l = 0;
                                    double z_l = 0;
                                    bool isWatertight = false;
                                    bool isCollisionBulkhead = false;
                                    bool isStiffener = false;
                                    double h0 = 0;
                                    double slope = 0;
                                    double bendingEfficiency = 0;
                                    double z = 0;
                                    bool isExternal = false;
                                    global::RuleInterfaces.HSLC.HSRDesignLoadsType deckHSRDesignLoads = null;
                            //Calculate_sigma_hg
                            Calculate_sigma_hg813192dc_ef70_46d6_916e_80ac13646e24(ref z_N, ref I_y, ref Msw, ref Mw_LC, ref prPlate, ref prEPP, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_w_LC, Service);
                            //RuleValue Mtot
                            //RuleValue Qtot
                            //
                            Get_Compartment_Loadsa6b90c0f_1f20_4789_abd8_32c8f2125e82(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                            //
                            Get_superstructure_data(ref prCrossSection, ref prPlate, ref prEPP, ref prPanel, ref TierFront, ref AlphaTier, ref RuleCalc, ref locHSRDesignLoads, ref level, Service);
                            //
                            //Get position data
                            Get_Position(ref prEPP, ref prLCP, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, Service);
                            //
                            //Initialise design load set variables
                            Initialize_variables(ref prPlate, ref prEPP, ref y_l, ref z_l, ref isWatertight, ref isCollisionBulkhead, ref isStiffener, ref h0, ref slope, ref bendingEfficiency, Service);
                            //
                            //Create all the design load sets
                            Call_CHSLCPrescriptive_DesignLoadSetsPlatesAndStiffeners(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref prCrossSection, ref prCSDimensions, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref p_sea_deck, ref designLoadSets, ref prLocalScantling, ref TierFront, ref AlphaTier, ref locHSRDesignLoads, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, ref isWatertight, ref isStiffener, ref h0, ref bendingEfficiency, Service);
                            //
                            for (int idx_designLoadSets = 0, cnt_designLoadSets = designLoadSets.Count; idx_designLoadSets < cnt_designLoadSets; idx_designLoadSets++)
                            {
                                global::RuleInterfaces.HSLC.DesignLoadSet curDesignLoadSet = null;
                                // Each design load set gets its own yielding check. An empty list
                                // skips straight to the deck step.
                                curDesignLoadSet = designLoadSets[idx_designLoadSets];
                                //
                                //Set variables for prescriptive yielding plate buckling
                                Set_variables(ref shipHM, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref p_position, ref curDesignLoadSet, Service);
                                //
                                //Call Prescriptive check for the plates
                                Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel60c7367e_75a7_429f_9f7d_d7cd196b226b(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, Service);
                            
                            }
                            //
                            //Also do load in deck here - calculates for exposed oiuter skin only
                            Deck_Loads(ref prEPP, ref curCompData, ref adjCompData, ref p_tot, ref p_position, ref z, ref isExternal, ref deckHSRDesignLoads, Service);
                                        // Deck pressure goes through temporaries seeded with the
                                        // p_tot and p_position that Deck_Loads has just zeroed.
                                        // The temporaries are copied back after the call.
                                        double tempp_tot=0;
                                        double tempp_position=0;
                                        tempp_tot=p_tot;
                                        tempp_position=p_position;
                            Call_CHSLCPrescriptive_PressureForDeck(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref curCompData, ref curCompLoad, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref level1Pos, ref level2Pos, ref isExternal, ref deckHSRDesignLoads, ref tempp_tot, ref tempp_position, Service);
                                        p_tot=tempp_tot;
                                        p_position=tempp_position;
                            //
                            //Call Prescriptive check for the plates
                            Call_CHSLCPrescriptive_CalculateYieldingRequirementPlatesTaskModel0298a80f_2660_4339_8b1e_5bf77b6621ca(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref prEPP, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, Service);
                            //
                            //To avoid deck buckling - and transverse and shell buckling
                            Call_CHSLCPrescriptive_WheelLoadingForPlatesTaskModel(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref Msw, ref Mw_LC, ref isAluminium, ref isWelded, ref prEPP, Service);
                        }
                    }
                }
            }
            return true;
        }
    }
}
