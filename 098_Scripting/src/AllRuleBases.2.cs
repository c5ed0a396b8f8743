using System;
using System.Reflection;

using GALDALOR.Framework;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Linq;
using GALDALOR.BRIX.Rules.Exceptions;
using GALDALOR.BRIX.XML;
using GALDALOR.BRIX.Rules.Persistence;
using GALDALOR.BRIX.Rules.BusinessComponent;
using GALDALOR.ShipRules.RuleInterfaces.CSRH;

using GALDALOR.Nauticus;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Models;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Basis.Core;
using GALDALOR.Nauticus.CardType.StringWrapper;

using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime.CommonSteelRules.HullRules;
using GALDALOR.Nauticus.Hull.RulesBaseDefinitions.Hull.CSRH;
using CSRH_Hull_Loads_HullGirderLoads;

/// <summary>
/// Creating a class to comply with object-oriented principles.
/// This class will essentially be a collection of all the rule methods as Scripts.
/// </summary>
namespace Scripting
{
	public partial class AllRuleBases
	{
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.34.cs
		//{{Rule bases
		public bool sigma_cy_OK(double C_y, double R_eH_P, out double sigma_cy)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "C_y", "R_eH_P",  }, new object[] { C_y, R_eH_P,  }); }
			sigma_cy = 0;
			HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = true;
			retValue = true;
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated: ''
				if (Tracing) _TrueLog();
				// Any exception here is only logged. retValue stays true and the outputs keep
				// whatever was assigned before the throw.
				try
				{
					// For example, C_y = 0.8 and R_eH_P = 355 give sigma_cy = 284.
					sigma_cy = C_y * R_eH_P;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "sigma_cy",  }, new object[] { sigma_cy,  }); }

			return retValue;
		}

		public bool CurvedPlateInteractionFormula_OK(double gamma_c, double S, double sig_ax, double sig_tg, double tau, double C_ax, double C_tg, double C_tau, double R_eH_p, out double max_term)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "gamma_c", "S", "sig_ax", "sig_tg", "tau", "C_ax", "C_tg", "C_tau", "R_eH_p",  }, new object[] { gamma_c, S, sig_ax, sig_tg, tau, C_ax, C_tg, C_tau, R_eH_p,  }); }
			max_term = 0;
			HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = true;
			retValue = true;
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// Each ratio is the factored stress over the capacity C * R_eH_p, and the
					// shear term is scaled by sqrt(3). For example, axial and tangential ratios of
					// 0.5 with tau = 0 give 2 * 0.420 - 0.125 = 0.716. A negative ratio under the
					// 1.25 power gives NaN.
					max_term = Math.Pow(gamma_c * sig_ax * S / (C_ax * R_eH_p), 1.25)
						- 0.5 * (gamma_c * sig_ax * S / (C_ax * R_eH_p)) * (gamma_c * sig_tg * S / (C_tg * R_eH_p))
						+ Math.Pow(gamma_c * sig_tg * S / (C_tg * R_eH_p), 1.25)
						+ Math.Pow(gamma_c * tau * Math.Sqrt(3) * S / (C_tau * R_eH_p), 2);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "max_term",  }, new object[] { max_term,  }); }

			return retValue;
		}
#endif

		public bool VerticalHGBendingMomentCriteria_OK(Ship theShip, FinalResultsIntact resultCase, double XPositionInmm)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm",  }, new object[] { theShip, resultCase, XPositionInmm,  }); }
			double gamma_R = 0;
			double gamma_M = 0;
			double gamma_DB = 0;
			HullGirderUltimateStrength_Ch5_Sec2_VerticalHGBendingMomentCriteria_OK_Executed = true;
			// gamma_R, gamma_M and gamma_DB come from the safety-factor rule and are stored on
			// resultCase before M is compared. A false result from that rule skips both the
			// comparison and the stored values.
			retValue = SafetyFactorUltimateBending_OK(theShip, resultCase, XPositionInmm, out gamma_M, out gamma_DB, out gamma_R);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					resultCase.gamma_R = gamma_R;
					resultCase.gamma_M = gamma_M;
					resultCase.gamma_DB = gamma_DB;

					// The check passes when the design moment M is at most M_u / gamma_R. For
					// example, M_u = 1.2e6 kNm and gamma_R = 1.10 * 1.0 = 1.10 give an allowed M
					// of about 1.091e6 kNm.
					if (gamma_R > 0 && resultCase.M <= resultCase.M_u / gamma_R)
					{
						resultCase.isOK = "Yes";
					}
					else
					{
						resultCase.isOK = "No!";
					}

					if (resultCase.M_u > 0 && gamma_R > 0)
					{
						// This is the capacity over the required value, in percent. For example,
						// M_u = 1.21e6, M = 1.0e6 and gamma_R = 1.1 give 110 %. Only M_u and
						// gamma_R are tested for being positive before the divide.
						resultCase.RequirementPercent = resultCase.M_u / (resultCase.M * gamma_R) * 100;
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}

		private bool SafetyFactorUltimateBending_OK(Ship theShip, FinalResultsIntact resultCase, double XPositionInmm, out double gamma_M, out double gamma_DB, out double gamma_R)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm",  }, new object[] { theShip, resultCase, XPositionInmm,  }); }
			gamma_M = 0;
			gamma_DB = 0;
			gamma_R = 0;
			HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorUltimateBending_OK_Executed = true;
			// The double-bottom factor is evaluated first. Because && short-circuits, gamma_M
			// keeps 0 when that rule returns false.
			retValue = (SafetyFactorDoubleBottomBending_OK(theShip, resultCase, XPositionInmm, out gamma_DB)
				&& SafetyFactorMaterialGeometricPrediction_OK(out gamma_M));
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// A positive gamma_M already stored on resultCase replaces the 1.10 from the
					// material rule. Otherwise gamma_R = 1.10 * gamma_DB; for example, 1.10 * 1.25
					// = 1.375.
					if (resultCase.gamma_M > 0)
					{
						gamma_M = resultCase.gamma_M;
						gamma_R = gamma_M * gamma_DB;
					}
					else
					{
						gamma_R = gamma_M * gamma_DB;
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "gamma_M", "gamma_DB", "gamma_R",  }, new object[] { gamma_M, gamma_DB, gamma_R,  }); }

			return retValue;
		}

		private bool SafetyFactorDoubleBottomBending_OK(Ship theShip, FinalResultsIntact resultCase, double XPositionInmm, out double gamma_DB)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm",  }, new object[] { theShip, resultCase, XPositionInmm,  }); }
			gamma_DB = 0;
			String frame = null;
			int holdIndex = 0;
			HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorDoubleBottomBending_OK_Executed = true;
			retValue = true;
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// N: If flooding is controlling scenario
					if ((resultCase.HogOrSag == "Hog" || resultCase.HogOrSag == "Sag") && resultCase.Condition == "Flooding")
					{
						// N: Set safety factor for double bottom bending (gamma_DB) to 1.0
						gamma_DB = 1.0;
					}
					else
					{
						// N: If sagging is controlling scenario
						if (resultCase.HogOrSag == "Sag")
						{
							// N: Set safety factor for double bottom bending (gamma_DB) to 1.0
							gamma_DB = 1.0;
						}
						// N: If hogging is controlling scenario
						else if (resultCase.HogOrSag == "Hog")
						{
							// A negative gamma_M on resultCase selects the 1.10 / 1.25 pair. Zero
							// or positive selects the 1.05 / 1.28 pair.
							if (resultCase.gamma_M < 0)
							{
								// N: Rule for bulk carrier only
								if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A)
								{
									CompartmentsCollection compartments = theShip.Compartments;
									frame = theShip.FrameTable.GetFrameAtXpos(XPositionInmm);
									gamma_DB = 1.10;
									// Only BC_A ships look up the hold at this x-position. An
									// empty hold raises the factor. If no hold is found, the
									// default stays and only a console message is written.
									if (compartments.CargoHoldNoOfHoldInCrossSection(frame, ref holdIndex))
									{
										if (theShip.ApplicableRules.IsEmptyHold(holdIndex))
										{
											gamma_DB = 1.25;
										}
									}
									else
									{
										Console.WriteLine("Vertical hull bending capacity: Could not find cargo hold");
									}
								}
								else
								{
									gamma_DB = 1.10;
								}
							}
							else
							{
								// N: Rule for bulk carrier only
								if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A)
								{
									CompartmentsCollection compartments = theShip.Compartments;
									frame = theShip.FrameTable.GetFrameAtXpos(XPositionInmm);
									gamma_DB = 1.05;
									if (compartments.CargoHoldNoOfHoldInCrossSection(frame, ref holdIndex))
									{
										if (theShip.ApplicableRules.IsEmptyHold(holdIndex))
										{
											gamma_DB = 1.28;
										}
									}
									else
									{
										Console.WriteLine("Vertical hull bending capacity: Could not find cargo hold");
									}
								}
								else
								{
									gamma_DB = 1.05;
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "gamma_DB",  }, new object[] { gamma_DB,  }); }

			return retValue;
		}

		public bool HG_UltimateBendingLoads_OK(Ship ship, FinalResultsIntact resultCase)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ship", "resultCase",  }, new object[] { ship, resultCase,  }); }
			double GammaS_hgum = 0;
			double GammaW_hgum = 0;
			String DesignLoadScenario = null;
			RLOAD_SCENARIO rlsdef = null;
			double fBeta_hgs = 0;
			double Cwp_HGZone = 0;
			double Lpp_HGZone = 0;
			HullGirderUltimateStrength_Ch5_Sec2_HG_UltimateBendingLoads_OK_Executed = true;
			try
			{
				DesignLoadScenario = resultCase.DesignLoadScenario;
				// A new scenario object is made on every call, and only loadScenario is set on it
				// before it is passed to fBeta_hgs_OK.
				rlsdef = new RLOAD_SCENARIO();
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			retValue = (Cwp_OK(ship, out Cwp_HGZone)
				&& L_OK(ship, out Lpp_HGZone));
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					if (resultCase.Condition == "Seagoing")
					{
						// Every condition other than "Seagoing", including harbour and flooding,
						// is mapped to XX_Intact.
						rlsdef.loadScenario = (Int16)LOAD_SCENARIO_Enum.XX_Seagoing;
					}
					else
					{
						rlsdef.loadScenario = (Int16)LOAD_SCENARIO_Enum.XX_Intact;
					}
					//N: If GammaM is less than 0
					if (resultCase.gamma_M < 0)
					{
						// A negative gamma_M takes both partial factors from the scenario table.
						// In that case a and Lref are not set.
						CH5_Sec2_PartialSafetyFactors(DesignLoadScenario, out GammaS_hgum, out GammaW_hgum);
					}
					else
					{
						//N: If ship type is tanker
						if (ship.ApplicableRules.IsTanker)
						{
							//N: If hogging condition
							if (resultCase.HogOrSag == "Hog")
							{
								// Tankers use a = 0.425 for both hog and sag. For a ship that is
								// neither a tanker nor a bulk carrier, or a bulk carrier that is
								// not BC_A, BC_B or BC_B_Plus, a keeps its previous value.
								resultCase.a = 0.425;
							}
							// N: Must be sagging condition
							else
							{
								resultCase.a = 0.425;
							}
						}
						//N: Ship type is bulk carrier
						else if (ship.ApplicableRules.IsBulkCarrier)
						{
							// N: If hogging condition
							if (resultCase.HogOrSag == "Hog")
							{
								// N: If bulk carrier is optimized
								if (ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A)
								{
									resultCase.a = 0.085;
									// The L >= 200 threshold replaces the short-ship value. The
									// other three bulk branches follow the same pattern.
									if (ship.MainDimensions.L >= 200)
									{
										resultCase.a = 0.2125;
									}
								}
								// N: If bulk carrier is of reduced protection type
								else if (ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_B_Plus || ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_B)
								{
									resultCase.a = 0.0425;
									if (ship.MainDimensions.L >= 200)
									{
										resultCase.a = 0.17;
									}
								}
							}
							// N: Must be sagging condition
							else
							{
								// N: If bulk carrier is optimized
								if (ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_A)
								{
									resultCase.a = 0.51;
									if (ship.MainDimensions.L >= 200)
									{
										resultCase.a = 0.2125;
									}
								}
								// N: If bulk carrier is of reduced protection type
								else if (ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_B_Plus || ship.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.BC_B)
								{
									resultCase.a = 0.595;
									if (ship.MainDimensions.L >= 200)
									{
										resultCase.a = 0.425;
									}
								}
							}
						}

						// For example, Cwp = 0.85 gives 0.85^-1.3 ≈ 1.235, so Lref ≈ 442.
						resultCase.Lref = 358.0 * Math.Pow(Cwp_HGZone, -1.3);
						//N: If seagoing condition
						if (resultCase.Condition == "Seagoing")
						{
							// N: Check if division by zero (leading to "inf", "Infinity" or similar)
							if	(Math.Abs(resultCase.M_wv) > 0.1)
							{
								// N: If GammaMPos is 1
								if (resultCase.GammaMPos == 1)
								{
									// Math.Log needs a > 0, or the result is NaN or -Infinity. For
									// example, a = 0.425 and M_sw_U / M_wv = 0.5 give GammaS =
									// 1.055 and GammaW = 1.2 - 0.0685 = 1.1315. A GammaMPos
									// outside 1 to 6 leaves both factors at 0.
									GammaS_hgum = 1.0 + 0.11 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.2 + 0.08 * Math.Log(resultCase.a);
								}
								// N: If GammaMPos is 2
								else if (resultCase.GammaMPos == 2)
								{
									GammaS_hgum = 1.0 + 0.11 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.21 + 0.08 * Math.Log(resultCase.a) + 0.015 * Lpp_HGZone / resultCase.Lref;
								}
								// N: If GammaMPos is 3
								else if (resultCase.GammaMPos == 3)
								{
									GammaS_hgum = 1.0 + 0.11 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.22 + 0.08 * Math.Log(resultCase.a) + 0.03 * Lpp_HGZone / resultCase.Lref;
								}
								// N: If GammaMPos is 4
								else if (resultCase.GammaMPos == 4)
								{
									GammaS_hgum = 1.0 + 0.11 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.25 + 0.08 * Math.Log(resultCase.a) + 0.03 * Lpp_HGZone / resultCase.Lref;
								}
								// N: If GammaMPos is 5
								else if (resultCase.GammaMPos == 5)
								{
									GammaS_hgum = 1.0 + 0.12 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.26 + 0.08 * Math.Log(resultCase.a) + 0.05 * Lpp_HGZone / resultCase.Lref;
								}
								// N: If GammaMPos is 6
								else if (resultCase.GammaMPos == 6)
								{
									GammaS_hgum = 1.0 + 0.12 * resultCase.M_sw_U / resultCase.M_wv;
									GammaW_hgum = 1.29 + 0.08 * Math.Log(resultCase.a) + 0.08 * Lpp_HGZone / resultCase.Lref;
								}
							}
							else
							{
								GammaS_hgum = 999.0;
								GammaW_hgum = 999.0;
							}
						}
						//N: Gamma_S_hgum and Gamma_W_hgum for harbour condition
						else if (resultCase.Condition == "Harbour")
						{
							GammaS_hgum = 1.0;
							// Harbour carries no wave part, so only the still-water moment counts.
							GammaW_hgum = 0.0;
						}
						// N: Gamma_S_hgum and Gamma_W_hgum for flooded in harbour and flooded at sea conditions
						else if (resultCase.Condition == "Flooding")
						{
							GammaS_hgum = 1.0;
							GammaW_hgum = 1.2;
							// GammaMPos 2 lowers the flooding wave factor from 1.2 to 1.17.
							if (resultCase.GammaMPos == 2)
							{
								GammaW_hgum = 1.17;
							}
						}
					}
					resultCase.gamma_S = GammaS_hgum;
					resultCase.gamma_W = GammaW_hgum;
					// The return value of fBeta_hgs_OK is not checked. fBeta_hgs stays 0 unless
					// the call sets it.
					fBeta_hgs_OK(ship, rlsdef, out fBeta_hgs);
					// For example, M_sw_U = 1e6, M_wv = 2e6, GammaS = 1.055, GammaW = 1.13 and
					// fBeta = 1 give M = 1.055e6 + 2.26e6 = 3.315e6.
					resultCase.M = (GammaS_hgum * resultCase.M_sw_U + GammaW_hgum * fBeta_hgs * resultCase.M_wv);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}

		private bool SafetyFactorMaterialGeometricPrediction_OK(out double gamma_M)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {  }, new object[] {  }); }
			gamma_M = 0;
			HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorMaterialGeometricPrediction_OK_Executed = true;
			retValue = true;
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// 1.10 is the default. A positive gamma_M stored on resultCase overrides it in
					// SafetyFactorUltimateBending_OK.
					gamma_M = 1.10;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "gamma_M",  }, new object[] { gamma_M,  }); }

			return retValue;
		}

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.15.cs
		// Hull Girder Loads
		public bool Mswh_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswh)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment",  }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment,  }); }
			Mswh = 0;
			double X_Amidships = 0;
			double Lpp_HGZone = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
			retValue = L_OK(shipHM, out Lpp_HGZone);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// The still-water moment is taken at half the length from L_OK.
					X_Amidships = Lpp_HGZone / 2;
					Mswhmin_OK(shipHM, HSRCommon, X_Amidships, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "Mswh",  }, new object[] { Mswh,  }); }

			return retValue;
		}

		public bool Msws_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msws)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment",  }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment,  }); }
			Msws = 0;
			double Lpp_HGZone = 0;
			double X_Amidships = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
			retValue = L_OK(shipHM, out Lpp_HGZone);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					X_Amidships = Lpp_HGZone / 2;
					Mswsmin_OK(shipHM, HSRCommon, X_Amidships, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "Msws",  }, new object[] { Msws,  }); }

			return retValue;
		}

		public bool Mwvh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwvh)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment",  }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment,  }); }
			Mwvh = 0;
			double fp = 0;
			double Cw_IACS = 0;
			double fm = 0;
			double Lpp_HGZone = 0;
			double Cwp_HGZone = 0;
			double rho_seawater = 0;
			double g_gravitational = 0;
			double bu = 0;
			double Lpp_ConstrainedVibration = 0;
			double B_ConstrainedVibration = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;
			try
			{
				Cwp_OK(shipHM, out Cwp_HGZone);
				// bu is computed before the rule chain because Cw_IACS_OK takes it as input.
				bu = 358.0 * Math.Pow(Cwp_HGZone, -1.3);
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			retValue = (g_OK(HSRCommon, out g_gravitational)
				&& rho_seawater_OK(HSRCommon, out rho_seawater)
				&& Cw_IACS_OK(shipHM, bu, assessment, out Cw_IACS)
				&& L_OK(shipHM, out Lpp_HGZone)
				&& B_OK(shipHM, out B_ConstrainedVibration)
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.FP, out fp)
				&& fm_IACS_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.HOGGING, out fm)
				&& fnlvh_OK(shipHM, assessment, out Lpp_ConstrainedVibration));
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// Assessment f recomputes Cwp from the loading condition and re-derives bu and
					// Cw_IACS. The return value of Cw_IACS_OK is not checked.
					if (assessment == AssessmentType.f)
					{
						Cwp_LC_OK(shipHM, rlsdef, out Cwp_HGZone);
						bu = 358.0 * Math.Pow(Cwp_HGZone, -1.3);
						Cw_IACS_OK(shipHM, bu, assessment, out Cw_IACS);
					}
					// N: Vertical bending moment induced by environmental loads and motions (kNm)
					Mwvh = (0.118 * Lpp_ConstrainedVibration * fm * fp * rho_seawater * g_gravitational * Cw_IACS * Math.Pow(Lpp_HGZone, 2.3) * Math.Pow(B_ConstrainedVibration, 0.7) * Math.Pow(Cwp_HGZone, 1.4));
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "Mwvh",  }, new object[] { Mwvh,  }); }

			return retValue;
		}

		public bool QWV_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv)
		{
			bool overall_ok = false;
			bool exhaustive = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
			bool Tracing = (this.rts != null && (this.rts.ServiceLevel == RuntimeServiceLevel.JIT));
			overall_ok = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
			// Sub2 runs when Sub1 fails or when exhaustive evaluation is on. The OR keeps a Sub1
			// success, but Qwv is then taken from Sub2.
			if (overall_ok == false || exhaustive == true)
			{
				overall_ok = QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv) | overall_ok;
			}
			return overall_ok;
		}

		public bool Mwh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwh)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment",  }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment,  }); }
			Mwh = 0;
			double fp = 0;
			double xPrime_hwbm = 0;
			double Mwh_max = 0;
			double pi = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;
			retValue = (xPrime_hwbm_OK(shipHM, dist_AP, rlsdef, out xPrime_hwbm)
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.FP_h, out fp)
				&& Mwh_max_OK(shipHM, HSRCommon, rlsdef, assessment, out Mwh_max)
				&& pi_OK(HSRCommon, out pi));
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
				try
				{
					// Positions outside 0 to 1 give zero. Inside that range, sin^2 peaks at x' =
					// 0.5; for example, x' = 0.25 gives 0.5 * fp * Mwh_max.
					if (xPrime_hwbm < 0 || xPrime_hwbm > 1)
					{
						Mwh = 0;
					}
					else
					{
						Mwh = fp * Mwh_max * Math.Pow(Math.Sin(pi * xPrime_hwbm), 2);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] { "Mwh",  }, new object[] { Mwh,  }); }

			return retValue;
		}

		private bool IsSaggingCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef",  }, new object[] { rlsdef,  }); }
			HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
			// Only ADD_HULLGIRDER_SAG counts as sagging. Any other bending state returns false.
			retValue = (rlsdef.swBendingState == (Int16)LOAD_ENV_VSWB_Enum.ADD_HULLGIRDER_SAG);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.16.cs
		private bool IsHoggingCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef",  }, new object[] { rlsdef,  }); }
			HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
			retValue = (rlsdef.swBendingState == (Int16)LOAD_ENV_VSWB_Enum.ADD_HULLGIRDER_HOG);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}

		private bool IsIntactCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef",  }, new object[] { rlsdef,  }); }
			HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
			// Intact covers both seagoing and harbour scenarios.
			retValue = (rlsdef.loadScenario == (Int16)LOAD_SCENARIO_Enum.XX_Seagoing || rlsdef.loadScenario == (Int16)LOAD_SCENARIO_Enum.TXXPR_Harbour);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}

		private bool IsFloodedCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			// B: Result
			bool retValue = false;
			if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
			bool Tracing = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.JIT);
			if (Tracing) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef",  }, new object[] { rlsdef,  }); }
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
			// Flooded covers flooding at sea and flooding after an incident in harbour.
			retValue = (rlsdef.loadScenario == (Int16)LOAD_SCENARIO_Enum.XX_FloodingAtSea || rlsdef.loadScenario == (Int16)LOAD_SCENARIO_Enum.XX_FloodingAfterIncidentInHarbour);
			// N: rule with one or more tests
			if (retValue)
			{
				// Test for true evaluated
				if (Tracing) _TrueLog();
			}
			else if (!retValue)
			{
				if (Tracing) _FalseLog();
				retValue = false;
			}
			if (Tracing) { rts.ExitPredicate(new string[] {  }, new object[] {  }); }

			return retValue;
		}
#endif
		//}}
	}

}
