/*
 * Evaluates decision tables for hull structural checks: a fatigue stress factor, testing and
 * flooding heights, static flooded pressures and forces with their resultants, and capacity
 * coefficient limits. Each method walks its table as nested conditions, writes its results to out
 * parameters that start at 0, and returns false when no row matches. Every method shares the same
 * wrapper: when rts is set at RuntimeServiceLevel.RUNTIME, the call is bracketed by
 * rts.EnterPredicate and rts.ExitPredicate with argument and result values, and _TrueLog or
 * _FalseLog records the outcome. Each method also sets its own _Tablerule_Executed flag before
 * evaluating. The methods do not call one another, but several outputs (z_F, P_bf_s, CsMax) share
 * names with inputs of other methods here.
 */
namespace Scripting
{
	using System;
	using GALDALOR.BRIX.Rules.Runtime;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.Nauticus.Hull.Basis;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using GALDALOR.Nauticus.Hull.Model;
	using System.Reflection;
	
	public partial class AllRuleBases
	{
		/// <summary>
		/// Picks ka from three fxl bands (up to 0.2, 0.2 to 0.8, from 0.8) and the sign of y. Load
		/// cases 14/15 and 16/17 take mirrored formulas: the formula one pair uses for y &gt;= 0,
		/// the other pair uses for y &lt; 0. Any LC outside 14 to 17, or a NaN y or fxl, matches no
		/// row and returns false with ka at 0. At both band edges the formulas equal 1, so the
		/// middle band's constant 1 keeps ka continuous in fxl.
		/// </summary>
		private bool kaFatigue_OST_OK(int LC, Double y, Double fxl, Double fyb, Double fT, 
				out Double ka) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			// Logging runs only at the RUNTIME service level; with no rts or any other level the
			// table is evaluated silently.
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				// GetCurrentMethod lets the runtime service record which table predicate was
				// entered, with argument names and values given in matching order.
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"LC","y","fxl","fyb","fT"}, 
				new object[]{LC,y,fxl,fyb,fT});
			}
			// Every path must assign the out parameter, so 0 is what callers see when no row
			// matches.
			ka = 0.0d;
			

// Set before evaluation and whatever the outcome, so it marks that this table was consulted, not
// that a row fired.
KaFatigue_OST_OK_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				// Assumed matched up front; each fall-through branch below clears it, so only a
				// path that assigns ka leaves it true.
				tableResult = true;
				if (y >= 0) { // [1]
					// An fxl of exactly 0.2 takes this branch, not the middle band. Example: fT
					// 0.5, fyb 0, fxl 0 gives 1 + 2.5 = 3.5 for both low-band formulas, and at fxl
					// 0.2 both reduce to exactly 1.
					if (fxl <= 0.2) { // [1]
						if (LC == 14 || LC == 15) { // [1]
							ka = 1+(3.5-2*fT+(10*fT-17.5)*fxl)*(1-fyb);
						} else { // LC == 16 || LC == 17 (END)
							if (LC == 16 || LC == 17) { // [2]
								// With fyb 1, fT 0.5 and fxl 0 this gives 1 + (2.5 - 1.5) = 2,
								// while the (1 - fyb) formula gives 1, so the two load-case pairs
								// differ most when fyb is large.
								ka = 1+(3.5-2*fT-1.5*fyb)+(10*fT-17.5+7.5*fyb)*fxl;
							} else { // ALL
								tableResult = false;
							}
						}
					} else {
						// An fxl of exactly 0.8 lands here with ka = 1, the same value the
						// upper-band formula gives at 0.8, because (5*fxl - 4) is zero there.
						if (0.2 <= fxl && fxl <= 0.8) { // [3]
							if (LC == 14 || LC == 15) { // [1]
								ka = 1;
							} else { // LC == 16 || LC == 17 (END)
								if (LC == 16 || LC == 17) { // [3]
									ka = 1;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // fxl >= 0.8 // [3] (END)
							// Fails for a NaN fxl, which no band accepts, ending in no match.
							if (fxl >= 0.8) { // [4]
								if (LC == 14 || LC == 15) { // [1]
									ka = 1;
								} else { // LC == 16 || LC == 17 (END)
									if (LC == 16 || LC == 17) { // [5]
										// Example: fT 0.5, fyb 1, fxl 1 gives 1 + 2*0.5*1*1 = 2.
										// With fT 1 the (1 - fT) factor keeps ka at 1 for any fxl.
										ka = 1+2*(1-fT)*(5*fxl-4)*fyb;
									} else { // ALL
										tableResult = false;
									}
								}
							} else { // ALL
								tableResult = false;
							}
						}
					}
				} else { // y < 0 // [1] (END)
					// This half mirrors the y >= 0 half with the load-case pairs swapped. A NaN y
					// fails both sign tests and matches no row.
					if (y < 0) { // [4]
						if (fxl <= 0.2) { // [1]
							if (LC == 14 || LC == 15) { // [6]
								ka = 1+(3.5-2*fT-1.5*fyb)+(10*fT-17.5+7.5*fyb)*fxl;
							} else { // LC == 16 || LC == 17 (END)
								if (LC == 16 || LC == 17) { // [1]
									ka = 1+(3.5-2*fT+(10*fT-17.5)*fxl)*(1-fyb);
								} else { // ALL
									tableResult = false;
								}
							}
						} else {
							if (0.2 <= fxl && fxl <= 0.8) { // [3]
								if (LC == 14 || LC == 15) { // [1]
									ka = 1;
								} else { // LC == 16 || LC == 17 (END)
									if (LC == 16 || LC == 17) { // [3]
										ka = 1;
									} else { // ALL
										tableResult = false;
									}
								}
							} else { // fxl >= 0.8 // [3] (END)
								if (fxl >= 0.8) { // [7]
									if (LC == 14 || LC == 15) { // [5]
										// This is the formula that load cases 16/17 use for y >=
										// 0.
										ka = 1+2*(1-fT)*(5*fxl-4)*fyb;
									} else { // LC == 16 || LC == 17 (END)
										if (LC == 16 || LC == 17) { // [1]
											ka = 1;
										} else { // ALL
											tableResult = false;
										}
									}
								} else { // ALL
									tableResult = false;
								}
							}
						}
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				// Exceptions are logged and not rethrown. The method still returns normally, with
				// tableResult and ka holding whatever values they had when the throw occurred.
				_PreActionExceptionLog(e);
			}

			// The else branch below stores false again, so in both branches fired ends equal to
			// tableResult. The branching only selects which log call runs.
			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				// Reports the output after evaluation, so the trace shows 0 when no row matched.
				rts.ExitPredicate(
					new string[]{"ka"}, 
					new object[]{ka});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Chooses z_ST by the first rule that matches, in this order: tank in forecastle or
		/// deckhouse, other tank with pressure valve, other tank without one, hatch or palm, insert
		/// outside the forecastle, ballast duct. Order matters. A tank in the forecastle or
		/// deckhouse always takes the first rule, whatever its Type or IsBallastDuct. A tank of
		/// type HATCH or PALM elsewhere falls through to the hatch rule. Every formula that uses
		/// MaxZ divides it by 1000, while TopOfAirPipe and TopOfHatch are used as given.
		/// </summary>
		public bool z_ST_OK(Double zBulkheadDeck, DNVRV5CompartmentData compData, Double pressureValveSettingS, 
				out Double z_ST) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"zBulkheadDeck","compData","pressureValveSettingS"}, 
				new object[]{zBulkheadDeck,compData,pressureValveSettingS});
			}
			z_ST = 0.0d;
			

TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (compData.IsTank && (compData.VesselArea == VesselAreaEnum.FORECASTLE || compData.VesselArea == VesselAreaEnum.DECKHOUSE)) { // Rest
					z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
				} else {
					if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.HATCH && compData.Type != CSRCompartmentTypeEnum.PALM && compData.Type != CSRCompartmentTypeEnum.INSERT && compData.IsBallastDuct == false && compData.VesselArea != VesselAreaEnum.FORECASTLE && compData.VesselArea != VesselAreaEnum.DECKHOUSE && compData.IsPressureValveEnabled == true) { // Yes
						// Example: MaxZ 20000, TopOfAirPipe 21, pressureValveSettingS 25 gives
						// max(max(21, 22.4), 20 + 2.5) = 22.5. The valve term wins only when 0.1 *
						// pressureValveSettingS exceeds both 2.4 and TopOfAirPipe - MaxZ/1000.
						z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), compData.MaxZ / 1000 + 0.1 * pressureValveSettingS);
					} else {
						if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.HATCH && compData.Type != CSRCompartmentTypeEnum.PALM && compData.Type != CSRCompartmentTypeEnum.INSERT && compData.IsBallastDuct == false && compData.VesselArea != VesselAreaEnum.FORECASTLE && compData.VesselArea != VesselAreaEnum.DECKHOUSE && compData.IsPressureValveEnabled == false) { // Yes
							// Gives the same value as the forecastle and deckhouse rule; it is the
							// valve rule without its valve term.
							z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
						} else {
							if (compData.Type == CSRCompartmentTypeEnum.HATCH || compData.Type == CSRCompartmentTypeEnum.PALM) { // Yes
								// The 0.9 is added after the max, so it applies to whichever of
								// TopOfHatch and MaxZ/1000 is higher.
								z_ST = Math.Max(compData.TopOfHatch, compData.MaxZ / 1000) + 0.9;
							} else {
								// An INSERT in the forecastle skips this rule and can match only
								// as a ballast duct. An INSERT tank in the deckhouse already took
								// the first rule.
								if (compData.Type == CSRCompartmentTypeEnum.INSERT && compData.VesselArea != VesselAreaEnum.FORECASTLE) { // Yes
									z_ST = compData.MaxZ / 1000;
								} else {
									if (compData.IsBallastDuct == true) { // Yes
										// Reached only by ballast ducts that the earlier rules did
										// not catch. Anything else ends with no match and z_ST at
										// 0.
										z_ST = compData.OverpumpingPressure / 10;
									} else { // ALL
										tableResult = false;
									}
								}
							}
						}
					}
				}
				
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"z_ST"}, 
					new object[]{z_ST});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Scales D1 by a factor between 0.8 and 1 chosen by three flags. Each flag combination has
		/// its own row, so for boolean inputs every path assigns z_F and the result is true. In the
		/// rows, a foremost bulkhead adds 0.1 to the factor, and each of the other two flags, when
		/// true, takes 0.05 off. With all three true the factor is 1 - 0.05 - 0.05 = 0.9.
		/// </summary>
		public bool z_F_trvbhd_OK(Boolean IsBCLessThan50000dwtAndBFreeboard, Boolean bulkDensityLessThan1p78, Boolean foremostBhd, Double D1, 
				out Double z_F) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"IsBCLessThan50000dwtAndBFreeboard","bulkDensityLessThan1p78","foremostBhd","D1"}, 
				new object[]{IsBCLessThan50000dwtAndBFreeboard,bulkDensityLessThan1p78,foremostBhd,D1});
			}
			z_F = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//# Scenario |IsBCLessThan50000dwtAndBFreeboard|bulkDensityLessThan1p78|foremostBhd| z_F
			//# 1        |   Yes                           |             No       |    [1]    | 0.95*D1
			//# 2        |   Yes                           |             No       |    No     | 0.85*D1
			//# 3        |   Yes                           |      Yes             |    [1]    | 0.9*D1
			//# 4        |   Yes                           |      Yes             |    No     | 0.8*D1
			//# 5        |    No                           |              No      |    [1]    | D1
			//# 6        |    No                           |              No      |    No     | 0.9*D1
			//# 7        |    No                           |       Yes            |    [1]    | 0.95*D1
			//# 8        |    No                           |       Yes            |    No     | 0.85*D1
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (IsBCLessThan50000dwtAndBFreeboard == true) { // Yes
					if (bulkDensityLessThan1p78 == false) { // No
						if (foremostBhd == true) { // Rest
							// Example: D1 20, IsBCLessThan50000dwtAndBFreeboard true,
							// bulkDensityLessThan1p78 false and a foremost bulkhead give z_F = 19.
							z_F = 0.95 * D1;
						} else { // ALL
							if (foremostBhd == false) { // No
								z_F = 0.85 * D1;
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // IsBCLessThan50000dwtAndBFreeboard == true && bulkDensityLessThan1p78 == false (END)
						if (bulkDensityLessThan1p78 == true) { // Yes
							if (foremostBhd == true) { // Rest
								z_F = 0.9 * D1;
							} else { // ALL
								if (foremostBhd == false) { // No
									z_F = 0.8 * D1;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // ALL
							tableResult = false;
						}
					}
				} else { // IsBCLessThan50000dwtAndBFreeboard == false // Yes (END)
					if (IsBCLessThan50000dwtAndBFreeboard == false) { // No
						if (bulkDensityLessThan1p78 == false) { // No
							if (foremostBhd == true) { // Rest
								z_F = D1;
							} else { // ALL
								if (foremostBhd == false) { // No
									z_F = 0.9 * D1;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // IsBCLessThan50000dwtAndBFreeboard == false && bulkDensityLessThan1p78 == false (END)
							if (bulkDensityLessThan1p78 == true) { // Yes
								if (foremostBhd == true) { // Rest
									z_F = 0.95 * D1;
								} else { // ALL
									if (foremostBhd == false) { // No
										z_F = 0.85 * D1;
									} else { // ALL
										tableResult = false;
									}
								}
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"z_F"}, 
					new object[]{z_F});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Gives the static pressure at height z from two columns, using 9.81 as the gravity
		/// factor. One column has density rho_C, is topped at z_C and is scaled by K_C_f. The other
		/// has density rho and is topped at z_F. Above the higher top the pressure is 0, and
		/// between the tops only the upper column's head counts. Below the lower top, down to h_DB,
		/// both columns count, and inside the K_C_f term rho*(1 - perm) times the depth below the
		/// lower top is subtracted. A z below h_DB, or a NaN input, matches no row.
		/// </summary>
		public bool P_bf_s_trvbhd_OK(Double z_C, Double z_F, Double h_DB, Double z, Double rho_C, Double rho, Double K_C_f, Double perm, 
				out Double P_bf_s) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"z_C","z_F","h_DB","z","rho_C","rho","K_C_f","perm"}, 
				new object[]{z_C,z_F,h_DB,z,rho_C,rho,K_C_f,perm});
			}
			P_bf_s = 0.0d;
			

TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				// Within each half, the z bands are tested top-down and the middle band is
				// inclusive at both ends, so a z equal to a top takes the middle formula. The
				// neighbouring formulas agree at those heights.
				if (z_C > z_F) { // [1]
					if (z > z_C) { // [1]
						P_bf_s = 0;
					} else { // z_C >= z (END)
						if (z_C >= z && z >= z_F) { // [1]
							P_bf_s = rho_C * 9.81 * (z_C - z) * K_C_f;
						} else { // ALL
							if (z_F > z && z >= h_DB) { // [1]
								// At z = z_F this reduces to rho_C * 9.81 * (z_C - z_F) * K_C_f,
								// the middle band's value. Example: z_C 10, z_F 8, h_DB 1, z 5,
								// rho_C 2, rho 1, K_C_f 0.5, perm 0.5 gives 29.43 + (10 - 1.5) *
								// 9.81 * 0.5 = 71.1225.
								P_bf_s = rho * 9.81 * (z_F - z) + (rho_C * (z_C - z) - rho * (1 - perm) * (z_F - z)) * 9.81 * K_C_f;
							} else { // ALL
								tableResult = false;
							}
						}
					}
				} else { // z_C <= z_F // [1] (END)
					// Unlike the z_C > z_F half, this half also requires z_C at or above h_DB.
					// Otherwise no row matches for any z.
					if (h_DB <= z_C && z_C <= z_F) { // [1]
						if (z > z_F) { // [1]
							P_bf_s = 0;
						} else { // z_F >= z (END)
							if (z_F >= z && z >= z_C) { // [1]
								// Only the rho column counts here, because z is at or above z_C.
								P_bf_s = rho * 9.81 * (z_F - z);
							} else { // ALL
								// Strict at the top only: z equal to z_C uses the branch above, and
								// z equal to h_DB is accepted, as in the z_C > z_F case.
								if (z_C > z && z >= h_DB) { // [1]
									// Same shape as the mixed formula in the other half, but with
									// z_C - z as the depth for both K_C_f terms, since z_C is the
									// lower top here.
									P_bf_s = rho * 9.81 * (z_F - z) + (rho_C - rho * (1 - perm)) * 9.81 * (z_C - z) * K_C_f;
								} else { // ALL
									tableResult = false;
								}
							}
						}
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"P_bf_s"}, 
					new object[]{P_bf_s});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Combines the flooded pressure with P_bs by loading condition. Only Ballast and Flood
		/// have rows; any other LoadingTypeEnum value leaves P_R at 0 and returns false. Example:
		/// P_bf_s 100 and P_bs 50 give 60 for Ballast and 100 for Flood.
		/// </summary>
		public bool P_R_trvbhd_OK(LoadingTypeEnum condition, Double P_bf_s, Double P_bs, 
				out Double P_R) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"condition","P_bf_s","P_bs"}, 
				new object[]{condition,P_bf_s,P_bs});
			}
			P_R = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//# Scenario | condition | P_bf_s |P_bs    |P_R
			//# 1        |  Ballast  |[1]     |  [1]   |P_bf_s-0.8*P_bs
			//# 2        |[1]        |  [1]   |  [1]   |P_bf_s
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (condition == LoadingTypeEnum.Ballast) { // [1]
					P_R = P_bf_s - 0.8 * P_bs;
				} else {
					if (condition == LoadingTypeEnum.Flood) { // [1]
						P_R = P_bf_s;
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"P_R"}, 
					new object[]{P_R});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Multiplies s_C by a triangular term and a trapezoidal term. The triangular term covers
		/// the head between z_C and z_F, using rho_C with K_C_f when z_C is higher and rho
		/// otherwise. The trapezoidal term averages the pressure at the lower top and the caller's
		/// P_bf_s_LE over the height (lower top - h_DB - h_LS). When z_C equals z_F, the second
		/// branch runs with the triangle and its top pressure at 0, giving s_C * P_bf_s_LE / 2 *
		/// (z_C - h_DB - h_LS).
		/// </summary>
		public bool F_bf_s_trvbhd_OK(Double z_C, Double z_F, Double s_C, Double rho_C, Double rho, Double K_C_f, Double P_bf_s_LE, Double h_DB, Double h_LS, 
				out Double F_bf_s) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"z_C","z_F","s_C","rho_C","rho","K_C_f","P_bf_s_LE","h_DB","h_LS"}, 
				new object[]{z_C,z_F,s_C,rho_C,rho,K_C_f,P_bf_s_LE,h_DB,h_LS});
			}
			F_bf_s = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//# Scenario | z_C | z_F | s_C | rho_C | rho   | K_C_f | P_bf_s_LE | h_DB | h_LS  | F_bf_s
			//# 1        | >z_F| [1] | [1] | [1]   | [1]   | [1]   | [1]       | [1]  |  [1]  |s_C*(rho_C*9.81*(z_C-z_F)^2/2*K_C_f+(rho_C*9.81*(z_C-z_F)*K_C_f+P_bf_s_LE)/2 *(z_F-h_DB-h_LS))
			//# 2        |<=z_F| [1] | [1] | [1]   | [1]   | [1]   | [1]       | [1]  |  [1]  |s_C*(rho*9.81*(z_F-z_C)^2/2+(rho*9.81*(z_F-z_C)+P_bf_s_LE)/2*(z_C-h_DB-h_LS))
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (z_C > z_F) { // [1]
					// Example: s_C 1, rho_C 2, K_C_f 0.5, z_C 10, z_F 8, P_bf_s_LE 50, h_DB 1,
					// h_LS 1. The triangle is 2 * 9.81 * 4 / 2 * 0.5 = 19.62, the pressure at z_F
					// is 19.62, the trapezoid is (19.62 + 50) / 2 * 6 = 208.86, and the total is
					// 228.48.
					F_bf_s = s_C * (rho_C * 9.81 * Math.Pow(z_C - z_F, 2) / 2 * K_C_f + (rho_C * 9.81 * (z_C - z_F) * K_C_f + P_bf_s_LE) / 2 * (z_F - h_DB - h_LS));
				} else { // z_F >= z_C (END)
					// Fails only when z_C or z_F is NaN, which is the one way this table can end
					// without a match.
					if (z_F >= z_C) { // [1]
						F_bf_s = s_C * (rho * 9.81 * Math.Pow(z_F - z_C, 2) / 2 + (rho * 9.81 * (z_F - z_C) + P_bf_s_LE) / 2 * (z_C - h_DB - h_LS));
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"F_bf_s"}, 
					new object[]{F_bf_s});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Applies the same condition rule as P_R_trvbhd_OK to forces: only Ballast and Flood
		/// match. Example: F_bf_s 100 and F_bs 50 give 60 for Ballast and 100 for Flood; any other
		/// condition leaves F_R at 0 and returns false.
		/// </summary>
		public bool F_R_trvbhd_OK(LoadingTypeEnum condition, Double F_bf_s, Double F_bs, 
				out Double F_R) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"condition","F_bf_s","F_bs"}, 
				new object[]{condition,F_bf_s,F_bs});
			}
			F_R = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//# Scenario | condition | F_bf_s |F_bs    |F_R
			//# 1        |  Ballast  |[1]     |  [1]   |F_bf_s-0.8*F_bs
			//# 2        |[1]        |  [1]   |  [1]   |F_bf_s
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (condition == LoadingTypeEnum.Ballast) { // [1]
					F_R = F_bf_s - 0.8 * F_bs;
				} else {
					if (condition == LoadingTypeEnum.Flood) { // [1]
						F_R = F_bf_s;
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"F_R"}, 
					new object[]{F_R});
				
			}
			
			return fired;
		}


		/// <summary>
		/// String tests use ordinal, case-sensitive ==, so only the exact AC values AC-S, AC-I,
		/// AC-SD, AC-II and AC-III match. Any other AC, including null, leaves all three outputs at
		/// 0 and returns false. For AC-S and AC-I, the design load sets WB-3, TK-2 and FD-1 all
		/// take the higher row; the other AC values never read designLoadSet. bLongStiffened is
		/// read only when bLongMember is true, where it picks alfa 0.5 (true) or 1 (false). With
		/// bLongMember false, alfa is 0.
		/// </summary>
		public bool tbl_3_6_4_Table1_CaMax(String AC, Boolean bLongMember, String designLoadSet, Boolean bLongStiffened, 
				out Double beta, out Double alfa, out Double Ca_max) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"AC","bLongMember","designLoadSet","bLongStiffened"}, 
				new object[]{AC,bLongMember,designLoadSet,bLongStiffened});
			}
			beta = 0.0d;
			alfa = 0.0d;
			Ca_max = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//#Scenario| AC | bLongMember |   designLoadSet | bLongStiffened | beta | alfa  | Ca_max
			//#   1   |AC-S|    Yes       |       WB-3       |    Yes         | 1.15 | 0.5   | 1.05
			//#   2   |AC-S|    Yes       |       WB-3       |    No          | 1.15 | 1     | 1.05
			//#   3   |AC-S|    Yes       |  Not WB-3        |    Yes         | 0.9  | 0.5   | 0.8
			//#   4   |AC-S|    Yes       |  Not WB-3        |    No          | 0.9  | 1     | 0.8
			//#   5   |AC-S|    No        |       WB-3       |    Yes         | 1.05 | 0     | 1.05
			//#   6   |AC-S|    No        |  Not WB-3        |    Yes         | 0.8  | 0     | 0.8
			//#   7   |AC-I|    Yes       |       WB-3       |    Yes         | 1.15 | 0.5   | 1.05
			//#   8   |AC-I|    Yes       |       WB-3       |    No          | 1.15 | 1     | 1.05
			//#   9   |AC-I|    Yes       |  Not WB-3        |    Yes         | 0.9  | 0.5   | 0.8
			//#  10   |AC-I|    Yes       |  Not WB-3        |    No          | 0.9  | 1     | 0.8
			//#  11   |AC-I|    No        |       WB-3       |    Yes         | 1.05 | 0     | 1.05
			//#  12   |AC-I|    No        |  Not WB-3        |    Yes         | 0.8  | 0     | 0.8
			//#  13   |AC-SD|   Yes       |        All       |    Yes         | 1.15 | 0.5   | 1.05
			//#  14   |AC-SD|   Yes       |        All       |    No          | 1.15 | 1     | 1.05
			//#  15   |AC-SD|   No        |        All       |    Yes         | 1.05 | 0     | 1.05
			//#  16   |AC-II|   Yes       |        All       |    Yes         | 1.15 | 0.5   | 1.05
			//#  17   |AC-II|   Yes       |        All       |    No          | 1.15 | 1     | 1.05
			//#  18   |AC-II|   No        |        All       |    Yes         | 1.05 | 0     | 1.05
			//#  19   |AC-III| Yes       |        All       |    Yes         | 1.1  | 0.5   | 1
			//#  20   |AC-III| Yes       |        All       |    No          | 1.1  | 1     | 1
			//#  21   |AC-III| No        |        All       |    Yes         | 1    | 0     | 1
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableRV5_Pt3_Ch6_Sec4_Table_1_CaMax_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (AC == "AC-S" || AC == "AC-I") { // All
					if (bLongMember == true) { // Yes
						// Any other designLoadSet, including null, goes to the lower row, since
						// string == returns false on null instead of throwing.
						if (designLoadSet == "WB-3" || designLoadSet == "TK-2" || designLoadSet == "FD-1") { // Rest
							if (bLongStiffened == true) { // Yes
								beta = 1.15;
								alfa = 0.5;
								Ca_max = 1.05;
							} else { // ALL
								// Example: AC-I, bLongMember true, designLoadSet TK-2,
								// bLongStiffened false give beta 1.15, alfa 1, Ca_max 1.05.
								if (bLongStiffened == false) { // No
									beta = 1.15;
									alfa = 1;
									Ca_max = 1.05;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // All // Rest (END)
							if (designLoadSet != "WB-3" && designLoadSet != "TK-2" && designLoadSet != "FD-1") { // Rest
								if (bLongStiffened == true) { // Yes
									beta = 0.9;
									alfa = 0.5;
									Ca_max = 0.8;
								} else { // ALL
									if (bLongStiffened == false) { // No
										beta = 0.9;
										alfa = 1;
										Ca_max = 0.8;
									} else { // ALL
										tableResult = false;
									}
								}
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // ALL
						if (bLongMember == false) { // No
							if (designLoadSet == "WB-3" || designLoadSet == "TK-2" || designLoadSet == "FD-1") { // Rest
								beta = 1.05;
								alfa = 0;
								Ca_max = 1.05;
							} else { // All // Rest (END)
								if (designLoadSet != "WB-3" && designLoadSet != "TK-2" && designLoadSet != "FD-1") { // Rest
									beta = 0.8;
									alfa = 0;
									Ca_max = 0.8;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // ALL
							tableResult = false;
						}
					}
				} else { // AC == "AC-S" || AC == "AC-I" (END)
					// AC-SD and AC-II share identical values, and neither reads designLoadSet.
					if (AC == "AC-SD" || AC == "AC-II") { // All
						if (bLongMember == true) { // Yes
							if (bLongStiffened == true) { // Yes
								beta = 1.15;
								alfa = 0.5;
								Ca_max = 1.05;
							} else { // ALL
								if (bLongStiffened == false) { // No
									beta = 1.15;
									alfa = 1;
									Ca_max = 1.05;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // ALL
							if (bLongMember == false) { // No
								beta = 1.05;
								alfa = 0;
								Ca_max = 1.05;
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // AC == "AC-SD" || AC == "AC-II" // All (END)
						if (AC == "AC-III") { // Rest
							if (bLongMember == true) { // Yes
								if (bLongStiffened == true) { // Yes
									beta = 1.1;
									alfa = 0.5;
									Ca_max = 1;
								} else { // ALL
									if (bLongStiffened == false) { // No
										beta = 1.1;
										alfa = 1;
										Ca_max = 1;
									} else { // ALL
										tableResult = false;
									}
								}
							} else { // ALL
								if (bLongMember == false) { // No
									beta = 1;
									alfa = 0;
									Ca_max = 1;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // ALL
							tableResult = false;
						}
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"beta","alfa","Ca_max"}, 
					new object[]{beta,alfa,Ca_max});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Gives beta, alfa and CsMax from AC and bLongMember only; designLoadSet is only logged.
		/// alfa is 1 when bLongMember is true and 0 otherwise, and CsMax depends on AC alone (0.85,
		/// 0.95 or 1). An AC outside the five exact strings returns false with all outputs at 0.
		/// </summary>
		public bool tbl_3_6_5_Table4_CsMax(String AC, Boolean bLongMember, String designLoadSet, 
				out Double beta, out Double alfa, out Double CsMax) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"AC","bLongMember","designLoadSet"}, 
				new object[]{AC,bLongMember,designLoadSet});
			}
			beta = 0.0d;
			alfa = 0.0d;
			CsMax = 0.0d;
			//# RVI Decision Table (V4.2.7)
			//-----------------------------------------------------------------
			//# Scenario | AC    | bLongMember | designLoadSet |  beta | alfa | CsMax
			//# 1        |AC-S   |  Yes        |  All          |  0.95 | 1    | 0.85
			//# 2        |AC-S   |  No         |  All          |  0.85 | 0    | 0.85
			//# 3        |AC-I   |  Yes        |  All          |  0.95 | 1    | 0.85
			//# 4        |AC-I   |  No         |  All          |  0.85 | 0    | 0.85
			//# 5        |AC-SD  |  Yes        |  All          |  1.1  | 1    | 0.95
			//# 6        |AC-SD  |  No         |  All          |  0.95 | 0    | 0.95
			//# 7        |AC-II  |  Yes        |  All          |  1.1  | 1    | 0.95
			//# 8        |AC-II  |  No         |  All          |  0.95 | 0    | 0.95
			//# 9        |AC-III |  Yes        |  All          |  1.2  | 1    | 1
			//# 10       |AC-III |  No         |  All          |  1    | 0    | 1
			//-----------------------------------------------------------------
			//# End RVI Decision Table
			

TableRV5_Pt3Ch6Sec5Table4_CsMax_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (AC == "AC-S" || AC == "AC-I") { // All
					if (bLongMember == true) { // Yes
						beta = 0.95;
						alfa = 1;
						CsMax = 0.85;
					} else { // ALL
						if (bLongMember == false) { // No
							beta = 0.85;
							alfa = 0;
							CsMax = 0.85;
						} else { // ALL
							tableResult = false;
						}
					}
				} else { // AC == "AC-S" || AC == "AC-I" (END)
					if (AC == "AC-SD" || AC == "AC-II") { // All
						if (bLongMember == true) { // Yes
							beta = 1.1;
							alfa = 1;
							CsMax = 0.95;
						} else { // ALL
							if (bLongMember == false) { // No
								beta = 0.95;
								alfa = 0;
								CsMax = 0.95;
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // AC == "AC-SD" || AC == "AC-II" // All (END)
						if (AC == "AC-III") { // All
							if (bLongMember == true) { // Yes
								beta = 1.2;
								alfa = 1;
								CsMax = 1;
							} else { // ALL
								if (bLongMember == false) { // No
									beta = 1;
									alfa = 0;
									CsMax = 1;
								} else { // ALL
									tableResult = false;
								}
							}
						} else { // ALL
							tableResult = false;
						}
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"beta","alfa","CsMax"}, 
					new object[]{beta,alfa,CsMax});
				
			}
			
			return fired;
		}


		/// <summary>
		/// Computes Cs as betaS - alfaS * |sigHg| / ReH, sometimes multiplied by fm, capped from
		/// above by CsMax. The sign of sigHg and OnPlateSide choose the variant. For continuous
		/// members, fm applies when sigHg &gt;= 0 on the plate side or sigHg &lt; 0 off it. For
		/// non-continuous members, those two combinations use the formula without fm, and the other
		/// two take CsMax directly. There is no lower bound, so a large |sigHg| / ReH makes Cs
		/// negative. A NaN sigHg matches no row.
		/// </summary>
		public bool tbl_3_6_5_Table_3_Cs(Boolean IsContinuous, Boolean OnPlateSide, Double alfaS, Double betaS, Double fm, Double sigHg, Double ReH, Double CsMax, 
				out Double Cs) 
		{
			Boolean fired = false;
			
			if(null != rts)
				if(rts.ExhaustiveEvaluation){}
			
			Boolean logging = null != rts && rts.ServiceLevel == RuntimeServiceLevel.RUNTIME;
			
			if (logging)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), 
				new string[]{"IsContinuous","OnPlateSide","alfaS","betaS","fm","sigHg","ReH","CsMax"}, 
				new object[]{IsContinuous,OnPlateSide,alfaS,betaS,fm,sigHg,ReH,CsMax});
			}
			Cs = 0.0d;
			

TableRV5_Pt3_Ch6_Sec5_Table_2_Tablerule_Executed = true;
			Boolean tableResult = false;
			try
			{
				tableResult = true;
				if (IsContinuous == true) { // Yes
					if (sigHg >= 0) { // [1]
						if (OnPlateSide == false) { // No
							// The following test makes the cap a minimum. Example: betaS 1.1,
							// alfaS 1, sigHg 0 give 1.1, which a CsMax of 0.95 replaces.
							Cs = betaS - alfaS * sigHg / ReH;
							if (CsMax < betaS - alfaS * sigHg / ReH) { // [1]
								Cs = CsMax;
							}
						} else { // OnPlateSide == true (END)
							if (OnPlateSide == true) { // Yes
								Cs = fm * (betaS - alfaS * sigHg / ReH);
								if (CsMax < fm * (betaS - alfaS * sigHg / ReH)) { // [1]
									Cs = CsMax;
								}
							} else {
								tableResult = false;
							}
						}
					} else { // sigHg < 0 // [1] (END)
						if (sigHg < 0) { // [2]
							if (OnPlateSide == true) { // Yes
								// Negating sigHg here makes it positive, so both signs use its
								// magnitude. Example: betaS 1.1, alfaS 1, sigHg -120, ReH 355 give
								// 1.1 - 0.338 = 0.762, which is below a CsMax of 0.95 and is kept.
								Cs = betaS - alfaS * -sigHg / ReH;
								if (CsMax < betaS - alfaS * -sigHg / ReH) { // [1]
									Cs = CsMax;
								}
							} else {
								if (OnPlateSide == false) { // No
									// With fm 0.9, the inputs of the previous example give 0.686
									// before the cap test.
									Cs = fm * (betaS - alfaS * -sigHg / ReH);
									if (CsMax < fm * (betaS - alfaS * -sigHg / ReH)) { // [1]
										Cs = CsMax;
									}
								} else {
									tableResult = false;
								}
							}
						} else { // ALL
							tableResult = false;
						}
					}
				} else { // IsContinuous == false // [2] (END)
					if (IsContinuous == false) { // No
						if (sigHg >= 0) { // [3]
							if (OnPlateSide == true) { // Yes
								Cs = betaS - alfaS * sigHg / ReH;
								if (CsMax < betaS - alfaS * sigHg / ReH) { // [1]
									Cs = CsMax;
								}
							} else {
								if (OnPlateSide == false) { // No
									// Takes CsMax without evaluating the formula, so fm, alfaS,
									// betaS and ReH have no effect on this row.
									Cs = CsMax;
								} else {
									tableResult = false;
								}
							}
						} else { // sigHg < 0 // [3] (END)
							if (sigHg < 0) { // [4]
								if (OnPlateSide == false) { // No
									Cs = betaS - alfaS * -sigHg / ReH;
									if (CsMax < betaS - alfaS * -sigHg / ReH) { // [1]
										Cs = CsMax;
									}
								} else { // OnPlateSide == true (END)
									if (OnPlateSide == true) { // Yes
										Cs = CsMax;
									} else {
										tableResult = false;
									}
								}
							} else { // ALL
								tableResult = false;
							}
						}
					} else { // ALL
						tableResult = false;
					}
				}
			}
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}

			fired = tableResult;
			
			if(fired){
				if(logging){
					_TrueLog();
				}
			}else if(!fired){
				if(logging){
					_FalseLog();
				}
				fired = false;
			}
			
			if (logging)
			{
				rts.ExitPredicate(
					new string[]{"Cs"}, 
					new object[]{Cs});
				
			}
			
			return fired;
		}
	}
}
