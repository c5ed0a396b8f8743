/*
 * Computes the deck pressure from a distributed load for one load scenario and records which
 * design load set and acceptance criteria apply. RunLinkCompiled runs the steps in a fixed order
 * and passes results between them through ref locals. Premise sorts the scenario into UDL-1, UDL-2
 * or neither. Only when one applies do Initialize, calculate_pressure_due_to_distributed_load,
 * P___pressure_due_to_distributed_load and Design_Load_Set run, each reading what the previous
 * step wrote. Otherwise the design load set is just set to "-".
 */
using System;
using Allegro.TaskExecution;

namespace Scripting
{
	public class CDNV_PrescriptivePSM_PressureForDeckPSM : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static AllRuleBases Rules => AllRuleBases.Instance;

		public static bool Premise(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref bool isDistributedLoadToBeApplied, ref bool isUDL1, ref bool isUDL2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// AC is reset on every call, before the scenario is checked, so callers get
			// CoalAndOreCarrier even when no distributed load applies; Design_Load_Set may replace
			// it later.
			AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoalAndOreCarrier;
			// The UDL-1 and UDL-2 scenario lists share no member, so at most one of the two flags
			// ends up true.
			isUDL1 = loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.EmptyHolds_HoldFilled || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Mid_Seagoing_EmptyHolds_Holds || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Mid_Seagoing_EmptyHolds_HoldFilled || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Mid_Seagoing_FullHolds_HoldEmpty;
			isUDL2 = loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FullHolds_HoldEmpty || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Mid_Seagoing_MixedHolds || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Mid_Seagoing_FullHolds_HoldFilled;
			isDistributedLoadToBeApplied = isUDL1 | isUDL2;
			return true;
		}

		/// <summary>
		/// Fills the design-load record that the rule calls in
		/// calculate_pressure_due_to_distributed_load read, so it must run before that step.
		/// </summary>
		public static bool Initialize(ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, ref double xAPmm, ref double YPosInmm, ref bool WeatherDeckCargo, ref double P_dls_totperm2, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			assessment = RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantling;
			// Converts the per-square-metre load to a static pressure with the factor 9.81; for
			// example, 2.0 gives 19.62.
			locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = 9.81 * P_dls_totperm2;
			locHSRDesignLoads.IsDistributedLoad = 1;
			// The x position is converted from millimetres to metres, so 25000 becomes 25.0.
			locHSRDesignLoads.xCg_DistributedLoad = xAPmm / 1000.0;
			locHSRDesignLoads.yCg_DistributedLoad = YPosInmm;
			if (WeatherDeckCargo)
			{
				// Weather deck cargo raises the pressure to at least 1.5 times HSRCommon.g. With g
				// = 9.81 the floor is 14.715, so 19.62 stays as it is and 9.81 is raised to
				// 14.715.
				locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, HSRCommon.g * 1.5);
			}
			return true;
		}

		public static bool calculate_pressure_due_to_distributed_load(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref bool isExternal, ref double a_z, ref double x_0, ref double y_0, ref bool isUDL1, ref RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, ref bool useUserDefinedAccelerationsEnvelope, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The flag is forced to false here, so both rule calls always run without a
			// user-defined acceleration envelope.
			useUserDefinedAccelerationsEnvelope = false;
			// Both branches fill the same five outputs and differ only in using the exposed-deck
			// rule or the internal-deck rule.
			if (isExternal)
			{
				Rules.pExposedDeckDistributedLoad_OK(Ship, HSRCommon, level1Pos, rlsdef, locHSRDesignLoads, assessment, isUDL1, useUserDefinedAccelerationsEnvelope, out x_0, out y_0, out a_z, out p_s_tot_loc, out p_d_tot_loc);
			}
			else
			{
				Rules.pInternalDeckDistributedLoad_OK(Ship, HSRCommon, level1Pos, rlsdef, locHSRDesignLoads, assessment, isUDL1, useUserDefinedAccelerationsEnvelope, out x_0, out y_0, out a_z, out p_s_tot_loc, out p_d_tot_loc);
			}
			return true;
		}

		public static bool P___pressure_due_to_distributed_load(ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref string p_displayString, ref bool isExternal, ref double p_position_loc, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The total is static plus dynamic, for example 20 + 5 = 25; p_position_loc is given
			// the same value.
			p_tot_loc = p_s_tot_loc + p_d_tot_loc;
			p_position_loc = p_tot_loc;
			if (isExternal)
			{
				p_displayString = "Exposed deck";
			}
			else
			{
				p_displayString = "Internal deck";
			}
			return true;
		}

		public static bool Design_Load_Set(ref double p_s_tot_loc, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref bool isUDL1, ref bool isUDL2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Only a nonzero static pressure gets a UDL label. If neither flag is set,
			// designLoadSet and AC keep their incoming values; RunLinkCompiled only calls this
			// step when one flag is set.
			if (System.Math.Abs(p_s_tot_loc) > 0.0)
			{
				// UDL-1 is checked first and switches AC to BulkCarrierBC_C; UDL-2 keeps the
				// CoalAndOreCarrier value that Premise set.
				if (isUDL1)
				{
					designLoadSet = "UDL-1";
					AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.BulkCarrierBC_C;
				}
				else if (isUDL2)
				{
					designLoadSet = "UDL-2";
					AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoalAndOreCarrier;
				}
			}
			else
			{
				designLoadSet = "-";
			}
			return true;
		}

		/// <summary>
		/// Fallback used for scenarios with no distributed load.
		/// </summary>
		public static bool Design_Load_Setc76419ae_ce76_4301_80de_7c4054553678(ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			designLoadSet = "-";
			return true;
		}

		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref string p_displayString, ref string designLoadSet, ref bool isExternal, ref double p_position_loc, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double a_z, ref double x_0, ref double y_0, ref double xAPmm, ref double YPosInmm, ref double ZPosInmm, ref bool WeatherDeckCargo, ref double P_dls_totperm2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A null Service is replaced by GlobalService before it is handed to every step.
			Service ??= GlobalService;
			bool isDistributedLoadToBeApplied = false;
			bool isUDL1 = false;
			bool isUDL2 = false;
			Premise(ref loadScenario, ref AC, ref isDistributedLoadToBeApplied, ref isUDL1, ref isUDL2, Service);
			// On the else branch the pressure outputs are never written, so they keep whatever
			// values the caller passed in.
			if (isDistributedLoadToBeApplied)
			{
				RuleInterfaces.MELVENIX_RV5.AssessmentType assessment = RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantling;
				bool useUserDefinedAccelerationsEnvelope = false;
				Initialize(ref HSRCommon, ref locHSRDesignLoads, ref xAPmm, ref YPosInmm, ref WeatherDeckCargo, ref P_dls_totperm2, ref assessment, Service);
				calculate_pressure_due_to_distributed_load(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref level1Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref isExternal, ref a_z, ref x_0, ref y_0, ref isUDL1, ref assessment, ref useUserDefinedAccelerationsEnvelope, Service);
				P___pressure_due_to_distributed_load(ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref isExternal, ref p_position_loc, Service);
				Design_Load_Set(ref p_s_tot_loc, ref designLoadSet, ref AC, ref isUDL1, ref isUDL2, Service);
			}
			else
			{
				Design_Load_Setc76419ae_ce76_4301_80de_7c4054553678(ref designLoadSet, Service);
			}
			return true;
		}
	}
}
