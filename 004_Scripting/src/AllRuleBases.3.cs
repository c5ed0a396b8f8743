/*
 * Evaluates table rules for hull structural checks. Each rule is a bool method that picks
 * coefficients from its inputs and returns them through out parameters: stiffener slenderness
 * coefficients, plate buckling coefficients B and e_0, buckling factors K for curved and plane
 * plate panels, the factors c and F_long, and a safety factor S. All six methods share one
 * skeleton. Each zeroes its outputs, sets its table's executed flag on the instance, starts with a
 * true result, walks an if/else chain whose unmatched branches set the result false, passes any
 * exception to _PreActionExceptionLog, and returns the result. When rts is present at service
 * level LiveBasicStatementTrace, each call is wrapped by rts.EnterPredicate and rts.ExitPredicate
 * with _TrueLog or _FalseLog between them. The methods do not call one another, and the instance
 * state they touch is rts and the executed flags.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using System.Xml.Schema;
using RuleInterfaces.RU_NAV;
#line hidden
namespace Scripting
	{
		public partial class AllRuleBases
	 {
									/// <summary>
									/// Picks web and flange slenderness coefficients C_w and C_f by
									/// stiffener type. Angle bars (all three enum variants) and
									/// T-profiles get 75 and 12, with C_f raised to 22 when
									/// nonContStraightFlangesWithEndBrackets is true. Bulb plates
									/// get 45 and 0. Flat bars get 22 and 0, with C_w changed by
									/// the two flat-bar flags only from rule revision 202107 on.
									/// The none type returns true with both at -1, and any other
									/// type returns false with both left at 0.
									/// </summary>
									public bool SlendernessCoeff_OK (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,  bool nonContStraightFlangesWithEndBrackets,  int ruleRevision,  bool FBnoHullGirderBending,  bool FBbottomGirderSpecialSlendernessReq, out double C_w, out double C_f)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							// Tracing is on only when rts is non-null and its level is exactly
							// LiveBasicStatementTrace. Every later use of rts is guarded by this
							// flag, so a null rts is never dereferenced.
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							// The name array and value array are parallel; keep them aligned with
							// each other and with the parameter list when parameters are edited.
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"stiffenerType","nonContStraightFlangesWithEndBrackets","ruleRevision","FBnoHullGirderBending","FBbottomGirderSpecialSlendernessReq"}, 
								new object[] {stiffenerType,nonContStraightFlangesWithEndBrackets,ruleRevision,FBnoHullGirderBending,FBbottomGirderSpecialSlendernessReq});
							}
						  // Out parameters have to be assigned before any return; these zeros are
						  // also what the caller gets when no branch matches.
						  C_w = 0.0;
						C_f = 0.0;
						bool testResult = false;
						
						// The flag is set before the logic runs, so it reads true even when the
						// method returns false or logs an exception.
						TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed = true;
						try  
							{
								// Starts true; only the fall-through branches below reset it to
								// false.
								testResult = true;
								if
									( 
									  (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBar) || (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBarOnRightPanel) || (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBarOnLeftPanel) )
									{
										/* 1)  Angles */
										C_w = 75;
										C_f = 12;
										// Overrides only C_f; C_w stays at 75.
										if( nonContStraightFlangesWithEndBrackets )
											{
												/* 
												- curvature of girders, decks, bulkheads or plating 
												- unsymmetric angles with non-continuous flange 
												- unsymmetric angles with end brackets 
												*/
												C_f = 22;
											} else {/* continue; no action */}; /* if */
									} else /* 2)  Bulb plates */
												if ( (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BulbPlate) )
													{
														C_w = 45;
														C_f = 0;
													} else /* 3)  Flat bars */
														if ( (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar) )
															{
																C_w = 22;
																C_f = 0;
																// Below revision 202107 C_w stays at 22, whatever
																// the two flat-bar flags say.
																if
																	(
																		(ruleRevision>=202107)
																	)
																	{
																		if
																			(
																				(FBnoHullGirderBending==true)
																			)
																			{
																				C_w = 26;
																			} else {/* continue; no action */}; /* if */
																		// Tested after the hull-girder flag, so with both
																		// flags true C_w ends at 30: at revision 202107 it
																		// goes 22, then 26, then 30.
																		if
																			(
																				(FBbottomGirderSpecialSlendernessReq==true)
																			)
																			{
																				C_w = 30;
																			} else {/* continue; no action */}; /* if */
																	} else {/* continue; no action */}; /* if */
															} else /* 4)  Tee-profiles */
																if ( (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TProfile) )
																	{
																		// Same values and flange override as the angle
																		// branch.
																		C_w = 75;
																		C_f = 12;
																		if
																			(
																				(nonContStraightFlangesWithEndBrackets==true)
																			)
																			{
																				/* 
																				- curvature of girders, decks, bulkheads or plating 
																				- unsymmetric angles with non-continuous flange 
																				- unsymmetric angles with end brackets */
																				C_f = 22;
																			} else {/* continue; no action */}; /* if */
																	} else /* 5)  No stiffener */
																		if ( (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.none) )
																			{
																				// The none type still counts as a match, so the
																				// result stays true with both coefficients at -1. An
																				// unrecognised type instead leaves 0 and returns
																				// false.
																				C_w = -1;
																				C_f = -1;
																			} else /* continue; no stiffener type */
																				{
																					/* continue; no stiffener type */
																					testResult = false;
																				};
												}
											catch (System.Exception ex)
										{
											// The exception is logged and not rethrown, so control
											// still reaches the return with whatever outputs and
											// result were set when it was thrown.
											this._PreActionExceptionLog(ex);
										}
						          
								// In trace mode the outcome is logged as true or false before
								// ExitPredicate reports the final out values, including the zeros
								// of a false result.
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"C_w","C_f"}, new object[] {C_w,C_f});
								}
								return rulePredicateResult;
					}
			
						/// <summary>
						/// Gives plate buckling coefficients B and e_0 from the signs of the two
						/// stresses. With sig_x and sig_y both non-negative, B = 0.7 -
						/// 0.3*beta_p/alpha² and e_0 = 2/beta_p^0.25. For example, beta_p = 16 and
						/// alpha = 2 give B = 0.7 - 1.2 = -0.5 and e_0 = 2/2 = 1. If either stress
						/// is negative, B = 1.0 and e_0 = 2.0.
						/// </summary>
						public bool B_and_e0_PlateBuckling_OK (double sig_x,  double sig_y,  double alpha,  double beta_p, out double B, out double e_0)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"sig_x","sig_y","alpha","beta_p"}, 
								new object[] {sig_x,sig_y,alpha,beta_p});
							}
						  B = 0.0;
						e_0 = 0.0;
						bool testResult = false;
						
						TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed = true;
						try  
							{
								testResult = true;
								// A NaN stress fails both this test and the negative test below,
								// unless the other stress is negative. It then reaches the final
								// else and returns false.
								if
									( 
									  (sig_x>=0) && (sig_y>=0) )
									{
										/* B and e_0 coefficients shall be computed according to 
										B=0.7-0.3*(beta_p/alpha^2) 
										e_0=2/((beta_p)^0.25)*/
										B = 0.7-0.3*(beta_p/Math.Pow(alpha, 2));
										// Double arithmetic does not throw here. With beta_p > 0,
										// alpha = 0 makes B negative infinity, and a negative
										// beta_p makes e_0 NaN; in both cases the result stays
										// true.
										e_0 = 2/(Math.Pow(beta_p, 0.25));
									} else if
										((sig_x<0) || (sig_y<0) )
										{
											/* B and e_0 coefficients shall be taken as 
											B=1.0 
											e_0=2.0 
											*/
											B = 1.0;
											e_0 = 2.0;
										} else
											{
												testResult = false;
											};
									}
								catch (System.Exception ex)
							{
								this._PreActionExceptionLog(ex);
							}
						          
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"B","e_0"}, new object[] {B,e_0});
								}
								return rulePredicateResult;
					}
			
						/// <summary>
						/// Computes buckling factor K for a curved plate panel. The formula depends
						/// on Case and on whether d/R is at most a case-specific multiple of
						/// sqrt(R/t): 0.5 for A1, 1.63 for A2 and A3, 1 for A4, 8.7 for A5. Each
						/// case has one formula on each side of its threshold, and any other Case
						/// returns false with K = 0.
						/// </summary>
						public bool K_CurvedPlatePanel_OK (RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase Case,  double d,  double R,  double t, out double K)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"Case","d","R","t"}, 
								new object[] {Case,d,R,t});
							}
						  // K stays 0 for an unmatched case, so callers need the return value to
						  // tell a real K from the default.
						  K = 0.0;
						bool testResult = false;
						
						TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed = true;
						try  
							{
								testResult = true;
								if
									( 
									  (Case==EnumCurvedPlateBucklingCase.CurvedPanelA1))
									{
										// For example, in A1 with d = 1000, R = 10000, t = 10, d/R
										// = 0.1 is below 0.5*sqrt(1000) ≈ 15.8. The first formula
										// then gives K = 1 + 2*1e6/(3*1e5) ≈ 7.67.
										if
											( 
											  (d/R<=0.5*Math.Sqrt(R/t)))
											{
												K = 1.0+2*d*d/(3*R*t);
											} else if
												((d/R>0.5*Math.Sqrt(R/t)))
												{
													K = 0.267*d*d/(R*t)*(3.0-d/R*Math.Sqrt(t/R));
													// The bracket (3 - d/R*sqrt(t/R)) falls as d/R
													// grows, so K is floored at 0.4*d²/(R*t).
													K = Math.Max(K, 0.4*d*d/(R*t));
												} else
													{
														// The two tests are complementary, so this is
														// reached only when d/R or R/t is NaN, e.g. d = R =
														// 0.
														testResult = false;
													};
									} else if
										((Case==EnumCurvedPlateBucklingCase.CurvedPanelA2 ||Case==EnumCurvedPlateBucklingCase.CurvedPanelA3 ))
										{
											if
												( 
												  (d/R<=1.63*Math.Sqrt(R/t)))
												{
													// With the same d = 1000, R = 10000, t = 10:
													// d/sqrt(R*t) ≈ 3.16 and 3*(1e5)^0.175/1000^0.35 ≈
													// 2.01, so K ≈ 5.17.
													K = d/Math.Sqrt(R*t)+3*Math.Pow(R*t, 0.175)/Math.Pow(d, 0.35);
												} else if
													((d/R>1.63*Math.Sqrt(R/t)))
													{
														K = 0.3*d*d/(R*R)+2.25*Math.Pow((R*R/(d*t)), 2);
													} else
														{
															testResult = false;
														};
										} else if
											((Case==EnumCurvedPlateBucklingCase.CurvedPanelA4))
											{
												if
													( 
													  (d/R<=Math.Sqrt(R/t)))
													{
														K = 0.6*d/Math.Sqrt(R*t)+Math.Sqrt(R*t)/d-(0.3*R*t)/Math.Pow(d, 2);
													} else if
														((d/R>Math.Sqrt(R/t)))
														{
															K = 0.3*d*d/(R*R)+0.291*Math.Pow((R*R/(d*t)), 2);
														} else
															{
																testResult = false;
															};
											} else if
												((Case==EnumCurvedPlateBucklingCase.CurvedPanelA5))
												{
													if
														( 
														  (d/R<=8.7*Math.Sqrt(R/t)))
														{
															// For positive d, R and t the d³ term is positive,
															// so this formula never drops below
															// sqrt(3)*sqrt(28.3) ≈ 9.21.
															K = Math.Sqrt(3)*Math.Pow(28.3+0.67*Math.Pow(d, 3)/(Math.Pow(R, 1.5)*Math.Pow(t, 1.5)), 0.5);
														} else if
															((d/R>8.7*Math.Sqrt(R/t)))
															{
																K = Math.Sqrt(3)*0.28*d*d/(R*Math.Sqrt(R*t));
															} else
																{
																	testResult = false;
																};
												} else
													{
														// Any Case other than A1 to A5 ends here.
														testResult = false;
													};
								}
							catch (System.Exception ex)
						{
							this._PreActionExceptionLog(ex);
						}
						          
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"K"}, new object[] {K});
								}
								return rulePredicateResult;
					}
			
						/// <summary>
						/// Computes buckling factor K for a plane plate panel in one of nineteen
						/// cases, A1 to A19. psi picks the sub-formula in A1 to A4, A6, A7 and A12,
						/// and alpha picks it in A2, A5, A11, A12 and A13. F_long is used only in
						/// A1, F_tran only in A2 and A12, and l_b, d_a, d_b only in A17. A8 to A10
						/// and A14 to A19 have no range test and always reach a formula. The ranged
						/// cases return false with K = 0 when psi or alpha fits no branch.
						/// </summary>
						public bool K_PlanePlatePanel_OK (RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase Case,  double psi,  double alpha,  double F_long,  double F_tran,  double l_b,  double d_a,  double d_b, out double K)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"Case","psi","alpha","F_long","F_tran","l_b","d_a","d_b"}, 
								new object[] {Case,psi,alpha,F_long,F_tran,l_b,d_a,d_b});
							}
						  K = 0.0;
						bool testResult = false;
						
						TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed = true;
						try  
							{
								testResult = true;
								if
									( 
									  (Case==EnumPlanePlateBucklingCase.PlanePanelA1))
									{
										// psi = 1 gives K = F_long*8.4/2.1 = 4*F_long. psi = -0.5
										// takes the middle branch, (7.63 + 0.5*11.26)*F_long =
										// 13.26*F_long. psi = -1 takes the last, 5.975*4*F_long =
										// 23.9*F_long. psi above 1 matches nothing and returns
										// false.
										if
											( 
											  (1.0>=psi && psi>=0))
											{
												K = F_long*8.4/(psi+1.1);
											} else if
												((0>psi && psi>-1))
												{
													K = F_long*(7.63-psi*(6.26-10*psi));
												} else if
													((psi<=-1))
													{
														K = F_long*(5.975*Math.Pow((1-psi), 2));
													} else
														{
															testResult = false;
														};
									} else if
										((Case==EnumPlanePlateBucklingCase.PlanePanelA2))
										{
											// A2 first splits on psi. The range [0, 1] uses the
											// alpha <= 6 and alpha > 6 pair. psi below 0 but at
											// least 1 - 4*alpha/3 uses the ratio-based bands, and
											// psi below 1 - 4*alpha/3 uses the closing formula.
											// psi above 1 matches none of these and returns false.
											if
												( 
												  (1>=psi && psi>=0))
												{
													if
														( 
														  (alpha<=6))
														{
															// Example: psi = 1 and alpha = 2 give f_1 = 0 and K
															// = F_tran*2*1.25²/2 = 1.5625*F_tran.
															double f_1 = (1-psi)*(alpha-1);
															K = F_tran*(2*Math.Pow(1+1/Math.Pow(alpha, 2), 2)/(1+psi+(1-psi)/100*(2.4/Math.Pow(alpha, 2)+6.9*f_1)));
														} else if
															((alpha>6))
															{
																double f_1 = 0.6*(1-6*psi/alpha)*(alpha+14/alpha);
																// f_1 is capped at 14.5 - 0.35/alpha².
																f_1 = Math.Min(f_1, 14.5-0.35/Math.Pow(alpha, 2));
																K = F_tran*(2*Math.Pow(1+1/Math.Pow(alpha, 2), 2)/(1+psi+(1-psi)/100*(2.4/Math.Pow(alpha, 2)+6.9*f_1)));
															} else
																{
																	testResult = false;
																};
												} else if
													((0>psi && psi>=1-4*alpha/3))
													{
														// psi >= 1 - 4*alpha/3 is the same as alpha >=
														// 0.75*(1 - psi). Inside this branch the five alpha
														// bands, from above 6*(1 - psi) down to 0.75*(1 -
														// psi), therefore cover every remaining alpha, and
														// the final else is reached only on NaN. Each band
														// computes K = 200*F_tran*(1 + ratio²)²/((1 -
														// f_3)*(100 + 2.4*ratio²) + 6.9*f_1 + 23*f_2) with
														// ratio = (1 - psi)/alpha, and the bands differ only
														// in f_1, f_2 and f_3.
														if
															( 
															  (alpha>6*(1-psi)))
															{
																double ratio = (1-psi)/alpha;
																double f_1 = 0.6*(1/ratio+14*ratio);
																// In this band ratio < 1/6, and f_1 is capped at
																// 14.5 - 0.35*ratio.
																f_1 = Math.Min(f_1, 14.5-0.35*ratio);
																double f_2 = 0;
																double f_3 = 0;
																K = 200*F_tran*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
															} else if
																((3*(1-psi)<=alpha && alpha<=6*(1-psi)))
																{
																	// ratio runs from 1/6 to 1/3 here. For example, psi
																	// = -1 and alpha = 8 give ratio = 0.25 and f_1 = 3,
																	// so K = 200*F_tran*1.0625²/(100.15 + 20.7) ≈
																	// 1.87*F_tran.
																	double ratio = (1-psi)/alpha;
																	double f_1 = 1/ratio-1;
																	double f_2 = 0.0;
																	double f_3 = 0;
																	K = 200*F_tran*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																} else if
																	((1.5*(1-psi)<=alpha && alpha<3*(1-psi)))
																	{
																		double ratio = (1-psi)/alpha;
																		// ratio lies in (1/3, 2/3] in this band, and
																		// alphaLimited holds alpha at no more than 3 inside
																		// f_1.
																		double alphaLimited = Math.Min(3, alpha);
																		double f_1 = 1/ratio-Math.Pow(2-alphaLimited*ratio, 4)-9*(alphaLimited*ratio-1)*(2.0/3.0-ratio);
																		double f_2 = 0.0;
																		double f_3 = 0;
																		K = 200*F_tran*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																	} else if
																		((1-psi<=alpha && alpha<1.5*(1-psi)))
																		{
																			double ratio = (1-psi)/alpha;
																			double alphaLimited = Math.Min(3, alpha);
																			double f_1;
																			double f_2;
																			double f_3;
																			// ratio lies in (2/3, 1] here. Because psi < 0 makes
																			// 1 - psi exceed 1, alpha is above 1, so the 1 -
																			// alpha divisor in the alpha <= 1.5 path is never
																			// zero.
																			if
																				(
																					(alpha>1.5)
																				)
																				{
																					f_1 = 2*(1/ratio-16*Math.Pow(1-alphaLimited/3, 4))*(1/ratio-1);
																					f_2 = 3*ratio-2;
																					f_3 = 0;
																				} else    {
																						double alphaTerm = Math.Pow(1.5-Math.Min(1.5, alpha), 2);
																						f_1 = 2*(1.5/(1-psi)-1)*(1/ratio-1);
																						f_2 = psi*(1-16*Math.Pow(alphaTerm, 2))/(1-alpha);
																						f_3 = 0;
																					};
																			K = 200*F_tran*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																		} else if
																			((0.75*(1-psi)<=alpha && alpha<1-psi))
																			{
																				double ratio = (1-psi)/alpha;
																				double alphaLimited = Math.Min(3, alpha);
																				double f_1;
																				double f_2;
																				double f_3;
																				// In the last band ratio is in (1, 4/3], so the (4/3
																				// - ratio) factor in f_2 is never negative.
																				// alphaTerm is 0 once alpha reaches 1.5, which
																				// removes the alpha term from f_2 and makes f_3
																				// zero.
																				double alphaTerm = Math.Pow(1.5-Math.Min(1.5, alpha), 2);
																				f_1 = 0;
																				f_2 = 1+2.31*(ratio-1)-48*(4.0/3.0-ratio)*Math.Pow(alphaTerm, 2);
																				f_3 = 3*alphaTerm*(ratio-1)*(alphaTerm/1.81-(alpha-1)/1.31);
																				K = 200*F_tran*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																			} else
																				{
																					testResult = false;
																				} ;
										} else if
											((psi<1-4*alpha/3))
											{
												double ratio = (1-psi)/alpha;
												// This is the alpha < 0.75*(1 - psi) region. psi is
												// clamped at -1 in psiTerm, so for psi <= -1 both
												// psiTerm and f_3 are 0. For example, psi = -2 and
												// alpha = 1 give ratio = 3 and K = 5.972*9*F_tran ≈
												// 53.7*F_tran.
												double psiTerm = 0.5625*(1+Math.Max(-1, psi));
												double f_3 = psiTerm*(psiTerm/1.81+(1+3*psi)/5.24);
												K = 5.972*F_tran*Math.Pow(ratio, 2)/(1-f_3);
											} else
												{
													testResult = false;
												};
									} else if
										((Case==EnumPlanePlateBucklingCase.PlanePanelA3))
										{
											// psi is split into [0, 1] and [-1, 0), and psi
											// outside [-1, 1] returns false. For example, alpha =
											// 1 and psi = 1 give K = 4*1.425/4 = 1.425.
											if
												( 
												  (1.0>=psi && psi>=0))
												{
													K = 4*(0.425+1/Math.Pow(alpha, 2))/(3*psi+1);
												} else if
													((0.0>psi && psi>=-1))
													{
														K = 4*(0.425+1/Math.Pow(alpha, 2))*(1+psi)-5*psi*(1-3.42*psi);
													} else
														{
															testResult = false;
														};
										} else if
											((Case==EnumPlanePlateBucklingCase.PlanePanelA4))
											{
												// alpha = 1 and psi = 1 give 1.425*2/2 = 1.425, the
												// same value A3 gives at that point.
												if
													( 
													  (1.0>=psi && psi>=-1))
													{
														K = (0.425+1/Math.Pow(alpha, 2))*(3-psi)/2;
													} else
														{
															testResult = false;
														};
											} else if
												((Case==EnumPlanePlateBucklingCase.PlanePanelA5))
												{
													// The branches meet near alpha = 1.64, where
													// 1/2.6896 + 0.56 + 0.13*2.6896 ≈ 1.28, the constant
													// used from there up.
													if
														( 
														  (alpha>=1.64))
														{
															K = 1.28;
														} else if
															((alpha<1.64))
															{
																K = 1/Math.Pow(alpha, 2)+0.56+0.13*Math.Pow(alpha, 2);
															} else
																{
																	testResult = false;
																};
												} else if
													((Case==EnumPlanePlateBucklingCase.PlanePanelA6))
													{
														// This is A3 with alpha² in place of 1/alpha² in the
														// bracket and the whole result divided by alpha², so
														// alpha = 1 gives the same numbers as A3.
														if
															( 
															  (1.0>=psi && psi>=0))
															{
																K = 4*(0.425+Math.Pow(alpha, 2))/((3*psi+1)*Math.Pow(alpha, 2));
															} else if
																((0.0>psi && psi>=-1))
																{
																	K = 4*(0.425+Math.Pow(alpha, 2))*(1+psi)*(1/Math.Pow(alpha, 2))-5*psi*(1-3.42*psi)*(1/Math.Pow(alpha, 2));
																} else
																	{
																		testResult = false;
																	};
													} else if
														((Case==EnumPlanePlateBucklingCase.PlanePanelA7))
														{
															// A4 with the same change, so it equals A4 at alpha
															// = 1.
															if
																( 
																  (1.0>=psi && psi>=-1))
																{
																	K = (0.425+Math.Pow(alpha, 2))*(3-psi)/(2*Math.Pow(alpha, 2));
																} else
																	{
																		testResult = false;
																	};
														} else if
															((Case==EnumPlanePlateBucklingCase.PlanePanelA8))
															{
																K = 1.0+0.56/Math.Pow(alpha, 2)+0.13/Math.Pow(alpha, 4);
															} else if
																((Case==EnumPlanePlateBucklingCase.PlanePanelA9))
																{
																	K = 6.97;
																} else if
																	((Case==EnumPlanePlateBucklingCase.PlanePanelA10))
																	{
																		K = 4+2.07/Math.Pow(alpha, 2)+0.67/Math.Pow(alpha, 4);
																	} else if
																		((Case==EnumPlanePlateBucklingCase.PlanePanelA11))
																		{
																			// K is 4 from alpha = 4 up, and below that the
																			// quartic term adds to it. For example, alpha = 1
																			// gives 4 + 2.74 = 6.74.
																			if
																				( 
																				  (alpha>=4))
																				{
																					K = 4;
																				} else if
																					((alpha<4))
																					{
																						K = 4+2.74*Math.Pow((4-alpha)/3, 4);
																					} else
																						{
																							testResult = false;
																						};
																		} else if
																			((Case==EnumPlanePlateBucklingCase.PlanePanelA12))
																			{
																				if
																					( 
																					  (1>=psi && psi>=0))
																					{
																						if
																							( 
																							  (alpha<=6))
																							{
																								double f_1 = (1-psi)*(alpha-1);
																								K = Convert.ToDouble(F_tran)*(2*Math.Pow(1+1/Math.Pow(alpha, 2), 2)/(1+psi+(1-psi)/100*(2.4/Math.Pow(alpha, 2)+6.9*f_1)));
																							} else if
																								((alpha>6))
																								{
																									double f_1 = 0.6*(1-6*psi/alpha)*(alpha+14/alpha);
																									f_1 = Math.Min(f_1, 14.5-0.35/Math.Pow(alpha, 2));
																									K = Convert.ToDouble(F_tran)*(2*Math.Pow(1+1/Math.Pow(alpha, 2), 2)/(1+psi+(1-psi)/100*(2.4/Math.Pow(alpha, 2)+6.9*f_1)));
																								} else
																									{
																										testResult = false;
																									};
																					} else if
																						((0>psi && psi>=1-4*alpha/3))
																						{
																							if
																								( 
																								  (alpha>6*(1-psi)))
																								{
																									double ratio = (1-psi)/alpha;
																									double f_1 = 0.6*(1/ratio+14*ratio);
																									f_1 = Math.Min(f_1, 14.5-0.35*ratio);
																									double f_2 = 0;
																									double f_3 = 0;
																									K = 200*Convert.ToDouble(F_tran)*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																								} else if
																									((3*(1-psi)<=alpha && alpha<=6*(1-psi)))
																									{
																										double ratio = (1-psi)/alpha;
																										double f_1 = 1/ratio-1;
																										double f_2 = 0;
																										double f_3 = 0;
																										K = 200*Convert.ToDouble(F_tran)*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																									} else if
																										((1.5*(1-psi)<=alpha && alpha<3*(1-psi)))
																										{
																											double ratio = (1-psi)/alpha;
																											double alphaLimited = Math.Min(3, alpha);
																											double f_1 = 1/ratio-Math.Pow(2-alphaLimited*ratio, 4)-9*(alphaLimited*ratio-1)*(2.0/3.0-ratio);
																											double f_2 = 0;
																											double f_3 = 0;
																											K = 200*Convert.ToDouble(F_tran)*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																										} else if
																											((1-psi<=alpha && alpha<1.5*(1-psi)))
																											{
																												double ratio = (1-psi)/alpha;
																												double alphaLimited = Math.Min(3, alpha);
																												double f_1;
																												double f_2;
																												double f_3;
																												if
																													(
																														(alpha>1.5)
																													)
																													{
																														f_1 = 2*(1/ratio-16*Math.Pow(1-alphaLimited/3, 4))*(1/ratio-1);
																														f_2 = 3*ratio-2;
																														f_3 = 0;
																													} else    {
																															double alphaTerm = Math.Pow(1.5-Math.Min(1.5, alpha), 2);
																															f_1 = 2*(Convert.ToDouble(1.5)/(1-psi)-1)*(1/ratio-1);
																															f_2 = psi*(1-16*Math.Pow(alphaTerm, 2))/(1-alpha);
																															f_3 = 0;
																														};
																												K = 200*Convert.ToDouble(F_tran)*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																											} else if
																												((0.75*(1-psi)<=alpha && alpha<1-psi))
																												{
																													double ratio = (1-psi)/alpha;
																													double alphaLimited = Math.Min(3, alpha);
																													double f_1;
																													double f_2;
																													double f_3;
																													double alphaTerm = Math.Pow(1.5-Math.Min(1.5, alpha), 2);
																													f_1 = 0;
																													f_2 = 1+2.31*(ratio-1)-48*(4.0/3.0-ratio)*Math.Pow(alphaTerm, 2);
																													f_3 = 3*alphaTerm*(ratio-1)*(alphaTerm/1.81-(alpha-1)/1.31);
																													K = 200*Convert.ToDouble(F_tran)*Math.Pow(1+Math.Pow(ratio, 2), 2)/((1-f_3)*(100+2.4*Math.Pow(ratio, 2))+6.9*f_1+23*f_2);
																												} else
																													{
																														testResult = false;
																													};
																			} else if
																				((psi<1-4*alpha/3))
																				{
																					double ratio = (1-psi)/alpha;
																					double psiTerm = 0.5625*(1+Math.Max(-1, psi));
																					double f_3 = psiTerm*(psiTerm/1.81+(1+3*psi)/5.24);
																					K = 5.972*Convert.ToDouble(F_tran)*Math.Pow(ratio, 2)/(1-f_3);
																				} else
																					{
																						testResult = false;
																					};
																		} else if
																			((Case==EnumPlanePlateBucklingCase.PlanePanelA13))
																			{
																				// Same shape as A11 with base 6.97 and coefficient
																				// 3.1, so alpha = 1 gives 10.07.
																				if
																					( 
																					  (alpha>=4))
																					{
																						K = 6.97;
																					} else if
																						((alpha<4))
																						{
																							K = 6.97+3.1*Math.Pow((4-alpha)/3, 4);
																						} else
																							{
																								testResult = false;
																							};
																			} else if
																				((Case==EnumPlanePlateBucklingCase.PlanePanelA14))
																				{
																					K = 6.97/Math.Pow(alpha, 2)+3.1/Math.Pow(alpha, 2)*Math.Pow((4-1/alpha)/3, 4);
																				} else if
																					((Case==EnumPlanePlateBucklingCase.PlanePanelA15))
																					{
																						K = Math.Sqrt(3)*(5.34+4/Math.Pow(alpha, 2));
																					} else if
																						((Case==EnumPlanePlateBucklingCase.PlanePanelA16))
																						{
																							// The 7.15/alpha^2.5 term exceeds 4/alpha² while
																							// alpha is below about 3.2. For example, alpha = 1
																							// gives sqrt(3)*(5.34 + 7.15) ≈ 21.6.
																							K = Math.Sqrt(3)*(5.34+Math.Max(4/Math.Pow(alpha, 2), 7.15/Math.Pow(alpha, 2.5)));
																						} else if
																							((Case==EnumPlanePlateBucklingCase.PlanePanelA17))
																							{
																								double length;
																								// Breadth is l_b and length is l_b*alpha, and the
																								// A15 value is scaled by both cut-out reductions.
																								// For example, l_b = 800, alpha = 2, d_a = 400 and
																								// d_b = 200 give 0.75*0.75 = 0.5625, so K ≈
																								// 1.732*6.34*0.5625 ≈ 6.18.
																								double breadth = l_b;
																								length = breadth*alpha;
																								double reduction = (1-d_a/length)*(1-d_b/breadth);
																								K = Math.Sqrt(3)*(5.34+4/Math.Pow(alpha, 2))*reduction;
																							} else if
																								((Case==EnumPlanePlateBucklingCase.PlanePanelA18))
																								{
																									K = Math.Pow(3, 0.5)*(0.6+4/Math.Pow(alpha, 2));
																								} else if
																									((Case==EnumPlanePlateBucklingCase.PlanePanelA19))
																									{
																										K = 8.0;
																									} else
																										{
																											// Case values outside A1 to A19 end here.
																											testResult = false;
																										};
											}
										catch (System.Exception ex)
									{
										this._PreActionExceptionLog(ex);
									}
						          
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"K"}, new object[] {K});
								}
								return rulePredicateResult;
					}
			
						/// <summary>
						/// Returns the factor c and F_long for a plate panel from stiffener type,
						/// continuity and thicknesses. No stiffener, or a discontinuous one, gives
						/// c = 0 and F_long = 1.0. Continuous flat bars, bulb plates, angles and
						/// T-profiles use c = 0.1, 0.3, 0.4 and 0.3, with F_long = 1 +
						/// c*(t_w/t_p)³, held at 1 + c once t_w exceeds t_p. The two user-supplied
						/// types follow their own rules, and any other type returns false with both
						/// outputs 0.
						/// </summary>
						public bool F_long_PlatePanel_OK (bool continuousStiffener,  GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType,  double t_w,  double t_p,  double b1,  double b2, out double c, out double F_long)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"continuousStiffener","stiffenerType","t_w","t_p","b1","b2"}, 
								new object[] {continuousStiffener,stiffenerType,t_w,t_p,b1,b2});
							}
						  c = 0.0;
						F_long = 0.0;
						bool testResult = false;
						
						TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = true;
						try  
							{
								testResult = true;
								if
									( 
									  (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.none))
									{
										if
											( 
											  (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.none))
											{
												/* For unstiffened plates the value of F_long can be taken as 
												F_long=1.0 
												*/
												c = 0.0;
												F_long = 1.0;
											} else /* continue; no stiffener type */
												{
													testResult = false;
												};
									} else if
										((stiffenerType!=GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.none))
										{
											// Continuity is tested before the type, so a
											// discontinuous stiffener of any type, including types
											// not listed below, gets c = 0 and F_long = 1.0 and
											// returns true.
											if
												( 
												  (continuousStiffener==false))
												{
													/* For plates with discontinuous stiffeners c and F_long can be taken as 
													c=0 
													F_long=1.0 
													*/
													c = 0.0;
													F_long = 1.0;
												} else if
													((continuousStiffener==true))
													{
														if
															( 
															  (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FlatBar))
															{
																// Example: t_w = 8 and t_p = 10 give a ratio of 0.8
																// and F_long = 0.1*0.512 + 1 = 1.0512, while t_w =
																// 12 takes the held branch and gives 1.1. t_p = 0
																// with t_w > 0 gives an infinite ratio and the held
																// value. t_w = t_p = 0 gives NaN, fails both tests
																// and returns false.
																if
																	( 
																	  (t_w/t_p>1.0))
																	{
																		c = 0.1;
																		F_long = c+1;
																	} else if
																		((t_w/t_p<=1.0))
																		{
																			c = 0.1;
																			F_long = c*Math.Pow(t_w/t_p, 3)+1;
																		} else
																			{
																				testResult = false;
																			};
															} else if
																((stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BulbPlate))
																{
																	if
																		( 
																		  (t_w/t_p>1.0))
																		{
																			c = 0.3;
																			F_long = c+1.0;
																		} else if
																			((t_w/t_p<=1.0))
																			{
																				c = 0.3;
																				F_long = c*Math.Pow(t_w/t_p, 3)+1.0;
																			} else
																				{
																					testResult = false;
																				};
																} else if
																	((stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBar) || (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBarOnRightPanel) || (stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.AngleBarOnLeftPanel))
																	{
																		if
																			( 
																			  (t_w/t_p>1.0))
																			{
																				c = 0.4;
																				F_long = c+1.0;
																			} else if
																				((t_w/t_p<=1.0))
																				{
																					c = 0.4;
																					F_long = c*Math.Pow(t_w/t_p, 3)+1.0;
																				} else
																					{
																						testResult = false;
																					};
																	} else if
																		((stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TProfile))
																		{
																			if
																				( 
																				  (t_w/t_p>1.0))
																				{
																					c = 0.3;
																					F_long = c+1.0;
																				} else if
																					((t_w/t_p<=1.0))
																					{
																						c = 0.3;
																						F_long = c*Math.Pow(t_w/t_p, 3)+1.0;
																					} else
																						{
																							testResult = false;
																						};
																		} else if
																			((stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.UserSuppliedSectionProperties))
																			{
																				// Fixed values, independent of thicknesses and
																				// widths.
																				c = 0.0;
																				F_long = 1.4;
																			} else if
																				((stiffenerType==GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.UserSuppliedIandZyAndHsDividedOnTheory))
																				{
																					// When b2 >= b1, b1 = b2 with t_w = t_p gives (1.55
																					// - 0.55)*(1 + 0.2) = 1.2. When b2 < b1, F_long is
																					// 1.0 with c = 0.
																					if
																						( 
																						  (b2<b1))
																						{
																							c = 0.0;
																							F_long = 1.0;
																						} else if
																							((b2>=b1))
																							{
																								c = 0.2;
																								F_long = (1.55-0.55*b1/b2)*(1.0+c*(t_w/t_p)*(t_w/t_p)*(t_w/t_p));
																							} else
																								{
																									testResult = false;
																								};
																				} else /* continue; no stiffener type */
																					{
																						// Continuous stiffeners of types not listed above
																						// end here.
																						testResult = false;
																					};
													} else
														{
															testResult = false;
														};
										} else /* continue; no stiffener type */
											{
												testResult = false;
											};
								}
							catch (System.Exception ex)
						{
							this._PreActionExceptionLog(ex);
						}
						          
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"c","F_long"}, new object[] {c,F_long});
								}
								return rulePredicateResult;
					}
			
						/// <summary>
						/// Sets safety factor S from two flags. Each of the four flag combinations
						/// lands in one of the three branches, and every branch sets S = 1.1, so
						/// the method returns true with S = 1.1 whatever the flags are.
						/// </summary>
						public bool SafetyFactor_OK (bool exposed_local_loads,  bool special_bulk_carrier_stiffeners, out double S)
						{	bool rulePredicateResult = false;
							if (rts!=null)
							{	bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;}
							bool liveTraceMode = rts!=null && rts.ServiceLevel == RuntimeServiceLevel.LiveBasicStatementTrace;
							if (liveTraceMode)
							{	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
								new string[] {"exposed_local_loads","special_bulk_carrier_stiffeners"}, 
								new object[] {exposed_local_loads,special_bulk_carrier_stiffeners});
							}
						  S = 0.0;
						bool testResult = false;
						
						TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed = true;
						try  
							{
								testResult = true;
								// When exposed_local_loads is true the second branch is taken
								// whatever the bulk-carrier flag says; the third branch only sees
								// the bulk-carrier flag alone.
								if
									( 
									  (exposed_local_loads==false && special_bulk_carrier_stiffeners==false))
									{
										/* For stiffeners where there are no exposed local loads and where it is not a special Bulk Carrier stiffener, the safety factor S should be taken as 
										S=1.1 
										*/
										S = 1.1;
									} else if
										((exposed_local_loads==true))
										{
											/* where local loads (e.g. water pressure on the web side and buckling on the flange side) give rise to bending moments */
											S = 1.1;
										} else if
											((special_bulk_carrier_stiffeners==true && exposed_local_loads==false))
											{
												/* 
												special Bulk Carrier stiffeners (bottom, lower and upper side stiffeners) 
												*/
												S = 1.1;
											} else
												{
													testResult = false;
												};
								}
							catch (System.Exception ex)
						{
							this._PreActionExceptionLog(ex);
						}
						          
								rulePredicateResult = testResult;
								if (rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._TrueLog();
									}									
								}
								else if (!rulePredicateResult)
								{
									if (liveTraceMode)
									{
										this._FalseLog();
									}
									rulePredicateResult = false;
								}
								if (liveTraceMode)
								{	rts.ExitPredicate(new string[] {"S"}, new object[] {S});
								}
								return rulePredicateResult;
					}
			
		}
	}
