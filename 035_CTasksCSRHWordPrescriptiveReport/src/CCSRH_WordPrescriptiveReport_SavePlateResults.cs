// 035's SavePlateResults sub-task, written from its RV5 twin (148's SelveRia_SavePlateResults) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
  /// <summary>
  /// Every step returns true, so the return value carries no success information. The results
  /// travel through the ref parameters.
  /// </summary>
  public class CCSRH_WordPrescriptiveReport_SavePlateResults : TaskDiagramBase
  {
    public static bool Declare(IRuleService Service = null)
    {
      return true;
    }

    /// <summary>
    /// The efficiencies come from the plate model and are written on every call, before any result
    /// list is searched.
    /// </summary>
    public static bool Save_ACTual_values_from_MPlate(ref MPlate thePlate, ref BriraTor.Interfaces.PlateACTual actVal, IRuleService Service = null)
    {
      actVal.Eff = thePlate.BendingEfficiency;
      actVal.ShearEff = thePlate.ShearEfficiency;
      return true;
    }

    public static bool Init(ref bool bFound, ref int iC, IRuleService Service = null)
    {
      bFound = false;
      iC = 0;
      return true;
    }

    public static bool Next(ref int iC, IRuleService Service = null)
    {
      iC = (iC + 1);
      return true;
    }

    public static bool Outcome(ref MPlate thePlate, ref ListPlateYieldingResults twReqPlates, ref int iTV, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      // This guard keeps the indexer in range when the scan ended without a match. In that case
      // bFound keeps the false value set by Init.
      if (iC < iTV)
      {
        bFound = thePlate.ScriptId == twReqPlates[iC].PlateScriptID;
      }
      return true;
    }

    public static bool Save_ACTual_values(ref ListPlateYieldingResults twReqPlates, ref BriraTor.Interfaces.PlateACTual actVal, ref int iC, IRuleService Service = null)
    {
      actVal.t_act = twReqPlates[iC].t_act_gr;
      actVal.t_c = twReqPlates[iC].t_c;
      actVal.alfa_p = twReqPlates[iC].alpha_p;
      actVal.C_a = twReqPlates[iC].C_a;
      actVal.chi = twReqPlates[iC].chi;
      actVal.ReH = twReqPlates[iC].R_eH;
      return true;
    }

    public static bool Save_LOC_requirements_(ref ListPlateYieldingResults twReqPlates, ref BriraTor.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref int iC, IRuleService Service = null)
    {
      locReq.LoadRefLOC = twReqPlates[iC].DesignLoadSet + ", " + twReqPlates[iC].loadCase;
      locReq.EPP = twReqPlates[iC].EPPId;
      locReq.t_loc = twReqPlates[iC].t_min_gr;
      // l_epp is multiplied by 1000 for the Span column. Example: 0.8 becomes 800.
      locReq.Span = twReqPlates[iC].l_epp * 1000;
      locReq.Spac = twReqPlates[iC].s;
      locReq.p_lat = twReqPlates[iC].P;
      locReq.Yl = twReqPlates[iC].y_l;
      locReq.Zl = twReqPlates[iC].z_l;
      locReq.Sig_hg = twReqPlates[iC].sigma_hg;
      locReq.Draught = twReqPlates[iC].Draught;
      // isOK is reset to "Yes" here, and this is its only reset for the local requirement. Later
      // stages only ever downgrade it, so a failure found here stays even when a larger
      // requirement from a later stage is met.
      locReq.isOK = "Yes";
      if (twReqPlates[iC].isOK != "Yes")
      {
        locReq.isOK = "No!";
        locReq.t_loc_ok = "*";
        // ThereIsBadPlate is only ever set to true in this class and never cleared, so the caller
        // must reset it before the first plate.
        ThereIsBadPlate = true;
      }
      return true;
    }

    public static bool Init058708eb_8246_4689_9e3f_df433ae94339(ref bool bFound, ref int iC, IRuleService Service = null)
    {
      bFound = false;
      iC = 0;
      return true;
    }

    public static bool Next8477a07f_c3b0_4fc2_893a_d12d4f42b349(ref int iC, IRuleService Service = null)
    {
      iC = (iC + 1);
      return true;
    }

    public static bool Outcomedeb88ed0_a294_45c6_92ea_dae3c6208147(ref MPlate thePlate, ref ListPlateMinThicknessResults minThickPlates, ref int iMIN, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      if (iC < iMIN)
      {
        bFound = thePlate.ScriptId == minThickPlates[iC].PlateScriptID;
      }
      return true;
    }

    public static bool ActualValues2(ref ListPlateMinThicknessResults minThickPlates, ref BriraTor.Interfaces.PlateACTual actVal, ref int iC, IRuleService Service = null)
    {
      actVal.t_act = minThickPlates[iC].t_act_gr;
      actVal.t_c = minThickPlates[iC].tc;
      return true;
    }

    public static bool Additional_LOC_values(ref ListPlateMinThicknessResults minThickPlates, ref BriraTor.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref int iC, IRuleService Service = null)
    {
      locReq.t_min = minThickPlates[iC].t_min_gr;
      if (minThickPlates[iC].isOK != "Yes")
      {
        locReq.isOK = "No!";
        locReq.t_min_ok = "*";
        ThereIsBadPlate = true;
      }
      return true;
    }

    /// <summary>
    /// Only the first match by ScriptId is returned. theGrab is left unchanged when there is no
    /// match, so it must be read only when bFound is true.
    /// </summary>
    public static bool Find_grab_result(ref MPlate thePlate, ref ListPlateGrabResults grabPlates, ref bool bFound, ref PlateGrabResults theGrab, ref int iGrab, IRuleService Service = null)
    {
      bFound = false;
      iGrab = 0;
      while (iGrab < grabPlates.Count)
      {
        if (thePlate.ScriptId == grabPlates[iGrab].PlateScriptID)
        {
          theGrab = grabPlates[iGrab];
          bFound = true;
          break;
        }
        iGrab += 1;
      }
      return true;
    }

    public static bool Additional_LOC_values96c8812e_13a1_4f39_8a2c_313d84223df3(ref BriraTor.Interfaces.PlateACTual actVal, ref BriraTor.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref PlateGrabResults theGrab, IRuleService Service = null)
    {
      // The grab result is used only when it governs, that is when it is strictly thicker than the
      // current t_loc. On a tie the earlier reference is kept. EPP and pressure are cleared
      // because grab has no design pressure point or lateral pressure.
      if (theGrab.t_min_gr > locReq.t_loc)
      {
        locReq.t_loc = theGrab.t_min_gr;
        locReq.LoadRefLOC = "GRAB";
        locReq.EPP = "";
        locReq.p_lat = 0;
        // The check uses t_act as already chosen by the yielding and minimum-thickness stages. An
        // earlier failure mark is never cleared here.
        if (actVal.t_act < locReq.t_loc)
        {
          locReq.isOK = "No!";
          locReq.t_loc_ok = "*";
          ThereIsBadPlate = true;
        }
      }
      return true;
    }

    public static bool Use_Fsc_column(ref BriraTor.Interfaces.PlateLOCal locReq, IRuleService Service = null)
    {
      // Example: p_lat 123.6 becomes the text "124". p_lat is then zeroed so the value appears
      // only in the F_sc column.
      locReq.F_sc = locReq.p_lat.ToString("F0");
      locReq.p_lat = 0;
      return true;
    }

    public static bool Find_ice_result(ref MPlate thePlate, ref ListIceClassPlateData iceReqPlates, ref bool bFound, ref IceClassPlateData icePlate, ref int iIce, IRuleService Service = null)
    {
      bFound = false;
      iIce = 0;
      while (iIce < iceReqPlates.Count)
      {
        if (thePlate.ScriptId == iceReqPlates[iIce].PlateScriptID)
        {
          icePlate = iceReqPlates[iIce];
          bFound = true;
          break;
        }
        iIce += 1;
      }
      return true;
    }

    public static bool Additional_LOC_values32aacc31_2b35_4033_a082_f4f272c88e3d(ref BriraTor.Interfaces.PlateACTual actVal, ref BriraTor.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref IceClassPlateData icePlate, IRuleService Service = null)
    {
      // Ice class replaces the local requirement only when strictly thicker. The hull-girder
      // stress and draught are zeroed because they belong to the replaced load case.
      if (icePlate.t_req > locReq.t_loc)
      {
        locReq.t_loc = icePlate.t_req;
        locReq.LoadRefLOC = "Ice Class";
        locReq.EPP = icePlate.EPPid;
        locReq.p_lat = icePlate.Pressure;
        locReq.Sig_hg = 0;
        locReq.Draught = 0;
        if (actVal.t_act < locReq.t_loc)
        {
          locReq.isOK = "No";
          locReq.t_loc_ok = "*";
          ThereIsBadPlate = true;
        }
      }
      return true;
    }

    public static bool Find_ice_resultac9074cd_a586_44ec_ba77_1861c2189fd8(ref MPlate thePlate, ref ListPolarClassPlateResult polarReqPlates, ref bool bFound, ref int iIce, ref PolarClassPlateResult polarPlate, IRuleService Service = null)
    {
      bFound = false;
      iIce = 0;
      while (iIce < polarReqPlates.Count)
      {
        if (thePlate.ScriptId == polarReqPlates[iIce].PlateScriptID)
        {
          polarPlate = polarReqPlates[iIce];
          bFound = true;
          break;
        }
        iIce += 1;
      }
      return true;
    }

    public static bool Additional_LOC_values33f9178f_9cb1_4c74_aeb9_016280139360(ref BriraTor.Interfaces.PlateACTual actVal, ref BriraTor.Interfaces.PlateLOCal locReq, ref bool ThereIsBadPlate, ref PolarClassPlateResult polarPlate, IRuleService Service = null)
    {
      // Polar class follows the same rule as ice class, showing the average pressure Pavg as the
      // lateral pressure.
      if (polarPlate.t_req > locReq.t_loc)
      {
        locReq.t_loc = polarPlate.t_req;
        locReq.LoadRefLOC = "Polar Class";
        locReq.EPP = polarPlate.EPPid;
        locReq.p_lat = polarPlate.Pavg;
        locReq.Sig_hg = 0;
        locReq.Draught = 0;
        if (actVal.t_act < locReq.t_loc)
        {
          locReq.isOK = "No";
          locReq.t_loc_ok = "*";
          ThereIsBadPlate = true;
        }
      }
      return true;
    }



    public static bool Initec979d85_27c3_4702_b275_12d2f62c6f9e(ref bool bFound, ref int iC, IRuleService Service = null)
    {
      bFound = false;
      iC = 0;
      return true;
    }

    public static bool Nextd78f02a9_7a3a_4099_8081_ce9ad428fa29(ref int iC, IRuleService Service = null)
    {
      iC = (iC + 1);
      return true;
    }

    public static bool Outcomef4b08c72_034a_4698_9e4e_c4265faec896(ref MPlate thePlate, ref ListPlateSlendernessResults slendReqPlates, ref int iSLEND, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      if (iC < iSLEND)
      {
        bFound = thePlate.ScriptId == slendReqPlates[iC].PlateScriptID;
      }
      return true;
    }

    public static bool ActualValues3(ref ListPlateSlendernessResults slendReqPlates, ref BriraTor.Interfaces.PlateACTual actVal, ref int iTV, ref int iMIN, ref int iC, IRuleService Service = null)
    {
      // The test is on the list counts, not on whether the plate was found there. If either the
      // yielding or the minimum-thickness list has entries, slenderness never supplies t_act, even
      // for a plate missing from both lists.
      if (iTV == 0 && iMIN == 0)
      {
        actVal.t_act = slendReqPlates[iC].tp_act_gr;
        actVal.t_c = slendReqPlates[iC].tc;
      }
      return true;
    }

    public static bool Save_BUC_results(ref ListPlateSlendernessResults slendReqPlates, ref BriraTor.Interfaces.PlateBUCling bucRes, ref bool ThereIsBadPlate, ref int iC, IRuleService Service = null)
    {
      bucRes.t_slend = slendReqPlates[iC].tp_min_gr;
      // bucRes.isOK starts at "Yes" only here. Save_more_BUC_results never resets it, so a
      // slenderness failure carries over into the buckling row.
      bucRes.isOK = "Yes";
      if (slendReqPlates[iC].isOK != "Yes")
      {
        bucRes.isOK = "No!";
        bucRes.t_slend_ok = "*";
        ThereIsBadPlate = true;
      }
      return true;
    }

    public static bool Init501321a4_accd_4261_b673_1fdfdb137ebe(ref bool bFound, ref int iC, IRuleService Service = null)
    {
      bFound = false;
      iC = 0;
      return true;
    }

    public static bool Next1802fcad_77d9_4d24_8cba_983067cc7269(ref int iC, IRuleService Service = null)
    {
      iC = (iC + 1);
      return true;
    }

    public static bool Outcomebef288af_6363_41c6_adea_49fa791b6778(ref MPlate thePlate, ref ListPlateBucklingSummary mainBucPlates, ref int iMAIN, ref bool bFound, ref int iC, IRuleService Service = null)
    {
      if (iC < iMAIN)
      {
        bFound = thePlate.ScriptId == mainBucPlates[iC].PlateScriptID;
      }
      return true;
    }

    public static bool ActualValues4(ref ListPlateBucklingSummary mainBucPlates, ref BriraTor.Interfaces.PlateACTual actVal, ref int iTV, ref int iMIN, ref int iSLEND, ref int iC, IRuleService Service = null)
    {
      // This is the same count-based rule: buckling supplies t_act only when the yielding,
      // minimum-thickness and slenderness lists are all empty.
      if (iTV == 0 && iMIN == 0 && iSLEND == 0)
      {
        actVal.t_act = mainBucPlates[iC].t_act_gr;
        actVal.t_c = mainBucPlates[iC].t_c;
      }
      return true;
    }

    public static bool Save_more_BUC_results(ref ListPlateBucklingSummary mainBucPlates, ref BriraTor.Interfaces.PlateBUCling bucRes, ref bool ThereIsBadPlate, ref int iC, IRuleService Service = null)
    {
      bucRes.LoadRefBUC = mainBucPlates[iC].loadCase;
      bucRes.EPP = mainBucPlates[iC].EPPId;
      bucRes.Radius = mainBucPlates[iC].radius;
      bucRes.stressComb = mainBucPlates[iC].stressComb;
      bucRes.Sig_x = mainBucPlates[iC].sigma_x;
      bucRes.Sig_y = mainBucPlates[iC].sigma_y;
      bucRes.Tau = mainBucPlates[iC].tau;
      bucRes.Sig_E = mainBucPlates[iC].Sig_E;
      bucRes.alfa = mainBucPlates[iC].alpha;
      bucRes.F_long = mainBucPlates[iC].F_long;
      bucRes.caseSig = mainBucPlates[iC].caseSig;
      bucRes.caseTau = mainBucPlates[iC].caseTau;
      bucRes.K_x = mainBucPlates[iC].K_x;
      bucRes.K_y = mainBucPlates[iC].K_y;
      bucRes.K_tau = mainBucPlates[iC].K_tau;
      bucRes.C_x = mainBucPlates[iC].C_x;
      bucRes.C_y = mainBucPlates[iC].C_y;
      bucRes.C_tau = mainBucPlates[iC].C_tau;
      bucRes.gammaC = mainBucPlates[iC].gammaC;
      bucRes.t_buc = mainBucPlates[iC].t_buc_gr;
      bucRes.Eta_act = mainBucPlates[iC].eta_act;
      bucRes.Eta_all = mainBucPlates[iC].eta_all;
      // A pass here leaves isOK as it was. It is not set to "Yes", so an earlier failure mark
      // survives.
      if (mainBucPlates[iC].isOK != "Yes")
      {
        bucRes.isOK = "No";
        bucRes.t_buc_ok = "*";
        ThereIsBadPlate = true;
      }
      return true;
    }





    public static bool RunLinkCompiled(ref MPlate thePlate, ref ListPlateYieldingResults twReqPlates, ref ListPlateMinThicknessResults minThickPlates, ref ListPlateSlendernessResults slendReqPlates, ref ListPlateBucklingSummary mainBucPlates, ref BriraTor.Interfaces.PlateACTual actVal, ref BriraTor.Interfaces.PlateLOCal locReq, ref BriraTor.Interfaces.PlateBUCling bucRes, ref bool ThereIsBadPlate, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref ListPlateGrabResults grabPlates, ref ListIceClassPlateData iceReqPlates, ref ListPolarClassPlateResult polarReqPlates, IRuleService Service = null)
    {
      Service = Service ?? GlobalService;
      bool bFound = default(bool);
      int iC = default(int);
      PlateGrabResults theGrab = default(PlateGrabResults);
      int iGrab = default(int);
      IceClassPlateData icePlate = default(IceClassPlateData);
      int iIce = default(int);
      PolarClassPlateResult polarPlate = default(PolarClassPlateResult);
      Declare(Service);
      Save_ACTual_values_from_MPlate(ref thePlate, ref actVal, Service);
      // The stage order sets what the report shows. Yielding writes the local requirement and its
      // load reference first. Minimum thickness adds only t_min. Grab, ice and polar
      // then replace t_loc only when they demand more, so the last and largest requirement
      // governs. Each stage reads t_act as left by the stages before it.
      if (iTV > 0)
      {
        Init(ref bFound, ref iC, Service);
        // This is a linear scan, and the first plate with a matching ScriptId wins. If nothing
        // matches, the loop stops with iC equal to iTV.
        while (iC < iTV && !(thePlate.ScriptId == twReqPlates[iC].PlateScriptID))
        {
          Next(ref iC, Service);
        }
        // bFound stays false from Init when the scan ran past the end, because Outcome only reads
        // the list while iC < iTV.
        Outcome(ref thePlate, ref twReqPlates, ref iTV, ref bFound, ref iC, Service);
        if (bFound)
        {
          Save_ACTual_values(ref twReqPlates, ref actVal, ref iC, Service);
          Save_LOC_requirements_(ref twReqPlates, ref locReq, ref ThereIsBadPlate, ref iC, Service);
        }
      }
      if (iMIN > 0)
      {
        Init058708eb_8246_4689_9e3f_df433ae94339(ref bFound, ref iC, Service);
        while (iC < iMIN && !(thePlate.ScriptId == minThickPlates[iC].PlateScriptID))
        {
          Next8477a07f_c3b0_4fc2_893a_d12d4f42b349(ref iC, Service);
        }
        Outcomedeb88ed0_a294_45c6_92ea_dae3c6208147(ref thePlate, ref minThickPlates, ref iMIN, ref bFound, ref iC, Service);
        if (bFound)
        {
          // Minimum thickness overwrites t_act and t_c whenever the plate is found, even if
          // yielding already set them. The minimum-thickness values therefore win.
          ActualValues2(ref minThickPlates, ref actVal, ref iC, Service);
          Additional_LOC_values(ref minThickPlates, ref locReq, ref ThereIsBadPlate, ref iC, Service);
        }
      }
      // Find_grab_result resets bFound itself, so a true left over from the minimum-thickness
      // search cannot leak into this check.
      Find_grab_result(ref thePlate, ref grabPlates, ref bFound, ref theGrab, ref iGrab, Service);
      if (bFound)
      {
        Additional_LOC_values96c8812e_13a1_4f39_8a2c_313d84223df3(ref actVal, ref locReq, ref ThereIsBadPlate, ref theGrab, Service);
      }
      // This check runs after the grab stage, so a plate taken over by grab has LoadRefLOC "GRAB"
      // and keeps its pressure in p_lat. Ice and polar run later and may write p_lat
      // again after it was moved to F_sc.
      if (locReq.LoadRefLOC.Contains("BC-9") || locReq.LoadRefLOC.Contains("BC-10"))
      {
        Use_Fsc_column(ref locReq, Service);
      }
      Find_ice_result(ref thePlate, ref iceReqPlates, ref bFound, ref icePlate, ref iIce, Service);
      if (bFound)
      {
        Additional_LOC_values32aacc31_2b35_4033_a082_f4f272c88e3d(ref actVal, ref locReq, ref ThereIsBadPlate, ref icePlate, Service);
      }
      Find_ice_resultac9074cd_a586_44ec_ba77_1861c2189fd8(ref thePlate, ref polarReqPlates, ref bFound, ref iIce, ref polarPlate, Service);
      if (bFound)
      {
        Additional_LOC_values33f9178f_9cb1_4c74_aeb9_016280139360(ref actVal, ref locReq, ref ThereIsBadPlate, ref polarPlate, Service);
      }
      if (iSLEND > 0)
      {
        Initec979d85_27c3_4702_b275_12d2f62c6f9e(ref bFound, ref iC, Service);
        while (iC < iSLEND && !(thePlate.ScriptId == slendReqPlates[iC].PlateScriptID))
        {
          Nextd78f02a9_7a3a_4099_8081_ce9ad428fa29(ref iC, Service);
        }
        Outcomef4b08c72_034a_4698_9e4e_c4265faec896(ref thePlate, ref slendReqPlates, ref iSLEND, ref bFound, ref iC, Service);
        if (bFound)
        {
          ActualValues3(ref slendReqPlates, ref actVal, ref iTV, ref iMIN, ref iC, Service);
          Save_BUC_results(ref slendReqPlates, ref bucRes, ref ThereIsBadPlate, ref iC, Service);
        }
      }
      if (iMAIN > 0)
      {
        Init501321a4_accd_4261_b673_1fdfdb137ebe(ref bFound, ref iC, Service);
        while (iC < iMAIN && !(thePlate.ScriptId == mainBucPlates[iC].PlateScriptID))
        {
          Next1802fcad_77d9_4d24_8cba_983067cc7269(ref iC, Service);
        }
        Outcomebef288af_6363_41c6_adea_49fa791b6778(ref thePlate, ref mainBucPlates, ref iMAIN, ref bFound, ref iC, Service);
        if (bFound)
        {
          ActualValues4(ref mainBucPlates, ref actVal, ref iTV, ref iMIN, ref iSLEND, ref iC, Service);
          Save_more_BUC_results(ref mainBucPlates, ref bucRes, ref ThereIsBadPlate, ref iC, Service);
        }
      }
      return true;
    }
  }
}
