/*
 * Rule predicate for coefficient a on exposed decks. It sets a to 0.356 and returns true when any
 * of IsTypeB60FreeboardShip_OK, IsTypeB100FreeboardShip_OK or IsTypeAFreeboardShip_OK holds for
 * the ship. Otherwise it returns false with a at 0.0. Verbose logging records entry, outcome and
 * exit with a.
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
    private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(Ship shipHM, out double a)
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

      // Set on every call, whether or not the ship qualifies.
      HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = true;

      // The checks run left to right and stop at the first true. A ship passing the B60 check
      // never reaches the B100 or type A checks.
      result =
        (IsTypeB60FreeboardShip_OK(shipHM) || IsTypeB100FreeboardShip_OK(shipHM)) ||
        IsTypeAFreeboardShip_OK(shipHM);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          a = 0.356;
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
        // On the false path a is still reported, at its initial 0.0.
        rts.ExitPredicate(new string[] { "a" }, new Object[] { a });
      }

      return result;
    }
  }
}
