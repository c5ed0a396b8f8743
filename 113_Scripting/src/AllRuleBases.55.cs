/*
 * Rule predicate for the OSA load case. It returns true with pressure p only when every check in a
 * short-circuit chain passes; otherwise it returns false and p stays at 0.0. A pre-step turns the
 * draught Tlci into millimetres for POSA_OK. The chain then gathers the load case number LC, the
 * pressure P_F_S, g and the seawater density, and hands them to pW_OSA_OK. When rts is verbose,
 * entry, outcome and exit are logged in that order.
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

    private bool pWWL_OK_Sub1(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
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

      int LC = 0;
      double P_F_S = 0.0;
      double rho_seawater = 0.0;
      double g = 0.0;
      double Tlci = 0.0;
      double tlci_mm = 0.0;

      // Set on every call, before any check, so it is true whether the rule passes or fails.
      HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = true;

      // [Sub1-Action] Tlci_OK(rlsdef, out Tlci) && tlci_mm = Tlci * 1000;
      try
      {
         // The boolean from this call is ignored. If it throws, the exception is logged and
         // tlci_mm stays 0.0 for POSA_OK. Example: Tlci 12.5 gives tlci_mm 12500.
         Tlci_OK(rlsdef, out Tlci);
         tlci_mm = Tlci * 1000.0;
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // Each call runs only if all earlier ones returned true, and later calls use the out values
      // of earlier ones. Tlci_OK is called again so that its result gates p. pW_OSA_OK receives
      // Tlci - 1e-7 and Tlci, e.g. 12.4999999 and 12.5.
      result =
        IsLoadCaseOSA_OK(rlsdef) &&
        LC_OK(rlsdef, assessment, out LC) &&
        POSA_OK(shipHM, HSRCommon, x_dist, yl, tlci_mm, rlsdef, HSRDesignLoads, assessment, out P_F_S) &&
        g_OK(HSRCommon, out g) &&
        rho_seawater_OK(HSRCommon, out rho_seawater) &&
        Tlci_OK(rlsdef, out Tlci) &&
        pW_OSA_OK(LC, (Tlci - 0.0000001), Tlci, 0, P_F_S, rho_seawater, g, 0, out p);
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

      // Each EnterPredicate is paired with one ExitPredicate, and the exit logs p after the true
      // or false log.
      if (PRE_ACTION_LOGGING)
      {
        rts.ExitPredicate(new string[] { "p" }, new Object[] { p });
      }

      return result;
    }
  }
}
