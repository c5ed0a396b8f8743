/*
 * Computes fatigue damage and life for a free-edge beam hot spot from finite-element beam
 * stresses, in two passes over the load conditions. The first pass builds each condition's load
 * cases, reads two stresses per case in strict order from the stress list, stores range and mean
 * on the case and tracks the largest range plus mean. The second pass uses that maximum to correct
 * the mean stress, applies the factors to get each case's range and keeps the largest per
 * condition. Air, corrosive and combined damages are then summed onto the hot spot, turned into a
 * life and optionally written to HDF5.
 */
using System;


using Allegro.TaskExecution;

using GALDALOR.ShipRules.Common;

using GALDALOR.BRIX.Rules.Tasks;

using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	///  CCSRH FEM Fatigue Method <p/>
	/// 
	///  Rule Name:       CCSRH_FEMFatigue_FreeEdgeLife            <p/>
	///  Rule Version:    190020.1                                 <p/>
	///  Rule Type:       Compiled Task Sequence                   <p/>
	///  Rule Decription: FEM Fatigue of free edge                 <p/>
	/// 
	///  Auto-generated using Task Diagram Editor 20.16.2131.1351
	/// 
	/// </summary>
	public class CCSRH_FEMFatigue_FreeEdgeLife : GALDALOR.ShipRules.Common.TaskDiagramBase
	{

		/// <summary>
		/// The client rule is using namespace Scripting
		/// </summary>
		public static AllRuleBases Rules
		{
			get 
			{ 
				// Every Rules.* call in this class goes through this one shared AllRuleBases
				// instance.
				return AllRuleBases.Instance; 
			}
		}


		/// <summary>
		/// Declare and initialise
		/// </summary>
		public static bool DeclAndInitb8859e02_2bc6_4572_84e0_753767159384(
				ref    FEMHotSpot                       theHotSpot,
				ref    FreeEdgeBeam                     theBeam,
				ref    ListBeamCase                     allBeamCases,
				ref    ListFEMLoadCase                  allLoadCases,
				ref    int                              iStress,
				ref    int                              ElNo,
				ref    double                           sigma_Max,
				ref    RuleErrorList                    ErrorList, 
				IRuleService                            Service = null)
		{
			// Resets the accumulators for one run; RunLinkCompiled must call this first because
			// D_total adds onto the hot spot's D_air, D_corr and D_tot rather than overwriting
			// them.
			allLoadCases = new RuleInterfaces.CSRH.ListFEMLoadCase();
			// iStress is the read cursor into the stress list and is shared across all load
			// conditions, so it starts at zero only here.
			iStress = 0;
			theHotSpot.D_air = 0.0;
			theHotSpot.D_corr = 0.0;
			theHotSpot.D_tot = 0.0;
			ElNo = theBeam.ElNo;
			allBeamCases = new RuleInterfaces.CSRH.ListBeamCase();
			// sigma_Max starts at zero, so a run where every range plus mean is negative still
			// leaves it at 0.0.
			sigma_Max = 0.0;
			// Reads Service.ErrorList, so Service must already be non-null; RunLinkCompiled
			// substitutes the global service before calling this.
			ErrorList = Service.ErrorList;
			return true;
		}

		/// <summary>
		/// New load case list
		/// </summary>
		public static bool New_LoadCaseList(
				ref    ListFEMLoadCase                  theLCases,
				ref    FEMLoadCondition                 theLC,
				ref    string                           thisCond, 
				IRuleService                            Service = null)
		{
			theLCases = new RuleInterfaces.CSRH.ListFEMLoadCase();
			thisCond = theLC.LoadCond;
			// Zeroing delta_sigma_FS_j here gives delFS a starting maximum of 0.0 for this
			// condition in the second pass.
			theLC.delta_sigma_FS_j = 0.0;
			return true;
		}

		/// <summary>
		/// Create load cases depending on load condition and load group
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_CreateLoadCases_190001(
				ref    ListString                       loadCaseList,
				ref    ListFEMLoadCase                  theLCases,
				ref    ListFEMLoadCase                  allLoadCases,
				ref    string                           thisLoadCondition, 
				IRuleService                            Service = null)
		{
			// allLoadCases is passed by reference alongside this condition's list; the second pass
			// later filters allLoadCases by LoadCond to find each condition's cases.
			CCSRH_FEMFatigue_CreateLoadCases.RunLinkCompiled(ref theLCases, ref thisLoadCondition, ref loadCaseList, ref allLoadCases, Service);
			return true;
		}

		public static bool Set_sigma_BS1(
				ref    ListBeamElStress                 theStresses,
				ref    FreeEdgeBeam                     theBeam,
				ref    FEMLoadCondition                 theLC,
				ref    int                              iStress,
				ref    int                              ElNo,
				ref    double                           sigBSi1,
				ref    RuleErrorList                    ErrorList,
				ref    FEMLoadCase                      theLoadCase,
				ref    string                           currentLoadCase, 
				IRuleService                            Service = null)
		{if (theBeam.ElNo != theStresses[iStress].ElNo)
{ErrorList.FatalError(("Element numbers are not matching: Element " + (theBeam.ElNo.ToString()
				+ (" and "
				+ (theStresses[iStress].ElNo.ToString()
)))), "");
}

// The stress entry at iStress must belong to the same element and load condition as the beam and
// condition being processed; each mismatch is reported through ErrorList.FatalError.
if (theLC.LoadCond != theStresses[iStress].LoadCond)
{ErrorList.FatalError(("Stress transfer, load conditions are not matching: " + (theLC.LoadCond
				+ (" and "
				+ (theStresses[iStress].LoadCond
)))), "");
}

// The first stress of a load case is expected under the name LoadCase + "-1", for example "LC3"
// expects "LC3-1".
currentLoadCase = (theLoadCase.LoadCase
				+ "-1");

if (currentLoadCase != theStresses[iStress].LoadCase)
{ErrorList.FatalError(("Stress transfer, load cases are not matching: " + (currentLoadCase
				+ (" and "
				+ (theStresses[iStress].LoadCase
)))), "");
}

// Taking sigX and advancing iStress consumes exactly one entry, so the list must hold a "-1" entry
// directly followed by a "-2" entry for every load case, in the same order as the loops visit
// them.
sigBSi1 = theStresses[iStress].sigX;
iStress = (iStress + 1);
			return true;
		}

		public static bool Set_sigma_BS2(
				ref    ListBeamElStress                 theStresses,
				ref    FreeEdgeBeam                     theBeam,
				ref    FEMLoadCondition                 theLC,
				ref    int                              iStress,
				ref    int                              ElNo,
				ref    double                           sigBSi2,
				ref    RuleErrorList                    ErrorList,
				ref    FEMLoadCase                      theLoadCase,
				ref    string                           currentLoadCase, 
				IRuleService                            Service = null)
		{if (theBeam.ElNo != theStresses[iStress].ElNo)
{ErrorList.FatalError(("Element numbers are not matching: Element " + (theBeam.ElNo.ToString()
				+ (" and "
				+ (theStresses[iStress].ElNo.ToString()
)))), "");
}

if (theLC.LoadCond != theStresses[iStress].LoadCond)
{ErrorList.FatalError(("Stress transfer, load conditions are not matching: " + (theLC.LoadCond
				+ (" and "
				+ (theStresses[iStress].LoadCond
)))), "");
}

// The second stress is matched against LoadCase + "-2", for example "LC3-2", and must directly
// follow the "-1" entry.
currentLoadCase = (theLoadCase.LoadCase
				+ "-2");

if (currentLoadCase != theStresses[iStress].LoadCase)
{ErrorList.FatalError(("Stress transfer, load cases are not matching: " + (currentLoadCase
				+ (" and "
				+ (theStresses[iStress].LoadCase
)))), "");
}

sigBSi2 = theStresses[iStress].sigX;
// After both reads iStress has moved by two, so across all conditions the stress list is consumed
// at two entries per load case.
iStress = (iStress + 1);
			return true;
		}

		public static bool delSigmaBS(
				ref    double                           sigBSi1,
				ref    double                           sigBSi2,
				ref    double                           delSigBS, 
				IRuleService                            Service = null)
		{
			// The range is the absolute difference of the two stresses: for 150 and -50 it is 200.
			delSigBS = System.Math.Abs((sigBSi1 - sigBSi2));
			return true;
		}

		public static bool sigmaMean(
				ref    double                           sigBSi1,
				ref    double                           sigBSi2,
				ref    double                           delSigBS,
				ref    FEMLoadCase                      theLoadCase,
				ref    double                           sigMean, 
				IRuleService                            Service = null)
		{
			// Mean of the two stresses: for 150 and -50 it is 50.
			sigMean = ((sigBSi1 + sigBSi2) 
				/ 2.0);
// These values are stored on the load case object so the second pass can read them back when it
// meets the same case in allLoadCases.
theLoadCase.delta_SigmaHS1 = sigBSi1;
theLoadCase.delta_SigmaHS2 = sigBSi2;
theLoadCase.delta_SigmaFS = delSigBS;
theLoadCase.Sigma_mean_1 = sigMean;
			return true;
		}

		public static bool sigmaMax(
				ref    double                           sigma_Max,
				ref    double                           delSigBS,
				ref    double                           sigMean, 
				IRuleService                            Service = null)
		{
			// Keeps the largest range plus mean over every load case of every condition: for range
			// 200 and mean 50 the candidate is 250; the second pass needs this complete maximum,
			// which is why the passes are separate.
			sigma_Max = System.Math.Max(sigma_Max, (delSigBS + sigMean))
				;
			return true;
		}

		public static bool Get_parameters_from_theLoadCase_(
				ref    FreeEdgeBeam                     theBeam,
				ref    FEMLoadCondition                 theLC,
				ref    BeamCase                         thisBeamCase,
				ref    int                              ElNo,
				ref    double                           sigma_Max,
				ref    FEMLoadCase                      theLoadCase, 
				IRuleService                            Service = null)
		{
			// A new BeamCase is created for each matching load case, so each entry added to
			// allBeamCases is a distinct object.
			thisBeamCase = new RuleInterfaces.CSRH.BeamCase();
thisBeamCase.ElNo = theBeam.ElNo;
thisBeamCase.LoadCondition = theLC.LoadCond;
thisBeamCase.DominantLoadCase = theLoadCase.LoadCase;
thisBeamCase.sigBS1 = theLoadCase.delta_SigmaHS1;
thisBeamCase.sigBS2 = theLoadCase.delta_SigmaHS2;
thisBeamCase.deltaSigBS = theLoadCase.delta_SigmaFS;
thisBeamCase.sigMean = theLoadCase.Sigma_mean_1;
// sigMax is the run-wide maximum from the first pass, not this case's own value, so every case is
// corrected against the same peak.
thisBeamCase.sigMax = sigma_Max;
			return true;
		}

		public static bool sigMcor(
				ref    FreeEdgeBeam                     theBeam,
				ref    BeamCase                         thisBeamCase,
				ref    double                           ReEq, 
				IRuleService                            Service = null)
		{
			// ReEq is the yield stress with a floor of 315.0: ReH 355 gives 355, ReH 235 gives
			// 315.
			ReEq = System.Math.Max(315.0, theBeam.ReH);
thisBeamCase.sigmCor = thisBeamCase.sigMean;
// When the peak exceeds ReEq, the mean is lowered by the excess: ReEq 355, sigMax 400 and sigMean
// 100 give sigmCor 55; otherwise sigmCor equals sigMean.
if (thisBeamCase.sigMax > ReEq)
{thisBeamCase.sigmCor = ((ReEq - thisBeamCase.sigMax)
				+ thisBeamCase.sigMean);
}

			return true;
		}

		/// <summary>
		/// For a negative corrected mean the factor is 0.8 + sigmCor/(2·range), floored at 0.3:
		/// sigmCor -100 and range 200 give 0.55. For zero or positive it is 0.8 +
		/// 0.4·sigmCor/(2·range), capped at 1.0: sigmCor 55 and range 200 give 0.855. With range
		/// zero, a nonzero sigmCor lands on the 0.3 or 1.0 bound through an infinite quotient.
		/// </summary>
		public static bool f_mean(
				ref    BeamCase                         thisBeamCase, 
				IRuleService                            Service = null)
		{if (thisBeamCase.sigmCor < 0.0)
{thisBeamCase.fMean = System.Math.Max(0.3, (0.8
				+ (thisBeamCase.sigmCor / (2.0
				* thisBeamCase.deltaSigBS))));
}

else
{thisBeamCase.fMean = System.Math.Min(1.0, (0.8
				+ ((0.4 * thisBeamCase.sigmCor) / (2.0
				* thisBeamCase.deltaSigBS))));
}

			return true;
		}

		public static bool Factor_f_c(
				ref    double                           fc, 
				IRuleService                            Service = null)
		{
			Rules.Get_fc(out fc);
			return true;
		}

		public static bool f_material(
				ref    FreeEdgeBeam                     theBeam,
				ref    double                           fmaterial, 
				IRuleService                            Service = null)
		{
			// Material factor 1200/(965 + ReH): ReH 235 gives 1.0, ReH 355 gives about 0.909.
			fmaterial = (1200.0 / (965.0
				+ theBeam.ReH));
			return true;
		}

		public static bool f_thck(
				ref    FreeEdgeBeam                     theBeam,
				ref    double                           fthick, 
				IRuleService                            Service = null)
		{
			// Thickness factor stays 1.0 up to 22.0 and rises as (thick/22)^n_param above it:
			// thick 30 and n_param 0.2 give about 1.064.
			fthick = 1.0;

if (theBeam.thick > 22.0)
{fthick = System.Math.Pow((theBeam.thick / 22.0), theBeam.n_param);
}

			return true;
		}

		public static bool delFS(
				ref    FEMHotSpot                       theHotSpot,
				ref    FreeEdgeBeam                     theBeam,
				ref    FEMLoadCondition                 theLC,
				ref    BeamCase                         thisBeamCase,
				ref    BeamCase                         dimensioningBeamCase,
				ref    double                           fc,
				ref    double                           fmaterial,
				ref    double                           fthick,
				ref    double                           delSigFS, 
				IRuleService                            Service = null)
		{
			// The case's fatigue stress range is the raw range scaled by Ksf and the material,
			// mean, thickness and fc factors; for example Ksf 1.0, 0.909, 0.855, 1.0, fc 1.0 and
			// range 200 give about 155.4.
			delSigFS = (((((theBeam.Ksf
				* fmaterial)
				* thisBeamCase.fMean)
				* fthick)
				* fc)
				* thisBeamCase.deltaSigBS);
thisBeamCase.delSigFS = delSigFS;
thisBeamCase.fMaterial = fmaterial;
thisBeamCase.fThick = fthick;
thisBeamCase.S_N_Class = theHotSpot.S_N_Class.ToString();

// With >= a later case that ties the current maximum becomes the dominant one;
// dimensioningBeamCase then refers to the same object that Add_to_beam_case puts into
// allBeamCases, so later writes to it show in both lists.
if (delSigFS >= theLC.delta_sigma_FS_j)
{theLC.delta_sigma_FS_j = delSigFS;
theLC.PredomLoadCase = thisBeamCase.DominantLoadCase;
dimensioningBeamCase = thisBeamCase;
}

			return true;
		}

		public static bool Add_to_beam_case(
				ref    FEMHotSpot                       theHotSpot,
				ref    ListBeamCase                     allBeamCases,
				ref    FEMLoadCondition                 theLC,
				ref    double                           K2,
				ref    double                           m,
				ref    double                           delSig_q,
				ref    BeamCase                         thisBeamCase,
				ref    double                           D_E_air_j,
				ref    double                           mu_air_j,
				ref    double                           v_j_air,
				ref    double                           D_E_corrosive_j,
				ref    double                           v_j_corrosive,
				ref    double                           mu_corrosive_j,
				ref    double                           D_j,
				ref    double                           delSigFS, 
				IRuleService                            Service = null)
		{
			// The air and corrosive S-N tables are fetched in turn into the same K2, m and
			// delSig_q variables, so after this method they hold the corrosive values;
			// RunLinkCompiled refetches the air values before using them again.
			Rules.Tbl_S_N_params(false, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
// These per-case damages use the case's own delSigFS and fraction of time alpha_j, and are stored
// on the case record only; they are not added to the hot spot totals.
Rules.D_Ej(false, theHotSpot, theLC.alpha_j, m, K2, delSig_q, delSigFS, out v_j_air, out mu_air_j, out D_E_air_j);
Rules.Tbl_S_N_params(true, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
Rules.D_Ej(true, theHotSpot, theLC.alpha_j, m, K2, delSig_q, delSigFS, out v_j_corrosive, out mu_corrosive_j, out D_E_corrosive_j);
Rules.D_j(theHotSpot, D_E_air_j, D_E_corrosive_j, out D_j);
thisBeamCase.DE_air = D_E_air_j;
thisBeamCase.DE_corr = D_E_corrosive_j;
thisBeamCase.DE_comb = D_j;
allBeamCases.Add(thisBeamCase);
			return true;
		}

		public static bool S_N_params_in_air(
				ref    FEMHotSpot                       theHotSpot,
				ref    double                           K2,
				ref    double                           m,
				ref    double                           delSig_q, 
				IRuleService                            Service = null)
		{
			Rules.Tbl_S_N_params(false, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
			return true;
		}

		public static bool D_E_air_j_(
				ref    FEMHotSpot                       theHotSpot,
				ref    FEMLoadCondition                 theLC,
				ref    double                           K2,
				ref    double                           m,
				ref    double                           delSig_q,
				ref    double                           D_E_air_j,
				ref    double                           mu_air_j,
				ref    double                           v_j_air, 
				IRuleService                            Service = null)
		{
			// The condition's air damage uses delta_sigma_FS_j, the largest case range found by
			// delFS, not a sum over the cases.
			Rules.D_Ej(false, theHotSpot, theLC.alpha_j, m, K2, delSig_q, theLC.delta_sigma_FS_j, out v_j_air, out mu_air_j, out D_E_air_j);
theLC.mu_air_j = mu_air_j;
theLC.v_j_air = v_j_air;
theLC.D_E_air_j = D_E_air_j;
			return true;
		}

		public static bool S_N_params_corrosive(
				ref    FEMHotSpot                       theHotSpot,
				ref    double                           K2,
				ref    double                           m,
				ref    double                           delSig_q, 
				IRuleService                            Service = null)
		{
			Rules.Tbl_S_N_params(true, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
			return true;
		}

		public static bool D_E_corrosive_j_(
				ref    FEMHotSpot                       theHotSpot,
				ref    FEMLoadCondition                 theLC,
				ref    double                           K2,
				ref    double                           m,
				ref    double                           delSig_q,
				ref    double                           D_E_corrosive_j,
				ref    double                           v_j_corrosive,
				ref    double                           mu_corrosive_j, 
				IRuleService                            Service = null)
		{
			// Corrosive damage for the condition, likewise based on the dominant range; K2, m and
			// delSig_q must come from S_N_params_corrosive just before.
			Rules.D_Ej(true, theHotSpot, theLC.alpha_j, m, K2, delSig_q, theLC.delta_sigma_FS_j, out v_j_corrosive, out mu_corrosive_j, out D_E_corrosive_j);
theLC.mu_corrosive_j = mu_corrosive_j;
theLC.D_E_corrosive_j = D_E_corrosive_j;
			return true;
		}

		public static bool D_combined__j_(
				ref    FEMHotSpot                       theHotSpot,
				ref    FEMLoadCondition                 theLC,
				ref    double                           D_E_air_j,
				ref    double                           D_E_corrosive_j,
				ref    double                           D_j, 
				IRuleService                            Service = null)
		{
			// Reads the air and corrosive damages from theLC as stored by the two previous steps,
			// so it must run after both.
			Rules.D_j(theHotSpot, theLC.D_E_air_j, theLC.D_E_corrosive_j, out D_j);
theLC.D_j = D_j;
			return true;
		}

		public static bool D_total(
				ref    FEMHotSpot                       theHotSpot,
				ref    FEMLoadCondition                 theLC,
				ref    double                           D_E_air_j,
				ref    double                           D_E_corrosive_j,
				ref    double                           D_j, 
				IRuleService                            Service = null)
		{
			// Adds this condition's damages to the hot spot totals; summed over all conditions
			// they give the totals used for the life.
			theHotSpot.D_air = (theHotSpot.D_air
				+ theLC.D_E_air_j);
theHotSpot.D_corr = (theHotSpot.D_corr
				+ theLC.D_E_corrosive_j);
theHotSpot.D_tot = (theHotSpot.D_tot
				+ theLC.D_j);
			return true;
		}

		public static bool Add_to_beam_casee5d24c0d_9e13_4a57_b43a_509e0291869a(
				ref    ListBeamCase                     theBeamCases,
				ref    FEMLoadCondition                 theLC,
				ref    BeamCase                         dimensioningBeamCase,
				ref    double                           D_E_air_j,
				ref    double                           D_E_corrosive_j,
				ref    double                           D_j, 
				IRuleService                            Service = null)
		{
			// Copies the condition-level damages onto the dominant case, so theBeamCases holds one
			// record per condition while allBeamCases holds one per load case.
			dimensioningBeamCase.DE_air = theLC.D_E_air_j;
dimensioningBeamCase.DE_corr = theLC.D_E_corrosive_j;
dimensioningBeamCase.DE_comb = theLC.D_j;
theBeamCases.Add(dimensioningBeamCase);
			return true;
		}

		public static bool Fatigue_life(
				ref    FEMHotSpot                       theHotSpot, 
				IRuleService                            Service = null)
		{
			// Runs after the condition loop, once the hot spot damage totals cover every
			// condition.
			Rules.T_F(theHotSpot);
			return true;
		}

		/// <summary>
		/// Run as compiled using LR interpolation
		/// </summary>
		public static bool RunLinkCompiled(
				ref    ListFEMLoadCondition             theLoadConds,
				ref    ListBeamElStress                 theStresses,
				ref    FEMHotSpot                       theHotSpot,
				ref    FreeEdgeBeam                     theBeam,
				ref    ListBeamCase                     theBeamCases,
				ref    ListString                       loadCaseList,
				ref    string                           HDF5Path,
				ref    string                           FEMfatigueGroup,
				ref    bool                             bAdd2HDF5,
				ref    ListBeamCase                     allBeamCases, 
				IRuleService                            Service = null)
		{
			// Falls back to the global service before any step reads Service.ErrorList.
			if ((Service == null))
			{
				Service = TaskDiagramBase.GlobalService;
			}

			ListFEMLoadCase theLoadCase = null;
			ListFEMLoadCase allLoadCases = null;
			FEMLoadCondition theLC = null;
			string thisCond = "";
			int iStress = 0;
			double D_E_air_j = 0.0;
			double v_j_air = 0.0;
			double mu_air_j = 0.0;
			BeamCase thisBeamCase = null;
			int ElNo = 0;
			BeamCase dimensioningBeamCase = null;
			double K2 = 0.0;
			double m = 0.0;
			double delSig_q = 0.0;
			double D_E_corrosive_j = 0.0;
			double v_j_corrosive = 0.0;
			double mu_corrosive_j = 0.0;
			double D_j = 0.0;
			double sigma_Max = 0.0;
			double sigBSi1 = 0.0;
			double sigBSi2 = 0.0;
			double delSigBS = 0.0;
			RuleErrorList ErrorList = null;

			
			
			// ElNo is taken from the beam here and later keys the HDF5 row replacement.
			DeclAndInitb8859e02_2bc6_4572_84e0_753767159384(ref theHotSpot, ref theBeam, ref allBeamCases, ref allLoadCases, ref iStress, ref ElNo, ref sigma_Max, ref ErrorList, Service);

			int index;
			int count;
			
			for (count = theLoadConds.Count, index = 0; index < count; ++index)
			{
				theLC = theLoadConds[index];
				
				New_LoadCaseList(ref theLoadCase, ref theLC, ref thisCond, Service);

				int index2;
				int count2;
				
				string TaskLocalVarthisLoadCondition;
				// The condition name goes through a local copy because the called method takes it
				// by reference; the result is copied back into thisCond.
				TaskLocalVarthisLoadCondition = thisCond;

				Call_CCSRH_FEMFatigue_CreateLoadCases_190001(ref loadCaseList, ref theLoadCase, ref allLoadCases, ref TaskLocalVarthisLoadCondition, Service);

				thisCond = TaskLocalVarthisLoadCondition;

				// Each load case of this condition reads its pair of stresses in list order, so
				// the stress list must follow the same condition and case order.
				for (count2 = theLoadCase.Count, index2 = 0; index2 < count2; ++index2)
				{
					FEMLoadCase LoadCase = null;
					LoadCase = theLoadCase[index2];
					
					string currentLoadCase = "";
					double Sigma_mean_1 = 0.0;
					
					Set_sigma_BS1(ref theStresses, ref theBeam, ref theLC, ref iStress, ref ElNo, ref sigBSi1, ref ErrorList, ref LoadCase, ref currentLoadCase, Service);
					Set_sigma_BS2(ref theStresses, ref theBeam, ref theLC, ref iStress, ref ElNo, ref sigBSi2, ref ErrorList, ref LoadCase, ref currentLoadCase, Service);
					delSigmaBS(ref sigBSi1, ref sigBSi2, ref delSigBS, Service);
					sigmaMean(ref sigBSi1, ref sigBSi2, ref delSigBS, ref LoadCase, ref Sigma_mean_1, Service);
					sigmaMax(ref sigma_Max, ref delSigBS, ref Sigma_mean_1, Service);
				}
			}
			// The second pass can start only after sigma_Max is complete over every condition.
			for (count = theLoadConds.Count, index = 0; index < count; ++index)
			{
				theLC = theLoadConds[index];
				

				// The per-condition outputs are cleared before each condition so values from the
				// previous one do not carry over.
				D_E_air_j = 0.0;
				v_j_air = 0.0;
				mu_air_j = 0.0;
				
				D_E_corrosive_j = 0.0;
				v_j_corrosive = 0.0;
				mu_corrosive_j = 0.0;
				
				D_j = 0.0;
				
				{
					int index3;
					// The count is taken once; the inner steps add to allBeamCases, not to
					// allLoadCases.
					int count3 = allLoadCases.Count;
					
					for (index3 = 0; index3 < count3; ++index3)
					{
						FEMLoadCase theLoadCase2 = null;
						theLoadCase2 = allLoadCases[index3];
						
						// Only cases created for this condition are processed, matched by LoadCond
						// name.
						if ((theLoadCase2.LoadCond == theLC.LoadCond))
						{
							double Sigma_mean_2 = 0.0;
							double delta_sigma_FS_j = 0.0;
							double fc2 = 0.0;
							double fmaterial2 = 0.0;
							double fthick2 = 0.0;
							
							Get_parameters_from_theLoadCase_(ref theBeam, ref theLC, ref thisBeamCase, ref ElNo, ref sigma_Max, ref theLoadCase2, Service);
							sigMcor(ref theBeam, ref thisBeamCase, ref Sigma_mean_2, Service);
							f_mean(ref thisBeamCase, Service);
							Factor_f_c(ref fc2, Service);
							f_material(ref theBeam, ref fmaterial2, Service);
							f_thck(ref theBeam, ref fthick2, Service);
							delFS(ref theHotSpot, ref theBeam, ref theLC, ref thisBeamCase, ref dimensioningBeamCase, ref fc2, ref fmaterial2, ref fthick2, ref delta_sigma_FS_j, Service);
							Add_to_beam_case(ref theHotSpot, ref allBeamCases, ref theLC, ref K2, ref m, ref delSig_q, ref thisBeamCase, ref D_E_air_j, ref mu_air_j, ref v_j_air, ref D_E_corrosive_j, ref v_j_corrosive, ref mu_corrosive_j, ref D_j, ref delta_sigma_FS_j, Service);
						}
					}
				}
				// Rereads the air S-N parameters because Add_to_beam_case left the corrosive ones
				// in K2, m and delSig_q.
				S_N_params_in_air(ref theHotSpot, ref K2, ref m, ref delSig_q, Service);
				D_E_air_j_(ref theHotSpot, ref theLC, ref K2, ref m, ref delSig_q, ref D_E_air_j, ref mu_air_j, ref v_j_air, Service);
				S_N_params_corrosive(ref theHotSpot, ref K2, ref m, ref delSig_q, Service);
				D_E_corrosive_j_(ref theHotSpot, ref theLC, ref K2, ref m, ref delSig_q, ref D_E_corrosive_j, ref v_j_corrosive, ref mu_corrosive_j, Service);
				D_combined__j_(ref theHotSpot, ref theLC, ref D_E_air_j, ref D_E_corrosive_j, ref D_j, Service);
				D_total(ref theHotSpot, ref theLC, ref D_E_air_j, ref D_E_corrosive_j, ref D_j, Service);
				Add_to_beam_casee5d24c0d_9e13_4a57_b43a_509e0291869a(ref theBeamCases, ref theLC, ref dimensioningBeamCase, ref D_E_air_j, ref D_E_corrosive_j, ref D_j, Service);
			}

			Fatigue_life(ref theHotSpot, Service);

			// Writing is optional; the damages and life are already set on the hot spot whether or
			// not it runs.
			if ((bAdd2HDF5 == true))
			{
				DualRuleTaskExecutionContext Context = new DualRuleTaskExecutionContext();

				// The string properties below repeat these Context keys, and the rows are written
				// in WriteOrReplaceRows mode with column 0 as the key and ElNo as the key value.
				Context["HDF5Path"] = HDF5Path;
				Context["FEMfatigueGroup"] = FEMfatigueGroup;
				Context["allBeamCases"] = allBeamCases;
				Context["ElNo"] = ElNo;

				new WriteRuleObjectsToHDF5()
				{
					HDF5Group = "FEMfatigueGroup",
					HDF5Table = "AllLoadCases",
					ItemArrayName = "allBeamCases",
					ItemType = "BeamCase",
					Mode = HDF5Mode.WriteOrReplaceRows,
					ReplaceKeyColumnIndex = 0,
					ReplaceKeyVariableName = "ElNo",
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1
				}.Execute(null, Context);
			}

			return true;
		}
	}
}
