using System;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		/// <summary>
		/// Table check for pW in load cases 2 and 3 only; any other LC returns false with pW = 0.
		/// Between TLC and TLC+hW pressure falls linearly from PWWL, and above that it is zero.
		/// </summary>
		public bool pW_HSA_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL"}, new object[]{LC, z, TLC, hW, PHS, rho, g, PWWL});
			}
			pW = 0;
			bool foundMatch = false;
			PW_HSA_Tablerule_Executed = true;
			try
			{
				// The flag starts true and each unmatched branch clears it, so a false return
				// means no table row applied; pW then stays 0 and callers must not use it. A NaN z
				// or TLC fails every comparison and lands in the final else.
				foundMatch = true;
				if(LC == 2)
				{
					// For z at or below TLC the hydrostatic term rho*g*(z-TLC) is zero or
					// negative, so Max(-PHS, ...) caps the suction at -PHS. Example: rho=1.025,
					// g=9.81, z-TLC=-2 gives -20.1; with PHS=15 the result is -15.
					if(z <= TLC) pW = Math.Max(-PHS, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 3)
				{
					// Here Max(PHS, ...) with a non-positive hydrostatic term always yields PHS
					// when PHS is positive, so this load case keeps a constant pressure below TLC,
					// unlike load case 2.
					if(z <= TLC) pW = Math.Max(PHS, rho*g*(z - TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				// Exceptions are logged and swallowed; foundMatch keeps whatever value it had when
				// the throw happened, so the method can still return true.
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		/// <summary>
		/// Same three z bands as pW_HSA_OK but keyed on load cases 0 and 1; the minus-PHS floor
		/// belongs to LC 0 and the plus-PHS floor to LC 1.
		/// </summary>
		public bool pW_HSM_OK(int LC, double z, double TLC, double hW, double PHS, double rho, double g, double PWWL, out double pW)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "z", "TLC", "hW", "PHS", "rho", "g", "PWWL"}, new object[]{LC, z, TLC, hW, PHS, rho, g, PWWL});
			}
			pW = 0;
			bool foundMatch = false;
			PW_HSM_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(LC == 0)
				{
					if(z <= TLC) pW = Math.Max(-PHS, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 1)
				{
					if(z <= TLC) pW = Math.Max(PHS, rho*g*(z - TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		/// <summary>
		/// Covers load cases 18 to 21 only; the band above TLC+hW always gives pW = 0.
		/// </summary>
		public bool pW_OSA_OK(int LC, double z, double TLC, double hW, double POSA, double rho, double g, double PWWL, out double pW)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "z", "TLC", "hW", "POSA", "rho", "g", "PWWL"}, new object[]{LC, z, TLC, hW, POSA, rho, g, PWWL});
			}
			pW = 0;
			bool foundMatch = false;
			PW_OSA_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// Load cases 18 and 20 share the plus-POSA floor while 19 and 21 share the
				// minus-POSA floor; keep the pairs aligned when editing one branch.
				if(LC == 18)
				{
					if(z <= TLC) pW = Math.Max(POSA, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 19)
				{
					if(z <= TLC) pW = Math.Max(-POSA, rho*g*(z - TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 20)
				{
					if(z <= TLC) pW = Math.Max(POSA, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 21)
				{
					if(z <= TLC) pW = Math.Max(-POSA, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		public bool pW_OST_OK(int LC, double z, double TLC, double hW, double POST, double rho, double g, double PWWL, out double pW)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "z", "TLC", "hW", "POST", "rho", "g", "PWWL"}, new object[]{LC, z, TLC, hW, POST, rho, g, PWWL});
			}
			pW = 0;
			bool foundMatch = false;
			PW_OST_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// Load cases 14 and 16 use Max(POST, ...) and 15 and 17 use Max(-POST, ...), the
				// same pattern as the OSA table.
				if(LC == 14)
				{
					if(z <= TLC) pW = Math.Max(POST, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 15)
				{
					if(z <= TLC) pW = Math.Max(-POST, rho*g*(z - TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 16)
				{
					if(z <= TLC) pW = Math.Max(POST, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else if(LC == 17)
				{
					if(z <= TLC) pW = Math.Max(-POST, rho*g*(z-TLC));
					else if(TLC < z && z <= hW + TLC) pW = PWWL - rho*g*(z - TLC);
					else if(z > hW + TLC) pW = 0;
					else foundMatch = false;
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return returnValue;
		}
#endif

		public bool pDmin_OK(double xll, double Lll, double a, bool isFEA, out double pDmin)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"xll", "Lll", "a", "isFEA"}, new object[]{xll, Lll, a, isFEA});
			}
			pDmin = 0;
			bool foundMatch = false;
			PDmin_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// Lll of zero makes xll/Lll infinite or NaN; NaN fails both band tests, so the
				// method returns false, while infinity falls into the upper band.
				if(xll / Lll <= 0.75)
				{
					if(Lll >= 100)
					{
						// When isFEA is true pDmin is 0 in every band, but the method still
						// reports a match.
						if(isFEA) pDmin = 0;
						else pDmin = 34.3;
					}
					else if(Lll < 100)
					{
						if(isFEA) pDmin = 0;
						else pDmin = 14.9 + 0.195 * Lll;
					}
					else { foundMatch = false; }
				}
				else if(0.75 < xll / Lll)
				{
					if(Lll >= 100)
					{
						if(isFEA) pDmin = 0;
						else pDmin = 34.3 + (14.8 + a*(Lll - 100)) * (4 * xll/Lll - 3);
					}
					else if(Lll < 100)
					{
						if(isFEA) pDmin = 0;
						else pDmin = 12.2 + (Lll/9) * (5 * xll / Lll - 2) + 3.6 * xll / Lll;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"pDmin"}, new object[]{pDmin});
			}
			return returnValue;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		private bool fyz_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "z", "Tlc", "fyb1"}, new object[]{LC, y, z, Tlc, fyb1});
			}
			fyz = 0;
			bool foundMatch = false;
			Fyz_BSP_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// The y sign swaps the formulas between load-case pairs, so the steep form goes to
				// LC 10/11 on y >= 0 and to LC 12/13 on y < 0. y = 0 counts as positive.
				if(y >= 0)
				{
					if(LC == 10 || LC == 11)
					{
						// Example: z=5, Tlc=10, fyb1=0.2 gives 1 + 0.5 + 0.5 = 2.0. Tlc of zero
						// makes the result infinite rather than failing.
						fyz = 2 * z / Tlc + 2.5 * fyb1 + 0.5;
					}
					else if(LC == 12 || LC == 13)
					{
						fyz = 2d / 3 * z / Tlc + 0.5 * fyb1 + 0.5;
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(LC == 10 || LC == 11)
					{
						fyz = 2d / 3 * z / Tlc + 0.5 * fyb1 + 0.5;
					}
					else if(LC == 12 || LC == 13)
					{
						fyz = 2 * z / Tlc + 2.5 * fyb1 + 0.5;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"fyz"}, new object[]{fyz});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		private bool fyz_OSA_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "z", "Tlc", "fyb"}, new object[]{LC, y, z, Tlc, fyb});
			}
			fyz = 0;
			bool foundMatch = false;
			Fyz_OSA_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(y >= 0)
				{
					if(LC == 18 || LC == 19)
					{
						fyz = 5.5 * z / Tlc + 5.3 * fyb + 2.2;
					}
					else if(LC == 20 || LC == 21)
					{
						fyz = 0.9 * z / Tlc + 0.4 * fyb + 2.2;
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(LC == 18 || LC == 19)
					{
						fyz = 0.9 * z / Tlc + 0.4 * fyb + 2.2;
					}
					else if(LC == 20 || LC == 21)
					{
						fyz = 5.5 * z / Tlc + 5.3 * fyb + 2.2;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"fyz"}, new object[]{fyz});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		private bool fyz_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "z", "Tlc", "fyb"}, new object[]{LC, y, z, Tlc, fyb});
			}
			fyz = 0;
			bool foundMatch = false;
			Fyz_OST_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(y >= 0)
				{
					if(LC == 14 || LC == 15)
					{
						fyz = 5 * z / Tlc + 3.5 * fyb + 1.5;
					}
					else if(LC == 16 || LC == 17)
					{
						// This branch ignores fyb; the mirrored form in the y < 0 side keeps the
						// same shape.
						fyz = 1.5 * z / Tlc + 1.5;
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(LC == 14 || LC == 15)
					{
						fyz = 1.5 * z / Tlc + 1.5;
					}
					else if(LC == 16 || LC == 17)
					{
						fyz = 5 * z / Tlc + 3.5 * fyb + 1.5;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"fyz"}, new object[]{fyz});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		private bool fyzFatigue_BSP_OK(int LC, double y, double z, double Tlc, double fyb1, out double fyz)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "z", "Tlc", "fyb1"}, new object[]{LC, y, z, Tlc, fyb1});
			}
			fyz = 0;
			// Formulas match fyz_BSP_OK exactly; only the executed flag differs, so edits to one
			// table need copying to the other.
			bool foundMatch = false;
			FyzFatigue_BSP_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(y >= 0)
				{
					if(LC == 10 || LC == 11)
					{
						fyz = 2 * z / Tlc + 2.5 * fyb1 + 0.5;
					}
					else if(LC == 12 || LC == 13)
					{
						fyz = 2d / 3 * z / Tlc + 0.5 * fyb1 + 0.5;
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(LC == 10 || LC == 11)
					{
						fyz = 2d / 3 * z / Tlc + 0.5 * fyb1 + 0.5;
					}
					else if(LC == 12 || LC == 13)
					{
						fyz = 2 * z / Tlc + 2.5 * fyb1 + 0.5;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"fyz"}, new object[]{fyz});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.3.cs
		private bool fyzFatigue_OST_OK(int LC, double y, double z, double Tlc, double fyb, out double fyz)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "z", "Tlc", "fyb"}, new object[]{LC, y, z, Tlc, fyb});
			}
			fyz = 0;
			bool foundMatch = false;
			FyzFatigue_OST_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(y >= 0)
				{
					if(LC == 14 || LC == 15)
					{
						// Coefficients differ from fyz_OST_OK (3.3 and 1.7 versus 3.5 and 1.5)
						// even though the load-case and y split is the same.
						fyz = 5 * z / Tlc + 3.3 * fyb + 1.7;
					}
					else if(LC == 16 || LC == 17)
					{
						fyz = z / Tlc + 0.3 * fyb + 1.7;
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(LC == 14 || LC == 15)
					{
						fyz = z / Tlc + 0.3 * fyb + 1.7;
					}
					else if(LC == 16 || LC == 17)
					{
						fyz = 5 * z / Tlc + 3.3 * fyb + 1.7;
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"fyz"}, new object[]{fyz});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		private bool ka_FSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "fxl", "fyb", "fT", "Cb"}, new object[]{LC, fxl, fyb, fT, Cb});
			}
			ka = 0;
			bool foundMatch = false;
			Ka_FSM_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// Only LC 4 and 5 match in any fxl band; others return false with ka = 0. Cb is
				// taken but not used in this table.
				if(fxl < 0.2)
				{
					if(LC == 4 || LC == 5)
					{
						// At fxl = 0.2 the factor (1 - 5*fxl) is zero, so ka meets the constant 1
						// of the middle band. Example: fxl=0, fT=1, fyb=0.5 gives 1 + 1.75*1*0.5 =
						// 1.875.
						ka = 1 + (3.75 - 2 * fT) * (1 - 5 * fxl) * (1 - fyb);
					}
					else { foundMatch = false; }
				}
				else if(0.2 <= fxl && fxl < 0.9)
				{
					if(LC == 4 || LC == 5)
					{
						ka = 1;
					}
					else { foundMatch = false; }
				}
				else if(fxl >= 0.9)
				{
					if(LC == 4 || LC == 5)
					{
						// At fxl = 0.9 this equals 1, so it joins the middle band; fxl=1, fyb=0.5
						// gives 2.0.
						ka = 1 + 20 * (1 - fyb) * (fxl - 0.9);
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		private bool ka_HSA_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "fxl", "fyb", "fT", "Cb"}, new object[]{LC, fxl, fyb, fT, Cb});
			}
			ka = 0;
			bool foundMatch = false;
			Ka_HSA_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(fxl < 0.15)
				{
					if(LC == 2 || LC == 3)
					{
						// Math.Sqrt of a negative fyb gives NaN, which then passes through as ka
						// with a true return. At fxl = 0.15 with fT=1, fyb=1 this evaluates to
						// 1.5*(1 - 0.333) = 1.0, meeting the middle band.
						ka = (0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 20d / 9 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 2d / 3 * (1 - fT);
					}
					else { foundMatch = false; }
				}
				else if(0.15 <= fxl && fxl < 0.7)
				{
					if(LC == 2 || LC == 3)
					{
						ka = 1;
					}
					else { foundMatch = false; }
				}
				else if(fxl >= 0.7)
				{
					if(LC == 2 || LC == 3)
					{
						// 18 / Cb divides by the block coefficient; Cb of zero yields infinity or
						// NaN in ka rather than a false return. At fxl = 0.7 the whole term
						// vanishes and ka = 1.
						ka = 1 + (fxl - 0.7) * (40d / 3 * fT - 5 + 2 * (1 - fyb) * (18 / Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT)));
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		/// <summary>
		/// Same formulas as ka_HSA_OK, keyed on load cases 0 and 1 instead of 2 and 3.
		/// </summary>
		private bool ka_HSM_OK(int LC, double fxl, double fyb, double fT, double Cb, out double ka)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "fxl", "fyb", "fT", "Cb"}, new object[]{LC, fxl, fyb, fT, Cb});
			}
			ka = 0;
			bool foundMatch = false;
			Ka_HSM_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				if(fxl < 0.15)
				{
					if(LC == 0 || LC == 1)
					{
						ka = (0.5 + fT) * (3 - 2 * Math.Sqrt(fyb) - 20d / 9 * fxl * (7 - 6 * Math.Sqrt(fyb))) + 2d / 3 * (1 - fT);
					}
					else { foundMatch = false; }
				}
				else if(0.15 <= fxl && fxl < 0.7)
				{
					if(LC == 0 || LC == 1)
					{
						ka = 1;
					}
					else { foundMatch = false; }
				}
				else if(fxl >= 0.7)
				{
					if(LC == 0 || LC == 1)
					{
						ka = 1 + (fxl - 0.7) * (40d / 3 * fT - 5 + 2 * (1 - fyb) * (18 / Cb * fT * (fxl - 0.7) - 0.25 * (2 - fT)));
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});
			}
			return returnValue;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.4.cs
		public bool ka_OSA_OK(int LC, double y, double fxl, double fyb, double fT, double ka1, double ka2, out double ka)
		{
			bool returnValue = false;
			if(rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool doTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
			if(doTrace)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"LC", "y", "fxl", "fyb", "fT", "ka1", "ka2"}, new object[]{LC, y, fxl, fyb, fT, ka1, ka2});
			}
			ka = 0;
			bool foundMatch = false;
			Ka_OSA_OK_Tablerule_Executed = true;
			try
			{
				foundMatch = true;
				// As with fyz, the y sign swaps which load-case pair takes the ka1-based rows and
				// which takes the cosine or ka2 rows.
				if(y >= 0)
				{
					if(fxl <= 0.275)
					{
						if(LC == 18 || LC == 19)
						{
							// The cosine is zero at fxl = 0.275, since (0.275-0.05)/0.45 = 0.5, so
							// ka equals ka1 there and joins the next band.
							ka = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05) / 0.45);
						}
						else if(LC == 20 || LC == 21)
						{
							// At fxl = 0.35 the cosine argument is pi/2, so the last term vanishes
							// and ka = 1 + 4*(fT-0.75)*fyb; ka2 is expected to match this at the
							// band edge.
							ka = 1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI * (5 * fxl - 0.75) / 2);
						}
						else { foundMatch = false; }
					}
					else if(0.275 < fxl && fxl <= 0.35)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka1;
						}
						else if(LC == 20 || LC == 21)
						{
							ka = 1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI * (5 * fxl - 0.75) / 2);
						}
						else { foundMatch = false; }
					}
					else if(0.35 < fxl && fxl <= 0.65)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka1;
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka2;
						}
						else { foundMatch = false; }
					}
					else if(0.65 < fxl && fxl <= 0.7)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka1;
						}
						else if(LC == 20 || LC == 21)
						{
							// The quadratic term is zero at fxl = 0.65 and grows after it;
							// fxl=0.7, fyb=1 adds 36*0.0025 = 0.09. The same expression is used
							// beyond 0.7.
							ka = ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
						}
						else { foundMatch = false; }
					}
					else if(fxl > 0.7)
					{
						if(LC == 18 || LC == 19)
						{
							// At fxl = 0.7 the cosine argument is pi/2, so ka starts at ka1 and
							// the correction grows toward the stern end.
							ka = ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
						}
						else { foundMatch = false; }
					}
					else { foundMatch = false; }
				}
				else if(y < 0)
				{
					if(fxl <= 0.275)
					{
						if(LC == 18 || LC == 19)
						{
							ka = 1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI * (5 * fxl - 0.75) / 2);
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05) / 0.45);
						}
						else { foundMatch = false; }
					}
					else if(0.275 < fxl && fxl <= 0.35)
					{
						if(LC == 18 || LC == 19)
						{
							ka = 1 + 4 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos(Math.PI * (5 * fxl - 0.75) / 2);
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka1;
						}
						else { foundMatch = false; }
					}
					else if(0.35 < fxl && fxl <= 0.65)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka2;
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka1;
						}
						else { foundMatch = false; }
					}
					else if(0.65 < fxl && fxl <= 0.7)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka1;
						}
						else { foundMatch = false; }
					}
					else if(fxl > 0.7)
					{
						if(LC == 18 || LC == 19)
						{
							ka = ka2 + 36 * Math.Pow(fxl - 0.65, 2) * fyb;
						}
						else if(LC == 20 || LC == 21)
						{
							ka = ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4) / 0.6);
						}
						else { foundMatch = false; }
					}
					else { foundMatch = false; }
				}
				else { foundMatch = false; }
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			returnValue = foundMatch;
			if(returnValue)
			{
				if(doTrace)
				{
					_TrueLog();
				}
			}
			else if(!returnValue)
			{
				if(doTrace)
				{
					_FalseLog();
				}
				returnValue = false;
			}
			if(doTrace)
			{
				rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});
			}
			return returnValue;
		}
#endif
	}
}
