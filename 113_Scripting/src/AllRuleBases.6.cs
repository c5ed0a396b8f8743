/*
 * Computes, as predicates of AllRuleBases, piecewise values chosen from small tables: a pressure
 * pW from a height z measured against a level TLC, and factors ka and kp from a ratio fxl. The
 * integer LC picks the table, and for some tables so does the sign of y. Every predicate has the
 * same shape: it traces through rts only when rts exists and its ServiceLevel is Full, marks its
 * own *_Tablerule_Executed flag, zeroes its out value, and then walks nested if/else rows where
 * the first match writes the result. It returns true only when a row matched, so an unknown LC or
 * an fxl outside every range gives false with the out value left at 0.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System.Linq;

namespace Scripting
{
    public partial class AllRuleBases
    {

		#region TABLERULE STATE
		#endregion TABLERULE STATE

		#region PREDICATES

		#region pWFatigue_FSM_OK
		/// <summary>
		/// Gives pW for LC 4 and 5 in three height bands: at or below TLC, from TLC up to TLC +
		/// 2·hW, and above that. The bool says whether a row applied, and pW holds the value that
		/// row produced.
		/// </summary>
		public bool pWFatigue_FSM_OK(int LC, double z, double TLC, double hW, double PFS, double rho, double g, double PWWL, out double pW)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			// Tracing needs both a runtime service and the Full level, so a null rts simply runs
			// the rows with no logging.
			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                // The names array and the values array are matched by position, so both must stay
                // in parameter order if the signature changes.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","z","TLC","hW","PFS","rho","g","PWWL"},new object[] {LC,z,TLC,hW,PFS,rho,g,PWWL});
			}
			
			// Zeroing here satisfies the out parameter before the try, and 0 is the value the
			// caller and the trace see when no row matches.
			pW = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			PWFatigue_FSM_Tablerule_Executed = true;
			try
			{
				// The flag starts true and every unmatched else clears it, so true survives only
				// when some row assigned pW.
				loopState = true;
				// The three z tests cover every real number, so their final else is reached only
				// when z or TLC is NaN.
				if(LC == 4) {
					// Example: rho = 1.025, g = 9.81, z = 2, TLC = 10 gives rho·g·(z−TLC) =
					// −80.442; with PFS = 20, Max(−20, −80.442) sets pW to −20, so −PFS is the
					// lower bound here.
					if(z <= TLC) {pW = Math.Max(-PFS, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else if(LC == 5) {
					// LC 5 differs from LC 4 only in the sign of PFS: Max(+PFS, …) makes pW at
					// least PFS below TLC, while LC 4 only stops it going below −PFS.
					if(z <= TLC) {pW = Math.Max(PFS, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				// Any exception in the rows is passed to _PreActionExceptionLog, and if that
				// returns, the result is whatever loopState held when the exception was thrown.
				_PreActionExceptionLog(ex);
			}

			// loopState is the only source of the return value.
			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			// The exit trace reports pW on both outcomes, so a false result shows up there with pW
			// = 0.
			if (traceEnabled)
				rts.ExitPredicate(new[] {"pW"},new object[] {pW});
			return result;
        }
		#endregion pWFatigue_FSM_OK

		#region pWFatigue_HSM_OK
		/// <summary>
		/// Same three height bands as pWFatigue_FSM_OK, but for LC 0 and 1 and with PHS in place of
		/// PFS.
		/// </summary>
		public bool pWFatigue_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","z","TLC","hW","PHS","rho","g","PWWL"},new object[] {LC,z,TLC,hW,PHS,rho,g,PWWL});
			}
			
			pW = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			PWFatigue_HSM_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(LC == 0) {
					// For LC 0, −PHS bounds pW from below. Example: PHS = 30 and rho·g·(z−TLC) =
					// −50 give pW = −30.
					if(z <= TLC) {pW = Math.Max(-PHS, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else if(LC == 1) {
					// For LC 1, +PHS is a floor on pW. Example: PHS = 30 and rho·g·(z−TLC) = −50
					// give pW = 30.
					if(z <= TLC) {pW = Math.Max(PHS, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"pW"},new object[] {pW});
			return result;
        }
		#endregion pWFatigue_HSM_OK

		#region pWFatigue_OST_OK
		/// <summary>
		/// Covers four cases, LC 14 to 17, with POST as the bound below TLC. LC 14 and 16 use +POST
		/// and LC 15 and 17 use −POST, so the pairs differ only in that sign.
		/// </summary>
		public bool pWFatigue_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","z","TLC","hW","POST","rho","g","PWWL"},new object[] {LC,z,TLC,hW,POST,rho,g,PWWL});
			}
			
			pW = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			PWFatigue_OST_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(LC == 14) {
					// Splash-zone example shared by all four rows: TLC = 10, hW = 3, z = 12 falls
					// in (10, 16], so pW = PWWL − 0.5·10.05525·2 = PWWL − 10.05525 with rho·g =
					// 10.05525.
					if(z <= TLC) {pW = Math.Max(POST, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else if(LC == 15) {
					if(z <= TLC) {pW = Math.Max(-POST, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else if(LC == 16) {
					if(z <= TLC) {pW = Math.Max(POST, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else if(LC == 17) {
					if(z <= TLC) {pW = Math.Max(-POST, rho * g * (z - TLC));}  // normal pressure draft
					else if (TLC < z && z <= (2 * hW + TLC)) {pW = PWWL - 0.5 * rho * g * (z - TLC); }  // splash zone
					else if (z > (2 * hW + TLC)) {pW = 0;} // normal pressure draft
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"pW"},new object[] {pW});
			return result;
        }
		#endregion pWFatigue_OST_OK

		#region ka_FSM_OK
		/// <summary>
		/// Returns ka for LC 4 or 5 only, from three fxl bands split at 0.2 and 0.9. Any other LC
		/// gives false in every band, and a NaN fxl also gives false.
		/// </summary>
		private bool ka_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fyb","fT","Cb"},new object[] {LC,fxl,fyb,fT,Cb});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Ka_FSM_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				// Example: fxl = 0.1, fT = 0.5, fyb = 0.2 gives 1 + 2.75·0.5·0.8 = 2.1. At fxl =
				// 0.2 the term (1 − 5·fxl) is 0, so ka meets the flat value 1 of the next band.
				if(fxl < 0.2) {
					if(LC == 4 || LC == 5) {ka = 1 + (3.75 - 2 * fT) * (1 - 5 * fxl) * (1 - fyb);}
					else {loopState = false;}
				}
				else if (0.2 <= fxl && fxl < 0.9) {
					if(LC == 4 || LC == 5) {ka = 1;}
					else {loopState = false;}
				}
				else if (fxl >= 0.9) {
					// Example: fxl = 1, fyb = 0.2 gives 1 + 20·0.8·0.1 = 2.6, and at fxl = 0.9
					// this row starts from 1.
					if(LC == 4 || LC == 5) {ka = 1 + 20 * (1 - fyb) * (fxl - 0.9);}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion ka_FSM_OK

		#region ka_HSA_OK
		/// <summary>
		/// ka for LC 2 or 3, with bands split at fxl 0.15 and 0.7. Cb enters only the top band, as
		/// a divisor.
		/// </summary>
		private bool ka_HSA_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fyb","fT","Cb"},new object[] {LC,fxl,fyb,fT,Cb});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Ka_HSA_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(fxl < 0.15) {
					// 20/9.0 and 2/3.0 force floating-point division, whereas 20/9 would be the
					// integer 2 and 2/3 would be 0. Example: fxl = 0, fyb = 0.25 (root 0.5), fT =
					// 0.5 gives 1·(3 − 1) + (2/3)·0.5 ≈ 2.333.
					if(LC == 2 || LC == 3) {ka = (0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 20/9.0 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 2/3.0 * (1 - fT);}
					else {loopState = false;}
				}
				else if (0.15 <= fxl && fxl < 0.7) {
					if(LC == 2 || LC == 3) {ka = 1;}
					else {loopState = false;}
				}
				else if (fxl >= 0.7) {
					// Example: fxl = 0.8, fT = 0.5, fyb = 0.5, Cb = 6 gives an inner sum of 6.667
					// − 5 + 2·0.5·(0.15 − 0.375) ≈ 1.442, so ka ≈ 1 + 0.1·1.442 ≈ 1.144. A Cb of 0
					// makes double division give an infinite or NaN ka with no exception, and the
					// result stays true.
					if(LC == 2 || LC == 3) {ka = 1 + (fxl - 0.7) * (40/3.0 * fT - 5 + 2 * (1 - fyb) * (18/Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT))) ;} 
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion ka_HSA_OK

		#region ka_HSM_OK
		/// <summary>
		/// Uses the same three formulas and band limits as ka_HSA_OK; only the accepted cases
		/// change, to LC 0 or 1.
		/// </summary>
		private bool ka_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fyb","fT","Cb"},new object[] {LC,fxl,fyb,fT,Cb});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Ka_HSM_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(fxl < 0.15) {
					if(LC == 0 || LC == 1) {ka = (0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 20/9.0 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 2/3.0 * (1 - fT);}
					else {loopState = false;}
				}
				else if (0.15 <= fxl && fxl < 0.7) {
					if(LC == 0 || LC == 1) {ka = 1;}
					else {loopState = false;}
				}
				else if (fxl >= 0.7) {
					if(LC == 0 || LC == 1) {ka = 1 + (fxl - 0.7) * (40/3.0 * fT - 5 + 2 * (1 - fyb) * (18/Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT))) ;}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion ka_HSM_OK

		#region ka_OSA_OK
		/// <summary>
		/// ka for LC 18–21, chosen first by the sign of y and then by four fxl bands. The formulas
		/// for LC 18/19 when y ≥ 0 are the ones LC 20/21 use when y &lt; 0, and the reverse also
		/// holds, so changing one row means changing its mirror.
		/// </summary>
		private bool ka_OSA_OK(int LC, double y, double fxl, double fyb, double fT, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","y","fxl","fyb","fT"},new object[] {LC,y,fxl,fyb,fT});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Ka_OSA_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				// A NaN y fails both sign tests and falls to the final else, giving false.
				if(y >= 0) {
					if (fxl <= 0.2) {
						// Example for fxl = 0.1, fT = 1, fyb = 0.5: LC 18 gives 1 + 3·1·0.5·0.5 =
						// 1.75, while LC 20 gives 1 + 1.5 + (2.8 − 5 + 1.5)·0.5 = 2.15.
						if (LC == 18 || LC == 19) { ka = 1 + 3 * (2 - fT) * (1 - 5 * fxl) * (1 - fyb); }
						else if (LC == 20 || LC == 21) { ka = 1 + 3 * (2 - fT) * (1 - 5 * fxl) + (28 * fxl - 5 + 3 * fT * (1 - 5 * fxl)) * fyb; }
						else {loopState = false;}
					}
					else if (0.2 < fxl && fxl <= 0.5) {
						if (LC == 18 || LC == 19) {ka = 1;}
						else if (LC == 20 || LC == 21) {ka = 1 + (1 - 2 * fxl) * fyb;}
						else {loopState = false;}
					}
					else if (0.5 < fxl && fxl <= 0.8) {
						if (LC == 18 || LC == 19) {ka = 1;}
						else if (LC == 20 || LC == 21) {ka = 1 + 1.5 * (2 * fxl - 1) * fyb;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if (LC == 18 || LC == 19) {
							ka = 1 + (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) )) * (1 - fyb);
						}
						else if (LC == 20 || LC == 21) {
							ka = 1 + (1.5 * (2 * fxl - 1) - (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) ))) * fyb + (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) ));
						}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else if(y < 0) {
					// Mirror of the y ≥ 0 block with the LC pairs swapped.
					if (fxl <= 0.2) {
						if (LC == 18 || LC == 19) {
							ka = 1 + 3 * (2 - fT) * (1 - 5 * fxl) + (28 * fxl - 5 + 3 * fT * (1 - 5 * fxl)) * fyb;
						}
						else if (LC == 20 || LC == 21) {ka = 1 + 3 * (2 - fT) * (1 - 5 * fxl) * (1 - fyb);}
						else {loopState = false;}
					}
					else if (0.2 < fxl && fxl <= 0.5) {
						if (LC == 18 || LC == 19) {ka = 1 + (1 - 2 * fxl) * fyb;}
						else if (LC == 20 || LC == 21) {ka = 1;}
						else {loopState = false;}
					}
					else if (0.5 < fxl && fxl <= 0.8) {
						if (LC == 18 || LC == 19) {ka = 1 + 1.5 * (2 * fxl - 1) * fyb;}
						else if (LC == 20 || LC == 21) {ka = 1;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if (LC == 18 || LC == 19) {
							ka = 1 + (1.5 * (2 * fxl - 1) - (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) ))) * fyb + (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) ));
						}
						else if (LC == 20 || LC == 21) {
							ka = 1 + (fxl - 0.8) * (22 - 15 * fT + 3 * (22 * (fxl - 0.8) - 0.25 * (2 - fT) )) * (1 - fyb);
						}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion ka_OSA_OK

		#region ka_OST_OK
		/// <summary>
		/// ka for LC 14–17, using the sign of y and fxl bands at 0.2 and 0.8. The bands share their
		/// end points, so fxl = 0.2 takes the first row and fxl = 0.8 takes the flat middle row.
		/// </summary>
		private bool ka_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","y","fxl","fyb","fT"},new object[] {LC,y,fxl,fyb,fT});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Ka_OST_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(y >= 0) {
					if (fxl <= 0.2) {
						// At fxl = 0.2 both low-band formulas reduce to 1 because (1 − 5·fxl) is
						// 0, matching the middle band. Example: fxl = 0, fyb = 0.5 gives 1 +
						// 3.5·0.5 = 2.75 for LC 14.
						if(LC == 14 || LC == 15) {ka = 1 + 3.5 * (1 - fyb) * (1 - 5 * fxl);}
						else if (LC == 16 || LC == 17) {ka = 1 + (3.5 - (4 * fT - 0.5) * fyb) * (1 - 5 * fxl);}
						else {loopState = false;}
					}
					else if (0.2 <= fxl && fxl <= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1 + 4 * (1 - fT) * fyb * (5 * fxl - 4);}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else if(y < 0) {
					// For y < 0 the LC pairs swap formulas with the y ≥ 0 block.
					if (fxl <= 0.2) {
						if(LC == 14 || LC == 15) {ka = 1 + (3.5 - (4 * fT - 0.5) * fyb) * (1 - 5 * fxl);}
						else if (LC == 16 || LC == 17) {ka = 1 + 3.5 * (1 - fyb) * (1 - 5 * fxl);}
						else {loopState = false;}
					}
					else if (0.2 <= fxl && fxl <= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1 + 4 * (1 - fT) * fyb * (5 * fxl - 4);}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion ka_OST_OK

		#region kaFatigue_FSM_OK
		/// <summary>
		/// Same bands and cases as ka_FSM_OK (LC 4 or 5, fxl split at 0.2 and 0.9), but the
		/// constants are 3.5 and 15 in place of 3.75 and 20.
		/// </summary>
		private bool kaFatigue_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fyb","fT","Cb"},new object[] {LC,fxl,fyb,fT,Cb});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			KaFatigue_FSM_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(fxl < 0.2) {
					if(LC == 4 || LC == 5) {ka = 1 + (3.5 - 2 * fT) * (1 - 5 * fxl) * (1 - fyb);}
					else {loopState = false;}
				}
				else if (0.2 <= fxl && fxl < 0.9) {
					if(LC == 4 || LC == 5) {ka = 1;}
					else {loopState = false;}
				}
				else if (fxl >= 0.9) {
					// Example: fxl = 1, fyb = 0.2 gives 1 + 15·0.8·0.1 = 2.2.
					if(LC == 4 || LC == 5) {ka = 1 + 15 * (1 - fyb) * (fxl - 0.9);}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion kaFatigue_FSM_OK

		#region kaFatigue_HSM_OK
		/// <summary>
		/// ka for LC 0 or 1, with bands split at fxl 0.2 and 0.6. Both sloped formulas equal 1 at
		/// the band edges.
		/// </summary>
		private bool kaFatigue_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fyb","fT","Cb"},new object[] {LC,fxl,fyb,fT,Cb});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			KaFatigue_HSM_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(fxl < 0.2) {
					// At fxl = 0.2 the fxl term becomes (1 + fT)·fyb − 3·fT, which cancels the
					// other terms and leaves ka = 1.
					if(LC == 0 || LC == 1) {ka = 1 + 3 * fT - (1 + fT) * fyb + 
                        (5 * (1 + fT) * fyb - 15 * fT) * fxl ;}
					else {loopState = false;}
				}
				else if (0.2 <= fxl && fxl < 0.6) {
					if(LC == 0 || LC == 1) {ka = 1;}
					else {loopState = false;}
				}
				else if (fxl >= 0.6) {
					// Example: fxl = 0.8, fT = 1, fyb = 0.5 gives a bracket of 5 − 2.5 + 4 = 6.5,
					// so ka = 1 + 0.2·6.5 = 2.3.
					if(LC == 0 || LC == 1) {ka = 1 + (fxl - 0.6) 
                        * 
                        ((13.5 - 3.5 * fT) * fyb + (14.5 * fT - 17) + 40 * (1-fyb) * (fxl - 0.6)) ;}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion kaFatigue_HSM_OK

		#region kaFatigue_OST_OK
		/// <summary>
		/// Fatigue form of ka_OST_OK with the same LC pairs, y mirroring and band limits at 0.2 and
		/// 0.8, but with different low- and high-band formulas.
		/// </summary>
		private bool kaFatigue_OST_OK(int LC, double y, double fxl, double fyb, double fT, out double ka)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","y","fxl","fyb","fT"},new object[] {LC,y,fxl,fyb,fT});
			}
			
			ka = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			KaFatigue_OST_OK_Tablerule_Executed = true;
			try
			{
				loopState = true;
				if(y >= 0) {
					if (fxl <= 0.2) {
						// Example: fxl = 0, fT = 0.5, fyb = 0.4 gives 1 + 2.5·0.6 = 2.5 for LC 14
						// and 1 + 2.5 − 0.6 = 2.9 for LC 16. Both reduce to 1 at fxl = 0.2.
						if(LC == 14 || LC == 15) {ka = 1 + (3.5 - 2 * fT + (10 * fT - 17.5) * fxl) * 
                            (1 - fyb);}
						else if (LC == 16 || LC == 17) {ka = 1 + (3.5 - 2 * fT - 1.5 * fyb) + 
                            (10 * fT - 17.5 + 7.5 * fyb) * fxl ;}
						else {loopState = false;}
					}
					else if (0.2 <= fxl && fxl <= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1 + 2 * (1 - fT) * (5 * fxl - 4) * fyb;}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else if(y < 0) {
					// The y < 0 rows reuse the y ≥ 0 formulas with LC 14/15 and LC 16/17 swapped.
					if (fxl <= 0.2) {
						if(LC == 14 || LC == 15) {ka = 1 + (3.5 -2 * fT -1.5 * fyb) + 
                            (10 * fT - 17.5 + 7.5 * fyb) * fxl;}
						else if (LC == 16 || LC == 17) {ka = 1 + (3.5 - 2 * fT + (10 * fT - 17.5) * fxl) * 
                            (1 - fyb) ;}
						
						else {loopState = false;}
					}
					else if (0.2 <= fxl && fxl <= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1;}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else if (fxl >= 0.8) {
						if(LC == 14 || LC == 15) {ka = 1 + 2 * (1 - fT) * (5 * fxl - 4) * fyb;}
						else if (LC == 16 || LC == 17) {ka = 1;}
						else {loopState = false;}
					}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"ka"},new object[] {ka});
			return result;
        }
		#endregion kaFatigue_OST_OK

		#region kp_FSM_OK
		/// <summary>
		/// kp for LC 4 or 5 over fxl in [0, 1], built from five segments. The parameter order here
		/// is fxl, fT, fyb, while the ka predicates take fxl, fyb, fT, so callers must not swap the
		/// last two.
		/// </summary>
		private bool kp_FSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
		{
			bool result = false;
			if (rts != null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

			bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;

			if (traceEnabled)
			{
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] {"LC","fxl","fT","fyb"},new object[] {LC,fxl,fT,fyb});
			}
			
			kp = 0;
			bool loopState = false;

			// Evaluate Table rule :  Pass row by row
			Kp_FSM_Tablerule_Executed = true;
			try
			{
				loopState = true;
				// The first two breakpoints depend on fT. With fT = 0.5 they are 0.30 and 0.40, so
				// the segments run 0–0.30, 0.30–0.40, 0.40–0.75, 0.75–0.8 and 0.8–1. An fxl below
				// 0 or above 1 matches no row and gives false.
				if(0 <= fxl && fxl <= 0.35 - 0.1 * fT) {
					// kp is whatever InterpolateValue_OK writes to its out argument. Its bool
					// return is not read, so loopState stays true once this row is reached.
					if(LC == 4 || LC == 5) {InterpolateValue_OK(0, 0.35 - 0.1 * fT, -0.75 - 0.25 * fyb, -1, fxl, out kp);}
					else {loopState = false;}
				}
				else if (0.35 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT) {
					if(LC == 4 || LC == 5) {InterpolateValue_OK(0.35 - 0.1 * fT, 0.5 - 0.2 * fT, -1, 1, fxl, out kp);}
					else {loopState = false;}
				}
				else if (0.5 - 0.2 * fT <= fxl && fxl <= 0.75) {
					if(LC == 4 || LC == 5) {kp = 1;}
					else {loopState = false;}
				}
				else if (0.75 <= fxl && fxl <= 0.8) {
					// The ranges share their end points and the first match wins, so fxl = 0.75
					// takes the constant row above. The end values of adjoining segments agree at
					// each breakpoint (−1, 1, 1, −1).
					if(LC == 4 || LC == 5) {InterpolateValue_OK(0.75, 0.8, 1, -1, fxl, out kp);}
					else {loopState = false;}
				}
				else if (0.8 <= fxl && fxl <= 1) {
					// The last segment ends at −0.75 − 0.25·fyb, the same value the first segment
					// starts from at fxl = 0.
					if(LC == 4 || LC == 5) {InterpolateValue_OK(0.8, 1, -1, -0.75 - 0.25 * fyb, fxl, out kp);}
					else {loopState = false;}
				}
				else {loopState = false;}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = loopState;
			if (result)
			{
				if (traceEnabled) _TrueLog();
			}
			else
			{
				if (traceEnabled) _FalseLog();
				result = false;
			}
			if (traceEnabled)
				rts.ExitPredicate(new[] {"kp"},new object[] {kp});
			return result;
        }
		#endregion kp_FSM_OK

		#endregion PREDICATES

    }
}
