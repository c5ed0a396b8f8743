/*
 * Rule predicate for coefficient n = 10 + L_L2/12. It applies to an unprotected front bulkhead on
 * the second deckhouse tier. It returns true with n when both checks pass and the rule length L_L2
 * is obtained; otherwise it returns false with n at 0.0.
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
    private bool Coefficient_n_OfCh4Sc5_OK_Sub4(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double n)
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

      // Set on every call, independent of the result.
      HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = true;

      // The protection flag comes from HSRDesignLoads, and the tier check also reads
      // HSRDesignLoads. RuleLength_L2 runs only after both checks pass.
      result =
        IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse) &&
        Is2ndTierOfDeckhouse_OK(HSRDesignLoads) &&
        RuleLength_L2(shipHM, out L_L2);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          // Example: L_L2 180 gives 10 + 15 = 25.
          n = 10 + (L_L2 / 12);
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
        // Logs n once per call, matching the entry record.
        rts.ExitPredicate(new string[] { "n" }, new Object[] { n });
      }

      return result;
    }
  }
}
