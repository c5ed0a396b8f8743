using System;
using RuleInterfaces = MELVENIX.ShipRules.RuleInterfaces;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Each predicate below follows one pattern. The output starts at 0, a check sets the
		/// result, and the value is assigned only on a pass, so a failure always returns 0 in the
		/// out parameter.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double B)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			// Enter and exit trace calls happen only at TRACE level with a runtime service
			// present. The pair must stay balanced on every path, so an early return would need
			// its own ExitPredicate.
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			B = 0d;
			// The executed flag is set before the check, so it records that the rule was
			// evaluated, not that it passed.
			HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;
			// Zero, negative or NaN breadth fails the check.
			result = shipHM.MainDimensions.B > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				// An exception here is logged, but result stays true and B keeps the 0 set above.
				// Callers then see a pass with B equal to 0.
				try
				{
					B = shipHM.MainDimensions.B;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"B"}, new object[]{B});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool D_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			D = 0d;
			HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;
			result = shipHM.MainDimensions.D > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					D = shipHM.MainDimensions.D;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"D"}, new object[]{D});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool prLev_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo, out int prLev)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"lo"}, new object[]{lo});
			}

			prLev = 0;
			HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = true;
			// Zero is accepted. Only a negative probability level fails, and prLev is then left at
			// 0.
			result = lo.probLevel >= 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					prLev = lo.probLevel;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"prLev"}, new object[]{prLev});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool prLev4_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"lo"}, new object[]{lo});
			}

			HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = true;
			// This rule always passes. lo is only handed to the trace.
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool prLev8_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"lo"}, new object[]{lo});
			}

			int prLev = 0;
			HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = true;
			// Passes only when the level read from lo is exactly 0. A negative level already fails
			// inside prLev_OK.
			result = prLev_OK(lo, out prLev) && prLev == 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: Cb  ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			Cb = 0d;
			HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
			result = shipHM.MainDimensions.Cb > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					Cb = shipHM.MainDimensions.Cb;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Cb"}, new object[]{Cb});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: rho_Seawater ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool rho_seawater_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double rho)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon});
			}

			rho = 0d;
			HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
			result = HSRCommon.rho_seawater > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					rho = HSRCommon.rho_seawater;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"rho"}, new object[]{rho});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool DegreesToRadians_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double deg, out double rad)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon", "deg"}, new object[]{HSRCommon, deg});
			}

			rad = 0d;
			double pi = 0d;
			HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
			result = pi_OK(HSRCommon, out pi);
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Runs only after pi_OK passes. With pi 3.14159, 90 degrees gives about
					// 1.5708.
					rad = deg * pi / 180;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"rad"}, new object[]{rad});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool Lbp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lbp)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			Lbp = 0d;
			HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
			// There is no range check, so this always passes. A zero or negative Lbp flows on into
			// xG_OK unchecked.
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					Lbp = shipHM.MainDimensions.Lbp;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Lbp"}, new object[]{Lbp});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool SectionScantlingValues_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
			}

			HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// The only effect is this write into the caller's scenario object. The
					// predicate always returns true, so the write happens on every call.
					rlsdef.loadApplication = 2;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool DegreesPerRadian_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double degperrad)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon});
			}

			degperrad = 0d;
			double pi = 0d;
			HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = true;
			result = pi_OK(HSRCommon, out pi);
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// With pi 3.14159 this gives about 57.296. A zero pi would make the result
					// infinite, and only pi_OK's own check can rule that out.
					degperrad = 180 / pi;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"degperrad"}, new object[]{degperrad});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool Tmf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tmf)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			Tmf = 0d;
			HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = true;
			// Tmf is taken from Tnbf. A zero or negative value fails and Tmf stays 0.
			result = shipHM.GeneralShipData.Tnbf > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					Tmf = shipHM.GeneralShipData.Tnbf;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Tmf"}, new object[]{Tmf});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool Tma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tma)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			Tma = 0d;
			HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = true;
			// Tma is taken from Tnba. A zero or negative value fails and Tma stays 0.
			result = shipHM.GeneralShipData.Tnba > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					Tma = shipHM.GeneralShipData.Tnba;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Tma"}, new object[]{Tma});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: xAE ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool xAE_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAP, out double xAE)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "xAP"}, new object[]{shipHM, xAP});
			}

			xAE = 0d;
			HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// This shifts the origin by Lbp - L. Example: xAP 50, Lbp 200, L 196 gives 50
					// - 4 = 46. The rule always passes, and both lengths are read without checks.
					xAE = (xAP) - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"xAE"}, new object[]{xAE});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool T_SC_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_SC)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip"}, new object[]{theShip});
			}

			T_SC = 0d;
			HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = true;
			// The scantling draught comes from the main dimensions. A zero or negative T fails.
			result = theShip.MainDimensions.T > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					T_SC = theShip.MainDimensions.T;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"T_SC"}, new object[]{T_SC});
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		private bool T_BAL_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_BAL)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip"}, new object[]{theShip});
			}

			T_BAL = 0d;
			HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = true;
			// The ballast draught comes from GeneralShipData.Tm, not from the main dimensions. A
			// zero or negative value fails.
			result = theShip.GeneralShipData.Tm > 0;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					T_BAL = theShip.GeneralShipData.Tm;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"T_BAL"}, new object[]{T_BAL});
			}
			return result;
		}
#endif

		/// <summary>
		/// MinThickness BRule: L_1_MinThk ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool L_1_minThk_OK(double L, out double L_1)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L"}, new object[]{L});
			}

			L_1 = 0d;
			HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Caps L at 250: L 320 gives 250, while L 180 stays 180. There is no lower
					// bound, so a zero or negative L passes through unchanged.
					L_1 = Math.Min(L, 250d);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"L_1"}, new object[]{L_1});
			}
			return result;
		}
#endif

		/// <summary>
		/// MinThickness BRule: L_2_MinThk ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool L_2_minThk_OK(double L, out double L_2)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L"}, new object[]{L});
			}

			L_2 = 0d;
			HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Caps L at 300: L 320 gives 300, while L 180 stays 180. There is no lower
					// bound, so a zero or negative L passes through unchanged.
					L_2 = Math.Min(L, 300d);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"L_2"}, new object[]{L_2});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: StdHeightOfSuperstructure ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool StdHeightOfSuperstructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double stdHeightOfSuperstructure)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			stdHeightOfSuperstructure = 0d;
			double llDist = 0d;
			HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Lll is not checked, so zero or negative lengths fall into the lowest band
					// and the rule still passes.
					llDist = shipHM.MainDimensions.Lll;
					// 75 itself belongs to the lower band, and any length above 125 gets 2.3.
					// Lengths above 75 up to and including 125 go through InterpolateValue between
					// 1.8 and 2.3.
					if(llDist <= 75d)
					{
						stdHeightOfSuperstructure = 1.8d;
					}
					else if(llDist > 125d)
					{
						stdHeightOfSuperstructure = 2.3d;
					}
					else
					{
						stdHeightOfSuperstructure = GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateValue(75d, 125d, 1.8d, 2.3d, llDist);
					}
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"stdHeightOfSuperstructure"}, new object[]{stdHeightOfSuperstructure});
			}
			return result;
		}
#endif

		/// <summary>
        /// DesignLoads BRule: Cb_LC ok
        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cb_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cb)
        {
            bool result = false;
            if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
            bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
            if(loggCond)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
            }
        
            Cb = 0d;
            double l = 0d;
            double b = 0d;
            HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = true;
            // && stops at the first failing check, so when L_OK fails, B_OK is never called and b
            // stays 0. The division below runs only after all three checks pass, and B_OK
            // guarantees b > 0.
            result = L_OK(shipHM, out l) && B_OK(shipHM, out b) && rlsdef.Tlc > 0;
            if(result)
            {
                if(loggCond) { _TrueLog(); }
                try
                {
                    // Example: displacement 41000, l 200, b 32, Tlc 10 gives 41000 / (1.025 * 200
                    // * 32 * 10) = 41000 / 65600 = 0.625. Displacement itself is not checked, so a
                    // zero displacement passes with Cb 0.
                    Cb = rlsdef.displacement / (1.025d * l * b * rlsdef.Tlc);
                }
                catch(Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(!result)
            {
                if(loggCond) { _FalseLog(); }
                result = false;
            }
        
            if(loggCond)
            {
                rts.ExitPredicate(new string[]{"Cb"}, new object[]{Cb});
            }
            return result;
        }
#endif

		/// <summary>
		/// DesignLoads BRule: Cwp ok
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
		public bool Cwp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cwp)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}

			Cwp = 0d;
			double l = 0d;
			double b = 0d;
			HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
			// Unlike Cb_LC_OK, there is no draught check. Only l and b must pass.
			result = L_OK(shipHM, out l) && B_OK(shipHM, out b);
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// The waterplane area is not checked, so a zero area passes with Cwp 0.
					// Example: Aw 5440, l 200, b 32 gives 5440 / 6400 = 0.85.
					Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw / (l * b);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: Cwp_LC ok
		/// </summary>
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
		public bool Cwp_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cwp)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
			}

			Cwp = 0d;
			double l = 0d;
			double b = 0d;
			HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = true;
			// Nothing on rlsdef is checked here. Only l and b must pass, so a missing waterplane
			// area still yields a pass.
			result = L_OK(shipHM, out l) && B_OK(shipHM, out b);
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Same form as Cwp_OK but with the loading condition's own area. For example,
					// 5440 over 200 * 32 gives 0.85.
					Cwp = rlsdef.waterPlaneArea / (l * b);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: x ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool x_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, out double x)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP"}, new object[]{shipHM, dist_AP});
			}

			x = 0d;
			HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Same shift as xAE_OK. Example: dist_AP 50 with Lbp 200 and L 196 gives 46.
					// The rule always passes.
					x = (dist_AP) - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"x"}, new object[]{x});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: y ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool y_OK(double yl_in, out double y)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"yl_in"}, new object[]{yl_in});
			}

			y = 0d;
			HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Divides by 1000 with no check, so 12500 gives 12.5. Because yl_in is a
					// double, the division is never integer division.
					y = yl_in / 1000;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"y"}, new object[]{y});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: z ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool z_OK(double zl, out double z)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"zl"}, new object[]{zl});
			}

			z = 0d;
			HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Divides by 1000 with no check, so 8400 gives 8.4. The rule always passes.
					z = zl / 1000;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"z"}, new object[]{z});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: xG ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool xG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xCg_in, out double xCg)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "xCg_in"}, new object[]{shipHM, xCg_in});
			}

			xCg = 0d;
			double l = 0d;
			double lbp = 0d;
			HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = true;
			// Lbp_OK always passes, so the result depends on L_OK alone.
			result = L_OK(shipHM, out l) && Lbp_OK(shipHM, out lbp);
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Example: xCg_in 120, Lbp 200, L 196 gives 120 - 4 = 116.
					xCg = (xCg_in) - (lbp - l);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"xCg"}, new object[]{xCg});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: yG ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool yG_OK(double yCg_in, out double yCg)
		{
			bool result = false;
			if(rts != null) { var ee = rts.ExhaustiveEvaluation; }
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			if(loggCond)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"yCg_in"}, new object[]{yCg_in});
			}

			yCg = 0d;
			HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = true;
			result = true;
			if(result)
			{
				if(loggCond) { _TrueLog(); }
				try
				{
					// Divides by 1000 with no check, so -3000 gives -3. The rule always passes.
					yCg = yCg_in / 1000;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!result)
			{
				if(loggCond) { _FalseLog(); }
				result = false;
			}

			if(loggCond)
			{
				rts.ExitPredicate(new string[]{"yCg"}, new object[]{yCg});
			}
			return result;
		}
#endif

		/// <summary>
		/// DesignLoads BRule: zG ok
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool zG_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
		{
			bool result = false;
			// Only exhaustive evaluation decides whether Sub2 also runs after Sub1 has passed.
			bool reportTrueAndFalseConditions = rts != null ? rts.ExhaustiveEvaluation : false;
			bool loggCond = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TRACE;
			// Sub1 is tried first. Its zg is what the caller gets whenever it passes.
			result = zG_OK_Sub1(compLoad, innerBottomHeightAtCL, zCg, out zg);
			// Sub2 runs when Sub1 failed, and also on every call when exhaustive evaluation is on.
			// Sub2's zg is used only when Sub1 failed.
			if(!result | reportTrueAndFalseConditions)
			{
				// The non-short-circuit | keeps a pass from Sub1, so the result is true if either
				// sub-rule passed.
				double zg2;
				bool result2 = zG_OK_Sub2(compLoad, innerBottomHeightAtCL, zCg, out zg2);
				if(!result) { zg = zg2; }
				result = result2 | result;
			}
			return result;
		}
#endif
	}
}
