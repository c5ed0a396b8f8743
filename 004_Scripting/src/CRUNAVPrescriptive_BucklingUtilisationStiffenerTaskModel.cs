/*
 * Works out a stiffener buckling utilisation `limit` for a load factor gamma_temp and writes the
 * intermediate quantities back onto the shared IBucklingStiffener. RunLinkCompiled fixes the
 * order: it clears the result fields, picks the yield stress, then derives the imperfection moment
 * M_0. When gamma_GEB is positive it uses a closed form plus a warping stress; otherwise it uses
 * the Rules chain tau_1 → sigma_xl → P_z → M_0. It then computes the end moment M_2, and finally
 * the bending stress and `limit`. Steps pass values both through ref locals and through IBST
 * fields, so later steps read fields that earlier steps stored.
 */
namespace Scripting
{
  using Allegro.TaskExecution;
  using RuleInterfaces.RU_NAV;
  using GALDALOR.Nauticus.Hull.CsisModel.Enums;
  using GALDALOR.Nauticus.Hull.HullModel;
  using GALDALOR.Nauticus.Hull.Model;
  using GALDALOR.ShipRules.Common;
  using System;
  using System.Linq;

  public class CRUNAVPrescriptive_BucklingUtilisationStiffenerTaskModel : TaskDiagramBase
  {
    /// <summary>
    /// Every Rules.* call in this class goes through this shared AllRuleBases instance.
    /// </summary>
    public static AllRuleBases Rules { get => AllRuleBases.Instance; }

    /// code for BoolType is: T45
    public static bool Initialized926268e_ddeb_4213_8ee3_684ed9eb5d45(ref IBucklingStiffener IBST, ref double M_0, ref double sigma_b, ref double sigma_xl, ref double tau_1, ref double P_z, IRuleService Service = default(IRuleService))
    {
      // Only the IBST fields are cleared here, so values from an earlier run on the same object do
      // not carry into this one; the ref locals keep the caller's values.
      IBST.sigma_b = 0.0;
      IBST.tau_1 = 0.0;
      IBST.sigma_xl = 0.0;
      IBST.P_z = 0.0;
      IBST.M_0 = 0.0;
      return true;
    }

    /// SetYieldStress
    /// code for BoolType is: T45
    public static bool Set_yield_stress(ref IBucklingStiffener IBST, IRuleService Service = default(IRuleService))
    {
      // ULS uses the stiffener's yield stress and every other mode uses the plate's; R_eH is later
      // read by limit_sc_OK.
      if (IBST.bucklingMode == EnumStiffenerBucklingMode.ULS) {
        IBST.R_eH = (double) (IBST.R_eH_stiff);
      }
      else {
        IBST.R_eH = (double) (IBST.R_eH_plate);
      }
      return true;
    }

    /// new_M_0_for GEB
    /// code for BoolType is: T45
    public static bool new_M_0_for_GEB(ref IBucklingStiffener IBST, ref double gamma_temp, ref double gamma_GEB, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z, IRuleService Service = default(IRuleService))
    {
      // The geometric path does not use the shear/axial/pressure chain, so those fields are zeroed
      // for reporting.
      IBST.tau_1 = 0.0;
      IBST.sigma_xl = 0.0;
      IBST.P_z = 0.0;
      // Evaluated left to right as (F_E·C_sl·gamma_temp/(gamma_GEB−gamma_temp))·w_0; e.g.
      // gamma_temp 0.5, gamma_GEB 1.0 gives factor 1, so M_0 = F_E·C_sl·w_0. At or above gamma_GEB
      // the denominator is zero or negative, so 1E+99 is used instead.
      if (gamma_temp < gamma_GEB)
      {
        M_0 = IBST.F_E * IBST.C_sl * gamma_temp / (gamma_GEB - gamma_temp) * IBST.w_0;
      }
      else
      {
        M_0 = 1E+99;
      }
      return true;
    }

    /// new_sigma_w
    /// code for BoolType is: T45
    public static bool new_sigma_w(ref IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double sigma_warping, ref double actualStiffenerStress, ref double phi_0, IRuleService Service = default(IRuleService))
    {
      // No warping stress is taken for ALS or for flatbars.
      if (IBST.bucklingMode == EnumStiffenerBucklingMode.ALS ||
        IBST.profileType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar)
      {
        sigma_warping = 0.0;
      }
      else
      {
        // The amplified axial stress is compared with sigma_ET; at or above it, the warping stress
        // is set equal to that stress.
        actualStiffenerStress = IBST.sigma_a * gamma_temp;
        if (actualStiffenerStress < IBST.sigma_ET)
        {
          // Ref. rule 10.5 201 par. 3.2.2: Twist angle due to the initial imperfections
          phi_0 = 0.0001 * IBST.l_tor / (IBST.m_tor * IBST.h_w);
          // From edition 202307 the lever arm is e_f and a non-positive sigma_a gives zero. Older
          // editions use t_f/2 + h_w. The last factor is 1/(1−ratio)−1, e.g. ratio 0.5 gives 1.
          if (ruleEdition >= 202307)
          {
            if (IBST.sigma_a <= 0)
            {
              sigma_warping = 0.0;
            }
            else
            {
              sigma_warping = IBST.E * IBST.y_w * IBST.e_f * phi_0 *
                Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2.0) *
                ((1 / (1.0 - actualStiffenerStress / IBST.sigma_ET)) - 1.0);
            }
          }
          else
          {
            sigma_warping = IBST.E * IBST.y_w * (IBST.t_f / 2.0 + IBST.h_w) * phi_0 *
              Math.Pow(IBST.m_tor * Math.PI / IBST.l_tor, 2.0) *
              ((1 / (1.0 - actualStiffenerStress / IBST.sigma_ET)) - 1.0);
          }
        }
        else
        {
          sigma_warping = actualStiffenerStress;
        }
      }
      // Stored on IBST because limit_sc_OK reads IBST.sigma_warping, not the local.
      IBST.sigma_warping = sigma_warping;
      return true;
    }
    /// old M_0 Value
    /// code for BoolType is: T45
    public static bool old_M_0_value(ref IBucklingStiffener IBST, ref double gamma_temp, ref double M_0, ref double sigma_xl, ref double tau_1, ref double P_z, IRuleService Service = default(IRuleService))
    {
      // Order matters: P_z_sc_OK reads IBST.sigma_xl and IBST.tau_1, so both are written to the
      // object first, and a negative sigma_y_cor is clamped to zero. M_0_sc_OK then reads
      // IBST.P_z.
      Rules.tau_1_sc_OK(IBST.E, gamma_temp, IBST.tau, IBST.t_p, IBST.R_eH_plate, IBST.l_stf, IBST.spacing, IBST.m1, IBST.m2, out tau_1);
      IBST.tau_1 = tau_1;
      Rules.sigma_xl_sc_OK(gamma_temp, IBST.sigma_x_cor, IBST.A_s, IBST.spacing, IBST.t_p, out sigma_xl);
      IBST.sigma_xl = sigma_xl;
      Rules.P_z_sc_OK(gamma_temp, IBST.sigma_xl, Math.Max(0, IBST.sigma_y_cor), IBST.tau_1, IBST.l_stf, IBST.spacing, IBST.t_p, IBST.c_factor, out P_z);
      IBST.P_z = P_z;
      // M_0 goes only to the ref local here; Calculate_Stiffener_Buckling_Utilisation copies it
      // onto IBST.
      Rules.M_0_sc_OK(IBST.F_E, IBST.P_z, IBST.w, IBST.c_f, out M_0);
      return true;
    }

    /// M_2 Value
    /// code for BoolType is: T45
    public static bool M_2_value(ref IBucklingStiffener IBST, ref double gamma_temp, ref int ruleEdition, ref double M_2, ref double factor_C_snip, IRuleService Service = default(IRuleService))
    {
      //Ref. rule 10.5.201 pt. 3.3.8
      if (ruleEdition < 202301 || IBST.endConstraint == EnumStiffenerEndSupport.FreeRotationAndDisplacement)
      {
        // Rule editions before 202301 and stiffeners free at both ends get no end moment.
        M_2 = 0.0;
        factor_C_snip = 0.0;
      }
      else
      {
        if (IBST.bucklingMode == EnumStiffenerBucklingMode.ULS)
        {
          // The sign flips with mode. M_2 = ±1.2·w_na·gamma·sigma_x_cor·(spacing·t_p + A_s), i.e.
          // over the plate flange plus stiffener area.
          factor_C_snip = -1.2;
        }
        else
        {
          factor_C_snip = 1.2;
        }
        M_2 = factor_C_snip * IBST.w_na * gamma_temp * IBST.sigma_x_cor * (IBST.spacing * IBST.t_p + IBST.A_s);
      }
      IBST.C_snip = factor_C_snip;
      IBST.M_2 = M_2;
      return true;
    }

    /// calculate Stiffener Buckling Utilisation
    /// code for BoolType is: T45
    public static bool Calculate_Stiffener_Buckling_Utilisation(ref IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double M_0, ref double M_2, ref double sigma_b, IRuleService Service = default(IRuleService))
    {     
      // sigma_b_sc_OK reads IBST.M_0, so M_0 is copied onto the object first. M_1 and M_2 come
      // from fields, with M_2 set by M_2_value.
      IBST.M_0 = M_0;
      Rules.sigma_b_sc_OK(IBST.M_0, IBST.M_1, IBST.M_2, IBST.Z, out sigma_b);
      IBST.sigma_b = sigma_b;
      Rules.limit_sc_OK(IBST.sigma_a, IBST.sigma_b, IBST.sigma_warping, gamma_temp, IBST.R_eH, IBST.S, out limit);

      return true;
    }

    /// Set limit := -1 to indicate that gamma needs to be lowered
    /// code for BoolType is: T45
    public static bool Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref double limit, IRuleService Service = default(IRuleService))
    {
      // Overwrites whatever limit_sc_OK produced with the fixed value 2.0.
      limit = 2.0;
      return true;
    }

    /// replacement_code
    /// code for BoolType is: T45
    public static bool RunLinkCompiled(ref IBucklingStiffener IBST, ref double gamma_temp, ref double limit, ref double gamma_GEB, ref int ruleEdition, IRuleService Service = default(IRuleService))
    {
      // A null Service falls back to GlobalService before any step runs.
      IRuleService TmpService;
      TmpService = Service;
      if (Service is null) 
        TmpService = GlobalService;
      Service = TmpService;
            double M_0 = 0;
      double M_2 = 0;
      double sigma_b = 0;
      double sigma_xl = 0;
      double tau_1 = 0;
      double P_z = 0;
      double factor_C_snip = 0;
      Initialized926268e_ddeb_4213_8ee3_684ed9eb5d45(ref IBST, ref M_0, ref sigma_b, ref sigma_xl, ref tau_1, ref P_z, Service);
      Set_yield_stress(ref IBST, Service);
      // A positive gamma_GEB selects the geometric M_0 and warping-stress path.
      if (gamma_GEB > 0.0)
      {
        double sigma_warping = 0;
        double actualStiffenerStress = 0;
        double phi_0 = 0;
        new_M_0_for_GEB(ref IBST, ref gamma_temp, ref gamma_GEB, ref M_0, ref sigma_xl, ref tau_1, ref P_z, Service);
        new_sigma_w(ref IBST, ref gamma_temp, ref ruleEdition, ref sigma_warping, ref actualStiffenerStress, ref phi_0, Service);
      }
      else
      {
        old_M_0_value(ref IBST, ref gamma_temp, ref M_0, ref sigma_xl, ref tau_1, ref P_z, Service);
      }
      M_2_value(ref IBST, ref gamma_temp, ref ruleEdition, ref M_2, ref factor_C_snip, Service);
      Calculate_Stiffener_Buckling_Utilisation(ref IBST, ref gamma_temp, ref limit, ref M_0, ref M_2, ref sigma_b, Service);
      // Matches the case in new_sigma_w where the amplified stress passes sigma_ET, but here only
      // for ULS, non-flatbar, and strictly greater.
      if (gamma_GEB > 0.0 &&
        IBST.bucklingMode == EnumStiffenerBucklingMode.ULS &&
        IBST.sigma_a * gamma_temp > IBST.sigma_ET &&
        IBST.profileType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar)
      {
        Set_limit___1_to_indicate_that_gamma_needs_to_be_lowered_(ref limit, Service);
      }
            return true;
    }
  }

}
