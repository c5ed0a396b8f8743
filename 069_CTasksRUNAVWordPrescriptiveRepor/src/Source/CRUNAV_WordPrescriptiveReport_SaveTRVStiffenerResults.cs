/*
 * Collects one transverse stiffener's results from four result lists and copies them into the
 * report records actVal, locReq and bucRes. RunLinkCompiled runs four searches in a fixed order:
 * yielding, slenderness, sea impact and main buckling. Each search runs only when its count
 * argument is positive, and it scans its list for the first entry whose StiffenerScriptID equals
 * the stiffener's ScriptId. On a match, the step methods copy fields, mark failed checks with
 * "No!" and "*", and set bResults2Save. All four searches share bFound and iC, and the order
 * matters because later steps only downgrade isOK verdicts that earlier steps set.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Tasks.RUCommon;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using MELVENIX.ShipRules.RuleInterfaces.RU_NAV;


namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    /*!
      \brief This is the main class for the diagram CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults
     */
    public class CRUNAV_WordPrescriptiveReport_SaveTRVStiffenerResults : TaskDiagramBase
    {

      /// <summary>
      /// Declaration step with no work; it returns true so the flow in RunLinkCompiled continues.
      /// </summary>
      public static bool Declare20cbfe6f_c1f0_4651_bce2_4ca984e7d601(IRuleService Service = null)
      {
        //Task_Elements.Declare
        ////{{RULE_BODY
        //empty for a reason
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Resets the shared search state before the yielding search, so a match or index left over
      /// from an earlier search cannot leak in.
      /// </summary>
      public static bool Initbc300849_3464_45ea_b06e_5c8514bd7405(ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Init
        ////{{RULE_BODY
        bFound = false;
        iC = 0;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Advances the yielding search by one entry; RunLinkCompiled's while condition decides when
      /// to stop.
      /// </summary>
      public static bool Next0c8a5770_e122_4704_8ad4_3135006eebc2(ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Next
        ////{{RULE_BODY
        iC += 1;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Sets bFound only when the loop stopped before the end, so ZreqStiffeners[iC] is never read
      /// at iC == iZ. If nothing matched, bFound keeps the false set by Init. The first matching
      /// entry wins, so later duplicates of the same ScriptId are ignored.
      /// </summary>
      public static bool Outcomeeb588b87_f193_46af_926c_0ae3f7f3e342(ref MTransverseStiffener theStiffener, ref ListStiffenerYieldingResults ZreqStiffeners, ref int iZ, ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Outcome
        ////{{RULE_BODY
        // To avoid hitting internal loop limit
        if (iC < iZ)
        bFound = (theStiffener.ScriptId == ZreqStiffeners[iC].StiffenerScriptID);
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Copies geometry and yielding figures from the matched entry into actVal and flags that
      /// there is something to save.
      /// </summary>
      public static bool Save_ACTual_valuese6ad7b33_da2b_4e48_8ae0_7b1e0a19b7da(ref ListStiffenerYieldingResults ZreqStiffeners, ref StiffACTual actVal, ref bool bResults2Save, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        bResults2Save = true;
        actVal.y = ZreqStiffeners[iC].YPos;
        actVal.z = ZreqStiffeners[iC].ZPos;
        actVal.Spacing = ZreqStiffeners[iC].s;
        actVal.Z_act = ZreqStiffeners[iC].Z_act;
        actVal.f1  = ZreqStiffeners[iC].f1;
        // Derived as f1 times 160; for example, f1 = 1.39 gives R_eH = 222.4.
        actVal.R_eH = actVal.f1 * 160;
        actVal.sig_hg = ZreqStiffeners[iC].sigma_hg;
        actVal.l_bdg = ZreqStiffeners[iC].l_bdg;
        actVal.l_shr = ZreqStiffeners[iC].l_shr;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Builds the local yielding requirement and its verdict. It runs after Save_ACTual_values in
      /// the same match, and it writes the isOK that the sea-impact step may later downgrade.
      /// </summary>
      public static bool Save_LOC_requirements_21a34973_d6f1_41b7_8ff0_82709cf97850(ref ListStiffenerYieldingResults ZreqStiffeners, ref StiffLOCal locReq, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        locReq.LoadRef_Z = ZreqStiffeners[iC].DesignLoadSet + ", " + ZreqStiffeners[iC].loadCase;
        locReq.P = ZreqStiffeners[iC].P;
        locReq.Z_req = ZreqStiffeners[iC].Z_min;
        // Utilisation as a percentage of the actual modulus over the required one. Z_act 450 over
        // Z_min 500 gives 90. When Z_min is zero or negative the result is 0, which avoids
        // dividing by zero.
        locReq.Z_Rel_req = (ZreqStiffeners[iC].Z_min > 0) ? ZreqStiffeners[iC].Z_act / ZreqStiffeners[iC].Z_min * 100 : 0;
        // Starts from a pass so that only a failing ratio below turns the verdict to "No!".
        locReq.isOK = "Yes";
        // Fails only when a requirement exists. With Z_req 0 the ratio is 0 but isOK stays "Yes";
        // with the 90 % example above it becomes "No!" and Z_ok gets the "*" marker.
        if (locReq.Z_req > 0 && locReq.Z_Rel_req < 100)
        {
           locReq.isOK = "No!";
           locReq.Z_ok = "*";
        }
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Resets bFound and iC for the slenderness search, because both still hold the outcome of
      /// the yielding search.
      /// </summary>
      public static bool Init912a8685_2e31_4ade_a2c6_e3a216c9db2a(ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Init
        ////{{RULE_BODY
        bFound = false;
        iC = 0;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Advances the slenderness search; the bound iSLEND is checked in RunLinkCompiled's while
      /// condition.
      /// </summary>
      public static bool Next2809fb5e_16a6_440a_a5fa_e08c868caf20(ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Next
        ////{{RULE_BODY
        iC += 1;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Same guarded match as the yielding search, here against iSLEND, so slendReqStiffeners[iC]
      /// is only read inside the counted range.
      /// </summary>
      public static bool Outcomea48f2401_b899_4bb5_9e36_2eb2e4a2abce(ref MTransverseStiffener theStiffener, ref ListStiffenerSlendernessResults slendReqStiffeners, ref int iSLEND, ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Outcome
        ////{{RULE_BODY
        // To avoid hitting internal loop limit
        if (iC < iSLEND)
        bFound = (theStiffener.ScriptId == slendReqStiffeners[iC].StiffenerScriptID);
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Adds the actual web and flange dimensions to actVal; it runs before the slenderness
      /// verdict is written in the same match.
      /// </summary>
      public static bool Additional_ACT_values7cb89250_e396_4f8e_b791_f089a8efb04c(ref ListStiffenerSlendernessResults slendReqStiffeners, ref StiffACTual actVal, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        actVal.h_w_act = slendReqStiffeners[iC].hw;
        actVal.b_f_act = slendReqStiffeners[iC].bf_act_gr;
        actVal.t_w_act = slendReqStiffeners[iC].tw_act_gr;
        actVal.t_f_act = slendReqStiffeners[iC].tf_act_gr;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Writes the slenderness requirements and the buckling verdict. Because this step resets
      /// bucRes.isOK to "Yes", it must run before the main buckling step, which can only set "No!".
      /// </summary>
      public static bool Save_BUC_SLN_results9655fa82_0aba_4826_af05_2c17e0ef56f2(ref ListStiffenerSlendernessResults slendReqStiffeners, ref StiffBUCling bucRes, ref bool bResults2Save, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        bResults2Save = true;

        bucRes.t_w_slend_req = slendReqStiffeners[iC].tw_min_gr;
        // A flange thickness at or below MConst.TOLERANCE is treated as no flange, so the required
        // flange thickness is reported as 0.
        bucRes.t_f_slend_req = (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE) ? slendReqStiffeners[iC].tf_min_gr : 0;
        bucRes.b_f_slend_req = slendReqStiffeners[iC].bf_min_gr;
        bucRes.isOK = "Yes";
        // Each of the three checks below sets isOK to "No!" and its own "*" marker independently,
        // so several markers can appear together.
        if (slendReqStiffeners[iC].tw_act_gr < bucRes.t_w_slend_req)
        {
            bucRes.isOK = "No!";
            bucRes.t_w_ok = "*";
        }
        // Repeats the tolerance test so a flangeless section never fails on flange thickness.
        if (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE && slendReqStiffeners[iC].tf_act_gr < bucRes.t_f_slend_req)
        {
            bucRes.isOK = "No!";
            bucRes.t_f_ok = "*";
        }
        if (slendReqStiffeners[iC].bf_act_gr < bucRes.b_f_slend_req)
        {
            bucRes.isOK = "No!";
            bucRes.b_f_ok = "*";
        }
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Resets the shared search state before the sea-impact search.
      /// </summary>
      public static bool Init6e96be02_b822_459e_9a9f_ef008022005e(ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Init
        ////{{RULE_BODY
        bFound = false;
        iC = 0;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Advances the sea-impact search; the bound is iSeaImpact.
      /// </summary>
      public static bool Nextac7ac31b_f875_44e1_bc75_09927d0aecfe(ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Next
        ////{{RULE_BODY
        iC += 1;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Guarded match against iSeaImpact, which keeps SeaImpactStiffeners[iC] inside the counted
      /// range.
      /// </summary>
      public static bool Outcomeb2b28c22_d6d3_42c9_98ec_76d8293d0622(ref MTransverseStiffener theStiffener, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref int iSeaImpact, ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Outcome
        ////{{RULE_BODY
        // To avoid hitting internal loop limit
        if (iC < iSeaImpact)
        bFound = (theStiffener.ScriptId == SeaImpactStiffeners[iC].StiffenerScriptID);
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Adds the sea-impact area check to the records already filled by the yielding step.
      /// </summary>
      public static bool Additional_LOC_values50a6d3d6_44be_4caf_9632_487f979fa390(ref StiffACTual actVal, ref StiffLOCal locReq, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        actVal.A_act = SeaImpactStiffeners[iC].A_act;
        locReq.A_req = SeaImpactStiffeners[iC].A_req;
        // Replaces isOK only when it still holds a single space, so a "No!" from the yielding
        // check survives, and an empty verdict becomes "Yes" before the area test.
        if (locReq.isOK == " ")
        locReq.isOK = "Yes";
        // Any A_isOK other than exactly "Yes" counts as a failure and marks A_ok.
        if (SeaImpactStiffeners[iC].A_isOK != "Yes")
        {
            locReq.isOK = "No!";
            locReq.A_ok = "*";
        }
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Resets the shared search state before the main buckling search.
      /// </summary>
      public static bool Init7eecf225_0db7_4460_82c6_2d69f707b83c(ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Init
        ////{{RULE_BODY
        bFound = false;
        iC = 0;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Advances the main buckling search, which is bounded by the list's Count rather than by
      /// iMAIN.
      /// </summary>
      public static bool Next1ef3723e_d2f4_46cf_a546_4a3987ae281b(ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Iterator.Step.Next
        ////{{RULE_BODY
        iC += 1;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Combines the bound check and the id comparison in one expression, so bFound is false when
      /// the scan reached Count without a match.
      /// </summary>
      public static bool Outcome907d95bd_0351_4e7a_824a_27b3e2bc89c4(ref MTransverseStiffener theStiffener, ref ListStiffenerBucklingSummary mainBucStiffeners, ref bool bFound, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Outcome
        ////{{RULE_BODY
        bFound = (iC < mainBucStiffeners.Count &&  theStiffener.ScriptId == mainBucStiffeners[iC].StiffenerScriptID);
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Copies the buckling capacities and utilisations into bucRes and downgrades its verdict for
      /// each failed check.
      /// </summary>
      public static bool Save_more_BUC_results191f69e9_e55b_4c20_a892_1f1722019e85(ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffBUCling bucRes, ref bool bResults2Save, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        bResults2Save = true;
        bucRes.Span = mainBucStiffeners[iC].span;
        bucRes.I_act = mainBucStiffeners[iC].I_act;
        bucRes.I_req = mainBucStiffeners[iC].I_req;
        bucRes.sig_lateral = mainBucStiffeners[iC].sigma_lateral;
        bucRes.sig_flange = mainBucStiffeners[iC].sigma_flange; 
        bucRes.sig_web = mainBucStiffeners[iC].sigma_web;
        bucRes.sig_torsional = mainBucStiffeners[iC].sigma_torsional;
        bucRes.eta_lateral_actual = mainBucStiffeners[iC].eta_lateral_act;
        bucRes.eta_lateral_allow = mainBucStiffeners[iC].eta_lateral_all;
        bucRes.eta_flange_actual = mainBucStiffeners[iC].eta_flange_act;
        bucRes.eta_flange_allow = mainBucStiffeners[iC].eta_flange_all;
        bucRes.eta_web_actual = mainBucStiffeners[iC].eta_web_act;
        bucRes.eta_web_allow = mainBucStiffeners[iC].eta_web_all;
        bucRes.eta_torsional_actual = mainBucStiffeners[iC].eta_torsional_act;
        bucRes.eta_torsional_allow = mainBucStiffeners[iC].eta_torsional_all;
        
        // From here on isOK is only ever set to "No!". A section that passed the slenderness
        // checks, or that had no slenderness match, keeps its earlier isOK unless one of these
        // checks fails.
        if (bucRes.I_act < bucRes.I_req)
        {
          bucRes.isOK = "No!";
          bucRes.I_act_ok = "*";
        }
        // A check fails when the actual utilisation exceeds the allowed one; equal values pass.
        // For example, 0.95 against 0.90 sets the lateral "*".
        if (bucRes.eta_lateral_actual > bucRes.eta_lateral_allow)
        {
          bucRes.isOK = "No!";
          bucRes.eta_lateral_ok = "*";
        }
        if (bucRes.eta_flange_actual > bucRes.eta_flange_allow)
        {
          bucRes.isOK = "No!";
          bucRes.eta_flange_ok = "*";
        }
        if (bucRes.eta_web_actual > bucRes.eta_web_allow)
        {
          bucRes.isOK = "No!";
          bucRes.eta_web_ok = "*";
        }
        if (bucRes.eta_torsional_actual > bucRes.eta_torsional_allow)
        {
          bucRes.isOK = "No!";
          bucRes.eta_torsional_ok = "*";
        }
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Adds I_act to actVal from the same matched entry that was used for bucRes.
      /// </summary>
      public static bool Additional_ACT_valuebabb6cfe_a3c0_4c3d_8c10_869ff84b78e0(ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffACTual actVal, ref int iC, IRuleService Service = null)
      {
        //Task_Elements.Annotation
        ////{{RULE_BODY
        actVal.I_act = mainBucStiffeners[iC].I_act;
        ////}}RULE_BODY
        return true;
      }

      /// <summary>
      /// Entry point for the step methods above. It always returns true; all results come back
      /// through the ref arguments, and bResults2Save tells the caller whether any search found the
      /// stiffener.
      /// </summary>
      public static bool RunLinkCompiled(ref MTransverseStiffener theStiffener, ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref int iZ, ref int iSLEND, ref int iMAIN, ref bool bResults2Save, ref ListStiffenerSeaImpactResult SeaImpactStiffeners, ref int iSeaImpact, IRuleService Service = null)
      {
        // Falls back to GlobalService when no service is passed in.
        Service = Service ?? GlobalService;
        // Search state shared by all four blocks; each block's Init step resets it before use.
        bool bFound = false;
        int iC = 0;
        //Task_Elements.Declare
        Declare20cbfe6f_c1f0_4651_bce2_4ca984e7d601(Service);
        //Task_Elements.Iterator
        if (iZ > 0)
        {
        //Task_Elements.Iterator.Step.Init
        Initbc300849_3464_45ea_b06e_5c8514bd7405(ref bFound, ref iC, Service);
        //Task_Elements.Iterator.Step.While
        while (iC < iZ && theStiffener.ScriptId != ZreqStiffeners[iC].StiffenerScriptID)
        {
            //Task_Elements.Iterator.Step.Next
            Next0c8a5770_e122_4704_8ad4_3135006eebc2(ref iC, Service);
        }
        //Task_Elements.Outcome
        Outcomeeb588b87_f193_46af_926c_0ae3f7f3e342(ref theStiffener, ref ZreqStiffeners, ref iZ, ref bFound, ref iC, Service);
        // On a match the actual values are saved first, then the local requirement, which sets the
        // initial locReq.isOK.
        if (bFound)
        {
            //Task_Elements.Annotation
            Save_ACTual_valuese6ad7b33_da2b_4e48_8ae0_7b1e0a19b7da(ref ZreqStiffeners, ref actVal, ref bResults2Save, ref iC, Service);
            //Task_Elements.Annotation
            Save_LOC_requirements_21a34973_d6f1_41b7_8ff0_82709cf97850(ref ZreqStiffeners, ref locReq, ref iC, Service);
        }
        }
        // Slenderness block; it runs after the yielding block and before the main buckling block,
        // in line with the order the isOK handling depends on.
        if (iSLEND > 0)
        {
        //Task_Elements.Iterator.Step.Init
        Init912a8685_2e31_4ade_a2c6_e3a216c9db2a(ref bFound, ref iC, Service);
        //Task_Elements.Iterator.Step.While
        while (iC < iSLEND && theStiffener.ScriptId != slendReqStiffeners[iC].StiffenerScriptID)
        {
            //Task_Elements.Iterator.Step.Next
            Next2809fb5e_16a6_440a_a5fa_e08c868caf20(ref iC, Service);
        }
        //Task_Elements.Outcome
        Outcomea48f2401_b899_4bb5_9e36_2eb2e4a2abce(ref theStiffener, ref slendReqStiffeners, ref iSLEND, ref bFound, ref iC, Service);
        // On a match, the dimensions go to actVal before the slenderness verdict is written to
        // bucRes.
        if (bFound)
        {
            //Task_Elements.Annotation
            Additional_ACT_values7cb89250_e396_4f8e_b791_f089a8efb04c(ref slendReqStiffeners, ref actVal, ref iC, Service);
            //Task_Elements.Annotation
            Save_BUC_SLN_results9655fa82_0aba_4826_af05_2c17e0ef56f2(ref slendReqStiffeners, ref bucRes, ref bResults2Save, ref iC, Service);
        }
        }
        // Sea-impact block; it must follow the yielding block because it keeps or downgrades the
        // locReq.isOK set there.
        if (iSeaImpact > 0)
        {
        //Task_Elements.Iterator.Step.Init
        Init6e96be02_b822_459e_9a9f_ef008022005e(ref bFound, ref iC, Service);
        //Task_Elements.Iterator.Step.While
        while (iC < iSeaImpact && theStiffener.ScriptId != SeaImpactStiffeners[iC].StiffenerScriptID)
        {
            //Task_Elements.Iterator.Step.Next
            Nextac7ac31b_f875_44e1_bc75_09927d0aecfe(ref iC, Service);
        }
        //Task_Elements.Outcome
        Outcomeb2b28c22_d6d3_42c9_98ec_76d8293d0622(ref theStiffener, ref SeaImpactStiffeners, ref iSeaImpact, ref bFound, ref iC, Service);
        // Only local values are updated here; bucRes is not touched.
        if (bFound)
        {
            //Task_Elements.Annotation
            Additional_LOC_values50a6d3d6_44be_4caf_9632_487f979fa390(ref actVal, ref locReq, ref SeaImpactStiffeners, ref iC, Service);
        }
        }
        // iMAIN only decides whether this block runs; the scan itself uses
        // mainBucStiffeners.Count.
        if (iMAIN > 0)
        {
        //Task_Elements.Iterator.Step.Init
        Init7eecf225_0db7_4460_82c6_2d69f707b83c(ref bFound, ref iC, Service);
        //Task_Elements.Iterator.Step.While
        while (iC < mainBucStiffeners.Count && theStiffener.ScriptId != mainBucStiffeners[iC].StiffenerScriptID)
        {
            //Task_Elements.Iterator.Step.Next
            Next1ef3723e_d2f4_46cf_a546_4a3987ae281b(ref iC, Service);
        }
        //Task_Elements.Outcome
        Outcome907d95bd_0351_4e7a_824a_27b3e2bc89c4(ref theStiffener, ref mainBucStiffeners, ref bFound, ref iC, Service);
        if (bFound)
        {
            //Task_Elements.Annotation
            Save_more_BUC_results191f69e9_e55b_4c20_a892_1f1722019e85(ref mainBucStiffeners, ref bucRes, ref bResults2Save, ref iC, Service);
            //Task_Elements.Annotation
            Additional_ACT_valuebabb6cfe_a3c0_4c3d_8c10_869ff84b78e0(ref mainBucStiffeners, ref actVal, ref iC, Service);
        }
        }
        // Returns true even when no list contained the stiffener; in that case bResults2Save is
        // left as the caller passed it.
        return true;
      }
    }
}
