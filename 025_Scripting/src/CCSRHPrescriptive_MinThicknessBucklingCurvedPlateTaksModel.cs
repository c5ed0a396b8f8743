/*
 * Searches for the plate thickness at which the curved-plate buckling utilisation eta_act equals
 * the allowable eta_all within 0.005, and stores that thickness in IBCP.t_p_req. RunLinkCompiled
 * calls the step methods in a fixed order and shares its locals with them by ref. It first
 * brackets the target by stepping the thickness away from its start value, then bisects between
 * the two bracket ends. Each trial writes IBCP.t_p, and a rescaled IBCP.tau when scaleShearStress
 * is set, then reruns CCSRHPrescriptive_BucklingCurvedPlateTaksModel, which updates IBCP.eta_act.
 * Each loop is capped at maxLoop passes, and IBCP.t_p and IBCP.tau keep the last trial values when
 * the search returns.
 */
using System;
using System.Linq;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;
using ILogProvider = GALDALOR.Common.MessageHandler.ILogProvider;
using static GALDALOR.ShipRules.Common.TaskDiagramBase;

namespace Scripting
{
  public class CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel : TaskDiagramBase
  {
    public static AllRuleBases Rules => AllRuleBases.Instance;
    /// <summary>
    /// Seeds the shared search state from the input. The original thickness and shear stress are
    /// kept for rescaling tau, and maxLoop is set to 100 passes per loop. RunLinkCompiled must call
    /// this first, because every later step reads these values.
    /// </summary>
    public static bool Variables22a8aa5a_a490_46ac_8f3c_96516d6b5465(ref IBucklingCurvedPlate IBCP,
      ref double t_p_orig, ref double tau_orig, ref double t_p_upper, ref double t_p_lower,
      ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double t_p_step, ref double t_p_cur,
      ref int curLoop, ref int maxLoop, IRuleService Service = null)
    {
      t_p_orig = IBCP.t_p;
      tau_orig = IBCP.tau;
      t_p_upper = 0;
      t_p_lower = 0;
      eta_upper = 0;
      eta_lower = 0;
      eta_cur = 0;
      t_p_step = 0;
      t_p_cur = 0;
      curLoop = 0;
      maxLoop = 100;
      return true;
    }

    /// <summary>
    /// t_p_req stays 0 unless a later step sets it. So 0 is the result when the utilisation inputs
    /// are not positive, or when bisection runs out of passes.
    /// </summary>
    public static bool Initialize09c63356_2faa_4939_a02f_68cf3218776f(ref IBucklingCurvedPlate IBCP,
      IRuleService Service = null)
    {
      IBCP.t_p_req = 0.0;
      return true;
    }

    /// <summary>
    /// Used when the plate is over-utilised, so the start thickness becomes the over-limit end of
    /// the bracket. eta_lower is seeded at eta_all + 1 so the growing loop runs at least once. The
    /// step is half the start thickness, so with t_p = 10 the trials go 15, 20, 25 and so on.
    /// </summary>
    public static bool Set_upper_iteration_limita448710b_3b39_4c6b_af89_8d5f6a80fc4c(ref IBucklingCurvedPlate IBCP,
      ref double t_p_upper, ref double t_p_lower, ref double eta_upper, ref double eta_lower, ref double t_p_step,
      IRuleService Service = null)
    {
      eta_upper = IBCP.eta_act;
      t_p_upper = IBCP.t_p;
      eta_lower = IBCP.eta_all + 1;
      t_p_lower = IBCP.t_p;
      t_p_step = IBCP.t_p / 2;
      return true;
    }

    public static bool Set_plate_thickness_and_shear_stress_2110a113_ccea_43c0_864e_c0ba7334b0bc(
      ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_lower,
      ref double t_p_step, IRuleService Service = null)
    {
      // Each pass adds the same fixed step to the thickness. Here "lower" marks the side whose
      // utilisation should fall below eta_all, not the thinner side.
      t_p_lower = t_p_lower + t_p_step;
      IBCP.t_p = t_p_lower;
      // Keeps tau·t_p equal to the original product. For example, with t_p_orig = 10, tau_orig =
      // 50 and t_p = 20, tau becomes 25.
      if (IBCP.scaleShearStress)
        IBCP.tau = tau_orig * t_p_orig / IBCP.t_p;
      return true;
    }

    public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900014914a986_d8d6_4870_b9ac_af0e54d1808c(
      ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
    {
      // Reruns the buckling check at the trial thickness; the next step reads the resulting
      // IBCP.eta_act.
      CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
      return true;
    }

    public static bool Save_resulting_eta90d5a9a6_93e5_48a0_a3be_c659ea6141ea(ref IBucklingCurvedPlate IBCP,
      ref double eta_lower, IRuleService Service = null)
    {
      eta_lower = IBCP.eta_act;
      return true;
    }

    public static bool Increment_loop_counter85d7e9b4_1321_414e_a724_5bcee07b7c78(ref int curLoop,
      IRuleService Service = null)
    {
      curLoop = curLoop + 1;
      return true;
    }

    public static bool Test1bb7759d9_bf05_4fe5_9406_014cd3bb76f6(IRuleService Service = null)
    {
      return true;
    }

    /// <summary>
    /// Used when the plate is under-utilised, so the start thickness is the within-limit end of the
    /// bracket. Because the step equals the full thickness, the first trial in the shrinking loop
    /// lands on the 0.01 floor: t_p = 10 gives max(0, 0.01). Later passes stay at that floor.
    /// </summary>
    public static bool Set_lower_iteration_limitd5b94a38_42a1_4686_baf7_41c677285936(ref IBucklingCurvedPlate IBCP,
      ref double t_p_upper, ref double t_p_lower, ref double eta_lower, ref double t_p_step, IRuleService Service = null)
    {
      eta_lower = IBCP.eta_act;
      t_p_lower = IBCP.t_p;
      t_p_upper = IBCP.t_p;
      t_p_step = IBCP.t_p / 1;
      return true;
    }

    public static bool Set_plate_thickness_and_shear_stressb5ae6b09_9d47_414d_921a_c38a78987308(
      ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_upper,
      ref double t_p_step, IRuleService Service = null)
    {
      // The 0.01 floor keeps t_p positive, so the tau rescaling never divides by zero.
      t_p_upper = Math.Max(t_p_upper - t_p_step, 0.01);
      IBCP.t_p = t_p_upper;
      if (IBCP.scaleShearStress)
        IBCP.tau = tau_orig * t_p_orig / IBCP.t_p;
      return true;
    }

    public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900012285e642_c7ee_4d74_ad76_6ac341815ba6(
      ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
      return true;
    }

    public static bool Save_resulting_eta5eccb10c_cb47_41d2_839a_a59f1e66d960(ref IBucklingCurvedPlate IBCP,
      ref double eta_upper, IRuleService Service = null)
    {
      eta_upper = IBCP.eta_act;
      return true;
    }

    public static bool Increment_loop_counter449ed901_b289_4fc4_9d4c_c096e8422ab2(ref int curLoop,
      IRuleService Service = null)
    {
      curLoop = curLoop + 1;
      return true;
    }

    public static bool Test2(IRuleService Service = null)
    {
      return true;
    }

    public static bool Reset_loop_count9e0c1eb7_c669_431e_b5f5_92d7fc438118(ref int curLoop,
      IRuleService Service = null)
    {
      curLoop = 0;
      return true;
    }

    public static bool Set_plate_thickness_and_shear_stress50da8f6a_7d83_4323_8699_eb67a5ca4e51(
      ref IBucklingCurvedPlate IBCP, ref double t_p_orig, ref double tau_orig, ref double t_p_upper,
      ref double t_p_lower, ref double t_p_cur, IRuleService Service = null)
    {
      // Bisection midpoint: with t_p_upper = 5 and t_p_lower = 15, the trial thickness is 10.
      t_p_cur = (t_p_upper + t_p_lower) / 2;
      IBCP.t_p = t_p_cur;
      if (IBCP.scaleShearStress)
        IBCP.tau = tau_orig * t_p_orig / IBCP.t_p;
      return true;
    }

    public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001272a6eeb_0b1a_4257_b4ac_e1968576f081(
      ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
      return true;
    }

    /// <summary>
    /// Moves whichever bracket end lies on the same side of eta_all as the new result, so the
    /// target stays between the two ends. A result exactly equal to eta_all counts as within the
    /// limit. This step also counts the pass, because the bisection loop has no separate counter
    /// step.
    /// </summary>
    public static bool Prepare_next_step58b67fd6_bbd8_4665_bf83_015d9fe548c7(ref IBucklingCurvedPlate IBCP,
      ref double t_p_upper, ref double t_p_lower, ref double eta_upper, ref double eta_lower, ref double eta_cur,
      ref double t_p_cur, ref int curLoop, IRuleService Service = null)
    {
      eta_cur = IBCP.eta_act;
      if (eta_cur > IBCP.eta_all)
      {
        eta_upper = eta_cur;
        t_p_upper = t_p_cur;
      }
      else
      {
        eta_lower = eta_cur;
        t_p_lower = t_p_cur;
      }

      curLoop = curLoop + 1;
      return true;
    }

    public static bool Set_result295d23b9_45ef_4589_a511_05261e76d960(ref IBucklingCurvedPlate IBCP,
      ref double t_p_cur, ref int curLoop, ref int maxLoop, IRuleService Service = null)
    {
      // Reaching maxLoop means the tolerance was not met, and t_p_req then stays 0 from
      // Initialize.
      if (curLoop < maxLoop)
        IBCP.t_p_req = t_p_cur;
      return true;
    }

    public static bool t_p_min___t_p7db204e6_d3ca_421c_a954_4fe034815da6(ref IBucklingCurvedPlate IBCP,
      IRuleService Service = null)
    {
      // The start thickness already matches the allowable within 0.005, so it is taken as the
      // result without rerunning the model.
      IBCP.t_p_req = IBCP.t_p;
      return true;
    }

    public static bool RunLinkCompiled(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
    {
      // A null Service falls back to GlobalService from TaskDiagramBase. The same instance is
      // passed to every step and to every nested model run.
      Service = Service ?? GlobalService;
      double t_p_orig = 0;
      double tau_orig = 0;
      double t_p_upper = 0;
      double t_p_lower = 0;
      double eta_upper = 0;
      double eta_lower = 0;
      double eta_cur = 0;
      double t_p_step = 0;
      double t_p_cur = 0;
      int curLoop = 0;
      int maxLoop = 0;
      Variables22a8aa5a_a490_46ac_8f3c_96516d6b5465(ref IBCP, ref t_p_orig, ref tau_orig, ref t_p_upper, ref t_p_lower,
        ref eta_upper, ref eta_lower, ref eta_cur, ref t_p_step, ref t_p_cur, ref curLoop, ref maxLoop, Service);
      Initialize09c63356_2faa_4939_a02f_68cf3218776f(ref IBCP, Service);
      // Without positive utilisation values no search runs, and t_p_req stays 0.
      if (IBCP.eta_act > 0 && IBCP.eta_all > 0)
      {
        if (Math.Abs(IBCP.eta_act - IBCP.eta_all) > 0.005)
        {
          if (IBCP.eta_act > IBCP.eta_all)
          {
            Set_upper_iteration_limita448710b_3b39_4c6b_af89_8d5f6a80fc4c(ref IBCP, ref t_p_upper, ref t_p_lower,
              ref eta_upper, ref eta_lower, ref t_p_step, Service);
            // Ends when a trial reaches eta_all or after 100 passes. The last trial thickness and
            // the start value then form the bracket for bisection.
            while (eta_lower > IBCP.eta_all && curLoop < maxLoop)
            {
              Set_plate_thickness_and_shear_stress_2110a113_ccea_43c0_864e_c0ba7334b0bc(ref IBCP, ref t_p_orig,
                ref tau_orig, ref t_p_lower, ref t_p_step, Service);
              Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900014914a986_d8d6_4870_b9ac_af0e54d1808c(ref IBCP,
                Service);
              Save_resulting_eta90d5a9a6_93e5_48a0_a3be_c659ea6141ea(ref IBCP, ref eta_lower, Service);
              Increment_loop_counter85d7e9b4_1321_414e_a724_5bcee07b7c78(ref curLoop, Service);
            }

            Test1bb7759d9_bf05_4fe5_9406_014cd3bb76f6(Service);
          }
          else
          {
            Set_lower_iteration_limitd5b94a38_42a1_4686_baf7_41c677285936(ref IBCP, ref t_p_upper, ref t_p_lower,
              ref eta_lower, ref t_p_step, Service);
            // eta_upper starts at 0, so this loop runs at least once.
            while (eta_upper < IBCP.eta_all && curLoop < maxLoop)
            {
              Set_plate_thickness_and_shear_stressb5ae6b09_9d47_414d_921a_c38a78987308(ref IBCP, ref t_p_orig,
                ref tau_orig, ref t_p_upper, ref t_p_step, Service);
              Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900012285e642_c7ee_4d74_ad76_6ac341815ba6(ref IBCP,
                Service);
              Save_resulting_eta5eccb10c_cb47_41d2_839a_a59f1e66d960(ref IBCP, ref eta_upper, Service);
              Increment_loop_counter449ed901_b289_4fc4_9d4c_c096e8422ab2(ref curLoop, Service);
            }

            Test2(Service);
          }

          // Bisection gets its own budget of 100 passes, separate from the bracketing loop.
          Reset_loop_count9e0c1eb7_c669_431e_b5f5_92d7fc438118(ref curLoop, Service);
          // eta_cur starts at 0, so the first pass runs whenever eta_all exceeds 0.005. Otherwise
          // the loop is skipped and t_p_req becomes t_p_cur, which is 0.
          while (Math.Abs(eta_cur - IBCP.eta_all) > 0.005 && curLoop < maxLoop)
          {
            Set_plate_thickness_and_shear_stress50da8f6a_7d83_4323_8699_eb67a5ca4e51(ref IBCP, ref t_p_orig,
              ref tau_orig, ref t_p_upper, ref t_p_lower, ref t_p_cur, Service);
            Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001272a6eeb_0b1a_4257_b4ac_e1968576f081(ref IBCP,
              Service);
            Prepare_next_step58b67fd6_bbd8_4665_bf83_015d9fe548c7(ref IBCP, ref t_p_upper, ref t_p_lower, ref eta_upper,
              ref eta_lower, ref eta_cur, ref t_p_cur, ref curLoop, Service);
          }

          Set_result295d23b9_45ef_4589_a511_05261e76d960(ref IBCP, ref t_p_cur, ref curLoop, ref maxLoop, Service);
        }
        else
        {
          t_p_min___t_p7db204e6_d3ca_421c_a954_4fe034815da6(ref IBCP, Service);
        }
      }

      return true;
    }
  }
}
