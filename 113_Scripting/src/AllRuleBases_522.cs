/*
 * Rule predicate for pD on exposed decks other than the freeboard deck under Ultimate assessment.
 * The chain first obtains the coefficient Cpd, then the pressure pWDExternalPressureOnExposedDeck,
 * which itself receives Cpd. The result is the pressure clipped at zero, scaled by Cpd unless
 * superPartOfShell is set. The method returns false with pD at 0.0 when any step fails.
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
    private bool pDExternalPressureOnExposedDeck_OK_Sub2(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double pD)
    {
      bool result = false;

      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }

      bool PRE_ACTION_LOGGING = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose);
      if (PRE_ACTION_LOGGING)
      {
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA", "superPartOfShell" }, new Object[] { shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell });
      }

      pD = 0.0;

      double pWDExternalPressureOnExposedDeck = 0.0;
      double Cpd = 0.0;

      // Set on every call, before the checks.
      HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKNotFreeboardDeck_Executed = true;

      // Order matters: Cpd must come out of CoefficientForPressureOnExposedDecks_OK before the
      // pressure call, because it is one of that call's inputs. For any assessment other than
      // Ultimate, none of the later calls run.
      result =
        assessment == RuleInterfaces.CSRH.AssessmentType.Ultimate &&
        IsNotFreeboardDeck_OK(level1Pos) &&
        CoefficientForPressureOnExposedDecks_OK(level1Pos, HSRDesignLoads, out Cpd) &&
        pWDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, isFEA, Cpd, superPartOfShell, out pWDExternalPressureOnExposedDeck);
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          // With superPartOfShell, Cpd is still passed into the pressure lookup but is not applied
          // again here.
          if (superPartOfShell)
          {
            // Negative pressure is clipped, e.g. -5 gives pD 0, and 25 gives 25.
            pD = Math.Max(pWDExternalPressureOnExposedDeck, 0.0);
          }
          else
          {
            // Example: Cpd 0.8 and pressure 25 give pD 20. Pressure -5 gives 0.8 * 0 = 0.
            pD = (Cpd * Math.Max(pWDExternalPressureOnExposedDeck, 0.0));
          }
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
        // Reports pD, which is 0.0 whenever the chain failed.
        rts.ExitPredicate(new string[] { "pD" }, new Object[] { pD });
      }

      return result;
    }
  }
}
