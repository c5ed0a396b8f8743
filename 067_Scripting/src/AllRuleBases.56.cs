/*
 * Computes stiffener and plating scantling quantities: shear and bending coefficients, minimum net
 * web thickness, minimum net section modulus, a combined-stress coefficient, and minimum net plate
 * thickness with its a and b coefficients. Every predicate is wrapped the same way. It traces
 * entry and exit only at diagnostic service level, sets its own executed flag, zeroes its outputs,
 * computes inside a try whose exceptions are logged rather than rethrown, and returns a boolean.
 * Most return true with no condition; f_u_OK and t_min_net_plating_OK can return false, and C_m_OK
 * returns the result of C_m_Ex_OK. Outputs such as C_t, tau_eH, f_bdg, f_m, C_s, f_u, Z_min, a and
 * b match parameters of other predicates here, so a caller can chain them. For example, C_s_OK
 * feeds Z_min_net_OK, which feeds C_m_OK, and coeff_t_min_net_plating_OK feeds
 * t_min_net_plating_OK.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
	public partial class AllRuleBases {
		/// <summary>
		/// Looks up C_t from the acceptance criteria set. AC values 3, 4 and 5 give 0.75, 0.90 and
		/// 0.95. Any other value leaves C_t at 0 and still returns true, and a zero C_t then sits
		/// in the divisor of t_w_min_ye_OK.
		/// </summary>
		public bool C_t_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, out double C_t)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound4219 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			// Tracing happens only when a runtime service is attached and set to diagnostic level.
			// Every later rts call is guarded by this flag, so a null rts skips all tracing
			// instead of failing.
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			// This EnterPredicate is paired with the ExitPredicate at the end under the same flag.
			// The try/catch in between keeps a calculation failure from skipping the exit call.
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"AC"}, new object[]{AC});
			// C# requires the out value to be assigned before any return. Starting at 0 also means
			// an unmatched case or a caught exception hands back 0.
			C_t = (double)0;
			// The executed flag is set before the calculation runs, so it reads true even if the
			// calculation then throws.
			this.HSR_Ch6_Sc5_Stiffening_C_T_OKPermissibleShearStressCoefficient_Executed = true;
			// This predicate has no condition, so the chain is set true and the method returns
			// true whatever AC holds.
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					// The enum is compared against integer casts, so renumbering the enum would
					// silently change which branch matches.
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(3)))
					{
						C_t = (double)(0.750d);
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(4)))
					{
						C_t = (double)(0.900d);
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(5)))
					{
						C_t = (double)(0.950d);
					}
					else
					{ }
						}
				catch( Exception TempException4222 )
				{
					// The exception is logged, not rethrown. C_t keeps whatever it held when the
					// failure happened, and the method still returns true.
					_TrueActionExceptionLog(TempException4222);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"C_t"}, new object[]{C_t});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Divides R_eH by √3. For R_eH = 355, tau_eH ≈ 355 / 1.732 ≈ 204.96. There is no
				/// check on the input, so a zero or negative R_eH passes straight through into the
				/// result.
				/// </summary>
				public bool tau_eH_OK(double R_eH, out double tau_eH)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound4317 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"R_eH"}, new object[]{R_eH});
			tau_eH = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_Tau_EH_OK_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					tau_eH = (double)(R_eH / System.Math.Sqrt((double)(3)));
				}
				catch( Exception TempException4320 )
				{
					_TrueActionExceptionLog(TempException4320);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"tau_eH"}, new object[]{tau_eH});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Computes t_w = C_m·f_shr·|P|·s·l_shr / (d_shr·C_t·tau_eH). Because P is taken as
				/// an absolute value, suction and pressure give the same thickness. With double
				/// arithmetic, a zero in the divisor gives infinity or NaN rather than an
				/// exception, so the catch does not fire for it.
				/// </summary>
				public bool t_w_min_ye_OK(double C_m, double f_shr, double P, double s, double l_shr, double d_shr, double C_t, double tau_eH, out double t_w)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound4422 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"C_m", "f_shr", "P", "s", "l_shr", "d_shr", "C_t", "tau_eH"}, new object[]{C_m, f_shr, P, s, l_shr, d_shr, C_t, tau_eH});
			t_w = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_T_W_Min_Ye_OKMinimumNetWebThicknessYielding_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					// Example: C_m 1, f_shr 0.5, P −100, s 0.8, l_shr 3, d_shr 400, C_t 0.75,
					// tau_eH 205. The numerator is 1·0.5·100·0.8·3 = 120 and the divisor is
					// 400·0.75·205 = 61500, so t_w ≈ 0.00195.
					t_w = (double)(C_m * f_shr * System.Math.Abs((double)(P)) * s * l_shr / (d_shr * C_t * tau_eH));
				}
				catch( Exception TempException4425 )
				{
					_TrueActionExceptionLog(TempException4425);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"t_w"}, new object[]{t_w});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Picks f_bdg from the end fixity. Fixity 0 gives 12, lowered to 10 only when both
				/// verticalStiffener and lowerEnd are set. Fixity 1 or 2 gives 8, and any other
				/// value leaves 0.
				/// </summary>
				public bool f_bdg_OK(bool verticalStiffener, bool lowerEnd, GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity enumFixity, out double f_bdg)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound4579 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"verticalStiffener", "lowerEnd", "enumFixity"}, new object[]{verticalStiffener, lowerEnd, enumFixity});
			f_bdg = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_F_Bdg_OKBendingMomentFactor_Executed = true;
			// This pre-action block resets f_bdg to 0 apart from the main branch. A failure here
			// goes to the pre-action logger instead of the true-action one.
			try
			{
				f_bdg = (double)(0.000d);
			}
			catch( Exception TempException4581 )
			{
				_PreActionExceptionLog(TempException4581);
			}
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(0)))
					{
						f_bdg = (double)(12.000d);
						// The lower-end case needs both flags. A vertical stiffener's upper end,
						// or a lower end flagged on a non-vertical stiffener, keeps 12.
						if (verticalStiffener && lowerEnd)
						{
							f_bdg = (double)(10.000d);
						}
						
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(1))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(2)))
					{
						f_bdg = (double)(8.000d);
					}
					else
					{ }
						}
				catch( Exception TempException4583 )
				{
					_TrueActionExceptionLog(TempException4583);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"f_bdg"}, new object[]{f_bdg});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Derives the bending stress coefficient C_s from beta_s −
				/// alpha_s·|sigma_hg|/R_eH. The result is scaled by f_m or replaced by C_s_max
				/// depending on fixity and on which side the pressure acts, then capped at C_s_max
				/// and floored at 0. Fixity values other than 0, 1 and 2 leave C_s at 0.
				/// </summary>
				public bool C_s_OK(bool pressureOnStiffenerSide, double alpha_s, double beta_s, double sigma_hg, double R_eH, double C_s_max, double f_m, GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity enumFixity, out double C_s)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound4793 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"pressureOnStiffenerSide", "alpha_s", "beta_s", "sigma_hg", "R_eH", "C_s_max", "f_m", "enumFixity"}, new object[]{pressureOnStiffenerSide, alpha_s, beta_s, sigma_hg, R_eH, C_s_max, f_m, enumFixity});
			C_s = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_C_S_OKPermissibleBendingStressCoefficient_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(0))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(1)))
					{
						// Because && binds tighter than ||, this reads as two paired cases. It
						// holds for non-negative sigma_hg with pressure on the stiffener side, or
						// for negative sigma_hg with pressure on the other side.
						if (sigma_hg >= (double)(0) && pressureOnStiffenerSide || sigma_hg < (double)(0) && !pressureOnStiffenerSide)
						{
							// Example: beta_s 1.0, alpha_s 0.85, sigma_hg 100, R_eH 355 gives 1 −
							// 0.85·100/355 ≈ 0.761. Against C_s_max 0.85, the cap below keeps
							// 0.761.
							C_s = (double)(beta_s - alpha_s * System.Math.Abs((double)(sigma_hg)) / R_eH);
						}
						else
						{
							// In the opposite case the same expression is multiplied by f_m. With
							// f_m 2.0 the example above becomes ≈ 1.521, which the next line cuts
							// down to C_s_max 0.85.
							C_s = (double)(f_m * (beta_s - alpha_s * System.Math.Abs((double)(sigma_hg)) / R_eH));
						}
						// The cap applies to both sub-cases of fixity 0 and 1, so f_m above 1 can
						// never lift C_s past C_s_max.
						C_s = (double)(System.Math.Min((double)(C_s),(double)(C_s_max)));
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(2)))
					{
						if (sigma_hg >= (double)(0) && pressureOnStiffenerSide || sigma_hg < (double)(0) && !pressureOnStiffenerSide)
						{
							// For fixity 2 the paired case takes C_s_max outright and never reads
							// f_m. This matches f_m_OK, which returns 0 for that fixity.
							C_s = (double)(C_s_max);
						}
						else
						{
							C_s = (double)(beta_s - alpha_s * System.Math.Abs((double)(sigma_hg)) / R_eH);
							C_s = (double)(System.Math.Min((double)(C_s),(double)(C_s_max)));
						}
						
					}
					else
					{ }
						// The zero floor runs after every fixity branch. For example, beta_s 1,
						// alpha_s 1, sigma_hg 400 and R_eH 355 give −0.127, which becomes 0, and a
						// zero C_s then lands in the divisor of Z_min_net_OK.
						if (C_s < (double)(0))
					{
						C_s = (double)(0.000d);
					}
					
				}
				catch( Exception TempException4796 )
				{
					_TrueActionExceptionLog(TempException4796);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"C_s"}, new object[]{C_s});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Computes Z_min = f_u·|P|·s·l_bdg² / (f_bdg·C_s·R_eH). The sign of P is ignored,
				/// and a zero f_bdg, C_s or R_eH yields infinity or NaN rather than a caught
				/// exception.
				/// </summary>
				public bool Z_min_net_OK(double f_u, double P, double s, double l_bdg, double f_bdg, double C_s, double R_eH, out double Z_min)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5032 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"f_u", "P", "s", "l_bdg", "f_bdg", "C_s", "R_eH"}, new object[]{f_u, P, s, l_bdg, f_bdg, C_s, R_eH});
			Z_min = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_Z_Min_Net_OKMinimumNetSectionModulus_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					// Example: f_u 1.03, P −50, s 0.7, l_bdg 3, f_bdg 12, C_s 0.76, R_eH 355. The
					// numerator is 1.03·50·0.7·9 = 324.45 and the divisor is 12·0.76·355 = 3237.6,
					// so Z_min ≈ 0.1002.
					Z_min = (double)(f_u * System.Math.Abs((double)(P)) * s * System.Math.Pow((double)(l_bdg),(double)(2)) / (f_bdg * C_s * R_eH));
				}
				catch( Exception TempException5035 )
				{
					_TrueActionExceptionLog(TempException5035);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"Z_min"}, new object[]{Z_min});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Picks f_m from fixity and AC. For fixity 0, AC 3 gives 2.33 at a vertical lower
				/// end and otherwise 2.00, while AC 4 or 5 gives 1.86 and 1.60. For fixity 1, AC 3
				/// gives 1.77 and AC 4 or 5 gives 1.42, with no lower-end variant. Fixity 2, other
				/// fixities and other AC values all leave 0.
				/// </summary>
				public bool f_m_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool verticalStiffener, bool lowerEnd, GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity enumFixity, out double f_m)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5193 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"AC", "verticalStiffener", "lowerEnd", "enumFixity"}, new object[]{AC, verticalStiffener, lowerEnd, enumFixity});
			f_m = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_F_M_OKBendingMomentRatio_Executed = true;
			// Same pre-action reset as in f_bdg_OK: f_m is zeroed on its own, with failures logged
			// as pre-action.
			try
			{
				f_m = (double)(0.000d);
			}
			catch( Exception TempException5195 )
			{
				_PreActionExceptionLog(TempException5195);
			}
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(0)))
					{
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(3)))
						{
							if (verticalStiffener && lowerEnd)
							{
								f_m = (double)(2.330d);
							}
							else
							{
								f_m = (double)(2.000d);
							}
							
						}
						else
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(4))
						|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(5)))
						{
							if (verticalStiffener && lowerEnd)
							{
								f_m = (double)(1.860d);
							}
							else
							{
								f_m = (double)(1.600d);
							}
							
						}
						
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(1)))
					{
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(3)))
						{
							f_m = (double)(1.770d);
						}
						else
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(4))
						|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(AC),(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet)(5)))
						{
							f_m = (double)(1.420d);
						}
						
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(enumFixity),(GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity)(2)))
					{
						f_m = (double)(0.000d);
					}
					else
					{ }
						}
				catch( Exception TempException5197 )
				{
					_TrueActionExceptionLog(TempException5197);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"f_m"}, new object[]{f_m});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// For the types that pass the guard, f_u is 1.00 for types 1 and 4, 1.03 for type
				/// 2, and 1.15 for types 3, 6 and 7. The result multiplies the numerator of
				/// Z_min_net_OK, so a 0 left here drives Z_min to 0.
				/// </summary>
				public bool f_u_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffType, out double f_u)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5400 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"stiffType"}, new object[]{stiffType});
			f_u = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_F_U_OKFactorForUnsymmetricalProfiles_Executed = true;
			try
			{
				f_u = (double)(0.000d);
			}
			catch( Exception TempException5402 )
			{
				_PreActionExceptionLog(TempException5402);
			}
			// Types 0 and 5 fail this guard, so the predicate returns false for them; every other
			// stiffType value reaches the table below, and types without a row keep f_u
			// at 0.
			TRUE_CHAIN_0r0 = ! (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(0)) || GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(5)));
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(1))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(4)))
					{
						f_u = (double)(1.000d);
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(2)))
					{
						f_u = (double)(1.030d);
					}
					else
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(3))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(6))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(stiffType),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(7)))
					{
						f_u = (double)(1.150d);
					}
					else
					{ }
						}
				catch( Exception TempException5404 )
				{
					_TrueActionExceptionLog(TempException5404);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"f_u"}, new object[]{f_u});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Fills f_bdg and f_m together for a transverse stiffener. The stiffener is
				/// treated as vertical only when slope exceeds 45, so exactly 45 counts as not
				/// vertical. The boolean results of the two inner predicates are discarded, and
				/// this method returns true.
				/// </summary>
				public bool BendingMomentCoefficientsForTransverseStiffener(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.EnumStiffenerEndFixity enumFixity, bool isLowerEndOfVerticalStiffener, out double f_bdg, out double f_m)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5546 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"AC", "slope", "enumFixity", "isLowerEndOfVerticalStiffener"}, new object[]{AC, slope, enumFixity, isLowerEndOfVerticalStiffener});
			f_bdg = (double)0;
			f_m = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_BendingMomentCoefficientsForTransverseStiffener_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (slope > 45.000d)
					{
						// Only in the vertical case is isLowerEndOfVerticalStiffener passed on.
						// The lower-end values 10 and 2.33 or 1.86 therefore never apply at slope
						// 45 or below.
						this.f_bdg_OK(true, isLowerEndOfVerticalStiffener, enumFixity, out  f_bdg);
						this.f_m_OK(AC, true, isLowerEndOfVerticalStiffener, enumFixity, out  f_m);
					}
					else
					{
						// In the non-vertical case both flags are forced false, so f_bdg_OK and
						// f_m_OK use their plain rows for the given fixity.
						this.f_bdg_OK(false, false, enumFixity, out  f_bdg);
						this.f_m_OK(AC, false, false, enumFixity, out  f_m);
					}
					
				}
				catch( Exception TempException5548 )
				{
					_TrueActionExceptionLog(TempException5548);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"f_bdg", "f_m"}, new object[]{f_bdg, f_m});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Chooses which table fills alpha_s, beta_s and C_s_max. Criterion value 1 selects
				/// the first predicate, and every other value, including unknown ones, falls to the
				/// second. Both receive the same AC, member flag and load scenario.
				/// </summary>
				public bool StiffeningAcceptanceCriteriaRule_OK(GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out double alpha_s, out double beta_s, out double C_s_max)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5729 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iWhichAcceptanceCriteria", "AC", "longitudinalStrengthMember", "loadScenario"}, new object[]{iWhichAcceptanceCriteria, AC, longitudinalStrengthMember, loadScenario});
			alpha_s = (double)0;
			beta_s = (double)0;
			C_s_max = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_StiffeningAcceptanceCriteriaRule_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum)(iWhichAcceptanceCriteria),(GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum)(1)))
					{
						this.StiffeningAcceptanceCriteriaPt5Ch2Sec52020_OK(AC, longitudinalStrengthMember, loadScenario, out  alpha_s, out  beta_s, out  C_s_max);
					}
					else
					{
						this.StiffeningAcceptanceCriteria_Jan2017_OK(AC, longitudinalStrengthMember, loadScenario, out  alpha_s, out  beta_s, out  C_s_max);
					}
					
				}
				catch( Exception TempException5731 )
				{
					_TrueActionExceptionLog(TempException5731);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"alpha_s", "beta_s", "C_s_max"}, new object[]{alpha_s, beta_s, C_s_max});
			return TRUE_CHAIN_0r0;
		}
						/// <summary>
						/// Reads web height, stiffener type and net web thickness from prStiffener,
						/// then hands them to C_m_Ex_OK, whose boolean becomes this method's
						/// result. If reading prStiffener throws, the three locals stay 0 or
						/// default. C_m_Ex_OK's positivity guards then give c_m = 1 whenever the
						/// rule edition reaches its threshold.
						/// </summary>
						public bool C_m_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, double c_s, double R_eH, double Z_min_net, double Z_act_net, out double c_m)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound5938 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"ship", "prStiffener", "c_s", "R_eH", "Z_min_net", "Z_act_net"}, new object[]{ship, prStiffener, c_s, R_eH, Z_min_net, Z_act_net});
			c_m = (double)0;
			double locVarInitDbl_0r0 = (double)0;
			GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum locVarInitEnum_1r0 = default( GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum);
			double locVarInitDbl_2r0 = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_C_M_OKCoefficientForCombinedAxialStressBendingStressAndShearStressInStiffener_Executed = true;
			try
			{
				locVarInitDbl_0r0 = (double)(prStiffener.GetNetPropertiesWithPlate((double)(0.000d), (double)(0.000d), (double)(90.000d), false).WebHeightNet);
				locVarInitEnum_1r0 = (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(prStiffener.StiffenerType);
				locVarInitDbl_2r0 = (double)(prStiffener.WebThicknessNet);
			}
			catch( Exception TempException5941 )
			{
				_PreActionExceptionLog(TempException5941);
			}
			// Unlike the other predicates, the chain value here comes from the delegate. Logging
			// follows that result, and c_m is set only inside C_m_Ex_OK.
			TRUE_CHAIN_0r0 = this.C_m_Ex_OK(ship, locVarInitDbl_0r0, locVarInitEnum_1r0, locVarInitDbl_2r0, c_s, R_eH, Z_min_net, Z_act_net, out  c_m);
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"c_m"}, new object[]{c_m});
			return TRUE_CHAIN_0r0;
		}
						/// <summary>
						/// Computes the combined-stress coefficient c_m from the clamped C_s, a web
						/// slenderness exponent k_s and the ratio of required to actual net
						/// modulus. Every route leaves c_m at least 1, except when an exception
						/// stops the calculation, in which case c_m stays 0.
						/// </summary>
						public bool C_m_Ex_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, double prGeneralStiffener_hw, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum prGeneralStiffener_Type, double prGeneralStiffener_WebThicknessNet, double c_s, double R_eH, double Z_min_net, double Z_act_net, out double c_m)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound6176 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"ship", "prGeneralStiffener_hw", "prGeneralStiffener_Type", "prGeneralStiffener_WebThicknessNet", "c_s", "R_eH", "Z_min_net", "Z_act_net"}, new object[]{ship, prGeneralStiffener_hw, prGeneralStiffener_Type, prGeneralStiffener_WebThicknessNet, c_s, R_eH, Z_min_net, Z_act_net});
			c_m = (double)0;
			double hw_03 = (double)0;
			double k_s_03 = (double)0;
			double c_s_ = (double)0;
			double c_p_const = (double)0;
			double sign_12 = (double)0;
			this.HSR_Ch6_Sc5_Stiffening_C_M_Ex_OKCoefficientForCombinedAxialStressBendingStressAndShearStressInStiffener_Executed = true;
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					hw_03 = (double)(prGeneralStiffener_hw);
					// A rule edition below the threshold skips the formula and uses 1. The ship's
					// rule data is read inside the try, so a null ship is logged and c_m remains
					// 0.
					if (ship.ApplicableRules.RuleEdition < 202007)
					{
						c_m = (double)(1.000d);
					}
					else
						if (ship.MainDimensions.L < 90.000d || GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(prGeneralStiffener_Type),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(1)) || GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(prGeneralStiffener_Type),(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum)(2)) || prGeneralStiffener_WebThicknessNet <= (double)(0) || Z_act_net <= (double)(0) || hw_03 <= (double)(0) || R_eH <= (double)(0))
					{
						// This branch is reached when L is below 90, the stiffener type is 1 or 2,
						// or any of web thickness, Z_act_net, hw or R_eH is not positive. The
						// positivity checks keep the division and square root below away from zero
						// and negative inputs.
						c_m = (double)(1.000d);
					}
					else
					{
						// Clamping c_s to [0.50, 0.95] keeps c_p_const between 0.82 and 1.054.
						// With sign_12 at most 1 and a non-negative Z_min_net, the base
						// 0.75/c_p_const·sign_12 then stays below 1, so the power term stays real.
						if (c_s <= (double)(0.50d))
						{
							c_s_ = (double)(0.50d);
						}
						else
							if (c_s >= (double)(0.95d))
						{
							c_s_ = (double)(0.95d);
						}
						else
						{
							c_s_ = (double)(c_s);
						}
						
						c_p_const = (double)(0.520d * c_s_ + 0.560d);
						// k_s = 9.23·(hw/t_w·√R_eH)^−0.25. For hw 300, t_w 10 and R_eH 355:
						// 30·18.84 = 565.2, the fourth root is ≈ 4.876, and k_s ≈ 1.893.
						k_s_03 = (double)(9.23d * System.Math.Pow((double)(hw_03 / prGeneralStiffener_WebThicknessNet * System.Math.Sqrt((double)(R_eH))),(double)(-0.25d)));
						// The ratio of required to actual modulus is capped at 1. An over-utilised
						// section therefore gets the same c_m as one exactly at its minimum.
						sign_12 = Z_min_net / Z_act_net;
						if (sign_12 > (double)(1))
						{
							sign_12 = (double)(1.000d);
						}
						
						// Continuing the example with c_s 0.7, so c_p_const 0.924, and a capped
						// ratio of 1: (0.75/0.924)^1.893 ≈ 0.674, 1 − 0.674 = 0.326, and
						// 0.326^(−1/1.893) ≈ 1.807. Multiplying by 0.71 gives c_m ≈ 1.28. With a
						// ratio of 0.8, the same steps give ≈ 0.97.
						c_m = (double)(0.71d * System.Math.Pow((double)((double)(1.000d) - System.Math.Pow((double)((double)(0.75d) / c_p_const * sign_12),(double)(k_s_03))),(double)(-1.000d / k_s_03)));
						// The floor lifts the ratio-0.8 case above from ≈ 0.97 to 1, so c_m never
						// reduces a requirement.
						if (c_m < (double)(1))
						{
							c_m = (double)(1.000d);
						}
						
					}
					
				}
				catch( Exception TempException6178 )
				{
					_TrueActionExceptionLog(TempException6178);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"c_m"}, new object[]{c_m});
			return TRUE_CHAIN_0r0;
		}
				/// <summary>
				/// Computes t_min_net = a + b·f_L·√k, with k capped at 1. Watertight plating at
				/// level positions 108 or 115 is then capped at 5 when both efficiencies are 0 and
				/// b is exactly 0.010. The return value is that of L_2_minThk_OK.
				/// </summary>
				public bool t_min_net_plating_OK(double a, double b, double L, double k, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double bendingEfficiency, double shearEfficiency, bool isWatertight, out double t_min_net)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound6394 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"a", "b", "L", "k", "level1Pos", "bendingEfficiency", "shearEfficiency", "isWatertight"}, new object[]{a, b, L, k, level1Pos, bendingEfficiency, shearEfficiency, isWatertight});
			t_min_net = (double)0;
			double f_L_03 = (double)0;
			this.HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed = true;
			// If L_2_minThk_OK returns false, the calculation is skipped, t_min_net stays 0 and
			// this method returns false.
			TRUE_CHAIN_0r0 = this.L_2_minThk_OK(L, out  f_L_03);
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					// k is a value parameter, so the cap changes only the local copy. Any k above
					// 1 behaves as 1, while k below 1 still lowers the b term.
					if (k > (double)(1))
					{
						k = (double)(1.000d);
					}
					
					// Example: with a 5.5, b 0.03 and f_L_03 of 100, a k of 1.2 is capped to 1,
					// giving t_min_net = 5.5 + 0.03·100·1 = 8.5.
					t_min_net = (double)(a + b * f_L_03 * System.Math.Sqrt((double)(k)));
					if (isWatertight)
					{
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)(level1Pos),(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)(108))
						|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)(level1Pos),(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)(115)))
						{
							// All three equalities must hold exactly. The cap then takes the
							// smaller of 5 and the computed value, so a result already below 5 is
							// unchanged.
							if (bendingEfficiency == (double)(0) && shearEfficiency == (double)(0) && b == (double)(0.010d))
							{
								t_min_net = (double)(System.Math.Min((double)(5.000d),(double)(t_min_net)));
							}
							
						}
						
					}
					
				}
				catch( Exception TempException6396 )
				{
					_TrueActionExceptionLog(TempException6396);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"t_min_net"}, new object[]{t_min_net});
			return TRUE_CHAIN_0r0;
		}
						/// <summary>
						/// Chooses the a and b coefficients for minimum net plate thickness. One
						/// dry-cargo notation with location 12 gets fixed values. Otherwise base
						/// values come from the plate table, and b is adjusted by location: by
						/// height above draught for location 3, by deck count and strength role for
						/// locations 5, 6 and 11, and by a primary-member table for the lowest
						/// strake at location 16.
						/// </summary>
						public bool coeff_t_min_net_plating_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.EnumPlateLocation location, bool isContributingToLongitudinalStrength, bool isLowestStrakeOfCLBhdConnectedToKeelPlate, bool isOutsideCargoArea, double x, double zBot, out double a, out double b)
		{
			bool TRUE_CHAIN_0r0 = false;
			bool Threads_ExhaustiveEvaluationWasFound6667 = this.rts != null? this.rts.ExhaustiveEvaluation : false;
			bool Log_This = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (Log_This) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"ship", "location", "isContributingToLongitudinalStrength", "isLowestStrakeOfCLBhdConnectedToKeelPlate", "isOutsideCargoArea", "x", "zBot"}, new object[]{ship, location, isContributingToLongitudinalStrength, isLowestStrakeOfCLBhdConnectedToKeelPlate, isOutsideCargoArea, x, zBot});
			a = (double)0;
			b = (double)0;
			double large_Triangle_Height__12 = (double)0;
			int noDecksAbove07D_12 = (int)0;
			double cw = (double)0;
			RuleInterfaces.MELVENIX_RV5.HSRCommonType hsrCommonData = default( RuleInterfaces.MELVENIX_RV5.HSRCommonType);
			RuleInterfaces.MELVENIX_RV5.EnumPSMLocation psmLocation = (RuleInterfaces.MELVENIX_RV5.EnumPSMLocation)(0);
			bool cargoShip = false;
			bool lowerPartOfCenterLineBhd = false;
			this.HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed = true;
			try
			{
				// This value is subtracted from each height band edge below, which moves every
				// edge down by 0.0001. A zBot exactly at T + 4.6 therefore already falls into the
				// next band.
				large_Triangle_Height__12 = (double)(0.0001d);
			}
			catch( Exception TempException6669 )
			{
				_PreActionExceptionLog(TempException6669);
			}
			TRUE_CHAIN_0r0 = true;
			if (TRUE_CHAIN_0r0) {
				if (Log_This) this._TrueLog();
				try
				{
					// When both conditions match, a is 7 and b is 0.05, and the plate table and
					// all later location adjustments are skipped.
					if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum)(ship.ApplicableRules.DryCargoEnum),(GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum)(4))
					&& GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(12)))
					{
						a = (double)(7.000d);
						b = (double)(0.050d);
					}
					else
					{
						noDecksAbove07D_12 = (int)(ship.GeneralShipData.noDecksAbove07D);
						// The plate table supplies a and b for every location. Only b is changed
						// afterwards, except at location 16, where the primary-member table can
						// replace both.
						this.PlateMinimumNetThickness_Jul2021_OK(location, out  a, out  b);
						if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(3)))
						{
							// The bands run from the lowest height upward. For example, with T =
							// 10 and zBot = 15, the test 15 < 14.5999 fails and 15 < 16.8999
							// holds, so b = 0.025.
							if (zBot < ship.MainDimensions.T + 4.6d - large_Triangle_Height__12)
							{
								b = (double)(0.035d);
							}
							else
								if (zBot < ship.MainDimensions.T + 6.9d - large_Triangle_Height__12)
							{
								b = (double)(0.025d);
							}
							else
								if (zBot < ship.MainDimensions.T + 9.2d - large_Triangle_Height__12)
							{
								b = (double)(0.015d);
							}
							else
							{
								b = (double)(0.010d);
							}
							
							// Applied after the bands, this sets b to 0.010 for a nonzero service
							// code when zBot lies above both Dll and the first band edge.
							if (ship.ApplicableRules.ServiceCode != (GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes)(0) && zBot > ship.MainDimensions.Dll && zBot > ship.MainDimensions.T + 4.6d - large_Triangle_Height__12)
							{
								b = (double)(0.010d);
							}
							
							// With two or more decks, Cw_2024_OK is evaluated. Plating above T +
							// 1.7·cw then gets b = 0, overriding both steps above.
							if (noDecksAbove07D_12 >= 2)
							{
								// A fresh common-data object with C set to 0 is passed to
								// Cw_2024_OK. No state from any other calculation reaches that
								// call.
								hsrCommonData = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
								hsrCommonData.C = (double)(0.000d);
								this.Cw_2024_OK(ship, hsrCommonData, out  cw);
								if (zBot > ship.MainDimensions.T + 1.7d * cw)
								{
									b = (double)(0.000d);
								}
								
							}
							
						}
						else
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(5))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(6))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(11)))
						{
							// Exactly two decks lower b by 0.010 only for locations 5 and 6, and
							// more than two decks zero it for all three locations. Fewer than two
							// decks leave the table value.
							if (noDecksAbove07D_12 == 2)
							{
								if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(5))
								|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(6)))
								{
									b = (double)(b - 0.010d);
								}
								
							}
							else
								if (noDecksAbove07D_12 > 2)
							{
								b = (double)(0.000d);
							}
							
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(5))
					|| GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(11)))
							{
								// For locations 5 and 11, plating that does not contribute to
								// longitudinal strength has b set to 0, whatever the deck count
								// gave.
								if (!isContributingToLongitudinalStrength)
								{
									b = (double)(0.000d);
								}
								
							}
							
							// This step runs last, so it can restore 0.010 after the zeroing
							// above. For example, with L = 200 and Lbp = 195, it applies at
							// location 5 wherever x > 155.
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(5))
					&& x > ship.MainDimensions.Lbp - 0.2d * ship.MainDimensions.L)
							{
								b = (double)(System.Math.Max((double)(b),(double)(0.010d)));
							}
							
						}
						else
							if (GALDALOR.BRIX.Rules.Runtime.Tools.AreEqual((RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(location),(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation)(16)))
						{
							// Location 16 changes a and b only for the lowest strake connected to
							// the keel plate, using the lower-part and cargo-area flags. Other
							// strakes keep the plate-table values.
							if (isLowestStrakeOfCLBhdConnectedToKeelPlate)
							{
								psmLocation = (RuleInterfaces.MELVENIX_RV5.EnumPSMLocation)(1);
								this.SetIsCargoShip_OK(ship, out  cargoShip);
								lowerPartOfCenterLineBhd = true;
								this.PrimSupportMemberMinimumNetThickness_Jul2022_OK(psmLocation, cargoShip, lowerPartOfCenterLineBhd, isOutsideCargoArea, out  a, out  b);
							}
							
						}
						
					}
					
				}
				catch( Exception TempException6671 )
				{
					_TrueActionExceptionLog(TempException6671);
				}
			}
			else if (!TRUE_CHAIN_0r0) {
				if (Log_This) this._FalseLog();
				TRUE_CHAIN_0r0 = false;
			}
			if (Log_This) this.rts.ExitPredicate( new string[]{"a", "b"}, new object[]{a, b});
			return TRUE_CHAIN_0r0;
		}
	}
}
