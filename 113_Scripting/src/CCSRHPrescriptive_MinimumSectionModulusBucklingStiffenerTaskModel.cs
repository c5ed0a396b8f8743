using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;

using OBBEBEX.ShipRules.PanelCalcComponent;
#pragma warning disable 0219, 1591, 1572, 1573, 0105
namespace Scripting
{
  /// <summary>
  /// Task that searches for the smallest stiffener section, and where needed the plate thickness,
  /// that brings the buckling utilisation eta_act down to the allowed eta_all. All profile
  /// dimensions are scaled together by one factor, so the profile keeps its proportions.
  /// </summary>
  public class CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel : TaskDiagramBase
  {
    public static Scripting.AllRuleBases Rules
    {
      get { return Scripting.AllRuleBases.Instance; }
    }

    /**
    <summary>Inital variable space for task diagram CSRHPrescriptive_MinimumSectionModulusBucklingStiffener</summary>
    <remarks>End of gate kind</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="t_f_orig" scope="local" peb="double">t_f_orig</param>
    <param name="h_w_orig" scope="local" peb="double">h_w_orig</param>
    <param name="t_w_orig" scope="local" peb="double">t_w_orig</param>
    <param name="b_f_orig" scope="local" peb="double">b_f_orig</param>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="tau_orig" scope="local" peb="double">tau_orig</param>
    <param name="eta_act_orig" scope="local" peb="double">eta_act_orig</param>
    <param name="t_f_cur" scope="local" peb="double">t_f_cur</param>
    <param name="h_w_cur" scope="local" peb="double">h_w_cur</param>
    <param name="t_w_cur" scope="local" peb="double">t_w_cur</param>
    <param name="b_f_cur" scope="local" peb="double">b_f_cur</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="eta_cur" scope="local" peb="double">eta_cur</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="maxLoop" scope="local" peb="int">maxLoop</param>
    <param name="t_w_red" scope="local" peb="double">t_w_red</param>
    <param name="resultsSB" scope="local" peb="RuleInterfaces.CSRH.StiffenerBucklingResults">resultsSB</param>
    <param name="resultsPB1_cur" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1_cur</param>
    <param name="resultsPB2_cur" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2_cur</param>
    <param name="resultsPB1" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1</param>
    <param name="resultsPB2" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2</param>
    <param name="IBPP1" scope="local" peb="any">IBPP1</param>
    <param name="IBPP2" scope="local" peb="any">IBPP2</param>
    <param name="prEPP1" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP1</param>
    <param name="prEPP2" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP2</param>
    <param name="prEPP_FEA" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP_FEA</param>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="C_x1" scope="local" peb="double">C_x1</param>
    <param name="C_x2" scope="local" peb="double">C_x2</param>
    <param name="C_x_FEA" scope="local" peb="double">C_x_FEA</param>
    <param name="sigma_x1" scope="local" peb="double">sigma_x1</param>
    <param name="sigma_x2" scope="local" peb="double">sigma_x2</param>
    <param name="sigma_y1" scope="local" peb="double">sigma_y1</param>
    <param name="sigma_y2" scope="local" peb="double">sigma_y2</param>
    <param name="psi_x1" scope="local" peb="double">psi_x1</param>
    <param name="psi_x2" scope="local" peb="double">psi_x2</param>
    <param name="psi_y1" scope="local" peb="double">psi_y1</param>
    <param name="psi_y2" scope="local" peb="double">psi_y2</param>
    <param name="tau_1" scope="local" peb="double">tau_1</param>
    <param name="tau_2" scope="local" peb="double">tau_2</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="b_1" scope="local" peb="double">b_1</param>
    <param name="b_2" scope="local" peb="double">b_2</param>
    <param name="isFEACalc" scope="local" peb="System.Boolean">isFEACalc</param>
    <remarks/>
    */
    public static bool Variables4deff892_7b9a_48c4_bf55_3b42cfc92a70(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_p_orig, ref double tau_orig, ref double eta_act_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double t_p_cur, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref double scale_step, ref int curLoop, ref int maxLoop, ref double t_w_red, ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2, ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP1, ref RuleInterfaces.CSRH.IBucklingPlanePlate IBPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, ref double E, ref double nu, ref double C_x1, ref double C_x2, ref double C_x_FEA, ref double sigma_x1, ref double sigma_x2, ref double sigma_y1, ref double sigma_y2, ref double psi_x1, ref double psi_x2, ref double psi_y1, ref double psi_y2, ref double tau_1, ref double tau_2, ref double S, ref System.Boolean isTrvStiffener, ref double b_1, ref double b_2, ref System.Boolean isFEACalc, IRuleService Service = null)
    {
      t_f_orig = IBST.t_f;
      h_w_orig = IBST.h_w;
      t_w_orig = IBST.t_w;
      b_f_orig = IBST.b_f;
      t_p_orig = IBST.t_p;
      tau_orig = IBST.tau;
      eta_act_orig = IBST.eta_act;
      t_f_cur = 0;
      h_w_cur = 0;
      t_w_cur = 0;
      b_f_cur = 0;
      t_p_cur = 0;
      eta_upper = 0;
      eta_lower = 0;
      eta_cur = 0;
      scale_upper = 0;
      scale_lower = 0;
      scale_cur = 0;
      scale_step = 0;
      curLoop = 0;
      // One budget of 100 steps is shared by every loop in the task. It is reset only by
      // Reset_loop_count and Reset_interface_object.
      maxLoop = 100;
      t_w_red = 0;
      resultsSB = null;
      resultsPB1_cur = null;
      resultsPB2_cur = null;
      resultsPB1 = null;
      resultsPB2 = null;
      IBPP1 = null;
      IBPP2 = null;
      prEPP1 = null;
      prEPP2 = null;
      prEPP_FEA = null;
      // E and nu are the material constants handed to the plate buckling task, in N/mm² for E.
      E = 206000;
      nu = 0.3;
      // C_x1, C_x2 and C_x_FEA start at 1. Until a plate buckling call overwrites them, the
      // effective width rules see a factor of 1.
      C_x1 = 1;
      C_x2 = 1;
      C_x_FEA = 1;
      sigma_x1 = 0;
      sigma_x2 = 0;
      sigma_y1 = 0;
      sigma_y2 = 0;
      // The psi ratios start at 1 and are used as they are if no plate buckling data replaces
      // them.
      psi_x1 = 1;
      psi_x2 = 1;
      psi_y1 = 1;
      psi_y2 = 1;
      tau_1 = 0;
      tau_2 = 0;
      S = 0;
      isTrvStiffener = false;
      b_1 = 0;
      b_2 = 0;
      isFEACalc = false;
      return true;
    }

    /**
    <summary>Initialize</summary>
    <remarks>Start activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Initializeef5a0bac_5d31_4287_be7c_fbb57934d6b5(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      // The requirements are cleared first, so a stiffener that already passes reports zero
      // instead of values from an earlier run.
      IBST.t_f_req = 0;
      IBST.h_w_req = 0;
      IBST.t_w_req = 0;
      IBST.b_f_req = 0;
      IBST.Z_req = 0;
      return true;
    }

    /**
    <summary>Regenerate section properties</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="class" peb="any" kind="ref">prStiffener</param>
    <remarks/>
    */
    public static bool Regenerate_section_properties(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, IRuleService Service = null)
    {
      // prStiffener must carry the current effective width and net plate thickness before scaled
      // section properties are requested from it.
      prStiffener.PlateEffectiveWidth = IBST.b_eff;
      prStiffener.PlateNetThickness = IBST.t_p;
      return true;
    }

    /**
    <summary>Set upper iteration limit</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <remarks/>
    */
    public static bool Set_upper_iteration_limit993f27f8_a444_46c1_9ad8_c5df3d99f0ca(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double scale_upper, ref double scale_cur, ref double scale_step, IRuleService Service = null)
    {
      eta_upper = IBST.eta_act;
      scale_upper = 1;
      scale_cur = 1;
      // The first growth step is half the excess utilisation, with a floor of 0.05. For example,
      // eta_act 1.30 against eta_all 1.00 gives a step of 0.15. eta_act 1.04 gives 0.02, which is
      // raised to 0.05.
      scale_step = Math.Max(0.05, (IBST.eta_act - IBST.eta_all) / 2);
      // eta_lower is seeded above eta_all so that the growth loop condition holds on its first
      // pass.
      eta_lower = IBST.eta_all + 1;
      return true;
    }

    /**
    <summary>Set section properties</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_f_orig" scope="local" peb="double">t_f_orig</param>
    <param name="h_w_orig" scope="local" peb="double">h_w_orig</param>
    <param name="t_w_orig" scope="local" peb="double">t_w_orig</param>
    <param name="b_f_orig" scope="local" peb="double">b_f_orig</param>
    <param name="t_f_cur" scope="local" peb="double">t_f_cur</param>
    <param name="h_w_cur" scope="local" peb="double">h_w_cur</param>
    <param name="t_w_cur" scope="local" peb="double">t_w_cur</param>
    <param name="b_f_cur" scope="local" peb="double">b_f_cur</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <param name="t_w_red" scope="local" peb="double">t_w_red</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <remarks/>
    */
    public static bool Set_section_properties(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_cur, ref double scale_step, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
    {
      // Each call adds scale_step to the running factor. Every dimension is taken from the
      // original value, not the previous trial, so rounding does not build up across steps.
      scale_cur = scale_cur + scale_step;
      h_w_cur = scale_cur * h_w_orig;
      t_w_cur = scale_cur * t_w_orig;
      t_f_cur = scale_cur * t_f_orig;
      b_f_cur = scale_cur * b_f_orig;
      IBST.h_w = h_w_cur;
      IBST.t_w = t_w_cur;
      IBST.t_f = t_f_cur;
      IBST.b_f = b_f_cur;
      // t_w_red defaults to the scaled web thickness. Only angle profiles replace it with the
      // reduced value from the rule.
      IBST.t_w_red = t_w_cur;
      if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle)
      {
        Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
        IBST.t_w_red = t_w_red;
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
      }
      else
      {
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
      }
      // The section properties of the scaled profile must be pushed back into IBST before the
      // interaction task runs, because that task reads only IBST.
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      // The section property values are multiplied by 100 before they are stored. A_f is whatever
      // net area is left after the web, so the order of these assignments matters.
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      // Half the net plate thickness is added to the neutral axis distance that the section
      // reports.
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      // The buckling mode picks which section modulus becomes IBST.Z. Plate-connection bending
      // takes the top fibre; every other mode takes the bottom fibre.
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
      return true;
    }

    /**
    <summary>Save resulting eta</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <remarks/>
    */
    public static bool Save_resulting_etadddcf8fe_8a1d_46db_95bc_054a4e9a3a9f(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_lower, ref double scale_lower, ref double scale_cur, IRuleService Service = null)
    {
      // The last trial becomes the lower bracket whether it passed or not. The loop condition on
      // eta_lower decides whether growth continues.
      eta_lower = IBST.eta_act;
      scale_lower = scale_cur;
      return true;
    }

    /**
    <summary>Increment loop counter</summary>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <remarks/>
    */
    public static bool Increment_loop_countera774db94_e8cd_4d14_92e4_da0f3a392d29(ref double eta_upper, ref double eta_lower, ref double scale_cur, ref double scale_step, ref int curLoop, IRuleService Service = null)
    {
      curLoop = curLoop + 1;
      // A trial utilisation above the last failing one means the step moved the wrong way. The
      // scale is stepped back and the step is halved. For example, scale 1.15 with step 0.15
      // becomes 1.00 with a step of 0.075.
      if (eta_lower > eta_upper)
      {
        scale_cur = scale_cur - scale_step;
        scale_step = scale_step / 2;
      }
      return true;
    }

    /**
    <summary>Test1</summary>
    <remarks>EndActivity activity class</remarks>
    <remarks/>
    */
    public static bool Test1ed62a236_0797_4e66_a6cd_d4b5199da8d5(IRuleService Service = null)
    {
      return true;
    }

    /**
    <summary>Set lower iteration limit</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <remarks/>
    */
    public static bool Set_lower_iteration_limite7a56b0a_2097_43c5_8770_883c01fe1d79(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_lower, ref double scale_lower, ref double scale_cur, ref double scale_step, IRuleService Service = null)
    {
      // The shrinking search treats the passing start section as the lower bracket.
      eta_lower = IBST.eta_act;
      scale_lower = 1;
      scale_cur = 1;
      // The shrink step is half the spare margin, with a floor of 0.05. For example, eta_act 0.80
      // against eta_all 1.00 gives 0.10.
      scale_step = Math.Max(0.05, (IBST.eta_all - IBST.eta_act) / 2);
      return true;
    }

    /**
    <summary>Set section properties</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_f_orig" scope="local" peb="double">t_f_orig</param>
    <param name="h_w_orig" scope="local" peb="double">h_w_orig</param>
    <param name="t_w_orig" scope="local" peb="double">t_w_orig</param>
    <param name="b_f_orig" scope="local" peb="double">b_f_orig</param>
    <param name="t_f_cur" scope="local" peb="double">t_f_cur</param>
    <param name="h_w_cur" scope="local" peb="double">h_w_cur</param>
    <param name="t_w_cur" scope="local" peb="double">t_w_cur</param>
    <param name="b_f_cur" scope="local" peb="double">b_f_cur</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <param name="t_w_red" scope="local" peb="double">t_w_red</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <remarks/>
    */
    public static bool Set_section_properties3b01e7e8_0c54_4b66_a61a_a1341a52f275(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_cur, ref double scale_step, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
    {
      // The scale is reduced from 1 in fixed steps. Each trial's dimensions come from the original
      // values.
      scale_cur = scale_cur - scale_step;
      h_w_cur = scale_cur * h_w_orig;
      t_w_cur = scale_cur * t_w_orig;
      t_f_cur = scale_cur * t_f_orig;
      b_f_cur = scale_cur * b_f_orig;
      IBST.h_w = h_w_cur;
      IBST.t_w = t_w_cur;
      IBST.t_f = t_f_cur;
      IBST.b_f = b_f_cur;
      IBST.t_w_red = t_w_cur;
      if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle)
      {
        Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
        IBST.t_w_red = t_w_red;
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
      }
      else
      {
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
      }
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001bcf5739d_3955_4856_b105_8829b67194e0(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
      return true;
    }

    /**
    <summary>Save resulting eta</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <remarks/>
    */
    public static bool Save_resulting_etaf9d80f97_fe63_4b66_8726_7a54c7d83783(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double scale_upper, ref double scale_cur, IRuleService Service = null)
    {
      // Each shrinking trial becomes the upper bracket.
      eta_upper = IBST.eta_act;
      scale_upper = scale_cur;
      return true;
    }

    /**
    <summary>Increment loop counter</summary>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="maxLoop" scope="local" peb="int">maxLoop</param>
    <remarks/>
    */
    public static bool Increment_loop_counter1a79116a_9b7e_4405_808f_9d08bb5344eb(ref double eta_upper, ref double eta_lower, ref int curLoop, ref int maxLoop, IRuleService Service = null)
    {
      curLoop = curLoop + 1;
      // Once a trial fails, curLoop is pushed past maxLoop. This ends the shrinking loop
      // immediately and, through Reset_loop_count, also skips the bisection phase.
      if (eta_upper < eta_lower)
      {
        curLoop = maxLoop + 1;
      }
      return true;
    }

    /**
    <summary>Reset loop count</summary>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="maxLoop" scope="local" peb="int">maxLoop</param>
    <param name="test_var" scope="local" peb="int">test_var</param>
    <remarks/>
    */
    public static bool Reset_loop_count3acc7aaa_51d7_4ded_9ad2_93b4d51a9231(ref int curLoop, ref int maxLoop, ref int test_var, IRuleService Service = null)
    {
      // test_var only receives a copy of maxLoop.
      test_var = maxLoop;
      // The counter is zeroed only when the bracketing phase finished within its budget. An
      // exhausted or forced-out phase leaves curLoop at or above maxLoop. The bisection loop is
      // then skipped, and Set_result takes its fallback branch unless eta is within 0.1 of the
      // allowed value.
      if (curLoop < maxLoop)
      {
        curLoop = 0;
      }
      return true;
    }

    /**
    <summary>Set section properties</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_f_orig" scope="local" peb="double">t_f_orig</param>
    <param name="h_w_orig" scope="local" peb="double">h_w_orig</param>
    <param name="t_w_orig" scope="local" peb="double">t_w_orig</param>
    <param name="b_f_orig" scope="local" peb="double">b_f_orig</param>
    <param name="t_f_cur" scope="local" peb="double">t_f_cur</param>
    <param name="h_w_cur" scope="local" peb="double">h_w_cur</param>
    <param name="t_w_cur" scope="local" peb="double">t_w_cur</param>
    <param name="b_f_cur" scope="local" peb="double">b_f_cur</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="t_w_red" scope="local" peb="double">t_w_red</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <remarks/>
    */
    public static bool Set_section_propertiesfb14900c_8014_49e2_b610_10f1aa0d8c24(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
    {
      // The trial scale is the midpoint of the bracket. In this file the scale stored as
      // scale_upper belongs to the failing, smaller section, and scale_lower belongs to the
      // passing, larger one. For example, brackets of 1.00 and 1.15 give a trial at 1.075.
      scale_cur = (scale_upper + scale_lower) / 2;
      h_w_cur = scale_cur * h_w_orig;
      t_w_cur = scale_cur * t_w_orig;
      t_f_cur = scale_cur * t_f_orig;
      b_f_cur = scale_cur * b_f_orig;
      IBST.h_w = h_w_cur;
      IBST.t_w = t_w_cur;
      IBST.t_f = t_f_cur;
      IBST.b_f = b_f_cur;
      IBST.t_w_red = t_w_cur;
      if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle)
      {
        Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
        IBST.t_w_red = t_w_red;
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, t_w_red);
      }
      else
      {
        newSectProp = prStiffener.GetPropertiesForScaledStiffener(scale_cur, 0);
      }
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001ad0c2b53_7e92_4ff8_951f_ed0004193fbc(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
      return true;
    }

    /**
    <summary>Prepare next step</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="eta_cur" scope="local" peb="double">eta_cur</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <remarks/>
    */
    public static bool Prepare_next_step7407cf65_c900_4378_8297_ad82f38a99a9(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref int curLoop, IRuleService Service = null)
    {
      eta_cur = IBST.eta_act;
      // A failing trial replaces the failing bracket and a passing trial replaces the passing
      // bracket, so the interval halves on every pass.
      if (eta_cur > IBST.eta_all)
      {
        eta_upper = eta_cur;
        scale_upper = scale_cur;
      }
      else
      {
        eta_lower = eta_cur;
        scale_lower = scale_cur;
      }

      // Each bisection pass uses up one unit of the shared 100-step budget.
      curLoop = curLoop + 1;
      return true;
    }

    /**
    <summary>Initialize Interface object</summary>
    <param name="prStiffener" scope="class" peb="any" kind="ref">prStiffener</param>
    <param name="prGeneralStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener">prGeneralStiffener</param>
    <param name="ruleServiceInterface" scope="local" peb="GALDALOR.ShipRules.Common.IRuleService">ruleServiceInterface</param>
    <param name="ruleEdition" scope="local" peb="System.Int32">ruleEdition</param>
    <remarks/>
    */
    public static bool Initialize_Interface_object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener, ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface, ref System.Int32 ruleEdition, IRuleService Service = null)
    {
      // The slenderness task takes the general stiffener view of the same object, together with
      // the rule edition of the active service.
      prGeneralStiffener = prStiffener;
      ruleServiceInterface = Service;
      ruleEdition = ruleServiceInterface.CurrentRuleEdition;
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="XPositionInmm" scope="local" peb="double">XPositionInmm</param>
    <param name="prGeneralStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener">prGeneralStiffener</param>
    <param name="slendernessResult" scope="local" peb="RuleInterfaces.CSRH.StiffenerSlendernessResults">slendernessResult</param>
    <param name="ruleEdition" scope="local" peb="System.Int32">ruleEdition</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, ref System.Int32 ruleEdition, IRuleService Service = null)
    {
      CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref prGeneralStiffener, ref XPositionInmm, ref slendernessResult, ref ruleEdition, Service);
      return true;
    }

    /**
    <summary>Set result</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="t_f_cur" scope="local" peb="double">t_f_cur</param>
    <param name="h_w_cur" scope="local" peb="double">h_w_cur</param>
    <param name="t_w_cur" scope="local" peb="double">t_w_cur</param>
    <param name="b_f_cur" scope="local" peb="double">b_f_cur</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="maxLoop" scope="local" peb="int">maxLoop</param>
    <param name="slendernessResult" scope="local" peb="RuleInterfaces.CSRH.StiffenerSlendernessResults">slendernessResult</param>
    <remarks/>
    */
    public static bool Set_result3c4e8a5c_5b78_4939_a0f2_fa25d2a7c1ef(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_f_cur, ref double h_w_cur, ref double t_w_cur, ref double b_f_cur, ref int curLoop, ref int maxLoop, ref RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult, IRuleService Service = null)
    {
      // The scaled dimensions are accepted when the search ended within its budget or when the
      // final utilisation is within 0.1 of the allowed value. Each required dimension, apart from
      // web height, is raised to the slenderness minimum where that minimum is larger.
      if (curLoop < maxLoop || Math.Abs(IBST.eta_act - IBST.eta_all) < 0.1)
      {
        IBST.h_w_req = h_w_cur;
        IBST.t_f_req = Math.Max(t_f_cur, slendernessResult.tf_min);
        IBST.t_w_req = Math.Max(t_w_cur, slendernessResult.tw_min);
        IBST.b_f_req = Math.Max(b_f_cur, slendernessResult.bf_min);
        IBST.Z_req = IBST.Z;
      }
      else
      {
        // In the fallback, only the slenderness minima are reported. h_w_req and Z_req keep the
        // zero set by Initialize.
        IBST.t_f_req = slendernessResult.tf_min;
        IBST.t_w_req = slendernessResult.tw_min;
        IBST.b_f_req = slendernessResult.bf_min;
      }

      return true;
    }

    /**
    <summary>Reset interface object</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_f_orig" scope="local" peb="double">t_f_orig</param>
    <param name="h_w_orig" scope="local" peb="double">h_w_orig</param>
    <param name="t_w_orig" scope="local" peb="double">t_w_orig</param>
    <param name="b_f_orig" scope="local" peb="double">b_f_orig</param>
    <param name="eta_act_orig" scope="local" peb="double">eta_act_orig</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="t_w_red" scope="local" peb="double">t_w_red</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <remarks/>
    */
    public static bool Reset_interface_object(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_f_orig, ref double h_w_orig, ref double t_w_orig, ref double b_f_orig, ref double eta_act_orig, ref int curLoop, ref double t_w_red, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, IRuleService Service = null)
    {
      // The original profile and utilisation are restored, so the plate search starts from the
      // unscaled stiffener and not from the last bisection trial.
      IBST.h_w = h_w_orig;
      IBST.t_w = t_w_orig;
      IBST.t_f = t_f_orig;
      IBST.b_f = b_f_orig;
      IBST.eta_act = eta_act_orig;
      prStiffener.PlateEffectiveWidth = IBST.b_eff;
      prStiffener.PlateNetThickness = IBST.t_p;
      // As in the scaling steps, angle profiles replace the web thickness with the reduced value
      // and other profiles keep the full thickness.
      IBST.t_w_red = t_w_orig;
      if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle)
      {
        Rules.t_w_reduced_sc_OK(t_w_orig, h_w_orig, prStiffener.Spacing, IBST.b_eff_1, 0, out t_w_red);
        IBST.t_w_red = t_w_red;
      }
      // newSectProp here is the object produced by the last section-scaling trial.
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      // The plate search starts with a fresh loop budget.
      curLoop = 0;
      return true;
    }

    /**
    <summary>Get EPP results</summary>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="resultsSB" scope="local" peb="RuleInterfaces.CSRH.StiffenerBucklingResults">resultsSB</param>
    <param name="resultsPB1_cur" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1_cur</param>
    <param name="resultsPB2_cur" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2_cur</param>
    <param name="resultsPB1" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1</param>
    <param name="resultsPB2" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2</param>
    <param name="prEPP1" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP1</param>
    <param name="prEPP2" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP2</param>
    <param name="isFEACalc" scope="local" peb="System.Boolean">isFEACalc</param>
    <param name="i" scope="local" peb="System.Int32">i</param>
    <param name="found" scope="local" peb="System.Boolean">found</param>
    <remarks/>
    */
    public static bool Get_EPP_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref System.Boolean isFEACalc, ref System.Int32 i, ref System.Boolean found, IRuleService Service = null)
    {
      prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);
      // The direct strength panel is used only when at least one attached plate panel is missing
      // and such a panel exists. When both panels are missing and no direct strength panel exists,
      // the code falls back to the stresses held in IBST.
      isFEACalc = (prEPP1 == null || prEPP2 == null) && prStiffener.PanelForDirectStrengthAnalaysis != null;
      if (prEPP1 != null && prEPP2 != null)
      {
        // The stiffener result with the highest utilisation defines the load combination that the
        // plate results must match.
        resultsSB = (prStiffener.MaxBucklingUtilisationBucklingResultsObject as RuleInterfaces.CSRH.StiffenerBucklingResults);
        found = false;
        i = 0;
        while (i < prEPP1.BucklingResults.Count && !found)
        {
          resultsPB1_cur = (prEPP1.BucklingResults[i] as RuleInterfaces.CSRH.PlateBucklingResults);
          // A plate result matches only if load scenario, condition, case, sag/hog and stress
          // combination case are all equal. The first match wins. If nothing matches, resultsPB1
          // stays null and the plate data falls back to IBST.
          if (resultsPB1_cur.loadScenario == resultsSB.loadScenario && resultsPB1_cur.loadCondition == resultsSB.loadCondition && resultsPB1_cur.loadCase == resultsSB.loadCase && resultsPB1_cur.SagHog == resultsSB.SagHog && resultsPB1_cur.stressCombinationCase == resultsSB.stressCombinationCase)
          {
            found = true;
            resultsPB1 = resultsPB1_cur;
          }
          i = i + 1;
        }
        found = false;
        i = 0;
        while (i < prEPP2.BucklingResults.Count && !found)
        {
          resultsPB2_cur = (prEPP2.BucklingResults[i] as RuleInterfaces.CSRH.PlateBucklingResults);
          if (resultsPB2_cur.loadScenario == resultsSB.loadScenario && resultsPB2_cur.loadCondition == resultsSB.loadCondition && resultsPB2_cur.loadCase == resultsSB.loadCase && resultsPB2_cur.SagHog == resultsSB.SagHog && resultsPB2_cur.stressCombinationCase == resultsSB.stressCombinationCase)
          {
            found = true;
            resultsPB2 = resultsPB2_cur;
          }
          i = i + 1;
        }
      }

      return true;
    }

    /**
    <summary>Set upper iteration limit</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <remarks/>
    */
    public static bool Set_upper_iteration_limit2c1c6da7_b00a_48eb_a9f0_a74e0502c9de(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double scale_upper, ref double scale_cur, ref double scale_step, IRuleService Service = null)
    {
      eta_upper = IBST.eta_act;
      scale_upper = 1;
      scale_cur = 1;
      // This plate step is the full excess utilisation, not half of it, with the same floor of
      // 0.05. For example, eta_act 1.20 against eta_all 1.00 gives a step of 0.20.
      scale_step = Math.Max(0.05, (IBST.eta_act - IBST.eta_all));
      // eta_lower is seeded above the limit so that the plate growth loop runs at least once.
      eta_lower = IBST.eta_all + 1;
      return true;
    }

    /**
    <summary>Update plate thickness</summary>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="scale_step" scope="local" peb="double">scale_step</param>
    <remarks/>
    */
    public static bool Update_plate_thickness(ref double t_p_orig, ref double t_p_cur, ref double scale_cur, ref double scale_step, IRuleService Service = null)
    {
      // The plate thickness is scaled from its original value. For example, t_p_orig 12 at a scale
      // of 1.2 gives 14.4.
      scale_cur = scale_cur + scale_step;
      t_p_cur = scale_cur * t_p_orig;
      return true;
    }

    /**
    <summary>Initialize plate buckling data</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="resultsPB1" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1</param>
    <param name="resultsPB2" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2</param>
    <param name="prEPP1" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP1</param>
    <param name="prEPP2" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP2</param>
    <param name="sigma_x1" scope="local" peb="double">sigma_x1</param>
    <param name="sigma_x2" scope="local" peb="double">sigma_x2</param>
    <param name="sigma_y1" scope="local" peb="double">sigma_y1</param>
    <param name="sigma_y2" scope="local" peb="double">sigma_y2</param>
    <param name="psi_x1" scope="local" peb="double">psi_x1</param>
    <param name="psi_x2" scope="local" peb="double">psi_x2</param>
    <param name="psi_y1" scope="local" peb="double">psi_y1</param>
    <param name="psi_y2" scope="local" peb="double">psi_y2</param>
    <param name="tau_1" scope="local" peb="double">tau_1</param>
    <param name="tau_2" scope="local" peb="double">tau_2</param>
    <param name="S" scope="local" peb="double">S</param>
    <remarks/>
    */
    public static bool Initialize_plate_buckling_data(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_p_orig, ref double t_p_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double sigma_x1, ref double sigma_x2, ref double sigma_y1, ref double sigma_y2, ref double psi_x1, ref double psi_x2, ref double psi_y1, ref double psi_y2, ref double tau_1, ref double tau_2, ref double S, IRuleService Service = null)
    {
      if (prEPP1 != null && resultsPB1 != null)
      {
        // When the radius to thickness ratio is 2500 or less, the stored x and y stresses are used
        // as they are. Otherwise the long side direction decides whether x and y are swapped. A
        // zero radius or zero thickness always goes to the direction check.
        if (prEPP1.MaxRadius > 0 && t_p_cur > 0 && (prEPP1.MaxRadius / t_p_cur) <= 2500)
        {
          sigma_x1 = resultsPB1.sigma_x;
          sigma_y1 = resultsPB1.sigma_y;
          // The shear stress is rescaled by the thickness ratio so that the shear force per unit
          // length stays constant. For example, tau 60 at 12 mm becomes 48 at 15 mm.
          tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
          psi_x1 = resultsPB1.psi_x;
          psi_y1 = resultsPB1.psi_y;
        }
        else
        {
          if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.AlongStiffener)
          {
            sigma_x1 = resultsPB1.sigma_x;
            sigma_y1 = resultsPB1.sigma_y;
            tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
            psi_x1 = resultsPB1.psi_x;
            psi_y1 = resultsPB1.psi_y;
          }
          else
          {
            sigma_x1 = resultsPB1.sigma_y;
            sigma_y1 = resultsPB1.sigma_x;
            tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
            psi_x1 = resultsPB1.psi_x;
            psi_y1 = resultsPB1.psi_y;
          }
        }

        // S is written by both panels, so the second panel's value is the one that survives.
        S = resultsPB1.S;
      }
      else
      {
        sigma_x1 = IBST.sigma_x;
        sigma_y1 = IBST.sigma_y;
        tau_1 = (IBST.tau) * IBST.t_p / t_p_cur;
        // Without a matching plate result, the stiffener's own stresses are used with psi_x fixed
        // at 1 and psi_y taken from IBST.psi.
        psi_x1 = 1;
        psi_y1 = IBST.psi;
        S = IBST.S;
      }

      if (prEPP2 != null && resultsPB2 != null)
      {
        if (prEPP2.MaxRadius > 0 && t_p_cur > 0 && (prEPP2.MaxRadius / t_p_cur) <= 2500)
        {
          sigma_x2 = resultsPB2.sigma_x;
          sigma_y2 = resultsPB2.sigma_y;
          tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
          psi_x2 = resultsPB2.psi_x;
          psi_y2 = resultsPB2.psi_y;
        }
        else
        {
          if (prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.AlongStiffener)
          {
            sigma_x2 = resultsPB2.sigma_x;
            sigma_y2 = resultsPB2.sigma_y;
            tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
            psi_x2 = resultsPB2.psi_x;
            psi_y2 = resultsPB2.psi_y;
          }
          else
          {
            sigma_x2 = resultsPB2.sigma_y;
            sigma_y2 = resultsPB2.sigma_x;
            tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
            psi_x2 = resultsPB2.psi_x;
            psi_y2 = resultsPB2.psi_y;
          }
        }

        S = resultsPB2.S;
      }
      else
      {
        sigma_x2 = IBST.sigma_x;
        sigma_y2 = IBST.sigma_y;
        tau_2 = (IBST.tau) * IBST.t_p / t_p_cur;
        psi_x2 = 1;
        psi_y2 = IBST.psi;
        S = IBST.S;
      }

      return true;
    }

    /**
    <summary>Get EPP from Direct strength calc</summary>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="prEPP_FEA" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP_FEA</param>
    <remarks/>
    */
    public static bool Get_EPP_from_Direct_strength_calc(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, IRuleService Service = null)
    {
      prEPP_FEA = prStiffener.PanelForDirectStrengthAnalaysis;
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="b" scope="local" peb="double">b</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double t_p, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref double C_x, ref double b, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Set C_x1 and C_x2</summary>
    <param name="C_x1" scope="local" peb="double">C_x1</param>
    <param name="C_x2" scope="local" peb="double">C_x2</param>
    <param name="C_x_FEA" scope="local" peb="double">C_x_FEA</param>
    <remarks/>
    */
    public static bool Set_C_x1_and_C_x2(ref double C_x1, ref double C_x2, ref double C_x_FEA, IRuleService Service = null)
    {
      // The direct strength panel gives one reduction factor, and it is used for both sides of the
      // stiffener.
      C_x1 = C_x_FEA;
      C_x2 = C_x_FEA;
      return true;
    }

    /**
    <summary>Update EPPs</summary>
    <param name="prEPP1" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP1</param>
    <param name="prEPP2" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP2</param>
    <remarks/>
    */
    public static bool Update_EPPs(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
    {
      // A missing panel is replaced by the other one, so that both plate buckling calls receive a
      // panel.
      if (prEPP1 == null)
      {
        prEPP1 = prEPP2;
      }

      if (prEPP2 == null)
      {
        prEPP2 = prEPP1;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="b" scope="local" peb="double">b</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001a0b80e76_a592_4c21_be20_83a66df10f4c(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref double b, ref double C_x, ref double psi_y, ref double psi_x, ref double tau, ref double sigma_y, ref double sigma_x, ref double t_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="b" scope="local" peb="double">b</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001d5e15909_db11_4d2f_9c20_d88a5a09c11a(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double t_p, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref double C_x, ref double b, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Update stiffener buckling interface object</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="tau_orig" scope="local" peb="double">tau_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="C_x1" scope="local" peb="double">C_x1</param>
    <param name="C_x2" scope="local" peb="double">C_x2</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <param name="b_eff" scope="local" peb="double">b_eff</param>
    <param name="b_eff_1" scope="local" peb="double">b_eff_1</param>
    <remarks/>
    */
    public static bool Update_stiffener_buckling_interface_object(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_p_orig, ref double tau_orig, ref double t_p_cur, ref double C_x1, ref double C_x2, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, ref double b_eff, ref double b_eff_1, IRuleService Service = null)
    {
      IBST.C_x1 = C_x1;
      IBST.C_x2 = C_x2;
      b_eff = 0;
      b_eff_1 = 0;
      // The effective widths depend on the new C_x factors, so they must be recomputed before the
      // section properties and the interaction check.
      Rules.b_eff_sc_OK(C_x1, C_x2, IBST.l_eff, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff);
      Rules.b_eff_1_sc_OK(C_x1, C_x2, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff_1);
      IBST.b_eff = b_eff;
      IBST.b_eff_1 = b_eff_1;
      IBST.t_p = t_p_cur;
      // tau is always derived from the original shear and thickness, never from the previous
      // trial, so repeated steps do not compound.
      IBST.tau = (tau_orig * t_p_orig) / t_p_cur;
      // prStiffener receives the new plate thickness and effective width. The stored section
      // properties below still come from newSectProp.
      prStiffener.PlateNetThickness = IBST.t_p;
      prStiffener.PlateEffectiveWidth = IBST.b_eff;
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017a96c15f_ee1a_4b0f_821a_3d7172d77eda(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
      return true;
    }

    /**
    <summary>Save resulting eta</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <remarks/>
    */
    public static bool Save_resulting_etaec4926de_85c3_48f7_a1ff_307a1cc6ae51(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_lower, ref double scale_lower, ref double scale_cur, IRuleService Service = null)
    {
      eta_lower = IBST.eta_act;
      scale_lower = scale_cur;
      return true;
    }

    /**
    <summary>Increment loop counter</summary>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <remarks/>
    */
    public static bool Increment_loop_counter10a79ee8_299b_4b70_b672_bcfc045e1fab(ref int curLoop, IRuleService Service = null)
    {
      curLoop = curLoop + 1;
      return true;
    }

    /**
    <summary>Initialize</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_cur" scope="local" peb="double">eta_cur</param>
    <remarks/>
    */
    public static bool Initialize0217d801_9391_46ca_a51b_48f8100c7bca(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_cur, IRuleService Service = null)
    {
      eta_cur = IBST.eta_all + 1;
      return true;
    }

    /**
    <summary>Update plate thickness</summary>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <remarks/>
    */
    public static bool Update_plate_thicknessf3e9d39f_51d4_43f8_a8b1_ea5b0522caf5(ref double t_p_orig, ref double t_p_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, IRuleService Service = null)
    {
      // The midpoint of the plate brackets gives the next thickness. For example, scales of 1.0
      // and 1.2 give 1.1.
      scale_cur = (scale_upper + scale_lower) / 2;
      t_p_cur = scale_cur * t_p_orig;
      return true;
    }

    /**
    <summary>Initialize plate buckling data</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="resultsPB1" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB1</param>
    <param name="resultsPB2" scope="local" peb="RuleInterfaces.CSRH.PlateBucklingResults">resultsPB2</param>
    <param name="prEPP1" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP1</param>
    <param name="prEPP2" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP2</param>
    <param name="sigma_x1" scope="local" peb="double">sigma_x1</param>
    <param name="sigma_x2" scope="local" peb="double">sigma_x2</param>
    <param name="sigma_y1" scope="local" peb="double">sigma_y1</param>
    <param name="sigma_y2" scope="local" peb="double">sigma_y2</param>
    <param name="psi_x1" scope="local" peb="double">psi_x1</param>
    <param name="psi_x2" scope="local" peb="double">psi_x2</param>
    <param name="psi_y1" scope="local" peb="double">psi_y1</param>
    <param name="psi_y2" scope="local" peb="double">psi_y2</param>
    <param name="tau_1" scope="local" peb="double">tau_1</param>
    <param name="tau_2" scope="local" peb="double">tau_2</param>
    <param name="S" scope="local" peb="double">S</param>
    <remarks/>
    */
    public static bool Initialize_plate_buckling_data2af0e31b_1892_41a8_ac33_774a7a4bf918(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_p_orig, ref double t_p_cur, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB1, ref RuleInterfaces.CSRH.PlateBucklingResults resultsPB2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref double sigma_x1, ref double sigma_x2, ref double sigma_y1, ref double sigma_y2, ref double psi_x1, ref double psi_x2, ref double psi_y1, ref double psi_y2, ref double tau_1, ref double tau_2, ref double S, IRuleService Service = null)
    {
      if (prEPP1 != null && resultsPB1 != null)
      {
        if (prEPP1.MaxRadius > 0 && t_p_cur > 0 && (prEPP1.MaxRadius / t_p_cur) <= 2500)
        {
          sigma_x1 = resultsPB1.sigma_x;
          sigma_y1 = resultsPB1.sigma_y;
          tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
          psi_x1 = resultsPB1.psi_x;
          psi_y1 = resultsPB1.psi_y;
        }
        else
        {
          if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.AlongStiffener)
          {
            sigma_x1 = resultsPB1.sigma_x;
            sigma_y1 = resultsPB1.sigma_y;
            tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
            psi_x1 = resultsPB1.psi_x;
            psi_y1 = resultsPB1.psi_y;
          }
          else
          {
            sigma_x1 = resultsPB1.sigma_y;
            sigma_y1 = resultsPB1.sigma_x;
            tau_1 = (resultsPB1.tau) * t_p_orig / t_p_cur;
            psi_x1 = resultsPB1.psi_x;
            psi_y1 = resultsPB1.psi_y;
          }
        }

        S = resultsPB1.S;
      }
      else
      {
        sigma_x1 = IBST.sigma_x;
        sigma_y1 = IBST.sigma_y;
        tau_1 = (IBST.tau) * IBST.t_p / t_p_cur;
        psi_x1 = 1;
        psi_y1 = IBST.psi;
        S = IBST.S;
      }

      if (prEPP2 != null && resultsPB2 != null)
      {
        if (prEPP2.MaxRadius > 0 && t_p_cur > 0 && (prEPP2.MaxRadius / t_p_cur) <= 2500)
        {
          sigma_x2 = resultsPB2.sigma_x;
          sigma_y2 = resultsPB2.sigma_y;
          tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
          psi_x2 = resultsPB2.psi_x;
          psi_y2 = resultsPB2.psi_y;
        }
        else
        {
          if (prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.AlongStiffener)
          {
            sigma_x2 = resultsPB2.sigma_x;
            sigma_y2 = resultsPB2.sigma_y;
            tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
            psi_x2 = resultsPB2.psi_x;
            psi_y2 = resultsPB2.psi_y;
          }
          else
          {
            sigma_x2 = resultsPB2.sigma_y;
            sigma_y2 = resultsPB2.sigma_x;
            tau_2 = (resultsPB2.tau) * t_p_orig / t_p_cur;
            psi_x2 = resultsPB2.psi_x;
            psi_y2 = resultsPB2.psi_y;
          }
        }

        S = resultsPB2.S;
      }
      else
      {
        sigma_x2 = IBST.sigma_x;
        sigma_y2 = IBST.sigma_y;
        tau_2 = (IBST.tau) * IBST.t_p / t_p_cur;
        psi_x2 = 1;
        psi_y2 = IBST.psi;
        S = IBST.S;
      }

      return true;
    }

    /**
    <summary>Get EPP from Direct strength calculation</summary>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="prEPP_FEA" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP_FEA</param>
    <remarks/>
    */
    public static bool Get_EPP_from_Direct_strength_calculation(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA, IRuleService Service = null)
    {
      prEPP_FEA = prStiffener.PanelForDirectStrengthAnalaysis;
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="b" scope="local" peb="double">b</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_1900018320cf28_1dfd_46dc_8e02_eba2967751e5(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref double b, ref double C_x, ref double psi_y, ref double psi_x, ref double tau, ref double sigma_y, ref double sigma_x, ref double t_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Set C_x1 and C_x2 from C_x_FEA</summary>
    <param name="C_x1" scope="local" peb="double">C_x1</param>
    <param name="C_x2" scope="local" peb="double">C_x2</param>
    <param name="C_x_FEA" scope="local" peb="double">C_x_FEA</param>
    <remarks/>
    */
    public static bool Set_C_x1_and_C_x2_from_C_x_FEA(ref double C_x1, ref double C_x2, ref double C_x_FEA, IRuleService Service = null)
    {
      C_x1 = C_x_FEA;
      C_x2 = C_x_FEA;
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="b" scope="local" peb="double">b</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_1900011b51f607_84f9_49eb_be92_1950ececcd5d(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double t_p, ref double sigma_x, ref double sigma_y, ref double tau, ref double psi_x, ref double psi_y, ref double C_x, ref double b, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingPlateForSITaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="E" scope="local" peb="double">E</param>
    <param name="nu" scope="local" peb="double">nu</param>
    <param name="S" scope="local" peb="double">S</param>
    <param name="isTrvStiffener" scope="local" peb="System.Boolean">isTrvStiffener</param>
    <param name="b" scope="local" peb="double">b</param>
    <param name="C_x" scope="local" peb="double">C_x</param>
    <param name="psi_y" scope="local" peb="double">psi_y</param>
    <param name="psi_x" scope="local" peb="double">psi_x</param>
    <param name="tau" scope="local" peb="double">tau</param>
    <param name="sigma_y" scope="local" peb="double">sigma_y</param>
    <param name="sigma_x" scope="local" peb="double">sigma_x</param>
    <param name="t_p" scope="local" peb="double">t_p</param>
    <param name="prEPP" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP">prEPP</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001cf9ec3fe_2709_40f4_9f79_a750d3cdb05b(ref double E, ref double nu, ref double S, ref System.Boolean isTrvStiffener, ref double b, ref double C_x, ref double psi_y, ref double psi_x, ref double tau, ref double sigma_y, ref double sigma_x, ref double t_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service);
      return true;
    }

    /**
    <summary>Update stiffener buckling interface object</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="prStiffener" scope="local" peb="GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener">prStiffener</param>
    <param name="t_p_orig" scope="local" peb="double">t_p_orig</param>
    <param name="tau_orig" scope="local" peb="double">tau_orig</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="C_x1" scope="local" peb="double">C_x1</param>
    <param name="C_x2" scope="local" peb="double">C_x2</param>
    <param name="newSectProp" scope="local" peb="OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties">newSectProp</param>
    <param name="b_eff_1" scope="local" peb="double">b_eff_1</param>
    <param name="b_eff" scope="local" peb="double">b_eff</param>
    <remarks/>
    */
    public static bool Update_stiffener_buckling_interface_objecta1477154_67eb_4e57_ba2d_eeca0e54f04a(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double t_p_orig, ref double tau_orig, ref double t_p_cur, ref double C_x1, ref double C_x2, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp, ref double b_eff_1, ref double b_eff, IRuleService Service = null)
    {
      IBST.C_x1 = C_x1;
      IBST.C_x2 = C_x2;
      b_eff = 0;
      b_eff_1 = 0;
      Rules.b_eff_sc_OK(C_x1, C_x2, IBST.l_eff, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff);
      Rules.b_eff_1_sc_OK(C_x1, C_x2, IBST.spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff_1);
      IBST.b_eff = b_eff;
      IBST.b_eff_1 = b_eff_1;
      IBST.t_p = t_p_cur;
      IBST.tau = (tau_orig * t_p_orig) / t_p_cur;
      prStiffener.PlateNetThickness = IBST.t_p;
      prStiffener.PlateEffectiveWidth = IBST.b_eff;
      IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
      IBST.A_w = (newSectProp.NetWebArea) * 100;
      IBST.A_f = (newSectProp.NetArea) * 100 - (IBST.A_w);
      IBST.A_s = (newSectProp.NetArea) * 100;
      IBST.w_na = (newSectProp.NetNeutralAxisPlateEffectiveWidth) + (prStiffener.PlateNetThickness / 2);
      if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutStiffenerPlateConnection)
      {
        IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
      }
      else
      {
        IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
      }

      return true;
    }

    /**
    <summary>Call CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel</summary>
    <remarks>CallTask activity class</remarks>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <remarks/>
    */
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017af712f9_a5f9_41dd_b95f_6700e959d62f(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
      return true;
    }

    /**
    <summary>Prepare next step</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="eta_upper" scope="local" peb="double">eta_upper</param>
    <param name="eta_lower" scope="local" peb="double">eta_lower</param>
    <param name="eta_cur" scope="local" peb="double">eta_cur</param>
    <param name="scale_upper" scope="local" peb="double">scale_upper</param>
    <param name="scale_lower" scope="local" peb="double">scale_lower</param>
    <param name="scale_cur" scope="local" peb="double">scale_cur</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <remarks/>
    */
    public static bool Prepare_next_stepef21a5c6_a5d2_4c12_8de3_72ceeeae0a43(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double eta_upper, ref double eta_lower, ref double eta_cur, ref double scale_upper, ref double scale_lower, ref double scale_cur, ref int curLoop, IRuleService Service = null)
    {
      eta_cur = IBST.eta_act;
      if (eta_cur > IBST.eta_all)
      {
        eta_upper = eta_cur;
        scale_upper = scale_cur;
      }
      else
      {
        eta_lower = eta_cur;
        scale_lower = scale_cur;
      }

      curLoop = curLoop + 1;
      return true;
    }

    /**
    <summary>Set result</summary>
    <param name="IBST" scope="local" peb="any">IBST</param>
    <param name="t_p_cur" scope="local" peb="double">t_p_cur</param>
    <param name="curLoop" scope="local" peb="int">curLoop</param>
    <param name="maxLoop" scope="local" peb="int">maxLoop</param>
    <remarks/>
    */
    public static bool Set_resulta068b5d0_94e6_42b0_b572_d0869eb2c1f6(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref double t_p_cur, ref int curLoop, ref int maxLoop, IRuleService Service = null)
    {
      // t_p_req is written only when the plate search finished within the loop budget. Otherwise
      // it keeps its incoming value.
      if (curLoop < maxLoop)
      {
        IBST.t_p_req = t_p_cur;
      }

      return true;
    }

    /**
    <summary>Run Link</summary>
    <remarks>Link class</remarks>
    <param name="IBST" scope="parent" peb="any" kind="ref">IBST</param>
    <param name="prStiffener" scope="parent" peb="any" kind="ref">prStiffener</param>
    <param name="XPositionInmm" scope="parent" peb="any" kind="ref">XPositionInmm</param>
    <remarks/>
    */
    public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.IBucklingStiffener IBST, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double XPositionInmm, IRuleService Service = null)
    {
      // Define service
      if (Service == null)
      {
        // Without an explicit service, the shared global one is used. Initialize_Interface_object
        // reads the rule edition from this service.
        Service = TaskDiagramBase.GlobalService;
      }

      double t_f_orig = 0;
      double h_w_orig = 0;
      double t_w_orig = 0;
      double b_f_orig = 0;
      double t_p_orig = 0;
      double tau_orig = 0;
      double eta_act_orig = 0;
      double t_f_cur = 0;
      double h_w_cur = 0;
      double t_w_cur = 0;
      double b_f_cur = 0;
      double t_p_cur = 0;
      double eta_upper = 0;
      double eta_lower = 0;
      double eta_cur = 0;
      double scale_upper = 0;
      double scale_lower = 0;
      double scale_cur = 0;
      double scale_step = 0;
      int curLoop = 0;
      // This zero is replaced by 100 in Variables before any loop runs.
      int maxLoop = 0;
      double t_w_red = 0;
      RuleInterfaces.CSRH.StiffenerBucklingResults resultsSB = null;
      RuleInterfaces.CSRH.PlateBucklingResults resultsPB1_cur = null;
      RuleInterfaces.CSRH.PlateBucklingResults resultsPB2_cur = null;
      RuleInterfaces.CSRH.PlateBucklingResults resultsPB1 = null;
      RuleInterfaces.CSRH.PlateBucklingResults resultsPB2 = null;
      RuleInterfaces.CSRH.IBucklingPlanePlate IBPP1 = null;
      RuleInterfaces.CSRH.IBucklingPlanePlate IBPP2 = null;
      GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 = null;
      GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 = null;
      GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_FEA = null;
      double E = 0;
      double nu = 0;
      double C_x1 = 0;
      double C_x2 = 0;
      double C_x_FEA = 0;
      double sigma_x1 = 0;
      double sigma_x2 = 0;
      double sigma_y1 = 0;
      double sigma_y2 = 0;
      double psi_x1 = 0;
      double psi_x2 = 0;
      double psi_y1 = 0;
      double psi_y2 = 0;
      double tau_1 = 0;
      double tau_2 = 0;
      double S = 0;
      bool isTrvStiffener = false;
      double b_1 = 0;
      double b_2 = 0;
      bool isFEACalc = false;
      OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp = null;
      Variables4deff892_7b9a_48c4_bf55_3b42cfc92a70(ref IBST, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_p_orig, ref tau_orig, ref eta_act_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref t_p_cur, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref scale_step, ref curLoop, ref maxLoop, ref t_w_red, ref resultsSB, ref resultsPB1_cur, ref resultsPB2_cur, ref resultsPB1, ref resultsPB2, ref IBPP1, ref IBPP2, ref prEPP1, ref prEPP2, ref prEPP_FEA, ref E, ref nu, ref C_x1, ref C_x2, ref C_x_FEA, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, ref isTrvStiffener, ref b_1, ref b_2, ref isFEACalc, Service);
      Initializeef5a0bac_5d31_4287_be7c_fbb57934d6b5(ref IBST, Service);
      // The search runs only when the stiffener is over-utilised. Otherwise every requirement
      // keeps the zero set by Initialize, and t_p_req is left untouched.
      if (IBST.eta_act > IBST.eta_all)
      {
        int test_var = 0;
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prGeneralStiffener = null;
        RuleInterfaces.CSRH.StiffenerSlendernessResults slendernessResult = null;
        GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface = null;
        int ruleEdition = 0;
        Regenerate_section_properties(ref IBST, ref prStiffener, Service);
        // Utilisation above the limit takes the growing branch. The shrinking branch starts from a
        // passing section and reduces it.
        if (IBST.eta_act > IBST.eta_all)
        {
          Set_upper_iteration_limit993f27f8_a444_46c1_9ad8_c5df3d99f0ca(ref IBST, ref eta_upper, ref eta_lower, ref scale_upper, ref scale_cur, ref scale_step, Service);
          // The loop grows the section until a trial utilisation reaches eta_all or below, or
          // until maxLoop is used up. The last failing scale and the first passing scale then
          // bracket the answer for the bisection below.
          while (eta_lower > IBST.eta_all && curLoop < maxLoop)
          {
            Set_section_properties(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_cur, ref scale_step, ref t_w_red, ref newSectProp, Service);
            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref IBST, Service);
            Save_resulting_etadddcf8fe_8a1d_46db_95bc_054a4e9a3a9f(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, Service);
            Increment_loop_countera774db94_e8cd_4d14_92e4_da0f3a392d29(ref eta_upper, ref eta_lower, ref scale_cur, ref scale_step, ref curLoop, Service);
          }

          Test1ed62a236_0797_4e66_a6cd_d4b5199da8d5(Service);
        }
        else
        {
          Set_lower_iteration_limite7a56b0a_2097_43c5_8770_883c01fe1d79(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, ref scale_step, Service);
          while (eta_lower > IBST.eta_all && curLoop < maxLoop)
          {
            Set_section_properties3b01e7e8_0c54_4b66_a61a_a1341a52f275(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_cur, ref scale_step, ref t_w_red, ref newSectProp, Service);
            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001bcf5739d_3955_4856_b105_8829b67194e0(ref IBST, Service);
            Save_resulting_etaf9d80f97_fe63_4b66_8726_7a54c7d83783(ref IBST, ref eta_upper, ref scale_upper, ref scale_cur, Service);
            Increment_loop_counter1a79116a_9b7e_4405_808f_9d08bb5344eb(ref eta_upper, ref eta_lower, ref curLoop, ref maxLoop, Service);
          }
        }

        Reset_loop_count3acc7aaa_51d7_4ded_9ad2_93b4d51a9231(ref curLoop, ref maxLoop, ref test_var, Service);
        // The bisection continues while utilisation is either more than 0.005 away from eta_all or
        // still above it. It therefore ends only on a passing section close to the limit, or when
        // maxLoop runs out. eta_cur is still 0 from Variables on entry, so the loop is entered
        // whenever eta_all is larger than 0.005.
        while ((Math.Abs(eta_cur - IBST.eta_all) > 0.005 || eta_cur > IBST.eta_all) && curLoop < maxLoop)
        {
          Set_section_propertiesfb14900c_8014_49e2_b610_10f1aa0d8c24(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref t_w_red, ref newSectProp, Service);
          Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001ad0c2b53_7e92_4ff8_951f_ed0004193fbc(ref IBST, Service);
          Prepare_next_step7407cf65_c900_4378_8297_ad82f38a99a9(ref IBST, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref curLoop, Service);
        }

        Initialize_Interface_object(ref prStiffener, ref prGeneralStiffener, ref ruleServiceInterface, ref ruleEdition, Service);
        Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001(ref XPositionInmm, ref prGeneralStiffener, ref slendernessResult, ref ruleEdition, Service);
        Set_result3c4e8a5c_5b78_4939_a0f2_fa25d2a7c1ef(ref IBST, ref t_f_cur, ref h_w_cur, ref t_w_cur, ref b_f_cur, ref curLoop, ref maxLoop, ref slendernessResult, Service);
        // The plate thickness search runs only for bending about the unsupported plate edge, and
        // only when the original section failed.
        if (IBST.bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BendingAboutPlateUnsupportedEdge && eta_act_orig > IBST.eta_all)
        {
          int i = 0;
          bool found = false;
          Reset_interface_object(ref IBST, ref prStiffener, ref t_f_orig, ref h_w_orig, ref t_w_orig, ref b_f_orig, ref eta_act_orig, ref curLoop, ref t_w_red, ref newSectProp, Service);
          Get_EPP_results(ref prStiffener, ref resultsSB, ref resultsPB1_cur, ref resultsPB2_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref isFEACalc, ref i, ref found, Service);
          Set_upper_iteration_limit2c1c6da7_b00a_48eb_a9f0_a74e0502c9de(ref IBST, ref eta_upper, ref eta_lower, ref scale_upper, ref scale_cur, ref scale_step, Service);
          // The plate growth loop only grows. It has no step-back, and it stops at the first
          // passing thickness or when the budget runs out.
          while (eta_lower > IBST.eta_all && curLoop < maxLoop)
          {
            double b_eff = 0;
            double b_eff_1 = 0;
            Update_plate_thickness(ref t_p_orig, ref t_p_cur, ref scale_cur, ref scale_step, Service);
            Initialize_plate_buckling_data(ref IBST, ref t_p_orig, ref t_p_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, Service);
            if (isFEACalc)
            {
              Get_EPP_from_Direct_strength_calc(ref prStiffener, ref prEPP_FEA, Service);
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001(ref E, ref nu, ref S, ref isTrvStiffener, ref prEPP_FEA, ref t_p_cur, ref sigma_x1, ref sigma_y1, ref tau_1, ref psi_x1, ref psi_y1, ref C_x_FEA, ref b_1, Service);
              Set_C_x1_and_C_x2(ref C_x1, ref C_x2, ref C_x_FEA, Service);
            }
            else
            {
              Update_EPPs(ref prEPP1, ref prEPP2, Service);
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001a0b80e76_a592_4c21_be20_83a66df10f4c(ref E, ref nu, ref S, ref isTrvStiffener, ref b_1, ref C_x1, ref psi_y1, ref psi_x1, ref tau_1, ref sigma_y1, ref sigma_x1, ref t_p_cur, ref prEPP1, Service);
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001d5e15909_db11_4d2f_9c20_d88a5a09c11a(ref E, ref nu, ref S, ref isTrvStiffener, ref prEPP2, ref t_p_cur, ref sigma_x2, ref sigma_y2, ref tau_2, ref psi_x2, ref psi_y2, ref C_x2, ref b_2, Service);
            }

            Update_stiffener_buckling_interface_object(ref IBST, ref prStiffener, ref t_p_orig, ref tau_orig, ref t_p_cur, ref C_x1, ref C_x2, ref newSectProp, ref b_eff, ref b_eff_1, Service);
            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017a96c15f_ee1a_4b0f_821a_3d7172d77eda(ref IBST, Service);
            // Every plate trial becomes the lower bracket. The loop ends once its utilisation
            // reaches eta_all.
            Save_resulting_etaec4926de_85c3_48f7_a1ff_307a1cc6ae51(ref IBST, ref eta_lower, ref scale_lower, ref scale_cur, Service);
            Increment_loop_counter10a79ee8_299b_4b70_b672_bcfc045e1fab(ref curLoop, Service);
          }

          // eta_cur is set above the limit so that the plate bisection loop is entered.
          Initialize0217d801_9391_46ca_a51b_48f8100c7bca(ref IBST, ref eta_cur, Service);
          // Plate bisection uses the same stop rule as the stiffener bisection. It must end at or
          // below eta_all and within 0.005 of it.
          while ((Math.Abs(eta_cur - IBST.eta_all) > 0.005 || eta_cur > IBST.eta_all) && curLoop < maxLoop)
          {
            double b_eff = 0;
            double b_eff_1 = 0;
            Update_plate_thicknessf3e9d39f_51d4_43f8_a8b1_ea5b0522caf5(ref t_p_orig, ref t_p_cur, ref scale_upper, ref scale_lower, ref scale_cur, Service);
            Initialize_plate_buckling_data2af0e31b_1892_41a8_ac33_774a7a4bf918(ref IBST, ref t_p_orig, ref t_p_cur, ref resultsPB1, ref resultsPB2, ref prEPP1, ref prEPP2, ref sigma_x1, ref sigma_x2, ref sigma_y1, ref sigma_y2, ref psi_x1, ref psi_x2, ref psi_y1, ref psi_y2, ref tau_1, ref tau_2, ref S, Service);
            if (isFEACalc)
            {
              Get_EPP_from_Direct_strength_calculation(ref prStiffener, ref prEPP_FEA, Service);
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_1900018320cf28_1dfd_46dc_8e02_eba2967751e5(ref E, ref nu, ref S, ref isTrvStiffener, ref b_1, ref C_x_FEA, ref psi_y1, ref psi_x1, ref tau_1, ref sigma_y1, ref sigma_x1, ref t_p_cur, ref prEPP_FEA, Service);
              Set_C_x1_and_C_x2_from_C_x_FEA(ref C_x1, ref C_x2, ref C_x_FEA, Service);
            }
            else
            {
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_1900011b51f607_84f9_49eb_be92_1950ececcd5d(ref E, ref nu, ref S, ref isTrvStiffener, ref prEPP1, ref t_p_cur, ref sigma_x1, ref sigma_y1, ref tau_1, ref psi_x1, ref psi_y1, ref C_x1, ref b_1, Service);
              Call_CCSRHPrescriptive_BucklingPlateForSITaskModel_190001cf9ec3fe_2709_40f4_9f79_a750d3cdb05b(ref E, ref nu, ref S, ref isTrvStiffener, ref b_2, ref C_x2, ref psi_y2, ref psi_x2, ref tau_2, ref sigma_y2, ref sigma_x2, ref t_p_cur, ref prEPP2, Service);
            }

            Update_stiffener_buckling_interface_objecta1477154_67eb_4e57_ba2d_eeca0e54f04a(ref IBST, ref prStiffener, ref t_p_orig, ref tau_orig, ref t_p_cur, ref C_x1, ref C_x2, ref newSectProp, ref b_eff_1, ref b_eff, Service);
            Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900017af712f9_a5f9_41dd_b95f_6700e959d62f(ref IBST, Service);
            Prepare_next_stepef21a5c6_a5d2_4c12_8de3_72ceeeae0a43(ref IBST, ref eta_upper, ref eta_lower, ref eta_cur, ref scale_upper, ref scale_lower, ref scale_cur, ref curLoop, Service);
          }

          Set_resulta068b5d0_94e6_42b0_b572_d0869eb2c1f6(ref IBST, ref t_p_cur, ref curLoop, ref maxLoop, Service);
        }
      }

      return true;
    }
  }
}
#pragma warning restore 0219, 1591, 1572, 1573, 0105
