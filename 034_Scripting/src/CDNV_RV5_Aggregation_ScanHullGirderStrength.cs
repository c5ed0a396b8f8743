/*
 * Builds a hull girder strength summary for each x position from rule check results stored in
 * HDF5, then writes all the summaries back as one table. RunLinkCompiled reads eight result tables
 * into typed lists and pools them in one PrResultsContainer. For each position it creates a
 * summary record with optimistic defaults and passes it through the Save_ and get_ steps. Each
 * step queries the container for records at that position and folds them in by keeping the larger
 * value or the worse stress ratio. Verdict fields only move away from their defaults to "No!" or
 * "NA", and any "No!" also sets the record's overall isOK to "No!".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Globalization;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull;
using RuleInterfaces.MELVENIX_RV5;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting {
	// Hull Girder Strength ------------------------------------------------------------------
	public class CDNV_RV5_Aggregation_ScanHullGirderStrength : TaskDiagramBase {

		#region Rulebases used

		/// <summary>
		/// Returns AllRuleBases.Instance on each access, so callers always get whatever that static
		/// instance currently is.
		/// </summary>
		public static AllRuleBases Rules {
			get { return AllRuleBases.Instance; }
		}

		#endregion

		#region Initialization tasks

		/// <summary>
		/// Replaces the caller's container with a new empty one. Like every step in this class it
		/// returns true, so the return value carries no outcome.
		/// </summary>
		public static bool Initialize_results_container(ref PrResultsContainer resultsContainer, IRuleService Service = default)
		{
			resultsContainer = new PrResultsContainer();		return true;
		}

#line hidden
		/// <summary>
		/// Gives each of the nine result lists a fresh empty instance, so every list exists before
		/// it is handed to an HDF5 read task and later added to the container.
		/// </summary>
		public static bool Initialize_results_lists87b6ec05_8c81_403e_97c5_8db243ec78a1(ref ListHighTensionSteel HTSteel, ref ListMinHullGirderSectionReq MinSectMod, ref ListHGSectModReq SectModReq, ref ListS11AMinIreq S11AMinIreqList, ref ListShearStress ShearCap, ref ListShearStressRequirement ShearCapReq, ref ListSigmaHgRequirement SigmaHg, ref ListSigmaVRequirement SigmaV, ref ListTauHgRequirement TauHg, IRuleService Service = default)
		{
			HTSteel = new ListHighTensionSteel();
			MinSectMod = new ListMinHullGirderSectionReq();
			SectModReq = new ListHGSectModReq();
			S11AMinIreqList = new ListS11AMinIreq();
			ShearCap = new ListShearStress();
			ShearCapReq = new ListShearStressRequirement();
			SigmaHg = new ListSigmaHgRequirement();
			SigmaV = new ListSigmaVRequirement();
			TauHg = new ListTauHgRequirement();		return true;
		}

#line hidden
		/// <summary>
		/// Pools all nine lists into the one container that every per-position step queries by
		/// record type and field values. It must run after the reads in RunLinkCompiled, because
		/// those steps look only in the container.
		/// </summary>
		public static bool Add_results_to_container74f626b2_db68_40f8_8cac_b5ea17caa9b6(ref PrResultsContainer resultsContainer, ref ListHighTensionSteel HTSteel, ref ListMinHullGirderSectionReq MinSectMod, ref ListHGSectModReq SectModReq, ref ListS11AMinIreq S11AMinIreqList, ref ListShearStress ShearCap, ref ListShearStressRequirement ShearCapReq, ref ListSigmaHgRequirement SigmaHg, ref ListSigmaVRequirement SigmaV, ref ListTauHgRequirement TauHg, IRuleService Service = default)
		{
			resultsContainer.AddResultsRange(HTSteel);

			resultsContainer.AddResultsRange(MinSectMod);

			resultsContainer.AddResultsRange(SectModReq);

			resultsContainer.AddResultsRange(ShearCap);

			resultsContainer.AddResultsRange(ShearCapReq);

			resultsContainer.AddResultsRange(SigmaHg);

			resultsContainer.AddResultsRange(SigmaV);

			resultsContainer.AddResultsRange(TauHg);

			resultsContainer.AddResultsRange(S11AMinIreqList);
		return true;
		}

#line hidden
		/// <summary>
		/// Creates the empty list that collects one summary per x position; it is written to HDF5
		/// after the loop.
		/// </summary>
		public static bool Initialize_position_summary_listd4b00733_61c8_4f45_bc3d_1637b6437e97(ref ListPositionHGStrengthSummary PosHGStrengthSum, IRuleService Service = default)
		{
			PosHGStrengthSum = new ListPositionHGStrengthSummary();		return true;
		}

#line hidden
		/// <summary>
		/// Starts a fresh summary for one x position. Checks that always run default to "Yes",
		/// while minimum section fields default to "N/A" text and are filled only when matching
		/// records exist. Later steps overwrite these defaults only with values, "No!" or "NA".
		/// </summary>
		public static bool Initialize_position_summary2fe745ff_dbfe_40c7_bc93_28b386080da5(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, IRuleService Service = default)
		{
			PosHGStrength = new PositionHGStrengthSummary();
			PosHGStrength.XPos = xPosition;
			// Stores the frame found at this x position in the ship's frame table, so each row
			// carries both the coordinate and the frame.
			PosHGStrength.Frame = theShip.FrameTable.GetFrameAtXpos(xPosition);
			PosHGStrength.ZhtsOK = "Yes";
			PosHGStrength.MomOfInertiaBtm = "N/A";
			PosHGStrength.MomOfInertiaDk = "N/A";
			PosHGStrength.MomOfInertiaReq = "N/A";
			PosHGStrength.MinMomOfInertiaOK = "N/A";
			PosHGStrength.MinSectModReqBtm = "N/A";
			PosHGStrength.MinSectModReqDk = "N/A";
			PosHGStrength.SectModMinOK = "N/A";
			PosHGStrength.SectModReqOK = "Yes";
			PosHGStrength.QswOK = "Yes";
			// These tiny permissible stresses are the divisors in the ratio comparisons of the
			// stress steps, so the first position ratio computed is finite rather than a division
			// by zero.
			PosHGStrength.sigma_hgPerm = 0.000000001;
			PosHGStrength.sigma_hgOK = "Yes";
			PosHGStrength.sigma_vPerm = 0.000000001;
			PosHGStrength.sigma_vOK = "Yes";
			PosHGStrength.tau_hgPerm = 0.000000001;
			PosHGStrength.tau_hgOK = "Yes";
			PosHGStrength.isOK = "Yes";		return true;
		}

#line hidden
		public static bool Save_HTsteel_results(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref PrResultsContainer resultsContainer, ref HighTensionSteel highTensionSteelResultDkHog, ref HighTensionSteel highTensionSteelResultDkSag, ref HighTensionSteel highTensionSteelResultBtmHog, ref HighTensionSteel highTensionSteelResultBtmSag, ref List<HighTensionSteel> highTensionSteelList, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, IRuleService Service = default)
		{
			// Fetches the high tension steel records whose XPos matches this position. The branch
			// below assigns by index, so it relies on the container returning the matches in the
			// order 0 bottom sagging, 1 bottom hogging, 2 deck sagging, 3 deck hogging.
			highTensionSteelList = resultsContainer.Where<HighTensionSteel>("XPos", xPosition).GetResults<HighTensionSteel>();
			if (highTensionSteelList.Count == 4) {
				highTensionSteelResultBtmSag = highTensionSteelList[0];
				highTensionSteelResultBtmHog = highTensionSteelList[1];
				// Each location keeps the larger of its sagging and hogging values: bottom Zhts of
				// 3.2 sagging and 4.1 hogging gives ZhtsBtm 4.1. ZhtsReq is maximised separately,
				// so Zhts and ZhtsReq may come from different cases.
				PosHGStrength.ZhtsBtm = Math.Max(highTensionSteelResultBtmSag.Zhts, highTensionSteelResultBtmHog.Zhts);
				PosHGStrength.ZhtsReqBtm = Math.Max(highTensionSteelResultBtmSag.ZhtsReq, highTensionSteelResultBtmHog.ZhtsReq);
				highTensionSteelResultDkSag = highTensionSteelList[2];
				highTensionSteelResultDkHog = highTensionSteelList[3];
				PosHGStrength.ZhtsDk = Math.Max(highTensionSteelResultDkSag.Zhts, highTensionSteelResultDkHog.Zhts);
				PosHGStrength.ZhtsReqDk = Math.Max(highTensionSteelResultDkSag.ZhtsReq, highTensionSteelResultDkHog.ZhtsReq);
				// One failing case among the four fails both the steel verdict and the overall
				// verdict for the position.
				if(highTensionSteelResultBtmSag.ZhtsOK == "No!" || highTensionSteelResultBtmHog.ZhtsOK == "No!" || highTensionSteelResultDkSag.ZhtsOK == "No!" || highTensionSteelResultDkHog.ZhtsOK == "No!")
				{
					PosHGStrength.ZhtsOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			} else {
				// With any count other than four, container ships under S11A show "NA"; all other
				// ships keep the default "Yes".
				if(theShip.ApplicableRules.IsContainerWithS11A)
				{
					PosHGStrength.ZhtsOK = "NA";
				}
			}		return true;
		}

#line hidden
		/// <summary>
		/// Exactly two records at the position are treated as bottom (index 0) and deck (index 1).
		/// Their minimum section modulus and moment of inertia values are stored as text, in the
		/// same fields that default to "N/A".
		/// </summary>
		public static bool Save_min_sect_mod_results___Mom_of_Inertia(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref PrResultsContainer resultsContainer, ref MinHullGirderSectionReq minSectModBtm, ref List<MinHullGirderSectionReq> minSectModList, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref MinHullGirderSectionReq minSectModDk, IRuleService Service = default)
		{
			minSectModList = resultsContainer.Where<MinHullGirderSectionReq>("XPos", xPosition).GetResults<MinHullGirderSectionReq>();
			if (minSectModList.Count == 2) {
				minSectModBtm = minSectModList[0];
				minSectModDk = minSectModList[1];
				// Values are printed with two decimals in invariant culture, so 1234.567 becomes
				// "1234.57" with a dot whatever the machine's locale is.
				PosHGStrength.MinSectModReqBtm = minSectModBtm.MinSectMod.ToString("0.00", CultureInfo.InvariantCulture);
				PosHGStrength.MinSectModReqDk = minSectModDk.MinSectMod.ToString("0.00", CultureInfo.InvariantCulture);
				PosHGStrength.SectModMinOK = "Yes";
					if(minSectModBtm.SectModOK == "No!" || minSectModDk.SectModOK == "No!")
					{
						PosHGStrength.SectModMinOK = "No!";
						PosHGStrength.isOK = "No!";
					}
				PosHGStrength.MomOfInertiaBtm = minSectModBtm.MomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
				PosHGStrength.MomOfInertiaDk = minSectModDk.MomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
				// Only the larger of the two required moments of inertia is shown: 8.5 for the
				// bottom and 9.2 for the deck give "9.20".
				PosHGStrength.MomOfInertiaReq = Math.Max(minSectModBtm.MinMomOfInertia, minSectModDk.MinMomOfInertia).ToString("0.00", CultureInfo.InvariantCulture);
				PosHGStrength.MinMomOfInertiaOK = "Yes";
					if(minSectModBtm.MomOfInertiaOK == "No!" || minSectModDk.MomOfInertiaOK == "No!")
					{
						PosHGStrength.MinMomOfInertiaOK = "No!";
						PosHGStrength.isOK = "No!";
					} else {
						// The inertia verdict is "NA" only when both records report "NA"; one "NA"
						// paired with any other non-failing value leaves "Yes".
						if(minSectModBtm.MomOfInertiaOK == "NA" && minSectModDk.MomOfInertiaOK == "NA")
						{
							PosHGStrength.MinMomOfInertiaOK = "NA";
						}
					}
		} else {
			// Without exactly two records, S11A container ships get "NA" for both minimum checks,
			// while other ships keep the "N/A" set at initialisation.
			if(theShip.ApplicableRules.IsContainerWithS11A)
			{
				PosHGStrength.SectModMinOK = "NA";
				PosHGStrength.MinMomOfInertiaOK = "NA";
			}
		}
		return true;
		}

#line hidden
		/// <summary>
		/// Prepares the S11A scan by fetching the S11A records at this position. It resets the
		/// inertia verdict to "No!", the running requirement to 0 and the deck and required inertia
		/// text to "0.0". Because it runs after the minimum section step, it overwrites what that
		/// step put in these fields. If no record later wins in get_worst_req_, the verdict stays
		/// "No!" and isOK is left unchanged.
		/// </summary>
		public static bool get_S11MminIreq(ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref List<S11AMinIreq> S11AMinIreqList, ref double xIreq, IRuleService Service = default)
		{
			S11AMinIreqList = resultsContainer.Where<S11AMinIreq>("XPos", xPosition).GetResults<S11AMinIreq>();
			PosHGStrength.MinMomOfInertiaOK = "No!";
			xIreq = 0;
			PosHGStrength.MomOfInertiaDk = "0.0";
			PosHGStrength.MomOfInertiaReq = "0.0";		return true;
		}

#line hidden
		/// <summary>
		/// Folds one S11A record into the position. A record replaces the current one only when its
		/// required moment of inertia is strictly greater than xIreq. With requirements 5.0, 8.0
		/// and 6.0 in turn, 5.0 beats the starting 0, 8.0 beats 5.0 and 6.0 is skipped, so the
		/// summary shows the 8.0 record.
		/// </summary>
		public static bool get_worst_req_(ref PositionHGStrengthSummary PosHGStrength, ref double xIreq, ref S11AMinIreq xS11AMinIreq, IRuleService Service = default)
		{
			if (xS11AMinIreq.MinMomOfInertia > xIreq)
			{
				xIreq = xS11AMinIreq.MinMomOfInertia;
				PosHGStrength.MinMomOfInertiaOK = xS11AMinIreq.MomOfInertiaOK;
				// isOK is only ever set to "No!" here, never back. A failing record therefore
				// keeps isOK at "No!" even after a larger requirement replaces it.
				if(PosHGStrength.MinMomOfInertiaOK == "No!")
				{
					PosHGStrength.isOK = "No!";
				}
				
			PosHGStrength.MomOfInertiaDk = "0.0";
			PosHGStrength.MomOfInertiaReq = "0.0";
				
				// The winning record's values replace the "0.0" placeholders just above, in
				// two-decimal invariant format.
				PosHGStrength.MomOfInertiaDk = xS11AMinIreq.MomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
				PosHGStrength.MomOfInertiaReq = xS11AMinIreq.MinMomOfInertia.ToString("0.00", CultureInfo.InvariantCulture);
			}		return true;
		}

#line hidden
		/// <summary>
		/// Follows the same four-record pattern as the high tension steel step: indexes 0 and 1 are
		/// the bottom sagging and hogging cases, and 2 and 3 are the deck cases. Each location
		/// keeps its larger section modulus and its larger requirement, and any failing case fails
		/// both SectModReqOK and isOK.
		/// </summary>
		public static bool Save_sect_mod_req_results(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref List<HGSectModReq> sectModList, ref HGSectModReq sectModBtmSag, ref HGSectModReq sectModBtmHog, ref HGSectModReq sectModDkSag, ref HGSectModReq sectModDkHog, IRuleService Service = default)
		{
			sectModList = resultsContainer.Where<HGSectModReq>("XPos", xPosition).GetResults<HGSectModReq>();
			if (sectModList.Count == 4) {
				sectModBtmSag = sectModList[0];
				sectModBtmHog = sectModList[1];
				PosHGStrength.SectModBtm = Math.Max(sectModBtmHog.SectMod, sectModBtmSag.SectMod);
				PosHGStrength.SectModReqBtm = Math.Max(sectModBtmSag.SectModReq,sectModBtmHog.SectModReq);
				sectModDkSag = sectModList[2];
				sectModDkHog = sectModList[3];
				PosHGStrength.SectModDk = Math.Max(sectModDkSag.SectMod, sectModDkHog.SectMod);
				PosHGStrength.SectModReqDk = Math.Max(sectModDkSag.SectModReq, sectModDkHog.SectModReq);
					if(sectModBtmSag.SectModOK == "No!" || sectModBtmHog.SectModOK == "No!" || sectModDkSag.SectModOK == "No!" || sectModDkHog.SectModOK == "No!")
					{
						PosHGStrength.SectModReqOK = "No!";
						PosHGStrength.isOK = "No!";
					}
					} else {
						// Other counts give "NA" for S11A container ships and leave "Yes" for
						// every other ship.
						if(theShip.ApplicableRules.IsContainerWithS11A)
						{
							PosHGStrength.SectModReqOK = "NA";
						}
					}		return true;
		}

#line hidden
		/// <summary>
		/// Handles two layouts of shear records at the position. With two records, index 0 is
		/// paired with index 1; with four, indexes 2 and 3 add a further pair. Any other count
		/// leaves the shear fields as initialised.
		/// </summary>
		public static bool Save_shear_cap_req_results(ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref List<ShearStressRequirement> shearStressList, ref ShearStressRequirement currShearStress, ref ShearStressRequirement currShearStressNeg, ref ShearStressRequirement currShearStressHar, ref ShearStressRequirement currShearStressHarNeg, IRuleService Service = default)
		{
			shearStressList = resultsContainer.Where<ShearStressRequirement>("XPos", xPosition).GetResults<ShearStressRequirement>();
			// Prints the number of shear records found for each position to standard output.
			Console.WriteLine("ShearStress count: " + shearStressList.Count);
			if (shearStressList.Count == 2) {
				currShearStress = shearStressList[0];
				currShearStressNeg = shearStressList[1];
				// Qsw keeps the value with the largest magnitude, sign included: 120 followed by
				// -150 leaves -150. The comparison starts from whatever Qsw the new summary
				// already holds.
				if(Math.Abs(currShearStress.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStress.Q_sw;
				}
				if(Math.Abs(currShearStressNeg.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStressNeg.Q_sw;
				}
				// The permissible force is maximised by signed value, not by magnitude as Qsw is
				// above.
				if(currShearStress.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStress.Qsw_perm;
				}
				if(currShearStressNeg.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStressNeg.Qsw_perm;
				}
				if(currShearStress.PermVertShearForceOK == "No!" || currShearStressNeg.PermVertShearForceOK == "No!")
				{
					PosHGStrength.QswOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}
			// The two branches cannot both run, because each tests an exact count; here the same
			// fold covers all four records.
			if (shearStressList.Count == 4) {
				currShearStress = shearStressList[0];
				currShearStressNeg = shearStressList[1];
				currShearStressHar = shearStressList[2];
				currShearStressHarNeg = shearStressList[3];
				if(Math.Abs(currShearStress.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStress.Q_sw;
				}
				if(Math.Abs(currShearStressNeg.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStressNeg.Q_sw;
				}
				if(Math.Abs(currShearStressHar.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStressHar.Q_sw;
				}
				if(Math.Abs(currShearStressHarNeg.Q_sw)>Math.Abs(PosHGStrength.Qsw))
				{
					PosHGStrength.Qsw = currShearStressHarNeg.Q_sw;
				}
				if(currShearStress.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStress.Qsw_perm;
				}
				if(currShearStressNeg.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStressNeg.Qsw_perm;
				}
				if(currShearStressHar.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStressHar.Qsw_perm;
				}
				if(currShearStressHarNeg.Qsw_perm > PosHGStrength.QswReq)
				{
					PosHGStrength.QswReq = currShearStressHarNeg.Qsw_perm;
				}
				if(currShearStress.PermVertShearForceOK == "No!" || currShearStressNeg.PermVertShearForceOK == "No!" || currShearStressHar.PermVertShearForceOK == "No!" || currShearStressHarNeg.PermVertShearForceOK == "No!")
				{
					PosHGStrength.QswOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}		return true;
		}

#line hidden
		/// <summary>
		/// Folds the single sigma_hg record for one plate of one panel at this position into the
		/// summary. Records are matched on plate and panel ScriptId converted to int, and on XPos.
		/// Zero or several matches skip the plate, and a ScriptId that Convert.ToInt32 cannot
		/// convert throws.
		/// </summary>
		public static bool Save_sigma_hg__results(ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref MPlate thePlate, ref MPanel thePanel, ref List<SigmaHgRequirement> sigmaHgList, ref SigmaHgRequirement currSigmaHg, ref double currRelativeSigma, ref double posRelativeSigma, IRuleService Service = default)
		{
			sigmaHgList = resultsContainer.Where<SigmaHgRequirement>("PlateScriptID", Convert.ToInt32(thePlate.ScriptId)).Where<SigmaHgRequirement>("PanelScriptID", Convert.ToInt32(thePanel.ScriptId)).Where<SigmaHgRequirement>("XPos", xPosition).GetResults<SigmaHgRequirement>();
			if (sigmaHgList.Count == 1) {
				currSigmaHg = sigmaHgList[0];
				// Plates are ranked by utilisation, the stress magnitude over its permissible
				// value. A record of 150 over 190 (0.79) replaces a stored 120 over 175 (0.69).
				// The stored stress keeps its sign and need not be the largest raw stress.
				currRelativeSigma = Math.Abs(currSigmaHg.Sigma_hg)/currSigmaHg.Sigma_hg_perm;
				posRelativeSigma = Math.Abs(PosHGStrength.sigma_hg)/PosHGStrength.sigma_hgPerm;
				if(currRelativeSigma > posRelativeSigma)
				{
					PosHGStrength.sigma_hg = currSigmaHg.Sigma_hg;
					PosHGStrength.sigma_hgPerm = currSigmaHg.Sigma_hg_perm;
				}
				// The second test stops the assignment repeating once the verdict is "No!". A
				// failing record fails the verdict even when its ratio did not make it the
				// displayed worst case.
				if(currSigmaHg.RequirementOK=="No!" && PosHGStrength.sigma_hgOK != "No!")
				{
					PosHGStrength.sigma_hgOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}		return true;
		}

#line hidden
		public static bool Save_sigma_v__results(ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref MPlate thePlate, ref MPanel thePanel, ref double currRelativeSigma, ref double posRelativeSigma, ref SigmaVRequirement sigmaVRequirement, IRuleService Service = default)
		{
			// Every matching record is ranked against the current worst by ratio like the other
			// stresses, and any failing record sets the verdict. With no match the plate is
			// skipped.
			foreach (SigmaVRequirement currSigmaV in resultsContainer.Where<SigmaVRequirement>("PlateScriptID", Convert.ToInt32(thePlate.ScriptId)).Where<SigmaVRequirement>("PanelScriptID", Convert.ToInt32(thePanel.ScriptId)).Where<SigmaVRequirement>("XPos", xPosition).GetResults<SigmaVRequirement>())
			{
			sigmaVRequirement = currSigmaV;
			if(sigmaVRequirement!=null)
			{
				currRelativeSigma = Math.Abs(sigmaVRequirement.Sigma_v)/sigmaVRequirement.Sigma_v_perm;
				posRelativeSigma = Math.Abs(PosHGStrength.sigma_v)/PosHGStrength.sigma_vPerm;
				if(currRelativeSigma > posRelativeSigma)
				{
					PosHGStrength.sigma_v = sigmaVRequirement.Sigma_v;
					PosHGStrength.sigma_vPerm = sigmaVRequirement.Sigma_v_perm;
				}
				if(sigmaVRequirement.RequirementOK=="No!" && PosHGStrength.sigma_vOK != "No!")
				{
					PosHGStrength.sigma_vOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}
			}		return true;
		}

#line hidden
		/// <summary>
		/// Applies the same single-record, ratio-based fold as sigma_hg to the shear stress tau_hg
		/// of one plate at this position.
		/// </summary>
		public static bool Save_tau_hg_results(ref PrResultsContainer resultsContainer, ref PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref MPlate thePlate, ref MPanel thePanel, ref List<TauHgRequirement> tauHgList, ref TauHgRequirement currTauHg, ref double currRelativeTau, ref double posRelativeTau, IRuleService Service = default)
		{
			tauHgList = resultsContainer.Where<TauHgRequirement>("PlateScriptID", Convert.ToInt32(thePlate.ScriptId)).Where<TauHgRequirement>("PanelScriptID", Convert.ToInt32(thePanel.ScriptId)).Where<TauHgRequirement>("XPos", xPosition).GetResults<TauHgRequirement>();
			if (tauHgList.Count == 1) {
				currTauHg = tauHgList[0];
				// Ratio example: |-80| over 110 gives 0.73, which replaces a stored 60 over 100
				// (0.60), and the stored tau keeps the sign of -80.
				currRelativeTau = Math.Abs(currTauHg.Tau_hg)/currTauHg.Tau_hg_perm;
				posRelativeTau = Math.Abs(PosHGStrength.tau_hg)/PosHGStrength.tau_hgPerm;
				if(currRelativeTau > posRelativeTau)
				{
					PosHGStrength.tau_hg = currTauHg.Tau_hg;
					PosHGStrength.tau_hgPerm = currTauHg.Tau_hg_perm;
				}
				if(currTauHg.RequirementOK=="No!" && PosHGStrength.tau_hgOK != "No!")
				{
					PosHGStrength.tau_hgOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}		return true;
		}

#line hidden
		/// <summary>
		/// Appends the finished summary. Each position's summary is a new object created at
		/// initialisation, so list entries share no state.
		/// </summary>
		public static bool Add_result_to_position_summary(ref ListPositionHGStrengthSummary PosHGStrengthSum, ref PositionHGStrengthSummary PosHGStrength, IRuleService Service = default)
		{
			PosHGStrengthSum.Add(PosHGStrength);		return true;
		}

#line hidden
		/// <summary>
		/// Runs the whole scan. HDF5Path and HGStrengthPath go to every read and write task through
		/// its context. The ship supplies frame lookup and the S11A flag, the cross section
		/// supplies the panels and plates whose stresses are scanned, and xPositionsList gives the
		/// positions in summary order.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref MCrossSection theCrossSection, ref List<double> xPositionsList, ref string HGStrengthPath, ref string HDF5Path, IRuleService Service = default)
		{
			// Falls back to GlobalService when no service is passed in; the resolved service is
			// then handed to every step.
			Service ??= GlobalService;

			//ScanHullGirderStrength
			PrResultsContainer resultsContainer = default;
			ListPositionHGStrengthSummary PosHGStrengthSum = default;
			Initialize_results_container(ref resultsContainer, Service);
			int i, iMax;
			// collect results missing from BRIX 2.3

			ListHighTensionSteel HTSteel = default;
			ListMinHullGirderSectionReq MinSectMod = default;
			ListHGSectModReq SectModReq = default;
			ListS11AMinIreq S11AMinIreqList = default;
			ListShearStress ShearCap = default;
			ListShearStressRequirement ShearCapReq = default;
			ListSigmaHgRequirement SigmaHg = default;
			ListSigmaVRequirement SigmaV = default;
			ListTauHgRequirement TauHg = default;

			Initialize_results_lists87b6ec05_8c81_403e_97c5_8db243ec78a1(ref HTSteel, ref MinSectMod, ref SectModReq, ref S11AMinIreqList, ref ShearCap, ref ShearCapReq, ref SigmaHg, ref SigmaV, ref TauHg, Service);
			{
				// Each read gets a fresh context holding both paths and the target list under the
				// key named by the task's ItemArrayName. After Execute the list is taken back from
				// that same key, so the key and ItemArrayName must match.
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["HTSteel"] = HTSteel;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="HighTensionSteel",ItemArrayName="HTSteel",ItemType="RuleInterfaces.MELVENIX_RV5.HighTensionSteel",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				// A non-null context entry of any other type makes this cast throw
				// InvalidCastException.
				HTSteel = (ListHighTensionSteel)context_["HTSteel"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["MinSectMod"] = MinSectMod;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="MinimumHullGirderSectionRequirement",ItemArrayName="MinSectMod",ItemType="RuleInterfaces.MELVENIX_RV5.MinHullGirderSectionReq",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				MinSectMod = (ListMinHullGirderSectionReq)context_["MinSectMod"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["SectModReq"] = SectModReq;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="SectionModulusRequirements",ItemArrayName="SectModReq",ItemType="RuleInterfaces.MELVENIX_RV5.HGSectModReq",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				SectModReq = (ListHGSectModReq)context_["SectModReq"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["S11AMinIreqList"] = S11AMinIreqList;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="S11AMinIreq",ItemArrayName="S11AMinIreqList",ItemType="RuleInterfaces.MELVENIX_RV5.S11AMinIreq",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				S11AMinIreqList = (ListS11AMinIreq)context_["S11AMinIreqList"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["ShearCapReq"] = ShearCapReq;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="shearStressRequirement",ItemArrayName="ShearCapReq",ItemType="RuleInterfaces.MELVENIX_RV5.ShearStressRequirement",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				ShearCapReq = (ListShearStressRequirement)context_["ShearCapReq"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["SigmaHg"] = SigmaHg;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="Sigma_hg",ItemArrayName="SigmaHg",ItemType="RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				SigmaHg = (ListSigmaHgRequirement)context_["SigmaHg"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["SigmaV"] = SigmaV;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="Sigma_v",ItemArrayName="SigmaV",ItemType="RuleInterfaces.MELVENIX_RV5.SigmaVRequirement",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				SigmaV = (ListSigmaVRequirement)context_["SigmaV"];
			}
			{
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["TauHg"] = TauHg;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5{HDF5Group="HGStrengthPath",HDF5Table="Tau_hg",ItemArrayName="TauHg",ItemType="RuleInterfaces.MELVENIX_RV5.TauHgRequirement",ReplaceKeyColumnIndex=-1,RowCount=-1,RowIndexFirst=-1,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
				TauHg = (ListTauHgRequirement)context_["TauHg"];
			}
			// Pooling happens only after all the reads, so every per-position step sees the loaded
			// tables.
			Add_results_to_container74f626b2_db68_40f8_8cac_b5ea17caa9b6(ref resultsContainer, ref HTSteel, ref MinSectMod, ref SectModReq, ref S11AMinIreqList, ref ShearCap, ref ShearCapReq, ref SigmaHg, ref SigmaV, ref TauHg, Service);
			Initialize_position_summary_listd4b00733_61c8_4f45_bc3d_1637b6437e97(ref PosHGStrengthSum, Service);
			// collect results for every position
			double xPosition = default;
			// Produces one summary per entry of xPositionsList, in list order; an empty list
			// leaves the summary list empty.
			for(i = 0, iMax = xPositionsList.Count; i<iMax; i++)
			{
				xPosition = 0;
				xPosition = xPositionsList[i];
				// All per-position locals are declared inside the loop, so no record from a
				// previous position carries over to the next.
				PositionHGStrengthSummary PosHGStrength = default;
				List<HighTensionSteel> highTensionSteelList = default;
				HighTensionSteel highTensionSteelResultBtmSag = default;
				HighTensionSteel highTensionSteelResultBtmHog = default;
				HighTensionSteel highTensionSteelResultDkSag = default;
				HighTensionSteel highTensionSteelResultDkHog = default;
				List<MinHullGirderSectionReq> minSectModList = default;
				MinHullGirderSectionReq minSectModBtm = default;
				MinHullGirderSectionReq minSectModDk = default;
				
				List<HGSectModReq> sectModList = default;
				HGSectModReq sectModBtmSag = default;
				HGSectModReq sectModBtmHog = default;
				HGSectModReq sectModDkSag = default;
				HGSectModReq sectModDkHog = default;
				List<ShearStressRequirement> shearStressList = default;
				ShearStressRequirement currShearStress = default;
				ShearStressRequirement currShearStressNeg = default;
				ShearStressRequirement currShearStressHar = default;
				ShearStressRequirement currShearStressHarNeg = default;
				// The order of these calls matters. Initialisation must come first, and the S11A
				// block must follow the minimum section step because it overwrites the inertia
				// fields that step filled.
				Initialize_position_summary2fe745ff_dbfe_40c7_bc93_28b386080da5(ref theShip, ref PosHGStrength, ref xPosition, Service);
				Save_HTsteel_results(ref theShip, ref resultsContainer, ref highTensionSteelResultDkHog, ref highTensionSteelResultDkSag, ref highTensionSteelResultBtmHog, ref highTensionSteelResultBtmSag, ref highTensionSteelList, ref PosHGStrength, ref xPosition, Service);
				Save_min_sect_mod_results___Mom_of_Inertia(ref theShip, ref resultsContainer, ref minSectModBtm, ref minSectModList, ref PosHGStrength, ref xPosition, ref minSectModDk, Service);
				// collect minimum section modulus requirement from S11A analysis
				if(theShip.ApplicableRules.IsContainerWithS11A)
				{
				List<S11AMinIreq> S11AMinIreqListAtX = default;
				double xIreq = default;
				int j;
				int jMax;
				// Only for S11A container ships: the largest S11A inertia requirement at this
				// position replaces the one taken from the minimum section records.
				get_S11MminIreq(ref resultsContainer, ref PosHGStrength, ref xPosition, ref S11AMinIreqListAtX, ref xIreq, Service);
				// get worst requirement
				for(j = 0, jMax = S11AMinIreqListAtX.Count; j<jMax; j++)
				{
					S11AMinIreq xS11AMinIreq = default;
					xS11AMinIreq = null;
					xS11AMinIreq = S11AMinIreqListAtX[j];
					get_worst_req_(ref PosHGStrength, ref xIreq, ref xS11AMinIreq, Service);
				}}
				// Section modulus and shear results apply per position rather than per plate, so
				// they run once before the plate loop.
				Save_sect_mod_req_results(ref theShip, ref resultsContainer, ref PosHGStrength, ref xPosition, ref sectModList, ref sectModBtmSag, ref sectModBtmHog, ref sectModDkSag, ref sectModDkHog, Service);
				Save_shear_cap_req_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref shearStressList, ref currShearStress, ref currShearStressNeg, ref currShearStressHar, ref currShearStressHarNeg, Service);
				int k;
				int kMax;
				
				// Every plate of every panel is checked, so the stress fields end up holding the
				// highest utilisation found across the whole cross section at this x position.
				for(k = 0, kMax = theCrossSection.Panels.Count; k<kMax; k++)
				{
					MPanel thePanel = default;
					thePanel = null;
					thePanel = theCrossSection.Panels[k];
					int l;
					int lMax;
					for(l = 0, lMax = thePanel.Plates.Count; l<lMax; l++)
					{
						MPlate thePlate = default;
						thePlate = null;
						thePlate = thePanel.Plates[l];
						List<SigmaHgRequirement> sigmaHgList = default;
						SigmaHgRequirement currSigmaHg = default;
						double currRelativeSigma = default;
						double posRelativeSigma = default;
						SigmaVRequirement sigmaVRequirement = default;
						List<TauHgRequirement> tauHgList = default;
						TauHgRequirement currTauHg = default;
						double currRelativeTau = default;
						double posRelativeTau = default;
						// The three stress steps filter on the same plate, panel and position and
						// share only PosHGStrength. sigma_hg and sigma_v reuse the two ratio
						// locals, but each recomputes them before use.
						Save_sigma_hg__results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref thePlate, ref thePanel, ref sigmaHgList, ref currSigmaHg, ref currRelativeSigma, ref posRelativeSigma, Service);
						Save_sigma_v__results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref thePlate, ref thePanel, ref currRelativeSigma, ref posRelativeSigma, ref sigmaVRequirement, Service);
						Save_tau_hg_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref thePlate, ref thePanel, ref tauHgList, ref currTauHg, ref currRelativeTau, ref posRelativeTau, Service);
					}
				}
				Add_result_to_position_summary(ref PosHGStrengthSum, ref PosHGStrength, Service);
			}
			{
				// Writes all summaries in one task to the HullGirderStrengthSummary table with
				// ModeReplaceTable. The list is passed through the context the same way as in the
				// reads.
				DualRuleTaskExecutionContext context_ = new DualRuleTaskExecutionContext();
				context_["HDF5Path"] = HDF5Path;
				context_["HGStrengthPath"] = HGStrengthPath;
				context_["PosHGStrengthSum"] = PosHGStrengthSum;
				((AtomicTaskActivity)new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5{HDF5Group="HGStrengthPath",HDF5Table="HullGirderStrengthSummary",ItemArrayName="PosHGStrengthSum",ItemType="RuleInterfaces.MELVENIX_RV5.PositionHGStrengthSummary",ReplaceKeyColumnIndex=-1,ReplaceRemoveRows=false,RowCount=-1,RowIndexFirst=-1,Mode=GALDALOR.ShipRules.Common.HDF5Mode.ModeReplaceTable,})
					.Execute(
						/* task */ default,
						/* execution context */ context_
					)
				;
			}		return true;
		}

		#endregion
	}
}
