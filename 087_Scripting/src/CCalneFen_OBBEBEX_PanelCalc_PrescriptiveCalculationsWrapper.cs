/*
 * Runs the prescriptive panel checks for one structure part at one longitudinal position.
 * RunLinkCompiled first calls Variables, which creates the shared rule-interface objects and the
 * warning list that later steps read and modify. It then prepares the part: superstructure, weight
 * summary, recess data, compartments for each rectangular panel, section properties for each
 * stiffener span, and cross-section dimensions. Next it loops over load scenarios, then their
 * loading conditions, then their load cases, refilling the one shared scenario definition and
 * design-loads object before each plate and stiffener calculation. It ends by copying the
 * collected external warnings into ErrorList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Brix.Rules;
using GALDALOR.Brix.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Model;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;
using RuleErrorList = Allegro.TaskExecution.RuleErrorList;
using GALDALOR.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

#pragma warning disable 219, 162

namespace Scripting
{	
	/************************************************************/
	/// <summary>
	/// This class was generated from Rules Task 
	/// OBBEBEX.ShipRules.PanelCalc.PrescriptiveCalculationsWrapper
	/// Type: diagram
	/// </summary>
	/************************************************************/
	public class CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsWrapper : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// All Executed Rule Basis
		/// </summary>
		public static AllRuleBases Rules 
		{
			get
			{
				// Returns the same shared instance on every access, so every Rules.* call in this
				// class works on that one object.
				return AllRuleBases.Instance;
			}
		}


		/// <summary>
		/// Variables 
		/// </summary>
		public static bool Variablesc5bcd585_2652_47d2_b4a0_14c9e564a0dd(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double XPositionInmm,
			ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref double x_rule,
			ref List<KeyValuePair<string,string>> externalWarnings,
			ref WhichAcceptanceCriteriaEnum gWhichAcceptanceCriteria,
			IRuleService Service = null)
		{
			// Creates new objects and returns them through the ref parameters. In RunLinkCompiled
			// these temporaries start as null, so this method must run before any step that writes
			// fields on them.
			HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType(); // (Variable)
			// These three constants are set once per run. The objects that hold them are then
			// passed to every plate, stiffener and IGC call without being set again.
			HSRCommon.g = 9.81; // m/s2
			HSRCommon.rho_seawater = 1.025; // t/m3
			HSRCommon.pi = 3.141592653; // -
			rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO(); // (Variable)
			HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType(); // (Variable)
			// Converts the position from mm to m and shifts it by the difference Lbp minus L.
			// Example: XPositionInmm = 50000, Lbp = 200 and L = 198 give 50 - 2 = 48 m.
			x_rule = XPositionInmm / 1000 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L); // m
			externalWarnings = new List<KeyValuePair<string,string>>(); // (Variable)
			// The returned list and Ship.Loads.ExternalWarnings refer to the same object. Anything
			// appended through the ship during the run therefore appears in the list that
			// Add_external_warnings_to_ErrorList copies at the end.
			Ship.Loads.ExternalWarnings = externalWarnings;
			// Default stays in place when none of the branches below matches.
			gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.Default; // - (Variable)
			// Rule editions are compared as plain integers. A container ship with S11A and edition
			// 201907 passes the first test and is below 201908, so it gets S11A_2019_07. Editions
			// 201908 and later get the UR201908 variant. Editions 201906 and earlier fall through
			// to the ore-carrier and dry-cargo checks below.
			if (Ship.ApplicableRules.IsContainerWithS11A && Ship.ApplicableRules.RuleEdition > 201906)
			{
				if (Ship.ApplicableRules.RuleEdition < 201908)
				{
					gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.S11A_2019_07;
				}
				else
				{
					gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.S11A_2019_07UR201908;
				}
			}
			else
			{
				// The ore-carrier test comes first, so a ship flagged as both ore carrier and dry
				// cargo with an edition above 202006 gets UR_S31_202008.
				if (Ship.ApplicableRules.IsOreCarrier && Ship.ApplicableRules.RuleEdition > 202006)
				{
					gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.UR_S31_202008;
				}
				else
				{
					// Dry cargo ships also need a strength notation other than None. Without one,
					// Default is kept.
					if (Ship.ApplicableRules.IsDryCargo && Ship.ApplicableRules.RuleEdition > 202006 && Ship.ApplicableRules.DryCargoStrengthEnum != DryCargoStrengthNotations.Types.None)
					{
						gWhichAcceptanceCriteria = WhichAcceptanceCriteriaEnum.UR_S32_202008;
					}
				}
			}
			// Every helper in this class returns true unconditionally, and RunLinkCompiled ignores
			// the return values.
			return true;
		}

		/// <summary>
		/// Get_cross_section_properties
		/// </summary>
		public static bool Get_cross_section_properties149df100_7810_4737_a6ea_945052996b35(
			ref IPcStructurePart pcStructurePart,
			IRuleService Service = null)
		{
			// A null part is skipped without error. When the part is present, the superstructure
			// is calculated before the weight summary.
			if (pcStructurePart != null)
			{
				pcStructurePart.CalculateSuperstructure(); // (Function Call)
				pcStructurePart.CalculateWeightSummary(); // (Function Call)
			}
			return true;
		}

		/// <summary>
		/// Initialize_Load_Scenarios
		/// </summary>
		public static bool Initialize_Load_Scenariosb4126a32_3583_45df_9c7d_02f46c9c5232(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcStructurePart pcStructurePart,
			ref ListCSRHLoadScenarioEnum loadScenariosArray,
			ref bool runAllLoadScenarios,
			IRuleService Service = null)
		{
			// A new list is built on each call, so scenarios are never carried over between runs.
			loadScenariosArray = new ListCSRHLoadScenarioEnum(); // List Return Values (Calculation)
			runAllLoadScenarios = true; // bool (Calculation)
			// The run is restricted to the single selected scenario only when it comes from the
			// rule calculator, the settings object exists, its settings are enabled and it does
			// not ask for all scenarios. Any false or null along that chain leaves
			// runAllLoadScenarios true.
			if (pcStructurePart.IsRunningFromRuleCalculator)
			{
				if (pcStructurePart.RuleCalculatorSettings != null)
				{
					if (pcStructurePart.RuleCalculatorSettings.UseRuleCalculatorSettings)
					{
						if (!pcStructurePart.RuleCalculatorSettings.UseAllLoadScenarios)
						{
							runAllLoadScenarios = false;
							loadScenariosArray.Add(pcStructurePart.RuleCalculatorSettings.SelectedLoadScenario);
						}
					}
				}
			}
			// The order of additions is the order in which RunLinkCompiled processes scenarios.
			// For example, a ship with no special operations and no offshore unit type gets six
			// scenarios: normal sea forward, normal sea amidships, ballast water, cargo hold,
			// sloshing and tank testing.
			if (runAllLoadScenarios)
			{
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LNormalSeaLoadsForward);
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LNormalSeaLoadsAmidships);
				// The two special-operations scenarios are placed between the normal sea scenarios
				// and the ballast-water scenario.
				if (Ship.ApplicableRules.SpecialOperationsApplicable)
				{
					loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LSpecialOperationsSStern);
					loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LSpecialOperationsD);
				}
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.MLSeaLoadsBallastWater);
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.MLSeaLoadsCargoHold);
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.MLSeaLoadsSloshing);
				loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.MLSeaLoadsTankTesting);
				// Any one of these three unit types adds the offshore survival scenarios at the
				// end, after tank testing.
				if ((Ship.ApplicableRules.IsDrillingUnit || Ship.ApplicableRules.IsWellInterventionUnit) || Ship.ApplicableRules.IsProductionAndStorageUnit)
				{
					Ship.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
				}
			}
			return true;
		}

		/// <summary>
		/// Initialize_Recess_Data
		/// </summary>
		public static bool Initialize_Recess_Data9ec7d86b_21d5_4e97_85f1_c5d10ea2b79d(
			ref IPcStructurePart pcStructurePart,
			IRuleService Service = null)
		{
			// Prepares recess data on the part before the compartment and stiffener loops. The
			// part is dereferenced here without a null check.
			pcStructurePart.InitializeRecessData(); // (Function Call)
			return true;
		}

		/// <summary>
		/// Initialize_compartments
		/// </summary>
		public static bool Initialize_compartmentsbe11d84d_130e_4cc0_b0ca_b5432f2c38bd(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcRectPanel prEPP,
			ref CCompartment curCompartment,
			ref CCompartment adjCompartment,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,
			IRuleService Service = null)
		{
			// For the panel's current and adjacent compartments, each one is looked up on the
			// panel and then mapped to its compartment data through Ship.Compartments. The results
			// go back through the ref parameters.
			curCompartment = prEPP.GetCurrentCsisCompartment(); // CCompartment (Variable)
			curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment); // DNVRV5CompartmentData (Variable)
			adjCompartment = prEPP.GetAdjacentCsisCompartment(); // CCompartment (Variable)
			adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment); // DNVRV5CompartmentData (Variable)
			return true;
		}

		/// <summary>
		/// Initialize_stiffener_section_properites
		/// </summary>
		public static bool Initialize_stiffener_section_properitesb7d48a22_8879_451a_931e_0c356d4b9b81(
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref double Z_gr,
			ref double Z_tres,
			ref double Z_net,
			ref double b_eff_ye,
			IRuleService Service = null)
		{
			// The span is converted from mm to m, while spacing and net thickness are passed as
			// they are. Example: a 3200 mm span is passed as 3.2. The computed effective width is
			// stored on the span as PlateEffectiveWidth.
			Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.NetThickness, out  b_eff_ye); // (Function Call)
			pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye; // m
			// Net and gross plate thicknesses are copied from the attached plating onto the span
			// itself, next to the effective width.
			pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness; // mm
			pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness; // mm
			// The net, tres and gross moduli follow the same pattern. Each takes the web slope
			// angle and the matching modulus perpendicular to the attached plate, and the rule
			// result is stored back on the span as its actual yielding modulus.
			Rules.NetElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out  Z_net); // (Function Call)
			pcStiffenerSpan.ActualNetSectionModulusYielding = Z_net; // mm3/mm
			Rules.TresElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.TresSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out  Z_tres); // (Function Call)
			pcStiffenerSpan.ActualTresSectionModulusYielding = Z_tres; // mm3/mm
			Rules.GrossElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out  Z_gr); // (Function Call)
			pcStiffenerSpan.ActualGrossSectionModulusYielding = Z_gr; // mm3/mm
			return true;
		}

		/// <summary>
		/// Initialize_CS_Dimensions
		/// </summary>
		public static bool Initialize_CS_Dimensionsf5e8d606_0187_4ca4_b8e8_2bce175b94c0(
			ref IPcStructurePart pcStructurePart,
			ref CrossSectionDimensions prCSDimensions,
			ref double ytt,
			ref double ztt,
			ref double ytb,
			ref double ztb,
			ref double zbh,
			ref double zth,
			IRuleService Service = null)
		{
			// With a null part, prCSDimensions keeps its incoming value. In RunLinkCompiled that
			// value is null, and it is then passed to the plate and stiffener calls.
			if (pcStructurePart != null)
			{
				prCSDimensions = new RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions(); // (Variable)
				prCSDimensions.DeckHeightCL = pcStructurePart.GetDeckHeightAtCL(); // m
				prCSDimensions.InnerBottomBreadth = pcStructurePart.GetInnerBottomBreadth(); // m
				prCSDimensions.InnerBottomHeightCL = pcStructurePart.GetInnerBottomHeightCL(); // m
				// GetTopWingData fills the four ref values, which are then copied into the
				// dimensions object.
				pcStructurePart.GetTopWingData(ref  ytt, ref  ztt, ref  ytb, ref  ztb); // m // m // m // m // (Function Call)
				prCSDimensions.YTopsideTop = ytt; // m
				prCSDimensions.ZTopsideTop = ztt; // m
				prCSDimensions.YTopsideBottom = ytb; // m
				prCSDimensions.ZTopsideBottom = ztb; // m
				// The hopper bottom and top heights come back the same way through ref values.
				pcStructurePart.GetHopperData(ref  zbh, ref  zth); // m // m // (Function Call)
				prCSDimensions.ZBotHopper = zbh; // m
				prCSDimensions.ZTopHopper = zth; // m
			}
			return true;
		}

		/// <summary>
		/// Get_Loading_Conditions
		/// </summary>
		public static bool Get_Loading_Conditions09e8c65b_2fca_4c54_8bd0_549f9f48dd9c(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double XPositionInmm,
			ref RuleErrorList ErrorList,
			ref CSRHLoadScenarioEnum loadScenario,
			ref ListDNVRV5LoadingCondition loadingConditionsArray,
			ref string warning,
			IRuleService Service = null)
		{
			// Chooses which of the ship's loading-condition lists applies to the scenario. Cargo
			// hold and random flooding damage both use the flooding list. Any scenario not named
			// below, such as LNormalSeaLoadsForward or MLSeaLoadsTankTesting, falls through to the
			// general LoadingConditions list.
			if (loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsCargoHold || loadScenario == CSRHLoadScenarioEnum.PHLRandomFloodingDamageTank)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsFlooding; // ListDNVRV5LoadingCondition (Calculation)
				// The equilibrium-waterline check runs only when flooding conditions exist. If it
				// fails, the warning text it returned through the ref string is added to
				// ErrorList.
				if (loadingConditionsArray.Count > 0)
				{
					if (!GALDALOR.Nauticus.Hull.Model.UtilityMethods.IsDeepestEquilibriumWaterlineInputOk_xPos(Ship,XPositionInmm, ref warning))
					{
						ErrorList.AddWarning(warning, "", null);
					}
				}
			}
			else
			{
				if (loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsSloshing)
				{
					loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSloshing; // ListDNVRV5LoadingCondition (Calculation)
				}
				else
				{
					if (loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsBallastWater)
					{
						loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBWExhange; // ListDNVRV5LoadingCondition (Calculation)
					}
					else
					{
						if (loadScenario == CSRHLoadScenarioEnum.RLRocketMotherShip)
						{
							loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsOperating; // ListDNVRV5LoadingCondition (Calculation)
						}
						else
						{
							// These three survival scenarios share one list, while SLHF07 has its
							// own ballast-water-exchange variant.
							if (loadScenario == CSRHLoadScenarioEnum.SLHF01NormalInclination || loadScenario == CSRHLoadScenarioEnum.SLHF04Survival || loadScenario == CSRHLoadScenarioEnum.SLS08DamageTransverseGMminAndMaxGZ)
							{
								loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival; // ListDNVRV5LoadingCondition (Calculation)
							}
							else
							{
								if (loadScenario == CSRHLoadScenarioEnum.SLHF07SurvivalDuringBWExchange)
								{
									loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival_BWExchange; // ListDNVRV5LoadingCondition (Calculation)
								}
								else
								{
									if (loadScenario == CSRHLoadScenarioEnum.LSpecialOperationsSStern)
									{
										loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsS; // ListDNVRV5LoadingCondition (Calculation)
									}
									else
									{
										if (loadScenario == CSRHLoadScenarioEnum.LSpecialOperationsD)
										{
											loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsD; // ListDNVRV5LoadingCondition (Calculation)
										}
										else
										{
											loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions; // ListDNVRV5LoadingCondition (Calculation)
										}
									}
								}
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Set_current_condition
		/// </summary>
		public static bool Set_current_conditiondcf517e8_1a3e_48e0_abfa_e59313661d8d(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double XPositionInmm,
			ref RuleErrorList ErrorList,
			ref DNVRV5LoadingCondition loadingCondition,
			ref RuleErrorList errorList,
			IRuleService Service = null)
		{
			// Both the bare condition and the full condition object are stored on Ship.Loads.
			// Steps later in the same loop read CurrentLoadingCondition.
			Ship.Loads.CurrentCondition = loadingCondition.Condition; // Ship.LoadingCondition
			Ship.Loads.CurrentLoadingCondition = loadingCondition; // LoadingCondition (Calculation)
			// The tier check runs only for ships that have steel coil loads. It is evaluated at
			// the current x position.
			if (Ship.CsisShip.ShipData.HasSteelCoilLoads)
			{
				if (loadingCondition.HasCompLoadWithIllegalSteelCoilTierNoAtXPos(XPositionInmm))
				{
					// The error goes to Service.ErrorList, not to the ErrorList parameter. Service
					// is never null here because RunLinkCompiled substitutes GlobalService.
					errorList = Service.ErrorList; // Allegro.TaskExecution.RuleErrorList
					errorList.AddError("Tier number for steel coil must be a positive integer value or 1.5.", "");
				}
			}
			return true;
		}

		/// <summary>
		/// Initialize_Rule_Interfaces
		/// </summary>
		public static bool Initialize_Rule_Interfacesaa347d13_0901_4651_b9c9_86faa64172dd(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcStructurePart pcStructurePart,
			ref RuleErrorList ErrorList,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref CSRHLoadScenarioEnum loadScenario,
			ref DNVRV5LoadingCondition loadingCondition,
			ref double y_dc,
			ref double z_dc,
			ref string warningString,
			ref RuleErrorList theErrorList,
			IRuleService Service = null)
		{
			// Prints one console line for each processed scenario and condition pair.
			System.Console.WriteLine(loadScenario.ToString() + " - " + loadingCondition.Name);
			// The scenario enum is stored as its short value. probLevel is reset to 0 for every
			// condition.
			rlsdef.probLevel = 0; // Int16 (Calculation)
			rlsdef.loadScenario = (short)loadScenario; // Int16 (Calculation)
			// Tlc and TlcMid both receive the condition's TlcMid.
			rlsdef.Tlc = loadingCondition.TlcMid; // m (Calculation)
			rlsdef.TlcMid = loadingCondition.TlcMid; // m (Calculation)
			// rlsdef is the same object for all conditions, so the breadth is reset to 0 here.
			// Without the reset, a value from an earlier condition would survive. It is replaced
			// only when a longitudinal surface exists at the draught. TlcMid is converted from m
			// to mm, so 12.5 m becomes 12500.
			rlsdef.wlBreadth_Tlc = 0; // m (Calculation)
			if (pcStructurePart.IsLongitudinalSurfaceAtZLevel(loadingCondition.TlcMid*1000)) // (Decision)
			{
				rlsdef.wlBreadth_Tlc = pcStructurePart.FindBreadthAtHeight(loadingCondition.TlcMid*1000); // m (Calculation)
			}
			rlsdef.GM = loadingCondition.GM; // m (Calculation)
			rlsdef.r_rollGyr = loadingCondition.Kr; // -(Variable * Primary control)
			// Only for this rule flag, a zero or negative displacement or waterplane area is
			// replaced by the general ship value and a warning is raised. Otherwise neither field
			// is written here, and both keep whatever an earlier condition left on the reused
			// rlsdef.
			if (Ship.ApplicableRules.IsMelvenix_IACS)
			{
				if (loadingCondition.Displacement > 0)
				{
					rlsdef.displacement = loadingCondition.Displacement; // t (Assignment)
				}
				else
				{
					rlsdef.displacement = Ship.MainDimensions.Displacement; // t (Assignment)
					ErrorList.AddWarning("Rule calculations", "Displacement is not set for " + loadingCondition.Name + ". Displacement at T_SC given in general ship data will be used."); // (Function)
				}
				if (loadingCondition.WaterplaneArea > 0)
				{
					rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea; // m2 (Assignment)
				}
				else
				{
					rlsdef.waterPlaneArea = Ship.FlareArea.AreaOfWaterplaneAtTSC_Aw; // m2 (Assignment)
					ErrorList.AddWarning("Rule calculations", "Waterplane area is not set for " + loadingCondition.Name + ". Waterplane area at T_SC given in general ship data will be used."); // (Function)
				}
			}
			// These Int16 flags are rewritten on every condition because HSRDesignLoads is shared
			// across the whole run.
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1; // Int16 (Calculation)
			HSRDesignLoads.shedderArr = 0; // -(Variable * Primary control)
			HSRDesignLoads.IsSectionScantlings = 1; // Int16 (Calculation)
			// Both coordinates are zeroed before GetDeckCorner fills them, so a call that sets
			// nothing leaves 0 rather than a previous condition's values.
			y_dc = 0; // m (Calculation)
			z_dc = 0; // m (Calculation)
			pcStructurePart.GetDeckCorner(ref  y_dc, ref  z_dc); // m // m // (Function Call)
			HSRDesignLoads.y_dc = y_dc; // m
			HSRDesignLoads.z_dc = z_dc; // m
			HSRDesignLoads.zFD = pcStructurePart.GetFreeboardDeckHeightAtSide(); // m
			// The height passed is z_dc divided by 1000, minus 0.1. Example: z_dc = 15000 gives a
			// height of 14.9.
			HSRDesignLoads.B1 = pcStructurePart.GetBreadthAtWithGunwhaleModification(z_dc/1000-0.1); // m
			// Allows a 0.1 margin over B. Example: with B = 32.26, B1 = 32.40 warns and B1 = 32.30
			// does not.
			if (HSRDesignLoads.B1 > Ship.MainDimensions.B + 0.1)
			{
				warningString = "The calculated B1 ( " + HSRDesignLoads.B1 + " m) is larger than B ( " + Ship.MainDimensions.B + " m).";
				// As in Set_current_condition, the warning goes to Service.ErrorList.
				theErrorList = Service.ErrorList; // Allegro.TaskExecution.RuleErrorList
				theErrorList.AddWarning(warningString, warningString);
			}
			return true;
		}

		/// <summary>
		/// Initialize_Load_Cases
		/// </summary>
		public static bool Initialize_Load_Cases9e49776e_dcfd_4186_95b4_3dff270116cf(
			ref CSRHLoadScenarioEnum loadScenario,
			ref ListCSRHLoadCaseEnum loadCasesArray,
			IRuleService Service = null)
		{
			// The eight listed scenarios get the 22 load cases A through V, in that order. Every
			// other scenario, for example LNormalSeaLoadsForward or MLSeaLoadsSloshing, gets only
			// CaseR1.
			loadCasesArray = new ListCSRHLoadCaseEnum(); // List Return Values (Calculation)
			if (loadScenario == CSRHLoadScenarioEnum.LNormalSeaLoadsAmidships || loadScenario == CSRHLoadScenarioEnum.RLRocketMotherShip || loadScenario == CSRHLoadScenarioEnum.SLHF01NormalInclination || loadScenario == CSRHLoadScenarioEnum.SLHF07SurvivalDuringBWExchange || loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsBallastWater || loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsTankCollision || loadScenario == CSRHLoadScenarioEnum.MLSeaLoadsImpact || loadScenario == CSRHLoadScenarioEnum.LSpecialOperationsD)
			{
				loadCasesArray.Add(CSRHLoadCaseEnum.A); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.B); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.C); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.D); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.E); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.F); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.G); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.H); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.I); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.J); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.K); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.L); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.M); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.N); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.O); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.P); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.Q); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.R); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.S); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.T); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.U); // CSRHLoadCaseEnum (Calculation)
				loadCasesArray.Add(CSRHLoadCaseEnum.V); // CSRHLoadCaseEnum (Calculation)
			}
			else
			{
				loadCasesArray.Add(CSRHLoadCaseEnum.CaseR1); // CSRHLoadCaseEnum (Calculation)
			}
			return true;
		}

		/// <summary>
		/// Initialize_Rule_Interfaces
		/// </summary>
		public static bool Initialize_Rule_Interfaces118cc587_1f1b_40b2_9a60_32cb78ff0e12(
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref DNVRV5LoadingCondition loadingCondition,
			ref CSRHLoadCaseEnum loadCase,
			IRuleService Service = null)
		{
			// Runs for each load case because rlsdef is shared. A dynamic case stores its enum
			// value as a short, and any other case resets the number to 0, so a previous case's
			// number never survives.
			if (loadingCondition.IsDynamicCondition(loadCase)) //DNVRV5LoadingCondition.IsDynamicCondition (Decision)
			{
				rlsdef.dynLoadCaseNo = (short)loadCase; // Int16 (Calculation)
			}
			else
			{
				rlsdef.dynLoadCaseNo = 0; // Int16 (Calculation)
			}
			return true;
		}

		/// <summary>
		/// Set_CurrentLoadingCondition ("Is this necessary?")
		/// </summary>
		public static bool Set_CurrentLoadingCondition__Is_this_necessary_(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref CSRHLoadScenarioEnum loadScenario,
			ref DNVRV5LoadingCondition loadingCondition,
			ref CSRHLoadCaseEnum loadCase,
			IRuleService Service = null)
		{
			// Replaces CurrentLoadingCondition only when all of these hold: the case is dynamic,
			// the unit is a drilling or production unit with benign restricted transit, the
			// scenario is amidships or normal inclination, and a current condition already exists.
			// Because && binds tighter than ||, the test reads (drilling and benign) or
			// (production and benign).
			if (loadingCondition.IsDynamicCondition(loadCase)) //DNVRV5LoadingCondition.IsDynamicCondition (Decision)
			{
				if (Ship.ApplicableRules.IsDrillingUnit && Ship.ApplicableRules.IsOffshoreBenignRestictedTransit || Ship.ApplicableRules.IsProductionAndStorageUnit && Ship.ApplicableRules.IsOffshoreBenignRestictedTransit)
				{
					if (loadScenario == CSRHLoadScenarioEnum.LNormalSeaLoadsAmidships || loadScenario == CSRHLoadScenarioEnum.SLHF01NormalInclination)
					{
						if (Ship.Loads.CurrentLoadingCondition != null)
						{
							Ship.Loads.CurrentLoadingCondition = loadingCondition; // LoadingCondition (Calculation)
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Yielding_applicable
		/// </summary>
		public static bool Yielding_applicable392120aa_20b8_42b5_b6ca_54f4a9a32277(
			ref bool yieldingCalcApplicable,
			IRuleService Service = null)
		{
			// Always yields true, so yielding calculations are enabled for every load case.
			yieldingCalcApplicable = true; // bool (Calculation)
			return true;
		}

		/// <summary>
		/// Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates
		/// </summary>
		public static bool Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates_190001(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcStructurePart pcStructurePart,
			ref double XPositionInmm,
			ref bool ShellPlateDividedByMFTB,
			ref RuleErrorList ErrorList,
			ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
			ref CSRHLoadScenarioEnum loadScenario,
			ref DNVRV5LoadingCondition loadingCondition,
			ref CSRHLoadCaseEnum loadCase,
			ref bool yieldingCalcApplicable,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef_in,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads_in,
			ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
			ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensionsGlobal,
			IRuleService Service = null)
		{
			// Start Compiled Method Call 
			CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates.RunLinkCompiled(
				ref Ship,    //incomming variable
				ref loadingCondition,    //incomming variable
				ref XPositionInmm,    //incomming variable
				ref loadCase,    //incomming variable
				ref loadScenario,    //incomming variable
				ref HSRCommon,    //incomming variable
				ref rlsdef_in,    //incomming variable
				ref HSRDesignLoads_in,    //incomming variable
				ref ShellPlateDividedByMFTB,    //incomming variable
				ref yieldingCalcApplicable,    //incomming variable
				ref pcStructurePart,    //incomming variable
				ref ErrorList,    //incomming variable
				ref iWhichAcceptanceCriteria,    //incomming variable
				ref prCSDimensionsGlobal,    //incomming variable
				Service);
			// End Compiled Method Call 
			return true;
		}

		/// <summary>
		/// Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners
		/// </summary>
		public static bool Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners_190001(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcStructurePart pcStructurePart,
			ref double XPositionInmm,
			ref RuleErrorList ErrorList,
			ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref CSRHLoadScenarioEnum loadScenario,
			ref DNVRV5LoadingCondition loadingCondition,
			ref CSRHLoadCaseEnum loadCase,
			ref bool yieldingCalcApplicable,
			ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensionsGlobal,
			ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
			IRuleService Service = null)
		{
			// Start Compiled Method Call 
			CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners.RunLinkCompiled(
				ref Ship,    //incomming variable
				ref loadingCondition,    //incomming variable
				ref XPositionInmm,    //incomming variable
				ref loadCase,    //incomming variable
				ref loadScenario,    //incomming variable
				ref HSRCommon,    //incomming variable
				ref rlsdef,    //incomming variable
				ref HSRDesignLoads,    //incomming variable
				ref pcStructurePart,    //incomming variable
				ref yieldingCalcApplicable,    //incomming variable
				ref ErrorList,    //incomming variable
				ref iWhichAcceptanceCriteria,    //incomming variable
				ref prCSDimensionsGlobal,    //incomming variable
				Service);
			// End Compiled Method Call 
			return true;
		}

		/// <summary>
		/// Call_CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC
		/// </summary>
		public static bool Call_CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC_190001(
			ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
			ref double xPos,
			ref IPcStructurePart structPart,
			IRuleService Service = null)
		{
			// Start Compiled Method Call 
			CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC.RunLinkCompiled(
				ref theShip,    //incomming variable
				ref structPart,    //incomming variable
				ref loadScenario,    //incomming variable
				ref xPos,    //incomming variable
				ref iWhichAcceptanceCriteria,    //incomming variable
				ref HSRCommon,    //incomming variable
				ref HSRDesignLoads,    //incomming variable
				Service);
			// End Compiled Method Call 
			return true;
		}

		/// <summary>
		/// Add_external_warnings_to_ErrorList
		/// </summary>
		public static bool Add_external_warnings_to_ErrorList(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleErrorList ErrorList,
			ref List<KeyValuePair<string,string>> externalWarnings,
			ref int i,
			IRuleService Service = null)
		{
			// Each warning pair is copied with its Key as the first argument and its Value as the
			// second. The list is created by Variables, so it is non-null here, and an empty list
			// adds nothing.
			i = 0; // Int32 (Calculation)
			while (i < externalWarnings.Count) //List.EOF (Iteration)
			{
				ErrorList.AddWarning(externalWarnings[i].Key, externalWarnings[i].Value); // Allegro.TaskExecution.RuleErrorList
				i = i + 1; // Int32 (Calculation)
			}
			// Detaches the list from the ship's loads after copying. The null is set even when no
			// warnings were collected.
			Ship.Loads.ExternalWarnings = null; // List
			return true;
		}

		/// <summary>
		/// RunLinkCompiled
		/// </summary>
		public static bool RunLinkCompiled(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref IPcStructurePart pcStructurePart,
			ref double XPositionInmm,
			ref bool ShellPlateDividedByMFTB,
			ref RuleErrorList ErrorList,
			ref string HDF5Path,
			IRuleService Service = null)
		{
			// Input to called tasks use temporaries with same value to guarantee that 
			// same table is not used for input and output recursively 
			IRuleService tmpService323 = Service;
			// A null service is replaced by GlobalService, so every helper and called task gets a
			// non-null service.
			if (Service == null) 
			{
				tmpService323 = GlobalService;
			}
			Service = tmpService323;

			// These temporaries are filled by Variables and the other setup steps. They then carry
			// state across all scenario, condition and case iterations.
			RuleInterfaces.MELVENIX_RV5.HSRCommonType tmpHSRCommon361 = null;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO tmprlsdef361 = null;
			RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType tmpHSRDesignLoads361 = null;
			double tmpx_rule361 = 0;
			List<KeyValuePair<string,string>> tmpexternalWarnings361 = null;
			WhichAcceptanceCriteriaEnum tmpgWhichAcceptanceCriteria361 = WhichAcceptanceCriteriaEnum.Default;
			ListCSRHLoadScenarioEnum tmploadScenariosArray453 = null;
			bool tmprunAllLoadScenarios453 = false;
			RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions tmpprCSDimensions493 = null;
			double tmpytt493 = 0;
			double tmpztt493 = 0;
			double tmpytb493 = 0;
			double tmpztb493 = 0;
			double tmpzbh493 = 0;
			double tmpzth493 = 0;
			// Loop counter handed to Add_external_warnings_to_ErrorList, which resets it to 0
			// itself.
			int tmpi707 = 0;

			// Start Local Method Calls 

			Variablesc5bcd585_2652_47d2_b4a0_14c9e564a0dd(	// Variables
				ref Ship,
				ref XPositionInmm,
				ref tmpHSRCommon361,
				ref tmprlsdef361,
				ref tmpHSRDesignLoads361,
				ref tmpx_rule361,
				ref tmpexternalWarnings361,
				ref tmpgWhichAcceptanceCriteria361,
				Service);
			// The order matters: Variables creates the shared objects and the warning list before
			// any step uses them, and scenarios are chosen before the loops that need them.
			Get_cross_section_properties149df100_7810_4737_a6ea_945052996b35(	// Get_cross_section_properties
				ref pcStructurePart,
				Service);
			Initialize_Load_Scenariosb4126a32_3583_45df_9c7d_02f46c9c5232(	// Initialize_Load_Scenarios
				ref Ship,
				ref pcStructurePart,
				ref tmploadScenariosArray453,
				ref tmprunAllLoadScenarios453,
				Service);
			Initialize_Recess_Data9ec7d86b_21d5_4e97_85f1_c5d10ea2b79d(	// Initialize_Recess_Data
				ref pcStructurePart,
				Service);



			// Executing Initialize_compartments
			int iior1;
			// Counts are read once before each loop, so the plate and panel lists must not change
			// size during iteration. Compartment results land in fresh locals for each panel.
			int iioc1 = pcStructurePart.PcPlates.Count; //List.Count
			for (iior1 = 0; iior1 < iioc1; iior1 += 1) //ListIterator
			{
				IPcPlate pcp_Params1 = null; //OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate
				pcp_Params1 = pcStructurePart.PcPlates[iior1]; //Reference

				int iior2;
				int iioc2 = pcp_Params1.RectPanels.Count; //List.Count
				for (iior2 = 0; iior2 < iioc2; iior2 += 1) //ListIterator
				{
					IPcRectPanel prEPP_prEPP1 = null; //OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel
					CCompartment curCompartment_Params1 = null; //GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment
					CCompartment adjCompartment_Params1 = null; //GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment
					GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData_Params1 = null; //GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData
					GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData_Params1 = null; //GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData
					prEPP_prEPP1 = pcp_Params1.RectPanels[iior2]; //Reference
					Initialize_compartmentsbe11d84d_130e_4cc0_b0ca_b5432f2c38bd( // Initialize_compartments
						ref Ship,
						ref prEPP_prEPP1,
						ref curCompartment_Params1,
						ref adjCompartment_Params1,
						ref curCompData_Params1,
						ref adjCompData_Params1,
						Service);
				}
			}



			// Executing Initialize_stiffener_section_properites
			int iior3;
			// Visits every span of every stiffener, so section properties are set on each span
			// before any plate or stiffener calculation reads them.
			int iioc3 = pcStructurePart.PcStiffeners.Count; //List.Count
			for (iior3 = 0; iior3 < iioc3; iior3 += 1) //ListIterator
			{
				IPcStiffener pcStiffener_Params1 = null; //OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener
				pcStiffener_Params1 = pcStructurePart.PcStiffeners[iior3]; //Reference

				int iior4;
				int iioc4 = pcStiffener_Params1.StiffenerSpans.Count; //List.Count
				for (iior4 = 0; iior4 < iioc4; iior4 += 1) //ListIterator
				{
					IPcStiffenerSpan pcStiffenerSpan_Params1 = null; //OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan
					double Z_gr_Variable1 = 0;
					double Z_tres_Variable1 = 0;
					double Z_net_Variable1 = 0;
					double b_eff_ye_Variable1 = 0;
					pcStiffenerSpan_Params1 = pcStiffener_Params1.StiffenerSpans[iior4]; //Reference
					Initialize_stiffener_section_properitesb7d48a22_8879_451a_931e_0c356d4b9b81( // Initialize_stiffener_section_properites
						ref pcStiffenerSpan_Params1,
						ref Z_gr_Variable1,
						ref Z_tres_Variable1,
						ref Z_net_Variable1,
						ref b_eff_ye_Variable1,
						Service);
				}
			}



			// Executing Initialize_CS_Dimensions
			Initialize_CS_Dimensionsf5e8d606_0187_4ca4_b8e8_2bce175b94c0( // Initialize_CS_Dimensions
				ref pcStructurePart,
				ref tmpprCSDimensions493,
				ref tmpytt493,
				ref tmpztt493,
				ref tmpytb493,
				ref tmpztb493,
				ref tmpzbh493,
				ref tmpzth493,
				Service);



			// Executing loopLoadScenario
			int kSize_359 = tmploadScenariosArray453.Count;
			// The outer loop runs once per scenario, in the order built by
			// Initialize_Load_Scenarios.
			for (int loopi_350 = 0; loopi_350 < kSize_359; loopi_350 += 1)
			{
				CSRHLoadScenarioEnum tmploadScenario359 = default(CSRHLoadScenarioEnum);
				tmploadScenario359 = tmploadScenariosArray453[loopi_350];

				ListDNVRV5LoadingCondition tmploadingConditionsArray528 = null;
				// The warning text is reset for each scenario, so a flooding warning is not
				// repeated for later scenarios.
				string tmpwarning528 = "";
				Get_Loading_Conditions09e8c65b_2fca_4c54_8bd0_549f9f48dd9c(	// Get_Loading_Conditions
					ref Ship,
					ref XPositionInmm,
					ref ErrorList,
					ref tmploadScenario359,
					ref tmploadingConditionsArray528,
					ref tmpwarning528,
					Service);

				// Executing loopLoadingCondition
				int iior5;
				// An empty condition list skips all load cases for the scenario, but the IGC step
				// below still runs.
				int iioc5 = tmploadingConditionsArray528.Count; //List.Count
				for (iior5 = 0; iior5 < iioc5; iior5 += 1) //ListIterator
				{
					DNVRV5LoadingCondition tmploadingCondition528 = null;
					tmploadingCondition528 = tmploadingConditionsArray528[iior5]; //Reference

					// Per-condition temporaries start empty, so values from the previous condition
					// are not reused.
					RuleErrorList tmperrorList390 = null;
					double tmpy_dc409 = 0;
					double tmpz_dc409 = 0;
					string tmpwarningString409 = "";
					RuleErrorList tmptheErrorList409 = null;
					ListCSRHLoadCaseEnum tmploadCasesArray435 = null;

					// The current condition is set before the rule interfaces and load cases,
					// since the steps after it read Ship.Loads.
					Set_current_conditiondcf517e8_1a3e_48e0_abfa_e59313661d8d(	// Set_current_condition
						ref Ship,
						ref XPositionInmm,
						ref ErrorList,
						ref tmploadingCondition528,
						ref tmperrorList390,
						Service);
					// Writes into the shared tmprlsdef361 and tmpHSRDesignLoads361 in place,
					// rather than into copies.
					Initialize_Rule_Interfacesaa347d13_0901_4651_b9c9_86faa64172dd(	// Initialize_Rule_Interfaces
						ref Ship,
						ref pcStructurePart,
						ref ErrorList,
						ref tmprlsdef361,
						ref tmpHSRDesignLoads361,
						ref tmploadScenario359,
						ref tmploadingCondition528,
						ref tmpy_dc409,
						ref tmpz_dc409,
						ref tmpwarningString409,
						ref tmptheErrorList409,
						Service);
					// Builds the load-case list for this scenario. The list is rebuilt for each
					// condition, even though it depends only on the scenario.
					Initialize_Load_Cases9e49776e_dcfd_4186_95b4_3dff270116cf(	// Initialize_Load_Cases
						ref tmploadScenario359,
						ref tmploadCasesArray435,
						Service);

					// Executing loopLoadCase
					int iior6;
					// The innermost loop runs once per load case. Each pass sets the dynamic case
					// number and then runs the plates followed by the stiffeners.
					int iioc6 = tmploadCasesArray435.Count; //List.Count
					for (iior6 = 0; iior6 < iioc6; iior6 += 1) //ListIterator
					{
						CSRHLoadCaseEnum tmploadCase435 = default(CSRHLoadCaseEnum);
						tmploadCase435 = tmploadCasesArray435[iior6]; //Reference

						bool tmpyieldingCalcApplicable445 = false;

						// Must run before the plate and stiffener calls, because they read
						// dynLoadCaseNo from the shared rlsdef.
						Initialize_Rule_Interfaces118cc587_1f1b_40b2_9a60_32cb78ff0e12(	// Initialize_Rule_Interfaces
							ref tmprlsdef361,
							ref tmploadingCondition528,
							ref tmploadCase435,
							Service);
						Set_CurrentLoadingCondition__Is_this_necessary_(	// Set_CurrentLoadingCondition ("Is this necessary?")
							ref Ship,
							ref tmploadScenario359,
							ref tmploadingCondition528,
							ref tmploadCase435,
							Service);
						// The yielding flag is a new local for each load case, set to true here
						// and passed to both calculations.
						Yielding_applicable392120aa_20b8_42b5_b6ca_54f4a9a32277(	// Yielding_applicable
							ref tmpyieldingCalcApplicable445,
							Service);
						RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO tmpOutrlsdef445 = null;
						RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType tmpOutHSRDesignLoads445 = null;
						WhichAcceptanceCriteriaEnum tmpOutiWhichAcceptanceCriteria445 = WhichAcceptanceCriteriaEnum.Default;
						RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions tmpOutprCSDimensionsGlobal445 = null;
						// The called plate task receives separate variables by ref. Whatever it
						// assigns to them is copied back afterwards, so replaced objects reach the
						// stiffener call and later iterations.
						tmpOutrlsdef445 = tmprlsdef361;
						tmpOutHSRDesignLoads445 = tmpHSRDesignLoads361;
						tmpOutiWhichAcceptanceCriteria445 = tmpgWhichAcceptanceCriteria361;
						tmpOutprCSDimensionsGlobal445 = tmpprCSDimensions493;
						Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates_190001(	// Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates
							ref Ship,
							ref pcStructurePart,
							ref XPositionInmm,
							ref ShellPlateDividedByMFTB,
							ref ErrorList,
							ref tmpHSRCommon361,
							ref tmploadScenario359,
							ref tmploadingCondition528,
							ref tmploadCase435,
							ref tmpyieldingCalcApplicable445,
							ref tmpOutrlsdef445,
							ref tmpOutHSRDesignLoads445,
							ref tmpOutiWhichAcceptanceCriteria445,
							ref tmpOutprCSDimensionsGlobal445,
							Service);
						// These copy-backs update the outer temporaries with whatever the plate
						// task assigned.
						tmprlsdef361 = tmpOutrlsdef445;
						tmpHSRDesignLoads361 = tmpOutHSRDesignLoads445;
						tmpgWhichAcceptanceCriteria361 = tmpOutiWhichAcceptanceCriteria445;
						tmpprCSDimensions493 = tmpOutprCSDimensionsGlobal445;
						WhichAcceptanceCriteriaEnum tmpOutiWhichAcceptanceCriteria446 = WhichAcceptanceCriteriaEnum.Default;
						RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions tmpOutprCSDimensionsGlobal446 = null;
						// Only the acceptance criteria and cross-section dimensions go through
						// copies for the stiffener call. rlsdef and the design loads are passed
						// directly by ref.
						tmpOutiWhichAcceptanceCriteria446 = tmpgWhichAcceptanceCriteria361;
						tmpOutprCSDimensionsGlobal446 = tmpprCSDimensions493;
						Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners_190001(	// Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners
							ref Ship,
							ref pcStructurePart,
							ref XPositionInmm,
							ref ErrorList,
							ref tmpHSRCommon361,
							ref tmprlsdef361,
							ref tmpHSRDesignLoads361,
							ref tmploadScenario359,
							ref tmploadingCondition528,
							ref tmploadCase435,
							ref tmpyieldingCalcApplicable445,
							ref tmpOutprCSDimensionsGlobal446,
							ref tmpOutiWhichAcceptanceCriteria446,
							Service);
						// The stiffener task's assignments to these two values are written back
						// for the next load case.
						tmpgWhichAcceptanceCriteria361 = tmpOutiWhichAcceptanceCriteria446;
						tmpprCSDimensions493 = tmpOutprCSDimensionsGlobal446;
					}
				}
				// Runs once per scenario, after all of that scenario's conditions and cases. It
				// sees the design loads and current condition left by the last iteration.
				if (Ship.ApplicableRules.IsIgcLoadsToBeIncluded)
				{
					GALDALOR.Nauticus.Hull.Model.Ship theShip536 = null;
					IPcStructurePart structPart536 = null;
					double xPos536 = 0;
					WhichAcceptanceCriteriaEnum tmpOutiWhichAcceptanceCriteria536 = WhichAcceptanceCriteriaEnum.Default;
					theShip536 = Ship;
					structPart536 = pcStructurePart;
					xPos536 = XPositionInmm;
					tmpOutiWhichAcceptanceCriteria536 = tmpgWhichAcceptanceCriteria361;
					Call_CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC_190001(	// Call_CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC
						ref tmpHSRCommon361,
						ref tmpHSRDesignLoads361,
						ref tmploadScenario359,
						ref theShip536,
						ref tmpOutiWhichAcceptanceCriteria536,
						ref xPos536,
						ref structPart536,
						Service);
					// Copies back whatever the IGC task assigned. Replacing the ship, part or
					// position here therefore changes them for later scenarios and for the caller.
					Ship = theShip536;
					pcStructurePart = structPart536;
					XPositionInmm = xPos536;
					tmpgWhichAcceptanceCriteria361 = tmpOutiWhichAcceptanceCriteria536;
				}
			}
			// Runs after all scenarios, so warnings gathered anywhere in the run are reported
			// together.
			Add_external_warnings_to_ErrorList(	// Add_external_warnings_to_ErrorList
				ref Ship,
				ref ErrorList,
				ref tmpexternalWarnings361,
				ref tmpi707,
				Service);

			// Returns true unconditionally, whatever the individual steps reported.
			return true;
		}

		/// <summary>
		/// Constructor of diagram task
		/// </summary>
		public CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsWrapper() : base()
		{
		}
	}
}
