/*
 * Rule predicate for the HSA load case. It returns true with pressure p only if every chained
 * check succeeds; otherwise it returns false with p at 0.0. The millimetre draught from the
 * pre-step goes to PHS_OK, and the resulting P_F_S, together with LC, g and seawater density, goes
 * to pW_HSA_OK. The same PHS_OK lookup serves the HSM variant, which differs only in its load case
 * check and final call.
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
    private bool pWWL_OK_Sub6(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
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

      // Set on each call, whatever the outcome.
      HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = true;

      // [Sub6-Action] Tlci_OK(rlsdef, out Tlci) && tlci_mm = Tlci * 1000;
      try
      {
         // The boolean is not checked. An exception is logged and tlci_mm keeps 0.0. Example: Tlci
         // 10.5 gives tlci_mm 10500.
         Tlci_OK(rlsdef, out Tlci);
         tlci_mm = Tlci * 1000.0;
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // Every step runs only after the previous steps returned true, so p is set only by
      // pW_HSA_OK. That call gets Tlci - 1e-7 and Tlci, e.g. 10.4999999 and 10.5.
      result =
        IsLoadCaseHSA_OK(rlsdef) &&
        LC_OK(rlsdef, assessment, out LC) &&
        PHS_OK(shipHM, HSRCommon, x_dist, yl, tlci_mm, rlsdef, HSRDesignLoads, assessment, out P_F_S) &&
        g_OK(HSRCommon, out g) &&
        rho_seawater_OK(HSRCommon, out rho_seawater) &&
        Tlci_OK(rlsdef, out Tlci) &&
        pW_HSA_OK(LC, (Tlci - 0.0000001), Tlci, 0, P_F_S, rho_seawater, g, 0, out p);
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
        // Emitted after the outcome log, carrying the final p.
        rts.ExitPredicate(new string[] { "p" }, new Object[] { p });
      }

      return result;
    }
  }
}
