/*
 * Rule predicates for hull checks: each returns whether its inputs pass a guard and, when they do,
 * writes a computed value to an out parameter. Nearly every method follows one sequence: report
 * entry to rts at console service level, zero the output, set its own _Executed flag, evaluate the
 * guard (often a short-circuit chain of other predicates that fill locals), compute inside a try
 * whose exception is only logged, then report exit with the output. Groups cover load-calculation
 * factors, hatch coaming pressures and scantlings, and stand-alone stress, pressure and
 * cylindrical shell formulas. Some outputs here (P_A, A, C, Z) match other methods' inputs.
 */
using System;
using System.Reflection;
using GALDALOR.Common.Cts;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Common.Util;
using GALDALOR.Nauticus.Main;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using MELVENIX.UR.Lib.OpenHullPatch;

namespace Scripting
{
    public partial class AllRuleBases
    {
		
		/// <summary>
		/// Returns true only for a LoadCalculationFactors assessment whose six factor predicates
		/// all succeed; CZR_0 then holds a load-case formula clamped to [-1, 1].
		/// </summary>
		public bool CZR_0_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                              RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                              RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
                              RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
                              RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
		                      out double CZR_0)
		{
			bool instance_result = false;
			// Read from rts; false when rts is null, so every rts call below sits behind one of
			// these flags.
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			// Entry and exit reporting and the true/false log calls only happen at console service
			// level, so they have no effect on the result.
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"shipHM",
						"rlsdef",
						"HSRCommon",
						"HSRDesignLoads",
						"assessment"
				}, new object[]{
						shipHM,
						rlsdef,
						HSRCommon,
						HSRDesignLoads,
						assessment
				});
			}


			
			
			
			
			
			
			// Starting at zero means a failed guard, an unmatched load case or an exception inside
			// the try all leave CZR_0 at 0.
			CZR_0 = 0;									// output argument 
			
			double fTL = 0;								// inner/local variable 
			double fBL = 0;								// inner/local variable 
			double Cwp = 0;								// inner/local variable 
			double Cb = 0;								// inner/local variable 
			double Fr2 = 0;								// inner/local variable 
			double TR_nonDim = 0;						// inner/local variable 
			
			// Set before the guard, so it records that the method ran even when it returns false.
			LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = true;
			
			// && stops at the first failing predicate; outputs of later ones keep the zero set
			// above. The assessment check comes first, so no factor is computed for other
			// assessments. Each factor must succeed even if the chosen formula does not use it.
			instance_result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LoadCalculationFactors)
			                   && fTL_LC_OK(shipHM, rlsdef, out fTL)
			                   && fBL_OK(shipHM, out fBL)
			                   && Cwp_LC_OK(shipHM, rlsdef, out Cwp)
			                   && Cb_LC_OK(shipHM, rlsdef, out Cb)
			                   && Fr2_OK(shipHM, HSRCommon, out Fr2)
			                   && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim));
			
			// The guard result alone is the return value; the formula below cannot change it.
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				// An exception here is passed to _TrueActionExceptionLog and swallowed, so the
				// method still returns true with CZR_0 at whatever it held when the exception
				// occurred.
				try {
				
					// Load cases are tested in this order and the first match wins; none matching
					// leaves CZR_0 at 0.
					if (IsLoadCaseHSM_OK(rlsdef)) {
						CZR_0 = 0;
					}
					else if (IsLoadCaseFSM_OK(rlsdef)) {
						CZR_0 = 0;
					}
					else if (IsLoadCaseBSR_OK(rlsdef)) {
						// Example: fTL 0.05 and TR_nonDim 10 give 1.21 + 0.22 - 1.3 = 0.13.
						CZR_0 = 1.21 + 4.4 * fTL - 0.13 * TR_nonDim;
					}
					else if (IsLoadCaseBSP_OK(rlsdef)) {
						CZR_0 = 0.38 + 7.0 * fTL - 0.18 * TR_nonDim;
					}
					else if (IsLoadCaseOST_OK(rlsdef)) {
						// Example: Cwp 0.8 and TR_nonDim 30 give -1.75 + 1.44 + 3.0 = 2.69, which
						// the clamp below cuts to 1.0.
						CZR_0 = -1.75 + 1.8 * Cwp + 0.1 * TR_nonDim;
					}

					// Upper bound first, then lower bound, so the result always ends inside [-1,
					// 1] for finite input.
					CZR_0 = Math.Min(CZR_0,1.0);
					CZR_0 = Math.Max(CZR_0,-1.0);

				}
				catch (System.Exception ex) {
					// Reached only from the formula block; the guard predicates run outside any
					// try here.
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				// Unreachable as a separate case from the if above; it is simply the false branch.
				if (consoleLevel) {
					_FalseLog ();
				}

				// Already false here; the assignment keeps the return value explicit.
				instance_result = false;
			}

			// Reports the final CZR_0, including the clamped value or the zero left after a
			// failure.
			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "CZR_0"},new object[] { CZR_0 });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Same structure as CZR_0_OK with five factors (no TR_nonDim); CZP_0 takes a different
		/// formula per load case and the same [-1, 1] clamp.
		/// </summary>
		public bool CZP_0_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                              RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                              RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
                              RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
                              RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
		                      out double CZP_0)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"shipHM",
						"rlsdef",
						"HSRCommon",
						"HSRDesignLoads",
						"assessment"
				}, new object[]{
						shipHM,
						rlsdef,
						HSRCommon,
						HSRDesignLoads,
						assessment
				});
			}


			
			// Stays at zero when the guard fails or no load case matches.
			CZP_0 = 0;									// output argument 
			
			
			double fTL      = 0;                        // inner/local variable 
			double fBL      = 0;                        // inner/local variable 
			double Cwp      = 0;                        // inner/local variable 
			double Cb       = 0;                        // inner/local variable 
			double Fr2      = 0;                        // inner/local variable 
			LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = true;
			
			// Short-circuit order matters: a failing fTL_LC_OK means fBL, Cwp, Cb and Fr2 are
			// never computed and stay zero.
			instance_result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LoadCalculationFactors)
			                   && fTL_LC_OK(shipHM, rlsdef, out fTL)
			                   && fBL_OK(shipHM, out fBL)
			                   && Cwp_LC_OK(shipHM, rlsdef, out Cwp)
			                   && Cb_LC_OK(shipHM, rlsdef, out Cb)
			                   && Fr2_OK(shipHM, HSRCommon, out Fr2));
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}

				try {
				
					if (IsLoadCaseHSM_OK(rlsdef)) {
						// Example: fBL 0.15 and Cwp 0.8 give -2.13 + 0.795 + 0.48 = -0.855, inside
						// the clamp range.
						CZP_0 = -2.13 + 5.3 * fBL + 0.6 * Cwp;
					}
					else if (IsLoadCaseFSM_OK(rlsdef)) {
						// A fixed value for this load case, independent of the factors.
						CZP_0 = -0.02;
					}
					else if (IsLoadCaseBSR_OK(rlsdef)) {
						CZP_0 = 0;
					}
					else if (IsLoadCaseBSP_OK(rlsdef)) {
						CZP_0 = 0.35 - 2.0 * fTL - 0.3 * Cb;
					}
					else if (IsLoadCaseOST_OK(rlsdef)) {
						// Fr2 enters with a negative sign, so a larger value lowers CZP_0 and can
						// push it to the -1 clamp.
						CZP_0 = 0.4 + 2.3 * fBL - 3.9 * Fr2;
					}

					// Clamping happens after the branch, so fixed values such as 0 and -0.02 pass
					// through unchanged.
					CZP_0 = Math.Min(CZP_0,1.0);
					CZP_0 = Math.Max(CZP_0,-1.0);

				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "CZP_0"},new object[] { CZP_0 });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Ratio of the Tlc value to L, each taken from its own predicate; returns false if either
		/// predicate fails.
		/// </summary>
		public bool fTL_LC_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                               RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
		                       out double fTL)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"shipHM",
						"rlsdef"
				}, new object[]{
						shipHM,
						rlsdef
				});
			}


			// Left at zero when Tlc_OK or L_OK fails, which also makes CZR_0_OK and CZP_0_OK fail.
			fTL = 0;									// output argument 
			
			double Tlc = 0;								// inner/local variable 
			double L   = 0;								// inner/local variable 
			
			LoadCalculationFactors_FTL_LC_OK_Executed = true;
			
			// Tlc_OK runs first; L_OK is skipped if it fails.
			instance_result = (   Tlc_OK(rlsdef, out Tlc)
			                   && L_OK(shipHM, out L));
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: Tlc 12 and L 200 give 0.06. Double division by zero does not throw,
					// so an L of 0 yields infinity rather than reaching the catch.
					fTL = Tlc / L;
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "fTL"},new object[] { fTL });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Ratio of B to L from their predicates; unlike fTL_LC_OK it presets its output before the
		/// guard.
		/// </summary>
		public bool fBL_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
		                    out double fBL)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"shipHM"
				}, new object[]{
						shipHM
				});
			}


			fBL = 0;									// output argument 
			
			double B		= 0;	// inner/local variable 
			double L		= 0;	// inner/local variable 
			
			
			LoadCalculationFactors_FBL_OK_Executed = true;

			try {

				// This preset stays in fBL if B_OK or L_OK fails, so a caller that ignores the
				// return value sees it instead of zero.
				fBL = 1e+66;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// B_OK runs first; L_OK is skipped if it fails.
			instance_result = (   B_OK(shipHM, out B)
			                   && L_OK(shipHM, out L));
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: B 32 and L 200 give 0.16, replacing the preset value.
					fBL = B / L;

				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}

			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "fBL"},new object[] { fBL });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Tries two alternative calculations of the coaming pressure and reports success if either
		/// works; this wrapper does no rts reporting of its own.
		/// </summary>
		public bool WaveLateralPressureHatchCoaming_OK (bool isNo1ForwardTransverseHatchCoaming,
		                                                 bool isForcastleFitted,
		                                                 out double P_Coam)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);

			// Sub1's result decides whether Sub2 is needed, unless exhaustive evaluation forces
			// both.
			instance_result = WaveLateralPressureHatchCoaming_OK_Sub1(isNo1ForwardTransverseHatchCoaming, isForcastleFitted, out P_Coam);

			// Sub2 runs only when Sub1 fails or exhaustive evaluation is on. If both run, P_Coam
			// holds Sub2's output when Sub2 succeeded or Sub1 failed, otherwise Sub1's, and the
			// result is true if either succeeded.
			if(!instance_result || exhaustive) {
				// A separate variable keeps Sub1's value in P_Coam until Sub2's result is known.
				double P_Coam_Sub2;
				bool sub2_result = WaveLateralPressureHatchCoaming_OK_Sub2(isNo1ForwardTransverseHatchCoaming, isForcastleFitted, out P_Coam_Sub2);
				if (sub2_result || !instance_result) P_Coam = P_Coam_Sub2;
				instance_result = (sub2_result || instance_result);
			}

			return instance_result;
			
		}
		/// <summary>
		/// Plate thickness from spacing, yield value and coaming pressure, with a floor of 9.5; the
		/// guard is fixed to true.
		/// </summary>
		public bool HatchCoamingPlateNetThickness_OK (double b,
		                                              double R_eH,
		                                              double P_Coam,
		                                              out double t)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"b",
						"R_eH",
						"P_Coam"
				}, new object[]{
						b,
						R_eH,
						P_Coam
				});
			}


			t = 0;										// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingPlateNetThickness_OK_Executed = true;

			try {

				t = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// No input is checked, so any b, R_eH and P_Coam reach the formula.
			instance_result = true;
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: b 800, P_Coam 220, R_eH 235 give 0.016 × 800 × sqrt(220 / 223.25) ≈
					// 12.71; with b 500 the result 7.94 is raised to 9.5. A negative ratio makes
					// Sqrt NaN, and Math.Max then returns NaN, not 9.5.
					t = Math.Max(9.5, (0.016 * b * Math.Sqrt(P_Coam / (0.95 * R_eH))));
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "t"},new object[] { t });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Section modulus for a coaming stiffener from pressure, spacing s and span l; the guard
		/// is fixed to true.
		/// </summary>
		public bool HatchCoamingStiffenerNetSecMod_OK (
		                                               double s,
		                                               double l,
		                                               double R_eH,
		                                               double P_Coam,
		                                               double f_bc,
		                                               double c_p,
		                                               out double Z)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"s",
						"l",
						"R_eH",
						"P_Coam",
						"f_bc",
						"c_p"
				}, new object[]{
						s,
						l,
						R_eH,
						P_Coam,
						f_bc,
						c_p
				});
			}


			Z = 0;									// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingStiffenerNetSecMod_OK_Executed = true;

			try {

				Z = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = true;
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Span enters squared. Example: P_Coam 220, s 750, l 2.5, f_bc 16, c_p 1.16,
					// R_eH 235 give 1,247,812.5 / 4361.6 ≈ 286.09. A zero in the denominator gives
					// infinity or NaN, not an exception.
					Z = 1.21 * P_Coam * s * l * l / (f_bc * c_p * R_eH);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "Z"},new object[] { Z });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Horizontal design pressure P_A at height z, built from nine coefficient predicates and
		/// floored at pAmin; false if any of them fails.
		/// </summary>
		public bool GeneralHorizontalWeatherDesignLoad_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                                                           RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
                                                           RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
		                                                   double x_dist,
		                                                   GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
		                                                   double z,
		                                                   out double P_A)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"shipHM",
						"HSRDesignLoads",
						"HSRCommon",
						"x_dist",
						"level1Pos",
						"z"
				}, new object[]{
						shipHM,
						HSRDesignLoads,
						HSRCommon,
						x_dist,
						level1Pos,
						z
				});
			}


			// Stays at zero when any coefficient predicate fails.
			P_A = 0;									// output argument 
			
			double n		= 0;						// inner/local variable 
			double c		= 0;						// inner/local variable 
			double C_b		= 0;						// inner/local variable 
			double C_w		= 0;						// inner/local variable 
			double c_L		= 0;						// inner/local variable 
			double pAmin	= 0;						// inner/local variable 
			double x_       = 0;						// inner/local variable                           		
			double L_       = 0;						// inner/local variable               			
			double CbOfCh4Sc5ExposedDeck  = 0;			// inner/local variable 						
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position
			                = 0;						// inner/local variable 			

			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_GeneralHorizontalWeatherDesignLoad_OK_Executed = true;

			try {
			
				P_A				= 0;	
				
				// If this read throws, the exception is logged and L_ stays 0, which
				// Cw_Pt3Ch12Sec4_OK rejects below.
				L_ = shipHM.MainDimensions.L;
				
				// Overwritten by Ch4Sc5_positionConverter_OK, whose converted value, not
				// level1Pos, is what later predicates receive.
				level1Position = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// The converter only accepts one level1Pos value, so every other position fails here
			// before any coefficient is computed. Cw_Pt3Ch12Sec4_OK and c_L_OK also stop the chain
			// when L_ lies outside (0, 500), before the last call reads shipHM.MainDimensions.L
			// directly.
			instance_result = (Ch4Sc5_positionConverter_OK(level1Pos, out level1Position)
						   && x_OK(shipHM, x_dist, out x_)
						   && CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Position, x_dist, out CbOfCh4Sc5ExposedDeck)
			                   && Cw_Pt3Ch12Sec4_OK(L_, out C_w)
			                   && c_L_OK(L_, out c_L)
			                   && pAmin_OK(shipHM, level1Position, HSRDesignLoads, out pAmin)
			                   && Coefficient_n_OfCh4Sc5_OK(shipHM, HSRCommon, x_dist, level1Position, HSRDesignLoads, out n)
			                   && cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out c)
			                   && CoefficientbOfCh4Sc5_OK(x_, shipHM.MainDimensions.L, CbOfCh4Sc5ExposedDeck, out C_b));
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: n 5, c 1, C_b 1, c_L 1, C_w 10.75 and z 3 give 5 × 7.75 = 38.75.
					P_A = n * c * (C_b * c_L * C_w - z);
					// The floor applies after the product, so with pAmin 50 the example above
					// becomes 50; a z above C_b·c_L·C_w makes the product negative and leaves
					// pAmin.
					P_A = Math.Max(P_A, pAmin);

					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "P_A"},new object[] { P_A });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Type1 plate thickness from the P_A pressure; its floor depends on L through
		/// L_2_minThk_OK, which is the only guard.
		/// </summary>
		public bool HatchCoamingPlateNetThickness_Type1_OK (double L,
		                                                    double s,
		                                                    double R_eH,
		                                                    double P_A,
		                                                    out double t)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"L",
						"s",
						"R_eH",
						"P_A"
				}, new object[]{
						L,
						s,
						R_eH,
						P_A
				});
			}


			t = 0;										// output argument 
			
			double l_t		= 0;						// inner/local variable 
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingPlateNetThickness_Type1_OK_Executed = true;

			try {
			
				t = 0;
	
				l_t = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// A false result here leaves t at zero and skips the formula.
			instance_result = L_2_minThk_OK(L, out l_t);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: l_t 200, s 700, P_A 50, R_eH 235 give max(8.0, 9.94 × sqrt(50 /
					// 223.25) ≈ 4.70) = 8.0, so the L-based floor governs.
					t = Math.Max((6.0 + l_t / 100), 0.0142 * s * Math.Sqrt(P_A / (0.95 * R_eH)));
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "t"},new object[] { t });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Type1 stiffener section modulus; like HatchCoamingStiffenerNetSecMod_OK but without the
		/// 1.21 factor and c_p, and its guard is fixed to true.
		/// </summary>
		public bool HatchCoamingStiffenerNetSecMod_Type1_OK (
		                                                     double s,
		                                                     double l,
		                                                     double R_eH,
		                                                     double P_A,
		                                                     double f_bc,
		                                                     out double Z)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"s",
						"l",
						"R_eH",
						"P_A",
						"f_bc"
				}, new object[]{
						s,
						l,
						R_eH,
						P_A,
						f_bc
				});
			}


			Z = 0;									// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingStiffenerNetSecMod_Type1_OK_Executed = true;

			try {

				Z = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = true;
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: P_A 50, s 700, l 3, f_bc 12, R_eH 235 give 315000 / 2820 ≈ 111.70.
					Z = P_A * s * l * l / (f_bc * R_eH);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "Z"},new object[] { Z });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Type1 shear area, linear in span l rather than squared; the guard is fixed to true.
		/// </summary>
		public bool HatchCoamingShearArea_Type1_OK (double s,
		                                            double l,
		                                            double R_eH,
		                                            double P_A,
		                                            out double A_shr)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"s",
						"l",
						"R_eH",
						"P_A"
				}, new object[]{
						s,
						l,
						R_eH,
						P_A
				});
			}


			A_shr = 0;									// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingShearArea_Type1_OK_Executed = true;

			try {

				A_shr = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = true;
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: P_A 50, s 700, l 3, R_eH 235 give 105000 / 23500 ≈ 4.47.
					A_shr = P_A * s * l / (R_eH * 100);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "A_shr"},new object[] { A_shr });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Piecewise coefficient of L; returns false for L outside (0, 500), leaving C_w at zero.
		/// </summary>
		bool Cw_Pt3Ch12Sec4_OK(double L, out double C_w)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"L"
				}, new object[]{
						L
				});
			}


			C_w = 0;									// output argument 
			
			double e		= 0;						// inner/local variable 
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_Cw_Pt3Ch12Sec4_OK_Executed = true;

			try {
			
				C_w = 0;
	
			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// With L strictly between 0 and 500, exactly one branch below matches, so C_w is
			// always set when this is true.
			instance_result = (L > 0 && L < 500);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}
	
				
				
				try {
				
					if ( L < 90 ){
						// Example: L 60 gives 2.4 + 4.1 = 6.5; just below 90 it gives about 7.70.
						C_w = L / 25 + 4.1;}
					else if ( 90 <= L && L < 300 ){
						// Example: L 200 gives e 1 and C_w 9.75; at L 90, e is 2.1 and C_w ≈ 7.71,
						// close to the value from the branch below 90.
						e = (300 - L)/100;
						C_w = 10.75 - Math.Pow(e, 1.5);}
					else if ( 300 <= L && L < 350 ){
						// Constant plateau between 300 and 350.
						C_w = 10.75;}
					else if ( 350 <= L && L < 500 ){
						// Example: L 400 gives e ≈ 0.333 and C_w ≈ 10.56; e grows toward 1 as L
						// nears 500.
						e = (L - 350)/150;
						C_w = 10.75 - Math.Pow(e, 1.5);}
									
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}
				

				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}
	
				instance_result = false;
			}
			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "C_w"},new object[] { C_w });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Length factor that is below 1 only for L under 90; returns false for L outside (0, 500).
		/// </summary>
		bool c_L_OK(double L, out double c_L)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"L"
				}, new object[]{
						L
				});
			}


			c_L = 0;									// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_C_L_OK_Executed = true;

			try {

				c_L = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = (L > 0  && L < 500 );
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}

				
				try {
				
					if( L < 90 ){
						// The 90.0 literal keeps the division in floating point; L 45 gives
						// sqrt(0.5) ≈ 0.707.
						c_L = Math.Sqrt( L / 90.0 );}
					else {
						c_L = 1.0;}	
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


					
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "c_L"},new object[] { c_L });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Maps one accepted position value to another; every other input returns false with the
		/// output left at 0.
		/// </summary>
		private bool Ch4Sc5_positionConverter_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position, out GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 fn_level1Position)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"level1Position"
				}, new object[]{
						level1Position
				});
			}

			
			fn_level1Position = 0;									// output argument 
			
			
			MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_Ch4Sc5_PositionConverter_OK_Executed = true;

			try {
							
				fn_level1Position = 0;

			} catch (System.Exception ex) {
				
				_PreActionExceptionLog (ex);

			}
			
			// Equality with a single enum value is the whole guard, so callers only proceed for
			// that position.
			instance_result = (level1Position == (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)123);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}

				
				try {
				
					// The converted value replaces the input for all later coefficient lookups in
					// GeneralHorizontalWeatherDesignLoad_OK.
					fn_level1Position = (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)139;

				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}

				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "fn_level1Position"},new object[] { fn_level1Position });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Smaller of two stress ratios, sigma_f over B and sigma_b over A; this method has no
		/// preset block before the guard.
		/// </summary>
		public bool AllowableStressForPlasticDeformationTypeC (double sigma_f,
		                                                       double sigma_b,
		                                                       double A,
		                                                       double B,
		                                                       out double sigma_t)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"sigma_f",
						"sigma_b",
						"A",
						"B"
				}, new object[]{
						sigma_f,
						sigma_b,
						A,
						B
				});
			}


			sigma_t = 0;								// output argument 
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_AllowableStressForPlasticDeformationTypeC_Executed = true;

			// Requiring both divisors to be positive keeps the ratios finite and keeps their signs
			// those of the stresses.
			instance_result = (A > 0 && B > 0);

			if (instance_result)
			{
				if (consoleLevel) {
				    _TrueLog ();
				}

				try 
				{

					// Example: sigma_f 355 with B 1.5 gives 236.7 and sigma_b 490 with A 3 gives
					// 163.3, so sigma_t is 163.3.
					sigma_t =  Math.Min(sigma_f / B, sigma_b / A);
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog (ex);
				}
				
				
			} 
			
			else if (!instance_result)
			{
				if (consoleLevel) {
				    _FalseLog ();
				}

				instance_result = false;
			}
			
			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "sigma_t" }, new object[] { sigma_t });
			}
				
			return instance_result;
			
		}
		/// <summary>
		/// Largest of h, 0.75·b and 0.45·l; the guard is fixed to true.
		/// </summary>
		public bool MinimumVapourPressureC (double h,
		                                    double b,
		                                    double l,
		                                    out double C)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"h",
						"b",
						"l"
				}, new object[]{
						h,
						b,
						l
				});
			}


			C = 0;										// output argument 
			
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressureC_Executed = true;

			try {

				C = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = true;
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: h 20, b 30, l 40 give max(20, 22.5, 18) = 22.5, so b governs.
					C = Math.Max(h, Math.Max(0.75 * b, 0.45 * l));
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "C"},new object[] { C });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Coefficient proportional to the squared ratio of sigma_m to delta_sigma_A; both must be
		/// positive.
		/// </summary>
		public bool MinimumVapourPressureA (double sigma_m,
		                                    double delta_sigma_A,
		                                    out double A)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"sigma_m",
						"delta_sigma_A"
				}, new object[]{
						sigma_m,
						delta_sigma_A
				});
			}


			A = 0;										// output argument 
			
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressureA_Executed = true;

			try {

				A = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// A zero delta_sigma_A would divide by zero, and the guard rejects it along with
			// non-positive sigma_m.
			instance_result = (sigma_m > 0 && delta_sigma_A > 0);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: sigma_m 200 and delta_sigma_A 60 give 0.00185 × 11.11 ≈ 0.0206.
					A = 0.00185 * Math.Pow((sigma_m / delta_sigma_A), 2);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "A"},new object[] { A });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Combines A and C with rho_r raised to 1.5 above a constant of 0.200; only rho_r is
		/// checked.
		/// </summary>
		public bool MinimumVapourPressure (double A,
		                                   double C,
		                                   double rho_r,
		                                   out double P0)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"A",
						"C",
						"rho_r"
				}, new object[]{
						A,
						C,
						rho_r
				});
			}


			P0 = 0;										// output argument 
			
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressure_Executed = true;

			try {

				P0 = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// Math.Pow with exponent 1.5 returns NaN for negative bases, and the guard keeps rho_r
			// positive; A and C pass unchecked.
			instance_result = (rho_r > 0);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: A 0.0206, C 22.5, rho_r 0.5 give 0.200 + 0.4635 × 0.3536 ≈ 0.364.
					P0 = 0.200 + A * C * Math.Pow(rho_r, 1.5);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "P0"},new object[] { P0 });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Returns π/2 times D over L; only L is checked.
		/// </summary>
		public bool Pc_cylindrical_shell_Z (double D,
		                                    double L,
		                                    out double Z)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"D",
						"L"
				}, new object[]{
						D,
						L
				});
			}


			Z = 0;										// output argument 
			
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Cylindrical_Shell_Z_Executed = true;

			try {

				Z = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			instance_result = (L > 0);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example: D 10 and L 20 give about 0.785. A negative D passes the guard and
					// gives a negative Z.
					Z = Math.PI * 0.5 * D / L;
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "Z"},new object[] { Z });

			}

			return instance_result;
			
		}
		/// <summary>
		/// Two-term expression in t/D, the first linear and the second cubic, with n and Z setting
		/// the shape; E and t are not checked.
		/// </summary>
		public bool Pc_cylindrical_shell (double D,
		                                  double t,
		                                  double E,
		                                  double n,
		                                  double Z,
		                                  double L,
		                                  double nu,
		                                  out double Pc)
		{
			bool instance_result = false;
			bool exhaustive = (rts != null && rts.ExhaustiveEvaluation);
			bool consoleLevel = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Console);
			if (consoleLevel) {
				this.rts.EnterPredicate (MethodInfo.GetCurrentMethod (), new string[]{
						"D",
						"t",
						"E",
						"n",
						"Z",
						"L",
						"nu"
				}, new object[]{
						D,
						t,
						E,
						n,
						Z,
						L,
						nu
				});
			}


			Pc = 0;										// output argument 
			
			
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Cylindrical_Shell_Executed = true;

			try {

				Pc = 0;

			} catch (System.Exception ex) {

				_PreActionExceptionLog (ex);

			}
			
			// n above 1 keeps n² − 1 nonzero in the first denominator, and D above 0 keeps t/D
			// finite. n equal to Z still passes and zeroes the second term's inner denominator,
			// which double arithmetic turns into infinity rather than an exception.
			instance_result = (n > 1 &&
			                   Z > 0 &&
			                   nu > 0 &&
			                   D > 0);
			
			if (instance_result) {
				if (consoleLevel) {
				    _TrueLog ();
				}


				
				try {
				
					// Example with n 2, Z 4, nu 0.3: (n/Z)² is 0.25, the first denominator is 3 ×
					// 1.5625 = 4.6875, and the second bracket is 3 + 6.7 / −0.75 ≈ −5.93, so the
					// cubic term is subtracted.
					Pc = 2.0 * E * (t / D) / ((Math.Pow(n,2) - 1.0) * Math.Pow((1.0 + Math.Pow(n / Z,2)),2))
				                    + 2.0 * E / (3.0 * (1.0 - Math.Pow(nu,2))) * (Math.Pow(n,2) - 1.0 + (2.0 * Math.Pow(n,2) - 1.0 - nu) / (Math.Pow(n / Z,2) - 1.0)) * Math.Pow(t / D,3);
					
				}
				catch (System.Exception ex) {
					_TrueActionExceptionLog (ex);
				}


				
			} else if (!instance_result) {
				if (consoleLevel) {
					_FalseLog ();
				}

				instance_result = false;
			}

			if (consoleLevel) {
				this.rts.ExitPredicate (new string[]{ "Pc"},new object[] { Pc });

			}

			return instance_result;
			
		}
    }
}
