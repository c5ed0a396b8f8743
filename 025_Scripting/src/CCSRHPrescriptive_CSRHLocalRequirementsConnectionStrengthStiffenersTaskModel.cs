/*
 * Checks the connection strength of one stiffener passing through a slot, with RunLinkCompiled as
 * the driver that calls the other static steps in a fixed order. Every intermediate value travels
 * between the steps through ref locals, and CSData acts as shared state.
 * Variables171da17a_cdcf_43c7_b319_c59f161b6ac8 writes geometry, yield values and areas into
 * CSData. The CS_ steps and Permissibles then read those values back through the shared Rules
 * object. When calculateWelding is set, part of the results is passed to
 * CCSRHPrescriptive_WeldingStiffenerTaskModel. Usage_factors and save_result_data then store the
 * outcome and the Yes/No flags in CSData.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;

namespace Scripting {
  public class CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel : TaskDiagramBase {
    /// <summary>
    /// Every rule call in the steps goes through this property, which returns AllRuleBases.Instance
    /// on each access.
    /// </summary>
    public static new AllRuleBases Rules =>
      AllRuleBases.Instance;

    /// <summary>
    /// Takes the magnitudes of the two loads so that their sign does not matter; for example,
    /// CSData.P1 = -12.5 gives p1 = 12.5. It resets weldingType to 0, and that value is what
    /// Permissibles later receives.
    /// </summary>
    public static bool missing_variables(ref ConnectionStrengthData CSData, ref double p1, ref double p2, ref int weldingType, IRuleService Service = null) {
      p1 = System.Math.Abs(CSData.P1);
      p2 = System.Math.Abs(CSData.P2);
      weldingType = 0;
      return true;
    }

    /// <summary>
    /// Derives the slot lengths, the net thicknesses, the yield values and the weld areas from slot
    /// and endConnection, and writes several of them into CSData. It zeroes every cs_ output, so a
    /// run that skips the calculation still saves zeros.
    /// </summary>
    public static bool Variables171da17a_cdcf_43c7_b319_c59f161b6ac8(ref ConnectionStrengthData CSData, ref bool isSymmetrical, ref EndConnection endConnection, ref Slot slot, ref double stiffHeight, ref double stiffWebHeight, ref double stiffWebThick, ref double stiffFlangeBreadth, ref EnumSlotType SlotType, ref double ld, ref double lc, ref double h, ref double w, ref double tw, ref double tc, ref double twAft, ref double twFwd, ref double twWebStiff, ref double dw1, ref double dw2, ref double dwc1, ref double dwc2, ref double cs_W, ref double cs_a1, ref double cs_W1, ref double cs_W2, ref double cs_SigmaW, ref double cs_SigmaWc, ref double cs_TauW, ref double cs_SigPerm, ref double cs_SigcPerm, ref double cs_TauPerm, ref double cs_usageSigmaW, ref double cs_usageSigmaWc, ref double cs_usageTauW, ref double cs_tleg, ref double cs_tleg_min, ref double cs_tleg_s, ref double cs_tleg_w, ref double w_imp, ref double cs_alpha_a, ref double cs_f_c, ref double cs_f1, ref double a1_1, ref double a1_2, IRuleService Service = null) {
      SlotType = (EnumSlotType)slot.TypeOfSlot();
      ld = 0.0;
      lc = 0.0;
      h = 0.0;
      // These are separate ifs, not else-ifs, so a slot type that matches two blocks takes ld from
      // one and lc from the other. Fork takes ld from the first block and lc from the third;
      // FlangeFork takes them from the second and fourth. FlathullForkTripping and
      // FlangeForkTripping get only lc, so their ld stays 0. Types in none of the lists, such as
      // FlangeElbow, keep ld, lc and h at 0.
      if (SlotType == EnumSlotType.Flathull || SlotType == EnumSlotType.Fork || SlotType == EnumSlotType.Tripping) {
        // For example, web height 300 with RBot 25 and RTop 25 gives ld = 250.
        ld = stiffWebHeight - slot.RBot - slot.RTop;
        h = stiffWebHeight;
      }
      // The flange variants measure from the full stiffener height instead of the web height.
      if (SlotType == EnumSlotType.Flange || SlotType == EnumSlotType.FlangeFork || SlotType == EnumSlotType.FlangeTripping) {
        ld = stiffHeight - slot.RBot - slot.RTop;
        h = stiffHeight;
      }
      if (SlotType == EnumSlotType.Fork || SlotType == EnumSlotType.FlathullForkTripping) {
        // Here lc subtracts the position-2 offsets Pos2HTop and Pos2HBot instead of the radii.
        lc = stiffWebHeight - slot.Pos2HTop - slot.Pos2HBot;
        h = stiffWebHeight;
      }
      if (SlotType == EnumSlotType.FlangeFork || SlotType == EnumSlotType.FlangeForkTripping) {
        lc = stiffHeight - slot.Pos2HTop - slot.Pos2HBot;
        h = stiffHeight;
      }
      w = 0.0;
      // For a symmetrical case w stays 0. Otherwise, with Use_WidthCollarPlateMinusFlange set,
      // WidthCollarPlateMinusFlange 100, flange breadth 150 and web thickness 12 give w = 100 +
      // 150 - 12 = 238.
      if (!isSymmetrical) {
        w = slot.Use_WidthCollarPlateMinusFlange ? slot.WidthCollarPlateMinusFlange + stiffFlangeBreadth - stiffWebThick : slot.WidthCollarPlate;
      }
      // Net thicknesses: CSData.tcPSM comes off the slot plates, and CSData.tcWebStiff comes off
      // the web stiffener and both brackets.
      tw = slot.Pos1Thickness - CSData.tcPSM;
      tc = slot.Pos2Thickness - CSData.tcPSM;
      twWebStiff = endConnection.WebStiffenerThickness - CSData.tcWebStiff;
      twAft = endConnection.AftBracketThickness - CSData.tcWebStiff;
      twFwd = endConnection.FwdBracketThickness - CSData.tcWebStiff;
      // The start value of 10000 lets Math.Min pick the lowest yield among the positions that have
      // a collar plate or connection. With Yield1 355 and Yield2 315 at both positions the result
      // is 315. With no such position it is 235.
      if (slot.Pos1CollarPlate || slot.Pos1Conn || slot.Pos2CollarPlate || slot.Pos2Conn) {
        CSData.ReH_PSM = 10000.0;
        if (slot.Pos1CollarPlate || slot.Pos1Conn)
          CSData.ReH_PSM = System.Math.Min(CSData.ReH_PSM, slot.Yield1);
        if (slot.Pos2CollarPlate || slot.Pos2Conn)
          CSData.ReH_PSM = System.Math.Min(CSData.ReH_PSM, slot.Yield2);
      } else
        CSData.ReH_PSM = 235.0;
      // Permissibles later uses this yield for the two sigma limits, while ReH_PSM drives the
      // shear limit.
      CSData.ReH_WebStiff = endConnection.Yield_Unified;
      // The soft-heel state is stored as the text "Yes" or "No".
      CSData.EndConSoftHeel = "No";
      if (endConnection.HasSoftHeel)
        CSData.EndConSoftHeel = "Yes";
      // Each leg value is kept both as a local for the steps and in CSData for the stored result.
      dw1 = endConnection.DwAft;
      CSData.dw1 = dw1;
      dw2 = endConnection.DwFwd;
      CSData.dw2 = dw2;
      dwc1 = endConnection.DwcAft;
      CSData.dwc1 = dwc1;
      dwc2 = endConnection.DwcFwd;
      CSData.dwc2 = dwc2;
      // save_result_data later sets CSData.tleg again, this time to cs_tleg.
      CSData.tleg = dw1 + dw2;
      // Adds the aft and forward areas computed from the net thicknesses, then divides by 100; for
      // example, 1500 + 1300 gives 28. CS_W1, CS_W2 and CS_Sigma read this value from CSData.
      CSData.Aw = (endConnection.GetAwAft(twAft, twWebStiff) + endConnection.GetAwFwd(twFwd, twWebStiff)) / 100.0;
      CSData.Awc = (endConnection.GetAwcAft(twAft, twWebStiff) + endConnection.GetAwcFwd(twFwd, twWebStiff)) / 100.0;
      // This runs after twWebStiff, twAft and twFwd have already been reduced, so it affects only
      // later readers of CSData.tcWebStiff.
      if (endConnection.SupportStiffener == 0)
        CSData.tcWebStiff = 0.0;
      cs_W = 0.0;
      cs_a1 = 0.0;
      cs_W1 = 0.0;
      cs_W2 = 0.0;
      cs_SigmaW = 0.0;
      cs_SigmaWc = 0.0;
      cs_TauW = 0.0;
      cs_SigPerm = 0.0;
      cs_SigcPerm = 0.0;
      cs_TauPerm = 0.0;
      cs_usageSigmaW = 0.0;
      cs_usageSigmaWc = 0.0;
      cs_usageTauW = 0.0;
      cs_tleg = 0.0;
      cs_tleg_min = 0.0;
      cs_tleg_s = 0.0;
      cs_tleg_w = 0.0;
      w_imp = 0.0;
      cs_alpha_a = 0.0;
      cs_f_c = 0.0;
      cs_f1 = 0.0;
      a1_1 = 0.0;
      a1_2 = 0.0;
      return true;
    }

    /// <summary>
    /// Passes the absolute loads, the spacings from both the arguments and CSData.S1/S2, and the
    /// two angles to Rules.CS_totalLoad_W_Ok. cs_W is its only output.
    /// </summary>
    public static bool CS_W(ref ConnectionStrengthData CSData, ref double psmWebAngleToAttachedPlate, ref double spacing_s1, ref double spacing_s2, ref double stiffWebToPlateAngle, ref double p1, ref double p2, ref double cs_W, IRuleService Service = null) {
      Rules.CS_totalLoad_W_Ok(p1, spacing_s1, CSData.S1, p2, spacing_s2, CSData.S2, psmWebAngleToAttachedPlate, stiffWebToPlateAngle, out cs_W);
      return true;
    }
    
    /// <summary>
    /// The third call reads a1_1 and a1_2 from the first two, so their order must stay as it is.
    /// CS_A1_Ok combines them according to SlotType into cs_a1.
    /// </summary>
    public static bool CS_A1(ref bool isSymmetrical, ref EnumSlotType SlotType, ref double ld, ref double lc, ref double w, ref double tw, ref double tc, ref double twWebStiff, ref double cs_a1, ref double cs_f1, ref double a1_1, ref double a1_2, IRuleService Service = null) {
      Rules.CS_A1d_Ok(ld, tw, out a1_1);
      Rules.CS_A1c_Ok(isSymmetrical, w, lc, tc, tw, twWebStiff, out a1_2, out cs_f1);
      Rules.CS_A1_Ok(SlotType, a1_1, a1_2, out cs_a1);
      return true;
    }
    
    /// <summary>
    /// cs_alpha_a is computed first from the spacings and then fed into CS_W1_Ok together with
    /// cs_W, cs_a1 and CSData.Aw.
    /// </summary>
    public static bool CS_W1(ref ConnectionStrengthData CSData, ref bool IsConnected, ref double spacing_s1, ref double spacing_s2, ref bool isSymmetrical, ref EnumSlotType SlotType, ref double ld, ref double lc, ref double cs_W, ref double cs_a1, ref double cs_W1, ref double cs_alpha_a, ref double cs_f_c, IRuleService Service = null) {
      Rules.CS_Alpha_a_Ok(spacing_s1, CSData.S1, spacing_s2, CSData.S2, out cs_alpha_a);
      Rules.CS_W1_Ok(IsConnected, isSymmetrical, SlotType, cs_W, cs_alpha_a, cs_a1, CSData.Aw, ld, lc, out cs_f_c, out cs_W1);
      return true;
    }
    
    /// <summary>
    /// Reuses the cs_alpha_a from CS_W1, so it must run after that step.
    /// </summary>
    public static bool CS_W2(ref ConnectionStrengthData CSData, ref bool IsConnected, ref bool isSymmetrical, ref EnumSlotType SlotType, ref double ld, ref double lc, ref double cs_W, ref double cs_a1, ref double cs_W2, ref double cs_alpha_a, IRuleService Service = null) {
      Rules.CS_W2_Ok(IsConnected, isSymmetrical, SlotType, cs_W, cs_alpha_a, cs_a1, CSData.Aw, ld, lc, out cs_W2);
      return true;
    }
    
    /// <summary>
    /// Both stresses come from cs_W2; they differ only in their area, CSData.Aw versus CSData.Awc.
    /// </summary>
    public static bool CS_Sigma(ref ConnectionStrengthData CSData, ref double cs_W2, ref double cs_SigmaW, ref double cs_SigmaWc, IRuleService Service = null) {
      Rules.CS_SigmaW_Ok(cs_W2, CSData.Aw, out cs_SigmaW);
      Rules.CS_SigmaWc_Ok(cs_W2, CSData.Awc, out cs_SigmaWc);
      return true;
    }

    /// <summary>
    /// The shear stress uses cs_W1 rather than cs_W2, together with cs_a1.
    /// </summary>
    public static bool CS_Tau(ref double cs_a1, ref double cs_W1, ref double cs_TauW, IRuleService Service = null) {
      Rules.CS_TauW_Ok(cs_W1, cs_a1, out cs_TauW);
      return true;
    }

    /// <summary>
    /// Each call to the acceptance-criteria rule passes an index that selects a permissible value.
    /// Index 0 gives cs_SigPerm, index 1 or 2 gives cs_SigcPerm by weldingType, and index 3 or 4
    /// gives cs_TauPerm by slot type. Every call overwrites isSigma and isFN2Applicable, so the
    /// caller sees only the flags from the last call.
    /// </summary>
    public static bool Permissibles(ref EnumAcceptanceCriteriaSet AC, ref ConnectionStrengthData CSData, ref EndConnection endConnection, ref int weldingType, ref EnumSlotType SlotType, ref double cs_SigPerm, ref double cs_SigcPerm, ref double cs_TauPerm, ref bool isSigma, ref bool isFN2Applicable, IRuleService Service = null) {
      Rules.CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(AC, 0, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN2Applicable, out cs_SigPerm);
      // The flag tested is always the one from the call just made. With a soft heel, a limit of
      // 200 becomes 210.
      if (isFN2Applicable && endConnection.HasSoftHeel) {
        cs_SigPerm = 1.05 * cs_SigPerm;
      }
      // With weldingType 0 from missing_variables, this takes the else branch and index 1.
      if (weldingType == 1) {
        Rules.CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(AC, 2, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN2Applicable, out cs_SigcPerm);
        if (isFN2Applicable && endConnection.HasSoftHeel) {
          cs_SigcPerm = 1.05 * cs_SigcPerm;
        }
      } else {
        Rules.CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(AC, 1, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN2Applicable, out cs_SigcPerm);
        if (isFN2Applicable && endConnection.HasSoftHeel) {
          cs_SigcPerm = 1.05 * cs_SigcPerm;
        }
      }

      // The shear limit is based on ReH_PSM. Flathull and Flange use index 3, and every other slot
      // type uses index 4.
      if (SlotType == EnumSlotType.Flathull || SlotType == EnumSlotType.Flange) {
        Rules.CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(AC, 3, weldingType, CSData.ReH_PSM, out isSigma, out isFN2Applicable, out cs_TauPerm);
      } else {
        Rules.CSRH_Pt1_Ch3_Sc6_AcceptanceCriteriaConnectionStrength_OK(AC, 4, weldingType, CSData.ReH_PSM, out isSigma, out isFN2Applicable, out cs_TauPerm);
      }
      return true;
    }
    
    /// <summary>
    /// Marks the loads as impact loads only for the Impact and ImpactAdjusted scenarios. It copies
    /// the sigma-c and tau values under the names the welding task takes, and passes Aw as 0.
    /// </summary>
    public static bool Input_to_welding(ref CSRHLoadScenarioEnum loadScenario, ref double cs_W, ref double cs_a1, ref double cs_SigmaWc, ref double cs_TauW, ref double cs_SigcPerm, ref double cs_TauPerm, ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_w, ref double tau_perm, ref double W, ref double A1, ref double Aw, IRuleService Service = null) {
      isImpactLoads = false;
      if (loadScenario == CSRHLoadScenarioEnum.Impact || loadScenario == CSRHLoadScenarioEnum.ImpactAdjusted) {
        isImpactLoads = true;
      }
      sigma_wc = cs_SigmaWc;
      sigma_perm = cs_SigcPerm;
      tau_w = cs_TauW;
      tau_perm = cs_TauPerm;
      W = cs_W;
      A1 = cs_a1;
      Aw = 0.0;
      return true;
    }
    
    /// <summary>
    /// Forwards to the welding task's RunLinkCompiled, whose parameter order differs from this
    /// method's; its results land in weldingCSResult.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_WeldingStiffenerTaskModel_190001(ref Ship Ship, ref CCompartment curCompartment, ref double zPos, ref WeldingStiffenerResults weldingCSResult, ref EndConnection endConnection, ref Slot slot, ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_w, ref double tau_perm, ref double W, ref double A1, ref double Aw, IRuleService Service = null) {
      CCSRHPrescriptive_WeldingStiffenerTaskModel.RunLinkCompiled(ref weldingCSResult, ref isImpactLoads, ref sigma_wc, ref sigma_perm, ref tau_perm, ref W, ref A1, ref Aw, ref Ship, ref tau_w, ref curCompartment, ref zPos, ref endConnection, ref slot, Service);
      return true;
    }

    /// <summary>
    /// Only sets the flag; RunLinkCompiled calls it right after the welding task.
    /// </summary>
    public static bool Add_result_object26aeb075_d2d0_4911_89e3_1c7455bcf883(ref bool hasWeldingResults, IRuleService Service = null) {
      hasWeldingResults = true;
      return true;
    }
    
    /// <summary>
    /// Each ratio is actual stress over permissible stress; for example, 90 / 180 gives 0.5. A zero
    /// permissible leaves its usage at the 0 set by Variables171da17a_cdcf_43c7_b319_c59f161b6ac8.
    /// </summary>
    public static bool Usage_factors(ref double cs_SigmaW, ref double cs_SigmaWc, ref double cs_TauW, ref double cs_SigPerm, ref double cs_SigcPerm, ref double cs_TauPerm, ref double cs_usageSigmaW, ref double cs_usageSigmaWc, ref double cs_usageTauW, IRuleService Service = null) {
      if (cs_SigPerm != 0.0) {
        cs_usageSigmaW = cs_SigmaW / cs_SigPerm;
      }
      if (cs_SigcPerm != 0.0) {
        cs_usageSigmaWc = cs_SigmaWc / cs_SigcPerm;
      }
      if (cs_TauPerm != 0.0) {
        cs_usageTauW = cs_TauW / cs_TauPerm;
      }
      return true;
    }
    
    /// <summary>
    /// Copies every result into CSData and sets the pass flags. It runs whether or not the stress
    /// calculation ran.
    /// </summary>
    public static bool save_result_data(ref ConnectionStrengthData CSData, ref double stiffWebToPlateAngle, ref bool hasConnStrengthResults, ref double ld, ref double lc, ref double h, ref double cs_W, ref double cs_a1, ref double cs_W1, ref double cs_W2, ref double cs_SigmaW, ref double cs_SigmaWc, ref double cs_TauW, ref double cs_SigPerm, ref double cs_SigcPerm, ref double cs_TauPerm, ref double cs_usageSigmaW, ref double cs_usageSigmaWc, ref double cs_usageTauW, ref double cs_tleg, ref double cs_tleg_min, ref double cs_tleg_s, ref double cs_tleg_w, ref double cs_alpha_a, ref double cs_f_c, ref double cs_f1, ref double a1_1, ref double a1_2, IRuleService Service = null) {
      CSData.W = cs_W;
      CSData.W1 = cs_W1;
      CSData.W2 = cs_W2;
      CSData.A1 = cs_a1;
      CSData.alpha_a = cs_alpha_a;
      CSData.f_c = cs_f_c;
      CSData.SigmaW = cs_SigmaW;
      CSData.SigmaWC = cs_SigmaWc;
      CSData.TauW = cs_TauW;
      CSData.SigmaWPerm = cs_SigPerm;
      CSData.SigmaWCPerm = cs_SigcPerm;
      CSData.TauPerm = cs_TauPerm;
      CSData.UsSigmaW = cs_usageSigmaW;
      CSData.UsSigmaWC = cs_usageSigmaWc;
      CSData.UsTauW = cs_usageTauW;
      CSData.tleg_s = cs_tleg_s;
      CSData.tleg_w = cs_tleg_w;
      CSData.tleg = cs_tleg;
      CSData.tleg_min = cs_tleg_min;
      // The flags start as "Yes" and turn to "No!" only when a limit is below its stress, so
      // equality passes; a limit of 180 against a stress of 180 is OK. The usage ratios take no
      // part in this decision, and when every value is zero all flags stay "Yes".
      CSData.isOK = "Yes";
      CSData.WebStiffConnOK = "Yes";
      CSData.ShearConnOK = "Yes";
      if (cs_SigPerm - cs_SigmaW < 0.0 || cs_SigcPerm - cs_SigmaWc < 0.0) {
        CSData.isOK = "No!";
        CSData.WebStiffConnOK = "No!";
      }
      if (cs_TauPerm - cs_TauW < 0.0) {
        CSData.isOK = "No!";
        CSData.ShearConnOK = "No!";
      }
      CSData.f1 = cs_f1;
      CSData.A1d = a1_1;
      CSData.A1c = a1_2;
      CSData.ld = ld;
      CSData.lc = lc;
      CSData.H = h;
      CSData.Phi_w = stiffWebToPlateAngle;
      // Set on every path that reaches this step, including the FlangeElbow path.
      hasConnStrengthResults = true;
      return true;
    }

    /// <summary>
    /// Entry point: it runs the steps in sequence and leaves its results in CSData, weldingCSResult
    /// and the two has-results flags.
    /// </summary>
    public static bool RunLinkCompiled(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref EnumAcceptanceCriteriaSet AC, ref double XPositionInmm, ref ConnectionStrengthData CSData, ref bool IsConnected, ref double psmWebAngleToAttachedPlate, ref double spacing_s1, ref double spacing_s2, ref CCompartment curCompartment, ref bool isSymmetrical, ref double zPos, ref WeldingStiffenerResults weldingCSResult, ref double stiffWebToPlateAngle, ref bool calculateWelding, ref bool hasConnStrengthResults, ref bool hasWeldingResults, ref EndConnection endConnection, ref Slot slot, ref double stiffHeight, ref double stiffWebHeight, ref double stiffWebThick, ref double stiffFlangeBreadth, IRuleService Service = null) {
      // When no service is passed, GlobalService is used for every step.
      Service = (Service ?? GlobalService);
      double p1 = 0.0;
      double p2 = 0.0;
      int weldingType = 0;
      // Runs before the spacing check; it writes nothing into CSData.
      missing_variables(ref CSData, ref p1, ref p2, ref weldingType, Service);
      // If either spacing in CSData is below 0.001, the method returns before any CSData write.
      // CSData is then unchanged and neither result flag is set.
      if (CSData.S1 < 0.001 || CSData.S2 < 0.001) {
        return true;
      }
      EnumSlotType SlotType = default(EnumSlotType);
      double ld = 0.0;
      double lc = 0.0;
      double h = 0.0;
      double w = 0.0;
      double tw = 0.0;
      double tc = 0.0;
      double twAft = 0.0;
      double twFwd = 0.0;
      double twWebStiff = 0.0;
      double dw1 = 0.0;
      double dw2 = 0.0;
      double dwc1 = 0.0;
      double dwc2 = 0.0;
      double cs_W = 0.0;
      double cs_a1 = 0.0;
      double cs_W1 = 0.0;
      double cs_W2 = 0.0;
      double cs_SigmaW = 0.0;
      double cs_SigmaWc = 0.0;
      double cs_TauW = 0.0;
      double cs_SigPerm = 0.0;
      double cs_SigcPerm = 0.0;
      double cs_TauPerm = 0.0;
      double cs_usageSigmaW = 0.0;
      double cs_usageSigmaWc = 0.0;
      double cs_usageTauW = 0.0;
      double cs_tleg = 0.0;
      double cs_tleg_min = 0.0;
      double cs_tleg_s = 0.0;
      double cs_tleg_w = 0.0;
      double w_imp = 0.0;
      double cs_alpha_a = 0.0;
      double cs_f_c = 0.0;
      double cs_f1 = 0.0;
      double a1_1 = 0.0;
      double a1_2 = 0.0;
      // Writes geometry, yields and areas into CSData before the slot-type check, so even a
      // FlangeElbow run stores them.
      Variables171da17a_cdcf_43c7_b319_c59f161b6ac8(ref CSData, ref isSymmetrical, ref endConnection, ref slot, ref stiffHeight, ref stiffWebHeight, ref stiffWebThick, ref stiffFlangeBreadth, ref SlotType, ref ld, ref lc, ref h, ref w, ref tw, ref tc, ref twAft, ref twFwd, ref twWebStiff, ref dw1, ref dw2, ref dwc1, ref dwc2, ref cs_W, ref cs_a1, ref cs_W1, ref cs_W2, ref cs_SigmaW, ref cs_SigmaWc, ref cs_TauW, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref cs_usageSigmaW, ref cs_usageSigmaWc, ref cs_usageTauW, ref cs_tleg, ref cs_tleg_min, ref cs_tleg_s, ref cs_tleg_w, ref w_imp, ref cs_alpha_a, ref cs_f_c, ref cs_f1, ref a1_1, ref a1_2, Service);
      // FlangeElbow skips the whole stress calculation, so its saved forces, stresses and usages
      // stay 0 and its flags stay "Yes".
      if (SlotType != EnumSlotType.FlangeElbow) {
        bool isSigma = false;
        bool isFN2Applicable = false;
        // Data-dependent order: W, then A1, then W1 (which yields alpha_a), then W2, then the
        // stresses, then the limits.
        CS_W(ref CSData, ref psmWebAngleToAttachedPlate, ref spacing_s1, ref spacing_s2, ref stiffWebToPlateAngle, ref p1, ref p2, ref cs_W, Service);
        CS_A1(ref isSymmetrical, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref cs_a1, ref cs_f1, ref a1_1, ref a1_2, Service);
        CS_W1(ref CSData, ref IsConnected, ref spacing_s1, ref spacing_s2, ref isSymmetrical, ref SlotType, ref ld, ref lc, ref cs_W, ref cs_a1, ref cs_W1, ref cs_alpha_a, ref cs_f_c, Service);
        CS_W2(ref CSData, ref IsConnected, ref isSymmetrical, ref SlotType, ref ld, ref lc, ref cs_W, ref cs_a1, ref cs_W2, ref cs_alpha_a, Service);
        CS_Sigma(ref CSData, ref cs_W2, ref cs_SigmaW, ref cs_SigmaWc, Service);
        CS_Tau(ref cs_a1, ref cs_W1, ref cs_TauW, Service);
        Permissibles(ref AC, ref CSData, ref endConnection, ref weldingType, ref SlotType, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref isSigma, ref isFN2Applicable, Service);
        // The welding task receives the stresses and limits before the usage factors are computed.
        if (calculateWelding) {
          bool isImpactLoadsW = false;
          double sigma_wc = 0.0;
          double sigma_perm = 0.0;
          double tau_w = 0.0;
          double tau_perm = 0.0;
          double W = 0.0;
          double A1 = 0.0;
          double Aw = 0.0;
          Input_to_welding(ref loadScenario, ref cs_W, ref cs_a1, ref cs_SigmaWc, ref cs_TauW, ref cs_SigcPerm, ref cs_TauPerm, ref isImpactLoadsW, ref sigma_wc, ref sigma_perm, ref tau_w, ref tau_perm, ref W, ref A1, ref Aw, Service);
          Call_CCSRHPrescriptive_WeldingStiffenerTaskModel_190001(ref Ship, ref curCompartment, ref zPos, ref weldingCSResult, ref endConnection, ref slot, ref isImpactLoadsW, ref sigma_wc, ref sigma_perm, ref tau_w, ref tau_perm, ref W, ref A1, ref Aw, Service);
          Add_result_object26aeb075_d2d0_4911_89e3_1c7455bcf883(ref hasWeldingResults, Service);
        }
        // Must follow Permissibles, because it divides by the limits computed there.
        Usage_factors(ref cs_SigmaW, ref cs_SigmaWc, ref cs_TauW, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref cs_usageSigmaW, ref cs_usageSigmaWc, ref cs_usageTauW, Service);
      }
      // Reached from both branches, so results are saved even when the calculation was skipped.
      save_result_data(ref CSData, ref stiffWebToPlateAngle, ref hasConnStrengthResults, ref ld, ref lc, ref h, ref cs_W, ref cs_a1, ref cs_W1, ref cs_W2, ref cs_SigmaW, ref cs_SigmaWc, ref cs_TauW, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref cs_usageSigmaW, ref cs_usageSigmaWc, ref cs_usageTauW, ref cs_tleg, ref cs_tleg_min, ref cs_tleg_s, ref cs_tleg_w, ref cs_alpha_a, ref cs_f_c, ref cs_f1, ref a1_1, ref a1_2, Service);
      return true;
    }

  }
}
