/*
 * Rule predicate for the FSM load case. It returns true with pressure p when every check in the
 * chain passes; otherwise it returns false with p at 0.0. The draught Tlci is first scaled to
 * millimetres for PFS_OK. The chain then collects LC, P_F_S, g and seawater density for pW_FSM_OK.
 * Verbose runs of rts log entry, outcome and exit in that order.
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
    private bool pWWL_OK_Sub5(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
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

      // Set unconditionally before any check runs.
      HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = true;

      // [Sub5-Action] Tlci_OK(rlsdef, out Tlci) && tlci_mm = Tlci * 1000;
      try
      {
         // The return value is ignored. If the call throws, the exception is logged and tlci_mm
         // stays 0.0 for PFS_OK. Example: Tlci 13.2 gives tlci_mm 13200.
         Tlci_OK(rlsdef, out Tlci);
         tlci_mm = Tlci * 1000.0;
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // A false anywhere stops the chain and leaves p at 0.0. The repeated Tlci_OK call makes the
      // draught lookup part of the result. pW_FSM_OK receives Tlci - 1e-7 and Tlci, e.g.
      // 13.1999999 and 13.2.
      result =
        IsLoadCaseFSM_OK(rlsdef) &&
        LC_OK(rlsdef, assessment, out LC) &&
        PFS_OK(shipHM, HSRCommon, x_dist, yl, tlci_mm, rlsdef, HSRDesignLoads, assessment, out P_F_S) &&
        g_OK(HSRCommon, out g) &&
        rho_seawater_OK(HSRCommon, out rho_seawater) &&
        Tlci_OK(rlsdef, out Tlci) &&
        pW_FSM_OK(LC, (Tlci - 0.0000001), Tlci, 0, P_F_S, rho_seawater, g, 0, out p);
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
        // Paired with the EnterPredicate call and logged only in verbose mode.
        rts.ExitPredicate(new string[] { "p" }, new Object[] { p });
      }

      return result;
    }
  }
}
