/*
 * Rule predicates that each compute one or more numbers through out parameters, covering buckling
 * quantities, weld sizes, and aluminium plating thickness and allowable stress. Every method has
 * the same shape: it zeroes its outputs, sets its own _Executed flag field to true, decides a
 * boolean result, runs its formula only when that result is true, and returns the result. The
 * result is either fixed at true or is the && of other predicates it calls. When rts is present at
 * TracingLevel1, inputs go to EnterPredicate before the work and outputs to ExitPredicate after
 * it, with _TrueLog or _FalseLog marking the branch taken. Exceptions in the formula blocks are
 * caught and handed to _PreActionExceptionLog or _TrueActionExceptionLog, so outputs keep their
 * last assigned values instead of the error propagating.
 */
namespace Scripting {

	public partial class AllRuleBases{

		/// <summary>
		/// Always returns true; t is the square root of sigma_el/(0.9·k·E), scaled by 1000 and by
		/// s. For example, sigma_el = 180, k = 4 and E = 200000 give √0.00025 ≈ 0.0158, so t ≈
		/// 15.8·s.
		/// </summary>
		public bool buc_t_Pt3_Ch2_Sc10_411_OK(double sigma_el, double k, double E, double s, out double t) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			// Tracing is decided once per call, and a null rts turns it off. The same flag gates
			// both the Enter and the Exit report, so the two stay paired.
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "sigma_el", "k", "E", "s" }, new object[4] { sigma_el, k, E, s });
			}
			t = 0.0;
			// The flag is set before the formula runs, so it records that the rule was reached
			// even if the calculation later throws.
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch2_Sc10_411_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					t = System.Math.Pow(sigma_el / (0.9 * k * E), 0.5) * 1000.0 * s;
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "t" }, new object[1] { t });
			}
			return result;
		}
		/// <summary>
		/// Divides tau_a by eta_tau. An eta_tau of zero gives infinity, or NaN when tau_a is also
		/// zero, rather than an exception.
		/// </summary>
		public bool tau_c_Pt3_Ch2_Sc10_422_OK(double tau_a, double eta_tau, out double tau_c) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "tau_a", "eta_tau" }, new object[2] { tau_a, eta_tau });
			}
			tau_c = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_C_Pt3_Ch2_Sc10_422_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					tau_c = tau_a / eta_tau;
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "tau_c" }, new object[1] { tau_c });
			}
			return result;
		}
		/// <summary>
		/// Builds an effective stress from sigma_a and sigma_yield, then a moment of inertia scaled
		/// by l to the fourth power and by s/t. Aluminium multiplies the result by nine.
		/// </summary>
		public bool Inertia_Pt3_Ch2_Sc10_611_OK(bool isAluminium, double sigma_a, double sigma_yield, double l, double s, double t, out double I) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6] { "isAluminium", "sigma_a", "sigma_yield", "l", "s", "t" }, new object[6] { isAluminium, sigma_a, sigma_yield, l, s, t });
			}
			I = 0.0;
			double factor = 0.0;
			double sigmaElastic = 0.0;
			double effectiveStress = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Inertia_Pt3_Ch2_Sc10_611_OK_Executed = true;
			try {
				sigmaElastic = sigma_a / 0.85;
				// factor equals 1 when sigmaElastic = 0.5·sigma_yield and drops to 0 when
				// sigmaElastic is 0 or sigma_yield; there effectiveStress becomes NaN or infinite,
				// and past sigma_yield it turns negative. Example: sigma_a = 85 and sigma_yield =
				// 200 give sigmaElastic 100, factor 1 and effectiveStress 100.
				factor = 1.0 - System.Math.Pow(sigmaElastic / (0.5 * sigma_yield) - 1.0, 2.0);
				effectiveStress = sigmaElastic / factor;
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					I = 0.09 * sigma_a * effectiveStress * System.Math.Pow(l, 4.0) * s / t;
					if (isAluminium) {
						// Multiplying by 0.81/0.09 replaces the 0.09 coefficient with 0.81, so the
						// aluminium value is nine times the other.
						I = I * 0.81 / 0.09;
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "I" }, new object[1] { I });
			}
			return result;
		}
		/// <summary>
		/// Maps sigma_c back to an elastic value in three ranges. With yield 240: sigma_c 100 (at
		/// most 120) returns 100, and sigma_c 180 returns 240/(4·0.25) = 240. Both formulas give
		/// 120 at the boundary yield/2, so the curve is continuous there.
		/// </summary>
		public bool sigma_el_Pt3_Ch2_Sc10_112_OK(double sigma_c, double yield, out double sigma_el) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_c", "yield" }, new object[2] { sigma_c, yield });
			}
			sigma_el = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_112_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_c <= yield / 2.0) {
						sigma_el = sigma_c;
					}
					else if (sigma_c > yield / 2.0 && sigma_c < yield) {
						sigma_el = yield / (4.0 * (1.0 - sigma_c / yield));
					}
					else {
						// At or above yield no finite elastic value applies, so positive infinity
						// is returned; a check comparing against it then sees an unbounded value.
						sigma_el = double.PositiveInfinity;
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_el" }, new object[1] { sigma_el });
			}
			return result;
		}
		/// <summary>
		/// Bending stress from the moment Mtot, the inertia Iy and the distance zn − za. Only the
		/// sign of the moment is dropped, so a negative zn − za still gives a negative stress.
		/// </summary>
		public bool sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(double Mtot, double Iy, double zn, double za, out double sigma_al) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "Mtot", "Iy", "zn", "za" }, new object[4] { Mtot, Iy, zn, za });
			}
			sigma_al = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_Al_Pt3_Ch2_Sc10_412_And_512_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// Iy is a by-value copy, so this rescaling stays local and the traced entry
					// shows the unscaled value. Net effect: sigma_al = |Mtot|·(zn − za)/Iy·0.001.
					// For example, Mtot = −1000, Iy = 1 and zn − za = 2 give 2.
					Iy *= 100000000.0;
					sigma_al = System.Math.Abs(Mtot) / Iy * (zn - za) * 100000.0;
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_al" }, new object[1] { sigma_al });
			}
			return result;
		}
		/// <summary>
		/// Computes ks from a coefficient c returned by a separate predicate, the ratio s/l and
		/// psi_factor.
		/// </summary>
		public bool ks_Pt3_Ch2_Sc10_411_OK(double psi_factor, double l, double s, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum transverseStiffenerType, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection crossSection, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, bool isTransverselyStiffened, out double c, out double ks) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[8] { "psi_factor", "l", "s", "transverseStiffenerType", "crossSection", "level1Pos", "level2Pos", "isTransverselyStiffened" }, new object[8] { psi_factor, l, s, transverseStiffenerType, crossSection, level1Pos, level2Pos, isTransverselyStiffened });
			}
			c = 0.0;
			ks = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Ks_Pt3_Ch2_Sc10_411_OK_Executed = true;
			// When c_Pt3_Ch2_Sc10_411_OK returns false, ks stays 0.0 and c holds whatever that
			// call assigned.
			result = c_Pt3_Ch2_Sc10_411_OK(crossSection, transverseStiffenerType, level1Pos, level2Pos, isTransverselyStiffened, out c);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// ks = c·(1 + (s/l)²)²·2.1/(psi_factor + 1.1). For example, s/l = 0.5 and
					// psi_factor = 1 give 1.5625·c, because 2.1/2.1 = 1.
					ks = c * System.Math.Pow(1.0 + System.Math.Pow(s / l, 2.0), 2.0) * 2.1 / (psi_factor + 1.1);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[2] { "c", "ks" }, new object[2] { c, ks });
			}
			return result;
		}
		/// <summary>
		/// tau_a = |Qtot|·qv·1000/t, so the sign of the shear is dropped; t = 0 gives infinity or
		/// NaN.
		/// </summary>
		public bool tau_a_Pt3_Ch2_Sc10_422_OK(double Qtot, double qv, double t, out double tau_a) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "Qtot", "qv", "t" }, new object[3] { Qtot, qv, t });
			}
			tau_a = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_A_Pt3_Ch2_Sc10_422_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					tau_a = System.Math.Abs(Qtot) * qv * 1000.0 / t;
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "tau_a" }, new object[1] { tau_a });
			}
			return result;
		}
		/// <summary>
		/// The three methods below use the same piecewise rule. Up to yield/2 the elastic value
		/// passes through unchanged; above it the result is yield·(1 − yield/(4·sigma_el)). With
		/// yield 240, sigma_el 100 gives 100 and sigma_el 240 gives 180, which undoes
		/// sigma_el_Pt3_Ch2_Sc10_112_OK. The result tends to yield as sigma_el grows, and a
		/// positive-infinity input gives exactly yield.
		/// </summary>
		public bool sigma_c_lat_Pt3_Ch2_Sc10_512_OK(double sigma_el, double yield, out double sigma_c) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_el", "yield" }, new object[2] { sigma_el, yield });
			}
			sigma_c = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Lat_Pt3_Ch2_Sc10_512_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_el <= yield / 2.0) {
						sigma_c = sigma_el;
					}
					else {
						sigma_c = yield * (1.0 - yield / (4.0 * sigma_el));
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_c" }, new object[1] { sigma_c });
			}
			return result;
		}
		/// <summary>
		/// Same formula as sigma_c_lat_Pt3_Ch2_Sc10_512_OK; only the executed flag it sets differs.
		/// </summary>
		public bool sigma_c_tor_Pt3_Ch2_Sc10_522_OK(double sigma_el, double yield, out double sigma_c) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_el", "yield" }, new object[2] { sigma_el, yield });
			}
			sigma_c = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Tor_Pt3_Ch2_Sc10_522_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_el <= yield / 2.0) {
						sigma_c = sigma_el;
					}
					else {
						sigma_c = yield * (1.0 - yield / (4.0 * sigma_el));
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_c" }, new object[1] { sigma_c });
			}
			return result;
		}
		/// <summary>
		/// Same formula as sigma_c_lat_Pt3_Ch2_Sc10_512_OK; only the executed flag it sets differs.
		/// </summary>
		public bool sigma_c_web_Pt3_Ch2_Sc10_531_OK(double sigma_el, double yield, out double sigma_c) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_el", "yield" }, new object[2] { sigma_el, yield });
			}
			sigma_c = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Web_Pt3_Ch2_Sc10_531_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_el <= yield / 2.0) {
						sigma_c = sigma_el;
					}
					else {
						sigma_c = yield * (1.0 - yield / (4.0 * sigma_el));
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_c" }, new object[1] { sigma_c });
			}
			return result;
		}
		/// <summary>
		/// Same formula as sigma_c_lat_Pt3_Ch2_Sc10_512_OK; only the executed flag it sets differs.
		/// </summary>
		public bool sigma_c_flange_Pt3_Ch2_Sc10_532_OK(double sigma_el, double yield, out double sigma_c) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_el", "yield" }, new object[2] { sigma_el, yield });
			}
			sigma_c = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Flange_Pt3_Ch2_Sc10_532_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_el <= yield / 2.0) {
						sigma_c = sigma_el;
					}
					else {
						sigma_c = yield * (1.0 - yield / (4.0 * sigma_el));
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_c" }, new object[1] { sigma_c });
			}
			return result;
		}
		/// <summary>
		/// For every stiffener type except T_Bar the result is 3.8·E·(tf/bf)², and bf = 0 gives
		/// infinity or NaN. For example, E = 70000 and tf/bf = 0.1 give 2660. For T_Bar the result
		/// is 0.0.
		/// </summary>
		public bool sigma_el_flange_Pt3_Ch2_Sc10_532_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double E, double tf, double bf, out double sigma_el) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "stiffenerType", "E", "tf", "bf" }, new object[4] { stiffenerType, E, tf, bf });
			}
			sigma_el = 0.0;
			RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Flange_Pt3_Ch2_Sc10_532_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T_Bar) {
						sigma_el = 3.8 * E * System.Math.Pow(tf / bf, 2.0);
					}
					else {
						sigma_el = 0.0;
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_el" }, new object[1] { sigma_el });
			}
			return result;
		}
		/// <summary>
		/// t = shear·t_adj/(200·fw). For example, shear 100, t_adj 10 and fw 1 give 5; fw = 0 gives
		/// infinity or NaN.
		/// </summary>
		public bool t_endconnection_weld_OK(double shear, double t_adj, double fw, out double t) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[3] { "shear", "t_adj", "fw" }, new object[3] { shear, t_adj, fw });
			}
			t = 0.0;
			RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Girder_Pt3_Ch2_Sec8_352_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					t = shear * t_adj / (200.0 * fw);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "t" }, new object[1] { t });
			}
			return result;
		}
		/// <summary>
		/// Takes the smaller of 1.5·yield and sigma_fw, relative to 235, raised to the power 0.75.
		/// For example, yield 235 and sigma_fw 400 give min(352.5, 400)/235 = 1.5, and 1.5^0.75 ≈
		/// 1.355.
		/// </summary>
		public bool fw_Pt3_Ch2_Sc8_311_OK(double sigma_fw, double yield, out double fw) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_fw", "yield" }, new object[2] { sigma_fw, yield });
			}
			fw = 0.0;
			RUNAV_Pt3_Ch2_Sc8_Welding_Fw_Pt3_Ch2_Sc8_311_OK_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					fw = System.Math.Pow(System.Math.Min(1.5 * yield, sigma_fw) / 235.0, 0.75);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "fw" }, new object[1] { fw });
			}
			return result;
		}
		/// <summary>
		/// Weld area for an end connection: a ratio-based value k·Z/h, capped by a limit that
		/// depends on how s compares with the spacing sr from another predicate.
		/// </summary>
		public bool Welding_of_end_connections_Pt3_Ch2_Sec8_342(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate plate, double Z, double s, double h, double k, out double a_weldarea) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[6] { "shipHM", "plate", "Z", "s", "h", "k" }, new object[6] { shipHM, plate, Z, s, h, k });
			}
			a_weldarea = 0.0;
			double sr = 0.0;
			double spacingFactor = 0.0;
			RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Continuous_Pt3_Ch2_Sec8_342_Executed = true;
			try {
				k = 15.0;
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// If sr_Pt3_Ch2_Sc1_121_OK returns false, the formula is skipped and a_weldarea stays
			// 0.0.
			result = sr_Pt3_Ch2_Sc1_121_OK(shipHM, plate, out sr);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// s/sr is clamped to the range [0.5, 1]. Values above 1 become 1, values at or
					// below 0.5 become 0.5, and 0.7 stays 0.7.
					spacingFactor = s / sr;
					if (s / sr > 1.0) {
						spacingFactor = 1.0;
					}
					else if (s / sr <= 0.5) {
						spacingFactor = 0.5;
					}
					// The smaller value wins. With k 15, Z 20, h 50 and spacingFactor 0.7 this is
					// min(6, 7) = 6.
					a_weldarea = System.Math.Min(k * Z / h, 10.0 * spacingFactor);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "a_weldarea" }, new object[1] { a_weldarea });
			}
			return result;
		}
		/// <summary>
		/// a_weldarea = 0.4·√(Z·t_b). For example, Z 100 and t_b 10 give 0.4·31.6 ≈ 12.6; a
		/// negative product gives NaN.
		/// </summary>
		public bool Welding_of_end_connections_Pt3_Ch2_Sec8_344(double Z, double t_b, out double a_weldarea) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "Z", "t_b" }, new object[2] { Z, t_b });
			}
			a_weldarea = 0.0;
			RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Simply_Pt3_Ch2_Sec8_344_Executed = true;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					a_weldarea = 0.4 * System.Math.Pow(Z * t_b, 0.5);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "a_weldarea" }, new object[1] { a_weldarea });
			}
			return result;
		}
		/// <summary>
		/// Minimum aluminium plate thickness from the ship length, location coefficients, a clamped
		/// spacing ratio and a material factor. It also reports the spacing limit sr and the
		/// coefficients it used.
		/// </summary>
		public bool t_Pt3_Ch3_Sc5_211_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, double xR, double yield, double tensile, double z, double s, out double sr, out double t_0, out double k, out double t) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "prPlate", "xR", "yield", "tensile", "z", "s" }, new object[7] { shipHM, prPlate, xR, yield, tensile, z, s });
			}
			sr = 0.0;
			t_0 = 0.0;
			k = 0.0;
			t = 0.0;
			double length = 0.0;
			double spacingFactor = 0.0;
			double materialFactor = 0.0;
			RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_211_OK_Executed = true;
			try {
				// A null shipHM or MainDimensions throws here; the error is logged, length stays
				// 0, and the rest runs as for a zero length.
				length = shipHM.MainDimensions.L;
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// If MinimumThicknessCoefficientsForPlatingAlu returns false, the formula is skipped
			// and sr and t stay 0.0.
			result = MinimumThicknessCoefficientsForPlatingAlu(shipHM, prPlate, xR, z, out t_0, out k);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// sr here is in thousandths of the unit of s, hence the 0.001 factor. For
					// example, length 50 gives sr 0.3, and s = 240 gives a spacing factor of 0.8,
					// which is within the clamp range.
					sr = 2.0 * (100.0 + length) / 1000.0;
					spacingFactor = 0.001 * s / sr;
					if (spacingFactor > 1.0) {
						spacingFactor = 1.0;
					}
					else if (spacingFactor < 0.5) {
						spacingFactor = 0.5;
					}
					// yield is capped at 0.7·tensile before the material factor is formed. For
					// example, tensile 270 and yield 215 give 189, and 189/240 = 0.7875.
					yield = System.Math.Min(0.7 * tensile, yield);
					materialFactor = yield / 240.0;
					// t = (t_0 + k·length)/√materialFactor·spacingFactor. A larger material factor
					// lowers the thickness, and a smaller spacing factor down to 0.5 halves it at
					// most.
					t = (t_0 + k * length) / System.Math.Sqrt(materialFactor) * spacingFactor;
					// This scaling comes last because the spacing factor above needs the unscaled
					// sr. The reported sr is in the same units as s; for example, length 50
					// reports 300.
					sr = 1000.0 * sr;
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[4] { "sr", "t_0", "k", "t" }, new object[4] { sr, t_0, k, t });
			}
			return result;
		}
		/// <summary>
		/// Plate thickness from pressure p and allowable stress sigma, with a coefficient that
		/// depends on the aspect ratio s/l.
		/// </summary>
		public bool t_Pt3_Ch3_Sc5_221_OK(double s, double l, double p, double sigma, out double t) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "s", "l", "p", "sigma" }, new object[4] { s, l, p, sigma });
			}
			t = 0.0;
			double coefficient = 0.0;
			double aspectRatio = 0.0;
			RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_221_OK_Executed = true;
			try {
				aspectRatio = s / l;
			} catch (System.Exception ex) {
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// The coefficient 690 − 380·ratio is 500 at a ratio of 0.5 and 310 at 1, so it
					// joins the branches on both sides. √500·0.001 ≈ 0.0224 matches the lower
					// branch, and 310 continues above 1. A NaN ratio fails the test and takes the
					// lower branch.
					if (aspectRatio > 0.5) {
						if (aspectRatio >= 1.0) {
							coefficient = 310.0;
						}
						else {
							coefficient = 690.0 - 380.0 * aspectRatio;
						}
						t = 0.001 * s * System.Math.Sqrt(p * coefficient) / System.Math.Sqrt(sigma);
					}
					else {
						t = 0.0224 * s * System.Math.Sqrt(p) / System.Math.Sqrt(sigma);
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "t" }, new object[1] { t });
			}
			return result;
		}
		/// <summary>
		/// Slamming thickness: the same 0.0224·s·√P/√sigma form as the lower branch of
		/// t_Pt3_Ch3_Sc5_221_OK, scaled by ka and kr.
		/// </summary>
		public bool t_Pt3_Ch3_Sc5_232Slamming_OK(double s, double l, double r, double P, double sigma, out double t, out double ka, out double kr) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[5] { "s", "l", "r", "P", "sigma" }, new object[5] { s, l, r, P, sigma });
			}
			t = 0.0;
			ka = 0.0;
			kr = 0.0;
			RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_232Slamming_OK_Executed = true;
			// The && short-circuits: if ka_Pt3_Ch2_Sc5_222ka_OK is false, kr_Pt3_Ch2_Sc5_222kr_OK
			// is not called and kr stays 0.0.
			result = ka_Pt3_Ch2_Sc5_222ka_OK(s, l, out ka) && kr_Pt3_Ch2_Sc5_222kr_OK(s, r, out kr);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					t = 22.4 * ka * kr * s * 0.001 * System.Math.Pow(P, 0.5) / System.Math.Sqrt(sigma);
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[3] { "t", "ka", "kr" }, new object[3] { t, ka, kr });
			}
			return result;
		}
		/// <summary>
		/// Has no arithmetic of its own: t_0 and k come only from a location lookup followed by a
		/// coefficient table lookup.
		/// </summary>
		public bool MinimumThicknessCoefficientsForPlatingAlu(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, double xR, double z, out double t_0, out double k) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "prPlate", "xR", "z" }, new object[4] { shipHM, prPlate, xR, z });
			}
			t_0 = 0.0;
			k = 0.0;
			RuleInterfaces.RU_NAV.EnumPlateLocation plateLocation = RuleInterfaces.RU_NAV.EnumPlateLocation.NA;
			RUNAV_Pt3_Ch3_Sc5_Plating_Alu_MinimumThicknessCoefficientsForPlatingAlut_Pt3_Ch3_Sc5_211_OK_Executed = true;
			// plateLocation starts as NA. If the location predicate fails, Get_MinThickness_Alu is
			// skipped and t_0 and k stay 0.0.
			result = PlateLocationAlu_mint_OK(shipHM, prPlate, xR, z, out plateLocation) && Get_MinThickness_Alu(plateLocation, out t_0, out k);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[2] { "t_0", "k" }, new object[2] { t_0, k });
			}
			return result;
		}
		/// <summary>
		/// Allowable stress for an aluminium plate, chosen by plate location, load flags and f1,
		/// then raised for certain rule sets.
		/// </summary>
		public bool AllowableStressesAlu_for_plate_at_location_Pt3_Ch3_Sc5_131(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, bool isWelded, bool isPlate, bool SeaPressure, bool Slamming, double f1, out double sigma) {
			bool result = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "prPlate", "isWelded", "isPlate", "SeaPressure", "Slamming", "f1" }, new object[7] { shipHM, prPlate, isWelded, isPlate, SeaPressure, Slamming, f1 });
			}
			sigma = 0.0;
			RuleInterfaces.RU_NAV.EnumPlateLocation plateLocation = RuleInterfaces.RU_NAV.EnumPlateLocation.NA;
			RUNAV_Pt3_Ch3_Sc5_Plating_Alu_AllowableStressesAlu_For_Plate_At_Location_Pt3_Ch3_Sc5_131_Executed = true;
			// The location comes from prPlate alone. The && skips the stress lookup, leaving sigma
			// at 0.0, when the location predicate fails.
			result = PlateLocationAlu_sigma_OK(prPlate, out plateLocation) && Get_Stress_Alu(plateLocation, isPlate, SeaPressure, Slamming, f1, out sigma);
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					// Applied only after sigma is set: when IsPatrolM or IsPatrolS is set, the
					// stress rises by 10%, so 100 becomes 110. A null shipHM throws here and is
					// logged, leaving sigma unscaled.
					if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS) {
						sigma = 1.1 * sigma;
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result) {
				if (tracing) {
					_FalseLog();
				}
				result = false;
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma" }, new object[1] { sigma });
			}
			return result;
		}
	}
}
