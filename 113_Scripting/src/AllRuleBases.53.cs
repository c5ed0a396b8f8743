/*
 * Rule predicates for one slice of the partial class AllRuleBases. Each method tests one
 * alternative condition for a rule value and, when that condition holds, fills its out parameters.
 * Each condition is a chain of other _OK predicates joined by &&, so evaluation stops at the first
 * false one, and the outputs of calls it skipped keep their zero start values. The CWH, CQW and
 * CWT methods each take one slot from the many outputs of LCFFatigue_OK or LCF_OK, and the
 * pExternalPressure methods split a pressure into static and dynamic parts. Every method sets a
 * class-level _Executed flag before testing its condition, and in Debug service level it brackets
 * its work with rts.EnterPredicate and rts.ExitPredicate and logs which branch it took.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
   public partial class AllRuleBases
   {
      /// <summary>
      /// CWH for a Fatigue assessment. LC, fT and alpha_vib are gathered from their own predicates
      /// and passed into LCFFatigue_OK with 0.0 as its second and third inputs. Of its thirteen
      /// outputs, only the third is kept, as CWH.
      /// </summary>
      private bool CWH_OK_Sub1(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWH)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         // ServiceLevel is read once and the result is kept, so the EnterPredicate below and the
         // ExitPredicate at the end are both made or both skipped within one call, even if the
         // level changes while the predicates run.
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            // The reflection lookup and the boxing of arguments are only paid for in Debug. The
            // name array and the value array must stay in the same order, one entry per parameter.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
         }
         {
            // C# requires the out value to be assigned on every path. CWH stays 0.0 if the
            // assessment is not Fatigue or any predicate before LCFFatigue_OK returns false.
            CWH = 0.0;
            // These locals only give LCFFatigue_OK an out target for each slot whose value this
            // method discards. Factor3 has no local because CWH takes that slot.
            double LCFFatigue_OK_Factor1 = 0.0;
            double LCFFatigue_OK_Factor2 = 0.0;
            double LCFFatigue_OK_Factor4 = 0.0;
            double LCFFatigue_OK_Factor5 = 0.0;
            double LCFFatigue_OK_Factor6 = 0.0;
            double LCFFatigue_OK_Factor7 = 0.0;
            double LCFFatigue_OK_Factor8 = 0.0;
            double LCFFatigue_OK_Factor9 = 0.0;
            double LCFFatigue_OK_Factor10 = 0.0;
            double LCFFatigue_OK_Factor11 = 0.0;
            double LCFFatigue_OK_Factor12 = 0.0;
            double LCFFatigue_OK_Factor13 = 0.0;
            int LC_OK_LC = 0;
            double fT_OK_fT = 0.0;
            double alpha_vib_OK_alpha_vib = 0.0;
            // The flag is set before the condition is evaluated. It therefore records that this
            // alternative was tried, and it stays true even when the condition fails.
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = true;
            // The assessment test comes first, so for any other assessment type none of the _OK
            // calls run. Because && short-circuits, the out values flow left to right: LC_OK_LC,
            // fT_OK_fT and alpha_vib_OK_alpha_vib are filled before LCFFatigue_OK reads them. If
            // LCFFatigue_OK itself returns false, CWH holds whatever that call wrote.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out LC_OK_LC) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && alpha_vib_OK(rlsdef, out alpha_vib_OK_alpha_vib) && LCFFatigue_OK(LC_OK_LC, 0.0, 0.0, fT_OK_fT, alpha_vib_OK_alpha_vib, out LCFFatigue_OK_Factor1, out LCFFatigue_OK_Factor2, out CWH, out LCFFatigue_OK_Factor4, out LCFFatigue_OK_Factor5, out LCFFatigue_OK_Factor6, out LCFFatigue_OK_Factor7, out LCFFatigue_OK_Factor8, out LCFFatigue_OK_Factor9, out LCFFatigue_OK_Factor10, out LCFFatigue_OK_Factor11, out LCFFatigue_OK_Factor12, out LCFFatigue_OK_Factor13));
         }
         // There is no then-action here, because CWH already comes out of the condition. The two
         // branches differ only in which log call they make.
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // The exit record carries the final CWH on both the matching and the non-matching path,
         // so a trace shows 0.0 or a partial value when the condition failed.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });

         return result;
      }
      /// <summary>
      /// LCF counterpart of CWH_OK_Sub1. It calls no alpha_vib predicate, and LCF_OK takes LC, then
      /// three zeros, then fT. CWH is again its third output.
      /// </summary>
      private bool CWH_OK_Sub2(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWH)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
         }
         {
            // Same out contract as the Fatigue variant: 0.0 unless LCF_OK is reached.
            CWH = 0.0;
            double LCF_OK_Factor1 = 0.0;
            double LCF_OK_Factor2 = 0.0;
            double LCF_OK_Factor4 = 0.0;
            double LCF_OK_Factor5 = 0.0;
            double LCF_OK_Factor6 = 0.0;
            double LCF_OK_Factor7 = 0.0;
            double LCF_OK_Factor8 = 0.0;
            double LCF_OK_Factor9 = 0.0;
            double LCF_OK_Factor10 = 0.0;
            double LCF_OK_Factor11 = 0.0;
            double LCF_OK_Factor12 = 0.0;
            double LCF_OK_Factor13 = 0.0;
            int LC_OK_LC = 0;
            double fT_OK_fT = 0.0;
            // Marks this LCF alternative as tried, whatever its outcome.
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = true;
            // The assessment must be LCF. LC_OK and fT_OK must succeed before LCF_OK is called,
            // because their outputs are its first and fifth inputs.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.LCF) && LC_OK(rlsdef, assessment, out LC_OK_LC) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && LCF_OK(LC_OK_LC, 0.0, 0.0, 0.0, fT_OK_fT, out LCF_OK_Factor1, out LCF_OK_Factor2, out CWH, out LCF_OK_Factor4, out LCF_OK_Factor5, out LCF_OK_Factor6, out LCF_OK_Factor7, out LCF_OK_Factor8, out LCF_OK_Factor9, out LCF_OK_Factor10, out LCF_OK_Factor11, out LCF_OK_Factor12, out LCF_OK_Factor13));
         }
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records the resulting CWH for the debug trace.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });

         return result;
      }
      /// <summary>
      /// CQW for a Fatigue assessment. Unlike CWH, it gets a position x from x_OK using x_dist,
      /// turns it into flp with flp_OK, and passes that flp as LCFFatigue_OK's second input. It
      /// keeps the second output as CQW.
      /// </summary>
      private bool CQW_OK_Sub1(Ship shipHM, double x_dist, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_dist, rlsdef, assessment, sagHog });
         }
         {
            // Set to 0.0 so the out value is defined when the chain stops early.
            CQW = 0.0;
            double x_OK_x = 0.0;
            double flp_OK_flp = 0.0;
            double fT_OK_fT = 0.0;
            int LC_OK_LC = 0;
            double alpha_vib_OK_alpha_vib = 0.0;
            // Factor2 is absent because CQW occupies the second output slot of LCFFatigue_OK.
            double LCFFatigue_OK_Factor1 = 0.0;
            double LCFFatigue_OK_Factor3 = 0.0;
            double LCFFatigue_OK_Factor4 = 0.0;
            double LCFFatigue_OK_Factor5 = 0.0;
            double LCFFatigue_OK_Factor6 = 0.0;
            double LCFFatigue_OK_Factor7 = 0.0;
            double LCFFatigue_OK_Factor8 = 0.0;
            double LCFFatigue_OK_Factor9 = 0.0;
            double LCFFatigue_OK_Factor10 = 0.0;
            double LCFFatigue_OK_Factor11 = 0.0;
            double LCFFatigue_OK_Factor12 = 0.0;
            double LCFFatigue_OK_Factor13 = 0.0;
            // Set before the test, so it means the branch was attempted.
            HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = true;
            // x_OK has to run before flp_OK because flp_OK reads x_OK_x, and the && chain
            // guarantees that order. A false from x_OK or flp_OK skips fT_OK, alpha_vib_OK and
            // LCFFatigue_OK, leaving CQW at 0.0.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out LC_OK_LC) && x_OK(shipHM, x_dist, out x_OK_x) && flp_OK(shipHM, x_OK_x, out flp_OK_flp) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && alpha_vib_OK(rlsdef, out alpha_vib_OK_alpha_vib) && LCFFatigue_OK(LC_OK_LC, flp_OK_flp, 0.0, fT_OK_fT, alpha_vib_OK_alpha_vib, out LCFFatigue_OK_Factor1, out CQW, out LCFFatigue_OK_Factor3, out LCFFatigue_OK_Factor4, out LCFFatigue_OK_Factor5, out LCFFatigue_OK_Factor6, out LCFFatigue_OK_Factor7, out LCFFatigue_OK_Factor8, out LCFFatigue_OK_Factor9, out LCFFatigue_OK_Factor10, out LCFFatigue_OK_Factor11, out LCFFatigue_OK_Factor12, out LCFFatigue_OK_Factor13));
         }
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // The trace records CQW only. sagHog appears only in the entry record.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CQW" }, new object[] { CQW });

         return result;
      }
      /// <summary>
      /// LCF counterpart of CQW_OK_Sub1. It takes the same x and flp path, has no alpha_vib input,
      /// and passes zeros for LCF_OK's third and fourth inputs. CQW comes from the second output.
      /// </summary>
      private bool CQW_OK_Sub2(Ship shipHM, double x_dist, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_dist, rlsdef, assessment, sagHog });
         }
         {
            // Default CQW for every early exit of the chain below.
            CQW = 0.0;
            double x_OK_x = 0.0;
            double flp_OK_flp = 0.0;
            double fT_OK_fT = 0.0;
            int LC_OK_LC = 0;
            double LCF_OK_Factor1 = 0.0;
            double LCF_OK_Factor3 = 0.0;
            double LCF_OK_Factor4 = 0.0;
            double LCF_OK_Factor5 = 0.0;
            double LCF_OK_Factor6 = 0.0;
            double LCF_OK_Factor7 = 0.0;
            double LCF_OK_Factor8 = 0.0;
            double LCF_OK_Factor9 = 0.0;
            double LCF_OK_Factor10 = 0.0;
            double LCF_OK_Factor11 = 0.0;
            double LCF_OK_Factor12 = 0.0;
            double LCF_OK_Factor13 = 0.0;
            // Records the attempt before the condition runs.
            HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = true;
            // The order is assessment, LC, x, flp, fT, then LCF_OK. Each later call depends on
            // values written by the earlier ones, so they cannot be reordered freely.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.LCF) && LC_OK(rlsdef, assessment, out LC_OK_LC) && x_OK(shipHM, x_dist, out x_OK_x) && flp_OK(shipHM, x_OK_x, out flp_OK_flp) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && LCF_OK(LC_OK_LC, flp_OK_flp, 0.0, 0.0, fT_OK_fT, out LCF_OK_Factor1, out CQW, out LCF_OK_Factor3, out LCF_OK_Factor4, out LCF_OK_Factor5, out LCF_OK_Factor6, out LCF_OK_Factor7, out LCF_OK_Factor8, out LCF_OK_Factor9, out LCF_OK_Factor10, out LCF_OK_Factor11, out LCF_OK_Factor12, out LCF_OK_Factor13));
         }
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Logs the final CQW alongside the debug exit.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CQW" }, new object[] { CQW });

         return result;
      }
      /// <summary>
      /// LC for a static load scenario. When IsStaticLoadScenario_OK holds, LC is set to -1.
      /// Otherwise LC keeps its initial 0 and the method returns false.
      /// </summary>
      private bool LC_OK_Sub1(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out int LC)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef", "assessment" }, new object[] { rlsdef, assessment });
         }
         // Initial LC for the false path and for an exception in the then-action.
         LC = 0;
         // Flag set before the test, whether or not the scenario is static.
         HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = true;
         // This condition and the one in LC_OK_Sub2 are logical negations of each other over the
         // same call.
         result = IsStaticLoadScenario_OK(rlsdef, assessment);
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception thrown in the then-action is passed to _TrueActionExceptionLog and not
            // rethrown. result stays true, so the caller still sees a match, with LC left at 0.
            try
            {
               // -1 is the value this method gives for static scenarios, as opposed to the
               // non-negative indexes LC_OK_Sub2 derives from dynLoadCaseNo.
               LC = -1;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "LC" }, new object[] { LC });

         return result;
      }
      /// <summary>
      /// LC for a non-static scenario. The condition is the negation of LC_OK_Sub1's, and LC
      /// becomes rlsdef.dynLoadCaseNo minus one.
      /// </summary>
      private bool LC_OK_Sub2(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out int LC)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef", "assessment" }, new object[] { rlsdef, assessment });
         }
         // Stays 0 if the scenario is static or the subtraction throws.
         LC = 0;
         // Marks the attempt before the condition is evaluated.
         HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = true;
         // Inverted IsStaticLoadScenario_OK, the complement of the test in LC_OK_Sub1.
         result = !(IsStaticLoadScenario_OK(rlsdef, assessment));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // A failure here is logged and swallowed, and result remains true.
            try
            {
               // Shifts the scenario's load case number down by one. For example, dynLoadCaseNo 3
               // gives LC 2, and dynLoadCaseNo 1 gives LC 0.
               LC = rlsdef.dynLoadCaseNo - 1;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records the LC that was produced, or 0 on the false path.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "LC" }, new object[] { LC });

         return result;
      }
      /// <summary>
      /// flp is -1.0 for positions where x divided by L_OK's value exceeds 0.5. For example, x =
      /// 120 with L = 200 gives 0.6, which matches here.
      /// </summary>
      private bool flp_OK_Sub1(Ship shipHM, double x, out double flp)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x" }, new object[] { shipHM, x });
         }
         // flp defaults to 0.0 when L_OK fails or the ratio test is false.
         flp = 0.0;
         double L_OK_L = 0.0;
         // Set whether or not the position lies beyond half of L.
         HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip2_Executed = true;
         // L_OK must succeed before the ratio is computed. The division is double arithmetic: an L
         // of 0 gives +Infinity for positive x, which counts as greater than 0.5, and NaN for x =
         // 0, which matches neither this test nor the one in flp_OK_Sub2.
         result = (L_OK(shipHM, out L_OK_L) && (x / L_OK_L) > 0.5);
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception here is logged and swallowed, and result stays true with flp at 0.0.
            try
            {
               // Negative sign for the part beyond the half-length ratio, opposite to the 1.0 from
               // flp_OK_Sub2.
               flp = -1.0;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Trace entry for the chosen flp.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "flp" }, new object[] { flp });

         return result;
      }
      /// <summary>
      /// flp is 1.0 when x divided by L_OK's value is at most 0.5. The boundary belongs here: x =
      /// 100 with L = 200 gives exactly 0.5 and returns 1.0. x = 80 gives 0.4, which also matches.
      /// </summary>
      private bool flp_OK_Sub2(Ship shipHM, double x, out double flp)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x" }, new object[] { shipHM, x });
         }
         // 0.0 stays in place whenever the condition fails.
         flp = 0.0;
         double L_OK_L = 0.0;
         // Marks this alternative as tried before the test.
         HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = true;
         // Uses <= where flp_OK_Sub1 uses >, so for any ratio other than NaN exactly one of the
         // two tests is true once L_OK has succeeded.
         result = (L_OK(shipHM, out L_OK_L) && (x / L_OK_L) <= 0.5);
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // Logged and swallowed on failure, with result left true.
            try
            {
               // Positive sign for positions up to the half-length ratio.
               flp = 1.0;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records flp for the debug trace.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "flp" }, new object[] { flp });

         return result;
      }
      /// <summary>
      /// CWT for a Fatigue assessment. x and flp_ost are both derived from dist_AP, and
      /// LCFFatigue_OK receives LC, flp, flp_ost, fT and alpha_vib. The fourth output becomes CWT.
      /// </summary>
      private bool CWT_OK_Sub1(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWT)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
         }
         {
            // Zero unless LCFFatigue_OK is reached and writes CWT.
            CWT = 0.0;
            double LCFFatigue_OK_Factor1 = 0.0;
            double LCFFatigue_OK_Factor2 = 0.0;
            double LCFFatigue_OK_Factor3 = 0.0;
            // Factor4 is missing because CWT takes the fourth output slot.
            double LCFFatigue_OK_Factor5 = 0.0;
            double LCFFatigue_OK_Factor6 = 0.0;
            double LCFFatigue_OK_Factor7 = 0.0;
            double LCFFatigue_OK_Factor8 = 0.0;
            double LCFFatigue_OK_Factor9 = 0.0;
            double LCFFatigue_OK_Factor10 = 0.0;
            double LCFFatigue_OK_Factor11 = 0.0;
            double LCFFatigue_OK_Factor12 = 0.0;
            double LCFFatigue_OK_Factor13 = 0.0;
            int LC_OK_LC = 0;
            double x_OK_x = 0.0;
            double flp_OK_flp = 0.0;
            double flp_OST_OK_flp_ost = 0.0;
            double fT_OK_fT = 0.0;
            double alpha_vib_OK_alpha_vib = 0.0;
            // Set before the condition, so it is true even when the assessment is not Fatigue.
            HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = true;
            // flp_OST_OK is given dist_AP directly, while flp_OK is given the x computed by x_OK.
            // Because of the short-circuit chain, a false from any of the six predicates prevents
            // LCFFatigue_OK from running, and CWT stays 0.0.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out LC_OK_LC) && x_OK(shipHM, dist_AP, out x_OK_x) && flp_OK(shipHM, x_OK_x, out flp_OK_flp) && flp_OST_OK(shipHM, dist_AP, out flp_OST_OK_flp_ost) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && alpha_vib_OK(rlsdef, out alpha_vib_OK_alpha_vib) && LCFFatigue_OK(LC_OK_LC, flp_OK_flp, flp_OST_OK_flp_ost, fT_OK_fT, alpha_vib_OK_alpha_vib, out LCFFatigue_OK_Factor1, out LCFFatigue_OK_Factor2, out LCFFatigue_OK_Factor3, out CWT, out LCFFatigue_OK_Factor5, out LCFFatigue_OK_Factor6, out LCFFatigue_OK_Factor7, out LCFFatigue_OK_Factor8, out LCFFatigue_OK_Factor9, out LCFFatigue_OK_Factor10, out LCFFatigue_OK_Factor11, out LCFFatigue_OK_Factor12, out LCFFatigue_OK_Factor13));
         }
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Trace exit with the final CWT.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CWT" }, new object[] { CWT });

         return result;
      }
      /// <summary>
      /// CWT for an LCF assessment. It adds flp_OSA_OK, which also reads rlsdef, and feeds LC, flp,
      /// flp_ost, flp_osa and fT into LCF_OK. CWT is again the fourth output.
      /// </summary>
      private bool CWT_OK_Sub2(Ship shipHM, double dist_AP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double CWT)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
         }
         {
            // Stays 0.0 unless LCF_OK is reached.
            CWT = 0.0;
            double LCF_OK_Factor1 = 0.0;
            double LCF_OK_Factor2 = 0.0;
            double LCF_OK_Factor3 = 0.0;
            double LCF_OK_Factor5 = 0.0;
            double LCF_OK_Factor6 = 0.0;
            double LCF_OK_Factor7 = 0.0;
            double LCF_OK_Factor8 = 0.0;
            double LCF_OK_Factor9 = 0.0;
            double LCF_OK_Factor10 = 0.0;
            double LCF_OK_Factor11 = 0.0;
            double LCF_OK_Factor12 = 0.0;
            double LCF_OK_Factor13 = 0.0;
            int LC_OK_LC = 0;
            double x_OK_x = 0.0;
            double flp_OK_flp = 0.0;
            double fT_OK_fT = 0.0;
            double flp_OST_OK_flp_ost = 0.0;
            double flp_OSA_OK_flp_osa = 0.0;
            // Records that the LCF alternative for CWT was tried.
            HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = true;
            // Seven predicates must all succeed, in order. flp_OST_OK and flp_OSA_OK both take
            // dist_AP, while flp_OK takes x_OK_x, so x_OK must precede flp_OK.
            result = ((assessment == RuleInterfaces.CSRH.AssessmentType.LCF) && LC_OK(rlsdef, assessment, out LC_OK_LC) && x_OK(shipHM, dist_AP, out x_OK_x) && flp_OK(shipHM, x_OK_x, out flp_OK_flp) && flp_OST_OK(shipHM, dist_AP, out flp_OST_OK_flp_ost) && flp_OSA_OK(shipHM, dist_AP, rlsdef, out flp_OSA_OK_flp_osa) && fT_OK(shipHM, rlsdef, out fT_OK_fT) && LCF_OK(LC_OK_LC, flp_OK_flp, flp_OST_OK_flp_ost, flp_OSA_OK_flp_osa, fT_OK_fT, out LCF_OK_Factor1, out LCF_OK_Factor2, out LCF_OK_Factor3, out CWT, out LCF_OK_Factor5, out LCF_OK_Factor6, out LCF_OK_Factor7, out LCF_OK_Factor8, out LCF_OK_Factor9, out LCF_OK_Factor10, out LCF_OK_Factor11, out LCF_OK_Factor12, out LCF_OK_Factor13));
         }
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records CWT on every exit path.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "CWT" }, new object[] { CWT });

         return result;
      }
      /// <summary>
      /// Pressure on a superstructure side. When IsSuperSide_OK holds and
      /// pSI_LateralPressureForSideOfSupestructure_OK yields p, all of p is reported as dynamic and
      /// none as static.
      /// </summary>
      private bool pExternalPressure_OK_Sub1(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double p, out double pStatic, out double pDynamic)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
         }
         // All three outputs start at zero, so a failing condition leaves them defined.
         p = 0.0;
         pStatic = 0.0;
         pDynamic = 0.0;
         // Flag set before the location test, so it is also set for non-superstructure positions.
         HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSide_Executed = true;
         // The two null arguments are passed to the side-pressure predicate as they stand. p is
         // written by that call, so if it returns false, p holds whatever it assigned.
         result = (IsSuperSide_OK(level1Pos) && pSI_LateralPressureForSideOfSupestructure_OK(shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, null, null, out p));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception in the split is logged, and the method still returns true.
            try
            {
               // p is not clamped in this branch, unlike in the sea-pressure branches. pDynamic
               // equals p exactly.
               pStatic = 0.0;
               pDynamic = p;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // The trace exit shows all three pressures.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });

         return result;
      }
      /// <summary>
      /// Flooded-condition sea pressure. When the position needs external sea pressure and the
      /// scenario is flooded, the value from T_OK is passed to ps_OK with zl. The result is a
      /// purely static pressure.
      /// </summary>
      private bool pExternalPressure_OK_Sub2(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double p, out double pStatic, out double pDynamic)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
         }
         // Defaults for every early exit of the chain.
         p = 0.0;
         pStatic = 0.0;
         pDynamic = 0.0;
         // These locals carry T_OK's result into ps_OK, and ps_OK's result into the then-action.
         double pS_ExternalSeaPressure_OK_Ts = 0.0;
         double pS_ExternalSeaPressure_OK_pS = 0.0;
         // Marks the flooded sea-pressure alternative as tried.
         HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = true;
         // The location test and the flood test come first, so T_OK and ps_OK are only called for
         // positions and scenarios that qualify.
         result = (IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsFloodedCondition_OK(rlsdef) && T_OK(shipHM, out pS_ExternalSeaPressure_OK_Ts) && ps_OK(HSRCommon, zl, pS_ExternalSeaPressure_OK_Ts, out pS_ExternalSeaPressure_OK_pS));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception here is logged and swallowed, and result stays true.
            try
            {
               // p is floored at zero, while pStatic keeps the raw value. For example, a ps result
               // of -3 gives p = 0 and pStatic = -3. A result of 15 gives p = 15 and pStatic = 15.
               p = Math.Max(pS_ExternalSeaPressure_OK_pS, 0.0);
               pStatic = pS_ExternalSeaPressure_OK_pS;
               pDynamic = 0.0;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records the three pressures for the trace.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });

         return result;
      }
      /// <summary>
      /// Zero external pressure for positions that are not an exposed deck, not a superstructure
      /// side and not subject to external sea pressure. All three negated location tests must hold.
      /// </summary>
      private bool pExternalPressure_OK_Sub3(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double p, out double pStatic, out double pDynamic)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
         }
         // Outputs begin at zero, which is also the answer this branch gives on a match.
         p = 0.0;
         pStatic = 0.0;
         pDynamic = 0.0;
         // Set before the location tests run.
         HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = true;
         // Each negated test excludes one of the other alternatives: exposed deck, superstructure
         // side, and the two sea-pressure branches.
         result = (IsNotExposedDeck_OK(level1Pos) && IsNotSuperSide_OK(level1Pos) && IsNotExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            try
            {
               // Re-assigns the zeros explicitly so the match path states its result. The values
               // equal the defaults above.
               p = 0.0;
               pStatic = 0.0;
               pDynamic = 0.0;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Trace exit, showing zeros on both paths.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });

         return result;
      }
      /// <summary>
      /// Exposed-deck pressure. pDExternalPressureOnExposedDeck_OK computes p from the position,
      /// the scenario, the assessment type, isFEA and superPartOfShell. As with the superstructure
      /// side, all of p is treated as dynamic.
      /// </summary>
      private bool pExternalPressure_OK_Sub4(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double p, out double pStatic, out double pDynamic)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
         }
         // Zero defaults for the case where the position is not an exposed deck.
         p = 0.0;
         pStatic = 0.0;
         pDynamic = 0.0;
         // Records the attempt before the exposed-deck test.
         HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = true;
         // IsExposedDeck_OK gates the pressure call. p comes straight from that call and is kept
         // even if it returns false.
         result = (IsExposedDeck_OK(level1Pos) && pDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell, out p));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // A failure in the split is logged, and the method still reports a match.
            try
            {
               // Static part is zero. pDynamic mirrors p without clamping.
               pStatic = 0.0;
               pDynamic = p;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Trace exit with p, pStatic and pDynamic.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });

         return result;
      }
      /// <summary>
      /// General sea pressure for scenarios that are not flooded. ps_OK gets the value from Tlci_OK
      /// instead of T_OK, and pW_OK adds a second pressure. Their sum is floored at zero.
      /// </summary>
      private bool pExternalPressure_OK_Sub5(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double p, out double pStatic, out double pDynamic)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
         }
         // Zero outputs for any early exit.
         p = 0.0;
         pStatic = 0.0;
         pDynamic = 0.0;
         // These hold the ps_OK result, the Tlci_OK value it needs, and the pW_OK result, in call
         // order.
         double pS_ExternalSeaPressure_OK_pE = 0.0;
         double Tlci_OK_Ts_eff = 0.0;
         double pW_OK_pW = 0.0;
         // Marks the general sea-pressure alternative as tried.
         HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = true;
         // IsNotFloodedCondition_OK is the counterpart of the flood test in
         // pExternalPressure_OK_Sub2. Tlci_OK must run before ps_OK, which reads its output. pW_OK
         // runs last.
         result = (IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsNotFloodedCondition_OK(rlsdef) && Tlci_OK(rlsdef, out Tlci_OK_Ts_eff) && ps_OK(HSRCommon, zl, Tlci_OK_Ts_eff, out pS_ExternalSeaPressure_OK_pE) && pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW_OK_pW));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception in the combination is logged, and result stays true.
            try
            {
               // The floor applies to the sum, not to its parts. For example, pS = 12 and pW = -20
               // give p = 0, pStatic = 12 and pDynamic = -20. pS = 12 and pW = 5 give p = 17.
               p = Math.Max((pS_ExternalSeaPressure_OK_pE + pW_OK_pW), 0.0);
               pStatic = pS_ExternalSeaPressure_OK_pE;
               pDynamic = pW_OK_pW;
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // The trace shows the clamped total and the unclamped parts.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });

         return result;
      }
      /// <summary>
      /// lambda for a Fatigue assessment whose scenario passes IsLoadCaseOST_OK: 0.45 times the
      /// value from L_OK. For any other assessment or scenario, lambda stays 0.0 and the method
      /// returns false.
      /// </summary>
      private bool lambda_OK_Sub1(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double lambda)
      {
         bool result = false;
         if ((rts != null && (object)rts.ExhaustiveEvaluation != null))
         {
         }
         bool recordAllEvaluations = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Debug));
         if (recordAllEvaluations)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
         }
         // lambda defaults to 0.0 on the false path.
         lambda = 0.0;
         double L_OK_L = 0.0;
         // Flag set before the assessment and scenario tests.
         HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = true;
         // The assessment check comes first, so IsLoadCaseOST_OK and L_OK are skipped for
         // non-Fatigue assessments.
         result = ((assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out L_OK_L));
         if ((result == true))
         {
            if (recordAllEvaluations)
               _TrueLog();
            // An exception here is logged and swallowed, and the method still returns true.
            try
            {
               // Scales L linearly. For example, L = 200 gives lambda = 90, and L = 100 gives 45.
               lambda = (0.45 * L_OK_L);
            }
            catch (Exception exc)
            {
               _TrueActionExceptionLog(exc);
            }
            // End of 'then-statement' part.
         }
         else if ((result == false))
         {
            if (recordAllEvaluations)
               _FalseLog();
            result = false;
         }

         // Records lambda for the debug trace.
         if (recordAllEvaluations)
            rts.ExitPredicate(new string[] { "lambda" }, new object[] { lambda });

         return result;
      }
   }
}
