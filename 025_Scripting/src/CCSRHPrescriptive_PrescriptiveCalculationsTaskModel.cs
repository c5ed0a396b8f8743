/*
 * Static steps of a task diagram for prescriptive hull checks at one cross-section position, each
 * returning true and passing its results through ref parameters. The variables step sets the
 * shared state to defaults. Later steps fill that state: they fetch and clear the prescriptive
 * cross-section object, read its geometry, build the list of load scenarios, pick the loading
 * conditions for a scenario and read draught and still-water moments and shear forces. Further
 * steps add a bulk-carrier shear correction, run the effective net plate thickness diagram and
 * fill the rule-interface load structures. prCrossSection is set only by Clear_old_results, so it
 * must run before the steps that read it.
 */
using System;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every rule evaluation in these steps goes through this single shared AllRuleBases
        /// instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Resets every shared diagram variable to a start value, so a run begins from a known
        /// state rather than from values left by an earlier position. It returns true and changes
        /// nothing outside its ref parameters.
        /// </summary>
        public static bool Variables2b839d33_26d4_41ac_b69c_d902a58b8e6b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref bool isRunningFromRuleCalculator, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref double M_sw_s, ref double M_sw_h, ref double M_sw, ref double M_sw_sea_s, ref double M_sw_sea_h, ref bool floodingMomentChecked, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_sw, ref double deltaQ_mdf, ref double xAftBhd, ref double xFwdBhd, ref double M_wv_LC, ref double M_wh_LC, ref double M_wt_LC, ref double Q_wv_LC, ref double M_v_tot, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.ISlendernessPlate ISP, ref int StiffenerRowId, ref int panelIdx, ref bool createEffectiveNetThicknessResultObjects, ref double x_rule, ref string message, ref string description, ref double t_f_gr_MidUpp_Tanker, ref double t_w_gr_MidUpp_Tanker, ref double t_c_MidUpp_Tanker, ref double ReH_MidUpp_Tanker, ref string designLoadSetHC, ref bool isGreenSea, ref double P_WBdummy, ref string loadCondNameDummy, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = null;
            isRunningFromRuleCalculator = false;
            prCSDimensions = null;
            M_sw_s = 0;
            M_sw_h = 0;
            M_sw = 0;
            M_sw_sea_s = 0;
            M_sw_sea_h = 0;
            floodingMomentChecked = false;
            Q_sw_pos = 0;
            Q_sw_neg = 0;
            Q_sw = 0;
            deltaQ_mdf = 0;
            xAftBhd = 0;
            xFwdBhd = 0;
            M_wv_LC = 0;
            M_wh_LC = 0;
            M_wt_LC = 0;
            Q_wv_LC = 0;
            M_v_tot = 0;
            z_N = 0;
            I_y = 0;
            I_z = 0;
            // The lists are created empty rather than left null, so later Clear and Add calls on
            // them work. loadingConditionsArray stays null until Get_Loading_Conditions assigns a
            // list for the current scenario.
            loadScenariosArray = new ListCSRHLoadScenarioEnum();
            loadScenario = CSRHLoadScenarioEnum.SA1SeaGoing;
            loadingConditionsArray = null;
            loadingCondition = null;
            loadCasesArray = new ListCSRHLoadCaseEnum();
            loadCase = CSRHLoadCaseEnum.I4;
            sagHogArray = new ListCSRHSagHogEnum();
            sagHog = CSRHSagHogEnum.Sag;
            draught = 0;
            HSRCommon = new HSRCommonType();
            // Constants used by the rule interface: gravity 9.81, seawater density 1.025 and an
            // approximation of pi.
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            rlsdef = new RLOAD_SCENARIO();
            HSRDesignLoads = new HSRDesignLoadsType();
            ISP = null;
            StiffenerRowId = 0;
            // panelIdx starts at -1 while StiffenerRowId starts at 0.
            panelIdx = -1;
            createEffectiveNetThicknessResultObjects = true;
            // The position comes in millimetres and is converted to metres, then shifted by the
            // difference between Lbp and L. Example: XPositionInmm = 100000, Lbp = 200 and L = 196
            // give 100 - 4 = 96.
            x_rule = XPositionInmm / 1000 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
            message = "";
            description = "";
            t_f_gr_MidUpp_Tanker = 0;
            t_w_gr_MidUpp_Tanker = 0;
            t_c_MidUpp_Tanker = 0;
            ReH_MidUpp_Tanker = 0;
            // Green sea loading is switched on, and the design load set name is fixed to the hatch
            // coaming label used by later steps.
            isGreenSea = true;
            designLoadSetHC = "Hatch coaming";
            P_WBdummy = 0;
            loadCondNameDummy = "";
            return true;
        }

        /// <summary>
        /// Looks up the prescriptive analysis object attached to the cross-section and clears its
        /// earlier results. If the section has no such object, prCrossSection becomes null and
        /// nothing is cleared. Get_cross_section_properties then skips its work, while
        /// Initialize_Load_Scenarios needs a non-null prCrossSection.
        /// </summary>
        public static bool Clear_old_results(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCrossSection);

            if (prCrossSection != null)
                prCrossSection.ClearResults();

            return true;
        }

        /// <summary>
        /// Copies geometric properties of the prescriptive cross-section into the shared variables
        /// and into a new CrossSectionDimensions object. When prCrossSection is null every output
        /// keeps its previous value, and prCSDimensions is not replaced.
        /// </summary>
        public static bool Get_cross_section_properties(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool AllowStiffenerGrouping, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref bool isRunningFromRuleCalculator, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref double z_N, ref double I_y, ref double I_z, ref double highestDeckCorner_y, ref double highestDeckCorner_z, ref double ytt, ref double ztt, ref double ytb, ref double ztb, ref double zbh, ref double zth, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (prCrossSection != null)
            {
                isRunningFromRuleCalculator = prCrossSection.IsRunningFromRuleCalculator;
                prCrossSection.GetHighestDeckCorner(ref highestDeckCorner_y, ref highestDeckCorner_z);
                // Neutral axis height and the two moments of inertia are read as stored on the
                // section. They are not recomputed here.
                z_N = prCrossSection.Zn;

                I_y = prCrossSection.Iy;
                I_z = prCrossSection.Iz;

                prCSDimensions = new RuleInterfaces.CSRH.CrossSectionDimensions();
                prCSDimensions.DeckHeightCL = prCrossSection.GetDeckHeightAtCL();
                // hDamage is the larger of the freeboard deck height at side and the deepest
                // damaged equilibrium waterline, the latter given in metres and scaled by 1000.
                // Example: deck at 18000 and waterline 19.2 m give max(18000, 19200) = 19200.
                prCSDimensions.hDamage = Math.Max(prCrossSection.GetFreeboardDeckHeightAtSide(), Ship.GeneralShipData.deepestEquilibriumWLDamaged * 1000);
                prCSDimensions.InnerBottomBreadth = prCrossSection.GetInnerBottomBreadth();
                prCSDimensions.InnerBottomHeightCL = prCrossSection.GetInnerBottomHeightCL();

                // The topside tank corner coordinates come back through the ref arguments. They
                // are kept as diagram variables and also copied into the dimensions object.
                prCrossSection.GetTopWingData(ref ytt, ref ztt, ref ytb, ref ztb);
                prCSDimensions.YTopsideTop = ytt;
                prCSDimensions.ZTopsideTop = ztt;
                prCSDimensions.YTopsideBottom = ytb;
                prCSDimensions.ZTopsideBottom = ztb;

                // The bottom and top heights of the hopper are obtained the same way and stored on
                // the dimensions object.
                prCrossSection.GetHopperData(ref zbh, ref zth);
                prCSDimensions.ZBotHopper = zbh;
                prCSDimensions.ZTopHopper = zth;

                // Stiffener groups are created only when grouping is allowed. Otherwise the
                // section keeps its stiffeners ungrouped.
                if (AllowStiffenerGrouping)
                {
                    prCrossSection.CreateStiffenerGroups();
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the ordered list of load scenarios to run at this position. The list is cleared
        /// first, so repeated calls do not pile up entries.
        /// </summary>
        public static bool Initialize_Load_Scenarios(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref bool runAllLoadScenarios, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            loadScenariosArray.Clear();
            runAllLoadScenarios = true;

            // A single scenario replaces the full set only when all of these hold: the run comes
            // from the rule calculator, settings exist, they are switched on, and "all load
            // scenarios" is off. Any other combination leaves runAllLoadScenarios true.
            if (prCrossSection.IsRunningFromRuleCalculator)
            {
                if (prCrossSection.RuleCalculatorSettings != null)
                {
                    if (prCrossSection.RuleCalculatorSettings.UseRuleCalculatorSettings)
                    {
                        if (!prCrossSection.RuleCalculatorSettings.UseAllLoadScenarios)
                        {
                            loadScenariosArray.Add(prCrossSection.RuleCalculatorSettings.SelectedLoadScenario);
                            runAllLoadScenarios = false;
                        }
                    }
                }
            }

            if (runAllLoadScenarios)
            {
                // With the full set, these six scenarios are always added in this order. The
                // impact scenarios below are appended after them.
                loadScenariosArray.Add(CSRHLoadScenarioEnum.SA1Departure);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.SA1SeaGoing);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.BWExchange);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.Departure);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.Flooding);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.SloshingHBMs);

                // Bottom slamming is added only where the rules say it applies at this position.
                // It then needs either a rule calculator run, or a NEO run for a single position.
                // A run from neither source never gets this scenario.
                if (Rules.isBottomSlammingApplicable(Ship, XPositionInmm))
                {
                    if (prCrossSection.IsRunningFromRuleCalculator)
                    {
                        loadScenariosArray.Add(CSRHLoadScenarioEnum.BottomSlamming);
                    }
                    else if (prCrossSection.IsRunningFromNEO)
                    {
                        if (!prCrossSection.CalculatingMultiplePositions)
                        {
                            loadScenariosArray.Add(CSRHLoadScenarioEnum.BottomSlamming);
                        }
                    }
                }

                // Bow impact follows the same pattern, but a NEO run also needs 3D hull geometry,
                // since the hull form is required for this calculation.
                if (Rules.isBowImpactApplicable(Ship, XPositionInmm))
                {
                    if (prCrossSection.IsRunningFromRuleCalculator)
                    {
                        loadScenariosArray.Add(CSRHLoadScenarioEnum.BowImpact);
                    }
                    else if (prCrossSection.IsRunningFromNEO)
                    {
                        if (prCrossSection.Has3DGeometry)
                        {
                            if (!prCrossSection.CalculatingMultiplePositions)
                            {
                                loadScenariosArray.Add(CSRHLoadScenarioEnum.BowImpact);
                            }
                        }
                    }
                }

                // This check is separate from the one above. The warning about missing hull
                // geometry is raised for NEO runs without 3D geometry, whether or not several
                // positions are being calculated.
                if (Rules.isBowImpactApplicable(Ship, XPositionInmm))
                {
                    if (prCrossSection.IsRunningFromNEO && !prCrossSection.Has3DGeometry)
                    {
                        prCrossSection.Messages.AddWarning("Bow impact", "No hull form geometry available, not able to calculate bow impact.", null);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Resolves the current and adjacent compartments of the plate panel and looks up their
        /// CSRH compartment data. When the panel reports a compartment as unmapped, the Type of the
        /// returned data is overwritten with UnMapped.
        /// </summary>
        public static bool Initialize_compartments(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref PrEPP prEPP, ref CCompartment curCompartment, ref CCompartment adjCompartment, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            if (prEPP.IsCurrentCompartmentUnMapped())
                curCompData.Type = CSRCompartmentTypeEnum.UnMapped;

            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
            if (prEPP.IsAdjacentCompartmentUnMapped())
                adjCompData.Type = CSRCompartmentTypeEnum.UnMapped;

            return true;
        }

        /// <summary>
        /// Gets up to two plate panels attached to the stiffener and takes the net thickness list
        /// from one of them. If both exist, the second wins because its assignment comes last. If
        /// neither exists, plateThicknessArray keeps whatever it held before.
        /// </summary>
        public static bool Get_attached_platingf14fbfc4_9acf_49d9_b4d8_a6415e1b90e4(ref PrStiffener prStiffenerInit, ref PrEPP prEPP1, ref System.Collections.Generic.List<double> plateThicknessArray, ref PrEPP prEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prStiffenerInit.GetAttachedEPPs(ref prEPP1, ref prEPP2);
            if (prEPP1 != null)
                plateThicknessArray = prEPP1.NetThicknesses;
            if (prEPP2 != null)
                plateThicknessArray = prEPP2.NetThicknesses;

            return true;
        }

        /// <summary>
        /// Computes and stores the stiffener's actual gross and net section moduli for yielding.
        /// The plate fields on the stiffener serve as temporary inputs to the modulus calls and are
        /// zeroed at the end.
        /// </summary>
        public static bool Initialize_stiffener_section_properites(ref PrStiffener prStiffenerInit, ref double Z_gr, ref double b_eff_ye, ref double Z_net, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This first effective width uses the gross plate thickness. It is overwritten by the
            // next call before any modulus is computed, so both moduli use the net-thickness
            // width.
            Rules.b_eff_ye_OK(true, prStiffenerInit.WebSpacing / 1000, prStiffenerInit.Spacing, prStiffenerInit.AttacedPlating.GrossThickness, out b_eff_ye);
            prStiffenerInit.PlateEffectiveWidth = b_eff_ye;
            prStiffenerInit.PlateGrossThickness = prStiffenerInit.AttacedPlating.GrossThickness;

            // The effective width is recomputed with the net plate thickness. It is kept both as
            // the working width and as the yield width, and only the yield width survives the
            // reset below.
            Rules.b_eff_ye_OK(true, prStiffenerInit.WebSpacing / 1000, prStiffenerInit.Spacing, prStiffenerInit.AttacedPlating.NetThickness, out b_eff_ye);
            prStiffenerInit.PlateEffectiveWidth = b_eff_ye;
            prStiffenerInit.PlateEffectiveWidthYield = b_eff_ye;

            prStiffenerInit.PlateNetThickness = prStiffenerInit.AttacedPlating.NetThickness;

            Rules.GrossElasticSectionModulusOfStiffener(prStiffenerInit, out Z_gr);
            prStiffenerInit.ActualGrossSectionModulusYielding = Z_gr;

            Rules.NetElasticSectionModulusOfStiffener(prStiffenerInit, out Z_net);
            prStiffenerInit.ActualNetSectionModulusYielding = Z_net;

            // Clearing these fields ensures later rules do not read the temporary plate values.
            // PlateEffectiveWidthYield and the two moduli are left set.
            prStiffenerInit.PlateEffectiveWidth = 0;
            prStiffenerInit.PlateNetThickness = 0;
            prStiffenerInit.PlateGrossThickness = 0;

            return true;
        }

        /// <summary>
        /// The panel is viewed through its IPcPanel interface for the superstructure rule. A
        /// warning naming the panel is added when its position code marks it as superstructure or
        /// deckhouse.
        /// </summary>
        public static bool Warning_about_superstructure_and_deckhouse(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref PrPanel prPanel, ref IPcPanel pcPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            pcPanel = prPanel;
            if (Rules.SuperstructureCh11_OK(pcPanel))
            {
                ErrorList.AddWarning("Rule Calculations", "Panel: " + pcPanel.Name + " has a superstructure or deckhouse position code and needs to be checked according to Pt.1 Ch.11 Sec.1.");
            }

            return true;
        }

        /// <summary>
        /// Chooses which list of loading conditions to iterate for a scenario. Departure and
        /// Flooding share the flooding list, and sloshing and ballast water exchange have their own
        /// lists. Every other scenario, including SA1 and the impact scenarios, uses the general
        /// list.
        /// </summary>
        public static bool Get_Loading_Conditions(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.Departure || loadScenario == CSRHLoadScenarioEnum.Flooding)
            {
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
            }
            else if (loadScenario == CSRHLoadScenarioEnum.SloshingHBMs)
            {
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsSloshing;
            }
            else if (loadScenario == CSRHLoadScenarioEnum.BWExchange)
            {
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsBWExhange;
            }
            else
            {
                loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditions;
            }

            return true;
        }

        public static bool Get_draught(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The draught used for the loading condition is its mid-ship draught TlcMid.
            draught = loadingCondition.TlcMid;
            return true;
        }

        /// <summary>
        /// Applies the loading condition's deck loads to the section at this position, then
        /// validates steel coil tier numbers. The error is raised only if the ship has steel coil
        /// loads and the condition has an illegal tier number at this position. That error is
        /// written to Service.ErrorList, so Service must be set when the check fails.
        /// </summary>
        public static bool Update_deck_loads_and_check_steel_coil_tier_no(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref Allegro.TaskExecution.RuleErrorList errorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection.UpdateDeckLoads(loadingCondition.CsisLoadingCondition, XPositionInmm);
            if (Ship.CsisShip.ShipData.HasSteelCoilLoads && loadingCondition.HasCompLoadWithIllegalSteelCoilTierNoAtXPos(XPositionInmm))
            {
                errorList = Service.ErrorList;
                errorList.AddError("Tier number for steel coil must be a positive integer value or 1.5.", "");
            }
            return true;
        }

        /// <summary>
        /// Reads sagging and hogging still-water bending moments and positive and negative
        /// still-water shear forces for the scenario, with the position converted from millimetres
        /// to metres.
        /// </summary>
        public static bool Get_still_water_forces(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double M_sw_s, ref double M_sw_h, ref double M_sw_sea_s, ref double M_sw_sea_h, ref bool floodingMomentChecked, ref double Q_sw_pos, ref double Q_sw_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            M_sw_s = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.Sag, XPositionInmm / 1000);
            M_sw_h = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.Hog, XPositionInmm / 1000);
            Q_sw_pos = loadingCondition.GetStillWaterShearForceSA(loadScenario, true, XPositionInmm / 1000, false);
            Q_sw_neg = loadingCondition.GetStillWaterShearForceSA(loadScenario, false, XPositionInmm / 1000, false);
            // The flooding check runs once, on the first flooding loading condition reached,
            // because floodingMomentChecked is set true afterwards and is reset only by the
            // variables step. Later flooding conditions are not compared.
            if (loadScenario == CSRHLoadScenarioEnum.Flooding && !floodingMomentChecked)
            {
                M_sw_sea_s = loadingCondition.GetStillWaterBendingMomentSA(CSRHLoadScenarioEnum.SA1SeaGoing, CSRHSagHogEnum.Sag, XPositionInmm / 1000);
                M_sw_sea_h = loadingCondition.GetStillWaterBendingMomentSA(CSRHLoadScenarioEnum.SA1SeaGoing, CSRHSagHogEnum.Hog, XPositionInmm / 1000);
                // A zero seagoing moment skips the check, which avoids dividing by zero. The limit
                // 1.0999999 keeps a ratio of exactly 1.1 from warning. Example: a flooding moment
                // of 1000 against a seagoing moment of 950 gives 1.0526, which is below the limit,
                // so a warning is added.
                if (Math.Abs(M_sw_sea_h) > 0 && M_sw_h / M_sw_sea_h < 1.0999999)
                {
                    message = "Flooding hogging still water bending moment at " + Ship.FrameTable.GetFrameAtXpos(XPositionInmm)
                        + " is less than 1.1*seagoing hogging still water bending moment";
                    description = "";
                    ErrorList.AddWarning(message, description);
                }

                if (Math.Abs(M_sw_sea_s) > 0 && M_sw_s / M_sw_sea_s < 1.0999999)
                {
                    message = "Flooding sagging still water bending moment at " + Ship.FrameTable.GetFrameAtXpos(XPositionInmm)
                        + " is less than 1.1*seagoing sagging still water bending moment";
                    description = "";
                    ErrorList.AddWarning(message, description);
                }
                floodingMomentChecked = true;
            }
            return true;
        }

        /// <summary>
        /// Computes the shear force correction deltaQ_mdf. All outputs except the bulkhead
        /// positions are zeroed first, so deltaQ_mdf stays 0 unless the correction applies.
        /// </summary>
        public static bool Calculate_SF_correction(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double deltaQ_mdf, ref double xAftBhd, ref double xFwdBhd, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref bool aftmostCH, ref double B_H, ref double l_H, ref double b_0, ref double l_0, ref double M, ref bool foremostCH, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            M = 0;
            B_H = 0;
            l_H = 0;
            b_0 = 0;
            l_0 = 0;
            aftmostCH = false;
            foremostCH = false;
            deltaQ_mdf = 0;

            // The correction applies only to bulk carriers and only when the loading condition
            // supplies correction data at this position in metres. The short-circuit means the
            // data lookup is skipped for other ship types.
            if (Ship.ApplicableRules.Bulkcarrier > 0 && loadingCondition.GetShearForceCorrectionData(XPositionInmm / 1000, ref M, ref B_H, ref l_H, ref b_0, ref l_0, ref xAftBhd, ref xFwdBhd, ref aftmostCH, ref foremostCH))
            {
                // The seawater density 1.025 and the mid-ship draught go to the rule together with
                // the hold geometry, the bulkhead positions and the aftmost and foremost hold
                // flags.
                Rules.deltaQ_mdf_OK(b_0, l_0, B_H, l_H, M, 1.025, loadingCondition.TlcMid, xAftBhd, xFwdBhd, XPositionInmm / 1000, aftmostCH, foremostCH, out deltaQ_mdf);
            }

            return true;
        }

        /// <summary>
        /// Runs the compiled effective net plate thickness diagram for this section, position,
        /// loading condition and scenario. Note that its argument order differs from this method's
        /// parameter order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CalculateEffectiveNetPlateThickness_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref bool createResultObjects, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_CalculateEffectiveNetPlateThickness.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref Ship, ref loadingCondition, ref loadScenario, ref createResultObjects, Service);
            return true;
        }

        /// <summary>
        /// Fills the rule-interface load scenario and design load structures for the current
        /// scenario and loading condition, and logs the pair to the console.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double y_dc, ref double z_dc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Console.WriteLine(loadScenario.ToString() + " - " + loadingCondition.Name);

            rlsdef.probLevel = 0;
            // The scenario enum is passed as a short. Both Tlc and TlcMid take the mid-ship
            // draught.
            rlsdef.loadScenario = (short)loadScenario;
            rlsdef.Tlc = loadingCondition.TlcMid;
            rlsdef.TlcMid = loadingCondition.TlcMid;
            // The draught is scaled by 1000 to get the height at which the section's waterline
            // breadth is measured.
            rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadingCondition.TlcMid * 1000);
            rlsdef.GM = loadingCondition.GM;
            rlsdef.r_rollGyr = loadingCondition.Kr;
            // Displacement and waterplane area are set only for IACS CSR. For other rule sets
            // these fields keep whatever the structure already held.
            if (Ship.ApplicableRules.IsCsr_IACS)
            {
                rlsdef.displacement = loadingCondition.Displacement;
                rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
            }

            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            HSRDesignLoads.shedderArr = 0;
            HSRDesignLoads.IsSectionScantlings = 1;
            // The deck corner coordinates are zeroed, filled by the section and then copied into
            // the design load structure.
            y_dc = 0;
            z_dc = 0;
            prCrossSection.GetDeckCorner(ref y_dc, ref z_dc);
            HSRDesignLoads.y_dc = y_dc;
            HSRDesignLoads.z_dc = z_dc;
            return true;
        }
    }
}
