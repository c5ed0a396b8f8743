/*
 * Rule predicates that check ship and compartment data and derive still-water testing heights, a
 * shaded area S0, hopper and topside heights, a cargo height h1 and a default angle of repose.
 * Nearly every method has the same shape. It reads the runtime service rts, where null turns
 * tracing off, and reports entry at DetailedDebug. It sets its own _Executed flag field, then
 * evaluates an && chain of helper predicates whose out values feed a formula, and computes that
 * formula in a try that logs and swallows exceptions. It then logs true or false and reports exit
 * with its outputs. Every method with an out value except pST_OK zeroes it first, so a failed
 * predicate returns 0. The ZST_ height methods first pass a rule-number check built on
 * CompStru_OK, while pST_OK combines two sub-predicates as an OR without tracing of its own.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true only when CompStru_OK succeeds and reports rule number 12; a successful
		/// CompStru_OK with any other number still gives false. The next three methods repeat this
		/// for 13, 14 and 15, so for one reported number at most one of the four passes.
		/// ZST_WatertightDoorBelowFreeboardDeck_OK gates on this one.
		/// </summary>
		private bool IsWatertightDoorBelowFreeboardDeck_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool isPredicateReturnValid = false;
			// rts may be null; both flags then fall back to false, which turns off all tracing
			// below without changing the result.
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			// The tracing calls EnterPredicate, _TrueLog, _FalseLog and ExitPredicate happen only
			// at the DetailedDebug service level.
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				// Registers entry with the method's reflection info plus parallel name and value
				// arrays, which must keep the same length and order as the parameters.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			// Overwritten by CompStru_OK through out; when CompStru_OK fails, && skips the
			// comparison, so this initial 0 is never compared.
			int ruleNumber = 0;
			
			// Set before the condition is evaluated, so the flag records that the predicate ran,
			// whatever its outcome.
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsWatertightDoorBelowFreeboardDeck_OK_Executed = true;
			
			isPredicateReturnValid = CompStru_OK(HSRDesignLoads, out ruleNumber) && ruleNumber == (int)12;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				// Exit is reported with empty arrays because this predicate has no out values; it
				// pairs with the EnterPredicate above under the same flag.
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Same check as above but passes only for rule number 13; ZST_ChainLocker_OK gates on it.
		/// </summary>
		private bool IsChainLocker_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			int ruleNumber = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsChainLocker_OK_Executed = true;
			
			isPredicateReturnValid = CompStru_OK(HSRDesignLoads, out ruleNumber) && ruleNumber == (int)13;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Passes only for rule number 14; ZST_IndependentTank_OK gates on it.
		/// </summary>
		private bool IsIndependentTank_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			int ruleNumber = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsIndependentTank_OK_Executed = true;
			
			isPredicateReturnValid = CompStru_OK(HSRDesignLoads, out ruleNumber) && ruleNumber == (int)14;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Passes only for rule number 15; ZST_BallastDuct_OK gates on it.
		/// </summary>
		private bool IsBallastDuct_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			int ruleNumber = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastDuct_OK_Executed = true;
			
			isPredicateReturnValid = CompStru_OK(HSRDesignLoads, out ruleNumber) && ruleNumber == (int)15;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Passes when IsBulkCargoHold_OK accepts compData.Type, zTop_OK and zh_OK succeed, and the
		/// air-pipe clause holds; z is then the larger of the air-pipe height and h plus 0.9.
		/// </summary>
		private bool ZST_BallastHold_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.AssessmentType assessment, out double z)
		{
			// Zeroed first, so any failed condition returns false with z = 0.
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"compData", "compLoad", "assessment"}, 
				                   new object[] {compData, compLoad, assessment});
			}
			
			// These locals receive the helpers' out values; a helper skipped by short-circuiting
			// leaves its local at 0.
			double zTop = 0;
			
			double h = 0;
			
			double hair = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastHold_OKBallastHold_Executed = true;
			
			// TopOfAirPipe == 0 is accepted without calling hair_OK, leaving hair at 0; a positive
			// value must also pass hair_OK, and a negative value fails the whole predicate. Once
			// one helper fails, the helpers after it are not called.
			isPredicateReturnValid = IsBulkCargoHold_OK(compData.Type) && zTop_OK(compData, compLoad, out zTop) && zh_OK(compData, compLoad, out h) && (compData.TopOfAirPipe == 0 || compData.TopOfAirPipe > 0 && hair_OK(compData, compLoad, assessment, out hair));
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				// Exceptions here are logged through _TrueActionExceptionLog and not rethrown, so
				// the predicate still returns true with z at its zeroed value.
				try
				{
					// Example: zTop = 20, hair = 1.5, h = 19 gives max(21.5, 19.9) = 21.5; with no
					// air pipe (hair = 0) the same inputs give max(20, 19.9) = 20.
					z = Math.Max(zTop + hair, h + 0.9);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				// Reports z on exit, which is 0 when the predicate failed.
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Passes when IsChainLocker_OK (rule number 13) holds and zTop_OK succeeds; z then equals
		/// zTop unchanged.
		/// </summary>
		private bool ZST_ChainLocker_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"compData", "compLoad", "HSRDesignLoads"}, 
				                   new object[] {compData, compLoad, HSRDesignLoads});
			}
			
			double zTop = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_ChainLocker_OKChainLocker_Executed = true;
			
			// IsChainLocker_OK traces its own enter and exit, so in DetailedDebug its trace nests
			// inside this one.
			isPredicateReturnValid = IsChainLocker_OK(HSRDesignLoads) && zTop_OK(compData, compLoad, out zTop);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					z = zTop;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Requires rule number 14 through IsIndependentTank_OK, then zTop and hair. Unlike the
		/// ballast-hold case, hair_OK is always called here, with no exemption for a zero air-pipe
		/// height.
		/// </summary>
		private bool ZST_IndependentTank_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"compData", "compLoad", "HSRDesignLoads", "assessment"}, 
				                   new object[] {compData, compLoad, HSRDesignLoads, assessment});
			}
			
			double zTop = 0;
			
			double hair = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_IndependentTank_OKIndependentTank_Executed = true;
			
			isPredicateReturnValid = IsIndependentTank_OK(HSRDesignLoads) && zTop_OK(compData, compLoad, out zTop) && hair_OK(compData, compLoad, assessment, out hair);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// Both terms share zTop, so this equals zTop + max(hair, 0.9). For example,
					// zTop = 12 with hair = 0.5 gives 12.9, and with hair = 2 gives 14.
					z = Math.Max(zTop + hair, zTop + 0.9);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Takes z from zFD_OK once IsWatertightDoorBelowFreeboardDeck_OK (rule number 12) passes;
		/// shipHM appears only in the trace.
		/// </summary>
		private bool ZST_WatertightDoorBelowFreeboardDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"shipHM", "HSRDesignLoads"}, 
				                   new object[] {shipHM, HSRDesignLoads});
			}
			
			double zFD = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_WatertightDoorBelowFreeboardDeck_OKWatertightDoorBelowFreeboardDeck_Executed = true;
			
			isPredicateReturnValid = IsWatertightDoorBelowFreeboardDeck_OK(HSRDesignLoads) && zFD_OK(HSRDesignLoads, out zFD);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					z = zFD;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Takes z from zTLH_OK once IsBallastDuct_OK (rule number 15) passes.
		/// </summary>
		private bool ZST_BallastDuct_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			double zTLH = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastDuct_OKBallastDuct_Executed = true;
			
			isPredicateReturnValid = IsBallastDuct_OK(HSRDesignLoads) && zTLH_OK(HSRDesignLoads, out zTLH);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					z = zTLH;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Accepts HSRDesignLoads.zTLH when it is zero or positive and copies it to z; a negative
		/// value returns false with z = 0. Zero passes here, unlike ZST_OK, which needs a strictly
		/// positive height.
		/// </summary>
		private bool zTLH_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"HSRDesignLoads"}, 
				                   new object[] {HSRDesignLoads});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZTLH_OKTestingLoadHeight_Executed = true;
			
			isPredicateReturnValid = HSRDesignLoads.zTLH >= 0;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					z = HSRDesignLoads.zTLH;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Needs a strictly positive testingLoadHeight and returns it divided by 1000; the other
		/// parameters appear only in the trace.
		/// </summary>
		private bool ZST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double testingLoadHeight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double z)
		{
			z = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"shipHM", "testingLoadHeight", "rlsdef", "HSRDesignLoads", "assessment"}, 
				                   new object[] {shipHM, testingLoadHeight, rlsdef, HSRDesignLoads, assessment});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_OKStillWaterTestingLoadheight_Executed = true;
			
			isPredicateReturnValid = testingLoadHeight > 0;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// (float)1000 is widened to double, so the division is done in double
					// precision: 2500 gives 2.5. A zero or negative height never reaches this
					// line.
					z = testingLoadHeight / (float)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"z"}, 
				                  new object[] {z});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Combines pST_OK_Sub1 and pST_OK_Sub2 as an OR, with the first that succeeds supplying p.
		/// It has no tracing or _Executed flag of its own; any such work happens in the
		/// sub-predicates. When both fail, p holds whatever Sub1 wrote and the result is false.
		/// </summary>
		public bool pST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWateright, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
		{
			
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			// OR by default. (AND = false)
			isPredicateReturnValid = pST_OK_Sub1(shipHM, compData, compLoad, zl, isWateright, rlsdef, HSRDesignLoads, assessment, out p);
			
			// Sub2 runs only when Sub1 failed or exhaustive evaluation is on. In exhaustive mode,
			// p stays with Sub1 when Sub1 already succeeded.
			if (!isPredicateReturnValid || doExhaustiveEvaluation)
			{
				// OR by default. (AND = false)
				if (pST_OK_Sub2(shipHM, compData, compLoad, zl, isWateright, rlsdef, HSRDesignLoads, assessment, out var p2) && !isPredicateReturnValid) { p = p2; isPredicateReturnValid = true; }
			}
			
			// True if either sub-predicate passed. In exhaustive mode Sub2 is still evaluated
			// after Sub1 succeeds, so its side effects happen even though it cannot change p.
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Always returns true. S0 is a computed area when the topside geometry passes the checks
		/// below and 0 otherwise, so callers cannot detect rejected geometry from the return value.
		/// </summary>
		private bool S0_OK(double yTopsideBottom, double yTopsideTop, double zTopsideBottom, double zTopsideTop, double zDeckHatch, out double S0)
		{
			S0 = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"yTopsideBottom", "yTopsideTop", "zTopsideBottom", "zTopsideTop", "zDeckHatch"}, 
				                   new object[] {yTopsideBottom, yTopsideTop, zTopsideBottom, zTopsideTop, zDeckHatch});
			}
			
			double zTopsideBottomLocal = 0;
			
			double zTopsideTopLocal = 0;
			
			double yTopsideTopLocal = 0;
			
			double yTopsideBottomLocal = 0;
			
			double zDeckHatchLocal = 0;
			
			double s1 = 0;
			
			double s2 = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = true;
			
			// This pre-action step resets S0 again; exceptions here go to _PreActionExceptionLog
			// rather than the true-action log.
			try
			{
				S0 = 0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}	
			
			// The condition is constant true, so the else branch below never runs and _FalseLog is
			// never called here.
			isPredicateReturnValid = true;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// Every input except zDeckHatch must be positive, with yTopsideBottom above
					// yTopsideTop and zTopsideTop above zTopsideBottom; if any check fails, S0
					// stays 0 and nothing extra is logged.
					if (yTopsideBottom > 0 && zTopsideBottom > 0 && yTopsideTop > 0 && zTopsideTop > 0 && yTopsideBottom - yTopsideTop > 0 && zTopsideTop - zTopsideBottom > 0)
					{
						zTopsideTopLocal = zTopsideTop;
						zTopsideBottomLocal = zTopsideBottom;
						yTopsideTopLocal = yTopsideTop;
						yTopsideBottomLocal = yTopsideBottom;
						zDeckHatchLocal = zDeckHatch;
						// s1 is the rectangle (yTopsideBottom - yTopsideTop) times (zTopsideTop -
						// zTopsideBottom).
						s1 = (yTopsideBottomLocal - yTopsideTopLocal) * (zTopsideTopLocal - zTopsideBottomLocal);
						// s2 is twice yTopsideTop times the rise from zTopsideBottom to
						// zDeckHatch; zDeckHatch is not range-checked, so a value below
						// zTopsideBottom makes s2 negative.
						s2 = 2 * yTopsideTopLocal * (zDeckHatchLocal - zTopsideBottomLocal);
						// Example: yTopsideBottom = 4000, yTopsideTop = 2000, zTopsideBottom =
						// 15000, zTopsideTop = 18000 and zDeckHatch = 20000 give s1 = 6,000,000,
						// s2 = 20,000,000 and S0 = 26.
						S0 = (s1 + s2) / Math.Pow(10, 6);
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"S0"}, 
				                  new object[] {S0});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// True when loadType is MulticaseLight and IsPrescriptiveRuleRequirements_OK holds; shipHM
		/// appears only in the trace. The load-type part is the same comparison IsCargoBulk_OK
		/// makes.
		/// </summary>
		private bool IsCargoHoldLoadedToUpperDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"shipHM", "loadType", "HSRDesignLoads"}, 
				                   new object[] {shipHM, loadType, HSRDesignLoads});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = true;
			
			isPredicateReturnValid = loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.MulticaseLight && IsPrescriptiveRuleRequirements_OK(HSRDesignLoads);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Always true. It copies lStoolEndVolume_in to Vts unchanged, so zero or negative values
		/// pass through; h1ForhcCh4_OK supplies compData.LowerStoolVolume here.
		/// </summary>
		private bool VTS_OK(double lStoolEndVolume_in, out double Vts)
		{
			Vts = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"lStoolEndVolume_in"}, 
				                   new object[] {lStoolEndVolume_in});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = true;
			
			isPredicateReturnValid = true;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					Vts = lStoolEndVolume_in;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"Vts"}, 
				                  new object[] {Vts});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Subtracts hDB from the zTopsideBottom_OK result. The predicate fails when either helper
		/// fails or the difference is negative, while a zero difference is accepted. No division by
		/// 1000 is applied here, unlike hHPL_OK, so the scale of the result is whatever the two
		/// helpers return.
		/// </summary>
		private bool hHPU_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double zTopsideBottom, double innerBottomHeightAtCL, out double hHPU)
		{
			hHPU = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"shipHM", "zTopsideBottom", "innerBottomHeightAtCL"}, 
				                   new object[] {shipHM, zTopsideBottom, innerBottomHeightAtCL});
			}
			
			double zTopsideBottomLocal = 0;
			
			double hDB = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = true;
			
			isPredicateReturnValid = zTopsideBottom_OK(zTopsideBottom, out zTopsideBottomLocal) && hDB_OK(innerBottomHeightAtCL, out hDB) && zTopsideBottomLocal - hDB >= 0;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// Example: zTopsideBottomLocal = 12.0 and hDB = 1.8 give hHPU = 10.2.
					hHPU = zTopsideBottomLocal - hDB;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"hHPU"}, 
				                  new object[] {hHPU});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Requires zBotHopper at or above 0, zTopHopper above 0 and zTopHopper above zBotHopper,
		/// then returns their difference divided by 1000.
		/// </summary>
		private bool hHPL_OK(double zBotHopper, double zTopHopper, out double hHPL)
		{
			hHPL = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"zBotHopper", "zTopHopper"}, 
				                   new object[] {zBotHopper, zTopHopper});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = true;
			
			isPredicateReturnValid = zBotHopper >= 0 && zTopHopper > 0 && zTopHopper - zBotHopper > 0;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// Example: zBotHopper = 1800 and zTopHopper = 5300 give 3500 / 1000 = 3.5.
					// Equal heights fail the check, so hHPL is never zero when this returns true.
					hHPL = (zTopHopper - zBotHopper) / (float)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"hHPL"}, 
				                  new object[] {hHPL});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Computes h1 from M, density rho, breadths Bh and Bib, length Lh, hopper height hHPL,
		/// stool volume VTS and the converted angle psi2, each produced by a helper in the
		/// &amp;&amp; chain; if any helper fails, h1 stays 0.
		/// </summary>
		private bool h1ForhcCh4_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zBotHopper, double zTopHopper, double innerBottomBreadth, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double h1)
		{
			h1 = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "zBotHopper", "zTopHopper", "innerBottomBreadth", "rlsdef", "HSRDesignLoads"}, 
				                   new object[] {shipHM, HSRCommon, compData, compLoad, zBotHopper, zTopHopper, innerBottomBreadth, rlsdef, HSRDesignLoads});
			}
			
			// Every local starts at 0 and keeps that value if an earlier helper in the chain
			// fails.
			double M = 0;
			
			double Bh = 0;
			
			double psi = 0;
			
			double psi2 = 0;
			
			double VTS = 0;
			
			double Bib = 0;
			
			double Lh = 0;
			
			double hHPL = 0;
			
			double rho = 0;
			
			double h11 = 0;
			
			double h12 = 0;
			
			double h13 = 0;
			
			double h14 = 0;
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_H1ForhcCh4_OKVerticalDistance_Executed = true;
			
			try
			{
				// Density is read before the condition chain in its own try; if the read throws,
				// rho stays 0 and the exception is only logged.
				rho = compLoad.Density;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}	
			
			// BoundingBreadth and Length are multiplied by 1000 before Bh_OK and Lh_OK see them,
			// while innerBottomBreadth and LowerStoolVolume are passed as given. Helpers run left
			// to right and stop at the first failure. psi2 is DegreesToRadians_OK's output for the
			// psi found by AngleOfRepose_OK.
			isPredicateReturnValid = M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out M) && Bib_OK(innerBottomBreadth, out Bib) && Bh_OK(compData.BoundingBreadth * (float)1000, out Bh) && VTS_OK(compData.LowerStoolVolume, out VTS) && Lh_OK(compData.Length * (float)1000, out Lh) && hHPL_OK(zBotHopper, zTopHopper, out hHPL) && AngleOfRepose_OK(compLoad, out psi) && DegreesToRadians_OK(HSRCommon, psi, out psi2);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// rho, Bh and Lh are not checked for zero here; double division by zero yields
					// Infinity or NaN rather than an exception, so the catch below would not see
					// it.
					h11 = M / (rho * Bh * Lh);
					// h12 scales hHPL by (Bh + Bib) / (2 Bh). For example, Bh = 20, Bib = 16 and
					// hHPL = 3.5 give 36 / 40 x 3.5 = 3.15.
					h12 = (Bh + Bib) / (2 * Bh) * hHPL;
					// Math.Tan takes radians, hence psi2. psi2 = 0.5236 (30 degrees) with Bh = 20
					// gives 3.75 x tan(0.2618), about 1.005.
					h13 = 3 * Bh / 16 * Math.Tan(psi2 / 2);
					h14 = VTS / (Bh * Lh);
					// Example continued: M = 20000, rho = 2, Bh = 20 and Lh = 25 give h11 = 20,
					// and VTS = 500 gives h14 = 1, so h1 = 20 - 3.15 - 1.005 + 1, about 16.85.
					h1 = h11 - h12 - h13 + h14;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"h1"}, 
				                  new object[] {h1});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// The default angle of 30 applies only when no angle is specified and the load type passes
		/// both the not-iron-ore and not-bulk checks. Because the iron-ore case below requires
		/// IsCargoIronOre_OK, the two predicates are meant to cover separate load types.
		/// </summary>
		private bool AngleOfReposeGeneral_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double psi)
		{
			psi = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"compLoad"}, 
				                   new object[] {compLoad});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeGeneral_OK_Executed = true;
			
			// The checks use compLoad.AngleOfRepose and compLoad.LoadType, and the first false
			// result stops evaluation with psi still 0.
			isPredicateReturnValid = IsNotAngleOfReposeSpecified_OK(compLoad.AngleOfRepose) && IsNotCargoIronOre_OK(compLoad.LoadType) && IsNotCargoBulk_OK(compLoad.LoadType);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					psi = 30;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"psi"}, 
				                  new object[] {psi});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// Gives 35 when the load type passes IsCargoIronOre_OK and no angle is specified; a
		/// specified angle makes this false, leaving psi at 0.
		/// </summary>
		private bool AngleOfReposeIronOre_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double psi)
		{
			psi = 0;

			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"compLoad"}, 
				                   new object[] {compLoad});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeIronOre_OK_Executed = true;
			
			isPredicateReturnValid = IsCargoIronOre_OK(compLoad.LoadType) && IsNotAngleOfReposeSpecified_OK(compLoad.AngleOfRepose);
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}
				try
				{
					psi = 35;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}	
			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[] {"psi"}, 
				                  new object[] {psi});
			}
			
			return isPredicateReturnValid;
		}

		/// <summary>
		/// True only for CompLoadTypeEnum.MulticaseLight; any other load type, including unlisted
		/// enum values, returns false.
		/// </summary>
		private bool IsCargoBulk_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
		{
			bool isPredicateReturnValid = false;
			bool doExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool isDetailedDebugEvaluation = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.DetailedDebug : false;
			
			if (isDetailedDebugEvaluation)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
				                   new string[] {"loadType"}, 
				                   new object[] {loadType});
			}
			
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = true;
			
			isPredicateReturnValid = loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.MulticaseLight;
			
			if (isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_TrueLog();
				}

			}
			else if (!isPredicateReturnValid)
			{
				if (isDetailedDebugEvaluation)
				{
					_FalseLog();
				}			

				isPredicateReturnValid = false;
			}
			
			if (isDetailedDebugEvaluation)
			{
				rts.ExitPredicate(new string[0], 
				                  new object[0]);
			}
			
			return isPredicateReturnValid;
		}

	}
}
