/*
 * Finds, by iteration, the S-N reference stress X that brings the calculated fatigue life T_F to
 * within 1 percent of the design life T_DF, and derives FAT_req and K_perm = 90 / FAT_req from it.
 * RunLinkCompiled calls the step methods in a fixed order and shares state through ref locals. The
 * setup steps seed the bracket flags and X_initial. Each loop pass scales X by an adjustment
 * factor, sums damage over every load condition, turns that into a new T_F and narrows the
 * bracket. The loop ends on convergence, after 21 passes with NaN results, or before it starts,
 * with NaN results, if the starting life is NaN, infinite or below tolerance.
 */
using System;

namespace Scripting
{

	public class CDNV_RV5_Fatigue_FatPlate_FindFactors : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance; } }
		/// <summary>
		/// Seeds T_F with the life already calculated for the unscaled curve, so the first pass of
		/// Adjust_factors works from that life with a previous factor of 1.
		/// </summary>
		public static bool Declare_variables(ref double T_F_calculated, ref bool continueLoop, ref double T_F, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			continueLoop = true;
			T_F = T_F_calculated;
			return true;
		}
		public static bool Sn_curve_data(ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref bool useFATX, ref double fatigue_X_ReferenceStress, ref double m, ref double K_2, ref double delta_Sigma_q, ref double Xtemp, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Either the given reference stress or the value FAT4snCurve maps from snClass is
			// turned into curve parameters; inside the loop these are recomputed from the scaled X
			// before any damage is summed.
			if (useFATX)
			{
				Rules.SN_param_air_X(fatigue_X_ReferenceStress, out K_2, out m, out delta_Sigma_q);
			}
			else
			{
				Rules.FAT4snCurve(snClass, out Xtemp);
				Rules.SN_param_air_X(Xtemp, out K_2, out m, out delta_Sigma_q);
			}
			return true;
		}
		/// <summary>
		/// Resets the bracket and seeds one bound at 1 depending on whether the starting life
		/// exceeds T_DF. RunLinkCompiled calls Reset_continueLoop right after, which resets the
		/// same flags and sets the opposite bound, so the bounds in force in the loop are the ones
		/// set there. What carries over from here is K_perm = NaN when the starting life is NaN,
		/// infinite or below tolerance.
		/// </summary>
		public static bool Handle_K_factors(ref double T_F_calculated, ref double K_perm, ref double T_DF, ref bool continueLoop, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref int counter, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			adjustmentMaxSet = false;
			adjustmentMinSet = false;
			adjustmentFactorPrevious = 1.0;
			if (T_F_calculated > T_DF)
			{
				adjustmentMinSet = true;
				adjustmentMin = 1;
			}
			else
			{
				adjustmentMaxSet = true;
				adjustmentMax = 1.0;
			}
			counter = 0;
			if (Double.IsNaN(T_F_calculated) || Double.IsInfinity(T_F_calculated) || T_F_calculated < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
			{
				continueLoop = false;
				K_perm = Double.NaN;
			}
			return true;
		}
		public static bool Reset_continueLoop(ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref double T_F_calculated, ref double FAT_req, ref double T_DF, ref bool useFATX, ref double fatigue_X_ReferenceStress, ref bool continueLoop, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref int counter, ref double X, ref double X_initial, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Sets continueLoop back to true, undoing a false from Handle_K_factors; the check at
			// the end sets it false again for the same invalid lives, so an invalid start still
			// skips the loop.
			continueLoop = true;
			adjustmentMaxSet = false;
			adjustmentMinSet = false;
			adjustmentFactorPrevious = 1.0;
			// X_initial is the unscaled reference stress that every later pass multiplies by the
			// adjustment factor, so factors are relative to it rather than to the last X tried.
			if (useFATX)
			{
				X_initial = fatigue_X_ReferenceStress;
			}
			else
			{
				Rules.FAT4snCurve(snClass, out X);
				X_initial = X;
			}
			// A life above T_DF means X must come down, so the factor must stay below 1 and 1
			// becomes the upper bound; a life at or below T_DF needs X to rise, so 1 becomes the
			// lower bound.
			if (T_F_calculated > T_DF)
			{
				adjustmentMaxSet = true;
				adjustmentMax = 1.0;
			}
			else
			{
				adjustmentMinSet = true;
				adjustmentMin = 1;
			}
			counter = 0;
			// An invalid starting life leaves continueLoop false, so the loop body never runs and
			// FAT_req stays NaN, alongside the NaN K_perm from Handle_K_factors.
			if (Double.IsNaN(T_F_calculated) || Double.IsInfinity(T_F_calculated) || T_F_calculated < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
			{
				continueLoop = false;
				FAT_req = Double.NaN;
			}
			return true;
		}
		public static bool Adjust_factors(ref double T_DF, ref double D_air, ref double D, ref double T_F, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref double adjustmentFactor, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The cube root of T_DF / T_F is the factor that would reach T_DF in one step if life
			// scaled with the third power of X; for T_DF = 25 and T_F = 200 it is 0.5.
			adjustmentFactor = Math.Pow(T_DF / T_F, 0.3333333333333333);
			// Because X is X_initial times the factor, the correction compounds onto the previous
			// factor: a previous factor of 0.5 and a new ratio giving 1.1 yield 0.55.
			adjustmentFactor = adjustmentFactor * (adjustmentFactorPrevious);
			// The guess is kept inside the bracket built by Evaluate_run_and_calc__also_K_perm.
			// When it leaves a two-sided bracket it is replaced by the midpoint, so max 0.6 and
			// min 0.5 give 0.55. When only one bound exists, it is moved a full 1.0 past that
			// bound into the open side.
			if (adjustmentMaxSet)
			{
				if (adjustmentFactor > adjustmentMax)
				{
					if (adjustmentMinSet)
					{
						adjustmentFactor = (adjustmentMax + adjustmentMin) / 2.0;
					}
					else
					{
						adjustmentFactor = adjustmentMax - 1.0;
					}
				}
				else if (adjustmentMinSet && adjustmentFactor < adjustmentMin)
				{
					adjustmentFactor = (adjustmentMax + adjustmentMin) / 2.0;
				}
			}
			else if (adjustmentMinSet && adjustmentFactor < adjustmentMin)
			{
				adjustmentFactor = adjustmentMin + 1.0;
			}
			// The damage sums and the container accumulator are reset on every pass, so each pass
			// sums damage for the current X only.
			D_air = 0.0;
			D = 0.0;
			temporaryDataforContainer = new RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer();
			return true;
		}
		public static bool Sn_curve_data9a97dd53_21f9_46a9_bf5b_aeafaa4a6210(ref double m, ref double K_2, ref double delta_Sigma_q, ref double X, ref double X_initial, ref double adjustmentFactor, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Scales the unscaled reference stress by the current factor and rederives the curve
			// parameters that every load condition in this pass uses.
			X = X_initial * adjustmentFactor;
			Rules.SN_param_air_X(X, out K_2, out m, out delta_Sigma_q);
			return true;
		}
		public static bool Elementary_fatigue_damagef4e35c62_5d97_44ea_aa92_e23234f8123d(ref double L, ref double m, ref double K_2, ref double delta_Sigma_q, ref double v_j, ref double mu_j, ref double D_E_j, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref double N_D, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Each load condition supplies its own stress range and Ti; the elementary damage goes
			// into D_E_j, which the combine step reads next.
			Rules.ElementaryFatigueDamage(L, loadCond.delta_sigma_FS_j, m, K_2, delta_Sigma_q, loadCond.Ti, out N_D, out v_j, out mu_j, out D_E_j);
			return true;
		}
		public static bool Combined_fatigue_damagec2eb3f8e_b525_436d_8dda_81b42801035b(ref double f0, ref bool isContainerCarrier, ref double T_C_25, ref double T_DF, ref double D_air, ref double D, ref double D_E_j, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref double D_j, ref double alpha_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Damage is weighted by f0 and the condition's alpha_j. For a container carrier, only
			// conditions flagged max or min feed two separate hog sums, and a condition with
			// neither flag adds nothing. For any other ship, every condition adds to D_air and D.
			Rules.CombinedFatigueDamage(D_E_j, T_C_25, T_DF, out D_j);
			alpha_j = loadCond.alpha_j;
			if (isContainerCarrier)
			{
				if (loadCond.isMaxLoadCond)
				{
					temporaryDataforContainer.D_max_hog = temporaryDataforContainer.D_max_hog + f0 * alpha_j * D_j;
					temporaryDataforContainer.D_air_max_hog = temporaryDataforContainer.D_air_max_hog + f0 * alpha_j * D_E_j;
				}
				else if (loadCond.isMinLoadCond)
				{
					temporaryDataforContainer.D_min_hog = temporaryDataforContainer.D_min_hog + f0 * alpha_j * D_j;
					temporaryDataforContainer.D_air_min_hog = temporaryDataforContainer.D_air_min_hog + f0 * alpha_j * D_E_j;
				}
			}
			else
			{
				D_air = D_air + f0 * alpha_j * D_E_j;
				D = D + f0 * alpha_j * D_j;
			}
			return true;
		}
		public static bool Special_container_vessel_handling36dce0aa_d7db_4858_91fa_88427c96d0d5(ref bool isContainerCarrier, ref double D_air, ref double D, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (isContainerCarrier)
			{
				// The larger of the two hog sums decides which D and D_air pair becomes the total;
				// on a tie the min-hog pair is used.
				if (temporaryDataforContainer.D_max_hog > temporaryDataforContainer.D_min_hog)
				{
					D = temporaryDataforContainer.D_max_hog;
					D_air = temporaryDataforContainer.D_air_max_hog;
				}
				else
				{
					D = temporaryDataforContainer.D_min_hog;
					D_air = temporaryDataforContainer.D_air_min_hog;
				}
			}
			return true;
		}
		public static bool Total_fatigue_damage390a0def_7936_4fef_9807_75bcada0fdaf(ref double T_C_25, ref double T_DF, ref double D_air, ref double D, ref double T_F, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Turns the summed damages into the new life T_F that the evaluation step compares
			// with T_DF.
			Rules.FatigueLifeCalculation(T_C_25, D_air, D, T_DF, out T_F);
			return true;
		}
		public static bool Evaluate_run_and_calc__also_K_perm(ref double K_perm, ref double FAT_req, ref string PanelScriptID, ref string PlateScriptID, ref string EPPId, ref double T_DF, ref bool continueLoop, ref double T_F, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref int counter, ref double X, ref double adjustmentFactor, ref double diff, ref string warningString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A life below T_DF means X was too low, so this factor raises the lower bound;
			// otherwise it lowers the upper bound. Bounds only move inward, which lets the
			// midpoint step in Adjust_factors close in.
			if (T_F < T_DF)
			{
				if (!(adjustmentMinSet))
				{
					adjustmentMinSet = true;
					adjustmentMin = adjustmentFactor;
				}
				else
				{
					adjustmentMin = Math.Max(adjustmentMin, adjustmentFactor);
				}
			}
			else if (!(adjustmentMaxSet))
			{
				adjustmentMax = adjustmentFactor;
				adjustmentMaxSet = true;
			}
			else
			{
				adjustmentMax = Math.Min(adjustmentFactor, adjustmentMax);
			}
			adjustmentFactorPrevious = adjustmentFactor;
			counter = counter + 1;
			// diff is the relative miss in percent: T_DF = 25 and T_F = 24.9 give 0.4, which ends
			// the loop.
			diff = (T_DF - T_F) / T_DF * 100.0;
			if (Math.Abs(diff) < 1.0)
			{
				continueLoop = false;
			}
			// FAT_req and K_perm are updated on every pass, so on exit they hold the last X tried;
			// X = 75 gives K_perm = 1.2.
			FAT_req = X;
			K_perm = 90.0 / FAT_req;
			// The counter reaches 21 on the 21st pass, so at most 21 passes run. On that pass a
			// warning naming PanelScriptID, PlateScriptID and EPPId is printed and both results
			// become NaN, even if that pass also met the 1 percent test.
			if (counter > 20)
			{
				warningString = "panel = " + PanelScriptID;
				warningString = warningString + ", plate = " + PlateScriptID;
				warningString = warningString + ", epp = " + EPPId;
				warningString = warningString + ": FAT_req- and K_perm-calculation did not converge.";
				Console.WriteLine(warningString);
				continueLoop = false;
				FAT_req = Double.NaN;
				K_perm = Double.NaN;
			}
			return true;
		}
		public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ListTempDataForFactorCalculations loadCondDataListCurrentCase, ref double L, ref double f0, ref bool isContainerCarrier, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref double T_F_calculated, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double K_perm, ref double FAT_req, ref double T_C_25, ref string PanelScriptID, ref string PlateScriptID, ref string EPPId, ref double T_DF, ref bool useFATX, ref double fatigue_X_ReferenceStress, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Service == null)
				Service = GlobalService;
			bool continueLoop = false;
			double m = 0.0;
			double K_2 = 0.0;
			double delta_Sigma_q = 0.0;
			double X = 0.0;
			double v_j = 0.0;
			double mu_j = 0.0;
			double D_E_j = 0.0;
			double T_F = 0.0;
			double Xtemp = 0.0;
			double adjustmentMax = 0.0;
			double adjustmentMin = 0.0;
			double adjustmentFactorPrevious = 0.0;
			bool adjustmentMaxSet = false;
			bool adjustmentMinSet = false;
			int counter = 0;
			double X_initial = 0.0;
			double adjustmentFactor = 0.0;
			Declare_variables(ref T_F_calculated, ref continueLoop, ref T_F, Service);
			Sn_curve_data(ref snClass, ref useFATX, ref fatigue_X_ReferenceStress, ref m, ref K_2, ref delta_Sigma_q, ref Xtemp, Service);
			Handle_K_factors(ref T_F_calculated, ref K_perm, ref T_DF, ref continueLoop, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref counter, Service);
			Reset_continueLoop(ref snClass, ref T_F_calculated, ref FAT_req, ref T_DF, ref useFATX, ref fatigue_X_ReferenceStress, ref continueLoop, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref counter, ref X, ref X_initial, Service);
			while (continueLoop)
			{
				// These locals are declared inside the loop, so each pass starts with fresh damage
				// sums, diff and warning text.
				double D_air = 0.0;
				double D = 0.0;
				RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer = null;
				double D_j = 0.0;
				double alpha_j = 0.0;
				double diff = 0.0;
				string warningString = "";
				Adjust_factors(ref T_DF, ref D_air, ref D, ref T_F, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref adjustmentFactor, ref temporaryDataforContainer, Service);
				Sn_curve_data9a97dd53_21f9_46a9_bf5b_aeafaa4a6210(ref m, ref K_2, ref delta_Sigma_q, ref X, ref X_initial, ref adjustmentFactor, Service);
				// With an empty condition list the damage sums stay at 0 when the life is
				// calculated.
				for (int listIdx = 0; listIdx < loadCondDataListCurrentCase.Count; listIdx++)
				{
					RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond = null;
					loadCond = loadCondDataListCurrentCase[listIdx];
					double N_D = 0.0;
					Elementary_fatigue_damagef4e35c62_5d97_44ea_aa92_e23234f8123d(ref L, ref m, ref K_2, ref delta_Sigma_q, ref v_j, ref mu_j, ref D_E_j, ref loadCond, ref N_D, Service);
					Combined_fatigue_damagec2eb3f8e_b525_436d_8dda_81b42801035b(ref f0, ref isContainerCarrier, ref T_C_25, ref T_DF, ref D_air, ref D, ref D_E_j, ref temporaryDataforContainer, ref loadCond, ref D_j, ref alpha_j, Service);
				}
				Special_container_vessel_handling36dce0aa_d7db_4858_91fa_88427c96d0d5(ref isContainerCarrier, ref D_air, ref D, ref temporaryDataforContainer, Service);
				Total_fatigue_damage390a0def_7936_4fef_9807_75bcada0fdaf(ref T_C_25, ref T_DF, ref D_air, ref D, ref T_F, Service);
				Evaluate_run_and_calc__also_K_perm(ref K_perm, ref FAT_req, ref PanelScriptID, ref PlateScriptID, ref EPPId, ref T_DF, ref continueLoop, ref T_F, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref counter, ref X, ref adjustmentFactor, ref diff, ref warningString, Service);
			}
			return true;
		}
	}
}
