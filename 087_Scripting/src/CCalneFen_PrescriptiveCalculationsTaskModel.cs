/*
 * Static steps for a prescriptive cross-section calculation. They pass shared state through ref
 * parameters, and every step shown returns true. The first step derives the cross-section, frame
 * number, rule constants, rule x-coordinate and acceptance-criteria edition that later steps read.
 * Section properties such as I_t and I_omega then feed the torsion part of the still-water step,
 * and the scenario list picks the loading-condition list to use. The chosen condition is stored on
 * Ship.Loads, and the deck and wheel loads and the still-water forces are read from it at the same
 * XPositionInmm.
 */
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using System;
using System.Collections.Generic;

namespace Scripting
{
    public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Every rule formula call in these steps (b_eff_ye_OK, section moduli, torsion moments,
        /// applicability checks) goes through this shared AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules{ get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Sets the run-wide variables. The prCrossSection, frameNo, x_rule and
        /// gWhichAcceptanceCriteria values it sets are read by later steps.
        /// </summary>
        public static bool Variables5fe86e11_7160_43ed_86a7_9ae1af9748d1(ref Ship Ship, ref MCrossSection crossSection, ref double XPositionInmm, ref bool AllowStiffenerGrouping, ref bool torsionApplicable, ref PrCrossSection prCrossSection, ref string frameNo, ref bool createEffectiveNetThicknessResultObjects, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref int StiffenerRowId, ref double x_rule, ref bool stllWaterForcesChecked, ref System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> externalWarnings, ref WhichAcceptanceCriteriaEnum gWhichAcceptanceCriteria, ref bool isInCargoRegion, IRuleService Service = null)
        {
            // This flag later gates the whole torsional-moment branch of Get_still_water_forces.
            torsionApplicable = Ship.ApplicableRules.HasLargeDeckOpening;
            // The explicit cast throws if the prescriptive analysis object is not a
            // PrCrossSection.
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCCalc);
            // The frame label is later used as a prefix on the flooding waterline warning in
            // Get_Loading_Conditions.
            frameNo = Ship.FrameTable.GetFrameAtXpos(XPositionInmm);
            createEffectiveNetThicknessResultObjects =  true;
            HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
            // Gravity in m/s², seawater density at the usual 1.025, and pi to nine decimals are
            // fixed here for the rule interface.
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            
           // A fresh load scenario object and design-loads object are created on every run, so
           // nothing carries over from an earlier position.
           rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();

            HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
            
            StiffenerRowId = 0;
            // Converts the position from mm to m and shifts it by the amount Lbp exceeds L, e.g.
            // 50000 mm with Lbp 200 and L 198 gives 50 - 2 = 48 m.
            x_rule = XPositionInmm / 1000 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
            stllWaterForcesChecked = false;
            // Ship.Loads.ExternalWarnings is given this same list instance, so warnings added
            // through the ship appear in the externalWarnings output.
            externalWarnings = new List<KeyValuePair<string, string>>();
            Ship.Loads.ExternalWarnings = externalWarnings;

            // Vanilla stays unless one branch matches, and the branches are tried in order. A
            // container ship with S11A on edition 201907 gets Edition_01_07_2019, and on 202007 it
            // gets Edition_03_06_2020. An ore carrier after 202006 gets Edition_01_07_2021. A dry
            // cargo ship after 202006 whose notation is not CON gets Edition_01_07_2021_NEW.
            gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Vanilla;
            // RuleEdition is compared as a yyyymm-style integer, so ">201906" means edition 201907
            // or later.
            if (Ship.ApplicableRules.IsContainerWithS11A && Ship.ApplicableRules.RuleEdition > 201906)
            {
                if (Ship.ApplicableRules.RuleEdition < 201908)
                    gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Edition_01_07_2019;
                else
                    gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Edition_03_06_2020;
            }
            else if (Ship.ApplicableRules.IsOreCarrier && Ship.ApplicableRules.RuleEdition > 202006)
                gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Edition_01_07_2021;
            else if (Ship.ApplicableRules.IsDryCargo && Ship.ApplicableRules.RuleEdition > 202006 && (Ship.ApplicableRules.DryCargoStrengthEnum != DryCargoStrengthNotations.Types.CON))
                gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Edition_01_07_2021_NEW;




            // IsInCargoRegion takes the position in metres, hence the division by 1000.
            isInCargoRegion = prCrossSection.IsInCargoRegion(XPositionInmm / 1000);
            // Clears the stern slamming T_BA warning flag at the start of each position's run.
            prCrossSection.GiveSternSlammingT_BAWarningMessage = false;

            // Stiffeners are grouped only when grouping is allowed and the edition is 201907 or
            // newer. Otherwise no groups are created here.
            if (AllowStiffenerGrouping && Ship.ApplicableRules.RuleEdition >= 201907)
            {
                prCrossSection.CreateStiffenerGroups();
            }
            return true;
        }

        /// <summary>
        /// Removes results from an earlier run on the same section. A null section is skipped
        /// without error.
        /// </summary>
        public static bool Clear_old_results(ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            if (prCrossSection != null)
            {
                prCrossSection.ClearResults();
            }
            return true;
        }

        /// <summary>
        /// Copies the section's neutral axis height and inertias into the outputs and fills a
        /// CrossSectionDimensions object. When prCrossSection is null, every output keeps its
        /// incoming value and prCSDimensions is not created.
        /// </summary>
        public static bool Get_cross_section_properties645e79e9_52d2_4d6c_8d8a_4b611950374f(ref double scalingFactorIt, ref PrCrossSection prCrossSection, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref CrossSectionDimensions prCSDimensions, ref double ytt, ref double ztt, ref double ytb, ref double ztb, ref double zbh, ref double zth, IRuleService Service = null)
        {
            if (prCrossSection != null)
            {
                //get section data from cross section task
                z_N = prCrossSection.Zn;
                I_y = prCrossSection.Iy;
                I_z = prCrossSection.Iz;
                // Only the torsional inertia is scaled, e.g. It 2.0 with scalingFactorIt 0.5 gives
                // I_t 1.0. The other properties are copied unchanged.
                I_t = prCrossSection.It * scalingFactorIt;
                I_omega = prCrossSection.Iomega;

                //population of item CrossSectionDimensions
                prCSDimensions = new CrossSectionDimensions();
                prCSDimensions.DeckHeightCL = prCrossSection.GetDeckHeightAtCL();
                prCSDimensions.InnerBottomBreadth = prCrossSection.GetInnerBottomBreadth();
                prCSDimensions.InnerBottomHeightCL = prCrossSection.GetInnerBottomHeightCL();

                // GetTopWingData fills the four ref outputs ytt, ztt, ytb and ztb. Those same
                // values are then copied into the dimension object, so both the caller and
                // prCSDimensions see them.
                prCrossSection.GetTopWingData(ref ytt, ref ztt, ref ytb, ref ztb);
                prCSDimensions.YTopsideTop = ytt;
                prCSDimensions.ZTopsideTop = ztt;
                prCSDimensions.YTopsideBottom = ytb;
                prCSDimensions.ZTopsideBottom = ztb;

                // The hopper bottom and top heights come back through zbh and zth in the same way.
                prCrossSection.GetHopperData(ref zbh, ref zth);
                prCSDimensions.ZBotHopper = zbh;
                prCSDimensions.ZTopHopper = zth;

                // The superstructure is calculated only after the section data above has been
                // read.
                prCrossSection.CalculateSuperstructure();
            }
            return true;
        }

        /// <summary>
        /// Builds the ordered list of load scenarios to run at this position. It also reports
        /// whether bow impact and stern slamming were added.
        /// </summary>
        public static bool Initialize_Load_Scenarios455ce9d1_7392_43bc_8f2e_092d7f629144(ref Ship Ship, ref double XPositionInmm, ref PrCrossSection prCrossSection, ref ListCSRHLoadScenarioEnum loadScenariosArray, ref bool runAllLoadScenarios, ref bool bowImpactApplicable, ref bool sternSlammingApplicable, IRuleService Service = null)
        {
            loadScenariosArray = new ListCSRHLoadScenarioEnum();
            runAllLoadScenarios = true;
            bowImpactApplicable = false;
            sternSlammingApplicable = false;

            // A single scenario is used only when all of these hold: the run comes from the rule
            // calculator, the settings exist, UseRuleCalculatorSettings is true and
            // UseAllLoadScenarios is false. In that case only the selected scenario is added and
            // the full list below is skipped.
            if (prCrossSection.IsRunningFromRuleCalculator)
            {
                if (prCrossSection.RuleCalculatorSettings != null && prCrossSection.RuleCalculatorSettings.UseRuleCalculatorSettings)
                {
                    if (!prCrossSection.RuleCalculatorSettings.UseAllLoadScenarios)
                    {
                        runAllLoadScenarios = false;
                        loadScenariosArray.Add(prCrossSection.RuleCalculatorSettings.SelectedLoadScenario);
                    }
                }
            }

            // The full list always starts with design-draught and scantling-draught dry analysis,
            // then any special-operations pair, then ballast exchange, flooding, sloshing and tank
            // testing. The conditional dynamic scenarios follow.
            if (runAllLoadScenarios)
            {
                loadScenariosArray.Add(CSRHLoadScenarioEnum.DryAnalysisDesignDraft);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.DryAnalysisScantlingDraft);
                
                // The two special-operations dry analysis scenarios are added only when
                // SpecialOperationsApplicable is true.
                if(Ship.ApplicableRules.SpecialOperationsApplicable == true)
                {
                    loadScenariosArray.Add(CSRHLoadScenarioEnum.DryAnalysisScantlingDraftSpecialOperationsServiceCondition);
                    loadScenariosArray.Add(CSRHLoadScenarioEnum.DryAnalysisScantlingDraftSpecialOperationsDesignCondition);
                }
                loadScenariosArray.Add(CSRHLoadScenarioEnum.BallastExchangeCondition);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.FloodingCondition);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.SloshingCondition);
                loadScenariosArray.Add(CSRHLoadScenarioEnum.TankTestingCondition);

                if (Rules.isBowImpactApplicable(Ship, XPositionInmm))
                {
                    // From NEO, bow impact needs 3D hull geometry and a single-position run. From
                    // the rule calculator neither condition is required.
                    if (prCrossSection.IsRunningFromRuleCalculator ||
                      (prCrossSection.IsRunningFromNEO && (prCrossSection.Has3DGeometry == true) && prCrossSection.CalculatingMultiplePositions == false))
                    {
                        // bowImpactApplicable is set only when the scenario is actually added, not
                        // merely when the rule says bow impact applies.
                        loadScenariosArray.Add(CSRHLoadScenarioEnum.BowImpact);
                        bowImpactApplicable = true;
                    }
                }
                
                // This warning is raised for NEO runs without 3D geometry whether one or several
                // positions are being calculated.
                if (Rules.isBowImpactApplicable(Ship, XPositionInmm) && prCrossSection.IsRunningFromNEO && prCrossSection.Has3DGeometry == false)
                {
                    prCrossSection.Messages.AddWarning("Bow impact", "No hull form geometry available, not able to calculate bow impact.");
                }

                // Bottom slamming uses the same run-mode condition as stern slamming but sets no
                // output flag.
                if (Rules.isBottomSlammingApplicable(Ship, XPositionInmm))
                {
                    if (prCrossSection.IsRunningFromRuleCalculator ||
                      (prCrossSection.IsRunningFromNEO && prCrossSection.CalculatingMultiplePositions == false))
                    {
                        loadScenariosArray.Add(CSRHLoadScenarioEnum.BottomSlamming);
                    }
                }

                if (Rules.isSternSlammingApplicable(Ship, XPositionInmm))
                {
                    if (prCrossSection.IsRunningFromRuleCalculator ||
                      (prCrossSection.IsRunningFromNEO && prCrossSection.CalculatingMultiplePositions == false))
                    {
                        loadScenariosArray.Add(CSRHLoadScenarioEnum.SternSlamming);
                        sternSlammingApplicable = true;
                    }
                }

                // Drilling, well intervention and production-and-storage units get offshore
                // survival scenarios, which are appended to the end of the same list.
                if (Ship.ApplicableRules.IsDrillingUnit || Ship.ApplicableRules.IsWellInterventionUnit || Ship.ApplicableRules.IsProductionAndStorageUnit)
                {
                    Ship.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
                }
            }

            return true;
        }
       
        public static bool Initialize_Recess_Data(ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            // Delegates recess initialisation to the cross-section object.
            prCrossSection.InitializeRecessData();
            return true; 
        }
       
        /// <summary>
        /// Resolves the current and adjacent compartments from prEPP and looks up their rule data.
        /// Each data type is overridden to UNMAPPED after the lookup when prEPP reports that
        /// compartment as unmapped.
        /// </summary>
        public static bool Initialize_compartments(ref Ship Ship, ref PrEPP prEPP, ref CCompartment curCompartment, ref CCompartment adjCompartment, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, IRuleService Service = null)
        {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
            if (prEPP.IsCurrentCompartmentUnMapped())
            {
              curCompData.Type = CSRCompartmentTypeEnum.UNMAPPED;
            }

            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
            if (prEPP.IsAdjacentCompartmentUnMapped())
            {
                adjCompData.Type = CSRCompartmentTypeEnum.UNMAPPED;
            }

            return true; 
        }
        
        /// <summary>
        /// Sets the attached plate fields and the initial net, net-thickness and gross section
        /// moduli on a longitudinal stiffener. The moduli are computed after the plate width and
        /// thicknesses are assigned.
        /// </summary>
        public static bool Initialize_stiffener_section_properites(ref PrStiffener prStiffener, ref double b_eff_ye, ref double Z_gr, ref double Z_tres, ref double Z_net, ref double general_corrosion_addition, IRuleService Service = null)
        {
            //initialise effective width for the attached plate of stiffener
            Rules.b_eff_ye_OK(true, prStiffener.WebSpacing / 1000.0, prStiffener.Spacing, prStiffener.AttacedPlating.NetThickness, out b_eff_ye);
            // The effective width comes from WebSpacing converted from mm to m, the spacing and
            // the attached plating's net thickness. It is stored both as the general and the yield
            // effective width.
            prStiffener.PlateEffectiveWidth = b_eff_ye;
            prStiffener.PlateEffectiveWidthYield = b_eff_ye;
            prStiffener.PlateNetThickness = prStiffener.AttacedPlating.NetThickness;
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;

            // The general corrosion addition is returned for later steps and is not changed here.
            general_corrosion_addition = prStiffener.CorrosionAdditionGeneral;

            //get initial net section modulus
            Rules.NetElasticSectionModulusOfStiffener(prStiffener, out Z_net);
            prStiffener.ActualNetSectionModulusYielding = Z_net;

            //get initial net thickness section modulus
            Rules.TresElasticSectionModulusOfStiffener(prStiffener, out Z_tres);
            prStiffener.ActualTresSectionModulusYielding = Z_tres;

            //get initial gross section modulus
            Rules.GrossElasticSectionModulusOfStiffener(prStiffener, out Z_gr);
            prStiffener.ActualGrossSectionModulusYielding = Z_gr;

            // After the moduli are stored, PlateEffectiveWidth and PlateNetThickness are reset to
            // zero. PlateEffectiveWidthYield and PlateGrossThickness keep their values. The
            // transverse and span variants below do not make this reset.
            prStiffener.PlateEffectiveWidth = 0.0;
            prStiffener.PlateNetThickness = 0.0;
            return true;
        }

        /// <summary>
        /// Transverse version of the stiffener set-up. The effective width uses Span in metres
        /// instead of WebSpacing, no corrosion addition is returned and the plate fields stay set
        /// after the moduli are computed.
        /// </summary>
        public static bool Initialize_stiffener_section_properites08687060_74d3_4cc6_912d_66e641178988(ref PrTransverseStiffener prTransverseStiffener, ref double b_eff_ye, ref double Z_net, ref double Z_tres, ref double Z_gr, IRuleService Service = null)
        {
            //initialise effective width for the attached plate of stiffener
            Rules.b_eff_ye_OK(true, prTransverseStiffener.Span / 1000.0, prTransverseStiffener.Spacing, prTransverseStiffener.AttacedPlating.NetThickness, out b_eff_ye);
            prTransverseStiffener.PlateEffectiveWidth = b_eff_ye;
            prTransverseStiffener.PlateEffectiveWidthYield = b_eff_ye;
            prTransverseStiffener.PlateNetThickness = prTransverseStiffener.AttacedPlating.NetThickness;
            prTransverseStiffener.PlateGrossThickness = prTransverseStiffener.AttacedPlating.GrossThickness;

            //get initial net section modulus
            Rules.NetElasticSectionModulusOfStiffener(prTransverseStiffener, out Z_net);
            prTransverseStiffener.ActualNetSectionModulusYielding = Z_net;

            //get initial net thickness section modulus
            Rules.TresElasticSectionModulusOfStiffener(prTransverseStiffener, out Z_tres);
            prTransverseStiffener.ActualTresSectionModulusYielding = Z_tres;

            //get initial gross section modulus
            Rules.GrossElasticSectionModulusOfStiffener(prTransverseStiffener, out Z_gr);
            prTransverseStiffener.ActualGrossSectionModulusYielding = Z_gr;
			return true;
        }
		
		/// <summary>
		/// Span version of the stiffener set-up. The interface is cast to PrStiffenerSpan, which
		/// throws for any other implementation, and the cast object is returned through
		/// prStiffenerSpan.
		/// </summary>
		public static bool Initialize_stiffener_span_section_properites(ref IPcStiffenerSpan pcStiffenerSpan, ref double b_eff_ye, ref double Z_net, ref double Z_tres, ref double Z_gr, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;

            //initialise effective width for the attached plate of stiffener
            Rules.b_eff_ye_OK(true, prStiffenerSpan.Span / 1000.0, prStiffenerSpan.Spacing, prStiffenerSpan.AttachedPlating.NetThickness, out b_eff_ye);
            prStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
            prStiffenerSpan.PlateEffectiveWidthYield = b_eff_ye;
            prStiffenerSpan.PlateNetThickness = prStiffenerSpan.AttachedPlating.NetThickness;
            prStiffenerSpan.PlateGrossThickness = prStiffenerSpan.AttachedPlating.GrossThickness;

            // get initial net section modulus
            Rules.NetElasticSectionModulusOfStiffener(prStiffenerSpan, out Z_net);
            prStiffenerSpan.ActualNetSectionModulusYielding = Z_net;

            //get initial net thickness section modulus
            Rules.TresElasticSectionModulusOfStiffener(prStiffenerSpan, out Z_tres);
            prStiffenerSpan.ActualTresSectionModulusYielding = Z_tres;

            //get initial gross section modulus
            Rules.GrossElasticSectionModulusOfStiffener(prStiffenerSpan, out Z_gr);
            prStiffenerSpan.ActualGrossSectionModulusYielding = Z_gr;

			return true;
        }

        /// <summary>
        /// Maps the load scenario to the matching loading-condition list on Ship.Loads.CalneFen.
        /// Any scenario not named here, such as dry analysis, tank testing, slamming or bow impact
        /// before edition 202107, falls through to the general LoadingConditions list.
        /// </summary>
        public static bool Get_Loading_Conditions2ac17275_6051_42a1_9c9e_67be66290803(ref Ship Ship, ref double XPositionInmm, ref RuleErrorList ErrorList, ref string frameNo, ref CSRHLoadScenarioEnum loadScenario, ref string warning, ref ListDNVRV5LoadingCondition loadingConditionsArray, IRuleService Service = null)
        {
            if(loadScenario == CSRHLoadScenarioEnum.FloodingCondition || loadScenario == CSRHLoadScenarioEnum.FloodingConditionWithBulkheads)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsFlooding;
              // The deepest equilibrium waterline is checked only when flooding conditions exist.
              // A failed check adds a warning to ErrorList prefixed with the frame number.
              if (loadingConditionsArray.Count > 0)
              {
                if(!UtilityMethods.IsDeepestEquilibriumWaterlineInputOk_xPos(Ship, XPositionInmm, ref warning))
                {
                  ErrorList.AddWarning(frameNo + ": " + warning, "");
                }
              }
            }
            else if(loadScenario == CSRHLoadScenarioEnum.SloshingCondition)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSloshing;
            }
            else if(loadScenario == CSRHLoadScenarioEnum.BallastExchangeCondition)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBWExhange;
            }
            else if(loadScenario == CSRHLoadScenarioEnum.OperatingCondition)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsOperating;
            }
            else if(loadScenario == CSRHLoadScenarioEnum.SurvivalCondition || loadScenario == CSRHLoadScenarioEnum.SurvivalConditionStationkeepingMode ||
                    loadScenario == CSRHLoadScenarioEnum.SurvivalConditionTransitMode)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival;
            }
            else if(loadScenario == CSRHLoadScenarioEnum.SurvivalConditionBWE)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
            }
            else if (loadScenario == CSRHLoadScenarioEnum.DryAnalysisScantlingDraftSpecialOperationsServiceCondition)
            {
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsS;
            }
            else if(loadScenario == CSRHLoadScenarioEnum.DryAnalysisScantlingDraftSpecialOperationsDesignCondition)
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
            }
            else if (loadScenario == CSRHLoadScenarioEnum.BowImpact && Ship.ApplicableRules.RuleEdition >= 202107)
            {
                // Only applicable when selecting rule-edition RV5 202107 or newer
                loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBowImpact;
            }
            else
            {
              loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions;
            }
			return true;
        }
        /// <summary>
        /// Makes the given condition current on Ship.Loads so that later steps see it. An invalid
        /// steel coil tier at this position is reported on Service.ErrorList, which errorList then
        /// refers to.
        /// </summary>
        public static bool Set_current_condition(ref Ship Ship, ref double XPositionInmm, ref RuleErrorList ErrorList, ref RuleErrorList errorList, ref DNVRV5LoadingCondition loadingCondition, IRuleService Service = null)
        {
            Ship.Loads.CurrentCondition = loadingCondition.Condition;
            Ship.Loads.CurrentLoadingCondition = loadingCondition;
            // The tier check runs only when the ship has steel coil loads, and the run continues
            // after the error is added.
            if (Ship.CsisShip.ShipData.HasSteelCoilLoads && loadingCondition.HasCompLoadWithIllegalSteelCoilTierNoAtXPos(XPositionInmm))
            {
                errorList = Service.ErrorList;
                errorList.AddError("Tier number for steel coil must be a positive integer value or 1.5.", "");
                
            }

            return true; 
        }

        public static bool Update_deck__and_wheel_loads(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref DNVRV5LoadingCondition loadingCondition, IRuleService Service = null)
        {
            // Deck loads and wheel loads are both refreshed from the underlying loading condition
            // at this same position.
            prCrossSection.UpdateDeckLoads(loadingCondition.CsisLoadingCondition, XPositionInmm);
            prCrossSection.UpdateWheelLoads(loadingCondition.CsisLoadingCondition, XPositionInmm);
            return true; 
        }
        public static bool Get_draught1b19879a_4b87_4d14_8556_b0f96b57a22a(ref double draught, ref DNVRV5LoadingCondition loadingCondition, IRuleService Service = null)
        {
            // The draught used is the condition's TlcMid value.
            draught = loadingCondition.TlcMid;
            return true; 
        }

        /// <summary>
        /// Reads sagging and hogging still-water bending moments and positive and negative shear
        /// forces at the position in metres. For torsion-applicable sections it also derives the
        /// torsional moments. When torsion is skipped, M_st, M_st_max, M_sig_st and M_tau_st keep
        /// their incoming values.
        /// </summary>
        public static bool Get_still_water_forces(ref Ship Ship, ref double XPositionInmm, ref bool torsionApplicable, ref double I_t, ref double I_omega, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref double M_sw_s, ref double M_sw_h, ref double Q_sw_pos, ref double Q_sw_neg, ref double M_st, ref double M_st_max, ref double M_sig_st, ref double M_tau_st, ref bool curveFound, IRuleService Service = null)
        {
            M_sw_s = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.SaggingMax, XPositionInmm / 1000);
            M_sw_h = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.HoggingMax, XPositionInmm / 1000);
            Q_sw_pos = loadingCondition.GetStillWaterShearForceSA(loadScenario, true, XPositionInmm / 1000);
            Q_sw_neg = loadingCondition.GetStillWaterShearForceSA(loadScenario, false, XPositionInmm / 1000);

            // Torsion is skipped for the sloshing scenario even when the section is
            // torsion-applicable.
            if (torsionApplicable && loadScenario != CSRHLoadScenarioEnum.SloshingCondition)
            {
                // curveFound is set by this call and decides where the maximum torsional moment
                // comes from.
                M_st = loadingCondition.GetStillWaterTorsionalMomentSA(loadScenario, XPositionInmm / 1000, ref curveFound);
                if (curveFound)
                {
                    M_st_max = loadingCondition.GetMaxStillWaterTorsionalMoment(loadScenario);
                }
                else
                {
                    // With no torsion curve, the rule value Mst is used both as the local moment
                    // and as the maximum.
                    Rules.Mst_OK(Ship, out M_st);
                    M_st_max = M_st;
                }
                // The warping moment uses I_t and I_omega from the section-properties step
                // together with the maximum moment. The shear moment on the next line uses the
                // local M_st.
                Rules.M_sig_st_OK(Ship, AssessmentType.Normal, I_t, I_omega, XPositionInmm / 1000, M_st_max, out M_sig_st);
                Rules.M_tau_st_OK(Ship, M_st, out M_tau_st);
            }

            return true;
        }
    }
}
