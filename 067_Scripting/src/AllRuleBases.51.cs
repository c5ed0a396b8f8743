/*
 * Computes hull girder strength quantities for ship rule checks: stress coefficients, bending
 * stresses, shear-force corrections and capacities, stringer forces, equivalent net thicknesses,
 * and longitudinal distribution coefficients for bending and torsion. Each method is a predicate.
 * It zeroes its out values, sets its own _Executed flag, and evaluates any prerequisite predicates
 * it depends on, chained with short-circuit &&. Only when those prerequisites succeed does it
 * compute its results, returning false otherwise. Results feed upward: L_OK and Lbp_OK feed xA_OK,
 * which feeds l_c_OK; l_c_OK and lambda_warp_OK feed c_XA_OK and c_XA_lc_OK; and all of these feed
 * c_d_tau_OK. When the shared runtime service rts is in Explain mode, each method reports its
 * inputs, branch and outputs to it.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Model;
using GALDALOR.BRIX.Rules.Library;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Core.Plugin;
using GALDALOR.Nauticus.Hull.Model;
using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true in every case; C_ht is 1 unless the ship has a large deck opening and
		/// loadCase lies in the enum range LCLF through LCLO inclusive, in which case it is 0.85.
		/// </summary>
		public bool C_ht_OK(Ship ship, CSRHLoadCaseEnum loadCase, out double C_ht)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			// Explain-mode tracing happens only when rts exists and is set to Explain;
			// EnterPredicate here is paired with ExitPredicate at the end, which reports the out
			// values under the listed names.
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "ship", "loadCase" }, new object[] { ship, loadCase });
			}
			C_ht = 0;
			// Marks this rule as run, whatever the outcome; each method in this class sets its own
			// flag the same way.
			HSR_Ch6_Sc2_LoadApplication_C_Ht_OKReductionCoeffDueToCombWithWarpingStress_Executed = true;
			try
			{
				C_ht = 1;
			}
			catch(Exception _xlpw_ex)
			{
				// An exception in the preliminary step is logged and swallowed, so C_ht may stay 0
				// and the method still proceeds.
				_PreActionExceptionLog(_xlpw_ex);
			}
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// The range test relies on the declaration order of CSRHLoadCaseEnum; only an
					// explicit true for HasLargeDeckOpening triggers the reduction.
					if (ship.ApplicableRules.HasLargeDeckOpening == true && loadCase >= CSRHLoadCaseEnum.LCLF && loadCase <= CSRHLoadCaseEnum.LCLO)
					{
						C_ht = 0.85;
					}
				}
				catch(Exception _xlpw_ex)
				{
					// Exceptions here, such as a null ship or ApplicableRules, are logged and
					// swallowed, so C_ht keeps the 1 set earlier and the method still returns
					// true.
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "C_ht" }, new object[] { C_ht });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; computes the still-water, vertical-wave and horizontal-wave
		/// stress components at point (y, z) and their sum.
		/// </summary>
		public bool sigma_hg_parameters_OK(Ship shipHM, double M_sw, double M_wv_LC, double I_y_n50, double z_NA, double M_wh_LC, double I_z_n50, double y, double z, bool calcFromHGStrength, out double sigma_hg, out double sigma_sw, out double sigma_wv_LC, out double sigma_wh_LC)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "M_sw", "M_wv_LC", "I_y_n50", "z_NA", "M_wh_LC", "I_z_n50", "y", "z", "calcFromHGStrength" }, new object[] { shipHM, M_sw, M_wv_LC, I_y_n50, z_NA, M_wh_LC, I_z_n50, y, z, calcFromHGStrength });
			}
			sigma_hg = 0;
			sigma_sw = 0;
			sigma_wv_LC = 0;
			sigma_wh_LC = 0;
			HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_Parameters_OKHullGirderStressReturningMoreParameters_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// Vertical bending stress is moment over inertia times the lever arm above the
					// neutral axis, scaled by 1/1000; e.g. M_sw=1000, I_y_n50=2, z-z_NA=4 gives
					// 1000/2*4/1000 = 2.
					sigma_sw = M_sw / I_y_n50 * (z - z_NA) / 1000;
					sigma_wv_LC = M_wv_LC / I_y_n50 * (z - z_NA) / 1000;
					// The horizontal term uses the transverse coordinate y and a negative sign, so
					// a positive M_wh_LC gives compression for positive y.
					sigma_wh_LC = -M_wh_LC / I_z_n50 * y / 1000;
					sigma_hg = sigma_sw + sigma_wv_LC + sigma_wh_LC;
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "sigma_hg", "sigma_sw", "sigma_wv_LC", "sigma_wh_LC" }, new object[] { sigma_hg, sigma_sw, sigma_wv_LC, sigma_wh_LC });
			}
			return b;
		}
		/// <summary>
		/// Fails, with deltaQ_mdf left at 0, when C_d_OK fails; otherwise applies the distribution
		/// coefficient C_d to a hold-geometry shear term times the difference between cargo mass
		/// per hold area and rho*T_LC_mh.
		/// </summary>
		public bool deltaQ_mdf_OK(double b_0, double l_0, double B_H, double l_H, double M, double rho, double T_LC_mh, double xAftBhd, double xFwdBhd, double x, bool aftmostCH, bool foremostCH, out double deltaQ_mdf)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "b_0", "l_0", "B_H", "l_H", "M", "rho", "T_LC_mh", "xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH" }, new object[] { b_0, l_0, B_H, l_H, M, rho, T_LC_mh, xAftBhd, xFwdBhd, x, aftmostCH, foremostCH });
			}
			deltaQ_mdf = 0;
			double C_d = 0;
			double Q_o1 = 0;
			double f = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = true;
			try
			{
				C_d = 0;
				Q_o1 = 0;
				f = 0;
				deltaQ_mdf = 0;
			}
			catch(Exception _xlpw_ex)
			{
				_PreActionExceptionLog(_xlpw_ex);
			}
			// C_d is obtained first because the correction below scales by it; zero from C_d_OK
			// zeroes the whole correction.
			b = C_d_OK(xAftBhd, xFwdBhd, x, aftmostCH, foremostCH, out C_d) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// f grows with the aspect ratio l_0/b_0 but is capped at 3.7: a ratio of 1
					// gives 2.93, while a ratio of 2 would give 4.48 and is capped to 3.7.
					f = Math.Min(1.38 + 1.55 * l_0 / b_0, 3.7);
					// With l_0 = b_0 = 10, f = 2.93, so Q_o1 = 9.81*100/(2+2.93) ≈ 199.0.
					Q_o1 = 9.81 * l_0 * b_0 / (2 + f * l_0 / b_0);
					deltaQ_mdf = C_d * Q_o1 * (M / (B_H * l_H) - rho * T_LC_mh);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "deltaQ_mdf" }, new object[] { deltaQ_mdf });
			}
			return b;
		}
		/// <summary>
		/// Starts from the value InterpolateValue_OK yields for x between the two bulkhead
		/// positions over the range -1 to 1, then zeroes it in the outer half of the aftmost or
		/// foremost cargo hold.
		/// </summary>
		public bool C_d_OK(double xAftBhd, double xFwdBhd, double x, bool aftmostCH, bool foremostCH, out double C_d)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH" }, new object[] { xAftBhd, xFwdBhd, x, aftmostCH, foremostCH });
			}
			C_d = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = true;
			b = InterpolateValue_OK(xAftBhd, xFwdBhd, -1, 1, x, out C_d) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// Midpoint test: with bulkheads at 10 and 30 the midpoint is 20, so x=15 in
					// the aftmost hold gives C_d = 0, while x=25 keeps the interpolated value; the
					// else branch means the foremost check applies only when the aftmost one did
					// not match.
					if (aftmostCH == true && x < (xAftBhd + xFwdBhd) / 2)
					{
						C_d = 0;
					}
					else
					{
						if (foremostCH == true && x > (xAftBhd + xFwdBhd) / 2)
						{
							C_d = 0;
						}
					}
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "C_d" }, new object[] { C_d });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; the capacity is made positive with Math.Abs whatever the
		/// signs of the inputs.
		/// </summary>
		public bool Q_R_OK(double tau_i_perm, double t_i_gr, double q_vi, out double Q_R_plate)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "tau_i_perm", "t_i_gr", "q_vi" }, new object[] { tau_i_perm, t_i_gr, q_vi });
			}
			Q_R_plate = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_RVerticalShearCapacity_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// Example: tau_i_perm=100, t_i_gr=20, q_vi=0.5 gives |100*20/0.5*0.001| = 4.
					Q_R_plate = Math.Abs(tau_i_perm * t_i_gr / q_vi * 0.001);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "Q_R_plate" }, new object[] { Q_R_plate });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; whether the shear force is within limits is reported through
		/// statusOK, and the permissible value through Qsw_perm.
		/// </summary>
		public bool PermissibleVerticalShearForce(Ship theShip, RLOAD_SCENARIO rlsdef, CSRHLoadScenarioEnum loadScenario, double Q_sw, double Q_sw_p, double Q_R, double Q_wv, out double f_har, out bool statusOK, out double Qsw_perm)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "theShip", "rlsdef", "loadScenario", "Q_sw", "Q_sw_p", "Q_R", "Q_wv" }, new object[] { theShip, rlsdef, loadScenario, Q_sw, Q_sw_p, Q_R, Q_wv });
			}
			f_har = 0;
			statusOK = false;
			Qsw_perm = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = true;
			try
			{
				// Scenarios not listed in the switch leave f_har at 0, Qsw_perm at 0 and statusOK
				// false while the method still returns true.
				f_har = 0;
			}
			catch(Exception _xlpw_ex)
			{
				_PreActionExceptionLog(_xlpw_ex);
			}
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					switch (loadScenario)
					{
						case CSRHLoadScenarioEnum.SagAmidshipsPermanentAndVariableFunctionalLoads:
						case CSRHLoadScenarioEnum.HoggingAmidshipsPermanentAndVariableFunctionalLoads:
						case CSRHLoadScenarioEnum.StillWaterAlternateLoadingPattern1:
						case CSRHLoadScenarioEnum.StillWaterAlternateLoadingPattern2:
							{
								// The permissible still-water shear is the capacity less the wave
								// shear magnitude: Q_R=500, Q_wv=-200 gives 300, so Q_sw=-250
								// passes because 300 >= 250.
								Qsw_perm = Q_R - Math.Abs(Q_wv);
								if (Qsw_perm >= Math.Abs(Q_sw))
								{
									statusOK = true;
								}
								else
								{
									statusOK = false;
								}
								break;
							}
						case CSRHLoadScenarioEnum.HoggingInwardShear:
						case CSRHLoadScenarioEnum.HoggingOutwardShear:
						case CSRHLoadScenarioEnum.SagInwardShear:
							{
								// In the shear-pattern scenarios f_har comes from f_har_OK; if
								// that fails, Qsw_perm stays 0 and statusOK stays false.
								if (f_har_OK(theShip, out f_har))
								{
									// The limit here combines Q_sw with the wave shear scaled by
									// f_har, and it is compared against Q_sw_p rather than Q_sw.
									Qsw_perm = Math.Abs(Q_sw + f_har * Q_wv);
									if (Qsw_perm >= Math.Abs(Q_sw_p))
									{
										statusOK = true;
									}
									else
									{
										statusOK = false;
									}
								}
								break;
							}
					}
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "f_har", "statusOK", "Qsw_perm" }, new object[] { f_har, statusOK, Qsw_perm });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; reduces the thickness in proportion to how much of the
		/// permissible shear stress tau_sti_k uses.
		/// </summary>
		public bool t_sti_k_n50_OK(double t_sfi_n50, double tau_sti_k, double tau_i_perm, out double t_sti_k_n50)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "t_sfi_n50", "tau_sti_k", "tau_i_perm" }, new object[] { t_sfi_n50, tau_sti_k, tau_i_perm });
			}
			t_sti_k_n50 = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// Example: t_sfi_n50=10, tau_sti_k=60, tau_i_perm=120 gives 10*(1-0.5) = 5;
					// tau_sti_k equal to tau_i_perm gives 0, and a larger value gives a negative
					// thickness.
					t_sti_k_n50 = t_sfi_n50 * (1 - tau_sti_k / tau_i_perm);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "t_sti_k_n50" }, new object[] { t_sti_k_n50 });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; shear stress is force over the area l_st_k times t_sfi_n50.
		/// </summary>
		public bool tau_sti_k_OK(double Q_st_k, double l_st_k, double t_sfi_n50, out double tau_sti_k)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "Q_st_k", "l_st_k", "t_sfi_n50" }, new object[] { Q_st_k, l_st_k, t_sfi_n50 });
			}
			tau_sti_k = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					tau_sti_k = Q_st_k / (l_st_k * t_sfi_n50);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "tau_sti_k" }, new object[] { tau_sti_k });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; scales 0.8 times the stringer force by the stringer's
		/// relative height within the bulkhead above h_db.
		/// </summary>
		public bool Q_st_k_OK(double F_st_k, double Z_st_k, double h_db, double h_blk, out double Q_st_k)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "F_st_k", "Z_st_k", "h_db", "h_blk" }, new object[] { F_st_k, Z_st_k, h_db, h_blk });
			}
			Q_st_k = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// At Z_st_k = h_db the factor is 1, giving 0.8*F_st_k; at Z_st_k = h_db +
					// h_blk it falls to 0.
					Q_st_k = 0.8 * F_st_k * (1 - (Z_st_k - h_db) / h_blk);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "Q_st_k" }, new object[] { Q_st_k });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; force is pressure times stringer breadth times the mean of
		/// the two heights h_k and h_k_1.
		/// </summary>
		public bool F_st_k_OK(double P_st_k, double b_st_k, double h_k, double h_k_1, out double F_st_k)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "P_st_k", "b_st_k", "h_k", "h_k_1" }, new object[] { P_st_k, b_st_k, h_k, h_k_1 });
			}
			F_st_k = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					F_st_k = P_st_k * b_st_k * (h_k + h_k_1) / 2;
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "F_st_k" }, new object[] { F_st_k });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; a hydrostatic pressure from density rho_L and head h_tt_k
		/// with gravity 9.81.
		/// </summary>
		public bool P_st_k_OK(double rho_L, double h_tt_k, out double P_st_k)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "rho_L", "h_tt_k" }, new object[] { rho_L, h_tt_k });
			}
			P_st_k = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					P_st_k = 9.81 * rho_L * h_tt_k;
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "P_st_k" }, new object[] { P_st_k });
			}
			return b;
		}
		/// <summary>
		/// Fails if L_OK or Lbp_OK fails; otherwise converts the aft perpendicular to forward
		/// engine-room bulkhead distance into a value clamped between 0.15L and 0.25L.
		/// </summary>
		public bool xA_OK(Ship shipHM, out double xA)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
			}
			xA = 0;
			double L = 0;
			double Lbp = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_XA_OKDist_FromAEToFwdBhdOfER_Executed = true;
			b = (L_OK(shipHM, out L) == true) && Lbp_OK(shipHM, out Lbp) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// The stored distance is divided by 1000 and shifted by Lbp - L; e.g.
					// 30000/1000 - (205-200) = 25.
					xA = shipHM.ApplicableRules.DistanceAPTofwdERBhd / 1000 - (Lbp - L);
					// The clamp order matters: with L=200, the 25 above is raised to 30 by
					// Math.Max, and Math.Min then caps the result at 50.
					xA = Math.Max(xA, 0.15 * L);
					xA = Math.Min(xA, 0.25 * L);
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "xA" }, new object[] { xA });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; averages web and flange thickness, scales it by s_c/(c+a),
		/// and subtracts half of t_c.
		/// </summary>
		public bool t_cor_n50_OK(double t_w_gr, double t_f_gr, double s_c, double c, double a, double t_c, out double t_cor_n50)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "t_w_gr", "t_f_gr", "s_c", "c", "a", "t_c" }, new object[] { t_w_gr, t_f_gr, s_c, c, a, t_c });
			}
			t_cor_n50 = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = true;
			try
			{
				t_cor_n50 = 0;
			}
			catch(Exception _xlpw_ex)
			{
				_PreActionExceptionLog(_xlpw_ex);
			}
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// When c + a is zero the result stays at the 0 set before, which avoids a
					// division by zero.
					if (Math.Abs(c + a) > 0)
					{
						// Example: t_w_gr=12, t_f_gr=14, s_c=1.5, c+a=1.3 gives 13*1.5/1.3 - 1.5 =
						// 13.5.
						t_cor_n50 = (t_w_gr + t_f_gr) / 2 * s_c / (c + a) - 0.5 * t_c;
					}
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "t_cor_n50" }, new object[] { t_cor_n50 });
			}
			return b;
		}
		/// <summary>
		/// Fails if xAE_OK or L_OK fails; otherwise gives a coefficient that peaks at 1 amidships
		/// and falls off symmetrically toward both ends as a function of r = xAE/L.
		/// </summary>
		public bool c_d_OK(Ship shipHM, double xAP, out double c_d)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "xAP" }, new object[] { shipHM, xAP });
			}
			c_d = 0;
			double xAE = 0;
			double L = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistributionCoefficientM_SigStM_SigStPAndM_SigWtLC_Executed = true;
			b = (xAE_OK(shipHM, xAP, out xAE) == true) && L_OK(shipHM, out L) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// The pieces join continuously: at r=0.35 the quadratic gives 6.3492*0.1225 ≈
					// 0.778, as does the linear 2.2222*0.35; at r=0.45 the linear piece reaches
					// 1.0, and r=0.4 gives about 0.889.
					if (xAE / L < 0.35)
					{
						c_d = 6.349206349206349 * Math.Pow(xAE / L, 2);
					}
					else
					{
						if (xAE / L < 0.45)
						{
							c_d = 2.2222222222222223 * (xAE / L);
						}
						else
						{
							if (xAE / L < 0.55)
							{
								c_d = 1;
							}
							else
							{
								// The forward pieces use 1 - r in place of r, mirroring the aft
								// pieces about r = 0.5.
								if (xAE / L < 0.65)
								{
									c_d = 2.2222222222222223 * (1 - xAE / L);
								}
								else
								{
									c_d = 6.349206349206349 * Math.Pow(1 - xAE / L, 2);
								}
							}
						}
					}
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "c_d" }, new object[] { c_d });
			}
			return b;
		}
		/// <summary>
		/// Fails if L_OK or xA_OK fails; otherwise l_c = 0.71*(0.7 - xA/L)*L, e.g. L=200, xA=40
		/// gives 0.71*0.5*200 = 71.
		/// </summary>
		public bool l_c_OK(Ship shipHM, out double l_c)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
			}
			l_c = 0;
			double L = 0;
			double xA = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_L_C_OKCharacteristicalTorsionLenght_Executed = true;
			b = (L_OK(shipHM, out L) == true) && xA_OK(shipHM, out xA) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					l_c = 0.71 * (0.7 - xA / L) * L;
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "l_c" }, new object[] { l_c });
			}
			return b;
		}
		/// <summary>
		/// Builds a torsion distribution coefficient along the ship from xA, l_c and the two
		/// coefficients c_XA and c_XA_lc. Every prerequisite must succeed; several of them
		/// internally rerun L_OK and xA_OK.
		/// </summary>
		public bool c_d_tau_OK(Ship shipHM, double I_T_n50, double I_omega_n50, double xAP, out double c_d)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "I_T_n50", "I_omega_n50", "xAP" }, new object[] { shipHM, I_T_n50, I_omega_n50, xAP });
			}
			c_d = 0;
			double xAE = 0;
			double xA = 0;
			double L = 0;
			double tmpVar1 = 0;
			double tmpVar2 = 0;
			double l_c = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_Tau_OKDistributionCoefficientM_TauStAndM_TauWtLC_Executed = true;
			b = ((((xAE_OK(shipHM, xAP, out xAE) == true) && xA_OK(shipHM, out xA) == true) && L_OK(shipHM, out L) == true) && l_c_OK(shipHM, out l_c) == true) && (c_XA_OK(shipHM, I_T_n50, I_omega_n50, out tmpVar1) == true) && c_XA_lc_OK(shipHM, I_T_n50, I_omega_n50, out tmpVar2) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// Aft of xA, the coefficient rises linearly from 0 at xAE=0 to c_XA at xAE=xA.
					if (xAE / L < xA / L)
					{
						c_d = xAE / xA * tmpVar1;
					}
					else
					{
						// From xA to midship c_XA applies; from midship to xA + l_c, c_XA_lc
						// applies instead.
						if (xAE / L < 0.5)
						{
							c_d = tmpVar1;
						}
						else
						{
							if (xAE / L < (xA + l_c) / L)
							{
								c_d = tmpVar2;
							}
							else
							{
								// Beyond xA + l_c the value decays linearly from c_XA_lc to 0 at
								// xAE = L; e.g. L=200, xA=40, l_c=71 and xAE=155.5 sit halfway,
								// giving 0.5*c_XA_lc.
								c_d = (1 - (xAE - xA - l_c) / (L - xA - l_c)) * tmpVar2;
							}
						}
					}
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "c_d" }, new object[] { c_d });
			}
			return b;
		}
		/// <summary>
		/// Returns true in every case; lambda = sqrt(I_T_n50 / (2.6 * I_omega_n50)), e.g.
		/// I_T_n50=2.6 and I_omega_n50=1 give 1.
		/// </summary>
		public bool lambda_warp_OK(double I_T_n50, double I_omega_n50, out double lambda)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "I_T_n50", "I_omega_n50" }, new object[] { I_T_n50, I_omega_n50 });
			}
			lambda = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Lambda_Warp_OKWarpingFactor_Executed = true;
			b = true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					lambda = Math.Sqrt(I_T_n50 / (2.6 * I_omega_n50));
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "lambda" }, new object[] { lambda });
			}
			return b;
		}
		/// <summary>
		/// Fails if l_c_OK or lambda_warp_OK fails; the result depends only on the product
		/// lambda*l_c.
		/// </summary>
		public bool c_XA_OK(Ship shipHM, double I_T_n50, double I_omega_n50, out double c_XA)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "I_T_n50", "I_omega_n50" }, new object[] { shipHM, I_T_n50, I_omega_n50 });
			}
			c_XA = 0;
			double l_c = 0;
			double lambd_w = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_OKCoefficient_Executed = true;
			b = (l_c_OK(shipHM, out l_c) == true) && lambda_warp_OK(I_T_n50, I_omega_n50, out lambd_w) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// With K = 9.8696..., c_XA = (K - x²)/(K + x²) for x = lambda*l_c. It equals 1
					// at x=0 and 0 when x² equals K, and it approaches -1 as x grows.
					c_XA = (9.869604401089358 - Math.Pow(lambd_w * l_c, 2)) / (9.869604401089358 + Math.Pow(lambd_w * l_c, 2));
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "c_XA" }, new object[] { c_XA });
			}
			return b;
		}
		/// <summary>
		/// Fails if l_c_OK or lambda_warp_OK fails; like c_XA_OK it depends only on x = lambda*l_c.
		/// </summary>
		public bool c_XA_lc_OK(Ship shipHM, double I_T_n50, double I_omega_n50, out double c_XA_lc)
		{
			var b = false;
			_ = rts != null ? rts.ExhaustiveEvaluation : false;
			var isExplaining = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (isExplaining)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "I_T_n50", "I_omega_n50" }, new object[] { shipHM, I_T_n50, I_omega_n50 });
			}
			c_XA_lc = 0;
			double l_c = 0;
			double lambd_w = 0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_Lc_OKCoefficient_Executed = true;
			b = (l_c_OK(shipHM, out l_c) == true) && lambda_warp_OK(I_T_n50, I_omega_n50, out lambd_w) == true;
			if (b)
			{
				if (isExplaining)
				{
					_TrueLog();
				}
				try
				{
					// At x=0 this gives -(K+0)/(K+0) = -1; as x grows, the cosh in the numerator
					// outpaces x², so the value tends toward 0 from below.
					c_XA_lc = -(9.869604401089358 + Math.Pow(lambd_w * l_c, 2) / Math.Cosh(lambd_w * l_c)) / (9.869604401089358 + Math.Pow(lambd_w * l_c, 2));
				}
				catch(Exception _xlpw_ex)
				{
					_TrueActionExceptionLog(_xlpw_ex);
				}
			}
			else if (!b)
			{
				if (isExplaining)
				{
					_FalseLog();
				}
				b = false;
			}
			if (isExplaining)
			{
				rts.ExitPredicate(new[] { "c_XA_lc" }, new object[] { c_XA_lc });
			}
			return b;
		}

	}
}
