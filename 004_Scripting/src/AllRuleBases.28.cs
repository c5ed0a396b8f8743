/*
 * Computes a series of engineering quantities, one per method, each from double and enum inputs
 * into a single out value, and every method returns true. All methods share one frame. When rts is
 * present at InstrumentedProduction level, they report inputs through EnterPredicate and the
 * result through ExitPredicate. They set a per-method _Executed flag on this instance and run the
 * arithmetic inside a try whose exceptions go to _TrueActionExceptionLog, which leaves the out
 * value at 0 or at its last assignment. gamma_c_sc_OK calls limit_sc_OK and sigma_warping_sc_OK
 * calls phi_sc_OK, adding those methods' flags and trace entries. Other links are by matching
 * parameter names, such as F_E and P_z into M_0_sc_OK, and callers set that order.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;
using global::RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;


namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Puts tau_c in the out parameter and returns true; the steps below are the frame every
        /// method in this class repeats: optional trace entry, output reset, flag set, guarded
        /// calculation, optional trace exit.
        /// </summary>
        public bool tau_c_pc_OK(System.Double C_tau, System.Double R_eH_P, out System.Double tau_c)
		{
			System.Boolean __result = false;
			// Tracing needs both a runtime service object and the InstrumentedProduction level;
			// with rts null every logging call is skipped and only the arithmetic runs.
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				// Inputs are reported as parallel name and value arrays, so both arrays must keep
				// the same order and length whenever a parameter is added, removed or renamed.
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"C_tau",
							"R_eH_P"
						},
					new object[]
						{
							C_tau,
							R_eH_P
						} );
			}
			// The out value is reset before the flag and the calculation, so when the calculation
			// throws and the exception is logged, the caller still receives a defined value of 0.
			tau_c = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = true;
				// __result is fixed to true here, so the return value never depends on the inputs;
				// callers must read the outcome from the out parameter.
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Divides the scaled yield value by the square root of three; with C_tau = 1
					// and R_eH_P = 355 this gives about 355 / 1.732 ≈ 205.
					tau_c = C_tau * R_eH_P / System.Math.Sqrt(3.0);
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				// Exit is reported under the same condition as the entry call, keeping the two
				// paired; a caught exception still reaches this call, which then reports the reset
				// or partly computed output.
				rts.ExitPredicate(
					new string[]
						{
							"tau_c"
						},
					new object[]
						{
							tau_c
						} );
			}

			return __result;
		} /** End of tau_c_pc_OK */

		/// <summary>
		/// Puts the square root of R_eH_P divided by the product K * sigma_E into lambda.
		/// </summary>
		public bool lambda_pc_OK(System.Double R_eH_P, System.Double K, System.Double sigma_E, out System.Double lambda)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"R_eH_P",
							"K",
							"sigma_E"
						},
					new object[]
						{
							R_eH_P,
							K,
							sigma_E
						} );
			}
			lambda = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Example: R_eH_P = 355, K = 4, sigma_E = 100 gives sqrt(355 / 400) ≈ 0.942. A
					// zero product gives infinity and a negative ratio gives NaN; double division
					// and Math.Sqrt do not throw for these, so the value is passed on rather than
					// logged.
					lambda = System.Math.Sqrt(R_eH_P / (K * sigma_E));
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"lambda"
						},
					new object[]
						{
							lambda
						} );
			}

			return __result;
		} /** End of lambda_pc_OK */

		/// <summary>
		/// Forms a ratio from the gamma-scaled sigma_a plus sigma_b and sigma_warping, multiplied
		/// by S and divided by R_eH; gamma_c_sc_OK calls it to recheck the gamma it solves for.
		/// </summary>
		public bool limit_sc_OK(System.Double sigma_a, System.Double sigma_b, System.Double sigma_warping, System.Double gamma, System.Double R_eH, System.Double S, out System.Double limit)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"sigma_a",
							"sigma_b",
							"sigma_warping",
							"gamma",
							"R_eH",
							"S"
						},
					new object[]
						{
							sigma_a,
							sigma_b,
							sigma_warping,
							gamma,
							R_eH,
							S
						} );
			}
			limit = default( System.Double );
			/* variable initialisation */
			System.Double tmp = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Only sigma_a is scaled by gamma; the other two terms enter unscaled.
					// Example: gamma = 1.2, sigma_a = 100, sigma_b = 50, sigma_warping = 10 gives
					// tmp = 180.
					tmp = gamma * sigma_a + sigma_b + sigma_warping;
					// Continuing the example with S = 1 and R_eH = 235 gives limit = 180 / 235 ≈
					// 0.766; R_eH = 0 gives infinity or NaN rather than an exception.
					limit = S * tmp / R_eH;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"limit"
						},
					new object[]
						{
							limit
						} );
			}

			return __result;
		} /** End of limit_sc_OK */

		/// <summary>
		/// Solves the limit_sc_OK expression for the gamma that makes it equal 1, then confirms the
		/// value by calling limit_sc_OK; that nested call sets its own executed flag and, when
		/// tracing, logs its entry and exit inside this method's.
		/// </summary>
		public bool gamma_c_sc_OK(System.Double sigma_a, System.Double sigma_b, System.Double sigma_warping, System.Double R_eH, System.Double S, out System.Double gamma_c)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"sigma_a",
							"sigma_b",
							"sigma_warping",
							"R_eH",
							"S"
						},
					new object[]
						{
							sigma_a,
							sigma_b,
							sigma_warping,
							R_eH,
							S
						} );
			}
			gamma_c = default( System.Double );
			/* variable initialisation */
			System.Double epsilon = default( System.Double );
			System.Double target_limit = default( System.Double );
			System.Double breakout_gamma = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Tolerance for the recheck below, allowing for rounding in the
					// divide-then-multiply round trip.
					epsilon = 0.00001;
					// Rearranging S * (gamma * sigma_a + sigma_b + sigma_warping) / R_eH = 1 gives
					// this expression. Example: R_eH = 235, S = 1, sigma_b = 50, sigma_warping =
					// 10, sigma_a = 100 gives (235 - 60) / 100 = 1.75.
					breakout_gamma = (R_eH / S - sigma_b - sigma_warping) / sigma_a;
					limit_sc_OK(sigma_a, sigma_b, sigma_warping, breakout_gamma, R_eH, S, out target_limit);
					// Substituting 1.75 back gives (175 + 60) / 235 = 1, so the check passes. With
					// sigma_a = 0 the solved gamma is infinite or NaN, the recomputed limit is
					// NaN, the comparison fails and gamma_c becomes 0.
					if (Math.Abs(target_limit - 1) < epsilon)
					{
					gamma_c = breakout_gamma;
					}
					else
					{
					// A zero result therefore means the solved value failed the recheck, not that
					// the solved gamma was zero.
					gamma_c = 0.0;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"gamma_c"
						},
					new object[]
						{
							gamma_c
						} );
			}

			return __result;
		} /** End of gamma_c_sc_OK */

		/// <summary>
		/// Derives a factor C_x from l_eff / spacing and returns C_x * spacing, limited for
		/// positive sigma_x by the mean of the two neighbouring breadths.
		/// </summary>
		public bool b_eff_sc_OK(System.Double C_x1, System.Double C_x2, System.Double l_eff, System.Double spacing, System.Double spacing1, System.Double spacing2, System.Double sigma_x, out System.Double b_eff)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"C_x1",
							"C_x2",
							"l_eff",
							"spacing",
							"spacing1",
							"spacing2",
							"sigma_x"
						},
					new object[]
						{
							C_x1,
							C_x2,
							l_eff,
							spacing,
							spacing1,
							spacing2,
							sigma_x
						} );
			}
			b_eff = default( System.Double );
			/* variable initialisation */
			System.Double C_x = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// The ratio chooses between two formulas; at exactly 1 the first gives 1.12 /
					// 2.75 ≈ 0.407, matching the second's 0.407 * 1, so C_x is continuous across
					// the switch.
					if (l_eff / spacing >= 1)
					{
					C_x = 1.12 / (1 + 1.75 / Math.Pow(l_eff / spacing, 1.6));
					// The expression tends toward 1.12 as the ratio grows, so the cap matters:
					// ratio 3 gives 1.12 / (1 + 1.75 / 5.80) ≈ 0.860, left unchanged, while ratio
					// 10 gives about 1.073 and is cut to 1.0.
					C_x = Math.Min(C_x, 1.0);
					}
					else
					{
					// Below ratio 1 the factor is linear in the ratio; ratio 0.5 gives C_x ≈
					// 0.204.
					C_x = 0.407 * l_eff / spacing;
					}
					// Positive sigma_x takes the smaller of the averaged neighbour breadths and
					// this panel's own C_x * spacing; zero or negative sigma_x uses the own value
					// alone, for example 0.860 * 800 ≈ 688.
					if (sigma_x > 0)
					{
					b_eff = Math.Min((C_x1 * spacing1 + C_x2 * spacing2) / 2, C_x * spacing);
					}
					else
					{
					b_eff = C_x * spacing;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"b_eff"
						},
					new object[]
						{
							b_eff
						} );
			}

			return __result;
		} /** End of b_eff_sc_OK */

		/// <summary>
		/// Reduces t_w by a factor built from h_w / spacing and from how far b_eff falls short of
		/// spacing, then applies a lower bound.
		/// </summary>
		public bool t_w_reduced_sc_OK(System.Double t_w, System.Double h_w, System.Double spacing, System.Double b_eff, System.Double t_w_min, out System.Double t_w_reduced)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"t_w",
							"h_w",
							"spacing",
							"b_eff",
							"t_w_min"
						},
					new object[]
						{
							t_w,
							h_w,
							spacing,
							b_eff,
							t_w_min
						} );
			}
			t_w_reduced = default( System.Double );
			/* variable initialisation */
			System.Double tot_buckling_strength = default( System.Double );
			System.Double reduction_breadth = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Example: h_w / spacing = 0.25 gives 2 * π² * 0.0625 / 3 ≈ 0.411.
					tot_buckling_strength = 2 * Math.Pow(Math.PI, 2) * Math.Pow(h_w / spacing, 2) / 3;
					// With b_eff = 688 and spacing = 800 this is 0.14; b_eff larger than spacing
					// makes it negative, and the next step then raises t_w instead of reducing it.
					reduction_breadth = 1 - b_eff / spacing;
					// Example: t_w = 10 gives 10 * (1 - 0.411 * 0.14) ≈ 9.42.
					t_w_reduced = t_w * (1 - tot_buckling_strength * reduction_breadth);
					// The floor is the smaller of t_w_min and t_w, so the result never falls below
					// it; with t_w_min = 8 the example keeps 9.42, while a raw value of 6 would be
					// raised to 8.
					t_w_reduced = Math.Max(t_w_reduced, Math.Min(t_w_min, t_w));
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"t_w_reduced"
						},
					new object[]
						{
							t_w_reduced
						} );
			}

			return __result;
		} /** End of t_w_reduced_sc_OK */

		/// <summary>
		/// Scales sigma_x by the ratio of the full-spacing section area to the effective-breadth
		/// section area.
		/// </summary>
		public bool sigma_a_sc_OK(System.Double sigma_x, System.Double spacing, System.Double b_eff, System.Double t_p, System.Double A_S, out System.Double sigma_a)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"sigma_x",
							"spacing",
							"b_eff",
							"t_p",
							"A_S"
						},
					new object[]
						{
							sigma_x,
							spacing,
							b_eff,
							t_p,
							A_S
						} );
			}
			sigma_a = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// spacing sits in the numerator and b_eff in the denominator, so b_eff below
					// spacing raises the stress: sigma_x = 100, spacing = 800, b_eff = 688, t_p =
					// 10, A_S = 2000 gives 100 * 10000 / 8880 ≈ 112.6. Equal breadths return
					// sigma_x unchanged.
					sigma_a = sigma_x * ((spacing * t_p + A_S) / (b_eff * t_p + A_S));
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"sigma_a"
						},
					new object[]
						{
							sigma_a
						} );
			}

			return __result;
		} /** End of sigma_a_sc_OK */

		public bool sigma_b_sc_OK(System.Double M_0, System.Double M_1, System.Double M_2, System.Double Z_net, out System.Double sigma_b)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"M_0",
							"M_1",
							"M_2",
							"Z_net"
						},
					new object[]
						{
							M_0,
							M_1,
							M_2,
							Z_net
						} );
			}
			sigma_b = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// The three moments are summed with their signs before dividing; moments
					// totalling 5,000,000 with Z_net = 500 give 5,000,000 / 500,000 = 10. Z_net =
					// 0 gives infinity or NaN, not an exception.
					sigma_b = (M_0 + M_1 + M_2) / (1000 * Z_net);
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"sigma_b"
						},
					new object[]
						{
							sigma_b
						} );
			}

			return __result;
		} /** End of sigma_b_sc_OK */

		/// <summary>
		/// Computes w_1 as a base term times a multiplier chosen by endSupport.
		/// </summary>
		public bool w_1_sc_OK(System.Double P, RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endSupport, System.Double C_i, System.Double spacing, System.Double l_stf, System.Double E, System.Double I, out System.Double w_1)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"P",
							"endSupport",
							"C_i",
							"spacing",
							"l_stf",
							"E",
							"I"
						},
					new object[]
						{
							P,
							endSupport,
							C_i,
							spacing,
							l_stf,
							E,
							I
						} );
			}
			w_1 = default( System.Double );
			/* variable initialisation */
			System.Double mp1 = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// P enters as an absolute value, so pressures of either sign give the same
					// w_1. l_stf enters to the fourth power, so doubling it multiplies w_1 by 16.
					mp1 = C_i * Math.Abs(P) * spacing * Math.Pow(l_stf, 4) / (384.0 * 10000000.0 * E * I);
					// A clamped end support multiplies the base term by 2 and a simple one by 5;
					// any other value uses the base term as is.
					if (endSupport == RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.CLAMPED_END_SUPPORT)
					{
					w_1 = 2 * mp1;
					}
					else if (endSupport == RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.SIMPLE_END_SUPPORT)
					{
					w_1 = 5 * mp1;
					}
					else
					{
					w_1 = mp1;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"w_1"
						},
					new object[]
						{
							w_1
						} );
			}

			return __result;
		} /** End of w_1_sc_OK */

		public bool w_0_sc_OK(System.Double l_stf, RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode bucklingMode, System.Double w_na, out System.Double w_0)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"l_stf",
							"endConstraint",
							"bucklingMode",
							"w_na"
						},
					new object[]
						{
							l_stf,
							endConstraint,
							bucklingMode,
							w_na
						} );
			}
			w_0 = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// The result is l_stf scaled down by 1000, for example 3000 gives 3.
					w_0 = l_stf / 1000;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"w_0"
						},
					new object[]
						{
							w_0
						} );
			}

			return __result;
		} /** End of w_0_sc_OK */

		/// <summary>
		/// Chooses between a plate-only formula and a combined plate-and-web formula by
		/// stiffenerType.
		/// </summary>
		public bool epsilon_sc_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, System.Double l_stf, System.Double I_w, System.Double spacing, System.Double h_w, System.Double t_p, System.Double t_f, System.Double t_w, System.Double e_f, out System.Double epsilon)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"stiffenerType",
							"l_stf",
							"I_w",
							"spacing",
							"h_w",
							"t_p",
							"t_f",
							"t_w",
							"e_f"
						},
					new object[]
						{
							stiffenerType,
							l_stf,
							I_w,
							spacing,
							h_w,
							t_p,
							t_f,
							t_w,
							e_f
						} );
			}
			epsilon = default( System.Double );
			/* variable initialisation */
			System.Double rhs = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// For a flat bar only the plate term counts: spacing = 800 and t_p = 10 give
					// 1000 / 2400 ≈ 0.417. Types outside both branches leave epsilon at its reset
					// value of 0.
					if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBarStiffener)
					{
					epsilon = Math.Pow(t_p, 3) / (3 * spacing);
					}
					else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BulbStiffener ||
					stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBarStiffener ||
					stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.ProfileStiffener ||
					stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.LaidPlateStiffener ||
					stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TStiffener)
					{
					// Plate and web terms add as reciprocals: spacing 800, t_p 10, h_w 300 and t_w
					// 10 give rhs = 2.4 + 0.6 = 3, so epsilon = 1/3, lower than the plate-only
					// 0.417. rhs = 0 gives infinity.
					rhs = 3 * spacing / Math.Pow(t_p, 3) + 2 * h_w / Math.Pow(t_w, 3);
					epsilon = Math.Pow(rhs, -1);
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"epsilon"
						},
					new object[]
						{
							epsilon
						} );
			}

			return __result;
		} /** End of epsilon_sc_OK */

		/// <summary>
		/// Searches half-wave counts n from 1 to 10 for the smallest value of a three-term
		/// expression, then scales that minimum by E / I_P.
		/// </summary>
		public bool sigma_ET_sc_OK(System.Double l_stf, System.Double I_P, System.Double I_w, System.Double I_T, System.Double epsilon, System.Double E, System.Double nu, out System.Double sigma_ET)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"l_stf",
							"I_P",
							"I_w",
							"I_T",
							"epsilon",
							"E",
							"nu"
						},
					new object[]
						{
							l_stf,
							I_P,
							I_w,
							I_T,
							epsilon,
							E,
							nu
						} );
			}
			sigma_ET = default( System.Double );
			/* variable initialisation */
			System.Double I_stf = default( System.Double );
			System.Int32 F = default( System.Int32 );
			System.Int32 n = default( System.Int32 );
			System.Double sigma_E = default( System.Double );
			System.Double sigma_ET_temp = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = true;
				// This setup runs before the branch in its own try, logged through
				// _PreActionExceptionLog. sigma_E starts at 9.99e99 so the first finite candidate
				// replaces it.
				try
					{
					// I_stf holds l_stf and is the length used inside the loop.
					I_stf = l_stf;
					sigma_E = 9.99e99;
					}
				catch( System.Exception e1 )
				{
					/* Handler for PreActionException */
					_PreActionExceptionLog( e1 );
				}
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					F = 10;
					n = 1;
					// The first term grows with n squared and the last shrinks with 1 over n
					// squared, so the minimum can fall at any n in the range; the search stops at
					// n = 10 whatever the trend.
					while (n <= F)
					{
					sigma_ET_temp = Math.Pow(n * Math.PI / I_stf, 2) * I_w * 100.0 + I_T / (2 * (1 + nu)) + Math.Pow(I_stf / (n * Math.PI), 2) * epsilon / 10000.0;
					// Strict less-than keeps the smallest n on ties. A NaN candidate fails the
					// comparison, so if every candidate is NaN, sigma_E stays 9.99e99 and sigma_ET
					// becomes very large.
					if (sigma_ET_temp < sigma_E)
					{
					sigma_E = sigma_ET_temp;
					}
					n = n + 1;
					}
					// Example: a minimum of 50 with E = 206000 and I_P = 1000 gives sigma_ET = 206
					// * 50 = 10300.
					sigma_ET = E / I_P * sigma_E;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"sigma_ET"
						},
					new object[]
						{
							sigma_ET
						} );
			}

			return __result;
		} /** End of sigma_ET_sc_OK */

		public bool phi_sc_OK(System.Double l_stf, System.Double h_w, out System.Double phi)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"l_stf",
							"h_w"
						},
					new object[]
						{
							l_stf,
							h_w
						} );
			}
			phi = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Example: l_stf = 3000 and h_w = 300 give phi = 0.001 * 10 = 0.01; h_w = 0
					// gives infinity. sigma_warping_sc_OK calls this method for its phi.
					phi = 0.001 * l_stf / h_w;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"phi"
						},
					new object[]
						{
							phi
						} );
			}

			return __result;
		} /** End of phi_sc_OK */

		public bool y_w_sc_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, System.Double b_f, System.Double t_w, System.Double t_f, System.Double h_w, System.Double A_s, out System.Double y_w)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"stiffenerType",
							"b_f",
							"t_w",
							"t_f",
							"h_w",
							"A_s"
						},
					new object[]
						{
							stiffenerType,
							b_f,
							t_w,
							t_f,
							h_w,
							A_s
						} );
			}
			y_w = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Flat bars use half the web thickness and T sections half the flange breadth;
					// every other type falls through to the general expression.
					if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBarStiffener)
					{
					y_w = t_w / 2;
					}
					else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TStiffener)
					{
					y_w = b_f / 2;
					}
					else
					{
					// Example: b_f = 100, t_w = 10, t_f = 15, h_w = 300, A_s = 4500 gives (30000 +
					// 150000) / 9000 = 20, so y_w = 80. A_s = 0 gives infinity rather than an
					// exception.
					y_w = b_f - (h_w * t_w * t_w + t_f * b_f * b_f) / (2 * A_s);
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"y_w"
						},
					new object[]
						{
							y_w
						} );
			}

			return __result;
		} /** End of y_w_sc_OK */

		public bool sigma_warping_sc_OK(RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode bucklingMode, System.Double E, System.Double y_w, System.Double t_f, System.Double l_stf, System.Double h_w, System.Double R_eH_stiff, System.Double sigma_ET, out System.Double sigma_warping)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"bucklingMode",
							"E",
							"y_w",
							"t_f",
							"l_stf",
							"h_w",
							"R_eH_stiff",
							"sigma_ET"
						},
					new object[]
						{
							bucklingMode,
							E,
							y_w,
							t_f,
							l_stf,
							h_w,
							R_eH_stiff,
							sigma_ET
						} );
			}
			sigma_warping = default( System.Double );
			/* variable initialisation */
			System.Double phi = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// TorsionalWeakAxis returns 0 without calling phi_sc_OK, so in that mode this
					// method does not set phi's executed flag.
					if (bucklingMode == RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.TorsionalWeakAxis)
					{
					sigma_warping = 0;
					}
					else
					{
					// The nested call sets phi's executed flag and, when tracing, logs its entry
					// and exit inside this method's.
					phi_sc_OK(l_stf, h_w, out phi);
					// The final factor is 1 / (1 - 0.4 * R_eH_stiff / sigma_ET) - 1, so R_eH_stiff
					// = 355 with sigma_ET = 710 gives 1 / 0.8 - 1 = 0.25. The factor becomes
					// infinite when sigma_ET equals 0.4 * R_eH_stiff and negative below it, and
					// sigma_warping takes that sign.
					sigma_warping = E * y_w * (t_f / 2 + h_w) * (phi) * Math.Pow(Math.PI / l_stf, 2) * ((1) / (1 - 0.4 * R_eH_stiff / sigma_ET) - 1);
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"sigma_warping"
						},
					new object[]
						{
							sigma_warping
						} );
			}

			return __result;
		} /** End of sigma_warping_sc_OK */

		public bool tau_1_sc_OK(System.Double E, System.Double gamma, System.Double tau, System.Double t_p, System.Double R_eH_Plate, System.Double a, System.Double spacing, System.Double m_1, System.Double m_2, out System.Double tau_1)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"E",
							"gamma",
							"tau",
							"t_p",
							"R_eH_Plate",
							"a",
							"spacing",
							"m_1",
							"m_2"
						},
					new object[]
						{
							E,
							gamma,
							tau,
							t_p,
							R_eH_Plate,
							a,
							spacing,
							m_1,
							m_2
						} );
			}
			tau_1 = default( System.Double );
			/* variable initialisation */
			System.Double tmp = default( System.Double );
			System.Double sqrt_term = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// m_1 and m_2 weight the a and spacing terms; if they make this product
					// negative, Math.Sqrt returns NaN.
					sqrt_term = R_eH_Plate * E * (m_1 / Math.Pow(a, 2) + m_2 / Math.Pow(spacing, 2));
					tmp = gamma * Math.Abs(tau) - t_p * Math.Sqrt(sqrt_term);
					// The result is clamped at zero, so a plate term larger than gamma * |tau|
					// gives 0: gamma 1 and tau 100 against a plate term of 80 give 20, and against
					// 120 give 0. A NaN tmp fails the test and passes through unchanged.
					if (tmp < 0)
					{
					tau_1 = 0;
					}
					else
					{
					tau_1 = tmp;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"tau_1"
						},
					new object[]
						{
							tau_1
						} );
			}

			return __result;
		} /** End of tau_1_sc_OK */

		public bool sigma_xl_sc_OK(System.Double gamma, System.Double sigma_x, System.Double A_s, System.Double spacing, System.Double t_p, out System.Double sigma_xl)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"gamma",
							"sigma_x",
							"A_s",
							"spacing",
							"t_p"
						},
					new object[]
						{
							gamma,
							sigma_x,
							A_s,
							spacing,
							t_p
						} );
			}
			sigma_xl = default( System.Double );
			/* variable initialisation */
			System.Double tmp = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Example: gamma = 1, sigma_x = 100, A_s = 2000, spacing = 800, t_p = 10 gives
					// 100 * 1.25 = 125.
					tmp = gamma * sigma_x * (1 + A_s / (spacing * t_p));
					// Negative sigma_x or negative gamma makes tmp negative, and the output is
					// clamped to 0.
					if (tmp < 0)
					{
					sigma_xl = 0;
					}
					else
					{
					sigma_xl = tmp;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"sigma_xl"
						},
					new object[]
						{
							sigma_xl
						} );
			}

			return __result;
		} /** End of sigma_xl_sc_OK */

		public bool P_z_sc_OK(System.Double gamma, System.Double sigma_xl, System.Double sigma_y, System.Double tau_1, System.Double l_stf, System.Double spacing, System.Double t_p, System.Double c, out System.Double P_z)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"gamma",
							"sigma_xl",
							"sigma_y",
							"tau_1",
							"l_stf",
							"spacing",
							"t_p",
							"c"
						},
					new object[]
						{
							gamma,
							sigma_xl,
							sigma_y,
							tau_1,
							l_stf,
							spacing,
							t_p,
							c
						} );
			}
			P_z = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Sums three terms and scales them by t_p / spacing: sigma_xl times (π *
					// spacing / l_stf)², 2 * c * gamma times the positive part of sigma_y, and √2
					// * tau_1. Negative sigma_y adds nothing. Example: t_p 10, sigma_xl 125,
					// spacing 800, l_stf 3200, c 0, tau_1 0 gives 10 * 125 * 0.617 / 800 ≈ 0.964.
					P_z = t_p * (sigma_xl * Math.Pow(Math.PI * spacing / l_stf, 2) + 2 * c * gamma * Math.Max(0, sigma_y) + Math.Sqrt(2) * tau_1) / spacing;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"P_z"
						},
					new object[]
						{
							P_z
						} );
			}

			return __result;
		} /** End of P_z_sc_OK */

		public bool F_E_sc_OK(System.Double l_stf, System.Double E, System.Double I, out System.Double F_E)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"l_stf",
							"E",
							"I"
						},
					new object[]
						{
							l_stf,
							E,
							I
						} );
			}
			F_E = default( System.Double );
			/* variable initialisation */
			this.HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// Doubling l_stf divides F_E by four. Example: l_stf = 3000, E = 206000, I =
					// 100 gives about 1.097e-6 * 206000 * 100 * 10000 ≈ 226,000.
					F_E = Math.Pow(Math.PI / l_stf, 2) * E * I * 10000;
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"F_E"
						},
					new object[]
						{
							F_E
						} );
			}

			return __result;
		} /** End of F_E_sc_OK */

		public bool M_0_sc_OK(System.Double F_E, System.Double P_z, System.Double w, System.Double c_f, out System.Double M_0)
		{
			System.Boolean __result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool doEvaluation =
				rts != null &&
				rts.ServiceLevel == RuntimeServiceLevel.InstrumentedProduction;

			if ( doEvaluation )
			{
				rts.EnterPredicate( MethodBase.GetCurrentMethod(),
					new string[]
						{
							"F_E",
							"P_z",
							"w",
							"c_f"
						},
					new object[]
						{
							F_E,
							P_z,
							w,
							c_f
						} );
			}
			M_0 = default( System.Double );
			/* variable initialisation */
			System.Double tmp1 = default( System.Double );
			this.HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = true;
				__result = true;
				if ( __result )
				{
					if ( doEvaluation) { _TrueLog(); }
					/* Allow for actions before the 'then' result  */
try
					{
					// M_0 is preset to 0 and keeps that value unless the margin test below passes.
					M_0 = 0;
					tmp1 = c_f - P_z;
					// The margin c_f - P_z must exceed 1e-7. When P_z reaches or passes c_f, M_0
					// stays 0 instead of dividing by a tiny or negative margin. Example: F_E =
					// 1,000,000, P_z = 1, w = 3, c_f = 4 gives 1,000,000 * 3 / 3 = 1,000,000.
					if (tmp1 > 0.0000001)
					{
					M_0 = F_E * P_z * w / tmp1;
					}
					}
				catch( System.Exception e1 )
				{
					/* Handler for TrueActionException  */
					_TrueActionExceptionLog( e1 );
				}
				}
				else if ( !__result )
				{
					if ( doEvaluation) { _FalseLog(); }
					__result = false;
				}
			
			if ( doEvaluation )
			{
				rts.ExitPredicate(
					new string[]
						{
							"M_0"
						},
					new object[]
						{
							M_0
						} );
			}

			return __result;
		} /** End of M_0_sc_OK */

    } /** End of outermost class AllRuleBases */
}
