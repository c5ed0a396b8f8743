// 035's SaveTRVStiffenerResults sub-task, written from its RV5 twin (148's SelveRia_SaveTRVStiffenerResults) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
  public class CCSRH_WordPrescriptiveReport_SaveTRVStiffenerResults : TaskDiagramBase
  {
    public static bool Declareb7aadb1a_123d_414a_81fc_41d35abbec55(IRuleService Service = null)
    {
      return true;
    }

    /// <summary>
    /// Resets the search state before the yielding lookup; the other Init steps do the same for
    /// their own lookups.
    /// </summary>
    public static bool Init23b96f50_8215_42d8_9f93_68362a64a8c9(ref bool bFound, ref int iC, IRuleService Service = null)
    {
       bFound = false;  iC = 0;
      return true;
    }

    public static bool Nexte9647e63_03bd_4e70_8633_a87cb3558619(ref int iC, IRuleService Service = null)
    {
      iC = iC + 1;
      return true;
    }

    public static bool Outcomecd18ff4b_ab83_47d5_b1cb_e4988ee3f281(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, ref int iTV, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      // twReqStiffeners and ZreqStiffeners are read with the same index iC, so both lists must
      // hold the same stiffener at each position for at least iTV entries. When the search ran off
      // the end (iC == iTV), bFound stays false from the Init step.
      if (iC < iTV)  bFound = (theStiffener.ScriptId == twReqStiffeners[iC].StiffenerScriptID);
      return true;
    }

    public static bool Save_ACTual_values916cbbe9_aa9c_474f_a0a3_bfbe8db7defd(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners, ref BriraTor.Interfaces.StiffACTual actVal, ref bool bResults2Save, ref int iC, IRuleService Service = null)
    {
      bResults2Save = true;
      actVal.YPos = twReqStiffeners[iC].YPos;
      actVal.Chi = twReqStiffeners[iC].Chi;
      actVal.t_cw = twReqStiffeners[iC].t_c_w;
      actVal.ZPos = twReqStiffeners[iC].ZPos;  actVal.Pos = "";
      actVal.Spac = twReqStiffeners[iC].s;
      actVal.Ct = twReqStiffeners[iC].C_t;
      actVal.ReH = twReqStiffeners[iC].R_eH;
      actVal.TaueH = twReqStiffeners[iC].tau_eH;
      actVal.t_cf = twReqStiffeners[iC].t_c_f;
      // Scaled by 1000; a length of 2.5 is stored as 2500.
      actVal.l_shr = twReqStiffeners[iC].l_shr * 1000;
      // Read from ZreqStiffeners, not twReqStiffeners, and scaled by 1000 in the same way.
      actVal.l_bdg = ZreqStiffeners[iC].l_bdg * 1000;
      actVal.Cs = ZreqStiffeners[iC].C_s;
      actVal.Z_net = ZreqStiffeners[iC].Z_act_net;
      return true;
    }

    public static bool Save_LOC_requirements_e38fa182_2892_476f_bb3e_96ec91eaf43b(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners, ref BriraTor.Interfaces.StiffLOCal locReq, ref int iC, IRuleService Service = null)
    {
      locReq.LoadRef_Z = ZreqStiffeners[iC].DesignLoadSet + ", " + ZreqStiffeners[iC].loadCase;
      locReq.LoadRef_tw = twReqStiffeners[iC].DesignLoadSet + ", " + twReqStiffeners[iC].loadCase;
      locReq.Z_net = ZreqStiffeners[iC].Z_min_net;
      // Exceedance is the actual-to-required ratio in percent. For example, Z_act_net 540 and
      // Z_min_net 600 give 90, which is a failure below. A zero or negative requirement gives 0
      // instead of a division by zero.
      if (ZreqStiffeners[iC].Z_min_net > 0)  locReq.Exc = ZreqStiffeners[iC].Z_act_net / ZreqStiffeners[iC].Z_min_net * 100;
      else locReq.Exc = 0;
      locReq.tw_shear = twReqStiffeners[iC].tw_min_gr;
      locReq.d_tz = ZreqStiffeners[iC].Draught;
      locReq.d_tw = twReqStiffeners[iC].Draught;
      locReq.p_Z = ZreqStiffeners[iC].P;
      // This is the only place locReq.isOK becomes "Yes". If this stiffener has no yielding entry,
      // isOK keeps whatever value the holder already had when it was passed in.
      locReq.p_tw = twReqStiffeners[iC].P;  locReq.isOK = "Yes";
      // Fails only when a positive requirement exists and the exceedance is under 100. A zero
      // requirement therefore never marks the stiffener.
      if (locReq.Z_net > 0 && locReq.Exc < 100)
      {
        locReq.isOK = "No!";  locReq.Z_net_ok = "*";
      }
      if (locReq.tw_shear > 0 && twReqStiffeners[iC].t_w_act_net < twReqStiffeners[iC].t_w_min_net)
      {
        locReq.isOK = "No!";  locReq.tw_shear_ok = "*";
      }
      return true;
    }

    public static bool Init4994eb37_3a9f_4e5d_a441_8eb4c2959284(ref bool bFound, ref int iC, IRuleService Service = null)
    {
       bFound = false;  iC = 0;
      return true;
    }

    public static bool Nextca1fd809_ad49_4c9e_9845_058144809ecc(ref int iC, IRuleService Service = null)
    {
      iC = iC + 1;
      return true;
    }

    public static bool Outcomecb7ff3aa_0720_478c_b6e6_1c547cfbda47(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      // The bound test comes first so that the list is never indexed at Count.
      bFound = (iC < minThickStiffeners.Count) && (theStiffener.ScriptId == minThickStiffeners[iC].StiffenerScriptID);
      return true;
    }

    public static bool Additional_LOC_values06f83db3_f8c8_4412_9ba4_97011b4b0871(ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref bool bResults2Save, ref int iC, IRuleService Service = null)
    {
      bResults2Save = true;
      locReq.tw_min = minThickStiffeners[iC].tw_min_gr;
      // The net actual thickness is tested against the net minimum, while the gross minimum is
      // what the report shows. A zero gross minimum means no check.
      if ((locReq.tw_min > 0) && (minThickStiffeners[iC].t_act_w_net < minThickStiffeners[iC].t_min_w_net))
      {
        locReq.isOK = "No!";  locReq.tw_min_ok = "*";
      }
      locReq.tf_min = minThickStiffeners[iC].tf_min_gr;
      if ((locReq.tf_min > 0) && (minThickStiffeners[iC].t_act_f_net < minThickStiffeners[iC].t_min_f_net))
      {
        locReq.isOK = "No!";  locReq.tf_min_ok = "*";
      }
      // Plate values are copied for display only; no pass or fail is set for them.
      actVal.t_pl = (minThickStiffeners[iC].t_pl_act_net);
      locReq.t_pl_min = minThickStiffeners[iC].t_pl_min_net;
      return true;
    }

    public static bool Initaea365d3_c3c3_4698_a3f2_57f7aea3aca5(ref bool bFound, ref int iC, IRuleService Service = null)
    {
       bFound = false;  iC = 0;
      return true;
    }

    public static bool Nextc7eb8cfa_359c_4485_bf8a_c57e1aab0aee(ref int iC, IRuleService Service = null)
    {
      iC = iC + 1;
      return true;
    }

    public static bool Outcome0cc192c5_a79e_40b2_9c6d_40692fafa530(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, ref int iSLEND, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      if (iC < iSLEND)  bFound = (theStiffener.ScriptId == slendReqStiffeners[iC].StiffenerScriptID);
      return true;
    }

    public static bool Save_BUC_SLN_results5aace15b_7fa7_4fa2_a1ec_1335321b8acd(ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffBUCling bucRes, ref bool bResults2Save, ref int iC, IRuleService Service = null)
    {
      bResults2Save = true;  bucRes.t_sot = 0;
      bucRes.tmin_w = slendReqStiffeners[iC].tw_min_gr;
      bucRes.tmin_f = slendReqStiffeners[iC].tf_min_gr;
      if (slendReqStiffeners[iC].tf_act_gr > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
      {
        bucRes.tmin_f = slendReqStiffeners[iC].tf_min_gr;
      }
      else bucRes.tmin_f = 0;  bucRes.isOK = "Yes";
      if (slendReqStiffeners[iC].tw_act_gr < bucRes.tmin_w)
      {
        bucRes.isOK = "No!";  bucRes.tmin_w_ok = "*";
      }
      // The flange check is skipped for sections without a flange, matching the zeroed requirement
      // above.
      if ((slendReqStiffeners[iC].tf_act_gr > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE) && (slendReqStiffeners[iC].tf_act_gr < bucRes.tmin_f))
      {
        bucRes.isOK = "No!";  bucRes.tmin_f_ok = "*";
      }
      bucRes.b_f_min = slendReqStiffeners[iC].bf_min_gr;
      if (slendReqStiffeners[iC].bf_act_gr < bucRes.b_f_min)
      {
        bucRes.isOK = "No!";  bucRes.b_f_ok = "*";
      }
      actVal.h_w = slendReqStiffeners[iC].hw;
      actVal.t_w = slendReqStiffeners[iC].tw_act_gr;
      actVal.b_f = slendReqStiffeners[iC].bf_act_gr;
      actVal.t_f = slendReqStiffeners[iC].tf_act_gr;
      actVal.t_cw = slendReqStiffeners[iC].tc_w;
      actVal.t_cf = slendReqStiffeners[iC].tc_f;
      return true;
    }

    public static bool Init81fdb384_4a28_410a_9629_9d049b42bfdb(ref bool bFound, ref int iC, IRuleService Service = null)
    {
       bFound = false;  iC = 0;
      return true;
    }

    public static bool Nextc14e2919_7075_4c75_bd8f_77a204f8bac1(ref int iC, IRuleService Service = null)
    {
      iC = iC + 1;
      return true;
    }

    public static bool Outcome03e32599_f58e_429e_99e7_1373cf3cf3d9(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      bFound = (iC < mainBucStiffeners.Count) && (theStiffener.ScriptId == mainBucStiffeners[iC].StiffenerScriptID);
      return true;
    }

    public static bool Save_more_BUC_results78867f55_da1b_4b36_a1bb_4828d06abb96(ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, ref BriraTor.Interfaces.StiffBUCling bucRes, ref bool bResults2Save, ref int iC, IRuleService Service = null)
    {
      bResults2Save = true;
      bucRes.Span = mainBucStiffeners[iC].l_stf;
      bucRes.t_plNet = mainBucStiffeners[iC].t_p;
      bucRes.b_eff = mainBucStiffeners[iC].b_eff;
      bucRes.p_lat = mainBucStiffeners[iC].P;
      bucRes.sigma_a = mainBucStiffeners[iC].sigma_a;
      bucRes.sigma_b = mainBucStiffeners[iC].sigma_b;
      bucRes.sigma_x = mainBucStiffeners[iC].sigma_x;
      bucRes.sigma_y = mainBucStiffeners[iC].sigma_y;
      bucRes.tau = mainBucStiffeners[iC].tau;
      bucRes.sigma_warping = mainBucStiffeners[iC].sigma_warping;
      bucRes.I_actBuc = mainBucStiffeners[iC].I_actBuc;
      bucRes.I_minReq = mainBucStiffeners[iC].I_minReq;
      bucRes.Eta_all = mainBucStiffeners[iC].eta_all;
      bucRes.Eta_act = mainBucStiffeners[iC].eta_act;
      bucRes.SiPi = mainBucStiffeners[iC].bucklingMode;
      bucRes.hw_req = mainBucStiffeners[iC].h_w_req;
      bucRes.tf_req = mainBucStiffeners[iC].t_f_req;
      // Only marks a failure. When no slenderness entry was found, bucRes.isOK was never reset in
      // this call.
      if (bucRes.Eta_act > bucRes.Eta_all)
      {
        bucRes.isOK = "No!";  bucRes.Eta_act_ok = "*";
      }
      return true;
    }

    /// <summary>
    /// Returns the first ice result whose ScriptId matches; iceStiffener is left unchanged when
    /// none does.
    /// </summary>
    public static bool Ice_results077d1ade_9e89_49d9_8978_d6598a3b0d86(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassTrvStiffeners, ref bool iceFound, ref RuleInterfaces.CSRH.IceClassFrameResult iceStiffener, ref int iIce, IRuleService Service = null)
    {
      iceFound = false;  iIce = 0;
      while (iIce < iceClassTrvStiffeners.Count)
      {
        if (theStiffener.ScriptId == iceClassTrvStiffeners[iIce].StiffenerScriptID)
        {
          iceStiffener = iceClassTrvStiffeners[iIce];
          iceFound = true;  break;
        }
        iIce++;
      }
      return true;
    }

    public static bool Set_ice_results1a9e3516_fcb8_4160_bdc8_026f94641f50(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref RuleInterfaces.CSRH.IceClassFrameResult iceStiffener, ref double iceExceedance, ref double webheight, ref double tw_shearReq, IRuleService Service = null)
    {
      // The ice bending result replaces the rule bending result when its utilisation is lower,
      // or when no rule bending requirement is set, so the report shows the governing case. For example, a rule Exc of 110 and an ice
      // utilisation of 95 put the ice values in the report and mark a failure.
      iceExceedance = iceStiffener.Z_act / iceStiffener.Z_req * 100;
      if (iceExceedance < locReq.Exc || (locReq.Exc <= 0.0 && iceStiffener.Z_req > 0))
      {
        locReq.LoadRef_Z = "Ice class -  bending, Zgross";  locReq.Z_net = iceStiffener.Z_req;
        // The draught is set to 0 because the ice load has no draught reference.
        actVal.Z_net = iceStiffener.Z_act;  locReq.d_tz = 0;
        locReq.p_Z = iceStiffener.Pressure;
        if (locReq.Z_net > 0)  locReq.Exc = iceExceedance;
        else locReq.Exc = 0;
        if (locReq.Exc < 100)
        {
          locReq.isOK = "No!";  locReq.Z_net_ok = "*";
        }
      }
      // The web thickness requirement keeps the larger of the rule and ice values.
      if (iceStiffener.tw_req > locReq.tw_shear)
      {
        locReq.tw_shear = iceStiffener.tw_req;
        locReq.LoadRef_tw = "Ice class - web thickness";
        locReq.d_tw = 0;  locReq.p_tw = iceStiffener.Pressure;
        if (locReq.tw_shear > 0 && iceStiffener.tw_act < locReq.tw_shear)
        {
          locReq.isOK = "No!";  locReq.tw_shear_ok = "*";
        }
      }
      // Both ratios are in percent. When the shear-area ratio is the lower one, the shear-area
      // check governs. It then overwrites Exc and the web load reference even if the bending
      // branch above had just set them.
      double actGross = iceStiffener.tw_act / iceStiffener.tw_req * 100;
      double actNet = iceStiffener.A_act / iceStiffener.A_req * 100;
      if (actNet < actGross)
      {
        locReq.Ash_min = iceStiffener.A_req;
        actVal.Ash = iceStiffener.A_act;
        // Invariant culture keeps a decimal point regardless of machine locale; 12.34 is written
        // as "12.3".
        locReq.LoadRef_tw = "Ice class - shear" + "\n" + "A gr req = " + locReq.Ash_min.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + "\n" + "A gr act = " + actVal.Ash.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);

        if (locReq.Ash_min > 0)  locReq.Exc = actNet;
        else locReq.Exc = 0;
        if (locReq.Exc < 100)
        {
          locReq.isOK = "No!";  locReq.Ash_ok = "*";
        }
      }
      return true;
    }

    /// <summary>
    /// The same first-match search as the ice one; iIce here is the polar index passed in as
    /// iIcePolar.
    /// </summary>
    public static bool Polar_results24a1f253_e872_4af5_8a29_4038c3d8d686(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassTrvStiffeners, ref int iIce, ref bool polarFound, ref RuleInterfaces.CSRH.PolarClassFrameResult polarStiffener, IRuleService Service = null)
    {
      polarFound = false;  iIce = 0;
      while (iIce < polarClassTrvStiffeners.Count)
      {
        if (theStiffener.ScriptId == polarClassTrvStiffeners[iIce].StiffenerScriptID)
        {
          polarStiffener = polarClassTrvStiffeners[iIce];
          polarFound = true;  break;
        }
        iIce++;
      }
      return true;
    }

    public static bool Set_polar_resultsb234f5af_aea8_44ee_be24_26c78596d0ea(ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref BriraTor.Interfaces.StiffBUCling bucRes, ref RuleInterfaces.CSRH.PolarClassFrameResult polarStiffener, ref double tw_shearReq, IRuleService Service = null)
    {
      // This runs after the ice step, so locReq.Exc may already hold an ice value. Polar bending
      // replaces it when RelZ is lower still, or when no bending requirement is set yet.
      if (polarStiffener.RelZ < locReq.Exc || (locReq.Exc <= 0.0 && polarStiffener.Z_req > 0))
      {
        locReq.LoadRef_Z = "Polar class -  bending";
        locReq.Z_net = polarStiffener.Z_req;
        actVal.Z_net = polarStiffener.Z_act;
        locReq.d_tz = 0;
        locReq.p_Z = polarStiffener.Pavg;
        if (locReq.Z_net > 0)  locReq.Exc = polarStiffener.RelZ;
        else locReq.Exc = 0;
        if (locReq.Exc < 100)
        {
          locReq.isOK = "No!";  locReq.Z_net_ok = "*";
        }
      }
      if (polarStiffener.tw_min > locReq.tw_shear)
      {
        locReq.tw_shear = polarStiffener.tw_min;
        locReq.LoadRef_tw = "Polar class - web min. thickness";
        locReq.d_tw = 0;  locReq.p_tw = 0;
        if (locReq.tw_shear > 0 && polarStiffener.tw_act < locReq.tw_shear)
        {
          locReq.isOK = "No!";  locReq.tw_shear_ok = "*";
        }
      }
      // Converts the required shear area to a web thickness and adds the corrosion addition. For
      // example, A_req 30 and h_w 400 give 7.5, and with t_cw 1.5 the result is 9.0. h_w and t_cw
      // come from the slenderness step; if that step found nothing, h_w is 0 and no polar shear
      // thickness is derived.
      if (actVal.h_w > 0)  tw_shearReq = polarStiffener.A_req * 100 / actVal.h_w + actVal.t_cw;
      else tw_shearReq = 0;
      // The polar shear value wins only if it exceeds both the rule value and the polar minimum
      // already applied above.
      if (tw_shearReq > locReq.tw_shear)
      {
        locReq.tw_shear = tw_shearReq;
        locReq.LoadRef_tw = "Polar class - shear";
        locReq.d_tw = 0;  locReq.p_tw = 0;
        if (locReq.tw_shear > 0 && polarStiffener.tw_act < locReq.tw_shear)
        {
          locReq.isOK = "No!";  locReq.tw_shear_ok = "*";
        }
      }
      // The slenderness requirements are raised to the polar values only when those are stricter,
      // and the failure test uses the actual values saved by the slenderness step.
      if (bucRes.tmin_w < polarStiffener.tw_slend)
      {
        bucRes.tmin_w = polarStiffener.tw_slend;
        if (actVal.t_w < bucRes.tmin_w)
        {
          bucRes.isOK = "No!";  bucRes.tmin_w_ok = "*";
        }
      }
      if (bucRes.tmin_f < polarStiffener.tf_slend)
      {
        bucRes.tmin_f = polarStiffener.tf_slend;
        if (actVal.t_f < bucRes.tmin_f)
        {
          bucRes.isOK = "No!";  bucRes.tmin_f_ok = "*";
        }
      }
      if (bucRes.b_f_min < polarStiffener.bf_min)
      {
        bucRes.b_f_min = polarStiffener.bf_min;
        if (actVal.b_f < bucRes.b_f_min)
        {
          bucRes.isOK = "No!";  bucRes.b_f_ok = "*";
        }
      }
      return true;
    }

    /// <summary>
    /// Gathers every result for one transverse stiffener into the report holders actVal, locReq and
    /// bucRes. The order of steps matters. The yielding step resets locReq.isOK to "Yes" and the
    /// slenderness step resets bucRes.isOK to "Yes". Every later step can only set a flag to "No!",
    /// never back. Ice and polar come last because they compare against, and may replace, the
    /// values the rule checks left.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener theStiffener, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults twReqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults ZreqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThickStiffeners, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendReqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary mainBucStiffeners, ref BriraTor.Interfaces.StiffACTual actVal, ref BriraTor.Interfaces.StiffLOCal locReq, ref BriraTor.Interfaces.StiffBUCling bucRes, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref bool bResults2Save, ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassTrvStiffeners, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassTrvStiffeners, IRuleService Service = null)
    {
      Service = Service ?? GlobalService;
      Declareb7aadb1a_123d_414a_81fc_41d35abbec55(Service);
      // The counts gate each section, and iTV and iSLEND bound the searches instead of the list
      // Count. They must not exceed the real list sizes.
      if (iTV > 0)
      {
        bool bFound = false;  int iC = 0;
        Init23b96f50_8215_42d8_9f93_68362a64a8c9(ref bFound, ref iC, Service);
        // A linear search that stops at the first entry with this stiffener's ScriptId; any later
        // duplicates are ignored.
        while ((iC < iTV) && ((theStiffener.ScriptId != twReqStiffeners[iC].StiffenerScriptID)))
        {
          Nexte9647e63_03bd_4e70_8633_a87cb3558619(ref iC, Service);
        }
        Outcomecd18ff4b_ab83_47d5_b1cb_e4988ee3f281(ref theStiffener, ref twReqStiffeners, ref iTV, ref bFound, ref iC, Service);
        if (bFound)
        {
          Save_ACTual_values916cbbe9_aa9c_474f_a0a3_bfbe8db7defd(ref twReqStiffeners, ref ZreqStiffeners, ref actVal, ref bResults2Save, ref iC, Service);
          Save_LOC_requirements_e38fa182_2892_476f_bb3e_96ec91eaf43b(ref twReqStiffeners, ref ZreqStiffeners, ref locReq, ref iC, Service);
        }
      }
      if (iMIN > 0)
      {
        bool bFound = false;  int iC = 0;
        Init4994eb37_3a9f_4e5d_a441_8eb4c2959284(ref bFound, ref iC, Service);
        // This search and the buckling one below are bounded by the list Count, while iMIN and
        // iMAIN only decide whether the search runs.
        while ((iC < minThickStiffeners.Count) && ((theStiffener.ScriptId != minThickStiffeners[iC].StiffenerScriptID)))
        {
          Nextca1fd809_ad49_4c9e_9845_058144809ecc(ref iC, Service);
        }
        Outcomecb7ff3aa_0720_478c_b6e6_1c547cfbda47(ref theStiffener, ref minThickStiffeners, ref bFound, ref iC, Service);
        if (bFound)
        {
          Additional_LOC_values06f83db3_f8c8_4412_9ba4_97011b4b0871(ref minThickStiffeners, ref actVal, ref locReq, ref bResults2Save, ref iC, Service);
        }
      }
      if (iSLEND > 0)
      {
        bool bFound = false;  int iC = 0;
        Initaea365d3_c3c3_4698_a3f2_57f7aea3aca5(ref bFound, ref iC, Service);
        while ((iC < iSLEND) && ((theStiffener.ScriptId != slendReqStiffeners[iC].StiffenerScriptID)))
        {
          Nextc7eb8cfa_359c_4485_bf8a_c57e1aab0aee(ref iC, Service);
        }
        Outcome0cc192c5_a79e_40b2_9c6d_40692fafa530(ref theStiffener, ref slendReqStiffeners, ref iSLEND, ref bFound, ref iC, Service);
        if (bFound)
        {
          Save_BUC_SLN_results5aace15b_7fa7_4fa2_a1ec_1335321b8acd(ref slendReqStiffeners, ref actVal, ref bucRes, ref bResults2Save, ref iC, Service);
        }
      }
      if (iMAIN > 0)
      {
        bool bFound = false;  int iC = 0;
        Init81fdb384_4a28_410a_9629_9d049b42bfdb(ref bFound, ref iC, Service);
        while ((iC < mainBucStiffeners.Count) && ((theStiffener.ScriptId != mainBucStiffeners[iC].StiffenerScriptID)))
        {
          Nextc14e2919_7075_4c75_bd8f_77a204f8bac1(ref iC, Service);
        }
        Outcome03e32599_f58e_429e_99e7_1373cf3cf3d9(ref theStiffener, ref mainBucStiffeners, ref bFound, ref iC, Service);
        if (bFound)
        {
          Save_more_BUC_results78867f55_da1b_4b36_a1bb_4828d06abb96(ref mainBucStiffeners, ref bucRes, ref bResults2Save, ref iC, Service);
        }
      }
      // The ice and polar searches run whatever the counts are, so both lists must be non-null
      // even when empty.
      bool iceFound = false;  int iIce = 0;
      RuleInterfaces.CSRH.IceClassFrameResult iceStiffener = null;
      Ice_results077d1ade_9e89_49d9_8978_d6598a3b0d86(ref theStiffener, ref iceClassTrvStiffeners, ref iceFound, ref iceStiffener, ref iIce, Service);
      if (iceFound)
      {
        double iceExceedance = 0;
        double webheight = 0;
        double tw_shearReq = 0;
        Set_ice_results1a9e3516_fcb8_4160_bdc8_026f94641f50(ref theStiffener, ref actVal, ref locReq, ref iceStiffener, ref iceExceedance, ref webheight, ref tw_shearReq, Service);
      }
      bool polarFound = false;  int iIcePolar = 0;
      RuleInterfaces.CSRH.PolarClassFrameResult polarStiffener = null;
      Polar_results24a1f253_e872_4af5_8a29_4038c3d8d686(ref theStiffener, ref polarClassTrvStiffeners, ref iIcePolar, ref polarFound, ref polarStiffener, Service);
      if (polarFound)
      {
        double tw_shearReq = 0;
        Set_polar_resultsb234f5af_aea8_44ee_be24_26c78596d0ea(ref actVal, ref locReq, ref bucRes, ref polarStiffener, ref tw_shearReq, Service);
      }

      return true;
    }
  }
}
