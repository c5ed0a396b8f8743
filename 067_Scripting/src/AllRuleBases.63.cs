/*
 * Rule predicates for bottom-slamming pressure and bow-impact plate, web and section-modulus
 * requirements, all members of the shared AllRuleBases partial class. Each predicate returns true
 * when its sub-predicates succeed and hands its numbers back through out parameters, which start
 * at 0.0 so a failed or short-circuited path still yields zero. When the runtime service rts is at
 * the Diagnosable level, each predicate brackets its work with EnterPredicate and ExitPredicate
 * and logs the true or false branch. Each predicate also sets an instance flag recording that it
 * ran. Composite predicates chain smaller ones with &&, so later ones only run when earlier ones
 * succeed.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes the bottom-slamming pressure from the coefficients C1 and C2, the draft term
		/// T_F, the breadth term B_B and a longitudinal position term, and writes C1, C2, BB and
		/// P_SL onto slr. P_SL_NB_red_OK builds on this result.
		/// </summary>
		public bool P_SL_OK(RuleInterfaces.MELVENIX_RV5.SlamRes slr, out double P_SL)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			// Diagnostics run only when a runtime service exists and is set to Diagnosable;
			// otherwise every logging call below is skipped.
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"slr"
				}, new object[1]
				{
					slr
				});
			}
			P_SL = 0.0;
			double C_ = 0.0;
			double C_2 = 0.0;
			double T_F = 0.0;
			double B_B = 0.0;
			double xFPara = 0.0;
			// Sets the instance flag recording that this predicate ran, whether or not it
			// succeeds.
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_OKBottomSlammingPressure_Executed = true;
			// The && chain short-circuits, so a failing coefficient leaves the later ones at 0.0.
			// T_F_bs_OK has to come before c_2_bs_OK, because c_2_bs_OK takes T_F as an input.
			result = c_1_bs_OK(slr.L, out C_) && T_F_bs_OK(slr, out T_F) && c_2_bs_OK(slr.L, T_F, out C_2) && B_B_bs_OK(slr, out B_B) && x_bs_OK(slr.L, slr.Lpp, slr.CB, slr.xAP, out xFPara);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				// An exception in this block is logged but does not clear result, so the method
				// can return true with P_SL still at 0.0 or with slr only partly updated.
				try
				{
					// The products and the division run left to right, then the result is scaled
					// by the bracket. For example, L = 250 and xFPara = 25 give 0.56 - 0.2 - 0.1 =
					// 0.26. A zero T_F or L produces an infinite or NaN double rather than an
					// exception, so the catch does not see it.
					P_SL = C_ * C_2 * B_B / T_F * (0.56 - slr.L / 1250.0 - xFPara / slr.L);
					slr.C1 = C_;
					slr.C2 = C_2;
					slr.BB = B_B;
					slr.P_SL = P_SL;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"P_SL"
				}, new object[1]
				{
					P_SL
				});
			}
			return result;
		}

		/// <summary>
		/// Returns the slamming pressure, reduced for a normal-ballast case in which the ballast
		/// tank is full. slr.P_SL ends up holding the reduced value.
		/// </summary>
		public bool P_SL_NB_red_OK(RuleInterfaces.MELVENIX_RV5.SlamRes slr, out double P_SL_NB_red)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"slr"
				}, new object[1]
				{
					slr
				});
			}
			P_SL_NB_red = 0.0;
			double Hbtm_fb = 0.0;
			double P_SL_z = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_NB_Red_OKReducedBottomSlammingPressureBallastCond__Executed = true;
			// P_SL_OK also writes the unreduced pressure to slr.P_SL; the assignment in the try
			// block below replaces it.
			result = P_SL_OK(slr, out P_SL_z);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The reduction applies only when both flags are set. In every other case the
					// unreduced pressure passes through unchanged.
					if (slr.isNormalBallast && slr.fullBallastTank)
					{
						// This is the vertical distance from zPos up to zTop, the head of ballast
						// that offsets the slamming pressure.
						Hbtm_fb = slr.zTop - slr.zPos;
						// Subtracts 14 per unit of height and floors the result at zero. For
						// example, P_SL_z = 100 and Hbtm_fb = 3 give 100 - 42 = 58, while Hbtm_fb
						// = 10 gives max(-40, 0) = 0.
						P_SL_NB_red = Math.Max(P_SL_z - 14.0 * Hbtm_fb, 0.0);
					}
					else
					{
						P_SL_NB_red = P_SL_z;
					}
					slr.P_SL = P_SL_NB_red;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"P_SL_NB_red"
				}, new object[1]
				{
					P_SL_NB_red
				});
			}
			return result;
		}

		/// <summary>
		/// Height of the bottom-slamming area in millimetres: 5% of T_F converted from metres,
		/// capped at 500. This predicate always returns true.
		/// </summary>
		public bool heightOfBottomSlammingArea(double T_F, out double height)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"T_F"
				}, new object[1]
				{
					T_F
				});
			}
			height = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_HeightOfBottomSlammingAreaMm_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, T_F = 8 gives 400 and T_F = 12 gives 600, which the cap reduces
					// to 500.
					height = Math.Min(0.05 * T_F * 1000.0, 500.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"height"
				}, new object[1]
				{
					height
				});
			}
			return result;
		}

		/// <summary>
		/// The result and P_SL come entirely from P_SL_NB_red_OK; ship is passed to the diagnostics
		/// but takes no part in the calculation.
		/// </summary>
		public bool P_SL_InclOffshore_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.SlamRes slr, out double P_SL)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]
				{
					"ship",
					"slr"
				}, new object[2]
				{
					ship,
					slr
				});
			}
			P_SL = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_InclOffshore_OKReducedBottomSlammingPressureIncludingOffshore__Executed = true;
			// Anything thrown while building this object goes to the pre-action exception log, and
			// evaluation continues.
			RuleInterfaces.MELVENIX_RV5.HSRCommonType hSRCommonType;
			try
			{
				hSRCommonType = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = P_SL_NB_red_OK(slr, out P_SL);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"P_SL"
				}, new object[1]
				{
					P_SL
				});
			}
			return result;
		}

		/// <summary>
		/// Derives the primary-supporting-member slamming pressure as 40% of P_SL. For example, 58
		/// gives 23.2. This predicate always returns true.
		/// </summary>
		public bool P_PSM_bs_OK(double P_SL, out double P_PSM_bs)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"P_SL"
				}, new object[1]
				{
					P_SL
				});
			}
			P_PSM_bs = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_PSM_Bs_OKBottomSlammingPSMPressure_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					P_PSM_bs = 0.4 * P_SL;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"P_PSM_bs"
				}, new object[1]
				{
					P_PSM_bs
				});
			}
			return result;
		}

		/// <summary>
		/// Minimum net shear area for a primary supporting member under bottom slamming, scaled by
		/// the shear-force factor from f_shr_PSM_bs_OK.
		/// </summary>
		public bool Ashr_min_PSM_bs_OK(double P_PSM, double S, double l_shr, double R_eH, out double Ashr_min_net)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4]
				{
					"P_PSM",
					"S",
					"l_shr",
					"R_eH"
				}, new object[4]
				{
					P_PSM,
					S,
					l_shr,
					R_eH
				});
			}
			Ashr_min_net = 0.0;
			double f_shr = 0.0;
			double tau_eH = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Ashr_Min_PSM_Bs_OKBottomSlammingPSMMinimumEffectiveShearArea_Executed = true;
			// The shear yield stress is computed as a pre-action, before the sub-predicate runs,
			// because the formula below divides by it. Exceptions here go to the pre-action log.
			try
			{
				// For example, R_eH = 355 gives about 204.96.
				tau_eH = R_eH / Math.Sqrt(3.0);
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = f_shr_PSM_bs_OK(out f_shr);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, f_shr = 0.5, P_PSM = 23.2, S = 0.8, l_shr = 2.4 and tau_eH =
					// 204.96 give 222.72 / 204.96, about 1.087.
					Ashr_min_net = 10.0 * f_shr * P_PSM * S * l_shr / tau_eH;
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"Ashr_min_net"
				}, new object[1]
				{
					Ashr_min_net
				});
			}
			return result;
		}

		/// <summary>
		/// Supplies the constant shear-force distribution factor 0.5 and always returns true.
		/// </summary>
		public bool f_shr_PSM_bs_OK(out double f_shr)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[0], new object[0]);
			}
			f_shr = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_F_Shr_PSM_Bs_OKBottomSlammingPSMShearForceDistributionFactor_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					f_shr = 0.5;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"f_shr"
				}, new object[1]
				{
					f_shr
				});
			}
			return result;
		}

		/// <summary>
		/// Minimum net web thickness, scaled from the web depth by the square root of the yield
		/// ratio to 235. This predicate always returns true.
		/// </summary>
		public bool tw_min_net_PSM_bs_OK(double sw, double reH, out double tw_min_net)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]
				{
					"sw",
					"reH"
				}, new object[2]
				{
					sw,
					reH
				});
			}
			tw_min_net = 0.0;
			MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Tw__Min_Net_PSM_Bs_OKBottomSlammingPSMTwMinNetThickness_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, sw = 800 gives 8.0 at reH = 235 and about 9.83 at reH = 355.
					tw_min_net = sw / 100.0 * Math.Sqrt(reH / 235.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"tw_min_net"
				}, new object[1]
				{
					tw_min_net
				});
			}
			return result;
		}

		/// <summary>
		/// First bow-impact plate coefficient. The result always lies in [1.1, 1.16]: the curvature
		/// formula applies only to vertically or radially stiffened plating with a positive R, and
		/// every other case uses 1.1.
		/// </summary>
		public bool k_a1_OK(double b, double R, bool vertOrRadStiffening, out double k_a1)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3]
				{
					"b",
					"R",
					"vertOrRadStiffening"
				}, new object[3]
				{
					b,
					R,
					vertOrRadStiffening
				});
			}
			k_a1 = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A1_OKCoefficientPlateRequirement_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Requiring R > 0 keeps the fourth root away from division by zero and from
					// negative radii.
					if (vertOrRadStiffening && R > 0.0)
					{
						// For example, b = 800 and R = 5 give 1.95 * 0.16^0.25, about 1.233, which
						// the upper bound clamps to 1.16. b = 100 and R = 10 give about 0.617,
						// which rises to 1.1.
						k_a1 = 1.95 * Math.Pow(b / (1000.0 * R), 0.25);
						k_a1 = Math.Max(k_a1, 1.1);
						k_a1 = Math.Min(k_a1, 1.16);
					}
					else
					{
						k_a1 = 1.1;
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"k_a1"
				}, new object[1]
				{
					k_a1
				});
			}
			return result;
		}

		/// <summary>
		/// Second bow-impact plate coefficient: the ratio b / a, clamped to [0.4, 1.0].
		/// </summary>
		public bool k_a2_OK(double a, double b, out double k_a2)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]
				{
					"a",
					"b"
				}, new object[2]
				{
					a,
					b
				});
			}
			k_a2 = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A2_OKCoefficientPlateRequirement_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, b = 600 and a = 2400 give 0.25, which rises to 0.4. A zero a
					// with a positive b gives infinity, which the clamp reduces to 1.0.
					k_a2 = b / a;
					k_a2 = Math.Max(k_a2, 0.4);
					k_a2 = Math.Min(k_a2, 1.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"k_a2"
				}, new object[1]
				{
					k_a2
				});
			}
			return result;
		}

		/// <summary>
		/// Combines the two plate coefficients as (k_a1 - 0.25 * k_a2) squared. Given their clamps,
		/// the result lies between 0.7225 and about 1.1236.
		/// </summary>
		public bool k_a_OK(double a, double b, double R, bool vertOrRadStiffening, out double k_a)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4]
				{
					"a",
					"b",
					"R",
					"vertOrRadStiffening"
				}, new object[4]
				{
					a,
					b,
					R,
					vertOrRadStiffening
				});
			}
			k_a = 0.0;
			double k_a2 = 0.0;
			double k_a4 = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A_OKCoefficientPlateRequirement_Executed = true;
			// The local k_a2 receives the output of k_a1_OK, and k_a4 receives the output of
			// k_a2_OK.
			result = k_a1_OK(b, R, vertOrRadStiffening, out k_a2) && k_a2_OK(a, b, out k_a4);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, k_a1 = 1.1 and k_a2 = 0.5 give (1.1 - 0.125)^2, about 0.9506.
					k_a = Math.Pow(k_a2 - 0.25 * k_a4, 2.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"k_a"
				}, new object[1]
				{
					k_a
				});
			}
			return result;
		}

		/// <summary>
		/// Minimum plate thickness under bow impact. Along with t_min it reports the coefficients
		/// k_a and C_d that were used, so both appear in the diagnostics exit record.
		/// </summary>
		public bool t_min_bi_OK(double a, double b, double R, bool vertOrRadStiffening, double P_pl, double R_eH, out double k_a, out double C_d, out double t_min)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6]
				{
					"a",
					"b",
					"R",
					"vertOrRadStiffening",
					"P_pl",
					"R_eH"
				}, new object[6]
				{
					a,
					b,
					R,
					vertOrRadStiffening,
					P_pl,
					R_eH
				});
			}
			k_a = 0.0;
			C_d = 0.0;
			t_min = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_Min_Bi_OKPlateThicknessRequirementBowImpact_Executed = true;
			try
			{
				// C_d is fixed at 1.5 before the coefficient chain runs, so it is reported even
				// when k_a_OK fails.
				C_d = 1.5;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = k_a_OK(a, b, R, vertOrRadStiffening, out k_a);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, k_a = 0.9506, b = 800, P_pl = 1000 and R_eH = 355 give 0.0158 *
					// 0.9506 * 800 * sqrt(1000 / 532.5), about 16.47.
					t_min = 0.0158 * k_a * b * Math.Sqrt(P_pl / (C_d * R_eH));
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[3]
				{
					"k_a",
					"C_d",
					"t_min"
				}, new object[3]
				{
					k_a,
					C_d,
					t_min
				});
			}
			return result;
		}

		/// <summary>
		/// Minimum web thickness under bow impact with a fixed shear coefficient k_s of 0.7. There
		/// is no sub-predicate, so this always returns true.
		/// </summary>
		public bool t_w_min_bi_OK(double P_st, double s, double l_shr, double d_shr, double tau_eH, out double t_w_min)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[5]
				{
					"P_st",
					"s",
					"l_shr",
					"d_shr",
					"tau_eH"
				}, new object[5]
				{
					P_st,
					s,
					l_shr,
					d_shr,
					tau_eH
				});
			}
			t_w_min = 0.0;
			double k_s = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi_OKWebThicknessRequirementBowImpact_Executed = true;
			try
			{
				k_s = 0.7;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, P_st = 500, s = 0.8, l_shr = 2.0, d_shr = 400 and tau_eH = 205
					// give 0.7 * 800 / 82000, about 0.00683.
					t_w_min = k_s * P_st * s * l_shr / (d_shr * tau_eH);
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"t_w_min"
				}, new object[1]
				{
					t_w_min
				});
			}
			return result;
		}

		/// <summary>
		/// Bending-moment factor built from the end-fixation factor. n_s = 2 gives 16 and n_s = 0
		/// gives 8, matching the two values the n_s predicate produces.
		/// </summary>
		public bool f_pl_bi_OK(double n_s, out double f_pl)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"n_s"
				}, new object[1]
				{
					n_s
				});
			}
			f_pl = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi_OKBendingMomentFactorBowImpact_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					f_pl = 8.0 * (1.0 + n_s / 2.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"f_pl"
				}, new object[1]
				{
					f_pl
				});
			}
			return result;
		}

		/// <summary>
		/// Minimum net plastic section modulus under bow impact. It is a bending term plus a
		/// web-correction term, and the web term is weighted by n_s.
		/// </summary>
		public bool Z_pl_min_bi_OK(double P_st, double s, double l_bdg, double R_eH, double n_s, double t_w, double t_wa, double h_w, double t_p, double f_pl, out double Z_pl_min)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[10]
				{
					"P_st",
					"s",
					"l_bdg",
					"R_eH",
					"n_s",
					"t_w",
					"t_wa",
					"h_w",
					"t_p",
					"f_pl"
				}, new object[10]
				{
					P_st,
					s,
					l_bdg,
					R_eH,
					n_s,
					t_w,
					t_wa,
					h_w,
					t_p,
					f_pl
				});
			}
			Z_pl_min = 0.0;
			double xi = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi_OKMinimumNetPlasticSectionModulusBowImpact_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// xi is the ratio of the actual web thickness to t_wa, capped at 1 so that 1 -
					// xi^2 never goes negative inside the square root.
					xi = Math.Min(t_w / t_wa, 1.0);
					// Precedence makes the whole second term n_s * (...) * h_w * t_w * (h_w + t_p)
					// / 8000, which is added to the first. With n_s = 0 only the bending term
					// remains. At xi = 1 the root is 0, so the web term takes its largest
					// multiplier of 1.
					Z_pl_min = 1.2 * P_st * s * Math.Pow(l_bdg, 2.0) / (f_pl * R_eH)+n_s * (1.0 - Math.Sqrt(1.0 - Math.Pow(xi, 2.0))) * h_w * t_w * (h_w + t_p) / 8000.0;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"Z_pl_min"
				}, new object[1]
				{
					Z_pl_min
				});
			}
			return result;
		}

		/// <summary>
		/// End-fixation factor for impact loads: 2.0 by default and 0.0 for a buckling stiffener.
		/// </summary>
		public bool n_s(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, out double n_s)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[1]
				{
					"prStiffener"
				}, new object[1]
				{
					prStiffener
				});
			}
			n_s = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// This value is set before the stiffener is read. A null prStiffener then
					// throws on the property access, the exception is caught and logged, and the
					// method still returns true with 2.0.
					n_s = 2.0;
					if (prStiffener.IsBucklingStiffener)
					{
						n_s = 0.0;
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"n_s"
				}, new object[1]
				{
					n_s
				});
			}
			return result;
		}

		/// <summary>
		/// Tells whether the longitudinal position lies in the forward bow-impact zone.
		/// XPositionInmm is converted to metres and compared with Lbp minus a fraction of L. The
		/// comparisons are outside any try block, so a null ship throws out of the method.
		/// </summary>
		public bool isBowImpactApplicable(GALDALOR.Nauticus.Hull.Model.Ship ship, double XPositionInmm)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]
				{
					"ship",
					"XPositionInmm"
				}, new object[2]
				{
					ship,
					XPositionInmm
				});
			}
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed = true;
			// Which flags are set decides how far aft the zone starts: 0.2L, 0.15L, or 0.1L, which
			// always applies. For example, Lbp = 200, L = 198 and X = 175000 mm give 175 m. That
			// passes the 0.2L limit of 160.4 and the 0.15L limit of 170.3, but not the default
			// 180.2.
			result = (ship.BowImpactData.Has40DegImpactAngleAt015L && XPositionInmm / 1000.0 > ship.MainDimensions.Lbp - 0.2 * ship.MainDimensions.L) || (ship.BowImpactData.Has40DegImpactAngleAt01L && XPositionInmm / 1000.0 > ship.MainDimensions.Lbp - 0.15 * ship.MainDimensions.L) || XPositionInmm / 1000.0 > ship.MainDimensions.Lbp - 0.1 * ship.MainDimensions.L;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				// There are no out values to report, so the exit record is empty.
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}

		/// <summary>
		/// Bow-impact coefficient from the flare angle alpha in degrees plus the angle gamma. gamma
		/// is added after alpha is converted to radians, so it is taken in radians.
		/// </summary>
		public bool C_f_bi_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double alpha, double beta, bool isBowDoor, out double C_f)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[8]
				{
					"ship",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"alpha",
					"beta",
					"isBowDoor"
				}, new object[8]
				{
					ship,
					HSRCommon,
					rlsdef,
					HSRDesignLoads,
					assessment,
					alpha,
					beta,
					isBowDoor
				});
			}
			C_f = 0.0;
			double gamma = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_F_Bi_OKCoefficientBowImpact_Executed = true;
			try
			{
				gamma = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Any value set above is overwritten, because gamma_bi_OK always assigns its out
			// parameter.
			result = gamma_bi_OK(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out gamma);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For example, alpha = 30 and gamma = 0 give 1.5 * tan(0.5236), about 0.866.
					// Angles approaching 90 degrees make the tangent very large, so the result is
					// clamped to 10. Just past 90 degrees the tangent turns negative, so the
					// result is clamped to 0.
					C_f = 1.5 * Math.Tan(alpha * Math.PI / 180.0 + gamma);
					C_f = Math.Min(C_f, 10.0);
					C_f = Math.Max(C_f, 0.0);
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"C_f"
				}, new object[1]
				{
					C_f
				});
			}
			return result;
		}

		/// <summary>
		/// Chooses gamma from two alternative sub-predicates and returns true if either holds. It
		/// does no diagnostic bracketing of its own.
		/// </summary>
		public bool gamma_bi_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double beta, bool isBowDoor, out double gamma)
		{
			bool flag = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			flag = gamma_bi_OK_Sub1(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out gamma);
			// The second alternative runs when the first fails, or in every case under exhaustive
			// evaluation. Whenever the second runs, its out gamma replaces the first one's, even
			// if it returns false after the first returned true.
			if (!flag || exhaustiveEvaluation)
			{
				flag = (gamma_bi_OK_Sub2(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out gamma) || flag);
			}
			return flag;
		}

		/// <summary>
		/// Vertical distance of z_pos above the draft T, floored at 0. For example, z_pos = 14 and
		/// T = 10 give 4, and z_pos = 8 gives 0.
		/// </summary>
		public bool h_0_bi_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, double z_pos, out double h_0)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2]
				{
					"ship",
					"z_pos"
				}, new object[2]
				{
					ship,
					z_pos
				});
			}
			h_0 = 0.0;
			double draftMain = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi_OKVert_Dist_BowImpact_Executed = true;
			// If reading the draft throws, the exception goes to the pre-action log and draftMain
			// stays 0, so h_0 becomes max(z_pos, 0).
			try
			{
				draftMain = ship.MainDimensions.T;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					h_0 = z_pos - draftMain;
					h_0 = Math.Max(h_0, 0.0);
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1]
				{
					"h_0"
				}, new object[1]
				{
					h_0
				});
			}
			return result;
		}

		/// <summary>
		/// Bow-impact coefficient C in [0, 1], computed from the wave coefficient, the height h_0
		/// above the draft and the factor f_r. h_0 is also returned to the caller.
		/// </summary>
		public bool C_bi_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double z_pos, bool isBowDoor, out double h_0, out double C)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnosable;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4]
				{
					"ship",
					"HSRCommon",
					"z_pos",
					"isBowDoor"
				}, new object[4]
				{
					ship,
					HSRCommon,
					z_pos,
					isBowDoor
				});
			}
			h_0 = 0.0;
			C = 0.0;
			double C_w = 0.0;
			double f_r = 0.0;
			double tempC = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi_OKCoefficientBowImpact_Executed = true;
			try
			{
				h_0 = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Because of short-circuiting, ship.ApplicableRules is read, and f_r_OK called, only
			// after the first two predicates succeed.
			result = Cw_2024_OK(ship, HSRCommon, out C_w) && h_0_bi_OK(ship, z_pos, out h_0) && f_r_OK(ship.ApplicableRules.IsOBBEBEX_Offshore, ship, out f_r);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// For a bow door, the f_r from f_r_OK is passed in and replaced by the out
					// value of f_r_bowDoor_OK; only that out value is used.
					if (isBowDoor)
					{
						f_r_bowDoor_OK(ship.ApplicableRules.IsOBBEBEX_Offshore, ship.ApplicableRules.ServiceCode, f_r, out tempC);
						f_r = tempC;
					}
					// For example, f_r = 1, C_w = 6 and h_0 = 4 give 0.18 * 4 = 0.72. C_w = 8 and
					// h_0 = 0 give 1.44, which is clamped to 1.0. A large h_0 drives the value
					// below zero, so it is clamped to 0.
					C = 0.18 * (f_r * C_w - 0.5 * h_0);
					C = Math.Min(C, 1.0);
					C = Math.Max(C, 0.0);
				}
				catch (Exception e2)
				{
					_TrueActionExceptionLog(e2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[2]
				{
					"h_0",
					"C"
				}, new object[2]
				{
					h_0,
					C
				});
			}
			return result;
		}

	}
}
