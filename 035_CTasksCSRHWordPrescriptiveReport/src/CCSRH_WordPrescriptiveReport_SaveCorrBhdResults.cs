/*
 * Looks up one plate in up to four corrugated bulkhead result lists (yield, web, flange and
 * section modulus) and copies the matching entry's values into the actual-value and
 * local-requirement records. RunLinkCompiled handles each list in turn, and only when its count is
 * positive. It resets the search state, scans by ScriptId, lets the Outcome step set bFound, and
 * calls the Save steps only on a hit. All four searches reuse the same bFound and iC. The web,
 * flange and section modulus steps all write into locReqTank and ThereIsBadPlateTank, so their
 * order matters: the section modulus step combines the thickness verdict left by the earlier steps
 * into the overall isOK.
 */
using System;
using System.Runtime.CompilerServices;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
	/// <summary>
	/// Holds only static steps. Every value is passed by ref, so results reach the caller through
	/// the records and flags it supplies, not through the bool returns, which are always true.
	/// </summary>
	public class CCSRH_WordPrescriptiveReport_SaveCorrBhdResults : TaskDiagramBase
	{
		#region Design Sheet Methods

		/// <summary>
		///  Declaration :: Construct a group of results from various COC design sheets into concrete arrays
		/// </summary>
		public static bool Declarec548802f_c138_4f40_aba2_a6f5b347ee6e(IRuleService Service = null)
		{
			// Does no work; RunLinkCompiled calls it once before any search.
			return true;
		}

		/// <summary>
		///  Initialize loop :: Initialize loop
		/// </summary>
		public static bool Init36765742_34db_473d_8127_e01f59fab37e(ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			// Must run before each search: iC restarts at the first entry, and bFound starts
			// false, so a plate that is not found stays not found.
			bFound = false;
			iC = 0;
			return true;
		}

		/// <summary>
		///  Next :: Next
		/// </summary>
		public static bool Nextada0c51c_3043_4cf5_b259_f1c91eb4c1d8(ref Int32 iC, IRuleService Service = null)
		{
			// Advances the scan by one entry; the loop condition in RunLinkCompiled decides when
			// to stop.
			iC = iC + 1;
			return true;
		}

		/// <summary>
		///  Outcome :: Outcome
		/// </summary>
		public static bool Outcome1efa2b49_f55a_41cf_8c6f_aaf414374e7f(ref MPlate thePlate, ref ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref Int32 iYIELD, ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			// After an unsuccessful scan iC equals iYIELD, so this guard keeps the lookup inside
			// the list and leaves bFound false; otherwise bFound confirms the ScriptId match at
			// iC.
			if (iC < iYIELD)
			{
				bFound = thePlate.ScriptId == yieldCorrBhdArray[iC].PlateScriptID;
			}
			return true;
		}

		/// <summary>
		///  Save ACTUAL values :: Save ACTUAL values
		/// </summary>
		public static bool Save_ACTual_values16f6157d_357f_4906_b5f8_7b533119ef8c(ref ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref CorrBhdACTual actVal, ref CorrBhdTankerACTual actValTank, ref Int32 iSECTMOD, ref Int32 iC, IRuleService Service = null)
		{
			// Copies the as-built thickness, breadth, t_2, t_c and yield stress of the yield entry
			// at iC into actVal.
			actVal.t_f = yieldCorrBhdArray[iC].t_f_act_gr;
			actVal.t_w = yieldCorrBhdArray[iC].t_w_act_gr;
			actVal.b_f = yieldCorrBhdArray[iC].b_p_flange;
			actVal.b_w = yieldCorrBhdArray[iC].b_p_web;
			actVal.t_2 = yieldCorrBhdArray[iC].t_2_gr;
			actVal.t_c = yieldCorrBhdArray[iC].t_c;
			actVal.ReH = yieldCorrBhdArray[iC].R_eH;
			
			// The tanker actual record receives the same dimensions only when the section modulus
			// sheet has results; otherwise actValTank is left untouched by this step.
			if (iSECTMOD > 0)
			{
				actValTank.t_f = yieldCorrBhdArray[iC].t_f_act_gr;
				actValTank.t_w = yieldCorrBhdArray[iC].t_w_act_gr;
				actValTank.b_f = yieldCorrBhdArray[iC].b_p_flange;
				actValTank.b_w = yieldCorrBhdArray[iC].b_p_web;
				actValTank.t_c = yieldCorrBhdArray[iC].t_c;
			}
			return true;
		}

		/// <summary>
		///  Save LOCAL requirements :: Save the LOCAL requirements
		/// </summary>
		public static bool Save_LOCal_requirements(ref ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref CorrBhdLOCal locReq, ref bool ThereIsBadPlate, ref Int32 iC, IRuleService Service = null)
		{
			// Copies the local yield requirements of the entry at iC, including its
			// "Yes"/"No!"-style verdict, into locReq.
			locReq.EPP = yieldCorrBhdArray[iC].EPPId;
			locReq.t_f_loc = yieldCorrBhdArray[iC].t_f_yield_gr;
			locReq.t_w_loc = yieldCorrBhdArray[iC].t_w_yield_gr;
			locReq.p = yieldCorrBhdArray[iC].P;
			locReq.sigma_hg = yieldCorrBhdArray[iC].sigma_hg;
			locReq.t_1 = yieldCorrBhdArray[iC].t_1_gr;
			locReq.t_loc_ok = yieldCorrBhdArray[iC].isOK;
			// Only the exact string "No!" marks a failure, and the flag is only ever set true
			// here, never cleared, so a failure from an earlier call persists.
			if (locReq.t_loc_ok == "No!")
			{
				ThereIsBadPlate = true;
			}
			return true;
		}

		/// <summary>
		///  initialize loop :: initialize loop
		/// </summary>
		public static bool Init993a49e8_efca_4731_a29c_feae03cb450f(ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		/// <summary>
		///  next :: next plate in Result Array
		/// </summary>
		public static bool Next431076a0_6c86_49ba_9731_0ca2175d78f3(ref Int32 iC, IRuleService Service = null)
		{
			iC = iC + 1;
			return true;
		}

		/// <summary>
		///  outcome :: if we found the plate we process in ResultsArray position same as active loop count
		/// </summary>
		public static bool Outcomef7612bab_24c8_4e4c_8696_601031c03883(ref MPlate thePlate, ref ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref Int32 iWEB, ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			// Same bounds guard as the yield search, applied to the web list and iWEB.
			if (iC < iWEB)
			{
				bFound = thePlate.ScriptId == yieldWebCorrBhdArray[iC].PlateScriptID;
			}
			return true;
		}

		/// <summary>
		///  Save ACTUAL values :: Save ACTUAL values
		/// </summary>
		public static bool Save_ACTual_values69c66cd1_f428_4fe7_91e1_9c95267cda7f(ref ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref CorrBhdTankerACTual actValTank, ref Int32 iC, IRuleService Service = null)
		{
			// Adds the web results d_cg and tau_eH to actValTank; the other tanker actual fields
			// come from the yield and section modulus steps.
			actValTank.d_cg = yieldWebCorrBhdArray[iC].d_cg;
			actValTank.tau_eH = yieldWebCorrBhdArray[iC].tau_eH;

			return true;
		}

		/// <summary>
		///  Save LOCAL requirements :: Save the LOCAL requirements @PLATE
		/// </summary>
		public static bool Save_LOCal_requirements2278cac9_7c72_4a73_a174_6607eb36a5c7(ref ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref CorrBhdTankerLOCal locReqTank, ref bool ThereIsBadPlateTank, ref Int32 iC, IRuleService Service = null)
		{
			// Overwrites locReqTank.EPP and sets the web thickness requirement, shear force and
			// the thickness verdict t_isOK from the web entry.
			locReqTank.EPP = yieldWebCorrBhdArray[iC].EPPId;
			locReqTank.tw_loc = yieldWebCorrBhdArray[iC].t_web_yield_gr;
			locReqTank.Q_cg = yieldWebCorrBhdArray[iC].Q_cg;

			locReqTank.t_isOK = yieldWebCorrBhdArray[iC].isOK;
			// A web failure raises the shared tanker flag that the flange step checks next.
			if (locReqTank.t_isOK == "No!")
			{
				ThereIsBadPlateTank = true;
			}
			return true;
		}

		/// <summary>
		///  initialize loop :: initialize loop
		/// </summary>
		public static bool Initb0688b58_56e2_4c81_8e33_6a293d73c1e2(ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		/// <summary>
		///  next :: next plate in Result Array
		/// </summary>
		public static bool Nextabe59442_b03e_40b9_af1e_3df26c298efd(ref Int32 iC, IRuleService Service = null)
		{
			iC = iC + 1;
			return true;
		}

		/// <summary>
		///  outcome :: if we found the plate we process in ResultsArray position same as active loop count
		/// </summary>
		public static bool Outcome03e4b09d_9d0d_4c3c_9f5f_12ebf8eba671(ref MPlate thePlate, ref ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref Int32 iFLANGE, ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			// Same bounds guard as the other searches, applied to the flange list and iFLANGE.
			if (iC < iFLANGE)
			{
				bFound = thePlate.ScriptId == yieldFlangeCorrBhdArray[iC].PlateScriptID;
			}
			return true;
		}

		/// <summary>
		///  Save ACTUAL values :: Save ACTUAL values
		/// </summary>
		public static bool Save_ACTual_values2c6e82c9_faae_4860_8d17_e9c0c83352a5(IRuleService Service = null)
		{
			// Copies nothing; RunLinkCompiled calls it on a flange hit only to keep the step
			// order.
			return true;
		}

		/// <summary>
		///  Save LOCAL requirements :: Save the LOCAL requirements @PLATE
		/// </summary>
		public static bool Save_LOCal_requirements78c8d523_97e7_4069_865b_943f3cd209b9(ref ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref CorrBhdTankerLOCal locReqTank, ref bool ThereIsBadPlateTank, ref Int32 iC, IRuleService Service = null)
		{
			// Stores the flange thickness requirements for the low, mid and upper zones and the
			// bending stresses for the low and mid zones.
			locReqTank.tf_loc_low = yieldFlangeCorrBhdArray[iC].t_f_yield_low_gr;
			locReqTank.tf_loc_mid = yieldFlangeCorrBhdArray[iC].t_f_yield_mid_gr;
			locReqTank.tf_loc_upp = yieldFlangeCorrBhdArray[iC].t_f_yield_upp_gr;

			locReqTank.sigma_bdg_low = yieldFlangeCorrBhdArray[iC].sigma_bdg_max_low;
			locReqTank.sigma_bdg_mid = yieldFlangeCorrBhdArray[iC].sigma_bdg_max_mid;

			// A flange failure overwrites t_isOK and raises the flag only when the flag is not
			// already set. If the flange passes, t_isOK keeps the value the web step left.
			// Example: web "No!" and flange "No!" give no change here; web "Yes" and flange "No!"
			// set t_isOK to "No!".
			if ((!ThereIsBadPlateTank) && (yieldFlangeCorrBhdArray[iC].isOK == "No!"))
			{
				locReqTank.t_isOK = yieldFlangeCorrBhdArray[iC].isOK;
				ThereIsBadPlateTank = true;
			}
			return true;
		}

		/// <summary>
		///  initialize loop :: initialize loop
		/// </summary>
		public static bool Inite57f03ab_9263_4ec0_aa49_be40ec6fd31f(ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			bFound = false;
			iC = 0;
			return true;
		}

		/// <summary>
		///  next :: next plate in Change SectMod
		/// </summary>
		public static bool Nextf2a5d613_fe82_40f5_a04e_4e9468e4e1de(ref Int32 iC, IRuleService Service = null)
		{
			iC = iC + 1;
			return true;
		}

		/// <summary>
		///  outcome :: if we found the plate we process in ChangeSectModArray position same as active loop count
		/// </summary>
		public static bool Outcome71ec840a_1cc8_4af7_9326_fc9ecb19eb4a(ref MPlate thePlate, ref ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref Int32 iSECTMOD, ref Boolean bFound, ref Int32 iC, IRuleService Service = null)
		{
			// Same bounds guard, applied to the section modulus list and iSECTMOD.
			if (iC < iSECTMOD)
			{
				bFound = thePlate.ScriptId == yieldSectModCorrBhdArray[iC].PlateScriptID;
			}
			return true;
		}

		/// <summary>
		///  Save ACTUAL values :: Save ACTUAL values
		/// </summary>
		public static bool Save_ACTual_values6e760727_ff43_4263_b20b_410db2c690f7(ref ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref CorrBhdTankerACTual actValTank, ref Int32 iC, IRuleService Service = null)
		{
			// Adds the actual net section modulus to actValTank and overwrites its ReH with the
			// value from this sheet.
			actValTank.Zact = yieldSectModCorrBhdArray[iC].Z_cg_act_net;
			actValTank.ReH = yieldSectModCorrBhdArray[iC].R_eH;

			return true;
		}

		/// <summary>
		///  Save LOCAL requirements :: Save the LOCAL requirements @PLATE
		/// </summary>
		public static bool Save_LOCal_requirementseed8997e_5172_4e28_b363_2cabf855bfa5(ref ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref CorrBhdTankerLOCal locReqTank, ref bool ThereIsBadPlateTank, ref Int32 iC, IRuleService Service = null)
		{
			//	here we copy all results for given Design Sheet into local variables within the task
			locReqTank.Zcg_low = yieldSectModCorrBhdArray[iC].Z_cg_yield_net_low;
			// Fills the mid and upper zones to match the low-zone value above, giving section
			// modulus, bending moment and coefficient for all three zones.
			locReqTank.Zcg_mid = yieldSectModCorrBhdArray[iC].Z_cg_yield_net_mid;
			locReqTank.Zcg_upp = yieldSectModCorrBhdArray[iC].Z_cg_yield_net_upp;

			locReqTank.Mcg_low = yieldSectModCorrBhdArray[iC].M_cg_low;
			locReqTank.Mcg_mid = yieldSectModCorrBhdArray[iC].M_cg_mid;
			locReqTank.Mcg_upp = yieldSectModCorrBhdArray[iC].M_cg_upp;

			locReqTank.Ci_low = yieldSectModCorrBhdArray[iC].C_3_low;
			locReqTank.Ci_mid = yieldSectModCorrBhdArray[iC].C_m3_mid;
			locReqTank.Ci_upp = yieldSectModCorrBhdArray[iC].C_m3_upp;

			// Stores P_l and P_u as Pl and Pu.
			locReqTank.Pl = yieldSectModCorrBhdArray[iC].P_l;
			locReqTank.Pu = yieldSectModCorrBhdArray[iC].P_u;

			locReqTank.Z_isOK = yieldSectModCorrBhdArray[iC].isOK;

			// A section modulus failure raises the tanker flag regardless of earlier results.
			if (locReqTank.Z_isOK == "No!")
			{
				ThereIsBadPlateTank = true;
			}

			// The overall verdict is rebuilt on every call: it starts as "Yes" and becomes "No!"
			// if either the modulus verdict or the thickness verdict from the web and flange steps
			// is "No!". Example: t_isOK "No!" and Z_isOK "Yes" give isOK "No!".
			locReqTank.isOK = "Yes";
			if ((locReqTank.Z_isOK == "No!") || (locReqTank.t_isOK == "No!"))
			{
				locReqTank.isOK = "No!";
			}
			return true;
		}

		#endregion
		#region Method Run

		/// <summary>
		/// Overall Compiled run link: Calls all nested run links for tasks and methods.
		/// </summary>
		public static bool RunLinkCompiled(ref MPlate thePlate, ref ListResultsCSACorrBhdPlates yieldCorrBhdArray, ref CorrBhdACTual actVal, ref CorrBhdLOCal locReq, ref bool ThereIsBadPlate, ref ListResultsCSACorrBhdPlatesWeb yieldWebCorrBhdArray, ref ListResultsCSACorrBhdPlatesFlange yieldFlangeCorrBhdArray, ref ListResultsCSACorrBhdPlatesSectMod yieldSectModCorrBhdArray, ref CorrBhdTankerACTual actValTank, ref CorrBhdTankerLOCal locReqTank, ref bool ThereIsBadPlateTank, ref Int32 iYIELD, ref Int32 iWEB, ref Int32 iFLANGE, ref Int32 iSECTMOD, IRuleService Service = null)
		{
			// A missing Service falls back to the shared GlobalService before it is passed to
			// every step.
			Service ??= TaskDiagramBase.GlobalService;

			#region Declare Methods and Variables
			// These are the local loop variables shared by all four searches; each Init call
			// resets them before its search.
			Boolean bFound  = default(Boolean);
			Int32 iC  = default(Int32);

			Declarec548802f_c138_4f40_aba2_a6f5b347ee6e(Service);
			#endregion

			#region ComponentTask 1

			#region Design Sheet 1
			
			#region YIELD Design Sheet

			// A zero or negative count skips the yield sheet entirely, leaving actVal and locReq
			// as the caller passed them.
			if (iYIELD > 0)
			{
				#region Loop through results

				Init36765742_34db_473d_8127_e01f59fab37e(ref bFound, ref iC, Service);
				// The scan stops at the first entry whose PlateScriptID matches, so later
				// duplicates are ignored. Example: IDs [7, 9, 9] with plate 9 stop at iC = 1;
				// plate 4 runs to iC = 3 = iYIELD, and the Outcome step leaves bFound false. The
				// count is assumed not to exceed the list length.
				while ((iC < iYIELD) && (thePlate.ScriptId != yieldCorrBhdArray[iC].PlateScriptID))
				{
					Nextada0c51c_3043_4cf5_b259_f1c91eb4c1d8(ref iC, Service);
				}
				Outcome1efa2b49_f55a_41cf_8c6f_aaf414374e7f(ref thePlate, ref yieldCorrBhdArray, ref iYIELD, ref bFound, ref iC, Service);
				#endregion
				// On a miss neither save runs, so earlier contents of the records remain.
				if (bFound)
				{
					Save_ACTual_values16f6157d_357f_4906_b5f8_7b533119ef8c(ref yieldCorrBhdArray, ref actVal, ref actValTank, ref iSECTMOD, ref iC, Service);
					Save_LOCal_requirements(ref yieldCorrBhdArray, ref locReq, ref ThereIsBadPlate, ref iC, Service);
				}
			}

			#endregion
			#region BucklingWeb Design Sheet

			// The web sheet runs before the flange sheet so that the flange step can see whether
			// the web already failed.
			if (iWEB > 0)
			{
				#region Loop through results

				Init993a49e8_efca_4731_a29c_feae03cb450f(ref bFound, ref iC, Service);
				while ((iC < iWEB) && (thePlate.ScriptId != yieldWebCorrBhdArray[iC].PlateScriptID))
				{
					Next431076a0_6c86_49ba_9731_0ca2175d78f3(ref iC, Service);
				}
				Outcomef7612bab_24c8_4e4c_8696_601031c03883(ref thePlate, ref yieldWebCorrBhdArray, ref iWEB, ref bFound, ref iC, Service);
				#endregion
				if (bFound)
				{
					Save_ACTual_values69c66cd1_f428_4fe7_91e1_9c95267cda7f(ref yieldWebCorrBhdArray, ref actValTank, ref iC, Service);
					Save_LOCal_requirements2278cac9_7c72_4a73_a174_6607eb36a5c7(ref yieldWebCorrBhdArray, ref locReqTank, ref ThereIsBadPlateTank, ref iC, Service);
				}
			}

			#endregion
			#region PlateFlange_type_buckling Design Sheet

			// The flange sheet reuses iC and bFound, which the Init call resets, so nothing
			// carries over from the web search.
			if (iFLANGE > 0)
			{
				#region Loop through results

				Initb0688b58_56e2_4c81_8e33_6a293d73c1e2(ref bFound, ref iC, Service);
				while ((iC < iFLANGE) && (thePlate.ScriptId != yieldFlangeCorrBhdArray[iC].PlateScriptID))
				{
					Nextabe59442_b03e_40b9_af1e_3df26c298efd(ref iC, Service);
				}
				Outcome03e4b09d_9d0d_4c3c_9f5f_12ebf8eba671(ref thePlate, ref yieldFlangeCorrBhdArray, ref iFLANGE, ref bFound, ref iC, Service);
				#endregion
				if (bFound)
				{
					Save_ACTual_values2c6e82c9_faae_4860_8d17_e9c0c83352a5(Service);
					Save_LOCal_requirements78c8d523_97e7_4069_865b_943f3cd209b9(ref yieldFlangeCorrBhdArray, ref locReqTank, ref ThereIsBadPlateTank, ref iC, Service);
				}
			}

			#endregion
			#region ChangeSectMod Design Sheet

			// The section modulus sheet must run last, because its save step derives
			// locReqTank.isOK from the t_isOK left by the web and flange steps.
			if (iSECTMOD > 0)
			{
				#region Loop through results

				Inite57f03ab_9263_4ec0_aa49_be40ec6fd31f(ref bFound, ref iC, Service);
				while ((iC < iSECTMOD) && (thePlate.ScriptId != yieldSectModCorrBhdArray[iC].PlateScriptID))
				{
					Nextf2a5d613_fe82_40f5_a04e_4e9468e4e1de(ref iC, Service);
				}
				Outcome71ec840a_1cc8_4af7_9326_fc9ecb19eb4a(ref thePlate, ref yieldSectModCorrBhdArray, ref iSECTMOD, ref bFound, ref iC, Service);
				#endregion
				if (bFound)
				{
					Save_ACTual_values6e760727_ff43_4263_b20b_410db2c690f7(ref yieldSectModCorrBhdArray, ref actValTank, ref iC, Service);
					Save_LOCal_requirementseed8997e_5172_4e28_b363_2cabf855bfa5(ref yieldSectModCorrBhdArray, ref locReqTank, ref ThereIsBadPlateTank, ref iC, Service);
				}
			}

			#endregion
			#endregion

			#endregion

			// Always returns true; results and failures are reported only through the ref records
			// and the two bad-plate flags.
			return true;
		}

		#endregion
	}
} // end namespace
