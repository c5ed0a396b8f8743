/*
 * Evaluates rule predicates on an instance of a partial rule-base class. They answer yes/no
 * questions about a structural position, a ship or a load scenario, and several also produce a
 * numeric out value. Leaf predicates test their inputs directly and set a per-rule Executed flag
 * on every call. At Enterprise service level they also report entry, verdict and exit to the
 * runtime service rts. Dispatcher methods instead call numbered _Sub alternatives in order and
 * keep the value from the first that passes. POSA_OK chains several of those dispatchers and other
 * helpers with short-circuit && and computes its value only when every link succeeds.
 */
using System;
using Scripting;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CsisModel;



namespace Scripting
{
public partial class AllRuleBases
{

		/// <summary>
		/// Traced leaf predicate over a single level-1 position, with no out value.
		/// </summary>
		private bool IsNotSuperDeck_OK(MEnumLevel1 level1Pos)
		{
			// Starts false; every path below overwrites it before the return.
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			// With no runtime service attached, exhaustive evaluation counts as off.
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			// Calls to rts happen only when a runtime service exists and its ServiceLevel is
			// Enterprise. This null check is what lets the later rts calls skip their own. At any
			// other level the predicate runs without tracing.
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			// Records this method with its argument names and values; the two arrays line up by
			// index with each other and with the parameter list.
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"level1Pos"},new object[]{level1Pos}); }
#pragma warning restore 219, 168

			// Set before the test, so the flag is true after any call, whether the predicate
			// passes or fails.
			HSR_Ch4_Sc5_ExternalPressure_IsNotSuperDeck_OK_Executed = true;

			// True for every level1Pos value other than SuperDeck.
			predicateResult = ((level1Pos != MEnumLevel1.SuperDeck));
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			// Closes the trace with empty output arrays, since this predicate has no out
			// parameter.
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{},new object[]{}); }
			return predicateResult;
		}
		/// <summary>
		/// Traced leaf predicate over a level-1 and a level-2 position; it gives false only in a
		/// narrow combination of the two.
		/// </summary>
		private bool IsNotExternalSeaPressureToBeCalculated_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"level1Pos","level2Pos"},new object[]{level1Pos,level2Pos}); }
#pragma warning restore 219, 168

			HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = true;

			// && binds tighter than ||, so this reads as (level1Pos is none of the seven listed
			// values) || (level2Pos is not Centre). Example: Sideshell with Centre gives false,
			// and Sideshell with any other level2Pos gives true. UpperDeck gives true for every
			// level2Pos. A false result therefore needs both a listed level1Pos and level2Pos
			// equal to Centre.
			predicateResult = ((level1Pos != MEnumLevel1.LongitudinalBulkhead) && (level1Pos != MEnumLevel1.Sideshell) && (level1Pos != MEnumLevel1.LowerTransverseDecks) && (level1Pos != MEnumLevel1.UpperTransverseDecks) && (level1Pos != MEnumLevel1.VerticalPersonnelTrunk) && (level1Pos != MEnumLevel1.VerticalGeneralTrunk) && (level1Pos != MEnumLevel1.Tunnel) || (level2Pos != MEnumLevel2.Centre));
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{},new object[]{}); }
			return predicateResult;
		}
		/// <summary>
		/// Traced leaf predicate with the same shape as IsNotSuperDeck_OK, but it matches a value
		/// instead of excluding one.
		/// </summary>
		private bool IsUpperDeck_OK(MEnumLevel1 level1Pos)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"level1Pos"},new object[]{level1Pos}); }
#pragma warning restore 219, 168

			HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = true;

			// True only for UpperDeck; every other level1Pos, SuperDeck included, gives false.
			predicateResult = ((level1Pos == MEnumLevel1.UpperDeck));
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{},new object[]{}); }
			return predicateResult;
		}
		/// <summary>
		/// Dispatcher with two alternatives and no out value. Unlike the leaf predicates, it
		/// neither sets an Executed flag nor calls EnterPredicate itself.
		/// </summary>
		private bool IsUnderWaterline_OK(double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = IsUnderWaterline_OK_Sub1(zl, rlsdef);
            // The block runs when Sub1 failed or exhaustive evaluation is on. With two booleans,
            // the non-short-circuit | gives the same outcome as ||.
            if(!predicateResult | exhaustiveEvaluation)
            {
				// Sub2 sits on the left of ||, so it is called whenever this block is entered,
				// even after Sub1 already passed under exhaustive evaluation. The result is true
				// if either alternative passed.
				predicateResult = IsUnderWaterline_OK_Sub2(zl, rlsdef) || predicateResult;
            }
		return predicateResult;
		}
		/// <summary>
		/// Public dispatcher whose two alternatives both receive the full argument list and both
		/// write pWD.
		/// </summary>
		public bool pWDExternalPressureOnExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, double chi, bool superPartOfShell, out double pWD)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			// Each alternative assigns pWD, because out parameters must be assigned. The value
			// returned is the one written by the first alternative that passed, under exhaustive
			// evaluation too.
			predicateResult = pWDExternalPressureOnExposedDeck_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, chi, superPartOfShell, out pWD);
            // The second alternative runs only when the first failed, or always under exhaustive
            // evaluation.
            if(!predicateResult | exhaustiveEvaluation)
            {
				// The Sub2 call comes first in the condition, so it runs every time this block is
				// entered. Its pWD2 is copied only when the first alternative had failed. If both
				// fail, pWD keeps what Sub1 wrote and the method returns false.
				if (pWDExternalPressureOnExposedDeck_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, chi, superPartOfShell, out var pWD2) && !predicateResult) { pWD = pWD2; predicateResult = true; }
            }
		return predicateResult;
		}
		/// <summary>
		/// Traced wrapper that takes its verdict from Is1stTierOfDeckhouse_OK and adds its own
		/// Executed flag and trace around that call.
		/// </summary>
		private bool IsLowestTierOfUnprotectedFronts_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"HSRDesignLoads"},new object[]{HSRDesignLoads}); }
#pragma warning restore 219, 168

			HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = true;

			// The result is exactly the inner predicate's result; this method tests nothing else
			// about HSRDesignLoads.
			predicateResult = (Is1stTierOfDeckhouse_OK(HSRDesignLoads));
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{},new object[]{}); }
			return predicateResult;
		}
		/// <summary>
		/// Dispatcher over five alternatives for fh; it calls no EnterPredicate and sets no
		/// Executed flag of its own.
		/// </summary>
		private bool fh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double fh)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			// Five alternatives for fh. As with the other dispatchers, fh holds the value from the
			// first alternative that returned true.
			predicateResult = fh_OK_Sub1(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);
            // Each later block runs only while no alternative has passed, unless exhaustive
            // evaluation forces every one to be called.
            if(!predicateResult | exhaustiveEvaluation)
            {
				// Example: if Sub1 fails and Sub2 passes, fh becomes fh2 and predicateResult turns
				// true. Under exhaustive evaluation Sub3 to Sub5 are still called, but the &&
				// !predicateResult test discards their outputs.
				if (fh_OK_Sub2(shipHM, rlsdef, HSRDesignLoads, assessment, out var fh2) && !predicateResult) { fh = fh2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fh_OK_Sub3(shipHM, rlsdef, HSRDesignLoads, assessment, out var fh3) && !predicateResult) { fh = fh3; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fh_OK_Sub4(shipHM, rlsdef, HSRDesignLoads, assessment, out var fh4) && !predicateResult) { fh = fh4; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fh_OK_Sub5(shipHM, rlsdef, HSRDesignLoads, assessment, out var fh5) && !predicateResult) { fh = fh5; predicateResult = true; }
            }
		// False only when all five alternatives failed; fh then still holds Sub1's value.
		return predicateResult;
		}
		/// <summary>
		/// Dispatcher over ten alternatives for fyz, each receiving yl and zl unchanged; POSA_OK
		/// depends on it for its fyz factor.
		/// </summary>
		private bool fyz_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double fyz)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			// Sub1 writes fyz directly, so fyz is assigned even if every alternative fails.
			predicateResult = fyz_OK_Sub1(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub2(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz2) && !predicateResult) { fyz = fyz2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub3(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz3) && !predicateResult) { fyz = fyz3; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub4(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz4) && !predicateResult) { fyz = fyz4; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub5(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz5) && !predicateResult) { fyz = fyz5; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub6(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz6) && !predicateResult) { fyz = fyz6; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub7(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz7) && !predicateResult) { fyz = fyz7; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub8(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz8) && !predicateResult) { fyz = fyz8; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub9(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz9) && !predicateResult) { fyz = fyz9; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (fyz_OK_Sub10(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out var fyz10) && !predicateResult) { fyz = fyz10; predicateResult = true; }
            }
		// Under exhaustive evaluation all ten alternatives have run by this point, side effects
		// included, but only the first passing one shaped fyz.
		return predicateResult;
		}
		/// <summary>
		/// Dispatcher whose alternatives all receive x_dist and yl unchanged; POSA_OK calls it to
		/// fill its ka factor.
		/// </summary>
		private bool ka_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double ka)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			// Eight alternatives for ka. The same ordering and first-match rule applies to ka.
			predicateResult = ka_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka2) && !predicateResult) { ka = ka2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka3) && !predicateResult) { ka = ka3; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka4) && !predicateResult) { ka = ka4; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka5) && !predicateResult) { ka = ka5; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka6) && !predicateResult) { ka = ka6; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka7) && !predicateResult) { ka = ka7; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (ka_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var ka8) && !predicateResult) { ka = ka8; predicateResult = true; }
            }
		// True when any alternative passed; otherwise ka is Sub1's output.
		return predicateResult;
		}
		/// <summary>
		/// Linear interpolation through (x1, y1) and (x2, y2), evaluated at x. It is public and
		/// traced like the leaf predicates.
		/// </summary>
		public bool InterpolateValue_OK(double x1, double x2, double y1, double y2, double x, out double y)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"x1","x2","y1","y2","x"},new object[]{x1,x2,y1,y2,x}); }
#pragma warning restore 219, 168

			// Set before the first try, so y is definitely assigned on every path.
			y = 0;
			HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = true;

			try
			{
// y falls back to y1, and that is what the caller receives when the predicate fails.
y = y1;
}
catch (Exception __ex) { _PreActionExceptionLog(__ex); }
			
			// Any nonzero gap passes, however small; x1 equal to x2 fails and returns y1. A NaN
			// input makes Abs return NaN, so the comparison is false and y1 is again returned.
			predicateResult = (System.Math.Abs(x2 - x1) > 0.0);
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }

				try
				{
// Example: x1 = 0, x2 = 10, y1 = 2, y2 = 4 and x = 5 give y = 2 + 0.5 * 2 = 3. x is not clamped to
// the interval, so x = 20 gives y = 6, an extrapolation.
y = y1 + ((x-x1)/(x2-x1)*(y2-y1));
}
catch (Exception __ex) { _TrueActionExceptionLog(__ex); }
				
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			// The exit trace reports y, whichever branch set it.
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{"y"},new object[]{y}); }
			return predicateResult;
		}
		/// <summary>
		/// Dispatcher over three alternatives, each receiving every argument including HSRCommon
		/// and zl.
		/// </summary>
		private bool PHS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PHS)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = PHS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PHS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var PHS2) && !predicateResult) { PHS = PHS2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PHS_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var PHS3) && !predicateResult) { PHS = PHS3; predicateResult = true; }
            }
		// True when any of the three passed; otherwise PHS holds Sub1's value.
		return predicateResult;
		}
		/// <summary>
		/// Two-alternative dispatcher; it follows the same first-match rule as the larger ones
		/// above.
		/// </summary>
		private bool PFS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PFS)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = PFS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PFS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var PFS2) && !predicateResult) { PFS = PFS2; predicateResult = true; }
            }
		return predicateResult;
		}
		/// <summary>
		/// Four-alternative dispatcher; unlike PBSP_OK, it takes no zl.
		/// </summary>
		private bool PBSR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSR)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = PBSR_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PBSR_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var PBSR2) && !predicateResult) { PBSR = PBSR2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PBSR_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var PBSR3) && !predicateResult) { PBSR = PBSR3; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PBSR_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var PBSR4) && !predicateResult) { PBSR = PBSR4; predicateResult = true; }
            }
		return predicateResult;
		}
		/// <summary>
		/// Two-alternative dispatcher that takes zl in addition to the inputs PBSR_OK passes.
		/// </summary>
		private bool PBSP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double PBSP)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = PBSP_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (PBSP_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var PBSP2) && !predicateResult) { PBSP = PBSP2; predicateResult = true; }
            }
		return predicateResult;
		}
		/// <summary>
		/// Two-alternative dispatcher with the same structure and inputs as PFS_OK.
		/// </summary>
		private bool POST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double POST)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			predicateResult = POST_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (POST_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var POST2) && !predicateResult) { POST = POST2; predicateResult = true; }
            }
		return predicateResult;
		}
		/// <summary>
		/// Computes POSA from ten values gathered by helper predicates, but only for the
		/// OSAGlobalHullGirderCheck assessment and a load case that IsLoadCaseOSA_OK accepts.
		/// </summary>
		public bool POSA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double POSA)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment}); }
#pragma warning restore 219, 168

			// POSA and every factor start at zero. A helper skipped by short-circuit leaves its
			// factor at zero, but the formula is reached only when all helpers ran and passed.
			POSA = 0;
			double fps = 0;
			double fnl = 0;
			double ka = 0;
			double kp = 0;
			double fyz = 0;
			double Cw = 0;
			double L0 = 0;
			double lambda = 0;
			double L = 0;
			double fT = 0;
			// Set before the conditions are checked, so it records that this method ran even when
			// the assessment type does not match.
			HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = true;

			// Conditions are checked left to right and stop at the first false one. A different
			// assessment type calls no helper at all, and a failing ka_OK means kp_OK, fyz_OK and
			// the later helpers are never called. Each helper fills one factor through its out
			// parameter.
			predicateResult = (
(assessment == RuleInterfaces.CSRH.AssessmentType.OSAGlobalHullGirderCheck)
&& IsLoadCaseOSA_OK(rlsdef)
&& fps_OK(rlsdef, out fps)
&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
&& fyz_OK(shipHM, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
&& Cw_OK(shipHM, HSRCommon, out Cw)
&& RuleLength_L0(shipHM, out L0)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& L_OK(shipHM, out L)
&& fT_OK(shipHM, rlsdef, out fT)
);
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }

				try
				{
// Worked example: with fps, fnl, ka, kp, fyz and Cw all 1, L0 = 225, lambda = 0, L = 100 and fT =
// 0, the root is sqrt(100 / 100) = 1 and POSA = 0.81. fT = 1 gives 0.81 * 1.5 = 1.215. When L0 +
// lambda is below 125, double arithmetic yields NaN rather than an exception. L = 0 yields an
// infinity or NaN, so the catch is not reached in those cases either.
POSA = 0.81 * fps * fnl * ka * kp * fyz * Cw * Math.Sqrt((L0 + lambda - 125) / L)*(1 + 0.5 * fT);
}
catch (Exception __ex) { _TrueActionExceptionLog(__ex); }
				
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			// The exit trace reports POSA, which stays 0 when the conditions failed.
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{"POSA"},new object[]{POSA}); }
			return predicateResult;
		}
		/// <summary>
		/// Public entry point; every alternative receives the same eight inputs and writes its own
		/// pW candidate.
		/// </summary>
		public bool pW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
#pragma warning restore 219, 168

			// Twelve alternatives for pW, in order. Under exhaustive evaluation all twelve run,
			// and pW still comes from the first that passes.
			predicateResult = pW_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW2) && !predicateResult) { pW = pW2; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW3) && !predicateResult) { pW = pW3; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW4) && !predicateResult) { pW = pW4; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW5) && !predicateResult) { pW = pW5; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW6) && !predicateResult) { pW = pW6; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub7(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW7) && !predicateResult) { pW = pW7; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub8(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW8) && !predicateResult) { pW = pW8; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub9(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW9) && !predicateResult) { pW = pW9; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub10(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW10) && !predicateResult) { pW = pW10; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub11(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW11) && !predicateResult) { pW = pW11; predicateResult = true; }
            }
            if(!predicateResult | exhaustiveEvaluation)
            {
				if (pW_OK_Sub12(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW12) && !predicateResult) { pW = pW12; predicateResult = true; }
            }
		// False only after all twelve failed, in which case pW is Sub1's output.
		return predicateResult;
		}
		/// <summary>
		/// Traced leaf predicate on the ship's general data.
		/// </summary>
		private bool IsTypeAFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"},new object[]{shipHM}); }
#pragma warning restore 219, 168

			HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = true;

			// True only when freeboardType equals 1. The comparison sits outside any try block, so
			// a null shipHM or GeneralShipData throws out of the method instead of being logged.
			predicateResult = ((shipHM.GeneralShipData.freeboardType == 1));
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{},new object[]{}); }
			return predicateResult;
		}
		/// <summary>
		/// Shifts a longitudinal position by the difference of two main dimensions of the ship.
		/// </summary>
		private bool xLL_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double xLL)
		{
			bool predicateResult = default(bool);
#pragma warning disable 219, 168
			bool exhaustiveEvaluation = (rts == null)?false:rts.ExhaustiveEvaluation;
			bool runtimeRuleEvaluation = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Enterprise));
			if(runtimeRuleEvaluation) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_dist"},new object[]{shipHM,x_dist}); }
#pragma warning restore 219, 168

			xLL = 0;
			double Lll = 0;
			double FwdEndFreeboardLength = 0;
			HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = true;

			// The condition is constant, so the method returns true on every call, even when
			// reading the dimensions throws inside the try.
			predicateResult = (true);
			if (predicateResult)
			{
				if(runtimeRuleEvaluation) { _TrueLog(); }

				try
				{
Lll = shipHM.MainDimensions.Lll;
FwdEndFreeboardLength = shipHM.MainDimensions.FwdEndFreeboardLength;
// Example: x_dist = 10, Lll = 200 and FwdEndFreeboardLength = 195 give xLL = 10 + 5 = 15. Because
// xLL is assigned last, an exception while reading either dimension leaves it at 0.
xLL = x_dist + (Lll - FwdEndFreeboardLength);
}
catch (Exception __ex) { _TrueActionExceptionLog(__ex); }
				
			}
			else if(!predicateResult)
				{
					if(runtimeRuleEvaluation) { _FalseLog(); }
						predicateResult = false;
				}
			// The exit trace reports xLL as computed, or the 0 left when an exception was caught.
			if(runtimeRuleEvaluation) { rts.ExitPredicate(new string[]{"xLL"},new object[]{xLL}); }
			return predicateResult;
		}
	}
}
