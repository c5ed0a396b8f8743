// 035's SaveStiffenerResults sub-task, written from its RV5 twin (148's SelveRia_SaveStiffenerResults) with the CSR-H result rows (RuleInterfaces.CSRH).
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
using System.Globalization;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
	/// <summary>
	/// Fills the report records for one stiffener (actVal, locReq, bucRes, fatRes) from
	/// the per-check result lists, matched by ScriptId. Failed checks set isOK to "No!" and put "*"
	/// in the matching _ok field. ThereIsBadStiffener is only ever set to true here, never back to
	/// false, so the caller has to clear it before each stiffener.
	/// </summary>
	public class CCSRH_WordPrescriptiveReport_SaveStiffenerResults : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static bool Declare6a70d3ce_59ed_47dd_98e0_e8f7b4aecacb(GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			return true;
		}


		/// <summary>
		/// Each search step starts at index zero with bFound cleared, because iC and bFound are
		/// shared by all the searches in RunLinkCompiled.
		/// </summary>
		public static bool Init98492ca1_36b8_4d88_9a73_c0eae1f16b90(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Next36ba3d2c_6fec_4a9e_8dfc_69770b39a740(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		/// <summary>
		/// The search loop stops at iTV, and this guard keeps the index read within that bound.
		/// When the stiffener is absent, bFound stays false.
		/// </summary>
		public static bool Outcomef8a44045_56cd_41bc_983b_6b36fa0bc31d(ref MStiffener theStiffener, ref ListStiffenerYieldingResults twReqStiffeners, ref int iTV, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (iC < iTV)
			{
				bFound = theStiffener.ScriptId == twReqStiffeners[iC].StiffenerScriptID;
			}
			return true;
		}

		public static bool Save_ACTual_values210e5fe4_1a14_4339_848f_0096317fce90(ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerYieldingResults ZreqStiffeners, ref StiffACTual actVal, ref bool bResults2Save, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bResults2Save = true;

			actVal.YPos = twReqStiffeners[iC].YPos;
			actVal.Chi = twReqStiffeners[iC].Chi;
			actVal.t_cw = twReqStiffeners[iC].t_c_w;
			actVal.ZPos = twReqStiffeners[iC].ZPos;

			actVal.Pos = "";

			actVal.Spac = twReqStiffeners[iC].s;
			actVal.Ct = twReqStiffeners[iC].C_t;
			actVal.ReH = twReqStiffeners[iC].R_eH;
			actVal.TaueH = twReqStiffeners[iC].tau_eH;
			actVal.t_cf = twReqStiffeners[iC].t_c_f;

			actVal.l_shr = twReqStiffeners[iC].l_shr*1000.0;
			// ZreqStiffeners is read at the index found in twReqStiffeners. Both lists must
			// therefore hold the stiffeners in the same order. Lengths are scaled by 1000 for the
			// report, so 0.8 becomes 800.
			actVal.l_bdg = ZreqStiffeners[iC].l_bdg*1000.0;

			actVal.Cs = ZreqStiffeners[iC].C_s;
			actVal.Z_net = ZreqStiffeners[iC].Z_act_net;
			return true;
		}

		public static bool Save_LOC_requirements_5828bcfd_fe87_4de4_931e_ae9226b38448(ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerYieldingResults ZreqStiffeners, ref StiffLOCal locReq, ref bool ThereIsBadStiffener, ref int iC, ref bool useGross, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			locReq.LoadRef_Z = ZreqStiffeners[iC].DesignLoadSet + ", " + ZreqStiffeners[iC].loadCase;
			locReq.LoadRef_tw = twReqStiffeners[iC].DesignLoadSet + ", " + twReqStiffeners[iC].loadCase;

			locReq.Z_net = ZreqStiffeners[iC].Z_min_net;
			// A zero or negative requirement gives an exceedance of 0. It is not flagged, because
			// the check below also needs Z_net > 0.
			if (ZreqStiffeners[iC].Z_min_net > 0.0)
			{
				// Percent of requirement, for example Z_act_net 450 and Z_min_net 500 give 90,
				// which fails because it is below 100.
				locReq.Exc = ZreqStiffeners[iC].Z_act_net / ZreqStiffeners[iC].Z_min_net * 100.0;
			}
			else
			{
				locReq.Exc = 0.0;
			}

			locReq.tw_shear = twReqStiffeners[iC].tw_min_gr;
			locReq.d_tz = ZreqStiffeners[iC].Draught;
			locReq.d_tw = twReqStiffeners[iC].Draught;
			locReq.p_Z = ZreqStiffeners[iC].P;
			locReq.p_tw = twReqStiffeners[iC].P;
			// Defaults to an empty string so the report field is never null when no grouping was
			// applied.
			locReq.stiffGroupingApplied = "";
			if (!string.IsNullOrEmpty(twReqStiffeners[iC].stiffGroupingApplied))
			{
				locReq.stiffGroupingApplied = twReqStiffeners[iC].stiffGroupingApplied;
			}
			locReq.isOK = "Yes";
			if (locReq.Z_net > 0.0 && locReq.Exc < 100.0)
			{
				locReq.isOK = "No!";
				locReq.Z_net_ok = "*";
				ThereIsBadStiffener = true;
			}
			if (locReq.tw_shear > 0.0)
			{
				// useGross picks whether gross or net actual and minimum thicknesses are compared.
				// The reported minimum is always the gross value, and a minimum of zero skips the
				// check.
				if ((!useGross && twReqStiffeners[iC].t_w_act_net < twReqStiffeners[iC].t_w_min_net) ||
					(useGross && twReqStiffeners[iC].tw_act_gr < twReqStiffeners[iC].tw_min_gr) )
				{
					locReq.isOK = "No!";
					locReq.tw_shear_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			return true;
		}

		public static bool Initf739eea3_6f50_4b6b_8551_cb2c572d6377(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Nextb942ab28_21e6_4c01_a1fe_6dc4b789ea16(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		public static bool Outcome6612e515_c2ad_4968_a25b_fe92abae2ff7(ref MStiffener theStiffener, ref ListStiffenerMinThicknessResults minThickStiffeners, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// When the search ran past the end, the ScriptId comparison is skipped, so an absent
			// stiffener gives false instead of an index error.
			bFound = iC < minThickStiffeners.Count && theStiffener.ScriptId == minThickStiffeners[iC].StiffenerScriptID;
			return true;
		}

		public static bool Additional_ACT_and_LOC_values(ref ListStiffenerMinThicknessResults minThickStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref bool ThereIsBadStiffener, ref bool bResults2Save, ref int iC, ref bool useGross, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bResults2Save = true;

			// Same rule as the shear check: the gross minimum is shown, and the net or gross pair
			// compared depends on useGross. This step never resets isOK to "Yes", so it only adds
			// failures to those from the yielding step.
			locReq.tw_min = minThickStiffeners[iC].tw_min_gr;
			if (locReq.tw_min > 0.0)
			{
				if ((!useGross && minThickStiffeners[iC].t_act_w_net < minThickStiffeners[iC].t_min_w_net) ||
					(useGross && minThickStiffeners[iC].tw_act_gr < minThickStiffeners[iC].tw_min_gr) )
				{
					locReq.isOK = "No!";
					locReq.tw_min_ok = "*";
					ThereIsBadStiffener = true;
				}
			}

			locReq.tf_min = minThickStiffeners[iC].tf_min_gr;
			if (locReq.tf_min > 0.0)
			{
				if ((!useGross && minThickStiffeners[iC].t_act_f_net < minThickStiffeners[iC].t_min_f_net) ||
					(useGross && minThickStiffeners[iC].tf_act_gr < minThickStiffeners[iC].tf_min_gr) )
				{
					locReq.isOK = "No!";
					locReq.tf_min_ok = "*";
					ThereIsBadStiffener = true;
				}
			}

			actVal.t_pl = minThickStiffeners[iC].t_pl_act_net;
			locReq.t_pl_min = minThickStiffeners[iC].t_pl_min_net;
			return true;
		}

		public static bool Init8a3c43da_f415_488b_aa96_f48411ce80a1(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Next4ccb0b03_260f_4131_aec7_520264b61907(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		public static bool Outcomedd96d490_3806_4545_ab12_905432f85f66(ref MStiffener theStiffener, ref ListStiffenerSlendernessResults slendReqStiffeners, ref int iSLEND, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (iC < iSLEND)
			{
				bFound = theStiffener.ScriptId == slendReqStiffeners[iC].StiffenerScriptID;
			}
			return true;
		}

		public static bool Additional_ACT_values(ref ListStiffenerSlendernessResults slendReqStiffeners, ref StiffACTual actVal, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			actVal.h_w = slendReqStiffeners[iC].hw;
			actVal.t_w = slendReqStiffeners[iC].tw_act_gr;
			actVal.b_f = slendReqStiffeners[iC].bf_act_gr;
			actVal.t_f = slendReqStiffeners[iC].tf_act_gr;

			actVal.t_cw = slendReqStiffeners[iC].tc_w;
			actVal.t_cf = slendReqStiffeners[iC].tc_f;
			return true;
		}

		public static bool Save_BUC_SLN_results(ref ListStiffenerSlendernessResults slendReqStiffeners, ref StiffACTual actVal, ref StiffBUCling bucRes, ref bool ThereIsBadStiffener, ref bool bResults2Save, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bResults2Save = true;

			bucRes.t_sot = 0.0;

			bucRes.tmin_w = slendReqStiffeners[iC].tw_min_gr;

			// A flange thickness at or below MConst.TOLERANCE counts as no flange. In that case
			// the flange minimum is reported as zero and the flange check is skipped.
			if (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE)
			{
				bucRes.tmin_f = slendReqStiffeners[iC].tf_min_gr;
			}
			else
			{
				bucRes.tmin_f = 0.0;
			}

			// The first buckling step sets isOK to "Yes". Later buckling and polar steps can only
			// turn it to "No!".
			bucRes.isOK = "Yes";

			// Take gross values for bucRes

			if (slendReqStiffeners[iC].tw_act_gr < bucRes.tmin_w)
			{
				bucRes.isOK = "No!";
				bucRes.tmin_w_ok = "*";
				ThereIsBadStiffener = true;
			}

			if (slendReqStiffeners[iC].tf_act_gr > MConst.TOLERANCE && slendReqStiffeners[iC].tf_act_gr < bucRes.tmin_f)
			{
				bucRes.isOK = "No!";
				bucRes.tmin_f_ok = "*";
				ThereIsBadStiffener = true;
			}

			bucRes.b_f_min = slendReqStiffeners[iC].bf_min_gr;
			if (slendReqStiffeners[iC].bf_act_gr < bucRes.b_f_min)
			{
				bucRes.isOK = "No!";
				bucRes.b_f_ok = "*";
				ThereIsBadStiffener = true;
			}

			actVal.h_w = slendReqStiffeners[iC].hw;
			actVal.t_w = slendReqStiffeners[iC].tw_act_gr;
			actVal.b_f = slendReqStiffeners[iC].bf_act_gr;
			actVal.t_f = slendReqStiffeners[iC].tf_act_gr;
			return true;
		}

		public static bool Initb97dd11d_027e_4048_a12b_b539407e59d2(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Nextc58e2259_0b03_45e5_80d4_64f33ccc03a5(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		public static bool Outcomed6e99a27_f051_4e7c_85aa_56c6d2baf3a1(ref MStiffener theStiffener, ref ListStiffenerBucklingSummary mainBucStiffeners, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = iC < mainBucStiffeners.Count && theStiffener.ScriptId == mainBucStiffeners[iC].StiffenerScriptID;
			return true;
		}

		public static bool Save_more_BUC_results713bea28_1d92_452c_8d87_4722e39a19f5(ref ListStiffenerBucklingSummary mainBucStiffeners, ref StiffBUCling bucRes, ref bool ThereIsBadStiffener, ref bool bResults2Save, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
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

			// This step never sets isOK back to "Yes". It keeps the value left by the slenderness
			// step, or the value the record came in with when slenderness found nothing.
			if (bucRes.Eta_act > bucRes.Eta_all)
			{
				bucRes.isOK = "No!";
				bucRes.Eta_act_ok = "*";
				ThereIsBadStiffener = true;
			}
			return true;
		}





		public static bool Init3f00cb39_5a1c_49d1_9a62_50bd57176943(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Nexta955fa92_3dfc_48b4_9b55_31a4acb2f8fe(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		public static bool Outcome2f7339c9_aa9d_4d72_99bd_76e09e527277(ref MStiffener theStiffener, ref ListStiffenerFinalResults finalFatStiffeners, ref int iFATfinal, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (iC < iFATfinal)
			{
				bFound = theStiffener.ScriptId == finalFatStiffeners[iC].StiffenerScriptID;
			}
			return true;
		}

		public static bool Save_FAT_results(ref ListStiffenerFinalResults finalFatStiffeners, ref StiffACTual actVal, ref StiffFATigue fatRes, ref int iTV, ref bool ThereIsBadStiffener, ref bool bResults2Save, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Records with no connection type at either end are skipped, and bResults2Save is left
			// unchanged for them.
			if (finalFatStiffeners[iC].ConnectionType1 > 0 || finalFatStiffeners[iC].ConnectionType2 > 0)
			{
				bResults2Save = true;

				// ConnType and isDoubleSkin are written only when both ends agree. Otherwise
				// fatRes keeps the value it came in with.
				if (finalFatStiffeners[iC].ConnectionType1 == finalFatStiffeners[iC].ConnectionType2)
				{
					fatRes.ConnType = finalFatStiffeners[iC].ConnectionType1;
				}
				fatRes.D1 = finalFatStiffeners[iC].D_HS1;
				fatRes.D2 = finalFatStiffeners[iC].D_HS2;


				fatRes.T1 = finalFatStiffeners[iC].T_F_HS1;
				fatRes.T2 = finalFatStiffeners[iC].T_F_HS2;

				fatRes.WebDist = finalFatStiffeners[iC].WebDist;
				if (finalFatStiffeners[iC].isDoubleSkin1 == finalFatStiffeners[iC].isDoubleSkin2)
				{
					fatRes.isDoubleSkin = finalFatStiffeners[iC].isDoubleSkin1;
				}
				
				// The shorter fatigue life decides, and on equal lives the aft hot spot is taken.
				// For example, T1 = 25 and T2 = 30 give Tlife 25 and Dam D1 at "aft". The check
				// passes when Tlife is at least T_DF.
				if (fatRes.T1 <= fatRes.T2)
				{
					fatRes.Tlife = fatRes.T1;
					fatRes.Dam = fatRes.D1;
					fatRes.HotSpot = "aft";
				}
				else
				{
					fatRes.Tlife = fatRes.T2;
					fatRes.Dam = fatRes.D2;
					fatRes.HotSpot = "fwd";
				}

				if (fatRes.Tlife >= finalFatStiffeners[iC].T_DF)
				{
					fatRes.isOK = "Yes";
				}
				else
				{
					fatRes.isOK = "No!";
					fatRes.Tlife_ok = "*";
					ThereIsBadStiffener = true;
				}
				// Position comes from the fatigue record only when there were no yielding results.
				// Otherwise the yielding step has already set YPos and ZPos, and those are kept.
				if (iTV == 0)
				{
					actVal.YPos = finalFatStiffeners[iC].y;
					actVal.ZPos = finalFatStiffeners[iC].z;
				}
			}
			return true;
		}





		public static bool Initadcd1b9b_0512_4400_94fa_6f831166a30a(ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		public static bool Next3fb92671_9868_40e6_86a0_81e9d8944b7d(ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iC++;
			return true;
		}

		public static bool Outcome2476bb15_8bdc_415c_980b_aba90938e28e(ref MStiffener theStiffener, ref ListHotSpotGeneral genFatStiffeners, ref int iFATgen, ref bool bFound, ref int iC, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (iC < iFATgen)
			{
				bFound = theStiffener.ScriptId == genFatStiffeners[iC].StiffenerScriptID;
			}
			return true;
		}

		public static bool Save_general_FAT_results(ref ListHotSpotGeneral genFatStiffeners, ref StiffFATigue fatRes, ref bool bResults2Save, ref int iC, ref int iC2, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (genFatStiffeners[iC].ConnectionType > 0)
			{
				bResults2Save = true;
				// The second hot spot comes from the record after iC. For connection type 32, both
				// hot spots are read from the same record.
				iC2 = iC+1;
				if (genFatStiffeners[iC].ConnectionType == 32)
				{
					iC2 = iC;
				}
				
				fatRes.Lbdg1 = genFatStiffeners[iC].l_bdg*1000.0;
				fatRes.Lbdg2 = genFatStiffeners[iC2].l_bdg*1000.0;
				fatRes.X1 = genFatStiffeners[iC].x_hotSpot*1000.0;
				fatRes.X2 = genFatStiffeners[iC2].x_hotSpot*1000.0;
				fatRes.Ka1 = genFatStiffeners[iC].K_a;
				fatRes.Ka2 = genFatStiffeners[iC2].K_a;
				fatRes.Kb1 = genFatStiffeners[iC].K_b;
				fatRes.Kb2 = genFatStiffeners[iC2].K_b;
			}
			return true;
		}

		/// <summary>
		/// The first matching entry wins. When nothing matches, iceStiffener keeps its incoming
		/// value and iceFound is false.
		/// </summary>
		public static bool Ice_results(ref MStiffener theStiffener, ref ListIceClassFrameResult iceClassStiffeners, ref bool iceFound, ref IceClassFrameResult iceStiffener, ref int iIce, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iceFound = false;
			iIce = 0;
			while (iIce < iceClassStiffeners.Count)
			{
				if (theStiffener.ScriptId == iceClassStiffeners[iIce].StiffenerScriptID)
				{
					iceStiffener = iceClassStiffeners[iIce];
					iceFound = true;
					break;
				}
				iIce++;
			}
			return true;
		}

		public static bool Set_ice_results(ref MStiffener theStiffener, ref StiffACTual actVal, ref StiffLOCal locReq, ref bool ThereIsBadStiffener, ref IceClassFrameResult iceStiffener, ref double iceExceedance, ref double webheight, ref double tw_shearReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Ratio in percent, for example Z_act 450 and Z_req 500 give 90. The ice entry
			// replaces the bending row when its ratio is lower than the current locReq.Exc, or when
			// no bending requirement is set yet, so the worse of the two is reported.
			iceExceedance = iceStiffener.Z_act/iceStiffener.Z_req * 100.0;
			if (iceExceedance < locReq.Exc || (locReq.Exc <= 0.0 && iceStiffener.Z_req > 0))
			{
				locReq.LoadRef_Z = "Ice class -  bending, Zgross";
				locReq.Z_net = iceStiffener.Z_req;
				actVal.Z_net = iceStiffener.Z_act;
				locReq.d_tz = 0.0;
				locReq.p_Z = iceStiffener.Pressure;
				if (locReq.Z_net > 0.0)
				{
					locReq.Exc = iceExceedance;
				}
				else
				{
					locReq.Exc = 0.0;
				}
				if (locReq.Exc < 100.0)
				{
					locReq.isOK = "No!";
					locReq.Z_net_ok = "*";
					ThereIsBadStiffener = true;
				}
			}

			// The ice web requirement replaces the shear row only when it is larger. Draught is
			// shown as 0 because the requirement comes from the ice load.
			if (iceStiffener.tw_req > locReq.tw_shear)
			{
				locReq.tw_shear = iceStiffener.tw_req;
				locReq.LoadRef_tw = "Ice class - web thickness";
				locReq.d_tw = 0.0;
				locReq.p_tw = iceStiffener.Pressure;
				if (locReq.tw_shear > 0.0)
				{
					if (iceStiffener.tw_act < locReq.tw_shear)
					{
						locReq.isOK = "No!";
						locReq.tw_shear_ok = "*";
						ThereIsBadStiffener = true;
					}
				}
			}

			double tw_shear_exceedance = iceStiffener.tw_act/iceStiffener.tw_req * 100.0;
			double tw_shear_exceedanceA = iceStiffener.A_act/iceStiffener.A_req * 100.0;

			// Whichever ratio is lower, web thickness or shear area, decides. When the area ratio
			// is lower, it overwrites locReq.Exc, which until now held the bending exceedance. The
			// reference text carries both areas to one decimal with invariant culture, so the
			// decimal point does not depend on the machine locale.
			if (tw_shear_exceedanceA < tw_shear_exceedance)
			{
				locReq.Ash_min = iceStiffener.A_req;
				actVal.Ash = iceStiffener.A_act;
				locReq.LoadRef_tw = "Ice class - shear\nA gr req = " + locReq.Ash_min.ToString("0.0", CultureInfo.InvariantCulture) + 
									"\nA gr act = " + actVal.Ash.ToString("0.0", CultureInfo.InvariantCulture);
				if (locReq.Ash_min > 0.0)
				{
					locReq.Exc = tw_shear_exceedanceA;
				}
				else
				{
					locReq.Exc = 0.0;
				}

				if (locReq.Exc < 100.0)
				{
					locReq.isOK = "No!";
					locReq.Ash_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			return true;
		}

		/// <summary>
		/// iIce is reused as the search index. The first match wins, and polarStiffener keeps its
		/// incoming value when nothing matches.
		/// </summary>
		public static bool Polar_results(ref MStiffener theStiffener, ref ListPolarClassFrameResult polarClassStiffeners, ref int iIce, ref bool polarFound, ref PolarClassFrameResult polarStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			polarFound = false;
			iIce = 0;
			while (iIce < polarClassStiffeners.Count)
			{
				if (theStiffener.ScriptId == polarClassStiffeners[iIce].StiffenerScriptID)
				{
					polarStiffener = polarClassStiffeners[iIce];
					polarFound = true;
					break;
				}
				iIce++;
			}
			return true;
		}

		public static bool Set_polar_results(ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref bool ThereIsBadStiffener, ref PolarClassFrameResult polarStiffener, ref double tw_shearReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (polarStiffener.RelZ < locReq.Exc || (locReq.Exc <= 0.0 && polarStiffener.Z_req > 0))
			{
				locReq.LoadRef_Z = "Polar class -  bending";
				locReq.Z_net = polarStiffener.Z_req;
				actVal.Z_net = polarStiffener.Z_act;
				locReq.d_tz = 0.0;
				locReq.p_Z = polarStiffener.Pavg;
				if (locReq.Z_net > 0.0)
				{
					locReq.Exc = polarStiffener.RelZ;
				}
				else
				{
					locReq.Exc = 0.0;
				}
				if (locReq.Exc < 100.0)
				{
					locReq.isOK = "No!";
					locReq.Z_net_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			// The polar web minimum and polar shear thickness each replace the shear row only when
			// larger. No draught or pressure is reported for these rows.
			if (polarStiffener.tw_min > locReq.tw_shear)
			{
				locReq.tw_shear = polarStiffener.tw_min;
				locReq.LoadRef_tw = "Polar class - web min. thickness";
				locReq.d_tw = 0.0;
				locReq.p_tw = 0.0;
				if (locReq.tw_shear > 0.0)
				{
					if (polarStiffener.tw_act < locReq.tw_shear)
					{
						locReq.isOK = "No!";
						locReq.tw_shear_ok = "*";
						ThereIsBadStiffener = true;
					}
				}
			}
			// Web thickness needed for the polar shear area, plus the web corrosion addition. For
			// example, A_req 12 and h_w 300 give 12 * 100 / 300 = 4, and with t_cw 1.5 the result
			// is 5.5. This needs the slenderness step to have set h_w; otherwise h_w is 0 and no
			// polar shear thickness is derived.
			if (actVal.h_w > 0.0)
				tw_shearReq = polarStiffener.A_req * 100.0 / actVal.h_w + actVal.t_cw;
			else
				tw_shearReq = 0.0;
			if (tw_shearReq > locReq.tw_shear)
			{
				locReq.tw_shear = tw_shearReq;
				locReq.LoadRef_tw = "Polar class - shear";
				locReq.d_tw = 0.0;
				locReq.p_tw = 0.0;
				if (locReq.tw_shear > 0.0)
				{
					if (polarStiffener.tw_act < locReq.tw_shear)
					{
						locReq.isOK = "No!";
						locReq.tw_shear_ok = "*";
						ThereIsBadStiffener = true;
					}
				}
			}
			// Polar slenderness minima raise the buckling minima only when they are stricter. The
			// recheck uses the gross actual sizes copied into actVal by the slenderness step.
			if (bucRes.tmin_w < polarStiffener.tw_slend)
			{
				bucRes.tmin_w = polarStiffener.tw_slend;
				if (actVal.t_w < bucRes.tmin_w)
				{
					bucRes.isOK = "No!";
					bucRes.tmin_w_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			if (bucRes.tmin_f < polarStiffener.tf_slend)
			{
				bucRes.tmin_f = polarStiffener.tf_slend;
				if (actVal.t_f < bucRes.tmin_f)
				{
					bucRes.isOK = "No!";
					bucRes.tmin_f_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			if (bucRes.b_f_min < polarStiffener.bf_min)
			{
				bucRes.b_f_min = polarStiffener.bf_min;
				if (actVal.b_f < bucRes.b_f_min)
				{
					bucRes.isOK = "No!";
					bucRes.b_f_ok = "*";
					ThereIsBadStiffener = true;
				}
			}
			return true;
		}

		/// <summary>
		/// Order matters. The yielding step fills locReq.Exc and the Z and shear entries, and the
		/// ice and polar steps later compare against them. The slenderness step sets actVal.h_w,
		/// t_w, t_f, b_f and t_cw, which the polar step reads. Each iC search starts again from
		/// zero through its own Init call.
		/// </summary>
		public static bool RunLinkCompiled(ref MStiffener theStiffener, ref ListStiffenerYieldingResults twReqStiffeners, ref ListStiffenerYieldingResults ZreqStiffeners, ref ListStiffenerMinThicknessResults minThickStiffeners, ref ListStiffenerSlendernessResults slendReqStiffeners, ref ListStiffenerBucklingSummary mainBucStiffeners, ref ListStiffenerFinalResults finalFatStiffeners, ref ListHotSpotGeneral genFatStiffeners, ref StiffACTual actVal, ref StiffLOCal locReq, ref StiffBUCling bucRes, ref StiffFATigue fatRes, ref int iTV, ref int iMIN, ref int iSLEND, ref int iMAIN, ref int iFATfinal, ref int iFATgen, ref bool ThereIsBadStiffener, ref bool bResults2Save, ref ListIceClassFrameResult iceClassStiffeners, ref ListPolarClassFrameResult polarClassStiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (null == Service)
				Service = GlobalService;
			bool bFound = false;
			int iC = 0;
			bool useGross = false;
			bool iceFound = false;
			IceClassFrameResult iceStiffener = null;
			int iIce = 0;
			bool polarFound = false;
			PolarClassFrameResult polarStiffener = null;
			Declare6a70d3ce_59ed_47dd_98e0_e8f7b4aecacb(Service);
			if (iTV > 0)
			{
				Init98492ca1_36b8_4d88_9a73_c0eae1f16b90(ref bFound, ref iC, Service);
				while (iC < iTV && theStiffener.ScriptId != twReqStiffeners[iC].StiffenerScriptID)
				{
					Next36ba3d2c_6fec_4a9e_8dfc_69770b39a740(ref iC, Service);
				}
				Outcomef8a44045_56cd_41bc_983b_6b36fa0bc31d(ref theStiffener, ref twReqStiffeners, ref iTV, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					Save_ACTual_values210e5fe4_1a14_4339_848f_0096317fce90(ref twReqStiffeners, ref ZreqStiffeners, ref actVal, ref bResults2Save, ref iC, Service);
					Save_LOC_requirements_5828bcfd_fe87_4de4_931e_ae9226b38448(ref twReqStiffeners, ref ZreqStiffeners, ref locReq, ref ThereIsBadStiffener, ref iC, ref useGross, Service);
				}
			}
			// iMIN only decides whether this search runs. The search itself is bounded by the list
			// Count.
			if (iMIN > 0)
			{
				Initf739eea3_6f50_4b6b_8551_cb2c572d6377(ref bFound, ref iC, Service);
				while (iC < minThickStiffeners.Count && theStiffener.ScriptId != minThickStiffeners[iC].StiffenerScriptID)
				{
					Nextb942ab28_21e6_4c01_a1fe_6dc4b789ea16(ref iC, Service);
				}
				Outcome6612e515_c2ad_4968_a25b_fe92abae2ff7(ref theStiffener, ref minThickStiffeners, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					Additional_ACT_and_LOC_values(ref minThickStiffeners, ref actVal, ref locReq, ref ThereIsBadStiffener, ref bResults2Save, ref iC, ref useGross, Service);
				}
			}
			if (iSLEND > 0)
			{
				Init8a3c43da_f415_488b_aa96_f48411ce80a1(ref bFound, ref iC, Service);
				while (iC < iSLEND && theStiffener.ScriptId != slendReqStiffeners[iC].StiffenerScriptID)
				{
					Next4ccb0b03_260f_4131_aec7_520264b61907(ref iC, Service);
				}
				Outcomedd96d490_3806_4545_ab12_905432f85f66(ref theStiffener, ref slendReqStiffeners, ref iSLEND, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					Additional_ACT_values(ref slendReqStiffeners, ref actVal, ref iC, Service);
					Save_BUC_SLN_results(ref slendReqStiffeners, ref actVal, ref bucRes, ref ThereIsBadStiffener, ref bResults2Save, ref iC, Service);
				}
			}
			if (iMAIN > 0)
			{
				Initb97dd11d_027e_4048_a12b_b539407e59d2(ref bFound, ref iC, Service);
				while (iC < mainBucStiffeners.Count && theStiffener.ScriptId != mainBucStiffeners[iC].StiffenerScriptID)
				{
					Nextc58e2259_0b03_45e5_80d4_64f33ccc03a5(ref iC, Service);
				}
				Outcomed6e99a27_f051_4e7c_85aa_56c6d2baf3a1(ref theStiffener, ref mainBucStiffeners, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					Save_more_BUC_results713bea28_1d92_452c_8d87_4722e39a19f5(ref mainBucStiffeners, ref bucRes, ref ThereIsBadStiffener, ref bResults2Save, ref iC, Service);
				}
			}
			if (iFATfinal > 0)
			{
				Init3f00cb39_5a1c_49d1_9a62_50bd57176943(ref bFound, ref iC, Service);
				while (iC < iFATfinal && theStiffener.ScriptId != finalFatStiffeners[iC].StiffenerScriptID)
				{
					Nexta955fa92_3dfc_48b4_9b55_31a4acb2f8fe(ref iC, Service);
				}
				Outcome2f7339c9_aa9d_4d72_99bd_76e09e527277(ref theStiffener, ref finalFatStiffeners, ref iFATfinal, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					Save_FAT_results(ref finalFatStiffeners, ref actVal, ref fatRes, ref iTV, ref ThereIsBadStiffener, ref bResults2Save, ref iC, Service);
				}
			}
			// The general hot-spot data is needed only when one of the fatigue result lists had
			// entries. It is searched up to iFATgen.
			if (iFATfinal > 0)
			{
				Initadcd1b9b_0512_4400_94fa_6f831166a30a(ref bFound, ref iC, Service);
				while (iC < iFATgen && theStiffener.ScriptId != genFatStiffeners[iC].StiffenerScriptID)
				{
					Next3fb92671_9868_40e6_86a0_81e9d8944b7d(ref iC, Service);
				}
				Outcome2476bb15_8bdc_415c_980b_aba90938e28e(ref theStiffener, ref genFatStiffeners, ref iFATgen, ref bFound, ref iC, Service);
				if (true == bFound)
				{
					int iC2 = 0;
					Save_general_FAT_results(ref genFatStiffeners, ref fatRes, ref bResults2Save, ref iC, ref iC2, Service);
				}
			}
			// Ice runs before polar, so the polar bending check compares against the exceedance
			// after any ice replacement. Whichever of yielding, ice or polar gives the lowest
			// ratio is the one reported.
			Ice_results(ref theStiffener, ref iceClassStiffeners, ref iceFound, ref iceStiffener, ref iIce, Service);
			if (iceFound)
			{
				double iceExceedance = 0.0;
				double webheight = 0.0;
				double tw_shearReq = 0.0;
				Set_ice_results(ref theStiffener, ref actVal, ref locReq, ref ThereIsBadStiffener, ref iceStiffener, ref iceExceedance, ref webheight, ref tw_shearReq, Service);
			}
			Polar_results(ref theStiffener, ref polarClassStiffeners, ref iIce, ref polarFound, ref polarStiffener, Service);
			if (polarFound)
			{
				double tw_shearReq = 0.0;
				Set_polar_results(ref actVal, ref locReq, ref bucRes, ref ThereIsBadStiffener, ref polarStiffener, ref tw_shearReq, Service);
			}
			return true;
		}
	}
}
