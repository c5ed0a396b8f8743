/*
 * Evaluates hull-structure rule tables. Each public method compares its inputs to pick one row of
 * a decision table, writes that row's values to out parameters, and returns true only when some
 * row matched. All methods use the same frame. Outputs are zeroed first, and a per-table Executed
 * flag field on the class is set. The body runs inside a try whose exceptions go to
 * _PreActionExceptionLog. When rts is non-null at Full service level, the call is wrapped in
 * EnterPredicate and ExitPredicate, with _TrueLog or _FalseLog in between. The Zeta and B/e_0
 * plate buckling methods branch on the same stress signs, so the same stresses select matching
 * cases in both.
 */
using System;
using System.Reflection;

using GALDALOR.BRIX.Rules.Runtime;


namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes F_bf_s from the two levels z_C and z_F, picking the formula by which one is
		/// higher. Each branch adds a squared-difference term to a linear term that includes
		/// P_bf_s_LE, then scales the sum by s_C. It returns false only when neither comparison
		/// holds.
		/// </summary>
		public bool F_bf_s_trvbhd_OK(double z_C, double z_F, double s_C, double rho_C, double rho, double K_C_f, double P_bf_s_LE, double h_DB, double h_LS, out double F_bf_s )
        {
			bool localResult = false;

			// The block is empty, so ExhaustiveEvaluation does not change what this method
			// computes.
			if(rts != null && rts.ExhaustiveEvaluation) {}

			// Tracing runs only when rts is set and at Full level. With rts null, every rts call
			// in the method is skipped, so the calculation still runs without a runtime service.
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"z_C", "z_F", "s_C", "rho_C", "rho", "K_C_f", "P_bf_s_LE", "h_DB", "h_LS"}, new object[]{z_C, z_F, s_C, rho_C, rho, K_C_f, P_bf_s_LE, h_DB, h_LS});
			}
			// The output is given 0 before any branch, so it has a defined value on the false path
			// and after a caught exception.
			F_bf_s = 0d;

			bool executedResult = false;
								// Marks the table as used. It is set before the try, so it stays
								// true even when no row matches or the body throws.
								TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed =true;

									try
									{
												 // executedResult starts true, and only an unmatched
												 // else resets it. An exception thrown in the body
												 // leaves it true, so the method then returns true
												 // with whatever outputs were already assigned.
												 executedResult = true 
													;
					// Worked example: z_C=5, z_F=3, s_C=2, rho_C=1, K_C_f=1, P_bf_s_LE=0, h_DB=1,
					// h_LS=0. The squared term is 9.81*4/2=19.62. The linear term is
					// (9.81*2)/2*(3-1-0)=19.62. The sum is 39.24, and times s_C gives 78.48. This
					// branch uses rho_C and K_C_f and measures the arm from z_F.
					if( ( z_C ) > ( z_F ) )
					{
														F_bf_s = ( s_C ) * ( ( ( ( ( ( rho_C * 9.81 ) * System.Math.Pow(( ( z_C ) - ( z_F ) ), 2 ) ) / 2 ) * K_C_f ) + ( ( ( ( ( rho_C * 9.81 ) * ( ( z_C ) - ( z_F ) ) ) * K_C_f ) + P_bf_s_LE ) / 2 ) * ( ( z_F ) - h_DB - h_LS ) ) ) ;
					
					}
					else	if( ( z_F ) >= ( z_C ) )
					{
														// Equal levels land here because of >=. The squared
														// term is then 0, so F_bf_s =
														// s_C*(P_bf_s_LE/2)*(z_C-h_DB-h_LS). This branch
														// uses rho and no K_C_f, and measures the arm from
														// z_C.
														F_bf_s = ( s_C ) * ( ( ( ( ( rho * 9.81 ) * System.Math.Pow(( ( z_F ) - ( z_C ) ), 2 ) ) / 2 ) + ( ( ( ( rho * 9.81 ) * ( ( z_F ) - ( z_C ) ) ) + P_bf_s_LE ) / 2 ) * ( ( z_C ) - h_DB - h_LS ) ) ) ;
					
					}
					else
					{
						// Reached only when z_C or z_F is NaN, because every comparison with NaN
						// is false. F_bf_s then stays 0.
						executedResult = false;
					}
					}
					catch (Exception ex)
					{
						// The exception is logged and not rethrown, so callers see only the bool
						// result and the out values.
						_PreActionExceptionLog(ex);
					}

			// A false result is reported through _FalseLog and the output stays 0. A true result
			// is reported through _TrueLog.
			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				// Reports the final output values. On the false path these are the 0 defaults set
				// before the try.
				rts.ExitPredicate (new string[]{"F_bf_s"}, new object[]{F_bf_s});
			}
			return localResult;
		}


        /// <summary>
        /// Selects the resultant pressure P_R from the loading condition. Intact loading subtracts
        /// 0.8 of P_bs from P_bf_s, and flooding takes P_bf_s alone. Any other LoadingTypeEnum
        /// value returns false with P_R left at 0.
        /// </summary>
        public bool P_R_trvbhd_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double P_bf_s, double P_bs, out double P_R )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"condition", "P_bf_s", "P_bs"}, new object[]{condition, P_bf_s, P_bs});
			}
			P_R = 0d;

			bool executedResult = false;
								TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
											if(condition==GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LOAD_TYPE_INTACT)
																		{
																			// Example: P_bf_s=100 and P_bs=50 give P_R =
																			// 100-0.8*50 = 60. The result can be negative when
																			// 0.8*P_bs exceeds P_bf_s.
																			P_R = ( ( P_bf_s ) - ( ( 0.8 ) * P_bs ) ) ;
					
																		}
																		else	if(condition==GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LOAD_TYPE_FLOODING)
																		{
																			// In flooding, P_bs has no effect on the result.
																			P_R = P_bf_s ;
					
																		}
																		else
																		{
																			// Covers every enum value other than the two handled
																			// above.
																			executedResult = false;
																		}}
									catch (Exception ex)
									{
										_PreActionExceptionLog(ex);
									}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"P_R"}, new object[]{P_R});
			}
			return localResult;
		}



        /// <summary>
        /// Same decision table as P_R_trvbhd_OK, applied to forces: intact subtracts 0.8 of F_bs
        /// from F_bf_s, and flooding passes F_bf_s through. It sets its own Executed flag field.
        /// </summary>
        public bool F_R_trvbhd_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double F_bf_s, double F_bs, out double F_R )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"condition", "F_bf_s", "F_bs"}, new object[]{condition, F_bf_s, F_bs});
			}
			F_R = 0d;

			bool executedResult = false;
								TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
											if(condition==GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LOAD_TYPE_INTACT)
																		{
																			// Example: F_bf_s=80 and F_bs=40 give F_R = 80-32 =
																			// 48.
																			F_R = ( ( F_bf_s ) - ( ( 0.8 ) * F_bs ) ) ;
					
																		}
																		else	if(condition==GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LOAD_TYPE_FLOODING)
																		{
																			F_R = F_bf_s ;
					
																		}
																		else
																		{
																			// Loading conditions other than intact and flooding
																			// return false with F_R = 0.
																			executedResult = false;
																		}}
									catch (Exception ex)
									{
										_PreActionExceptionLog(ex);
									}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"F_R"}, new object[]{F_R});
			}
			return localResult;
		}



        /// <summary>
        /// Chooses a weight factor zeta and the coefficients k_x1, k_x2, k_y1 and k_y2 from the
        /// signs of the two stresses. When both are non-negative, zeta comes from alpha and beta_p,
        /// and all four coefficients copy the "3" inputs. When either stress is negative, zeta is
        /// 1, k_x1 and k_y1 take the "4" inputs, and k_x2 and k_y2 are 1.
        /// </summary>
        public bool Zeta_and_k_PlateBuckling_OK(double sig_x, double sig_y, double alpha, double beta_p, double R_eH_P, double k_x3, double k_x4, double k_y3, double k_y4, out double zeta, out double k_x1, out double k_x2, out double k_y1, out double k_y2 )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"sig_x", "sig_y", "alpha", "beta_p", "R_eH_P", "k_x3", "k_x4", "k_y3", "k_y4"}, new object[]{sig_x, sig_y, alpha, beta_p, R_eH_P, k_x3, k_x4, k_y3, k_y4});
			}
			zeta = 0d;k_x1 = 0d;k_x2 = 0d;k_y1 = 0d;k_y2 = 0d;

			bool executedResult = false;
								TableHSR_Ch8_Sec5_PlateBucklingWeightFactorAndCoeff_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
											if( ( ( sig_x >= 0 ) && ( sig_y >= 0 ) ) )
																		{
																			// alpha is capped at 5 both in the power and in the
																			// exponent 1/alpha, and zeta is capped at 1.
																			// Example: alpha=1 and beta_p=2 give 0.6*1/2^1 =
																			// 0.3. With alpha=10 the cap gives 0.6*5^0.2/2^0.2 ≈
																			// 0.828/1.149 ≈ 0.721. If Pow returns NaN, for
																			// example from a negative alpha, Math.Min passes the
																			// NaN through.
																			zeta = System.Math.Min(1,(( 0.6 ) * System.Math.Pow(System.Math.Min(5,((alpha))), ( 0.2 ) ) / System.Math.Pow(((beta_p)),(1/System.Math.Min(5,((alpha)))))));
																			k_x1 = ( k_x3 ) ;
																			k_x2 = ( k_x3 ) ;
																			k_y1 = ( k_y3 ) ;
																			k_y2 = ( k_y3 ) ;
					
																		}
																		else	if( ( ( sig_x < 0 ) || ( sig_y < 0 ) ) )
																		{
																			// In this branch zeta, k_x2 and k_y2 are fixed at 1
																			// whatever alpha and beta_p are.
																			zeta = 1 ;
																			k_x1 = ( k_x4 ) ;
																			k_x2 = 1 ;
																			k_y1 = ( k_y4 ) ;
																			k_y2 = 1 ;
					
																		}
																		else
																		{
																			// Reached only when a stress is NaN and neither sign
																			// test holds. An example is a NaN sig_x with a
																			// non-negative sig_y.
																			executedResult = false;
																		}}
									catch (Exception ex)
									{
										_PreActionExceptionLog(ex);
									}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"zeta", "k_x1", "k_x2", "k_y1", "k_y2"}, new object[]{zeta, k_x1, k_x2, k_y1, k_y2});
			}
			return localResult;
		}


        /// <summary>
        /// Returns the bending-stress coefficient C_s from three choices: the sign of sigma_hg,
        /// whether p is positive, and the boundary string BC. Each row either uses the reduced
        /// value beta_s - alpha_s*|sigma_hg|/R_eH capped at C_s_max, or uses C_s_max directly.
        /// </summary>
        public bool C_s_slh_OK(double sigma_hg, double p, string BC, double alpha_s, double beta_s, double R_eH, double C_s_max, out double C_s )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"sigma_hg", "p", "BC", "alpha_s", "beta_s", "R_eH", "C_s_max"}, new object[]{sigma_hg, p, BC, alpha_s, beta_s, R_eH, C_s_max});
			}
			C_s = 0d;

			bool executedResult = false;
								TableHSR_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
					// sigma_hg = 0 counts as the non-negative case. Together with p <= 0 versus p
					// > 0, this makes four sign cases, each read against the three BC values.
					if( ( sigma_hg >= 0 ) )
					{
																		if( ( p <= 0 ) )
																		{
																			// BC is compared by exact, case-sensitive string
																			// equality. Only "F-F", "F-S" and "S-S" match; any
																			// other string, including null, makes the method
																			// return false.
																			if(BC=="F-F")
																		{
																			if(BC=="F-F")
																		{
																			// Example: beta_s=1, alpha_s=0.5, sigma_hg=100,
																			// R_eH=235 gives 1-50/235 ≈ 0.787. Math.Abs means
																			// the sign of sigma_hg affects only which row is
																			// chosen, not the size of the reduction.
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			// Math.Min caps C_s at C_s_max but sets no lower
																			// bound, so a large stress ratio can make C_s
																			// negative. With the numbers above and C_s_max=0.9,
																			// C_s stays at 0.787.
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="F-S")
																		{
																			if(BC=="F-S")
																		{
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="S-S")
																		{
																			if(BC=="S-S")
																		{
																			// For sigma_hg >= 0 with p <= 0, S-S gets the full
																			// C_s_max, while F-F and F-S are reduced.
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else
																		{
																			executedResult = false;
																		}
					
																		}
																		else	if( ( p > 0 ) )
																		{
																			// For sigma_hg >= 0 with p > 0, the roles swap: F-F
																			// and F-S get C_s_max, and S-S is reduced.
																			if(BC=="F-F")
																		{
																			if(BC=="F-F")
																		{
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="F-S")
																		{
																			if(BC=="F-S")
																		{
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="S-S")
																		{
																			if(BC=="S-S")
																		{
																			// Same reduced formula and cap as the F-F row, here
																			// applied to S-S.
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else
																		{
																			executedResult = false;
																		}}
																		else
																		{
																			// Reached when p is NaN with sigma_hg non-negative.
																			executedResult = false;
																		}}
																		else	if( ( sigma_hg < 0 ) )
					{
																		// For negative sigma_hg the pattern mirrors the
																		// non-negative case. With p <= 0, F-F and F-S get
																		// C_s_max and S-S is reduced. With p > 0, F-F and
																		// F-S are reduced and S-S gets C_s_max.
																		if( ( p <= 0 ) )
																		{
																			if(BC=="F-F")
																		{
																			if(BC=="F-F")
																		{
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="F-S")
																		{
																			if(BC=="F-S")
																		{
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="S-S")
																		{
																			if(BC=="S-S")
																		{
																			// |sigma_hg| is used here, so a stress of -100
																			// reduces C_s by the same amount as +100.
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( p > 0 ) )
					{
																			if(BC=="F-F")
																		{
																			if(BC=="F-F")
																		{
																			// Example: sigma_hg=-120, alpha_s=0.5, beta_s=1,
																			// R_eH=355 gives 1-60/355 ≈ 0.831, before the cap.
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="F-S")
																		{
																			if(BC=="F-S")
																		{
																			C_s = ( beta_s - ( alpha_s * System.Math.Abs(sigma_hg) ) / R_eH ) ;
					
																			C_s = System.Math.Min(C_s,C_s_max);
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if(BC=="S-S")
																		{
																			if(BC=="S-S")
																		{
																			C_s = C_s_max ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else
					{
						// Reached when p is NaN with sigma_hg negative.
						executedResult = false;
					}
					}
					else
					{
						// Reached only when sigma_hg is NaN. C_s then stays 0 and the method
						// returns false.
						executedResult = false;
					}
					}
					catch (Exception ex)
					{
						_PreActionExceptionLog(ex);
					}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"C_s"}, new object[]{C_s});
			}
			return localResult;
		}


        /// <summary>
        /// Picks the plate buckling coefficients B and e_0 using the same stress-sign cases as
        /// Zeta_and_k_PlateBuckling_OK. Both non-negative gives values from beta_p and alpha;
        /// either negative gives the fixed pair B=1, e_0=2.
        /// </summary>
        public bool B_and_e0_PlateBuckling_OK(double sig_x, double sig_y, double alpha, double beta_p, out double B, out double e_0 )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"sig_x", "sig_y", "alpha", "beta_p"}, new object[]{sig_x, sig_y, alpha, beta_p});
			}
			B = 0d;e_0 = 0d;

			bool executedResult = false;
								TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
											if( ( ( sig_x >= 0 ) && ( sig_y >= 0 ) ) )
																		{
																			// Example: alpha=2 and beta_p=1 give B = 0.7-0.3*1/4
																			// = 0.625. B falls below 0 once beta_p exceeds
																			// 0.7*alpha²/0.3, for example beta_p=16 with
																			// alpha=2. alpha=0 divides by zero and gives an
																			// infinite or NaN B rather than an exception.
																			B = ( ( 0.7 ) - ( ( 0.3 ) * System.Math.Pow(((beta_p)),1) / System.Math.Pow(((alpha)),2)) );
																			// Example: beta_p=16 gives e_0 = 2/16^0.25 = 2/2 =
																			// 1. beta_p=1 gives e_0 = 2, the same as the
																			// compression branch.
																			e_0 = ( 2 / System.Math.Pow(((beta_p)),0.25) );
					
																		}
																		else	if( ( ( sig_x < 0 ) || ( sig_y < 0 ) ) )
																		{
																			B = 1 ;
																			e_0 = 2 ;
					
																		}
																		else
																		{
																			// Reached only when a stress is NaN, as in the zeta
																			// method. B and e_0 then stay 0.
																			executedResult = false;
																		}}
									catch (Exception ex)
									{
										_PreActionExceptionLog(ex);
									}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"B", "e_0"}, new object[]{B, e_0});
			}
			return localResult;
		}


        /// <summary>
        /// Maps a connection type, a welding type and an acceptance criteria set to a permissible
        /// stress, plus two flags: whether the check is on normal stress (isSigma) and whether
        /// isFN2Applicable holds. ConnectionType must be 0 to 4, and AC must be CSRHC, CSRHA or
        /// CSRHB; anything else returns false with all outputs left at their defaults.
        /// </summary>
        public bool CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, int ConnectionType, int WeldingType, double ReH, out bool isSigma, out bool isFN2Applicable, out double PermStress )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"AC", "ConnectionType", "WeldingType", "ReH"}, new object[]{AC, ConnectionType, WeldingType, ReH});
			}
			isSigma = false;isFN2Applicable = false;PermStress = 0d;

			bool executedResult = false;
								TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
					// Only ConnectionType 1 looks at WeldingType. For types 0, 2, 3 and 4 the
					// WeldingType value has no effect.
					if( ( ConnectionType == 0 ) )
					{
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = true ;
					
																			// isFN2Applicable is true only in the CSRHC rows of
																			// types 0 and 1 and in the CSRHA row of type 1 with
																			// WeldingType 0. CSRHB always gives PermStress =
																			// ReH/√3 or more and never sets isFN2Applicable.
																			PermStress = ( 0.83 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if( ( ( ConnectionType == 1 ) && ( WeldingType == 0 ) ) )
					{
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = true ;
					
																			// Example: ReH=355 gives PermStress = 0.58*355 =
																			// 205.9.
																			PermStress = ( 0.58 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = true ;
					
																			PermStress = ( 0.7 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
																		}
																		else	if( ( ( ConnectionType == 1 ) && ( WeldingType != 0 ) ) )
					{
																		// Any WeldingType other than 0 takes this path, and
																		// its values match the ConnectionType 0 rows.
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = true ;
					
																			PermStress = ( 0.83 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( ConnectionType == 2 ) )
					{
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			// For type 2, isSigma is still true but
																			// isFN2Applicable is false for all three criteria
																			// sets.
																			PermStress = ( 0.5 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ( 0.6 * ReH ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = true ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ReH ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( ConnectionType == 3 ) )
					{
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			// Types 3 and 4 set isSigma false and divide the
																			// stress by √3. Example: ReH=355 with CSRHA here
																			// gives 0.85*355/1.732 ≈ 174.2.
																			PermStress = ( ( 0.71 * ReH ) / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ( ( 0.85 * ReH ) / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ( ReH / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( ConnectionType == 4 ) )
					{
																		if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHC ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			// Example: ReH=355 gives 0.83*355/1.732 ≈ 170.1. For
																			// type 4, CSRHA and CSRHB both give ReH/√3.
																			PermStress = ( ( 0.83 * ReH ) / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHA ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ( ReH / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else	if( ( AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.CSRHB ) )
																		{
																			isSigma = false ;
					
																			isFN2Applicable = false ;
					
																			PermStress = ( ReH / System.Math.Sqrt(( 3 )) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else
					{
						// Any ConnectionType outside 0 to 4, including negative values, returns
						// false.
						executedResult = false;
					}
					}
					catch (Exception ex)
					{
						_PreActionExceptionLog(ex);
					}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"isSigma", "isFN2Applicable", "PermStress"}, new object[]{isSigma, isFN2Applicable, PermStress});
			}
			return localResult;
		}




        /// <summary>
        /// Computes the factor fc from the area Aw and length ls. For a symmetrical connection fc
        /// depends only on the Aw band. For an unsymmetrical one, every band uses the same
        /// expression 0.68 + 0.0172*ls/Aw.
        /// </summary>
        public bool ConnectionStrength_fc_ok(bool IsSymmetrical, double Aw, double ls, out double fc )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"IsSymmetrical", "Aw", "ls"}, new object[]{IsSymmetrical, Aw, ls});
			}
			fc = 0d;

			bool executedResult = false;
								TableOBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_Fc_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
					// The bands are Aw <= 14, 14 < Aw <= 31, 31 < Aw <= 58 and Aw > 58. Each
					// boundary value belongs to the lower band. A NaN Aw matches no band and
					// returns false.
					if( ( Aw <= 14 ) )
					{
																		if( ( IsSymmetrical ) )
																		{
																			fc = 1.85 ;
					
																		}
																		else	if( ( IsSymmetrical == false ) )
																		{
																			// Example: ls=100 and Aw=20 give 0.68+1.72/20 =
																			// 0.766. Aw=0 falls in this first band, and the
																			// division gives infinity or NaN instead of
																			// throwing.
																			fc = ( ( 0.68 ) + ( ( ( 0.0172 ) * ls ) / Aw ) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( ( ( 14 < Aw ) && ( Aw <= 31 ) ) ) )
					{
																		if( ( IsSymmetrical ) )
																		{
																			// Decreases linearly from 1.85 at Aw=14. At Aw=31 it
																			// gives 1.85-0.0441*17 ≈ 1.1003, close to the 1.1 at
																			// which the next band starts.
																			fc = ( ( 1.85 ) - ( ( 0.0441 ) * ( ( Aw ) - 14 ) ) ) ;
					
																		}
																		else	if( ( IsSymmetrical == false ) )
																		{
																			fc = ( ( 0.68 ) + ( ( ( 0.0172 ) * ls ) / Aw ) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( ( ( 31 < Aw ) && ( Aw <= 58 ) ) ) )
					{
																		if( ( IsSymmetrical ) )
																		{
																			// At Aw=58 this gives 1.1-0.013*27 = 0.749, close to
																			// the constant 0.75 used above 58.
																			fc = ( ( 1.1 ) - ( ( 0.013 ) * ( ( Aw ) - 31 ) ) ) ;
					
																		}
																		else	if( ( IsSymmetrical == false ) )
																		{
																			fc = ( ( 0.68 ) + ( ( ( 0.0172 ) * ls ) / Aw ) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else	if( ( Aw > 58 ) )
					{
																		if( ( IsSymmetrical ) )
																		{
																			// Above Aw=58 the symmetrical value is a fixed 0.75.
																			fc = 0.75 ;
					
																		}
																		else	if( ( IsSymmetrical == false ) )
																		{
																			fc = ( ( 0.68 ) + ( ( ( 0.0172 ) * ls ) / Aw ) ) ;
					
																		}
																		else
																		{
																			executedResult = false;
																		}
					}
					else
					{
						executedResult = false;
					}
					}
					catch (Exception ex)
					{
						_PreActionExceptionLog(ex);
					}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"fc"}, new object[]{fc});
			}
			return localResult;
		}




        /// <summary>
        /// Returns a minimum leg size from the compartment type, the vessel area, whether the
        /// location is within 3 m below the tank top, and whether thickness is at least 12. The
        /// branches are tested in order and the first match wins, so their order decides which row
        /// applies.
        /// </summary>
        public bool Welding_minimumLegSize_OK(double thickness, bool isWithin3mBelowTopOfTank, GALDALOR.Nauticus.Hull.Model.CompartmentData curCompData, out double minLength )
        {
			bool localResult = false;

			if(rts != null && rts.ExhaustiveEvaluation) {}

			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.EnterPredicate( MethodInfo.GetCurrentMethod(), new string[]{"thickness", "isWithin3mBelowTopOfTank", "curCompData"}, new object[]{thickness, isWithin3mBelowTopOfTank, curCompData});
			}
			minLength = 0d;

			bool executedResult = false;
								TableHSR_Ch12_Sc3_MinimumLegSize_Tablerule_Executed =true;

									try
									{
												 executedResult = true 
													;
					// Oil compartments match here in any vessel area. Example: OIL_HEATED within 3
					// m and thickness 14 gives 6.5; away from the top with thickness 10 gives 5.5.
					if( ( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OIL_NON_HEATED || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OIL_HEATED ) ) )
					{
						if( ( isWithin3mBelowTopOfTank ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 6.5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 6 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else	if( ( isWithin3mBelowTopOfTank == false ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 6 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 5.5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FOPT ) && ( curCompData.VesselArea==GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) ) )
					{
						if( ( isWithin3mBelowTopOfTank ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 6.5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 6 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else	if( ( isWithin3mBelowTopOfTank == false ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 6 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 5.5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FLOODABLE_VOID || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FWT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SPECIAL_PURPOSE ) && ( curCompData.VesselArea==GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) ) )
					{
						// In the cargo area these types get 5 whether the location is near the
						// tank top or not and whatever the thickness.
						if( ( thickness >= 12 ) )
						{
							minLength = 5 ;
						}
						else	if( ( thickness < 12 ) )
						{
							minLength = 5 ;
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TANK_VOID && curCompData.VesselArea==GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) )
					{
						// A cargo-area TANK_VOID ignores isWithin3mBelowTopOfTank; only the 12
						// thickness threshold matters (6 or 5.5).
						if( ( thickness >= 12 ) )
						{
							minLength = 6 ;
						}
						else	if( ( thickness < 12 ) )
						{
							minLength = 5.5 ;
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FOPT ) && ( curCompData.VesselArea!=GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) ) )
					{
						// Outside the cargo area, WBT and FOPT are each 0.5 lower than in the
						// cargo rows above.
						if( ( isWithin3mBelowTopOfTank ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 6 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 5.5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else	if( ( isWithin3mBelowTopOfTank == false ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 5.5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OLT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.NON_OIL || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TANK_VOID && ( curCompData.VesselArea!=GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) ) )
					{
						if( ( isWithin3mBelowTopOfTank ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else	if( ( isWithin3mBelowTopOfTank == false ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 4.5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 4.5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else
						{
							executedResult = false;
						}
					}
					else	if( ( ( ( ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FLOODABLE_VOID || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FWT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SPECIAL_PURPOSE ) && ( curCompData.VesselArea!=GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.vaCargo ) ) || ( curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.PAINT || curCompData.Type==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SLUDGE ) ) ) )
					{
						if( ( isWithin3mBelowTopOfTank ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 4.5 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 4.5 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else	if( ( isWithin3mBelowTopOfTank == false ) )
						{
							if( ( thickness >= 12 ) )
							{
								minLength = 4 ;
							}
							else	if( ( thickness < 12 ) )
							{
								minLength = 4 ;
							}
							else
							{
								executedResult = false;
							}
						}
						else
						{
							executedResult = false;
						}
					}
					else
					{
						// Compartment types not listed in any branch return false with minLength
						// 0.
						executedResult = false;
					}
					}
					catch (Exception ex)
					{
						// If reading curCompData throws, for example on a null reference, the
						// exception is logged here, and the method returns true with minLength 0.
						_PreActionExceptionLog(ex);
					}

			localResult = executedResult;
			if(localResult)
			{
								if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_TrueLog();
				}
			}
			else if(!localResult)
			{
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
				{
				_FalseLog();
				}
				localResult = false;
			}
			if(null != rts && RuntimeServiceLevel.Full == rts.ServiceLevel)
			{
				rts.ExitPredicate (new string[]{"minLength"}, new object[]{minLength});
			}
			return localResult;
		}



	}
}
