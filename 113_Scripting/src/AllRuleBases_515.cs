/*
 * Rule predicate for coefficient a on exposed decks. It sets a to 0.0726 and returns true when
 * IsTypeBFreeboardShip_OK holds; otherwise it returns false with a at 0.0. When rts is verbose,
 * entry, the true or false outcome and exit with a are logged.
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
    private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(Ship shipHM, out double a)
    {
      bool result = false;

      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }

      bool PRE_ACTION_LOGGING = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose);
      if (PRE_ACTION_LOGGING)
      {
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new Object[] { shipHM });
      }

      a = 0.0;

      // Set on every call before the freeboard check runs.
      HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = true;

      // This single check is the only condition; the ship is the only input.
      result = IsTypeBFreeboardShip_OK(shipHM);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          a = 0.0726;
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
        // Reports a as 0.0726 on success and 0.0 on failure.
        rts.ExitPredicate(new string[] { "a" }, new Object[] { a });
      }

      return result;
    }
  }
}
