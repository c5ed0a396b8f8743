/*
 * Rule predicate for the BSR load case. It sets pressure p and returns true when the load case
 * check and every value lookup succeed; otherwise it returns false with p at 0.0. Unlike the
 * sibling variants, no millimetre draught is computed: PBSR_OK takes no draught argument. The
 * chain gives LC, P_F_S, g, seawater density and Tlci to pW_BSR_OK.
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
    private bool pWWL_OK_Sub4(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double p)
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

      // Set on every call, pass or fail.
      HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = true;

      // [Sub4-Action] Tlci_OK(rlsdef, out Tlci);
      try
      {
         // Only Tlci is produced here, and its value is not used before the chain calls Tlci_OK
         // again. An exception is logged and evaluation continues.
         Tlci_OK(rlsdef, out Tlci);
      }
      catch (Exception ex)
      {
         _PreActionExceptionLog(ex);
      }

      // Short-circuit order means pW_BSR_OK runs only after every earlier out value is set. It
      // receives Tlci - 1e-7 and Tlci, e.g. 8.4999999 and 8.5 for Tlci 8.5.
      result =
        IsLoadCaseBSR_OK(rlsdef) &&
        LC_OK(rlsdef, assessment, out LC) &&
        PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out P_F_S) &&
        g_OK(HSRCommon, out g) &&
        rho_seawater_OK(HSRCommon, out rho_seawater) &&
        Tlci_OK(rlsdef, out Tlci) &&
        pW_BSR_OK(LC, (Tlci - 0.0000001), Tlci, 0, P_F_S, rho_seawater, g, 0, out p);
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
        // Closes the verbose entry with the final p, which is 0.0 whenever the chain stopped
        // early.
        rts.ExitPredicate(new string[] { "p" }, new Object[] { p });
      }

      return result;
    }
  }
}
