/*
 * Rule predicate for coefficient n = 5 + L_L2/15. It applies to unprotected front bulkheads on the
 * third tier or above, to protected front bulkheads, and to side bulkheads. The rule length L_L2
 * must also be obtained. It returns true with n in those cases; otherwise it returns false with n
 * at 0.0.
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
    private bool Coefficient_n_OfCh4Sc5_OK_Sub3(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double n)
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

      // Set on every call before the checks.
      HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = true;

      // Because && binds tighter than ||, this reads as (unprotected front and third tier or
      // above) or protected front or side bulkhead, and the whole group must be true before
      // RuleLength_L2 runs. For example, a side bulkhead passes the group whatever its tier.
      result =
        (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse) &&
        Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoads) ||
        (IsProtectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse) ||
        IsSideBulkhead_OK(level1Pos))) &&
        RuleLength_L2(shipHM, out L_L2);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          // Example: L_L2 150 gives 5 + 10 = 15. No x term is involved.
          n = 5 + (L_L2 / 15);
        }
        catch (Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (!result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _FalseLog();
        }

        result = false;
      }

      if (PRE_ACTION_LOGGING)
      {
        // Reports n at exit, 0.0 on the false path.
        rts.ExitPredicate(new string[] { "n" }, new Object[] { n });
      }

      return result;
    }
  }
}
