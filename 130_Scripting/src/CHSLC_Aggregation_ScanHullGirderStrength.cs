/*
 * Aggregates stored hull girder strength results into pass/fail summaries, one per x position and
 * one for the whole scantling. RunLinkCompiled reads four tables from HDF5 into typed lists:
 * section modulus, shear, normal stress and shear stress requirements. It merges them into one
 * results container. For each x position it queries that container: the section modulus and shear
 * steps fill a per-position record with governing values, and a loop over every plate of the cross
 * section keeps the most utilized normal and shear stress. Checks use the strings "Yes" and "No!",
 * and once a flag reads "No!" no step sets it back. Each position record is written to HDF5, and
 * its failures are folded into one scantling summary that is appended to the caller's list.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using Allegro;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
namespace Scripting{
	public class CHSLC_Aggregation_ScanHullGirderStrength : TaskDiagramBase{

		/// <summary>
		/// Static accessor that returns AllRuleBases.Instance on each call, so every caller gets
		/// the same rule base object.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}


		/// <summary>
		/// Overwrites whatever the caller's reference held with a new empty container.
		/// RunLinkCompiled calls this first, so later AddResultsRange calls and every Where query
		/// work on this one container.
		/// </summary>
		public static bool Initialize_results_container(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, IRuleService Service = null)
		{
			resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Creates the five empty typed lists. They must exist before the HDF5 reads in
		/// RunLinkCompiled, because each list is put into a task context under its item array name
		/// and then taken back from that context.
		/// </summary>
		public static bool Initialize_results_lists086feb60_10aa_44c8_b0f0_353c291eca4d(ref RuleInterfaces.HSLC.ListHGSectModReq SectModReq, ref RuleInterfaces.HSLC.ListShearStress ShearCap, ref RuleInterfaces.HSLC.ListShearStressRequirement ShearCapReq, ref RuleInterfaces.HSLC.ListSigmaHgRequirement SigmaHg, ref RuleInterfaces.HSLC.ListTauHgRequirement TauHg, IRuleService Service = null)
		{
			SectModReq = new RuleInterfaces.HSLC.ListHGSectModReq();
			
			ShearCap = new RuleInterfaces.HSLC.ListShearStress();
			
			ShearCapReq = new RuleInterfaces.HSLC.ListShearStressRequirement();
			
			SigmaHg = new RuleInterfaces.HSLC.ListSigmaHgRequirement();
			
			TauHg = new RuleInterfaces.HSLC.ListTauHgRequirement();
			

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Puts every result type into the single container. Later lookups by XPos, Plate_ScriptID
		/// and Panel_ScriptID can then search one place whatever the row type. RunLinkCompiled
		/// calls this after the four HDF5 reads have produced the lists.
		/// </summary>
		public static bool Add_results_to_containerb531bf41_d736_4177_9bb7_1a78083a3b37(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.ListHGSectModReq SectModReq, ref RuleInterfaces.HSLC.ListShearStress ShearCap, ref RuleInterfaces.HSLC.ListShearStressRequirement ShearCapReq, ref RuleInterfaces.HSLC.ListSigmaHgRequirement SigmaHg, ref RuleInterfaces.HSLC.ListTauHgRequirement TauHg, IRuleService Service = null)
		{
			resultsContainer.AddResultsRange(SectModReq);

			resultsContainer.AddResultsRange(ShearCap);

			resultsContainer.AddResultsRange(ShearCapReq);

			resultsContainer.AddResultsRange(SigmaHg);

			resultsContainer.AddResultsRange(TauHg);

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Collects one PositionHGStrengthSummary per x position, in the order of xPositionsList;
		/// this list is what gets written to HDF5 at the end.
		/// </summary>
		public static bool Initialize_position_summary_list91f3a46c_6466_4727_bade_4859531a0dbe(ref RuleInterfaces.HSLC.ListPositionHGStrengthSummary PosHGStrengthSum, IRuleService Service = null)
		{
			PosHGStrengthSum = new RuleInterfaces.HSLC.ListPositionHGStrengthSummary();
			

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Starts every flag at "Yes" and XPos at 0. Update_scantling_summary only ever changes
		/// flags to "No!", so a flag stays "Yes" only if no position failed that check. XPos is not
		/// changed anywhere in this class.
		/// </summary>
		public static bool Initialize_scantling_summarye3dc98cd_6b10_430b_81e2_102f0bbc223f(ref RuleInterfaces.HSLC.ScantlingHGStrengthSummary ScantHGStrength, IRuleService Service = null)
		{
			ScantHGStrength = new RuleInterfaces.HSLC.ScantlingHGStrengthSummary();
			
			ScantHGStrength.XPos = 0.000000;	// Set the value
			ScantHGStrength.SectModOK = "Yes";	// Set the value
			ScantHGStrength.QswOK = "Yes";	// Set the value
			ScantHGStrength.sigma_hgOK = "Yes";	// Set the value
			ScantHGStrength.tau_hgOK = "Yes";	// Set the value
			

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Builds the record for one position: XPos copied from the loop value, inertia fields
		/// "N/A", and every OK flag "Yes". The Save_ methods then fill in governing values and turn
		/// flags to "No!" on failure.
		/// </summary>
		public static bool Initialize_position_summarya5f9e3e9_88e1_44a2_a6a4_4cf20a137c45(ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, ref double xPosition, IRuleService Service = null)
		{
			PosHGStrength = new RuleInterfaces.HSLC.PositionHGStrengthSummary();
			
			PosHGStrength.XPos = xPosition;	// Set the value
			PosHGStrength.MomOfInertiaBtm = "N/A";	// Set the value
			PosHGStrength.MomOfInertiaDk = "N/A";	// Set the value
			PosHGStrength.SectModReqOK = "Yes";	// Set the value
			PosHGStrength.QswOK = "Yes";	// Set the value
			// The permissible stresses start at a tiny positive value rather than zero, so the
			// ratio |stress| / permissible computed for the first matching plate has a nonzero
			// divisor. With a zero stored stress that starting ratio is 0, so the first plate with
			// any positive ratio replaces it.
			PosHGStrength.sigma_hgPerm = 0.0000000010000000;	// Set the value
			PosHGStrength.sigma_hgOK = "Yes";	// Set the value
			PosHGStrength.tau_hgPerm = 0.0000000010000000;	// Set the value
			PosHGStrength.tau_hgOK = "Yes";	// Set the value
			PosHGStrength.isOK = "Yes";	// Set the value
			

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Looks up the HGSectModReq rows at this position and acts only when exactly four match.
		/// Any other count leaves the section modulus values unset and SectModReqOK at "Yes".
		/// </summary>
		public static bool Save_sect_mod_req_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.HGSectModReq sectModBtmHog, ref RuleInterfaces.HSLC.HGSectModReq sectModBtmSag, ref List<RuleInterfaces.HSLC.HGSectModReq> sectModList, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref RuleInterfaces.HSLC.HGSectModReq sectModDkSag, ref RuleInterfaces.HSLC.HGSectModReq sectModDkHog, IRuleService Service = null)
		{
			sectModList = resultsContainer
				.Where<RuleInterfaces.HSLC.HGSectModReq>("XPos", xPosition)
				.GetResults<RuleInterfaces.HSLC.HGSectModReq>();

			if ( sectModList.Count == 4 )
			{
				// The roles follow the index order of the query result: 0 is bottom sagging, 1
				// bottom hogging, 2 deck sagging and 3 deck hogging. The stored rows must come
				// back in that order for the bottom and deck values to land correctly.
				sectModBtmSag = sectModList[0];
				sectModBtmHog = sectModList[1];
				// Each location keeps the larger of its sag and hog values, separately for the
				// actual and the required modulus. For example, bottom SectMod 11.8 in sag and
				// 12.1 in hog gives 12.1. The actual and required maxima can therefore come from
				// different cases.
				PosHGStrength.SectModBtm = Math.Max(sectModBtmHog.SectMod, sectModBtmSag.SectMod);
				PosHGStrength.SectModReqBtm = Math.Max(sectModBtmSag.SectModReq, sectModBtmHog.SectModReq);
				sectModDkSag = sectModList[2];
				sectModDkHog = sectModList[3];
				PosHGStrength.SectModDk = Math.Max(sectModDkSag.SectMod, sectModDkHog.SectMod);
				PosHGStrength.SectModReqDk = Math.Max(sectModDkSag.SectModReq, sectModDkHog.SectModReq);
				// A "No!" on any one of the four rows fails both the section modulus flag and the
				// overall isOK.
				if ( sectModBtmSag.SectModOK == "No!"
				|| sectModBtmHog.SectModOK == "No!"
				|| sectModDkSag.SectModOK == "No!"
				|| sectModDkHog.SectModOK == "No!" )
				{
					PosHGStrength.SectModReqOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Handles two row layouts at this position: two rows (indexes 0 and 1) or four rows
		/// (adding indexes 2 and 3). Any other count changes nothing on the summary.
		/// </summary>
		public static bool Save_shear_cap_req_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref List<RuleInterfaces.HSLC.ShearStressRequirement> shearStressList, ref RuleInterfaces.HSLC.ShearStressRequirement currShearStress, ref RuleInterfaces.HSLC.ShearStressRequirement currShearStressNeg, ref RuleInterfaces.HSLC.ShearStressRequirement currShearStressHar, ref RuleInterfaces.HSLC.ShearStressRequirement currShearStressHarNeg, IRuleService Service = null)
		{
			shearStressList = resultsContainer
				.Where<RuleInterfaces.HSLC.ShearStressRequirement>("XPos", xPosition)
				.GetResults<RuleInterfaces.HSLC.ShearStressRequirement>();

			Console.WriteLine("ShearStress count: " + shearStressList.Count);
			if ( shearStressList.Count == 2 )
			{
				currShearStress = shearStressList[0];
				currShearStressNeg = shearStressList[1];
				// Qsw keeps the signed value with the largest magnitude, compared with what the
				// summary already holds. For example, +3400 followed by -3650 leaves -3650, sign
				// included.
				if ( Math.Abs(currShearStress.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStress.Qsw;
				}
				if ( Math.Abs(currShearStressNeg.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStressNeg.Qsw;
				}
				// QswReq takes the plain largest Qsw_perm with no absolute value, unlike Qsw. A
				// negative permissible value therefore never displaces a larger positive one.
				if ( currShearStress.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStress.Qsw_perm;
				}
				if ( currShearStressNeg.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStressNeg.Qsw_perm;
				}
				// Either case marked "No!" fails the shear flag and the overall isOK.
				if ( currShearStress.PermVertShearForceOK == "No!"
				|| currShearStressNeg.PermVertShearForceOK == "No!" )
				{
					PosHGStrength.QswOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}
			// Repeats the two-row update for four rows. The Count tests are exclusive, so at most
			// one of the two branches runs for a given position.
			if ( shearStressList.Count == 4 )
			{
				currShearStress = shearStressList[0];
				currShearStressNeg = shearStressList[1];
				currShearStressHar = shearStressList[2];
				currShearStressHarNeg = shearStressList[3];
				if ( Math.Abs(currShearStress.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStress.Qsw;
				}
				if ( Math.Abs(currShearStressNeg.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStressNeg.Qsw;
				}
				if ( Math.Abs(currShearStressHar.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStressHar.Qsw;
				}
				if ( Math.Abs(currShearStressHarNeg.Qsw) > Math.Abs(PosHGStrength.Qsw) )
				{
					PosHGStrength.Qsw = currShearStressHarNeg.Qsw;
				}
				if ( currShearStress.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStress.Qsw_perm;
				}
				if ( currShearStressNeg.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStressNeg.Qsw_perm;
				}
				if ( currShearStressHar.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStressHar.Qsw_perm;
				}
				if ( currShearStressHarNeg.Qsw_perm > PosHGStrength.QswReq )
				{
					PosHGStrength.QswReq = currShearStressHarNeg.Qsw_perm;
				}
				if ( currShearStress.PermVertShearForceOK == "No!"
				|| currShearStressNeg.PermVertShearForceOK == "No!"
				|| currShearStressHar.PermVertShearForceOK == "No!"
				|| currShearStressHarNeg.PermVertShearForceOK == "No!" )
				{
					PosHGStrength.QswOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Finds the single SigmaHgRequirement for this plate, panel and position; zero or several
		/// matches leave the summary untouched. It is called once per plate, so after the plate
		/// loop the summary holds the stress of the most utilized plate at this position.
		/// </summary>
		public static bool Save_sigma_hg__results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref List<RuleInterfaces.HSLC.SigmaHgRequirement> sigmaHgList, ref RuleInterfaces.HSLC.SigmaHgRequirement currSigmaHg, ref double currRelativeSigma, ref double posRelativeSigma, IRuleService Service = null)
		{
			sigmaHgList = resultsContainer
				.Where<RuleInterfaces.HSLC.SigmaHgRequirement>("Plate_ScriptID", thePlate.ScriptId)
				.Where<RuleInterfaces.HSLC.SigmaHgRequirement>("Panel_ScriptID", thePanel.ScriptId)
				.Where<RuleInterfaces.HSLC.SigmaHgRequirement>("XPos", xPosition)
				.GetResults<RuleInterfaces.HSLC.SigmaHgRequirement>();

			if ( sigmaHgList.Count == 1 )
			{
				currSigmaHg = sigmaHgList[0];
				// Utilization is |stress| / permissible. For example, a plate at 120/190 = 0.63 is
				// replaced by a later plate at 150/235 = 0.64. The stored stress keeps its sign,
				// and stress and permissible are always stored as a pair from the same plate.
				currRelativeSigma = Math.Abs(currSigmaHg.Sigma_hg) / currSigmaHg.Sigma_hg_perm;
				posRelativeSigma = Math.Abs(PosHGStrength.sigma_hg) / PosHGStrength.sigma_hgPerm;
				if ( currRelativeSigma > posRelativeSigma )
				{
					PosHGStrength.sigma_hg = currSigmaHg.Sigma_hg;
					PosHGStrength.sigma_hgPerm = currSigmaHg.Sigma_hg_perm;
				}
				// Testing sigma_hgOK first means only the first failing plate writes this flag
				// pair. isOK may already be "No!" from the section modulus or shear checks.
				if ( currSigmaHg.RequirementOK == "No!"  
				&& PosHGStrength.sigma_hgOK != "No!")
				{
					PosHGStrength.sigma_hgOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}
			
			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Same pattern as Save_sigma_hg__results, applied to shear stress. It is run for the same
		/// plate right after it, so both checks see identical panel, plate and position keys.
		/// </summary>
		public static bool Save_tau_hg_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, ref double xPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, ref List<RuleInterfaces.HSLC.TauHgRequirement> tauHgList, ref RuleInterfaces.HSLC.TauHgRequirement currTauHg, ref double currRelativeTau, ref double posRelativeTau, IRuleService Service = null)
		{
			tauHgList = resultsContainer
				.Where<RuleInterfaces.HSLC.TauHgRequirement>("Plate_ScriptID", thePlate.ScriptId)
				.Where<RuleInterfaces.HSLC.TauHgRequirement>("Panel_ScriptID", thePanel.ScriptId)
				.Where<RuleInterfaces.HSLC.TauHgRequirement>("XPos", xPosition)
				.GetResults<RuleInterfaces.HSLC.TauHgRequirement>();

			if ( tauHgList.Count == 1 )
			{
				currTauHg = tauHgList[0];
				currRelativeTau = Math.Abs(currTauHg.Tau_hg) / currTauHg.Tau_hg_perm;
				posRelativeTau = Math.Abs(PosHGStrength.tau_hg) / PosHGStrength.tau_hgPerm;
				// tau_hg and tau_hgPerm are replaced together, so the ratio recomputed for the
				// next plate compares against the current governing plate's utilization.
				if ( currRelativeTau > posRelativeTau )
				{
					PosHGStrength.tau_hg = currTauHg.Tau_hg;
					PosHGStrength.tau_hgPerm = currTauHg.Tau_hg_perm;
				}
				// Sets the failure once per position, on the first failing plate; later failing
				// plates leave the flags as they are.
				if ( currTauHg.RequirementOK == "No!"  
				&& PosHGStrength.tau_hgOK != "No!")
				{
					PosHGStrength.tau_hgOK = "No!";
					PosHGStrength.isOK = "No!";
				}
			}

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Called only after the plate loop, so the appended record carries the final governing
		/// values and flags for its position.
		/// </summary>
		public static bool Add_result_to_position_summary(ref RuleInterfaces.HSLC.ListPositionHGStrengthSummary PosHGStrengthSum, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, IRuleService Service = null)
		{
			PosHGStrengthSum.Add(PosHGStrength);

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Folds one position's check flags into the scantling summary; isOK itself is not carried
		/// over. Flags move only from "Yes" to "No!", so the outcome does not depend on the order
		/// of positions.
		/// </summary>
		public static bool Update_scantling_summary8012682e_a2f2_411f_82cc_467a6be7e31c(ref RuleInterfaces.HSLC.ScantlingHGStrengthSummary ScantHGStrength, ref RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength, IRuleService Service = null)
		{
			if ( PosHGStrength.SectModReqOK == "No!" )
			{
				ScantHGStrength.SectModOK = "No!";
			}
			if ( PosHGStrength.QswOK == "No!" )
			{
				ScantHGStrength.QswOK = "No!";
			}
			if ( PosHGStrength.sigma_hgOK == "No!" )
			{
				ScantHGStrength.sigma_hgOK = "No!";
			}
			if ( PosHGStrength.tau_hgOK == "No!" )
			{
				ScantHGStrength.tau_hgOK = "No!";
			}

			return true;		// If we reach this line we return true.
		}
		/// <summary>
		/// Appends the single scantling summary to the caller's list once all positions are
		/// processed, so each RunLinkCompiled call adds exactly one entry. The caller's list must
		/// already exist.
		/// </summary>
		public static bool Add_to_scantling_summary(ref RuleInterfaces.HSLC.ListScantlingHGStrengthSummary ScantHGStrengthSum, ref RuleInterfaces.HSLC.ScantlingHGStrengthSummary ScantHGStrength, IRuleService Service = null)
		{
			ScantHGStrengthSum.Add(ScantHGStrength);

			return true;		// If we reach this line we return true.
		}


		/// <summary>
		/// Entry point, running in this order: create the container and lists, read four HDF5
		/// tables, merge them, loop over positions, append the scantling summary, write the
		/// position summaries. Results come back through ScantHGStrengthSum and the HDF5 table.
		/// </summary>
		public static bool RunLinkCompiled(ref RuleInterfaces.HSLC.ListScantlingHGStrengthSummary ScantHGStrengthSum, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref List<double> xPositionsList, ref string HGStrengthPath, ref string HDF5Path, ref bool aggregateAllRuleChecks, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
		{
			// Uses GlobalService when the caller passes none; the resolved service is handed to
			// every step method below.
			Service = Service ?? GlobalService;
		{
		GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer = null;
		RuleInterfaces.HSLC.ListPositionHGStrengthSummary PosHGStrengthSum = null;
		RuleInterfaces.HSLC.ScantlingHGStrengthSummary ScantHGStrength = null;
		Initialize_results_container(ref resultsContainer, Service);
		int positionIndex, positionCount;
		RuleInterfaces.HSLC.ListHGSectModReq SectModReq = null;
		RuleInterfaces.HSLC.ListShearStress ShearCap = null;
		RuleInterfaces.HSLC.ListShearStressRequirement ShearCapReq = null;
		RuleInterfaces.HSLC.ListSigmaHgRequirement SigmaHg = null;
		RuleInterfaces.HSLC.ListTauHgRequirement TauHg = null;
		Initialize_results_lists086feb60_10aa_44c8_b0f0_353c291eca4d(ref SectModReq, ref ShearCap, ref ShearCapReq, ref SigmaHg, ref TauHg, Service);
		{
		// Each read gets its own context holding both path strings and the empty list under its
		// item array name. After Execute, the list is fetched back from the context by the same
		// key and cast to the typed list, so a list object placed there by the task is picked up.
		DualRuleTaskExecutionContext sectModContext = new DualRuleTaskExecutionContext(); 
		sectModContext[@"HDF5Path"] = HDF5Path; 
		sectModContext[@"HGStrengthPath"] = HGStrengthPath; 
		sectModContext[@"SectModReq"] = SectModReq;
		(new ReadRuleObjectsFromHDF5() { 
		HDF5Group = @"HGStrengthPath", 
		HDF5Table = @"SectionModulusRequirements", 
		ItemArrayName = @"SectModReq", 
		ItemType = @"HGSectModReq", 
		ReplaceKeyColumnIndex = -1, 
		RowCount = -1, 
		RowIndexFirst = -1, 
		}).Execute(null, sectModContext);
		SectModReq = (RuleInterfaces.HSLC.ListHGSectModReq)sectModContext[@"SectModReq"];
		}
		{
		// Same read pattern, applied to the shear stress requirement table and the ShearCapReq
		// entry.
		DualRuleTaskExecutionContext shearContext = new DualRuleTaskExecutionContext(); 
		shearContext[@"HDF5Path"] = HDF5Path; 
		shearContext[@"HGStrengthPath"] = HGStrengthPath; 
		shearContext[@"ShearCapReq"] = ShearCapReq;
		(new ReadRuleObjectsFromHDF5() { 
		HDF5Group = @"HGStrengthPath", 
		HDF5Table = @"shearStressRequirement", 
		ItemArrayName = @"ShearCapReq", 
		ItemType = @"GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData", 
		ReplaceKeyColumnIndex = -1, 
		RowCount = -1, 
		RowIndexFirst = -1, 
		}).Execute(null, shearContext);
		ShearCapReq = (RuleInterfaces.HSLC.ListShearStressRequirement)shearContext[@"ShearCapReq"];
		}
		{
		// Same read pattern for the normal stress table; these rows are later matched per plate,
		// panel and position.
		DualRuleTaskExecutionContext sigmaContext = new DualRuleTaskExecutionContext(); 
		sigmaContext[@"HDF5Path"] = HDF5Path; 
		sigmaContext[@"HGStrengthPath"] = HGStrengthPath; 
		sigmaContext[@"SigmaHg"] = SigmaHg;
		(new ReadRuleObjectsFromHDF5() { 
		HDF5Group = @"HGStrengthPath", 
		HDF5Table = @"Sigma_hg", 
		ItemArrayName = @"SigmaHg", 
		ItemType = @"SigmaHgRequirement", 
		ReplaceKeyColumnIndex = -1, 
		RowCount = -1, 
		RowIndexFirst = -1, 
		}).Execute(null, sigmaContext);
		SigmaHg = (RuleInterfaces.HSLC.ListSigmaHgRequirement)sigmaContext[@"SigmaHg"];
		}
		{
		// Same read pattern for the shear stress table feeding Save_tau_hg_results.
		DualRuleTaskExecutionContext tauContext = new DualRuleTaskExecutionContext(); 
		tauContext[@"HDF5Path"] = HDF5Path; 
		tauContext[@"HGStrengthPath"] = HGStrengthPath; 
		tauContext[@"TauHg"] = TauHg;
		(new ReadRuleObjectsFromHDF5() { 
		HDF5Group = @"HGStrengthPath", 
		HDF5Table = @"Tau_hg", 
		ItemArrayName = @"TauHg", 
		ItemType = @"GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData", 
		ReplaceKeyColumnIndex = -1, 
		RowCount = -1, 
		RowIndexFirst = -1, 
		}).Execute(null, tauContext);
		TauHg = (RuleInterfaces.HSLC.ListTauHgRequirement)tauContext[@"TauHg"];
		}
		// The merge must come after the reads, and the position list and scantling summary must
		// exist before the loop uses them.
		Add_results_to_containerb531bf41_d736_4177_9bb7_1a78083a3b37(ref resultsContainer, ref SectModReq, ref ShearCap, ref ShearCapReq, ref SigmaHg, ref TauHg, Service);
		Initialize_position_summary_list91f3a46c_6466_4727_bade_4859531a0dbe(ref PosHGStrengthSum, Service);
		Initialize_scantling_summarye3dc98cd_6b10_430b_81e2_102f0bbc223f(ref ScantHGStrength, Service);
		// The position count is read once before the loop starts; each x value is matched against
		// the stored XPos of the results.
		for ( positionIndex = 0, positionCount = xPositionsList.Count; positionIndex < positionCount; positionIndex++ )
		{
			// Locals are declared inside the loop, so each position starts from null and no row or
			// summary carries over from the previous one.
			double xPosition = default(double);
			xPosition = xPositionsList[positionIndex];
			RuleInterfaces.HSLC.PositionHGStrengthSummary PosHGStrength = null;
			List<RuleInterfaces.HSLC.HGSectModReq> sectModList = null;
			RuleInterfaces.HSLC.HGSectModReq sectModBtmSag = null;
			RuleInterfaces.HSLC.HGSectModReq sectModBtmHog = null;
			RuleInterfaces.HSLC.HGSectModReq sectModDkSag = null;
			RuleInterfaces.HSLC.HGSectModReq sectModDkHog = null;
			List<RuleInterfaces.HSLC.ShearStressRequirement> shearStressList = null;
			RuleInterfaces.HSLC.ShearStressRequirement currShearStress = null;
			RuleInterfaces.HSLC.ShearStressRequirement currShearStressNeg = null;
			RuleInterfaces.HSLC.ShearStressRequirement currShearStressHar = null;
			RuleInterfaces.HSLC.ShearStressRequirement currShearStressHarNeg = null;
			// Order matters: the record must exist before the Save_ steps update it, and the
			// section modulus and shear steps run once per position, before the plate loop.
			Initialize_position_summarya5f9e3e9_88e1_44a2_a6a4_4cf20a137c45(ref PosHGStrength, ref xPosition, Service);
			Save_sect_mod_req_results(ref resultsContainer, ref sectModBtmHog, ref sectModBtmSag, ref sectModList, ref PosHGStrength, ref xPosition, ref sectModDkSag, ref sectModDkHog, Service);
			Save_shear_cap_req_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref shearStressList, ref currShearStress, ref currShearStressNeg, ref currShearStressHar, ref currShearStressHarNeg, Service);
			{
				int panelIndex, panelCount;
				// Checks every plate of every panel at each position, with two container queries
				// per plate. The work grows with positions times plates.
				for ( panelIndex = 0, panelCount = theCrossSection.Panels.Count; panelIndex < panelCount; panelIndex++ )
				{
					GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null;
					thePanel = theCrossSection.Panels[panelIndex];
					{
						int plateIndex, plateCount;
						for ( plateIndex = 0, plateCount = thePanel.Plates.Count; plateIndex < plateCount; plateIndex++ )
						{
							GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = null;
							thePlate = thePanel.Plates[plateIndex];
							List<RuleInterfaces.HSLC.SigmaHgRequirement> sigmaHgList = null;
							RuleInterfaces.HSLC.SigmaHgRequirement currSigmaHg = null;
							double currRelativeSigma = default(double);
							double posRelativeSigma = default(double);
							List<RuleInterfaces.HSLC.TauHgRequirement> tauHgList = null;
							RuleInterfaces.HSLC.TauHgRequirement currTauHg = null;
							double currRelativeTau = default(double);
							double posRelativeTau = default(double);
							Save_sigma_hg__results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref thePanel, ref thePlate, ref sigmaHgList, ref currSigmaHg, ref currRelativeSigma, ref posRelativeSigma, Service);
							Save_tau_hg_results(ref resultsContainer, ref PosHGStrength, ref xPosition, ref thePanel, ref thePlate, ref tauHgList, ref currTauHg, ref currRelativeTau, ref posRelativeTau, Service);
						}
					}
				}
			}
			// Appends the finished record, then folds its failures into the scantling summary.
			Add_result_to_position_summary(ref PosHGStrengthSum, ref PosHGStrength, Service);
			Update_scantling_summary8012682e_a2f2_411f_82cc_467a6be7e31c(ref ScantHGStrength, ref PosHGStrength, Service);
		}
		Add_to_scantling_summary(ref ScantHGStrengthSum, ref ScantHGStrength, Service);
		{
		// Writes the per-position summaries to the HullGirderStrengthSummary table, using the same
		// path-context pattern as the reads. The scantling summary is not written here; it returns
		// through ScantHGStrengthSum.
		DualRuleTaskExecutionContext summaryContext = new DualRuleTaskExecutionContext(); 
		summaryContext[@"HDF5Path"] = HDF5Path; 
		summaryContext[@"HGStrengthPath"] = HGStrengthPath; 
		summaryContext[@"PosHGStrengthSum"] = PosHGStrengthSum;
		(new WriteRuleObjectsToHDF5() { 
		HDF5Group = @"HGStrengthPath", 
		HDF5Table = @"HullGirderStrengthSummary", 
		ItemArrayName = @"PosHGStrengthSum", 
		ItemType = @"PositionHGStrengthSummary", 
		Mode = default(HDF5Mode), 
		ReplaceKeyColumnIndex = -1, 
		ReplaceRemoveRows = false, 
		RowCount = -1, 
		RowIndexFirst = -1, 
		}).Execute(null, summaryContext);
		}
		}
		return true;		// If we reach this line we return true.
		}
	}
}
