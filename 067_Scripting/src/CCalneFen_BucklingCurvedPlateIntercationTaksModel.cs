/*
 * Finds the load factor gamma_c for a plate under combined stresses by bisection on the curved
 * plate interaction formula. RunLinkCompiled sets up local loop state and brackets gamma_c between
 * bounds scaled from R_eH_P over an equivalent stress. It then halves the bracket until the
 * formula's max_term lies within 1e-5 of 1 or 200 passes have run. Every step shares that state
 * through ref parameters, and only the last step writes gamma_c and beta_p back to the
 * IBucklingPlateInteraction object.
 */
using Allegro.Core;
using Allegro.Core.Contracts;
using Allegro.Execution;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Process.Events;
using GALDALOR.BRIX.Rules.Process.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.ShipRules.Common;
using System;

namespace Scripting {
  public class CCalneFen_BucklingCurvedPlateIntercationTaksModel : TaskDiagramBase {
    public static AllRuleBases Rules {
      get {
        return AllRuleBases.Instance;
      }
    }

    /// <summary>
    /// Must run first because it sets maxLoop to 200; without it the loop test currentLoop &lt;
    /// maxLoop fails at once. The gamma_c_upper of 100 set here is overwritten by the next step.
    /// </summary>
    public static bool Variables560d0623_f811_4f1f_9177_269e4be71c1f(ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, IRuleService Service = null) {
      currentLoop = 0;
      maxLoop = 200;
      gamma_c_lower = 0.0;
      gamma_c_upper = 100.0;
      gamma_c_curr = 0.0;
      max_term = 0.0;
      return true;
    }

    public static bool Set_upper_iteration_limit04648a41_c8e2_4924_8c1a_245b5783f0e9(ref IBucklingPlateInteraction IBPI, ref double gamma_c_upper, ref double stressEqv, IRuleService Service = null) {
      // Sums only the positive parts of sigma_x and sigma_y, plus 1.7 times the shear magnitude;
      // e.g. sigma_x 100, sigma_y -50 and tau 20 give 100 + 0 + 34 = 134.
      stressEqv = Math.Max(0.0, IBPI.sigma_x) + Math.Max(0.0, IBPI.sigma_y) + 1.7 * Math.Abs(IBPI.tau);
      // The floor of 0.001 R_eH_P keeps the division below finite when all stresses are zero; with
      // R_eH_P 355 the floor is 0.355 and the upper bound becomes 3000.
      if (stressEqv < 0.001 * IBPI.R_eH_P)
        stressEqv = 0.001 * IBPI.R_eH_P;
      // With stressEqv 134 and R_eH_P 355 the upper bound is 3 * 355 / 134, about 7.95.
      gamma_c_upper = 3.0 * IBPI.R_eH_P / stressEqv;
      return true;
    }

    public static bool Set_lower_iteration_limite0755dee_bc96_47ee_a331_254f7a0c9df0(ref IBucklingPlateInteraction IBPI, ref int currentLoop, ref double gamma_c_lower, ref double max_term, ref double stressEqv, IRuleService Service = null) {
      gamma_c_lower = 0.0;
      max_term = 0.0;
      currentLoop = 0;
      // Recomputes the equivalent stress but floors it at 0.01 R_eH_P, so zero stresses give a
      // lower bound of 0.01 * 355 / 3.55 = 1, while the earlier example gives 0.01 * 355 / 134,
      // about 0.0265.
      stressEqv = Math.Max(0.0, IBPI.sigma_x) + Math.Max(0.0, IBPI.sigma_y) + 1.7 * Math.Abs(IBPI.tau);
      if (stressEqv < 0.01 * IBPI.R_eH_P)
        stressEqv = 0.01 * IBPI.R_eH_P;
      gamma_c_lower = 0.01 * (IBPI.R_eH_P / stressEqv);
      return true;
    }

    public static bool Prepare_step54d09024_ab92_4ac4_9769_0caf7ae5aaa0(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null) {
      gamma_c_curr = (gamma_c_lower + gamma_c_upper) / 2.0;
      return true;
    }

    public static bool Calculate_limit_stated6f966d3_2121_43b9_b941_2cfbe8d7087e(ref IBucklingPlateInteraction IBPI, ref double gamma_c_curr, ref double max_term, IRuleService Service = null) {
      Rules.CurvedPlateInteractionFormula_OK(gamma_c_curr, IBPI.S, IBPI.sigma_x, IBPI.sigma_y, IBPI.tau, IBPI.C_x, IBPI.C_y, IBPI.C_tau, IBPI.R_eH_P, out max_term);
      return true;
    }

    public static bool Prepare_next_step7a5fd527_b039_4bc3_b327_9475e5e466a8(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, IRuleService Service = null) {
      // A max_term above 1, or a negative one, counts the trial factor as too high and moves the
      // upper bound down; otherwise the lower bound moves up, so the bracket halves each pass.
      if (max_term > 1.0 || max_term < 0.0)
        gamma_c_upper = gamma_c_curr;
      else
        gamma_c_lower = gamma_c_curr;
      return true;
    }

    public static bool Increment_loop_counter42e9a756_fb88_4b4a_bb52_81f1326edabf(ref int currentLoop, IRuleService Service = null) {
      currentLoop = currentLoop + 1;
      return true;
    }

    public static bool Save_results942be61c_db07_4431_841f_58b7a5cdf6c3(ref IBucklingPlateInteraction IBPI, ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null) {
      // A loop that ended before 200 passes stopped because max_term reached 1, so the midpoint is
      // kept. A run that used every pass still keeps it if the bracket narrowed below 0.001, and
      // otherwise stores 0.
      if (currentLoop < maxLoop || Math.Abs(gamma_c_lower - gamma_c_upper) < 0.001) {
        IBPI.beta_p = 0.0;
        IBPI.gamma_c = gamma_c_curr;
      } else {
        IBPI.beta_p = 0.0;
        IBPI.gamma_c = 0.0;
      }
      return true;
    }

    public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, IRuleService Service = null) {
      Service = Service ?? CCalneFen_BucklingCurvedPlateIntercationTaksModel.GlobalService;
      int currentLoop1 = 0;
      int maxLoop1 = 0;
      double gamma_c_lower1 = 0.0;
      double gamma_c_upper1 = 0.0;
      double gamma_c_curr1 = 0.0;
      double max_term1 = 0.0;
      double stressEqv1 = 0.0;
      CCalneFen_BucklingCurvedPlateIntercationTaksModel.Variables560d0623_f811_4f1f_9177_269e4be71c1f(ref currentLoop1, ref maxLoop1, ref gamma_c_lower1, ref gamma_c_upper1, ref gamma_c_curr1, ref max_term1, Service);
      CCalneFen_BucklingCurvedPlateIntercationTaksModel.Set_upper_iteration_limit04648a41_c8e2_4924_8c1a_245b5783f0e9(ref IBPI, ref gamma_c_upper1, ref stressEqv1, Service);
      CCalneFen_BucklingCurvedPlateIntercationTaksModel.Set_lower_iteration_limite0755dee_bc96_47ee_a331_254f7a0c9df0(ref IBPI, ref currentLoop1, ref gamma_c_lower1, ref max_term1, ref stressEqv1, Service);
      // max_term is 0 and currentLoop is 0 on entry, so at least one pass always runs.
      while (Math.Abs(max_term1 - 1.0) > 1.0000000000000001E-05 && currentLoop1 < maxLoop1) {
        CCalneFen_BucklingCurvedPlateIntercationTaksModel.Prepare_step54d09024_ab92_4ac4_9769_0caf7ae5aaa0(ref gamma_c_lower1, ref gamma_c_upper1, ref gamma_c_curr1, Service);
        CCalneFen_BucklingCurvedPlateIntercationTaksModel.Calculate_limit_stated6f966d3_2121_43b9_b941_2cfbe8d7087e(ref IBPI, ref gamma_c_curr1, ref max_term1, Service);
        CCalneFen_BucklingCurvedPlateIntercationTaksModel.Prepare_next_step7a5fd527_b039_4bc3_b327_9475e5e466a8(ref gamma_c_lower1, ref gamma_c_upper1, ref gamma_c_curr1, ref max_term1, Service);
        CCalneFen_BucklingCurvedPlateIntercationTaksModel.Increment_loop_counter42e9a756_fb88_4b4a_bb52_81f1326edabf(ref currentLoop1, Service);
      }
      CCalneFen_BucklingCurvedPlateIntercationTaksModel.Save_results942be61c_db07_4431_841f_58b7a5cdf6c3(ref IBPI, ref currentLoop1, ref maxLoop1, ref gamma_c_lower1, ref gamma_c_upper1, ref gamma_c_curr1, Service);
      return true;
    }
  }
}
