/*
 * For one stiffener, finds its row in up to four result lists (yielding, slenderness, sea impact
 * and buckling summary) by matching ScriptId. It copies the matched values into three report
 * records: actual values, local requirements and buckling results. Each failed check sets an
 * "isOK" field to "No!", puts "*" in that check's flag field and sets the shared
 * ThereIsBadStiffener flag. RunLinkCompiled drives every search the same way: Init resets the
 * found flag and index, Next steps forward until a match or the end, Outcome sets the found flag,
 * and the save methods run only when a row was found. The index and found flag pass between these
 * steps by ref, and the sea impact step reads the locReq.isOK value that the yielding step leaves.
 */
using System;

using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.ConfigurationDataLibrary.ConfigurationDataInterfaces;
using GALDALOR.ShipRules.Common.Formulas;
using GALDALOR.ShipRules.Common.Rules;
using GALDALOR.ShipRules.FormulaDataHandling;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules.Interfaces;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using RuleInterfaces.RU_NAV;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
/// <summary>
/// Every member is a static step that takes its state through ref parameters. A null Service is
/// replaced by GlobalService in RunLinkCompiled before it is passed on.
/// </summary>
public class CRUNAV_WordPrescriptiveReport_SaveStiffenerResults : TaskDiagramBase
{
  public static Boolean Declare1942c06d_bb5c_4dd2_8c8b_d3946c198620(
    IRuleService Service = null)
  {
    // Runs first in RunLinkCompiled, changes no state and only returns true.
    Boolean local_bReturn = true;
    //CT_STATUSMSG, CT1
    return local_bReturn;
  }

  public static Boolean Init53cc9da5_d38b_4d66_a3a3_32ef855bcf73(
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // The found flag is reset because RunLinkCompiled reuses one flag for all four searches.
    // Without the reset, a true value left by an earlier list would mark a stiffener as found in a
    // list that has no row for it.
    bFound = false;
    iC = 0;

    return local_bReturn;
  }

  public static Boolean Next7b70d9ed_2efa_4d1b_a7c5_76020538045a(
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Called once per non-matching row, so iC ends at the matching index or at the list's count.
    iC = iC + 1;

    return local_bReturn;
  }

  public static Boolean Outcome9c85d237_6891_42e3_a306_d3514595c271(
    ref MStiffener theStiffener, 
    ref ListStiffenerYieldingResults ZreqStiffeners, 
    ref Int32 iZ, 
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    // bFound is only written while iC is inside the searched range. If iZ = 3 and no row matches,
    // iC ends at 3, the comparison is skipped and bFound keeps the false set by Init, so nothing
    // past the range is indexed.
    Boolean local_bReturn = true;
    //N-COND
    if (((iC < iZ))==true)
    {
      bFound = ((theStiffener.ScriptId == ZreqStiffeners[iC].StiffenerScriptID));
    }

    return local_bReturn;
  }

  //Save_ACTual_values
  public static Boolean Save_ACTual_valuesabea2e7b_d8d6_4133_81e3_eb346549ff6a(
    ref ListStiffenerYieldingResults ZreqStiffeners, 
    ref StiffACTual actVal, 
    ref Boolean bResults2Save, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Tells the caller there is something to write. It is set here and by the two buckling save
    // methods, but not by the sea impact step.
    bResults2Save = (true);
    //---------------------------------------------------------
    actVal.y = ZreqStiffeners[iC].YPos;
    actVal.z = ZreqStiffeners[iC].ZPos;
    actVal.Spacing = ZreqStiffeners[iC].s;
    actVal.Z_act = ZreqStiffeners[iC].Z_act;
    actVal.f1 = ZreqStiffeners[iC].f1;
    // R_eH is f1 scaled by 235; for example, f1 = 1.0 gives 235.
    actVal.R_eH = actVal.f1 * 235.0;
    actVal.sig_hg = ZreqStiffeners[iC].sigma_hg;
    actVal.l_bdg = ZreqStiffeners[iC].l_bdg;
    actVal.l_shr = ZreqStiffeners[iC].l_shr;
    return local_bReturn;
  }

  //Save_LOC_requirements
  public static Boolean Save_LOC_requirements_fcc1a7dc_e267_4c73_b5a4_2c4b838db062(
    ref ListStiffenerYieldingResults ZreqStiffeners, 
    ref StiffLOCal locReq, 
    ref Boolean ThereIsBadStiffener, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Joins the design load set and the load case with ", "; for example, set "S1" and case "2"
    // give "S1, 2".
    locReq.LoadRef_Z = ZreqStiffeners[iC].DesignLoadSet + ", " + ZreqStiffeners[iC].loadCase;
    locReq.P = ZreqStiffeners[iC].P;
    locReq.Z_req = ZreqStiffeners[iC].Z_min;

    // The guard avoids dividing by zero. Z_act = 450 and Z_min = 500 give Z_Rel_req = 90, meaning
    // the actual modulus is 90 percent of the required one.
    if (ZreqStiffeners[iC].Z_min > 0)
    {
      locReq.Z_Rel_req = ZreqStiffeners[iC].Z_act / ZreqStiffeners[iC].Z_min * 100.0;
    }
    else
    {
      locReq.Z_Rel_req = 0.0;
    }
    // Overwrites any earlier verdict, so this step decides the starting value that the sea impact
    // step later keeps or replaces.
    locReq.isOK = "Yes";
    //CRITERIA 2
    //----------
    if ((locReq.Z_req > 0.0) & (locReq.Z_Rel_req < 100.0))
    {
      locReq.isOK = "No!";
      locReq.Z_ok = "*";
      ThereIsBadStiffener = true;
    }
    return local_bReturn;
  }

  public static Boolean Init3b51e870_eadf_4681_bea2_48cfdff55322(
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Same reset as the yielding search, so a flag left over from that search does not carry into
    // the slenderness list.
    bFound = false;
    iC = 0;

    return local_bReturn;
  }

  public static Boolean Next3805aa70_6f8a_4953_a371_fafacef041a6(
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    iC = iC + 1;

    return local_bReturn;
  }

  public static Boolean Outcome43476206_7bbf_490d_89bd_1d5db397d261(
    ref MStiffener theStiffener, 
    ref ListStiffenerSlendernessResults slendReqStiffeners, 
    ref Int32 iSLEND, 
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    // The range check against iSLEND keeps an unmatched search, which ends with iC equal to
    // iSLEND, from indexing the list.
    Boolean local_bReturn = true;
    //N-COND
    if (((iC < iSLEND))==true)
    {
      bFound = ((theStiffener.ScriptId == slendReqStiffeners[iC].StiffenerScriptID));
    }

    return local_bReturn;
  }

  //Additional_ACT_values
  public static Boolean Additional_ACT_values(
    ref ListStiffenerSlendernessResults slendReqStiffeners, 
    ref StiffACTual actVal, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Fills the actual dimensions from the _gr values of the slenderness row, next to the values
    // the yielding step already stored in the same record.
    actVal.h_w_act = slendReqStiffeners[iC].hw;
    actVal.b_f_act = slendReqStiffeners[iC].bf_act_gr;
    actVal.t_w_act = slendReqStiffeners[iC].tw_act_gr;
    actVal.t_f_act = slendReqStiffeners[iC].tf_act_gr;
    return local_bReturn;
  }

  //Save_BUC_SLN_results
  public static Boolean Save_BUC_SLN_results(
    ref ListStiffenerSlendernessResults slendReqStiffeners, 
    ref StiffBUCling bucRes, 
    ref Boolean ThereIsBadStiffener, 
    ref Boolean bResults2Save, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Marks the record as having results even when the yielding search found nothing.
    bResults2Save = (true);
    //---------------------------------------------------------
    bucRes.t_w_slend_req = slendReqStiffeners[iC].tw_min_gr;
    // The flange thickness requirement is reported only when tf_act exceeds MConst.TOLERANCE. A
    // row without flange thickness gets 0, which criterion 6 can never fail.
    bucRes.t_f_slend_req = (slendReqStiffeners[iC].tf_act>MConst.TOLERANCE)? slendReqStiffeners[iC].tf_min_gr : 0.0;
    bucRes.b_f_slend_req = slendReqStiffeners[iC].bf_min_gr;

    // This verdict is kept apart from bucRes.isOK, which the buckling summary step sets later.
    bucRes.isOK_slend = "Yes";
 
    //CRITERIA 5
    //----------
    if (((slendReqStiffeners[iC].tw_act_gr  < bucRes.t_w_slend_req)))
    {
      bucRes.isOK_slend = "No!";
      bucRes.t_w_ok = "*";
      ThereIsBadStiffener = true;
    }
    //CRITERIA 6
    //----------
    if ((slendReqStiffeners[iC].tf_act_gr>MConst.TOLERANCE)&&(slendReqStiffeners[iC].tf_act_gr  < bucRes.t_f_slend_req))
    {
      bucRes.isOK_slend = "No!";
      bucRes.t_f_ok = "*";
      ThereIsBadStiffener = true;
    }
    //CRITERIA 7
    //----------
    if (((slendReqStiffeners[iC].bf_act_gr < bucRes.b_f_slend_req)))
    {
      bucRes.isOK_slend = "No!";
      bucRes.b_f_ok = "*";
      ThereIsBadStiffener = true;
    }
    return local_bReturn;
  }

  public static Boolean Init523b67db_2d74_4342_8728_6c46e5b0f5b7(
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Resets the shared flag and index before the sea impact search.
    bFound = false;
    iC = 0;

    return local_bReturn;
  }

  public static Boolean Nexte9c3340f_a932_4b43_9734_cb76237b6194(
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    iC = iC + 1;

    return local_bReturn;
  }

  public static Boolean Outcome41dce788_549d_4be8_964a_413a14b3ee02(
    ref MStiffener theStiffener, 
    ref ListStiffenerSeaImpactResult SeaImpactStiffeners, 
    ref Int32 iSeaImpact, 
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    // Same range guard as the other searches, bounded here by iSeaImpact.
    Boolean local_bReturn = true;
    //N-COND
    if (((iC < iSeaImpact))==true)
    {
      bFound = ((theStiffener.ScriptId == SeaImpactStiffeners[iC].StiffenerScriptID));
    }

    return local_bReturn;
  }

  //Additional_LOC_values
  public static Boolean Additional_LOC_values92d2cf75_fe08_4f69_9b74_05a01df80320(
    ref StiffACTual actVal, 
    ref StiffLOCal locReq, 
    ref Boolean ThereIsBadStiffener, 
    ref ListStiffenerSeaImpactResult SeaImpactStiffeners, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Adds the actual and required values of A to the same records the yielding step filled.
    actVal.A_act = SeaImpactStiffeners[iC].A_act;
    locReq.A_req = SeaImpactStiffeners[iC].A_req;
    // Only a single space is turned into "Yes", so a "No!" already set by the yielding check
    // survives. If the yielding check gave "No!" and A_isOK is "Yes", the verdict stays "No!".
    if ((locReq.isOK == " "))
    {
      locReq.isOK = "Yes";
    }
    // Any A_isOK value other than exactly "Yes" counts as a failure and overrides an earlier
    // "Yes".
    if (SeaImpactStiffeners[iC].A_isOK != "Yes")
    {
      locReq.isOK = "No!";
      locReq.A_ok = "*";
      ThereIsBadStiffener = true;
    }
    return local_bReturn;
  }

  public static Boolean Initbe458960_da52_4f54_a3b9_db8c33d938c7(
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Resets the shared flag and index before the buckling summary search.
    bFound = false;
    iC = 0;

    return local_bReturn;
  }

  public static Boolean Next6f0b308b_3eab_42d5_9828_6c10753917fa(
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    iC = iC + 1;

    return local_bReturn;
  }

  public static Boolean Outcome3251910f_afdc_417e_b299_470e749c84dd(
    ref MStiffener theStiffener, 
    ref ListStiffenerBucklingSummary mainBucStiffeners, 
    ref Boolean bFound, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    // This search is bounded by mainBucStiffeners.Count rather than a count parameter. The &&
    // stops the comparison when iC reaches Count, so the list is never indexed past its end.
    Boolean local_bReturn = true;
    //N-COND
    bFound = ((iC < mainBucStiffeners.Count) && (theStiffener.ScriptId == mainBucStiffeners[iC].StiffenerScriptID));

    return local_bReturn;
  }

  //Save_more_BUC_results
  public static Boolean Save_more_BUC_resultse6815828_7481_48bf_aa30_56a35df2ee00(
    ref ListStiffenerBucklingSummary mainBucStiffeners, 
    ref StiffBUCling bucRes, 
    ref Boolean ThereIsBadStiffener, 
    ref Boolean bResults2Save, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;
    // Marks results for saving even if no earlier search matched.
    bResults2Save = (true);
    //---------------------------------------------------------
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

    // Overwrites any earlier buckling verdict before the four usage checks run.
    bucRes.isOK = "Yes";
 

    //CRITERIA 1
    //----------
    if ((bucRes.eta_lateral_actual  > bucRes.eta_lateral_allow))
    {
      bucRes.isOK = "No!";
      bucRes.eta_lateral_ok = "*";
      ThereIsBadStiffener = true;
    }
    //CRITERIA 2
    //----------
    if ((bucRes.eta_flange_actual  > bucRes.eta_flange_allow))
    {
      bucRes.isOK = "No!";
      bucRes.eta_flange_ok = "*";
      ThereIsBadStiffener = true;
    }
    //CRITERIA 3
    //----------
    if ((bucRes.eta_web_actual  > bucRes.eta_web_allow))
    {
      bucRes.isOK = "No!";
      bucRes.eta_web_ok = "*";
      ThereIsBadStiffener = true;
    }
    //CRITERIA 4
    //----------
    if ((bucRes.eta_torsional_actual  > bucRes.eta_torsional_allow))
    {
      bucRes.isOK = "No!";
      bucRes.eta_torsional_ok = "*";
      ThereIsBadStiffener = true;
    }
    return local_bReturn;
  }

  //Additional_ACT_value
  public static Boolean Additional_ACT_value(
    ref ListStiffenerBucklingSummary mainBucStiffeners, 
    ref StiffACTual actVal, 
    ref Int32 iC, 
    IRuleService Service = null)
  {
    Boolean local_bReturn = true;

    // Copies the same I_act already stored in bucRes into the actual values record.
    actVal.I_act = mainBucStiffeners[iC].I_act;

    return local_bReturn;
  }

  //RunLink_Compiled
  public static Boolean RunLinkCompiled(
    ref MStiffener theStiffener, 
    ref ListStiffenerYieldingResults ZreqStiffeners, 
    ref ListStiffenerSlendernessResults slendReqStiffeners, 
    ref ListStiffenerBucklingSummary mainBucStiffeners, 
    ref StiffACTual actVal, 
    ref StiffLOCal locReq, 
    ref StiffBUCling bucRes, 
    ref Int32 iSLEND, 
    ref Int32 iMAIN, 
    ref Boolean ThereIsBadStiffener, 
    ref Boolean bResults2Save, 
    ref ListStiffenerSeaImpactResult SeaImpactStiffeners, 
    ref Int32 iSeaImpact, 
    ref Int32 iZ, 
    IRuleService Service = null)
  {
    // The method always returns true, and all results come back through the ref records and flags.
    Boolean local_bReturn = true;
    // One found flag and one index serve all four searches, which is why each block begins with
    // its Init step.
    Boolean bFoundIt = false;
    Int32 iCount = 0;
    //unknown task with no model reference

    Service = Service ?? GlobalService;
    //Variables
    Declare1942c06d_bb5c_4dd2_8c8b_d3946c198620(Service);
    //--------------------------------------------------------
    if (iZ > 0)
    {
      //Initiate
      Init53cc9da5_d38b_4d66_a3a3_32ef855bcf73(ref bFoundIt, ref iCount, Service);
      //Iterate ZreqStiffeners
      while ((iCount < iZ) && (theStiffener.ScriptId != ZreqStiffeners[iCount].StiffenerScriptID))
      {
        Next7b70d9ed_2efa_4d1b_a7c5_76020538045a(ref iCount, Service);
      }
      // After the loop, iCount is either the matching row or iZ. Outcome repeats the comparison to
      // decide whether to save.
      Outcome9c85d237_6891_42e3_a306_d3514595c271(ref theStiffener, ref ZreqStiffeners, ref iZ, ref bFoundIt, ref iCount, Service);
      if (bFoundIt)
      {
        Save_ACTual_valuesabea2e7b_d8d6_4133_81e3_eb346549ff6a(ref ZreqStiffeners, ref actVal, ref bResults2Save, ref iCount, Service);
        // This sets locReq.isOK, which the sea impact block reads further down, so this block must
        // stay ahead of it.
        Save_LOC_requirements_fcc1a7dc_e267_4c73_b5a4_2c4b838db062(ref ZreqStiffeners, ref locReq, ref ThereIsBadStiffener, ref iCount, Service);
      }
    }
    //--------------------------------------------------------
    if (iSLEND > 0)
    {
      //Initiate
      Init3b51e870_eadf_4681_bea2_48cfdff55322(ref bFoundIt, ref iCount, Service);
      //Iterate slendReqStiffeners
      while ((iCount < iSLEND) && (theStiffener.ScriptId != slendReqStiffeners[iCount].StiffenerScriptID))
      {
        Next3805aa70_6f8a_4953_a371_fafacef041a6(ref iCount, Service);
      }
      // An unmatched search leaves iCount equal to iSLEND, and Outcome then leaves the flag false.
      Outcome43476206_7bbf_490d_89bd_1d5db397d261(ref theStiffener, ref slendReqStiffeners, ref iSLEND, ref bFoundIt, ref iCount, Service);
      if (bFoundIt)
      {
        Additional_ACT_values(ref slendReqStiffeners, ref actVal, ref iCount, Service);
        Save_BUC_SLN_results(ref slendReqStiffeners, ref bucRes, ref ThereIsBadStiffener, ref bResults2Save, ref iCount, Service);
      }
    }
    //-----------------------------------------------------------------
    if (iSeaImpact > 0)
    {
      //Initiate
      Init523b67db_2d74_4342_8728_6c46e5b0f5b7(ref bFoundIt, ref iCount, Service);
      //Iterate SeaImpactStiffeners
      while ((iCount < iSeaImpact) && (theStiffener.ScriptId != SeaImpactStiffeners[iCount].StiffenerScriptID))
      {
        Nexte9c3340f_a932_4b43_9734_cb76237b6194(ref iCount, Service);
      }
      Outcome41dce788_549d_4be8_964a_413a14b3ee02(ref theStiffener, ref SeaImpactStiffeners, ref iSeaImpact, ref bFoundIt, ref iCount, Service);
      if (bFoundIt)
      {
        // Runs after the yielding block so that the space check there sees any verdict that block
        // has already set.
        Additional_LOC_values92d2cf75_fe08_4f69_9b74_05a01df80320(ref actVal, ref locReq, ref ThereIsBadStiffener, ref SeaImpactStiffeners, ref iCount, Service);
      }
    }
    //-----------------------------------------------------------------
    if (iMAIN > 0)
    {
      //Initiate
      Initbe458960_da52_4f54_a3b9_db8c33d938c7(ref bFoundIt, ref iCount, Service);
      //Iterate mainBucStiffeners
      while ((iCount < mainBucStiffeners.Count) && (theStiffener.ScriptId != mainBucStiffeners[iCount].StiffenerScriptID))
      {
        Next6f0b308b_3eab_42d5_9828_6c10753917fa(ref iCount, Service);
      }
      // The loop above is bounded by Count, so iMAIN only decides whether this block runs at all.
      Outcome3251910f_afdc_417e_b299_470e749c84dd(ref theStiffener, ref mainBucStiffeners, ref bFoundIt, ref iCount, Service);
      if (bFoundIt)
      {
        Save_more_BUC_resultse6815828_7481_48bf_aa30_56a35df2ee00(ref mainBucStiffeners, ref bucRes, ref ThereIsBadStiffener, ref bResults2Save, ref iCount, Service);
        Additional_ACT_value(ref mainBucStiffeners, ref actVal, ref iCount, Service);
      }
    }

    // ThereIsBadStiffener is only ever set to true here, so it keeps any true value it already had
    // when this method started.
    return local_bReturn;
  }
}
}
