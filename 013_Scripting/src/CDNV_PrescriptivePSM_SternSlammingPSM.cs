/*
 * Evaluates stern slamming on one PrPSM member for a single loading condition and load case, and
 * folds the resulting requirements into the member's YieldingResults. RunLinkCompiled checks
 * applicability first and then reads the flare angle. Only for an angle above 60 on a bottom,
 * bilge or side member does it compute the slamming pressure, three required section moduli and a
 * shear area. Zmax_req and Amax_req only ever grow, so calling once per load case leaves the
 * governing envelope. Each such call also appends one detailed result row.
 */
using System;
using Allegro.TaskExecution;

namespace Scripting
{
	public class CDNV_PrescriptivePSM_SternSlammingPSM : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static AllRuleBases Rules => AllRuleBases.Instance;

		public static bool Initialize4285c6e0_3b03_41ed_8db4_7c21b7540e75(ref double temp, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			temp = 0.0;
			return true;
		}

		public static bool Area_of_strengthening(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, ref RuleErrorList errorList, ref bool isInAreaOfStregthening, ref double alpha_ss, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isInAreaOfStregthening = false;
			alpha_ss = 0.0;
			// A missing angle adds a warning only once (AddWarningIfUnique). alpha_ss then stays
			// 0, so the member is treated as outside the area.
			if (prPSM.Alpha_BowImpact.HasValue)
			{
				alpha_ss = prPSM.Alpha_BowImpact.Value;
			}
			else
			{
				errorList.AddWarningIfUnique("Stern slamming - Flare angle, alpha, not given.", "");
			}
			// The comparison is strict, so 65 qualifies and exactly 60 does not.
			if (alpha_ss > 60.0)
			{
				isInAreaOfStregthening = true;
			}
			return true;
		}

		public static bool Pressure_input_data4f95180d_af30_472f_80c5_3b43b23c5304(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleErrorList errorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A zero Tnba only adds a warning and the calculation goes on. Unlike the flare-angle
			// warning, this one is added on every call that reaches it.
			if (Ship.GeneralShipData.Tnba == 0.0)
			{
				errorList.AddWarning("Stern slamming - Tnba is not set in general ship data.", "");
			}
			return true;
		}

		public static bool Calc_pressure84fb6a3b_a80e_4be5_95f7_817a8d24583e(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPosInmm, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref double alpha_ss, ref double P_SS, ref double C, ref double h_0, ref double fwv_uls, ref double P_PSM, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The x position is converted from millimetres to metres, for example 5000 becomes
			// 5.0. Of the outputs, only P_SS is used further here.
			Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, XPosInmm / 1000.0, prPSM.Zl, out C, out h_0, out fwv_uls, out P_SS);
			Rules.P_PSM_sl_OK(P_SS, out P_PSM);
			return true;
		}

		public static bool Calc_scantling_requirements(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, ref double P_PSM, ref double Z1, ref double Z2, ref double Z3, ref double A, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The three section modulus calls differ only in the bending factor F_bdg1, F_bdg2 or
			// F_bdg3. The shear area below uses L_shr instead of L_bdg.
			Rules.Z_min_PSM_bi_OK(P_PSM, prPSM.Spacing, prPSM.L_bdg, prPSM.F_bdg1, prPSM.YieldPSM, out Z1);
			Rules.Z_min_PSM_bi_OK(P_PSM, prPSM.Spacing, prPSM.L_bdg, prPSM.F_bdg2, prPSM.YieldPSM, out Z2);
			Rules.Z_min_PSM_bi_OK(P_PSM, prPSM.Spacing, prPSM.L_bdg, prPSM.F_bdg3, prPSM.YieldPSM, out Z3);
			Rules.Ashr_min_PSM_bi_OK(P_PSM, prPSM.Spacing, prPSM.L_shr, prPSM.YieldPSM, out A);
			return true;
		}

		public static bool Add_results0b1cb94c_4619_4fa5_a3eb_b9bb43d2110f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref double P_PSM, ref double Z1, ref double Z2, ref double Z3, ref double A, ref double maxZ, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// For example, Z1 = 120, Z2 = 150 and Z3 = 90 give maxZ = 150.
			maxZ = Math.Max(Z1, Z2);
			maxZ = Math.Max(maxZ, Z3);
			// The comparison is strict, so an equal later case does not replace the stored one. A
			// stored 140 against a new 150 replaces all three Z values, the pressure and the case
			// label together.
			if (prPSM.YieldingResults.Zmax_req < maxZ)
			{
				prPSM.YieldingResults.Zmax_req = maxZ;
				prPSM.YieldingResults.DesignPressure = P_PSM;
				// The label always names the Load_Line_Equilibrium scenario, joined with the
				// caller's condition and load case.
				prPSM.YieldingResults.DimensioningDesignCaseZ = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Load_Line_Equilibrium.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString();
				prPSM.YieldingResults.Z1_req = Z1;
				prPSM.YieldingResults.Z2_req = Z2;
				prPSM.YieldingResults.Z3_req = Z3;
			}
			// The area is tracked apart from Z, so the governing cases for Z and A can come from
			// different calls. A1_req and A3_req both receive the same A.
			if (prPSM.YieldingResults.Amax_req < A)
			{
				prPSM.YieldingResults.Amax_req = A;
				prPSM.YieldingResults.DimensioningDesignCaseA = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Load_Line_Equilibrium.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString();
				prPSM.YieldingResults.A1_req = A;
				prPSM.YieldingResults.A3_req = A;
			}
			// A row is appended on every call that reaches this step, whether or not a maximum
			// changed.
			prPSM.YieldingResults.AddDetailedResults(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Load_Line_Equilibrium.ToString(), loadingCondition.Condition.ToString(), loadCase.ToString(), "", "Bow Impact", 0.0, 0.0, 0.0, P_PSM, 0.0, 0.0, Z1, Z2, Z3, A, A, 0.0);
			return true;
		}

		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPosInmm, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleErrorList errorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service ??= GlobalService;
			// The && short-circuits, so isSternSlammingApplicable is never called when L is 90 or
			// less, and the results stay untouched.
			if (Ship.MainDimensions.L > 90.0 && Rules.isSternSlammingApplicable(Ship, XPosInmm))
			{
				double temp = 0.0;
				bool isInAreaOfStregthening = false;
				double alpha_ss = 0.0;
				Initialize4285c6e0_3b03_41ed_8db4_7c21b7540e75(ref temp, Service);
				Area_of_strengthening(ref prPSM, ref errorList, ref isInAreaOfStregthening, ref alpha_ss, Service);
				if (isInAreaOfStregthening && (prPSM.IsBottom || prPSM.IsBilge || prPSM.IsSide))
				{
					double C = 0.0;
					double h_0 = 0.0;
					double fwv_uls = 0.0;
					double P_SS = 0.0;
					double P_PSM = 0.0;
					double Z1 = 0.0;
					double Z2 = 0.0;
					double Z3 = 0.0;
					double A = 0.0;
					double maxZ = 0.0;
					Pressure_input_data4f95180d_af30_472f_80c5_3b43b23c5304(ref Ship, ref errorList, Service);
					Calc_pressure84fb6a3b_a80e_4be5_95f7_817a8d24583e(ref prPSM, ref Ship, ref XPosInmm, ref rlsdef, ref HSRCommon, ref alpha_ss, ref P_SS, ref C, ref h_0, ref fwv_uls, ref P_PSM, Service);
					Calc_scantling_requirements(ref prPSM, ref P_PSM, ref Z1, ref Z2, ref Z3, ref A, Service);
					Add_results0b1cb94c_4619_4fa5_a3eb_b9bb43d2110f(ref prPSM, ref loadingCondition, ref loadCase, ref P_PSM, ref Z1, ref Z2, ref Z3, ref A, ref maxZ, Service);
				}
			}
			return true;
		}
	}
}
