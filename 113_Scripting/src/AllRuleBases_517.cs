/*
 * Rule predicate for coefficient n on an aft end bulkhead abaft of amidships. It uses n = 7 +
 * L_L2/100 - 8x/L_L2, which differs from the forward case in both the constant and the x factor.
 * It returns true with n when the position checks pass and x and L_L2 are obtained; otherwise it
 * returns false with n at 0.0.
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
    private bool Coefficient_n_OfCh4Sc5_OK_Sub2(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double n)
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

      double x = 0.0;
      double L_L2 = 0.0;

      // Set on each call regardless of outcome.
      HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = true;

      // x and L_L2 are read only after the short-circuit chain has filled both.
      result =
        IsAftEndBulkhead_OK(level1Pos) &&
        IsAbaftOfAmidships_OK(shipHM, x_dist) &&
        x_OK(shipHM, x_dist, out x) &&
        RuleLength_L2(shipHM, out L_L2);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          // Example: L_L2 200 and x 50 give 7 + 2 - 400/200 = 7. Larger x lowers n by 8/L_L2 per
          // unit.
          n = 7 + (L_L2 / 100) - ((8 * x) / L_L2);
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
        // Logs n at exit, which stays 0.0 when any check failed.
        rts.ExitPredicate(new string[] { "n" }, new Object[] { n });
      }

      return result;
    }
  }
}
