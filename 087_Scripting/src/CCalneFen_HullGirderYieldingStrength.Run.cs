/*
 * Runs a hull girder yielding check for one cross-section at one longitudinal position and writes
 * the results to HDF5 tables. A long run of helper calls shares dozens of local variables by ref:
 * setup calls fill in section properties, lists and flags, and later calls read them, so the order
 * of calls carries the data flow. The main part nests loops over load scenarios, loading
 * conditions, sag/hog and shear-sign cases, plates and load calculation points. At each step it
 * computes stresses and offers them to "save if worst case" helpers that update shared index and
 * requirement state. Per-plate result lists are then built from that state and written to between
 * twelve and fifteen HDF5 tables, depending on two rule flags.
 */
using System.CodeDom;

using GALDALOR.Brix.Units;

using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core.MathUtilities;
using GALDALOR.Nauticus.Hull.Basis.Core.MathUtilities.InterpolationMethods;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel.Concretizer;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Commands;
using GALDALOR.Nauticus.Hull.Model.Commands.Enumerator_List;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Model.Utilities;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DesignLoads;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.SteelWeight;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Utilities;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Utilities.Design_objects;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using OBBEBEX.ShipRules.PanelCalcComponent.DataStructs;
using OBBEBEX.ShipRules.PanelCalcComponent.Utilities;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model.Utilities.Enumerator_List;

namespace Scripting
{
	public partial class CCalneFen_HullGirderYieldingStrength : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Single entry point for the check. Every argument is passed by ref, so the helpers can
		/// replace the Ship, the cross-section or the scaling factors, and the caller sees those
		/// changes. The only return statement yields true, so the return value carries no pass/fail
		/// result; the outcome lives in the HDF5 tables written at the end, keyed by XPositionInmm.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double scalingFactorIt, ref string HDF5Path, ref string HDF5Group, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to the static GlobalService when the caller passes none. The same Service
			// instance is then handed to every helper below, so all of them run against one
			// service.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

			// Every method-level local starts at its type's default and is threaded by ref through
			// the helpers. Many are written by one call and read by a later one, for example the
			// section properties filled by Get_cross_section_properties and read by every stress
			// call. Moving a call ahead of the one that fills its inputs would make it run on
			// zeros or nulls.
			GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData = default;
			double loadLengthInM = default;
			bool globalVerticalAndSum = default;
			GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = default;
			GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = default;
			double bendingMoment = default;
			double shearForce = default;
			double minSagMomentS11A = default;
			double minHogMomentS11A = default;
			double minPositiveShearS11A = default;
			double minNegativeShearS11A = default;
			double sagWaveMomentFactor = default;
			double hogWaveMomentFactor = default;
			double positiveShearFactor = default;
			double negativeShearFactor = default;
			double sagNonlinearFactor = default;
			double hogNonlinearFactor = default;
			double operationalFactor = default;
			double routeFactor = default;
			double minVhcS11AInKn = default;
			double minVswcS11AInKn = default;
			double scantlingDraughtInM = default;
			double distanceL11dInM = default;
			double maxShearForce = default;
			double mouldedBreadthInM = default;
			double mouldedDepthInM = default;
			double bendingMomentFactor = default;
			double allowableShearForce = default;
			double IyInm4 = default;
			double IzInm4 = default;
			double zNeutralAxisInmm = default;
			double maxDistFromNeutralAxisToDeckInMm = default;
			double zBottomInMm = default;
			double blockCoefficient = default;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum listCsrhLoadScenarioEnum = default;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum csrhLoadScenarioEnum = default;
			GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition listMelvenixRV5LoadingCondition = default;
			GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition melvenixRV5LoadingCondition = default;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum listCsrhLoadCaseEnum = default;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum csrhLoadCaseEnum = default;
			GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum listCsrhSagHogEnum = default;
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum csrhSagHogEnum = default;
			GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum listCsrhPosNegSWSFEnum = default;
			double draughtInM = default;
			RuleInterfaces.MELVENIX_RV5.HSRCommonType hsrCommonType = default;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rload_SCENARIO = default;
			RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType hsrDesignLoadsType = default;
			double yieldingMaterialFactor = default;
			double grossToNetFactor = default;
			double sagLimitFactor = default;
			double hogLimitFactor = default;
			double bendingStressFactor = default;
			double bendingStressExponent = default;
			double bendingStressLambda = default;
			double sigmaHgLimitSag = default;
			double sigmaHgLimitHog = default;
			double horizontalBendingFactor = default;
			double horizontalBendingExponent = default;
			double shearStressFactor = default;
			double shearLimitFactor = default;
			double shearLimitExponent = default;
			double shearFlowFactor = default;
			double shearWebFactor = default;
			double shearEtaFactor = default;
			double shearCorrectionFactor = default;
			double tauHgUtilisationLimit = default;
			double sigmaVFactor = default;
			double sigmaHgPermissible = default;
			double tauHgPermissible = default;
			double sigmaVPermissible = default;
			double xPositionInm = default;
			double xPositionOverLength = default;
			double deckLineYInmm = default;
			double deckLineZInmm = default;
			bool deckLineFound = default;
			double deckLineSlope = default;
			double deckLineOffset = default;
			// These counters and the worst-case requirement objects below persist across every
			// scenario, condition and plate loop. The save helpers receive them by ref, and
			// Add_result_objects reads them at the end, so resetting any of them inside a loop
			// would drop earlier results.
			int sigmaHgIndex = default;
			int tauHgIndex = default;
			int sigmaVIndex = default;
			int sigmaHgEppIndex = default;
			int tauHgEppIndex = default;
			int sigmaVEppIndex = default;
			int iceTauAIndex = default;
			int iceSigmaAIndex = default;
			int resultNumber = default;
			double tauAPolarFactor = default;
			double sigmaAPolarFactor = default;
			double sigmaACapacity = default;
			double tauACapacity = default;
			double sigmaAActual = default;
			double sigmaAUtilisation = default;
			bool isSigmaAAcceptable = default;
			double tauAActual = default;
			double tauAUtilisation = default;
			bool isTauAAcceptable = default;
			bool isPolarApplicable = default;
			bool isTauAWorstCase = default;
			bool isSigmaAWorstCase = default;
			RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement worstSigmaHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.TauHgRequirement worstTauHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.SigmaVRequirement worstSigmaVRequirement = default;
			RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement worstIceTauAHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement worstIceSigmaAHgRequirement = default;
			// The ten lists from here down to listIceSigmaAHgRequirementEPP are handed to
			// Create_result_lists after all loops finish. They are then filled per plate and each
			// is written to its own HDF5 table.
			RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement listSigmaHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement listSigmaHgRequirementEPP = default;
			RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement listTauHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement listTauHgRequirementEPP = default;
			RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement listSigmaVRequirement = default;
			RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement listSigmaVRequirementEPP = default;
			RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement listIceTauAHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement listIceTauAHgRequirementEPP = default;
			RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement listIceSigmaAHgRequirement = default;
			RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement listIceSigmaAHgRequirementEPP = default;
			// These two lists are filled only on the container S11A ballast path. They are written
			// to the Sigma_hgS11A and Tau_hgS11A tables only under the same three-part guard.
			RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement listSigmaHgRequirementS11A = default;
			RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement listTauHgRequirementS11A = default;
			// This flag is passed to the first setup call and then makes a round trip through the
			// per-scenario call in the scenario loop. Each scenario therefore starts from the
			// value the previous scenario left behind.
			bool are_applicable_requirements_available = default;
			Allegro.TaskExecution.RuleErrorList ruleErrorList = default;
			int sizeOfShipPolars = default;
			bool hasShipPolars = default;
			// Starts as an empty string rather than null. The deck line calculation then receives
			// it by ref, and Initialize_Rule_Interfaces receives it later for each loading
			// condition.
			string deckLineSolutionString = "";
			// Hull girder load list shared by every scenario and condition. It is passed to
			// Get_stillwater_forces and to both wave-load calculations, and finally written to the
			// HullGirderLoads table.
			RuleInterfaces.MELVENIX_RV5.ListHullGirderLoad listHullGirderLoadHG = default;
			// The HG list is written to the WaveBendingShearBuckling table. The SB list is written
			// to WaveBendingShearSurvivalBuckling, but only when the offshore rule flag is set.
			RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling listWaveBendingShearBucklingHG = default;
			RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling listWaveBendingShearBucklingSB = default;
			RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling waveBendingShearBucklingHG = default;
			RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling waveBendingShearBucklingSB = default;
			RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling waveBendingShearBucklingPHG = default;
			RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling waveBendingShearBucklingPSB = default;
			string currentLCNamePHG = "";
			string currentLCNamePSB = "";
			string currentLCDescrPHG = "";
			string currentLCDescrPSB = "";
			string currentWaveLoadDescr = "";
			double dynLoadCaseNamePHG = default;
			double dynLoadCaseNamePSB = default;
			double dynLoadCaseNumberPHG = default;
			double dynLoadCaseNumberPSB = default;
			double finalGrossScantlingsPHG = default;
			double finalGrossScantlingsPSB = default;
			double waveOmegaPHG = default;
			double waveOmegaSB = default;
			string waveLoadSourcePHG = "";
			string waveLoadSourcePSB = "";

			// First call. It receives most of the shared locals by ref, including the sag/hog and
			// positive/negative shear-sign lists, which no later call in this method is given.
			// Whatever those two lists hold after this call decides how many passes the sag/hog
			// and shear-sign loops make in every branch.
			Variables30dee5a8_4753_47f6_8e72_be441575ced1(ref Ship, ref XPositionInmm, ref shipData, ref loadLengthInM, ref globalVerticalAndSum, ref prCrossSection, ref prEPP, ref bendingMoment, ref shearForce, ref scantlingDraughtInM, ref distanceL11dInM, ref maxShearForce, ref mouldedBreadthInM, ref mouldedDepthInM, ref bendingMomentFactor, ref allowableShearForce, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref maxDistFromNeutralAxisToDeckInMm, ref zBottomInMm, ref blockCoefficient, ref listCsrhLoadScenarioEnum, ref csrhLoadScenarioEnum, ref listMelvenixRV5LoadingCondition, ref melvenixRV5LoadingCondition, ref listCsrhLoadCaseEnum, ref csrhLoadCaseEnum, ref listCsrhSagHogEnum, ref csrhSagHogEnum, ref listCsrhPosNegSWSFEnum, ref draughtInM, ref hsrCommonType, ref rload_SCENARIO, ref hsrDesignLoadsType, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref sigmaVFactor, ref sigmaHgPermissible, ref tauHgPermissible, ref sigmaVPermissible, ref xPositionInm, ref xPositionOverLength, ref deckLineYInmm, ref deckLineZInmm, ref deckLineFound, ref deckLineSlope, ref deckLineOffset, ref sigmaHgIndex, ref tauHgIndex, ref sigmaVIndex, ref sigmaHgEppIndex, ref tauHgEppIndex, ref sigmaVEppIndex, ref iceTauAIndex, ref iceSigmaAIndex, ref resultNumber, ref worstSigmaHgRequirement, ref worstTauHgRequirement, ref worstSigmaVRequirement, ref worstIceTauAHgRequirement, ref worstIceSigmaAHgRequirement, ref listSigmaHgRequirement, ref listSigmaHgRequirementEPP, ref listTauHgRequirement, ref listTauHgRequirementEPP, ref listSigmaVRequirement, ref listSigmaVRequirementEPP, ref listIceTauAHgRequirement, ref listIceTauAHgRequirementEPP, ref listIceSigmaAHgRequirement, ref listIceSigmaAHgRequirementEPP, ref listSigmaHgRequirementS11A, ref listTauHgRequirementS11A, ref are_applicable_requirements_available, Service);
			// Fills sizeOfShipPolars and hasShipPolars. Both are read only by
			// Get_is_polar_applicable inside the ballast polar loop, so this call must stay ahead
			// of the scenario loop.
			Polar_vars(ref Ship, ref ruleErrorList, ref sizeOfShipPolars, ref hasShipPolars, Service);
			// Receives the caller's cross-section together with prCrossSection. Every plate loop
			// below, including the one after all scenarios, iterates prCrossSection.prPlates, and
			// only the S11A guards test prCrossSection for null.
			Get_prCrossSection31432733_a734_4f9c_907e_0af591ba4a93(ref crossSection, ref prCrossSection, Service);
			// Produces the equivalent deck line values and the solution string. Of these outputs,
			// only deckLineSolutionString is passed on later in this method, to
			// Initialize_Rule_Interfaces once per loading condition.
			Calculate_equivalent_deck_line(ref Ship, ref crossSection, ref prCrossSection, ref deckLineYInmm, ref deckLineZInmm, ref deckLineFound, ref deckLineSlope, ref deckLineOffset, ref deckLineSolutionString, Service);
			// Takes scalingFactorIt as input and fills the inertia, neutral axis and distance
			// values. The stress calculations in both branches read these values, which stay fixed
			// for the whole run.
			Get_cross_section_properties(ref scalingFactorIt, ref prCrossSection, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref maxDistFromNeutralAxisToDeckInMm, ref zBottomInMm, Service);
			// Prepares the single hull girder load list before any condition adds to it. Because
			// the list is created once here rather than per condition, entries from every scenario
			// and condition end up in the same HullGirderLoads table.
			Initialize_Hull_Girder_Loads_List(ref listHullGirderLoadHG, Service);
			// Receives the scenario, the HG and SB lists and the per-load-case PHG/PSB fields
			// once, before the scenario loop begins.
			Init_wave_bending_shear_buckling_values(ref Ship, ref XPositionInmm, ref rload_SCENARIO, ref listWaveBendingShearBucklingHG, ref listWaveBendingShearBucklingSB, ref waveBendingShearBucklingHG, ref waveBendingShearBucklingSB, ref waveBendingShearBucklingPHG, ref waveBendingShearBucklingPSB, ref currentLCNamePHG, ref currentLCNamePSB, ref currentLCDescrPHG, ref currentLCDescrPSB, ref currentWaveLoadDescr, ref dynLoadCaseNamePHG, ref dynLoadCaseNamePSB, ref dynLoadCaseNumberPHG, ref dynLoadCaseNumberPSB, ref finalGrossScantlingsPHG, ref finalGrossScantlingsPSB, ref waveOmegaPHG, ref waveOmegaSB, ref waveLoadSourcePHG, ref waveLoadSourcePSB, Service);
			// The container S11A guard requires all three parts. The same condition reappears
			// around the in-loop S11A block, the ballast S11A block and the final two writes. When
			// it fails, the S11A minimum moments and shears stay at their zero defaults but are
			// still passed to Get_stillwater_forces and the S11A calculation calls.
			if (Ship.ApplicableRules.IsContainerWithS11A && prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator)
			{
				// solutionNumber lives only inside this block, so whatever
				// Get_necessary_S11A_values writes to it goes nowhere else in this method.
				int solutionNumber = 0;
				// Fills the S11A minimum sag/hog moments, shear values and distance, and receives
				// the two S11A result lists. Because it runs once before the scenario loop, every
				// scenario and condition reuses these minima.
				Get_necessary_S11A_values(ref Ship, ref prCrossSection, ref minSagMomentS11A, ref minHogMomentS11A, ref minPositiveShearS11A, ref minNegativeShearS11A, ref minVhcS11AInKn, ref minVswcS11AInKn, ref distanceL11dInM, ref csrhLoadScenarioEnum, ref listSigmaHgRequirementS11A, ref listTauHgRequirementS11A, ref solutionNumber, Service);
			}
			// Fills the scenario list that drives the outermost loop. If it comes back empty, no
			// stresses are computed, but the result lists are still created and all the HDF5
			// writes after the loops still run.
			Initialize_Load_Scenarios(ref Ship, ref listCsrhLoadScenarioEnum, Service);
			foreach (var csrhLoadScenario in listCsrhLoadScenarioEnum)
			{
				// A foreach iteration variable cannot be passed by ref, so each scenario is copied
				// into the method-level variable. After the loop, csrhLoadScenarioEnum keeps the
				// last scenario.
				csrhLoadScenarioEnum = csrhLoadScenario;
				// Round trip through a local. The scenario call reads the value carried over from
				// the previous scenario, or from the first setup call for the first scenario, and
				// the result is stored back for the next one.
				bool hasSecondBottomAtX = are_applicable_requirements_available;
				Call_CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier_190001(ref Ship, ref crossSection, ref XPositionInmm, ref csrhLoadScenarioEnum, ref hasSecondBottomAtX, Service);
				are_applicable_requirements_available = hasSecondBottomAtX;
				// Replaces the loading condition list for each scenario. The inner loop therefore
				// only sees the conditions belonging to the current scenario.
				Get_Loading_Conditions(ref Ship, ref csrhLoadScenarioEnum, ref listMelvenixRV5LoadingCondition, Service);
				foreach (var loadingCondition in listMelvenixRV5LoadingCondition)
				{
					melvenixRV5LoadingCondition = loadingCondition;
					// Declared inside the condition loop, so every loading condition starts these
					// required moments, shears and core values at zero. No value computed for one
					// condition leaks into the next.
					var verticalMomentReq = default(double);
					var verticalMomentMaxReq = default(double);
					var verticalWaveShearReq = default(double);
					var verticalWaveShearMaxReq = default(double);
					var numberOfHgValues = default(int);
					double designLoadVhModHg = default(double);
					double coreVhModHg = default(double);
					double coreVswHg = default(double);
					double coreVhHg = default(double);
					var isDoubleHullOrDoubleSkin = default(bool);
					var rsv3AdjustedDraughtHg = default(double);
					var maxWaveVerticalShearLoad = default(double);
					Allegro.TaskExecution.RuleErrorList designBMAReqScantlingRuleErrors = default;
					// Receives Ship and the current condition before any draught, force or stress
					// call for that condition. It has to stay first in the condition body.
					Set_condition(ref Ship, ref melvenixRV5LoadingCondition, Service);
					// Fills draughtInM for the current condition. The save helpers in every branch
					// receive this value, so it must be set before them.
					Get_draught(ref melvenixRV5LoadingCondition, ref draughtInM, Service);
					// Fills the per-condition required moments and shears, numberOfHgValues and
					// the core values, and receives the shared hull girder load list. Both
					// branches read these values: verticalMomentReq feeds the polar sigma_a
					// calculation, and verticalWaveShearReq feeds Get_still_water_shear_force.
					Get_stillwater_forces(ref Ship, ref XPositionInmm, ref loadLengthInM, ref globalVerticalAndSum, ref prCrossSection, ref minSagMomentS11A, ref minHogMomentS11A, ref minPositiveShearS11A, ref minNegativeShearS11A, ref sagWaveMomentFactor, ref hogWaveMomentFactor, ref positiveShearFactor, ref negativeShearFactor, ref sagNonlinearFactor, ref hogNonlinearFactor, ref operationalFactor, ref routeFactor, ref distanceL11dInM, ref maxDistFromNeutralAxisToDeckInMm, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref listHullGirderLoadHG, ref verticalMomentReq, ref verticalMomentMaxReq, ref verticalWaveShearReq, ref verticalWaveShearMaxReq, ref numberOfHgValues, ref designLoadVhModHg, ref coreVhModHg, ref coreVswHg, ref coreVhHg, ref isDoubleHullOrDoubleSkin, Service);
					// Receives rload_SCENARIO, hsrDesignLoadsType and the deck line string for
					// this condition. It also fills the adjusted draught, the maximum wave shear
					// and a rule error list, all of them locals of this condition.
					Initialize_Rule_Interfaces(ref Ship, ref crossSection, ref prCrossSection, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref rload_SCENARIO, ref hsrDesignLoadsType, ref deckLineSolutionString, ref rsv3AdjustedDraughtHg, ref maxWaveVerticalShearLoad, ref designBMAReqScantlingRuleErrors, Service);
					// Chooses between two evaluation paths. When this ApplicableRules flag is set,
					// wave loads are computed once per condition and there is no load case loop.
					// Otherwise the load cases of the scenario are iterated, with bending and
					// shear combination factors, the sigma_v check and the in-loop S11A check.
					if (Ship.ApplicableRules.IsMelvenix_IACS)
					{
						// Wave bending and shear outputs for this condition on the first path.
						// They are reset per condition and read by the bending moment, shear force
						// and sigma calculations below.
						var hullGirderSagVerticalBending = default(double);
						var hullGirderHogVerticalBending = default(double);
						var hullGirderVerticalBendingConstant = default(double);
						var hullGirderVerticalShear = default(double);
						var hullGirderVerticalShearCons = default(double);
						// Computes this condition's wave loads once. It receives the current
						// sag/hog value, which at this point holds whatever the last loop pass
						// left, or the first setup call's value on the first pass.
						Calculate_Wave_Hull_Girder_Loads(ref Ship, ref XPositionInmm, ref loadLengthInM, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref hsrCommonType, ref rload_SCENARIO, ref hsrDesignLoadsType, ref listHullGirderLoadHG, ref hullGirderSagVerticalBending, ref hullGirderHogVerticalBending, ref hullGirderVerticalBendingConstant, ref hullGirderVerticalShear, ref hullGirderVerticalShearCons, Service);
						foreach (var csrhSagHog in listCsrhSagHogEnum)
						{
							// Copies the iteration value into the shared variable so that the
							// by-ref calls below see the current sag or hog case.
							csrhSagHogEnum = csrhSagHog;
							double pasBmCsrSagHogInkn = default;
							// Sets bendingMoment for the current sag/hog case, using the required
							// moments and the sag or hog wave moment. pasBmCsrSagHogInkn is
							// declared per case and goes to both sigma_hg calls for every plate.
							Calculate_total_vertical_BM(ref bendingMoment, ref bendingMomentFactor, ref csrhSagHogEnum, ref verticalMomentReq, ref verticalMomentMaxReq, ref hullGirderSagVerticalBending, ref hullGirderHogVerticalBending, ref pasBmCsrSagHogInkn, Service);
							foreach (var csrhPosNegSwsf in listCsrhPosNegSWSFEnum)
							{
								// The shear sign is copied into a local because a foreach
								// iteration variable cannot be passed by ref; the same pattern
								// recurs for plates, points and combination factors.
								GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum csrhPosNegSwsf2 = default;
								csrhPosNegSwsf2 = csrhPosNegSwsf;
								double shearForceInkn = default;
								// Sets shearForce and shearForceInkn for the current sign. Both
								// tau_hg calls read them, so this call must come before the plate
								// loop.
								Calculate_total_vertical_SF(ref shearForce, ref allowableShearForce, ref verticalWaveShearReq, ref verticalWaveShearMaxReq, ref hullGirderVerticalShear, ref hullGirderVerticalShearCons, ref csrhPosNegSwsf2, ref shearForceInkn, Service);
								// Every plate is evaluated for every sag/hog and shear-sign pair.
								// With 2 sag/hog cases, 2 signs and 30 plates, the plate body runs
								// 120 times per loading condition.
								foreach (var currentPrPlateHg in prCrossSection.prPlates)
								{
									PrPlate currentPrPlateHg2 = default;
									currentPrPlateHg2 = currentPrPlateHg;
									var gammaM = default(MEnumSteelType);
									var psi_fab = default(double);
									string loadOrGeo = "";
									// yieldingMaterialFactor is a method-level variable
									// overwritten for each plate. The stress calls for that
									// plate's points must therefore run after this call and before
									// the next plate's.
									Calculate_material_factor(ref yieldingMaterialFactor, ref currentPrPlateHg2, ref gammaM, ref psi_fab, ref loadOrGeo, Service);
									// Only the plate's HullGirderStrengthLCPs are evaluated. A
									// plate with an empty collection contributes nothing on this
									// path.
									foreach (var prLCPHg in currentPrPlateHg2.HullGirderStrengthLCPs)
									{
										PrLCP currentLCP = default;
										currentLCP = prLCPHg;
										var bendingMomentConstant = default(int);
										var bendingMomentModulus = default(int);
										double tauHgRsv2 = default;
										// Sets prEPP for the current plate and point. The two save
										// helpers below receive prEPP, so it must be searched
										// before them.
										Search_EPP(ref prEPP, ref currentPrPlateHg2, ref currentLCP, ref bendingMomentConstant, ref bendingMomentModulus, Service);
										// Computes sigma_hg for this plate and point from the
										// section properties, the sag/hog bending moment and the
										// material factor. The save call that follows must come
										// after this calculation.
										Calculate_sigma_hg(ref Ship, ref bendingMoment, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref yieldingMaterialFactor, ref grossToNetFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref horizontalBendingFactor, ref horizontalBendingExponent, ref sigmaHgPermissible, ref hullGirderVerticalBendingConstant, ref pasBmCsrSagHogInkn, ref currentPrPlateHg2, ref currentLCP, Service);
										// Offered the current values together with the shared
										// worst requirement, index and result counter. Whatever it
										// keeps persists across all later loops and is read by
										// Add_result_objects at the end.
										Save_sigma_hg_results_if_worst_case(ref Ship, ref XPositionInmm, ref prEPP, ref bendingMoment, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref horizontalBendingFactor, ref horizontalBendingExponent, ref sigmaHgPermissible, ref xPositionInm, ref xPositionOverLength, ref sigmaHgIndex, ref resultNumber, ref worstSigmaHgRequirement, ref hullGirderVerticalBendingConstant, ref pasBmCsrSagHogInkn, ref currentPrPlateHg2, ref currentLCP, Service);
										// Computes tau_hg from the shear force for this sign and
										// the material factor. tauHgRsv2 is declared per point and
										// receives a fresh value each time.
										Calculate_tau_hg(ref Ship, ref shearForce, ref yieldingMaterialFactor, ref shearStressFactor, ref shearFlowFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgUtilisationLimit, ref tauHgPermissible, ref shearForceInkn, ref currentPrPlateHg2, ref currentLCP, ref tauHgRsv2, Service);
										// Receives the shared tau index, EPP index, result counter
										// and worst requirement. It also receives the method-level
										// load case value, which is never reassigned on this path.
										Save_tau_hg_results_if_worst_case(ref Ship, ref XPositionInmm, ref prEPP, ref shearForce, ref maxShearForce, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgPermissible, ref xPositionInm, ref xPositionOverLength, ref tauHgIndex, ref tauHgEppIndex, ref resultNumber, ref worstTauHgRequirement, ref csrhPosNegSwsf2, ref shearForceInkn, ref currentPrPlateHg2, ref currentLCP, Service);
									}
								}
							}
						}
					}
					else
					{
						// Second path. Fills the load case list for the current scenario and
						// replaces it for each loading condition.
						Initialize_Load_Cases(ref csrhLoadScenarioEnum, ref listCsrhLoadCaseEnum, Service);
						foreach (var loadCase in listCsrhLoadCaseEnum)
						{
							csrhLoadCaseEnum = loadCase;
							// Wave moments, shears and combination factor lists are declared per
							// load case, so each case starts from zero and null.
							var verticalWaveMoment = default(double);
							var horizontalWaveMoment = default(double);
							var torsionalWaveMoment = default(double);
							var waveMomentSag = default(double);
							var waveMomentHog = default(double);
							var horizontalWaveShear = default(double);
							var verticalWaveShear = default(double);
							var bendingCombinationFactors = default(ListDouble);
							var shearCombinationFactors = default(ListDouble);
							// Receives the condition, the load case and rload_SCENARIO before the
							// wave loads for this case are computed.
							Initialize_Rule_Interfacesbbf53997_5cef_4280_af8b_aff6fb53e023(ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref rload_SCENARIO, Service);
							// Computes this load case's wave moments and shears, applying the
							// caller's sag and hog scaling factors, and fills both combination
							// factor lists. The nested loops below run once for every bending and
							// shear factor pair. For example, 2 sag/hog × 2 signs × 2 bending
							// factors × 3 shear factors × 40 plate points gives 960 evaluations
							// per load case. If either factor list comes back empty, the load case
							// produces no stress results.
							Calculate_Wave_Hull_Girder_Loads402ec3b2_21b3_40f5_a1de_a073e585027d(ref Ship, ref XPositionInmm, ref scalingFactorSagMwv, ref scalingFactorHogMwv, ref loadLengthInM, ref globalVerticalAndSum, ref maxDistFromNeutralAxisToDeckInMm, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref hsrCommonType, ref rload_SCENARIO, ref hsrDesignLoadsType, ref listHullGirderLoadHG, ref coreVhHg, ref waveMomentHog, ref waveMomentSag, ref torsionalWaveMoment, ref horizontalWaveMoment, ref verticalWaveMoment, ref horizontalWaveShear, ref verticalWaveShear, ref bendingCombinationFactors, ref shearCombinationFactors, Service);
							foreach (var csrhSagHog in listCsrhSagHogEnum)
							{
								csrhSagHogEnum = csrhSagHog;
								// Sets bendingMoment for the current sag/hog case from the
								// required moments and this load case's vertical wave moment.
								Calculate_total_vertical_BMf17eb8eb_7c94_4b59_93dc_77510b02b5b4(ref bendingMoment, ref bendingMomentFactor, ref csrhSagHogEnum, ref verticalMomentReq, ref verticalMomentMaxReq, ref verticalWaveMoment, Service);
								foreach (var csrhPosNegSwsf in listCsrhPosNegSWSFEnum)
								{
									GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum csrhPosNegSwsf3 = default;
									csrhPosNegSwsf3 = csrhPosNegSwsf;
									// Sets shearForce for the current shear sign from this load
									// case's vertical wave shear.
									Calculate_total_vertical_SFfaf7a857_2500_4a8c_85b0_688b2e4b2ade(ref shearForce, ref allowableShearForce, ref verticalWaveShearReq, ref verticalWaveShearMaxReq, ref verticalWaveShear, ref csrhPosNegSwsf3, Service);
									foreach (var bendingFactor in bendingCombinationFactors)
									{
										double bendingCombinationFactor = default;
										bendingCombinationFactor = bendingFactor;
										foreach (var shearFactor in shearCombinationFactors)
										{
											double shearCombinationFactor = default;
											shearCombinationFactor = shearFactor;
											foreach (var currentPrPlateHg3 in prCrossSection.prPlates)
											{
												PrPlate currentPrPlateHg4 = default;
												currentPrPlateHg4 = currentPrPlateHg3;
												var gammaM = default(MEnumSteelType);
												var psi_fab = default(double);
												string loadOrGeo = "";
												// Same per-plate material step as on the first path,
												// through a method with a different parameter order.
												// yieldingMaterialFactor is again overwritten for
												// each plate.
												Calculate_material_factorb99422c5_da86_4ba6_84e5_58a4e344821d(ref yieldingMaterialFactor, ref currentPrPlateHg4, ref loadOrGeo, ref psi_fab, ref gammaM, Service);
												foreach (var prLCPHg in currentPrPlateHg4.HullGirderStrengthLCPs)
												{
													PrLCP prLCPHg2 = default;
													prLCPHg2 = prLCPHg;
													var bendingMomentConstant = default(int);
													var bendingMomentModulus = default(int);
													double sigmaHgRsd = default;
													// Sets prEPP for the current plate and point before
													// the saves read it.
													Search_EPP453ab8b1_f795_4210_a154_a89d01e8c6f6(ref prEPP, ref currentPrPlateHg4, ref prLCPHg2, ref bendingMomentConstant, ref bendingMomentModulus, Service);
													// Receives both combination factors' bending
													// counterpart, the core still-water value and the
													// wave moments for this load case. sigmaHgRsd is
													// declared per point, so it starts at zero each
													// time.
													Calculate_sigma_hg5e634a21_cf4c_4030_99db_02fc5f210d86(ref Ship, ref globalVerticalAndSum, ref bendingMoment, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref zBottomInMm, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref sigmaHgPermissible, ref coreVswHg, ref waveMomentHog, ref horizontalWaveMoment, ref verticalWaveMoment, ref bendingCombinationFactor, ref currentPrPlateHg4, ref prLCPHg2, ref sigmaHgRsd, Service);
													// Updates the shared sigma_hg worst case and both
													// its indices, and receives the load case and
													// sag/hog values so they can be stored with the
													// result.
													Save_sigma_hg_results_if_worst_case615b1447_2a5e_4f32_9582_ba7f9048c930(ref Ship, ref XPositionInmm, ref prEPP, ref bendingMoment, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref sigmaHgPermissible, ref xPositionInm, ref xPositionOverLength, ref sigmaHgIndex, ref sigmaHgEppIndex, ref resultNumber, ref worstSigmaHgRequirement, ref coreVswHg, ref waveMomentHog, ref horizontalWaveMoment, ref verticalWaveMoment, ref currentPrPlateHg4, ref prLCPHg2, Service);
													// Computes tau_hg with this pass's shear combination
													// factor and this load case's wave shears.
													Calculate_tau_hg7e01efcf_fefb_40a8_b8a8_61842e2a729f(ref Ship, ref XPositionInmm, ref globalVerticalAndSum, ref shearForce, ref zBottomInMm, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref yieldingMaterialFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgPermissible, ref coreVhHg, ref horizontalWaveShear, ref verticalWaveShear, ref shearCombinationFactor, ref currentPrPlateHg4, ref prLCPHg2, Service);
													Save_tau_hg_results_if_worst_case04bb32e5_5d87_47d7_96d7_ad21887f51e8(ref Ship, ref XPositionInmm, ref prEPP, ref shearForce, ref maxShearForce, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgPermissible, ref xPositionInm, ref xPositionOverLength, ref tauHgIndex, ref tauHgEppIndex, ref resultNumber, ref worstTauHgRequirement, ref coreVhHg, ref horizontalWaveShear, ref verticalWaveShear, ref csrhPosNegSwsf3, ref currentPrPlateHg4, ref prLCPHg2, Service);
													// The sigma_v check runs only when
													// globalVerticalAndSum is true. That flag is set by
													// the setup calls and can also be changed by
													// Calculate_sigma_v, since it is passed by ref.
													if (globalVerticalAndSum)
													{
														Calculate_sigma_v(ref globalVerticalAndSum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref yieldingMaterialFactor, ref grossToNetFactor, ref shearStressFactor, ref sigmaVFactor, ref sigmaVPermissible, Service);
														// Receives both the sigma_hg and tau_hg inputs,
														// together with the shared sigma_v indices and worst
														// requirement.
														Save_sigma_v_results_if_worst_case(ref Ship, ref XPositionInmm, ref prEPP, ref bendingMoment, ref shearForce, ref IyInm4, ref IzInm4, ref zNeutralAxisInmm, ref zBottomInMm, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhLoadCaseEnum, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref sigmaVFactor, ref sigmaVPermissible, ref xPositionInm, ref xPositionOverLength, ref sigmaVIndex, ref sigmaVEppIndex, ref resultNumber, ref worstSigmaVRequirement, ref coreVswHg, ref coreVhHg, ref waveMomentHog, ref horizontalWaveMoment, ref verticalWaveMoment, ref horizontalWaveShear, ref verticalWaveShear, ref csrhPosNegSwsf3, ref currentPrPlateHg4, ref prLCPHg2, Service);
													}
													// Extra S11A check inside the load case loops. It
													// runs only when the container S11A guard holds, the
													// condition is ballast, the load case is
													// HSummerSExtreme and the shear sign is Positive.
													// With both signs in the list, only the positive
													// pass enters this block.
													if (Ship.ApplicableRules.IsContainerWithS11A && prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator && melvenixRV5LoadingCondition.Condition == LoadingTypeEnum.Ballast && csrhLoadCaseEnum == CSRHLoadCaseEnum.HSummerSExtreme && csrhPosNegSwsf3 == CSRHPosNegSWSFEnum.Positive)
													{
														var sigmaHgS11ARsd = default(double);
														var tauHgS11ARsd = default(double);
														string additionalDescription = "";
														// Combines the S11A minimum moments and shears with
														// the wave and operational factors for the current
														// sag/hog case. It fills additionalDescription,
														// which both saves below receive.
														Calculate_sigma_hg__tau_hg(ref bendingMoment, ref shearForce, ref minSagMomentS11A, ref minHogMomentS11A, ref sagWaveMomentFactor, ref hogWaveMomentFactor, ref sagNonlinearFactor, ref hogNonlinearFactor, ref operationalFactor, ref routeFactor, ref minVhcS11AInKn, ref minVswcS11AInKn, ref distanceL11dInM, ref csrhSagHogEnum, ref yieldingMaterialFactor, ref grossToNetFactor, ref shearStressFactor, ref sigmaHgPermissible, ref tauHgPermissible, ref numberOfHgValues, ref verticalWaveMoment, ref verticalWaveShear, ref currentPrPlateHg4, ref prLCPHg2, ref sigmaHgS11ARsd, ref tauHgS11ARsd, ref additionalDescription, Service);
														// These S11A saves update the same shared sigma_hg
														// and tau_hg worst-case state as the regular saves.
														// S11A values therefore compete with ordinary load
														// case values for the worst case.
														Save_sigma_hg_results_if_worst_case9529797a_0b7a_4e78_8a85_bf03d078038b(ref Ship, ref XPositionInmm, ref prEPP, ref bendingMoment, ref minVhcS11AInKn, ref minVswcS11AInKn, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref sigmaHgPermissible, ref xPositionInm, ref xPositionOverLength, ref sigmaHgIndex, ref resultNumber, ref worstSigmaHgRequirement, ref verticalWaveMoment, ref currentPrPlateHg4, ref additionalDescription, Service);
														Save_tau_hg_results_if_worst_case0a81e06f_c84a_47ae_9495_ff40ea1f37c7(ref Ship, ref XPositionInmm, ref prEPP, ref shearForce, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgPermissible, ref xPositionInm, ref xPositionOverLength, ref tauHgIndex, ref resultNumber, ref worstTauHgRequirement, ref verticalWaveShear, ref csrhPosNegSwsf3, ref currentPrPlateHg4, ref prLCPHg2, ref additionalDescription, Service);
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Runs once per ballast condition on either path when the container S11A guard
					// holds, independent of load cases and combination factors. Its saves receive
					// the S11A lists that are written to the Sigma_hgS11A and Tau_hgS11A tables.
					if (Ship.ApplicableRules.IsContainerWithS11A && prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator && melvenixRV5LoadingCondition.Condition == LoadingTypeEnum.Ballast)
					{
						foreach (var currentPrPlateHg5 in prCrossSection.prPlates)
						{
							PrPlate currentPrPlateHg6 = default;
							currentPrPlateHg6 = currentPrPlateHg5;
							var gammaM = default(MEnumSteelType);
							var psi_fab = default(double);
							string loadOrGeoS11A = "";
							// Material step for this block, through a method with yet another
							// parameter order. Its result overwrites the shared
							// yieldingMaterialFactor.
							Calculate_material_factor503b7569_fae3_4c3b_85a1_4ea87ce6b0c7(ref yieldingMaterialFactor, ref loadOrGeoS11A, ref psi_fab, ref gammaM, ref currentPrPlateHg6, Service);
							foreach (var prLCPHg in currentPrPlateHg6.HullGirderStrengthLCPs)
							{
								PrLCP currentLCP = default;
								currentLCP = prLCPHg;
								var bendingMomentConstant = default(int);
								var bendingMomentModulus = default(int);
								// Sets prEPP once per point before the sag/hog loop, so both sag
								// and hog results for a point share it.
								Search_EPPd0fd0db2_213d_4e8e_835b_a2db805c92fd(ref prEPP, ref currentLCP, ref bendingMomentConstant, ref bendingMomentModulus, ref currentPrPlateHg6, Service);
								foreach (var csrhSagHog in listCsrhSagHogEnum)
								{
									csrhSagHogEnum = csrhSagHog;
									var bmConstInkn = default(double);
									var sigmaHgS11ARsd = default(double);
									var tauHgS11ARsd = default(double);
									var bmModInkn = default(double);
									string additionalDescription = "";
									// Load ratios are declared per sag/hog pass, so each pass
									// starts from zero before the combined calculation fills them.
									double sigmaHgLoadRatio100S11A = default;
									double tauHgLoadRatio100S11A = default;
									// Computes the S11A sigma_hg and tau_hg values and their load
									// ratios for this point and sag/hog case. The two saves right
									// after it must follow in this order.
									Calculate_sigma_hg__tau_hg036fba19_bf67_48ce_92e0_e523ef287315(ref bendingMoment, ref shearForce, ref minSagMomentS11A, ref minHogMomentS11A, ref sagWaveMomentFactor, ref hogWaveMomentFactor, ref sagNonlinearFactor, ref hogNonlinearFactor, ref operationalFactor, ref routeFactor, ref minVhcS11AInKn, ref minVswcS11AInKn, ref distanceL11dInM, ref csrhSagHogEnum, ref yieldingMaterialFactor, ref grossToNetFactor, ref shearStressFactor, ref sigmaHgPermissible, ref tauHgPermissible, ref numberOfHgValues, ref currentLCP, ref bmConstInkn, ref sigmaHgS11ARsd, ref currentPrPlateHg6, ref additionalDescription, ref bmModInkn, ref tauHgS11ARsd, ref sigmaHgLoadRatio100S11A, ref tauHgLoadRatio100S11A, Service);
									// Receives the S11A sigma list together with the shared index,
									// result counter and worst requirement.
									Save_sigma_hg_results(ref XPositionInmm, ref prEPP, ref bendingMoment, ref minVhcS11AInKn, ref minVswcS11AInKn, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref grossToNetFactor, ref sagLimitFactor, ref hogLimitFactor, ref bendingStressFactor, ref bendingStressExponent, ref bendingStressLambda, ref sigmaHgLimitSag, ref sigmaHgLimitHog, ref sigmaHgPermissible, ref sigmaHgIndex, ref resultNumber, ref worstSigmaHgRequirement, ref listSigmaHgRequirementS11A, ref currentLCP, ref sigmaHgS11ARsd, ref currentPrPlateHg6, ref additionalDescription, ref sigmaHgLoadRatio100S11A, Service);
									Save_tau_hg_results_(ref XPositionInmm, ref prEPP, ref shearForce, ref csrhLoadScenarioEnum, ref melvenixRV5LoadingCondition, ref csrhSagHogEnum, ref draughtInM, ref yieldingMaterialFactor, ref shearStressFactor, ref shearLimitFactor, ref shearLimitExponent, ref shearFlowFactor, ref shearWebFactor, ref shearEtaFactor, ref shearCorrectionFactor, ref tauHgPermissible, ref tauHgIndex, ref resultNumber, ref worstTauHgRequirement, ref listTauHgRequirementS11A, ref currentLCP, ref currentPrPlateHg6, ref additionalDescription, ref tauHgS11ARsd, ref tauHgLoadRatio100S11A, Service);
								}
							}
						}
					}
					// Polar capacity checks run for every ballast condition, whatever the rule
					// flags, but only for points where the applicability call reports true.
					if (melvenixRV5LoadingCondition.Condition == LoadingTypeEnum.Ballast)
					{
						foreach (var currentPrPlateHg7 in prCrossSection.prPlates)
						{
							PrPlate currentPrPlateHg8 = default;
							currentPrPlateHg8 = currentPrPlateHg7;
							foreach (var prLCPHg in currentPrPlateHg8.HullGirderStrengthLCPs)
							{
								PrLCP currentLCP = default;
								currentLCP = prLCPHg;
								// Polar compression and tension indices are declared per point and
								// filled by the EPP search.
								var polarIndexCompression = default(int);
								var polarIndexTension = default(int);
								Search_EPP6c30b76e_4c5f_4868_828d_8a5c77dc99fc(ref prEPP, ref currentLCP, ref polarIndexCompression, ref polarIndexTension, ref currentPrPlateHg8, Service);
								// Its inputs come from Polar_vars and do not change inside these
								// loops. isPolarApplicable is a method-level variable, so each
								// point sees the value from this call.
								Get_is_polar_applicable(ref isPolarApplicable, ref sizeOfShipPolars, ref hasShipPolars, Service);
								if (isPolarApplicable)
								{
									double polarMomentCapacityPosInkn = default;
									double polarMomentCapacityNegInkn = default;
									double polarAxialCapacityInkn = default;
									var indexToPolarLocation = default(int);
									double polarConstMyPosInkn = default;
									double polarConstMyNegInkn = default;
									double polarConstPPosInkn = default;
									double polarConstPNegInkn = default;
									double sigmaCrPolarProdMy0PosInkn = default;
									double sigmaCrPolarProdMy0NegInkn = default;
									double sigmaALoadRatio100 = default;
									double sigmaAInkn = default;
									// Computes sigma_a once per point and fills the polar
									// capacities, constants and index locals. The tau_a call for
									// each shear sign below then receives them, so this call must
									// stay ahead of that loop.
									Calculate_polar_sigma_a(ref Ship, ref loadLengthInM, ref IyInm4, ref IzInm4, ref melvenixRV5LoadingCondition, ref sigmaAPolarFactor, ref sigmaACapacity, ref sigmaAActual, ref sigmaAUtilisation, ref isSigmaAAcceptable, ref isSigmaAWorstCase, ref verticalMomentReq, ref polarMomentCapacityPosInkn, ref polarAxialCapacityInkn, ref polarMomentCapacityNegInkn, ref sigmaCrPolarProdMy0NegInkn, ref sigmaCrPolarProdMy0PosInkn, ref currentLCP, ref currentPrPlateHg8, ref polarConstMyNegInkn, ref polarConstPPosInkn, ref polarConstPNegInkn, ref polarConstMyPosInkn, ref indexToPolarLocation, ref sigmaALoadRatio100, ref sigmaAInkn, Service);
									// Offered the sigma_a outcome with the shared ice sigma_a
									// index and worst requirement. It is called once per point,
									// not once per shear sign.
									Save_polar_sigma_a_results_if_worst_case_and_applicable(ref XPositionInmm, ref prEPP, ref xPositionInm, ref xPositionOverLength, ref iceSigmaAIndex, ref resultNumber, ref sigmaAPolarFactor, ref sigmaACapacity, ref sigmaAActual, ref sigmaAUtilisation, ref isSigmaAAcceptable, ref isSigmaAWorstCase, ref worstIceSigmaAHgRequirement, ref currentPrPlateHg8, Service);
									foreach (var csrhPosNegSwsf in listCsrhPosNegSWSFEnum)
									{
										var csrhPosNegSwsf4 = default(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum);
										csrhPosNegSwsf4 = csrhPosNegSwsf;
										// Reset for each shear sign, so one sign's outcome is
										// never reported for the other.
										var isTauAShearCriteriaSatisfied = false;
										// Overwrites the method-level shearForce with the
										// still-water shear for this sign. The other paths
										// recompute shearForce before using it, so the value left
										// here does not carry into their stress calls.
										Get_still_water_shear_force(ref shearForce, ref verticalWaveShearReq, ref verticalWaveShearMaxReq, ref csrhPosNegSwsf4, Service);
										// Computes tau_a for this sign using the capacities and
										// constants from the sigma_a call above, and the sigma_a
										// load ratio from that call.
										Calculate_polar_tau_a(ref Ship, ref loadLengthInM, ref shearForce, ref melvenixRV5LoadingCondition, ref tauAPolarFactor, ref tauACapacity, ref tauAActual, ref tauAUtilisation, ref isTauAAcceptable, ref isTauAWorstCase, ref polarMomentCapacityPosInkn, ref polarAxialCapacityInkn, ref polarMomentCapacityNegInkn, ref sigmaCrPolarProdMy0NegInkn, ref sigmaCrPolarProdMy0PosInkn, ref currentLCP, ref currentPrPlateHg8, ref polarConstMyNegInkn, ref polarConstPPosInkn, ref polarConstPNegInkn, ref polarConstMyPosInkn, ref indexToPolarLocation, ref sigmaALoadRatio100, ref csrhPosNegSwsf4, ref isTauAShearCriteriaSatisfied, Service);
										Save_polar_tau_a_results_if_worst_case_and_applicable(ref XPositionInmm, ref prEPP, ref xPositionInm, ref xPositionOverLength, ref iceTauAIndex, ref resultNumber, ref tauAPolarFactor, ref tauACapacity, ref tauAActual, ref tauAUtilisation, ref isTauAAcceptable, ref isTauAWorstCase, ref worstIceTauAHgRequirement, ref currentPrPlateHg8, Service);
									}
								}
							}
						}
					}
				}
			}
			// Prepares the ten result lists only after every scenario and condition has been
			// evaluated, so they reflect the final shared worst-case state.
			Create_result_lists(ref listSigmaHgRequirement, ref listSigmaHgRequirementEPP, ref listTauHgRequirement, ref listTauHgRequirementEPP, ref listSigmaVRequirement, ref listSigmaVRequirementEPP, ref listIceTauAHgRequirement, ref listIceTauAHgRequirementEPP, ref listIceSigmaAHgRequirement, ref listIceSigmaAHgRequirementEPP, Service);
			// Builds the result objects plate by plate from the shared indices and worst
			// requirements. corrosionKey starts at 0 for each plate and is passed by ref.
			foreach (var currentPrPlateHg9 in prCrossSection.prPlates)
			{
				var corrosionKey = 0;
				PrPlate currentPrPlateHg10 = default;
				currentPrPlateHg10 = currentPrPlateHg9;
				Add_result_objects(ref sigmaHgIndex, ref tauHgIndex, ref sigmaVIndex, ref sigmaHgEppIndex, ref tauHgEppIndex, ref sigmaVEppIndex, ref iceTauAIndex, ref iceSigmaAIndex, ref worstSigmaHgRequirement, ref worstTauHgRequirement, ref worstSigmaVRequirement, ref worstIceTauAHgRequirement, ref worstIceSigmaAHgRequirement, ref listSigmaHgRequirement, ref listSigmaHgRequirementEPP, ref listTauHgRequirement, ref listTauHgRequirementEPP, ref listSigmaVRequirement, ref listSigmaVRequirementEPP, ref listIceTauAHgRequirement, ref listIceTauAHgRequirementEPP, ref listIceSigmaAHgRequirement, ref listIceSigmaAHgRequirementEPP, ref corrosionKey, ref currentPrPlateHg10, Service);
			}
			// Each table write builds a fresh context holding the path, the group, one result list
			// and the position. The values of the HDF5Group, ItemArrayName and
			// ReplaceKeyVariableName properties each match a key stored in the context just above,
			// so a key and its property value must be renamed together.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context["sigmaHgReqList"] = (listSigmaHgRequirement);
			writeHDF5Context["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				// Sigma_hg table. ReplaceKeyColumnIndex is 5 for the requirement tables and 0 for
				// the two load tables further down. ReplaceRemoveRows is false, and Mode is Edit.
				HDF5Group = "HDF5Group",
				HDF5Table = "Sigma_hg",
				ItemArrayName = "sigmaHgReqList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context);
			// Same settings as the Sigma_hg write, but with the EPP sigma_hg list going to its own
			// table.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context2["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context2["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context2["sigmaHgReqEPPList"] = (listSigmaHgRequirementEPP);
			writeHDF5Context2["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Sigma_hgEPP",
				ItemArrayName = "sigmaHgReqEPPList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context2);
			// Tau_hg requirements go to their own table, using the same key column and position
			// key as the sigma tables.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context3 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context3["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context3["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context3["tauHgReqList"] = (listTauHgRequirement);
			writeHDF5Context3["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Tau_hg",
				ItemArrayName = "tauHgReqList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.TauHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context3);
			// EPP tau_hg list, with the same settings as the plain tau_hg table.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context4 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context4["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context4["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context4["tauHgReqEPPList"] = (listTauHgRequirementEPP);
			writeHDF5Context4["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Tau_hgEPP",
				ItemArrayName = "tauHgReqEPPList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.TauHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context4);
			// sigma_v results. This list is written even when globalVerticalAndSum is false and
			// the sigma_v check never ran.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context5 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context5["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context5["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context5["sigmaVReqList"] = (listSigmaVRequirement);
			writeHDF5Context5["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Sigma_v",
				ItemArrayName = "sigmaVReqList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaVRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context5);
			// EPP sigma_v list, with the same settings.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context6 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context6["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context6["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context6["sigmaVReqEPPList"] = (listSigmaVRequirementEPP);
			writeHDF5Context6["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Sigma_vEPP",
				ItemArrayName = "sigmaVReqEPPList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaVRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context6);
			// Ice sigma_a list, filled from the polar results of ballast conditions only.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context7 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context7["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context7["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context7["iceSigmaAHgReqList"] = (listIceSigmaAHgRequirement);
			writeHDF5Context7["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Ice_SigmaA_hg",
				ItemArrayName = "iceSigmaAHgReqList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context7);
			// EPP counterpart of the ice sigma_a list.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context8 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context8["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context8["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context8["iceSigmaAHgReqEPPList"] = (listIceSigmaAHgRequirementEPP);
			writeHDF5Context8["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Ice_SigmaA_hgEPP",
				ItemArrayName = "iceSigmaAHgReqEPPList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context8);
			// Ice tau_a list, filled from the per-sign polar results.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context9 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context9["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context9["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context9["iceTauAHgReqList"] = (listIceTauAHgRequirement);
			writeHDF5Context9["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Ice_TauA_hg",
				ItemArrayName = "iceTauAHgReqList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context9);
			// EPP counterpart of the ice tau_a list.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context10 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context10["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context10["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context10["iceTauAHgReqEPPList"] = (listIceTauAHgRequirementEPP);
			writeHDF5Context10["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "Ice_TauA_hgEPP",
				ItemArrayName = "iceTauAHgReqEPPList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement",
				ReplaceKeyColumnIndex = 5,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context10);
			// Hull girder load list shared across all conditions. Here the replace key is column 0
			// rather than 5.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context11 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context11["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context11["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context11["hullGirderLoads"] = (listHullGirderLoadHG);
			writeHDF5Context11["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "HullGirderLoads",
				ItemArrayName = "hullGirderLoads",
				ItemType = "RuleInterfaces.MELVENIX_RV5.HullGirderLoad",
				ReplaceKeyColumnIndex = 0,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context11);
			// HG wave bending/shear/buckling list. It uses key column 0, like the load table
			// above.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context12 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			writeHDF5Context12["HDF5Path"] = (object)HDF5Path;
			writeHDF5Context12["HDF5Group"] = (object)HDF5Group;
			writeHDF5Context12["waveBendingShearBucklingList"] = (listWaveBendingShearBucklingHG);
			writeHDF5Context12["XPositionInmm"] = (XPositionInmm);
			new WriteRuleObjectsToHDF5
			{
				HDF5Group = "HDF5Group",
				HDF5Table = "WaveBendingShearBuckling",
				ItemArrayName = "waveBendingShearBucklingList",
				ItemType = "RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling",
				ReplaceKeyColumnIndex = 0,
				ReplaceKeyVariableName = "XPositionInmm",
				ReplaceRemoveRows = false,
				RowCount = -1,
				RowIndexFirst = -1,
				Mode = HDF5Mode.Edit
			}.Execute(null, writeHDF5Context12);
			// The survival list is written only for the offshore rule flag; otherwise the SB list
			// is prepared but not saved.
			if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
			{
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context13 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				writeHDF5Context13["HDF5Path"] = (object)HDF5Path;
				writeHDF5Context13["HDF5Group"] = (object)HDF5Group;
				writeHDF5Context13["waveBendingShearSurvivalBucklingList"] = (listWaveBendingShearBucklingSB);
				writeHDF5Context13["XPositionInmm"] = (XPositionInmm);
				new WriteRuleObjectsToHDF5
				{
					HDF5Group = "HDF5Group",
					HDF5Table = "WaveBendingShearSurvivalBuckling",
					ItemArrayName = "waveBendingShearSurvivalBucklingList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.WaveBendingShearBuckling",
					ReplaceKeyColumnIndex = 0,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1,
					Mode = HDF5Mode.Edit
				}.Execute(null, writeHDF5Context13);
			}
			// Same guard as the S11A setup and the ballast S11A block, so these two tables are
			// written only when their lists could have been filled.
			if (Ship.ApplicableRules.IsContainerWithS11A && prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator)
			{
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context14 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				writeHDF5Context14["HDF5Path"] = (object)HDF5Path;
				writeHDF5Context14["HDF5Group"] = (object)HDF5Group;
				writeHDF5Context14["sigmaHgReqS11AList"] = (listSigmaHgRequirementS11A);
				writeHDF5Context14["XPositionInmm"] = (XPositionInmm);
				new WriteRuleObjectsToHDF5
				{
					HDF5Group = "HDF5Group",
					HDF5Table = "Sigma_hgS11A",
					ItemArrayName = "sigmaHgReqS11AList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement",
					ReplaceKeyColumnIndex = 5,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1,
					Mode = HDF5Mode.Edit
				}.Execute(null, writeHDF5Context14);
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext writeHDF5Context15 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				writeHDF5Context15["HDF5Path"] = (object)HDF5Path;
				writeHDF5Context15["HDF5Group"] = (object)HDF5Group;
				writeHDF5Context15["tauHgReqS11AList"] = (listTauHgRequirementS11A);
				writeHDF5Context15["XPositionInmm"] = (XPositionInmm);
				new WriteRuleObjectsToHDF5
				{
					HDF5Group = "HDF5Group",
					HDF5Table = "Tau_hgS11A",
					ItemArrayName = "tauHgReqS11AList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.TauHgRequirement",
					ReplaceKeyColumnIndex = 5,
					ReplaceKeyVariableName = "XPositionInmm",
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1,
					Mode = HDF5Mode.Edit
				}.Execute(null, writeHDF5Context15);
			}
			// Reached whenever the method finishes, so the result always reads true.
			return true;
		}
	}
}
