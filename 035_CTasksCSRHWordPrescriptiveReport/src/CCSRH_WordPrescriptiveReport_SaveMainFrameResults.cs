// 035's SaveMainFrameResults sub-task, written from its RV5 twin (148's SelveRia_SaveMainFrameResults) with the CSR-H result rows (RuleInterfaces.CSRH).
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
    /// <summary>
    /// Fills the report rows for one transverse main frame (theStiffener) from result lists already
    /// calculated elsewhere. Each list is searched by ScriptId, and a row is written only when a
    /// match is found. A failed requirement sets isOK to "No!" and puts "*" in the matching *_ok
    /// field.
    /// </summary>
    public class CCSRH_WordPrescriptiveReport_SaveMainFrameResults : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static bool Declared39389a8_7f81_4287_8ca8_27abeea2f514(ref StiffLOCal locReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This is the only place the local isOK is set to "Yes". Every later check can only
            // set it to "No!", so one failure anywhere stays in the row.
            locReq.isOK = "Yes";
            return true;
        }

        public static bool Init43131ff4_76e1_4660_a8c9_c803ee68f91a(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Next54c3ef55_64bf_4273_8a72_3aea72bd2297(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcomed4657da0_fa5d_4a93_af30_765fb7106c4b(ref MTransverseStiffener theStiffener, ref ListMainFrameYieldingResults ZreqStiffeners, ref Int32 iZ, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // After the search loop, iC is either the index of the match or equal to iZ. This
            // guard keeps the lookup inside the list, and bFound stays false from Init when
            // nothing matched.
            if (iC < iZ)
            {
                bFound = theStiffener.ScriptId == ZreqStiffeners[iC].StiffenerScriptID;

            }
            //-- <END task>
            return true;
        }

        public static bool Save_ACTual_valuesdd2afea5_556f_4573_a2d2_405407940bec(ref ListMainFrameYieldingResults ZreqStiffeners, ref StiffACTual actVal, ref bool bResults2Save, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bResults2Save = true;
            actVal.YPos = ZreqStiffeners[iC].YPos;
            actVal.ZPos = ZreqStiffeners[iC].ZPos;
            actVal.Pos = "";
            actVal.Spac = ZreqStiffeners[iC].s;
            actVal.ReH = ZreqStiffeners[iC].R_eH;
            actVal.t_cf = ZreqStiffeners[iC].t_c_f;
            // l_bdg is multiplied by 1000 to write it in mm. For example, 2.5 becomes 2500.
            actVal.l_bdg = ZreqStiffeners[iC].l_bdg * 1000;  // write in mm always
            actVal.Cs = ZreqStiffeners[iC].C_s;
            actVal.Z_net = ZreqStiffeners[iC].Z_act_net;
            //-- <END task>
            return true;
        }

        public static bool Save_LOC_requirements_a078bc56_f466_441d_a023_05fa9e57ed44(ref ListMainFrameYieldingResults ZreqStiffeners, ref StiffLOCal locReq, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The load reference reads "design load set, load case".
            locReq.LoadRef_Z = ZreqStiffeners[iC].DesignLoadSet + ", " + ZreqStiffeners[iC].loadCase;
            locReq.Z_net = ZreqStiffeners[iC].Z_min_net;
            if (ZreqStiffeners[iC].Z_min_net > 0)
            {
                // Utilisation as actual over required, in percent. For example, Z_act_net 1200 and
                // Z_min_net 1000 give 120, which passes.
                locReq.Exc = ZreqStiffeners[iC].Z_act_net / ZreqStiffeners[iC].Z_min_net * 100.0;
            }
            else
            {
                // No requirement gives 0. The failure test below also needs Z_net > 0, so 0 is
                // never flagged.
                locReq.Exc = 0;
            }
            locReq.d_tz = ZreqStiffeners[iC].Draught;
            locReq.p_Z = ZreqStiffeners[iC].P;
            // Fails when a requirement exists and the actual modulus is below it, meaning Exc is
            // under 100.
            if (locReq.Z_net > 0.0 && locReq.Exc < 100.0)
            {
                locReq.isOK = "No!";
                locReq.Z_net_ok = "*";
            }


            //-- <END task>
            return true;
        }

        public static bool Initde203af5_3dd9_47bf_9501_0cc6719b7cf3(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Next788dfd08_f541_46f4_bbb5_74086b030a3a(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcome4802bb99_5cb2_4a27_8c72_c98adae3d309(ref MTransverseStiffener theStiffener, ref ListMainFrameYieldingResults AsreqStiffeners, ref Int32 iA, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This uses the same guard as the Z search, with iA as the bound.
            if (iC < iA)
            {
                bFound = theStiffener.ScriptId == AsreqStiffeners[iC].StiffenerScriptID;

            }
            //-- <END task>
            return true;
        }

        public static bool Save_ACTual_valuesfe80630f_2bb7_40de_95b5_b74d56e6a419(ref ListMainFrameYieldingResults AsreqStiffeners, ref StiffACTual actVal, ref bool bResults2Save, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bResults2Save = true;
            actVal.Chi = AsreqStiffeners[iC].Chi;
            actVal.t_cw = AsreqStiffeners[iC].t_c_w;
            actVal.Ct = AsreqStiffeners[iC].C_t;
            actVal.TaueH = AsreqStiffeners[iC].tau_eH;
            // l_shr is multiplied by 1000 to write it in mm, the same as l_bdg.
            actVal.l_shr = AsreqStiffeners[iC].l_shr * 1000;  // write in mm always
            actVal.d_shr = AsreqStiffeners[iC].d_shr;
            actVal.Ash = AsreqStiffeners[iC].A_sh_act_net;
            //-- <END task>
            return true;
        }

        public static bool Save_LOC_requirements_44b8179c_5d5d_45f5_a284_ded604b08390(ref ListMainFrameYieldingResults AsreqStiffeners, ref StiffLOCal locReq, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            locReq.Ash_min = AsreqStiffeners[iC].A_sh_min_net;
            if (AsreqStiffeners[iC].A_sh_min_net > 0)
            {
                // Actual over minimum net shear area, in percent. For example, 45 over 50 gives
                // 90, which fails.
                locReq.Rel_Ash = AsreqStiffeners[iC].A_sh_act_net / AsreqStiffeners[iC].A_sh_min_net * 100.0;
            }
            else
            {
                locReq.Rel_Ash = 0;
            }
            // A zero minimum area gives Rel_Ash 0 and is never flagged.
            if (locReq.Ash_min > 0.0 && locReq.Rel_Ash < 100.0)
            {
                locReq.isOK = "No!";
                locReq.Ash_ok = "*";
            }
            //-- <END task>
            return true;
        }

        public static bool Initfc8a5ea0_1a15_4843_a067_36afba880757(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Next6c1dfb3f_7e76_4e45_8543_45df0c578f49(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcomeb61b3a47_1c24_4e19_a7a6_838f3cb32d0b(ref MTransverseStiffener theStiffener, ref ListMainFrameYieldingResults twReqStiffeners, ref Int32 iTW, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This uses the same guard as the Z search, with iTW as the bound.
            if (iC < iTW)
            {
                bFound = theStiffener.ScriptId == twReqStiffeners[iC].StiffenerScriptID;

            }
            //-- <END task>
            return true;
        }

        public static bool Save_LOC_requirements_306f76c7_9aa2_416f_9a9d_35067f1bef26(ref ListMainFrameYieldingResults twReqStiffeners, ref StiffLOCal locReq, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A requirement is written only when the net minimum is positive. Otherwise tw_shear
            // keeps its incoming value.
            if (twReqStiffeners[iC].t_w_min_net > 0)
            {

                // The reported requirement is the net minimum plus t_c_w. For example, 8.5 + 1.5 =
                // 10.
                locReq.tw_shear = twReqStiffeners[iC].t_w_min_net + twReqStiffeners[iC].t_c_w;

            }
            locReq.d_tw = twReqStiffeners[iC].Draught;
            locReq.p_tw = twReqStiffeners[iC].P;
            // The pass test compares the net actual against the net minimum, not against the
            // reported sum.
            if (locReq.tw_shear > 0.0 && twReqStiffeners[iC].t_w_act_net < twReqStiffeners[iC].t_w_min_net)
            {
                locReq.isOK = "No!";
                locReq.tw_shear_ok = "*";
            }
            //-- <END task>
            return true;
        }

        public static bool Initefc647b9_7d4b_4c7b_a8d3_0a66dce77b05(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Nextb5fd0758_5610_485a_be13_6042d83d0be0(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcome16ff1ce0_0f9e_4207_bf82_e39a944edab1(ref MTransverseStiffener theStiffener, ref ListStiffenerMinThicknessResults minThickStiffeners, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The bound here is the list Count, not iMIN, because the search loop above also stops
            // at Count.
            bFound = (iC < minThickStiffeners.Count && theStiffener.ScriptId == minThickStiffeners[iC].StiffenerScriptID);
            //-- <END task>
            return true;
        }

        public static bool Additional_LOC_valuesce49fb06_c30e_4f61_be13_b3d957cea101(ref ListStiffenerMinThicknessResults minThickStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref bool bResults2Save, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bResults2Save = true;
            locReq.tw_min = minThickStiffeners[iC].tw_min_gr;
            // The report shows the gross minimum (t_min_w_gr), while the pass test compares net
            // actual with net minimum. A zero minimum is never flagged.
            if (locReq.tw_min > 0 && minThickStiffeners[iC].t_act_w_net < minThickStiffeners[iC].t_min_w_net)
            {
                locReq.isOK = "No!";
                locReq.tw_min_ok = "*";
            }
            locReq.tf_min = minThickStiffeners[iC].tf_min_gr;
            // The flange check works the same way as the web check above.
            if (locReq.tf_min > 0 && minThickStiffeners[iC].t_act_f_net < minThickStiffeners[iC].t_min_f_net)
            {
                locReq.isOK = "No!";
                locReq.tf_min_ok = "*";
            }
            actVal.t_pl = minThickStiffeners[iC].t_pl_act_net;
            locReq.t_pl_min = minThickStiffeners[iC].t_pl_min_net;
            //-- <END task>
            return true;
        }

        public static bool Init908f5fb5_2ddc_412a_a200_ab984f70677a(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Next3c8dd6b1_c8a8_4258_9108_71bd89ddd2cc(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcomed342e500_06dc_4ff6_a392_ef465fe21940(ref MTransverseStiffener theStiffener, ref ListStiffenerSlendernessResults slendReqStiffeners, ref Int32 iSLEND, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This uses the same guard as the Z search, with iSLEND as the bound.
            if (iC < iSLEND)
            {
                bFound = theStiffener.ScriptId == slendReqStiffeners[iC].StiffenerScriptID;

            }
            //-- <END task>
            return true;
        }

        public static bool Save_BUC_SLN_results106ae861_585d_4684_8d2c_3f31e7e4764e(ref ListStiffenerSlendernessResults slendReqStiffeners, ref StiffACTual actVal, ref StiffBUCling bucRes, ref bool bResults2Save, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bResults2Save = true;
            bucRes.t_sot = 0;
            bucRes.tmin_w = slendReqStiffeners[iC].tw_min_gr;

            // A frame whose flange thickness is at or below MConst.TOLERANCE has no flange, so its
            // flange minimum is reported as 0.
            if (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE)
            {
                bucRes.tmin_f = slendReqStiffeners[iC].tf_min_gr;

            }
            else
            {
                bucRes.tmin_f = 0;
            }
            // The buckling isOK is reset to "Yes" only here. Save_more_BUC_results can only set it
            // to "No!", so it must run after this step.
            bucRes.isOK = "Yes";
            if (slendReqStiffeners[iC].tw_act_gr < bucRes.tmin_w)
            {
                bucRes.isOK = "No!";
                bucRes.tmin_w_ok = "*";
            }
            // The flange thickness is checked only when a flange exists, for the same reason as
            // above.
            if (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE && slendReqStiffeners[iC].tf_act_gr < bucRes.tmin_f)
            {
                bucRes.isOK = "No!";
                bucRes.tmin_f_ok = "*";
            }
            bucRes.b_f_min = slendReqStiffeners[iC].bf_min_gr;
            if (slendReqStiffeners[iC].bf_act_gr < bucRes.b_f_min)
            {
                bucRes.isOK = "No!";
                bucRes.b_f_ok = "*";
            }
            actVal.h_w = slendReqStiffeners[iC].hw;
            actVal.t_w = slendReqStiffeners[iC].tw_act_gr;
            actVal.b_f = slendReqStiffeners[iC].bf_act_gr;
            actVal.t_f = slendReqStiffeners[iC].tf_act_gr;
            //-- <END task>
            return true;
        }

        public static bool Initb233e7e1_12db_4fd9_90d9_2081adb92ce0(ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bFound = false;
            iC = 0;
            //-- <END task>
            return true;
        }

        public static bool Next0ee564a4_8c90_46d5_a617_fefb9aad3e5f(ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iC = iC + 1;
            //-- <END task>
            return true;
        }

        public static bool Outcome3e0bd6e4_3c80_4c73_915c_cc73eb40b1bf(ref MTransverseStiffener theStiffener, ref ListStiffenerBucklingSummary mainBucStiffeners, ref bool bFound, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The bound here is Count, matching the loop above.
            bFound = (iC < mainBucStiffeners.Count && theStiffener.ScriptId == mainBucStiffeners[iC].StiffenerScriptID);
            //-- <END task>
            return true;
        }

        public static bool Save_more_BUC_results3e6cdd77_f109_4b0e_84b8_9436d30ff23f(ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffBUCling bucRes, ref bool bResults2Save, ref Int32 iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
            bucRes.Z_req = mainBucStiffeners[iC].Z_req;

            // Fails when the actual utilisation factor exceeds the allowable one. Equal values
            // pass.
            if (bucRes.Eta_act > bucRes.Eta_all)
            {
                bucRes.isOK = "No!";
                bucRes.Eta_act_ok = "*";
            }
            //-- <END task>
            return true;
        }

        public static bool Ice_results1a89292a_2ca8_453a_b487_9d69bd0b82a9(ref MTransverseStiffener theStiffener, ref ListIceClassFrameResult iceClassMainFrame, ref bool iceFound, ref IceClassFrameResult iceStiffener, ref Int32 iIce, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iceFound = false;
            iIce = 0;

            while (iIce < iceClassMainFrame.Count)
            {
                // The first entry with a matching ScriptId is taken. Later duplicates are ignored.
                if (theStiffener.ScriptId == iceClassMainFrame[iIce].StiffenerScriptID)
                {
                    iceStiffener = iceClassMainFrame[iIce];
                    iceFound = true;
                    break;
                }
                iIce = iIce + 1;
            }
            //-- <END task>
            return true;
        }

        public static bool Set_ice_resultsce9ad5bf_ad80_4e66_b482_5e16c4789810(ref MTransverseStiffener theStiffener, ref StiffACTual actVal, ref StiffLOCal locReq, ref IceClassFrameResult iceStiffener, ref double iceExceedance, ref double webheight, ref double A_req_netto, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // Bending utilisation in percent. For example, Z_act 900 and Z_req 1000 give 900 /
            // 1000 * 100 = 90.
            iceExceedance = iceStiffener.Z_act / iceStiffener.Z_req * 100;

            // The ice result replaces the bending row when its utilisation is lower than the
            // current one, or when no bending requirement is set yet, so the row always shows the
            // most critical case. With no earlier Z result, Exc still holds whatever locReq
            // carried in.
            if (iceExceedance < locReq.Exc || (locReq.Exc <= 0.0 && iceStiffener.Z_req > 0))
            {
                locReq.LoadRef_Z = "Ice class -  bending, Zgross";
                locReq.Z_net = iceStiffener.Z_req;
                actVal.Z_net = iceStiffener.Z_act;
                // Ice rows have no draught, so zero is written.
                locReq.d_tz = 0;
                locReq.p_Z = iceStiffener.Pressure;

                if (locReq.Z_net > 0)
                {
                    locReq.Exc = iceExceedance;
                }
                else
                {
                    locReq.Exc = 0;
                }
                if (locReq.Exc < 100.0)
                {
                    locReq.isOK = "No!";
                    locReq.Z_net_ok = "*";
                }


            }

            // The larger web thickness requirement governs. The ice value replaces it only when it
            // is stricter.
            if (iceStiffener.tw_req > locReq.tw_shear)
            {

                locReq.tw_shear = iceStiffener.tw_req;
                locReq.LoadRef_tw = "Ice class - web thickness";
                locReq.d_tw = 0;
                locReq.p_tw = iceStiffener.Pressure;



                if (locReq.tw_shear > 0 && iceStiffener.tw_act < locReq.tw_shear)
                {
                    locReq.isOK = "No!";
                    locReq.tw_shear_ok = "*";
                }


            }


            // The web height is the total height minus the flange thickness. For example, h 400
            // and tf 20 give 380.
            webheight = theStiffener.Properties.h - theStiffener.Properties.tf;        //local webheight for calculation
            // Removes the corrosion part of the web from the required gross area, with t_cw in mm
            // and the area in cm2. For example, A_req 30, t_cw 1.5 and webheight 380 give 30 - 1.5
            // * 380 / 100 = 24.3. actVal.t_cw is the value left by the shear step.
            A_req_netto = iceStiffener.A_req - actVal.t_cw * (webheight) / (100);     // Area in cm2 t_cw in mm

            // Replaces the shear requirement only when the ice net area is larger.
            if (A_req_netto > locReq.Ash_min)
            {
                locReq.Ash_min = A_req_netto;

                if (locReq.Ash_min > 0)
                {
                    // The ratio is recomputed against the actual net shear area saved by the shear
                    // step, in percent.
                    locReq.Rel_Ash = actVal.Ash / locReq.Ash_min * 100;
                }
                else
                {
                    locReq.Rel_Ash = 0;
                }
                if (locReq.Ash_min > 0.0 && locReq.Rel_Ash < 100.0)
                {
                    locReq.isOK = "No!";
                    locReq.Ash_ok = "*";
                }

            }
            //-- <END task>
            return true;
        }

        public static bool Polar_resultsd4e6fb51_9f84_4f6c_9f12_d04e649a723f(ref MTransverseStiffener theStiffener, ref ListPolarClassFrameResult polarClassMainFrame, ref Int32 iIce, ref bool polarFound, ref PolarClassFrameResult polarStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            polarFound = false;
            iIce = 0;

            while (iIce < polarClassMainFrame.Count)
            {
                // The first entry with a matching ScriptId is taken. Later duplicates are ignored.
                if (theStiffener.ScriptId == polarClassMainFrame[iIce].StiffenerScriptID)
                {
                    polarStiffener = polarClassMainFrame[iIce];
                    polarFound = true;
                    break;
                }
                iIce = iIce + 1;
            }
            //-- <END task>
            return true;
        }

        public static bool Set_polar_results646ff59c_e991_49bb_9e95_11a1bb958fb1(ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref PolarClassFrameResult polarStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // RelZ is used directly as a percentage, so it is compared with Exc without any
            // conversion.
            if (polarStiffener.RelZ < locReq.Exc || (locReq.Exc <= 0.0 && polarStiffener.Z_req > 0))
            {
                locReq.LoadRef_Z = "Polar class -  bending";
                locReq.Z_net = polarStiffener.Z_req;
                actVal.Z_net = polarStiffener.Z_act;
                // Polar rows have no draught, so zero is written.
                locReq.d_tz = 0;
                locReq.p_Z = polarStiffener.Pavg;

                if (locReq.Z_net > 0)
                {
                    locReq.Exc = polarStiffener.RelZ;
                }
                else
                {
                    locReq.Exc = 0;
                }
                if (locReq.Exc < 100.0)
                {
                    locReq.isOK = "No!";
                    locReq.Z_net_ok = "*";
                }
            }

            if (polarStiffener.tw_min > locReq.tw_shear)
            {

                locReq.tw_shear = polarStiffener.tw_min;
                locReq.LoadRef_tw = "Polar class - web min. thickness";
                locReq.d_tw = 0;
                // The polar web requirement is a minimum thickness with no pressure, so both the
                // draught and the pressure fields are zero.
                locReq.p_tw = 0;


                if (locReq.tw_shear > 0 && polarStiffener.tw_act < locReq.tw_shear)
                {
                    locReq.isOK = "No!";
                    locReq.tw_shear_ok = "*";
                }
            }


            // Replaces the shear area requirement only when the polar area is larger. The relative
            // value is then recomputed from actVal.Ash.
            if (polarStiffener.A_req > locReq.Ash_min)
            {
                locReq.Ash_min = polarStiffener.A_req;

                if (locReq.Ash_min > 0)
                {
                    locReq.Rel_Ash = actVal.Ash / locReq.Ash_min * 100;
                }
                else
                {
                    locReq.Rel_Ash = 0;
                }
                if (locReq.Ash_min > 0.0 && locReq.Rel_Ash < 100.0)
                {
                    locReq.isOK = "No!";
                    locReq.Ash_ok = "*";
                }
            }

            // The polar slenderness limits raise the buckling minimums only where they are
            // stricter. They are checked against the actual dimensions saved by the slenderness
            // step.
            if (bucRes.tmin_w < polarStiffener.tw_slend)
            {
                bucRes.tmin_w = polarStiffener.tw_slend;
                if (actVal.t_w < bucRes.tmin_w)
                {
                    bucRes.isOK = "No!";
                    bucRes.tmin_w_ok = "*";
                }
            }

            if (bucRes.tmin_f < polarStiffener.tf_slend)
            {
                bucRes.tmin_f = polarStiffener.tf_slend;
                if (actVal.t_f < bucRes.tmin_f)
                {
                    bucRes.isOK = "No!";
                    bucRes.tmin_f_ok = "*";
                }
            }

            if (bucRes.b_f_min < polarStiffener.bf_min)
            {
                bucRes.b_f_min = polarStiffener.bf_min;
                if (actVal.b_f < bucRes.b_f_min)
                {
                    bucRes.isOK = "No!";
                    bucRes.b_f_ok = "*";
                }
            }
            //-- <END task>
            return true;
        }

        public static bool RunLinkCompiled(ref MTransverseStiffener theStiffener, ref ListMainFrameYieldingResults twReqStiffeners, ref ListMainFrameYieldingResults ZreqStiffeners, ref ListMainFrameYieldingResults AsreqStiffeners, ref ListStiffenerMinThicknessResults minThickStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref Int32 iTW, ref Int32 iMIN, ref Int32 iSLEND, ref Int32 iMAIN, ref bool bResults2Save, ref Int32 iZ, ref Int32 iA, ref ListIceClassFrameResult iceClassMainFrame, ref ListPolarClassFrameResult polarClassMainFrame, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when no service is passed.
            Service ??= GlobalService;
            bool bFound = false;
            int iC = 0; // Loop counter VARIABLE
            bool iceFound = false;
            IceClassFrameResult iceStiffener = null;
            int iIce = 0;
            bool polarFound = false;
            PolarClassFrameResult polarStiffener = null;
            //-- <BEGIN stm assignment>
            Declared39389a8_7f81_4287_8ca8_27abeea2f514(ref locReq, Service);

            //-- <END task>
            // Find main results
            // Yielding - Z requirements
            if (iZ > 0)
            {
                // Each search restarts at index 0 with bFound false, because bFound and iC are
                // shared by all searches.
                Init43131ff4_76e1_4660_a8c9_c803ee68f91a(ref bFound, ref iC, Service);

                // A linear search that stops at the first match or at the end of the list.
                while (iC < iZ && theStiffener.ScriptId != ZreqStiffeners[iC].StiffenerScriptID)
                {

                    Next54c3ef55_64bf_4273_8a72_3aea72bd2297(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcomed4657da0_fa5d_4a93_af30_765fb7106c4b(ref theStiffener, ref ZreqStiffeners, ref iZ, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {
                    // The actual values are saved before the local requirements, so Exc is
                    // computed from the same list entry.
                    Save_ACTual_valuesdd2afea5_556f_4573_a2d2_405407940bec(ref ZreqStiffeners, ref actVal, ref bResults2Save, ref iC, Service);
                    //-- <END task>
                    // Save Local requirement data
                    Save_LOC_requirements_a078bc56_f466_441d_a023_05fa9e57ed44(ref ZreqStiffeners, ref locReq, ref iC, Service);

                    //-- <END task>
                }
            }

            // Yielding - shear requirements
            if (iA > 0)
            {
                Initde203af5_3dd9_47bf_9501_0cc6719b7cf3(ref bFound, ref iC, Service);

                while (iC < iA && theStiffener.ScriptId != AsreqStiffeners[iC].StiffenerScriptID)
                {

                    Next788dfd08_f541_46f4_bbb5_74086b030a3a(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcome4802bb99_5cb2_4a27_8c72_c98adae3d309(ref theStiffener, ref AsreqStiffeners, ref iA, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {
                    // t_cw saved here is used later by the ice shear area reduction.
                    Save_ACTual_valuesfe80630f_2bb7_40de_95b5_b74d56e6a419(ref AsreqStiffeners, ref actVal, ref bResults2Save, ref iC, Service);
                    //-- <END task>
                    // Save Local requirement data
                    Save_LOC_requirements_44b8179c_5d5d_45f5_a284_ded604b08390(ref AsreqStiffeners, ref locReq, ref iC, Service);

                    //-- <END task>
                }
            }

            // Yielding - web thickness
            if (iTW > 0)
            {
                Initfc8a5ea0_1a15_4843_a067_36afba880757(ref bFound, ref iC, Service);

                while (iC < iTW && theStiffener.ScriptId != twReqStiffeners[iC].StiffenerScriptID)
                {

                    Next6c1dfb3f_7e76_4e45_8543_45df0c578f49(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcomeb61b3a47_1c24_4e19_a7a6_838f3cb32d0b(ref theStiffener, ref twReqStiffeners, ref iTW, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {

                    // Save Local requirement data
                    Save_LOC_requirements_306f76c7_9aa2_416f_9a9d_35067f1bef26(ref twReqStiffeners, ref locReq, ref iC, Service);

                    //-- <END task>
                }
            }

            // Buckling requirements
            // Find minimum thickness requirement
            if (iMIN > 0)
            {
                Initefc647b9_7d4b_4c7b_a8d3_0a66dce77b05(ref bFound, ref iC, Service);

                // Searches with the list Count as the bound, while iMIN only switches the search
                // on.
                while (iC < minThickStiffeners.Count && theStiffener.ScriptId != minThickStiffeners[iC].StiffenerScriptID)
                {

                    Nextb5fd0758_5610_485a_be13_6042d83d0be0(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcome16ff1ce0_0f9e_4207_bf82_e39a944edab1(ref theStiffener, ref minThickStiffeners, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {

                    // Additional local check
                    Additional_LOC_valuesce49fb06_c30e_4f61_be13_b3d957cea101(ref minThickStiffeners, ref actVal, ref locReq, ref bResults2Save, ref iC, Service);

                    //-- <END task>
                }
            }

            // Find min. slenderness requirements
            if (iSLEND > 0)
            {
                Init908f5fb5_2ddc_412a_a200_ab984f70677a(ref bFound, ref iC, Service);

                while (iC < iSLEND && theStiffener.ScriptId != slendReqStiffeners[iC].StiffenerScriptID)
                {

                    Next3c8dd6b1_c8a8_4258_9108_71bd89ddd2cc(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcomed342e500_06dc_4ff6_a392_ef465fe21940(ref theStiffener, ref slendReqStiffeners, ref iSLEND, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {
                    // The slenderness step must run before the main buckling step, because it
                    // resets bucRes.isOK to "Yes".
                    Save_BUC_SLN_results106ae861_585d_4684_8d2c_3f31e7e4764e(ref slendReqStiffeners, ref actVal, ref bucRes, ref bResults2Save, ref iC, Service);
                    //-- <END task>
                }
            }

            // Find main buckling report
            if (iMAIN > 0)
            {
                Initb233e7e1_12db_4fd9_90d9_2081adb92ce0(ref bFound, ref iC, Service);

                // Searches with the list Count as the bound, while iMAIN only switches the search
                // on.
                while (iC < mainBucStiffeners.Count && theStiffener.ScriptId != mainBucStiffeners[iC].StiffenerScriptID)
                {

                    Next0ee564a4_8c90_46d5_a617_fefb9aad3e5f(ref iC, Service);

                }
                //-- <END task>
                ;

                Outcome3e0bd6e4_3c80_4c73_915c_cc73eb40b1bf(ref theStiffener, ref mainBucStiffeners, ref bFound, ref iC, Service);

                //-- <END task>

                if (bFound)
                {

                    // Save buckling report
                    Save_more_BUC_results3e6cdd77_f109_4b0e_84b8_9436d30ff23f(ref mainBucStiffeners, ref bucRes, ref bResults2Save, ref iC, Service);

                    //-- <END task>
                }
            }
            // Ice results
            Ice_results1a89292a_2ca8_453a_b487_9d69bd0b82a9(ref theStiffener, ref iceClassMainFrame, ref iceFound, ref iceStiffener, ref iIce, Service);

            // The ice step runs after all yielding steps because it compares against the values
            // they left in locReq (Exc, tw_shear, Ash_min) and replaces only those the ice result
            // governs.
            if (iceFound)
            {
                double iceExceedance = 0;
                double webheight = 0;
                double A_req_netto = 0;

                Set_ice_resultsce9ad5bf_ad80_4e66_b482_5e16c4789810(ref theStiffener, ref actVal, ref locReq, ref iceStiffener, ref iceExceedance, ref webheight, ref A_req_netto, Service);
            }


            // Polar results
            Polar_resultsd4e6fb51_9f84_4f6c_9f12_d04e649a723f(ref theStiffener, ref polarClassMainFrame, ref iIce, ref polarFound, ref polarStiffener, Service);
            // The polar step runs last, so it competes with whichever of the yielding and ice
            // values is governing at that point. It reuses iIce as its own counter.
            if (polarFound)
            {
                Set_polar_results646ff59c_e991_49bb_9e95_11a1bb958fb1(ref actVal, ref locReq, ref bucRes, ref polarStiffener, Service);
            }
            return true;
            //-- <EOF>
        }
    }
}
