using System;

using Allegro.TaskExecution;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;

using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

//To use .NET Framework Collections, use these namespaces:
using FC = System.Collections;
using FCG = System.Collections.Generic;

namespace Scripting {
    public partial class AllRuleBases {

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Maps a load-case index to thirteen combination factors. Only LC 0 to 21 and -1 are
		/// recognised; any other value leaves every output at zero and returns false. Most factors
		/// are linear in fT, so for fT = 0.5, LC 0 gives CXS = 0.3 - 0.1 = 0.2 and CZH = 0.25 -
		/// 0.15 = 0.1.
		/// </summary>
		public bool LCF_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) {
			bool result = false;
				// Computed by every rule function but not read anywhere in the shown bodies.
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" }, new object[] { LC, flp, flp_OST, flp_OSA, fT });
			CWV = default(double);
			CQW = default(double);
			CWH = default(double);
			CWT = default(double);
			CXS = default(double);
			CXP = default(double);
			CXG = default(double);
			CYS = default(double);
			CYR = default(double);
			CYG = default(double);
			CZH = default(double);
			CZR = default(double);
			CZP = default(double);
			bool evaluatePredicate=false  ;
			// Set before the try block, so the flag records that the table was entered even when
			// no row matches or an exception is thrown.
			LCF_OK_Tablerule_Executed = true;
			try {
				// Set to true up front so that any matching branch succeeds; only the final else
				// in the chain turns it back to false.
				evaluatePredicate=true;
				if((LC == 0)) {
				CWV = -1;
				CQW = (-1 * flp);
				CWH = 0;
				CWT = 0;
				CXS = ((0.3 - (0.2 * fT)));
				CXP = -0.7;
				CXG = 0.6;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = ((0.5 * fT) - 0.15);
				CZR = 0;
				CZP = -0.7;

				}
				else
				if((LC == 1)) {
				CWV = 1;
				CQW = (1 * flp);
				CWH = 0;
				CWT = 0;
				CXS = (0.2 * fT) - 0.3;
				CXP = 0.7;
				CXG = -0.6;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = 0.15 - 0.5 * fT;
				CZR = 0;
				CZP = 0.7;

				}
				else
				if((LC == 2)) {
				CWV = -0.7;
				CQW = -0.6 * flp;
				CWH = 0;
				CWT = 0;
				CXS = 0.2;
				CXP = -1;
				CXG = 0.4 * fT + 0.4;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = 0.4;
				CZR = 0;
				CZP = -1;

				}
				else
				if((LC == 3)) {
				CWV = 0.7;
				CQW = 0.6 * flp;
				CWH = 0;
				CWT = 0;
				CXS = -0.2;
				CXP = 1;
				CXG = -(0.4 * fT) - 0.4;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = -0.4;
				CZR = 0;
				CZP = 1;

				}
				else
				if((LC == 4)) {
				CWV = -(0.4 * fT) - 0.6;
				CQW = -1 * flp;
				CWH = 0;
				CWT = 0;
				CXS = ((0.2 - (0.4 * fT)));
				CXP = 0.15;
				CXG = -0.2;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = 0;
				CZR = 0;
				CZP = 0.15;

				}
				else
				if((LC == 5)) {
				CWV = 0.4 * fT + 0.6;
				CQW = 1 * flp;
				CWH = 0;
				CWT = 0;
				CXS = ((0.4 * fT) - 0.2);
				CXP = -0.15;
				CXG = 0.2;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = 0;
				CZR = 0;
				CZP = -0.15;

				}
				else
				if((LC == 6)) {
				CWV = ((0.1 - (0.2 * fT)));
				CQW = ((0.1 - (0.2 * fT))) * flp;
				CWH = ((1.2 - (1.1 * fT)));
				CWT = 0;
				CXS = 0;
				CXP = 0;
				CXG = 0;
				CYS = ((0.2 - (0.2 * fT)));
				CYR = 1;
				CYG = -1;
				CZH = ((0.7 - (0.4 * fT)));
				CZR = 1;
				CZP = 0;

				}
				else
				if((LC == 7)) {
				CWV = ((0.2 * fT) - 0.1);
				CQW = (((0.2 * fT) - 0.1)) * flp;
				CWH = (1.1 * fT) - 1.2;
				CWT = 0;
				CXS = 0;
				CXP = 0;
				CXG = 0;
				CYS = ((0.2 * fT) - 0.2);
				CYR = -1;
				CYG = 1;
				CZH = (0.4 * fT) - 0.7;
				CZR = -1;
				CZP = 0;

				}
				else
				if((LC == 8)) {
				CWV = 0.1 - 0.2 * fT;
				CQW = ((0.1 - (0.2 * fT)) * flp);
				CWH = (1.1 * fT) - 1.2;
				CWT = 0;
				CXS = 0;
				CXP = 0;
				CXG = 0;
				CYS = (0.2 * fT) - 0.2;
				CYR = -1;
				CYG = 1;
				CZH = 0.7 - 0.4 * fT;
				CZR = -1;
				CZP = 0;

				}
				else
				if((LC == 9)) {
				CWV = ((0.2 * fT) - 0.1);
				CQW = (((0.2 * fT) - 0.1)) * flp;
				CWH = 1.2 - 1.1 * fT;
				CWT = 0;
				CXS = 0;
				CXP = 0;
				CXG = 0;
				CYS = 0.2 - 0.2 * fT;
				CYR = 1;
				CYG = -1;
				CZH = (0.4 * fT) - 0.7;
				CZR = 1;
				CZP = 0;

				}
				else
				if((LC == 10)) {
				CWV = 0.3 - 0.8 * fT;
				CQW = (0.3 - (0.8 * fT)) * flp;
				CWH = (0.7 - (0.7 * fT));
				CWT = 0;
				CXS = 0;
				CXP = ((0.1 - (0.3 * fT)));
				CXG = 0.3 * fT - 0.1;
				CYS = -0.9;
				CYR = 0.3;
				CYG = -0.2;
				CZH = 1;
				CZR = 0.3;
				CZP = ((0.1 - (0.3 * fT)));

				}
				else
				if((LC == 11)) {
				CWV = (0.8 * fT) - 0.3;
				CQW = (((0.8 * fT) - 0.3)) * flp;
				CWH = (0.7 * fT) - 0.7;
				CWT = 0;
				CXS = 0;
				CXP = (0.3 * fT) - 0.1;
				CXG = ((0.1 - (0.3 * fT)));
				CYS = 0.9;
				CYR = -0.3;
				CYG = 0.2;
				CZH = -1;
				CZR = -0.3;
				CZP = 0.3 * fT - 0.1;

				}
				else
				if((LC == 12)) {
				CWV = 0.3 - 0.8 * fT;
				CQW = ((0.3 - (0.8 * fT))) * flp;
				CWH = (0.7 * fT) - 0.7;
				CWT = 0;
				CXS = 0;
				CXP = (0.1 - 0.3 * fT);
				CXG = 0.3 * fT - 0.1;
				CYS = 0.9;
				CYR = -0.3;
				CYG = 0.2;
				CZH = 1;
				CZR = -0.3;
				CZP = 0.1 - 0.3 * fT;

				}
				else
				if((LC == 13)) {
				CWV = (0.8 * fT) - 0.3;
				CQW = (((0.8 * fT) - 0.3)) * flp;
				CWH = 0.7 - 0.7 * fT;
				CWT = 0;
				CXS = 0;
				CXP = (0.3 * fT) - 0.1;
				CXG = 0.1 - 0.3 * fT;
				CYS = -0.9;
				CYR = 0.3;
				CYG = -0.2;
				CZH = -1;
				CZR = 0.3;
				CZP = (0.3 * fT) - 0.1;

				}
				else
				if((LC == 14)) {
				// CQW uses -0.35 here while CWV uses -0.3, so unlike cases 0 to 13, CQW is not CWV
				// times flp in cases 14 to 17.
				CWV = -0.3 - 0.2 * fT;
				CQW = ((-0.35 - (0.2 * fT))) * flp;
				CWH = -0.9;
				// Cases 14 to 17 take CWT from flp_OST and cases 18 to 21 from flp_OSA; the sign
				// follows the sign of CWH.
				CWT = -flp_OST;
				CXS = 0.1 * fT - 0.15;
				CXP = ((0.7 - (0.3 * fT)));
				CXG = ((0.2 * fT) - 0.45);
				CYS = 0;
				CYR = (0.4 * fT) - 0.25;
				CYG = ((0.1 - (0.2 * fT)));
				CZH = ((0.2 * fT) - 0.05);
				CZR = 0.4 * fT - 0.25;
				CZP = ((0.7 - (0.3 * fT)));

				}
				else
				if((LC == 15)) {
				CWV = 0.3 + 0.2 * fT;
				CQW = ((0.35 + (0.2 * fT))) * flp;
				CWH = 0.9;
				CWT = flp_OST;
				CXS = ((0.15 - (0.1 * fT)));
				CXP = 0.3 * fT - 0.7;
				CXG = ((0.45 - (0.2 * fT)));
				CYS = 0;
				CYR = ((0.25 - (0.4 * fT)));
				CYG = (0.2 * fT) - 0.1;
				CZH = ((0.05 - (0.2 * fT)));
				CZR = 0.25 - (0.4 * fT);
				CZP = (0.3 * fT) - 0.7;

				}
				else
				if((LC == 16)) {
				CWV = ((-0.3 - (0.2 * fT)));
				CQW = ((-0.35 - (0.2 * fT))) * flp;
				CWH = 0.9;
				CWT = flp_OST;
				CXS = 0.1 * fT - 0.15;
				CXP = ((0.7 - (0.3 * fT)));
				CXG = ((0.2 * fT) - 0.45);
				CYS = 0;
				CYR = 0.25 - (0.4 * fT);
				CYG = ((0.2 * fT) - 0.1);
				CZH = ((0.2 * fT) - 0.05);
				CZR = ((0.25 - (0.4 * fT)));
				CZP = 0.7 - 0.3 * fT;

				}
				else
				if((LC == 17)) {
				CWV = 0.3 + 0.2 * fT;
				CQW = ((0.35 + (0.2 * fT))) * flp;
				CWH = -0.9;
				CWT = -flp_OST;
				CXS = 0.15 - 0.1 * fT;
				CXP = (0.3 * fT) - 0.7;
				CXG = ((0.45 - (0.2 * fT)));
				CYS = 0;
				CYR = 0.4 * fT - 0.25;
				CYG = 0.1 - 0.2 * fT;
				CZH = ((0.05 - (0.2 * fT)));
				CZR = ((0.4 * fT) - 0.25);
				CZP = ((0.3 * fT) - 0.7);

				}
				else
				if((LC == 18)) {
				// In cases 18 to 21 CQW and CWV use different coefficients, so for fT = 1, CWV =
				// 0.25 while CQW = 0.2 * flp.
				CWV = 0.75 - 0.5 * fT;
				CQW = ((0.6 - (0.4 * fT))) * flp;
				CWH = 0.55 + 0.2 * fT;
				CWT = -flp_OSA;
				CXS = ((0.1 * fT) - 0.45);
				CXP = 1;
				CXG = -1;
				CYS = -0.2 - 0.1 * fT;
				CYR = ((0.3 - (0.2 * fT)));
				CYG = ((0.1 * fT) - 0.2);
				CZH = (0.2 * fT) * -1;
				CZR = ((0.3 - (0.2 * fT)));
				CZP = 1;

				}
				else
				if((LC == 19)) {
				CWV = ((-0.75 + (0.5 * fT)));
				CQW = ((-0.6 + (0.4 * fT))) * flp;
				CWH = -0.55 - 0.2 * fT;
				CWT = flp_OSA;
				CXS = ((0.45 - (0.1 * fT)));
				CXP = -1;
				CXG = 1;
				CYS = 0.2 + 0.1 * fT;
				CYR = (0.2 * fT) - 0.3;
				CYG = ((0.2 - (0.1 * fT)));
				CZH = 0.2 * fT;
				CZR = ((0.2 * fT) - 0.3);
				CZP = -1;

				}
				else
				if((LC == 20)) {
				CWV = ((0.75 - (0.5 * fT)));
				CQW = ((0.6 - (0.4 * fT))) * flp;
				CWH = -0.55 - 0.2 * fT;
				CWT = flp_OSA;
				CXS = 0.1 * fT - 0.45;
				CXP = 1;
				CXG = -1;
				CYS = ((0.2 + (0.1 * fT)));
				CYR = (0.2 * fT) - 0.3;
				CYG = 0.2 - 0.1 * fT;
				CZH = 0.2 * fT * -1;
				CZR = ((0.2 * fT) - 0.3);
				CZP = 1;

				}
				else
				if((LC == 21)) {
				CWV = ((-0.75 + (0.5 * fT)));
				CQW = ((-0.6 + (0.4 * fT))) * flp;
				CWH = 0.55 + 0.2 * fT;
				CWT = -flp_OSA;
				CXS = ((0.45 - (0.1 * fT)));
				CXP = -1;
				CXG = 1;
				CYS = -0.2 - 0.1 * fT;
				CYR = (0.3 - (0.2 * fT));
				CYG = 0.1 * fT - 0.2;
				CZH = 0.2 * fT;
				CZR = 0.3 - 0.2 * fT;
				CZP = (-1);

				}
				else
				if((LC == -1)) {
				CWV = 0;
				CQW = 0;
				CWH = 0;
				CWT = 0;
				CXS = 0;
				CXP = 0;
				CXG = 0;
				CYS = 0;
				CYR = 0;
				CYG = 0;
				CZH = 0;
				CZR = 0;
				CZP = 0;

				}
				else
				evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Returns b from the relative position x/L. The quadratic term is 1.5 times heavier aft of
		/// 0.45 than fore of it. For example, x/L = 0.65 and Cb = 0.8 give 1 + 1.5 * (0.2 / 1.0)^2
		/// = 1.06. L = 0 makes x/L non-finite: NaN fails both tests and returns false, while an
		/// infinity passes one of them.
		/// </summary>
		public bool CoefficientbOfCh4Sc5_OK(double x, double L, double Cb, out double b) {
			bool result = false;
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x", "L", "Cb" }, new object[] { x, L, Cb });
			b = default(double);
			bool evaluatePredicate=false  ;
			CoefficientbOfCh4Sc5_OK_Tablerule_Executed = true;
			try {
				evaluatePredicate=true;
				if((((x/L) < (0.45)))) {
					b = (1+Math.Pow((((((x/L))-0.45))/((Cb+0.2))),2));

				}
				else
					if((((x/L) >= (0.45)))) {
					// The two branches meet at x/L = 0.45, where b = 1, so b is continuous there.
					b = (1+(((1.5*Math.Pow((((((x/L))-0.45))/((Cb+0.2))),2))))); 
					}
					else
						evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "b" }, new object[] { b });
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Flooded level z_F as a fraction of D1. The fraction drops by 0.05 when the bulk-density
		/// flag is true and by 0.1 for a bulkhead that is not the foremost. The set with the first
		/// flag true is the other set shifted down by 0.05. For D1 = 20, the first flag false,
		/// density flag false and foremost true give z_F = 20.
		/// </summary>
		public bool z_F_trvbhd_OK(bool IsBCLessThan50000dwtAndBFreeboard, bool bulkDensityLessThan1p78, bool foremostBhd, double D1, out double z_F) {
			bool result = false;
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "IsBCLessThan50000dwtAndBFreeboard", "bulkDensityLessThan1p78", "foremostBhd", "D1" }, new object[] { IsBCLessThan50000dwtAndBFreeboard, bulkDensityLessThan1p78, foremostBhd, D1 });
			z_F = default(double);
			bool evaluatePredicate=false  ;
			// The flag name differs from the method name; any code reading it must use this name.
			TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;
			try {
				evaluatePredicate=true;
				if((IsBCLessThan50000dwtAndBFreeboard == true)) {
					if((bulkDensityLessThan1p78 == false)) {
						if((foremostBhd == true)) {
							z_F = 0.95*D1;
						}
						else
							if((foremostBhd == false)) {
								z_F = 0.85*D1;
							}
							else
								evaluatePredicate = false;
					}
					else
						if((bulkDensityLessThan1p78 == true)) {
							if((foremostBhd == true)) {
								z_F = 0.9*D1;
							}
							else
								if((foremostBhd == false)) {
									z_F = 0.8*D1;
								}
								else
									evaluatePredicate = false;
						}
						else
							evaluatePredicate = false;
				}
				else
					if((IsBCLessThan50000dwtAndBFreeboard == false)) {
						if((bulkDensityLessThan1p78 == false)) {
							if((foremostBhd == true)) {
								z_F = D1;
							}
							else
								if((foremostBhd == false)) {
									z_F = 0.9*D1;
								}
								else
									evaluatePredicate = false;
						}
						else
							if((bulkDensityLessThan1p78 == true)) {
								if((foremostBhd == true)) {
									z_F = 0.95*D1;
								}
								else
									if((foremostBhd == false)) {
										z_F = 0.85*D1;
									}
									else
										evaluatePredicate = false;
							}
							else
								evaluatePredicate = false;
					}
					else
						evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "z_F" }, new object[] { z_F });
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Static flooded pressure at height z, using g = 9.81. The outer branch depends on whether
		/// the cargo top z_C lies above or below z_F. If z is below h_DB, or if z_C is below h_DB
		/// or not finite, no branch matches, P_bf_s stays 0 and the method returns false.
		/// </summary>
		public bool P_bf_s_trvbhd_OK(double z_C, double z_F, double h_DB, double z, double rho_C, double rho, double K_C_f, double perm, out double P_bf_s) {
			bool result = false;
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z_C", "z_F", "h_DB", "z", "rho_C", "rho", "K_C_f", "perm" }, new object[] { z_C, z_F, h_DB, z, rho_C, rho, K_C_f, perm });
			P_bf_s = default(double);
			bool evaluatePredicate=false  ;
			TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;
			try {
				evaluatePredicate=true;
				if((z_C > z_F)) {
					if((z > z_C)) {
						P_bf_s = 0;
					}
					else
						if(((z_C >= z) && (z >= z_F))) {
							// Above z_F only the cargo column acts. For rho_C = 1.8, z_C - z = 2
							// and K_C_f = 0.5, this gives 1.8 * 9.81 * 2 * 0.5 = 17.658.
							P_bf_s = rho_C*9.81*(z_C - z)*K_C_f;
						}
						else
							if(((z_F > z) && (z >= h_DB))) {
								// Below z_F, floodwater pressure is added to the cargo term, minus
								// the water that cannot enter the cargo pores, (1 - perm) of the
								// column.
								P_bf_s = rho*9.81*(z_F - z)+(rho_C*(z_C - z)-rho*(1-perm)*(z_F-z))*9.81*K_C_f;
							}
							else
								evaluatePredicate = false;
				}
				else
					if(((h_DB<= z_C)&&(z_C <= z_F))) {
						// In this branch z_C is at or below z_F, so the pressure is pure water
						// between them and the cargo correction applies only below z_C.
						if((z > z_F)) {
							P_bf_s = 0;
						}
						else
							if(((z_F >= z) && (z >= z_C))) {
								P_bf_s = rho*9.81*(z_F - z);
							}
							else
								if(((z_C > z) && (z >= h_DB))) {
									P_bf_s = rho*9.81*(z_F - z)+(rho_C-rho*(1-perm))*9.81*(z_C-z)*K_C_f;
								}
								else
									evaluatePredicate = false;
					}
					else
						evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "P_bf_s" }, new object[] { P_bf_s });
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Resultant force on the bulkhead. Only the two longitudinal-bulkhead directions are
		/// handled; any other enum value leaves F_R at 0 and returns false. For pushing, F_bf_s =
		/// 100 and F_bs = 50 give F_R = 60.
		/// </summary>
		public bool F_R_trvbhd_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, double F_bf_s, double F_bs, out double F_R) {
			bool result = false;
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "condition", "F_bf_s", "F_bs" }, new object[] { condition, F_bf_s, F_bs });
			F_R = default(double);
			bool evaluatePredicate=false  ;
			TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;
			try {
				evaluatePredicate=true;
				if((condition == LoadingTypeEnum.LongitudinalBulkheadPushingDirection)) {
					F_R = F_bf_s - 0.8*F_bs;

				}
				else
					if((condition == LoadingTypeEnum.LongitudinalBulkheadPullingDirection)) {
						F_R = F_bf_s;
					}
					else
						evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "F_R" }, new object[] { F_R });
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
		/// <summary>
		/// Testing load height. Branches are tried in order and the first match wins, so a side
		/// tank is decided before the valve checks. MaxZ is divided by 1000 while TopOfAirPipe and
		/// TopOfHatch are used unscaled.
		/// </summary>
		public bool z_ST_OK(double zBulkheadDeck, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST) {
			bool result = false;
				bool isExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
				bool isPredicateInfoLogging = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.InformationalMessages : false;
				if (isPredicateInfoLogging)
						rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" }, new object[] { zBulkheadDeck, compData, pressureValveSettingS });
			z_ST = default(double);
			bool evaluatePredicate=false  ;
			TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = true;
			try {
				evaluatePredicate=true;
				// Any tank in Port or Starboard takes this branch, whatever its type or
				// ballast-duct flag.
				if(((compData.IsTank == true) && ((compData.VesselArea == VesselAreaEnum.Port) || (compData.VesselArea == VesselAreaEnum.Starboard)))) {
					z_ST = Math.Max( compData.TopOfAirPipe , compData.MaxZ/1000+2.4);
				}
				else
					if((((compData.IsTank == true) && (compData.Type != CSRCompartmentTypeEnum.Hatch) && (compData.Type != CSRCompartmentTypeEnum.BulkheadHatch) && (compData.Type != CSRCompartmentTypeEnum.MachinerySpace) && (compData.IsBallastDuct == false) && (compData.VesselArea != VesselAreaEnum.Port) && (compData.VesselArea != VesselAreaEnum.Starboard)) && (compData.IsPressureValveEnabled == true))) {
						// The valve term raises the height by 0.1 * setting. For MaxZ = 20000 and
						// a setting of 30, this gives 23, which beats 22.4 unless the air pipe is
						// higher.
						z_ST = Math.Max( Math.Max( compData.TopOfAirPipe , compData.MaxZ/1000+2.4) , compData.MaxZ/1000+0.1*pressureValveSettingS);
					} else

						if(((compData.IsTank == true) && (compData.Type != CSRCompartmentTypeEnum.Hatch) && (compData.Type != CSRCompartmentTypeEnum.BulkheadHatch) && (compData.Type != CSRCompartmentTypeEnum.MachinerySpace) && (compData.IsBallastDuct == false) && (compData.VesselArea != VesselAreaEnum.Port) && (compData.VesselArea != VesselAreaEnum.Starboard) && (compData.IsPressureValveEnabled == false))) {
							z_ST = Math.Max( compData.TopOfAirPipe , compData.MaxZ/1000+2.4);
						} else
							if(((compData.Type == CSRCompartmentTypeEnum.Hatch) || (compData.Type == CSRCompartmentTypeEnum.BulkheadHatch))) {
								z_ST = Math.Max( compData.TopOfHatch , compData.MaxZ/1000)+0.9;
							} else
								if(((compData.Type==CSRCompartmentTypeEnum.MachinerySpace) &&  (compData.VesselArea != VesselAreaEnum.Port))) {
									z_ST = compData.MaxZ/1000;
								} else
									if((compData.IsBallastDuct == true)) {
										// For example, an OverpumpingPressure of 25 gives z_ST =
										// 2.5.
										z_ST = compData.OverpumpingPressure/10;
									}
									else
										evaluatePredicate = false;
			} catch (System.Exception rtException) {
				_PreActionExceptionLog(rtException);
			}
			result = evaluatePredicate;
			if (result) {
				if (isPredicateInfoLogging)
					_TrueLog();
			}
			else if (!result) {
				if (isPredicateInfoLogging)
					_FalseLog();
				result = false;
			}
			if (isPredicateInfoLogging)
				rts.ExitPredicate(new string[] { "z_ST" }, new object[] { z_ST });
			return result;
		}
#endif
    }
}
