/*
 * Rule predicate for the HSM load case. It returns true with pressure p when the load case matches
 * and every lookup succeeds; otherwise it returns false with p at 0.0. It shares the PHS_OK
 * pressure lookup with the HSA variant but checks IsLoadCaseHSM_OK and ends in pW_HSM_OK. When rts
 * is verbose, entry, outcome and exit are logged.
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
    private bool pWWL_OK_Sub7(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
    {
      bool result = false;

      if (rts != null)
      {
        _ = rts.ExhaustiveEvaluation;
      }

      bool PRE_ACTION_LOGGING = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Verbose);
      if (PRE_ACTION_LOGGING)
      {
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new Object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
      }

      p = 0.0;

      double P_F_S = 0.0;
      double rho_seawater = 0.0;
      double g = 0.0;
      double Tlci = 0.0;
      int LC = 0;
      double tlci_mm = 0.0;

      // Marked before any check, so it records the call even on failure.
      HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = true;

      // [Sub7-Action] Tlci_OK(rlsdef, out Tlci) && tlci_mm = Tlci * 1000;
      try
      {
         // The result is ignored. On an exception the error is logged and tlci_mm stays 0.0 for
         // PHS_OK. Example: Tlci 7.25 gives tlci_mm 7250.
         Tlci_OK(rlsdef, out Tlci);
         tlci_mm = Tlci * 1000.0;
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // The chain stops at the first false. Tlci_OK is called again so that its success gates p.
      // pW_HSM_OK receives Tlci - 1e-7 and Tlci, e.g. 7.2499999 and 7.25.
      result =
        IsLoadCaseHSM_OK(rlsdef) &&
        LC_OK(rlsdef, assessment, out LC) &&
        PHS_OK(shipHM, HSRCommon, x_dist, yl, tlci_mm, rlsdef, HSRDesignLoads, assessment, out P_F_S) &&
        g_OK(HSRCommon, out g) &&
        rho_seawater_OK(HSRCommon, out rho_seawater) &&
        Tlci_OK(rlsdef, out Tlci) &&
        pW_HSM_OK(LC, (Tlci - 0.0000001), Tlci, 0, P_F_S, rho_seawater, g, 0, out p);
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

        result = false;
      }

      if (PRE_ACTION_LOGGING)
      {
        // Logs the final p once per call, matching the entry log.
        rts.ExitPredicate(new string[] { "p" }, new Object[] { p });
      }

      return result;
    }
  }
}
