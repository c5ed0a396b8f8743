/*
 * Rule predicate for coefficient n = 20 + L_L2/12 for an unprotected front bulkhead. Unlike the
 * sibling variants, n is computed before the condition is tested. The method therefore returns
 * false with the computed n still set whenever the bulkhead check fails. Verbose logging records
 * entry, outcome and exit with n.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;


using GALDALOR.BRIX.Rules.Tasks;
using System.Collections.Immutable;

using GALDALOR.Nauticus.Hull.Model;

using ShipEnums = GALDALOR.Nauticus.Hull.CsisModel.Enums;

using GALDALOR.Nauticus.Hull.CsisModel.Enums;


namespace Scripting
{
  public partial class AllRuleBases
  {
    private bool Coefficient_n_OfCh4Sc5_OK_Sub5(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double n)
    {
      bool result = false;

      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }

      bool PRE_ACTION_LOGGING = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose);
      if (PRE_ACTION_LOGGING)
      {
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new Object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
      }

      n = 0.0;

      double L_L2 = 0.0;

      // Set on every call before any computation.
      HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = true;

      // Runs unconditionally. The boolean from RuleLength_L2 is ignored. If it throws, the
      // exception is logged and n stays 0.0. Example: L_L2 240 gives 20 + 20 = 40.
      try
      {
         RuleLength_L2(shipHM, out L_L2);
         n = 20 + (L_L2 / 12);
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // Only the bulkhead check decides the result. There is no tier check here, and the success
      // of RuleLength_L2 plays no part.
      result =
        IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
      }
      else if (!result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _FalseLog();
        }
        try
        {
          // Repeats the check and discards its value. An exception from it goes to the
          // false-action log, and result is set to false regardless.
          IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse);
        }
        catch (Exception ex)
        {
          _FalseActionExceptionLog(ex);
        }

        result = false;
      }

      if (PRE_ACTION_LOGGING)
      {
        // On the false path this still reports the n computed earlier, not 0.0.
        rts.ExitPredicate(new string[] { "n" }, new Object[] { n });
      }

      return result;
    }
  }
}
