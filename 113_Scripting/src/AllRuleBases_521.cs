/*
 * Rule predicate for pD under fatigue assessment. It returns true with pD = 0 when assessment is
 * Fatigue, and false with pD also 0.0 otherwise. So the output value is the same either way, and
 * the boolean only tells whether this variant applies. All other parameters are used only in the
 * verbose entry log.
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
    private bool pDExternalPressureOnExposedDeck_OK_Sub1(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double pD)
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

      // Set on every call, whatever the assessment type.
      HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = true;

      // The assessment type is the only input that affects the result. Ship, position and load
      // data are ignored here.
      result = assessment == RuleInterfaces.CSRH.AssessmentType.Fatigue;
      if (result)
      {
        if (PRE_ACTION_LOGGING)
        {
          _TrueLog();
        }
        try
        {
          // Fatigue yields zero deck pressure.
          pD = 0;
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
        // Reports pD as 0 in both outcomes.
        rts.ExitPredicate(new string[] { "pD" }, new Object[] { pD });
      }

      return result;
    }
  }
}
