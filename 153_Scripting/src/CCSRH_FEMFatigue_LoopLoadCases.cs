/*
 * Runs a fatigue stress evaluation at one hot spot over every load case of one load condition. For
 * each case it loads the stress set named with "-1" into the elements and extracts hot-spot
 * stresses, then reloads with the "-2" name and extracts again. The signed difference between the
 * two extractions becomes component ranges. These are turned into principal ranges, made absolute,
 * ordered by the principal angle relative to 45 degrees and stored with mean stresses on the load
 * case. The hot-spot type picks the extraction routine, and TYPE_A also yields a separate
 * left-side result. Running maxima of range plus mean, and the element width, live in caller-owned
 * ref parameters across all cases.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using System.Linq;

namespace Scripting
{
	/// <summary>
	/// Each diagram step is a static method that takes its data by ref, and RunLinkCompiled chains
	/// them. Suffixed methods are separate step instances with the same body as their unsuffixed
	/// twin but a different parameter order, so arguments bind by parameter name, not position, and
	/// a change to one copy does not reach the others.
	/// </summary>
	public class CCSRH_FEMFatigue_LoopLoadCases : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Static accessor for the shared AllRuleBases instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		/// <summary>
		/// Prepares the loop state: nCase takes the number of load cases, iCase is derived from the
		/// case, element and condition counts, and both stress triples are reset to zero.
		/// </summary>
		public static bool DeclAndInit7f6de17d_7eb7_46c6_b953_a5992f3c469e (ref ListFEMElementData theElements, ref ListFEMLoadCase theLCases, ref int theLCondNo, ref int nCase, ref int iCase, ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			nCase = theLCases.Count;
			// Example: 3 load cases, 4 elements and theLCondNo 2 give iCase = 3*2*4*2 = 48; an
			// empty case list or a theLCondNo of 0 gives 0.
			iCase = nCase * 2 * theElements.Count * theLCondNo;
			sig_HS_X_i1 = 0;
			sig_HS_Y_i1 = 0;
			tau_HS_XY_i1 = 0;
			sig_HS_X_i2 = 0;
			sig_HS_Y_i2 = 0;
			tau_HS_XY_i2 = 0;
			return true;
		}
	/// <summary>
	/// Builds the names for the first stress set: the case name with "-1" appended, and the
	/// condition name copied unchanged. Example: a LoadCase of "LC5" gives "LC5-1".
	/// </summary>
	public static bool Script(ref FEMLoadCondition theLCond, ref FEMLoadCase theCase, ref string LoadCaseName, ref string LoadCondName, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			 LoadCaseName = theCase.LoadCase + "-1";
			 LoadCondName = theLCond.LoadCond;
			 return true;
		}
		/// <summary>
		/// Forwards to SetStressOnElement, reordering the arguments to that routine's signature;
		/// the extraction steps that follow read whatever this call leaves on theEls.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_SetStressOnElement_190001 (ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- Get the full stress tensor for the combination "i"
			CCSRH_FEMFatigue_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			 return true;
		}
		/// <summary>
		/// Switches only the case name to the "-2" suffix; LoadCondName keeps the value Script gave
		/// it. The next SetStressOnElement call in the loop therefore picks up the second stress
		/// set.
		/// </summary>
		public static bool Script33f87ef1_f0e7_4491_9f25_577732dae87a (ref FEMLoadCase theCase, ref string LoadCaseName, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			LoadCaseName = theCase.LoadCase + "-2";
			return true;
		}
		/// <summary>
		/// Zeroes the six right-weld components before the weld extraction fills them for the first
		/// and second stress sets.
		/// </summary>
		public static bool Decl_Init_for_Type_A (ref double sig_HS_X_i1_right, ref double sig_HS_Y_i1_right, ref double tau_HS_XY_i1_right, ref double sig_HS_X_i2_right, ref double sig_HS_Y_i2_right, ref double tau_HS_XY_i2_right, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Decl and init for TYPE A the right weld:
			sig_HS_X_i1_right = 0;
			sig_HS_Y_i1_right = 0;
			tau_HS_XY_i1_right = 0;
			sig_HS_X_i2_right = 0;
			sig_HS_Y_i2_right = 0;
			tau_HS_XY_i2_right = 0;
			return true;
		}
		/// <summary>
		/// Wraps StressAtXshiftWeld, which delivers a left and a right stress triple plus two
		/// element widths from one call. The widths go through by ref so the caller can read back
		/// what the callee writes.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshiftWeld_190001 (ref string interpolationWarning, ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X_left, ref double sig_HS_Y_left, ref double tau_HS_XY_left, ref double sig_HS_X_right, ref double sig_HS_Y_right, ref double tau_HS_XY_right, ref double elementWidth1, ref double elementWidth2, ref RuleErrorList errorList, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- get stress ranges at a position deltaX (weld on plate X/2)
			CCSRH_FEMFatigue_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, Service);
			return true;
		}
		/// <summary>
		/// Load step on the TYPE_A path, called after LoadCaseName has been switched to the "-2"
		/// name. It performs the same forwarding as the first loader.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_SetStressOnElement_190001122f78c9_d628_40bf_8f3c_cf7bef5fa4e2 (ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- Get the full stress tensor for the combination "i"
			CCSRH_FEMFatigue_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Same weld extraction as the first weld wrapper, but with parameters in reverse order;
		/// the caller binds the second-set triples here.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshiftWeld_1900011fcdf7d1_b230_4274_a1a0_d09bd4806c09 (ref string interpolationWarning, ref RuleErrorList errorList, ref double elementWidth2, ref double elementWidth1, ref double tau_HS_XY_right, ref double sig_HS_Y_right, ref double sig_HS_X_right, ref double tau_HS_XY_left, ref double sig_HS_Y_left, ref double sig_HS_X_left, ref ListFEMElementData theEls, ref FEMHotSpot theHS, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- get stress ranges at a position deltaX (weld on plate X/2)
			CCSRH_FEMFatigue_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, Service);
			return true;
		}
		/// <summary>
		/// Each left-side range is the first set minus the second set, sign kept. Example:
		/// sig_HS_X_i1 150 and sig_HS_X_i2 90 give deltaSigX 60, while 90 and 150 give -60; only
		/// the principal values are made absolute later.
		/// </summary>
		public static bool Left_stress_ranges (ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, ref double deltaSigX, ref double deltaSigY, ref double deltaSigXY, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Calculate nominal stress ranges - Left version
			deltaSigX = sig_HS_X_i1 - sig_HS_X_i2;
			deltaSigY = sig_HS_Y_i1 - sig_HS_Y_i2;
			deltaSigXY = tau_HS_XY_i1 - tau_HS_XY_i2;


			return true;
		}
		/// <summary>
		/// Passes the component ranges to PrincipalStress, which returns the two principal values
		/// and the angle fi_deg that the sort step compares with 45.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_PrincipalStress_190001 (ref double Sig1, ref double Sig2, ref double fi_deg, ref double SigX, ref double SigY, ref double SigXY, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1, ref Sig2, ref fi_deg, Service);
			 return true;
		}
		/// <summary>
		/// Principal ranges are used as magnitudes: a principal value of -40 becomes 40, so the
		/// later sum of range plus mean always uses a non-negative range.
		/// </summary>
		public static bool Absolute_values (ref double Sig1, ref double Sig2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Sig1 = Math.Abs(Sig1);
			Sig2 = Math.Abs(Sig2);
			return true;
		}
		/// <summary>
		/// Assigns the two magnitudes to the left fields by principal direction. When |fi_deg| is
		/// below 45, Sig1 goes to the first field; otherwise the two swap. Example: fi_deg 60 with
		/// Sig1 80 and Sig2 20 stores 20 then 80, and exactly 45 or -45 also swaps. The angle
		/// itself is stored unchanged in tetaLeft.
		/// </summary>
		public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg (ref FEMLoadCase theCase, ref double Sig1, ref double Sig2, ref double fi_deg, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Math.Abs(fi_deg) < 45)
			{
				theCase.delta_SigmaHS1Left = Sig1;
				theCase.delta_SigmaHS2Left = Sig2;
			}
			else
			{
				theCase.delta_SigmaHS1Left = Sig2;
				theCase.delta_SigmaHS2Left = Sig1;
			}
			theCase.tetaLeft = fi_deg;
			return true;
		}
		/// <summary>
		/// Forwards both sets' X, Y and XY components and the principal angle to FEMMeanStress. The
		/// wrapper's parameter order differs from the callee's, but each argument reaches the
		/// callee under its own name.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_FEMMeanStress_190001 (ref double SigMean1, ref double SigMean2, ref double S_YY_1, ref double S_XX_2, ref double S_XX_1, ref double S_YY_2, ref double S_XY_1, ref double S_XY_2, ref double teta, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref S_XY_1, ref S_XY_2, ref teta, ref SigMean1, ref SigMean2, Service);
			return true;
		}
		/// <summary>
		/// Stores the left-side mean values on the case, where Sigma_max adds them to the left
		/// ranges.
		/// </summary>
		public static bool Save_mean_values_for_this_Case (ref FEMLoadCase theCase, ref double SigMean1, ref double SigMean2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			theCase.Sigma_mean_1Left = SigMean1;
			theCase.Sigma_mean_2Left = SigMean2;
			return true;
		}
		/// <summary>
		/// Same signed first-minus-second difference, applied to the right-weld triples. It
		/// overwrites the deltaSig locals the left chain used, which works because the left results
		/// are already stored on theCase before this runs.
		/// </summary>
		public static bool Right_stress_ranges (ref double sig_HS_X_i1_right, ref double sig_HS_Y_i1_right, ref double tau_HS_XY_i1_right, ref double sig_HS_X_i2_right, ref double sig_HS_Y_i2_right, ref double tau_HS_XY_i2_right, ref double deltaSigX, ref double deltaSigY, ref double deltaSigXY, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Calculate nominal stress ranges - Right version
			deltaSigX = sig_HS_X_i1_right - sig_HS_X_i2_right;
			deltaSigY = sig_HS_Y_i1_right - sig_HS_Y_i2_right;
			deltaSigXY = tau_HS_XY_i1_right - tau_HS_XY_i2_right;
			return true;
		}
		/// <summary>
		/// PrincipalStress wrapper for the right side; it calls the same routine with parameters
		/// listed in reverse.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_PrincipalStress_19000128b78b8a_547a_4175_a461_f796b095bdc9 (ref double Sig1, ref double Sig2, ref double fi_deg, ref double SigXY, ref double SigY, ref double SigX, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1, ref Sig2, ref fi_deg, Service);
			 return true;
		}
		/// <summary>
		/// Makes the right-side principal ranges absolute, as on the left side.
		/// </summary>
		public static bool Absolute_values902a0198_723e_42fc_a44d_36fb2ba1fbd2 (ref double Sig1, ref double Sig2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Sig1 = Math.Abs(Sig1);
			Sig2 = Math.Abs(Sig2);
			return true;
		}
		/// <summary>
		/// Same 45-degree ordering as the left step, but it writes delta_SigmaHS1/2 and teta. On
		/// the TYPE_A path the right side therefore fills the same fields that every other hot-spot
		/// type uses.
		/// </summary>
		public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg92abeb1b_d211_45ad_a0ca_8f876e97a714 (ref FEMLoadCase theCase, ref double Sig1, ref double Sig2, ref double fi_deg, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Math.Abs(fi_deg) < 45)
			{
				theCase.delta_SigmaHS1 = Sig1;
				theCase.delta_SigmaHS2 = Sig2;
			}
			else
			{
				theCase.delta_SigmaHS1 = Sig2;
				theCase.delta_SigmaHS2 = Sig1;
			}
			theCase.teta = fi_deg;
			return true;
		}
		/// <summary>
		/// Mean stress for the right side, using the right-weld triples and the right-side angle;
		/// binding is by name, as in the left call.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_FEMMeanStress_1900013f12123f_2a6c_47aa_b0db_3bd75f553e98 (ref double SigMean1, ref double SigMean2, ref double S_XY_1, ref double S_XY_2, ref double teta, ref double S_YY_2, ref double S_XX_1, ref double S_XX_2, ref double S_YY_1, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref S_XY_1, ref S_XY_2, ref teta, ref SigMean1, ref SigMean2, Service);
			return true;
		}
		/// <summary>
		/// Stores the right-side means in Sigma_mean_1/2, pairing them with delta_SigmaHS1/2 from
		/// the preceding sort.
		/// </summary>
		public static bool Save_mean_values_for_this_Case899b04ff_a8a7_49d3_a411_a101671324c1 (ref FEMLoadCase theCase, ref double SigMean1, ref double SigMean2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			theCase.Sigma_mean_1 = SigMean1;
			theCase.Sigma_mean_2 = SigMean2;
			return true;
		}
		/// <summary>
		/// Keeps running maxima of range plus mean over all cases, separately for the plain and the
		/// Left fields. The starting values come from the caller, so each result is the largest of
		/// that value and every case's sum. Example: sigma_max1 100, delta_SigmaHS1 70 and
		/// Sigma_mean_1 40 give 110.
		/// </summary>
		public static bool Sigma_max (ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref FEMLoadCase theCase, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			sigma_max1 = Math.Max(sigma_max1, theCase.delta_SigmaHS1 + theCase.Sigma_mean_1);
			sigma_max2 = Math.Max(sigma_max2, theCase.delta_SigmaHS2 + theCase.Sigma_mean_2);
			sigma_max1Left = Math.Max(sigma_max1Left, theCase.delta_SigmaHS1Left + theCase.Sigma_mean_1Left);
			sigma_max2Left = Math.Max(sigma_max2Left, theCase.delta_SigmaHS2Left + theCase.Sigma_mean_2Left);
			return true;
		}
		/// <summary>
		/// Screening stress for web-toe and web-free hot spots: the average of the membrane
		/// components of elements 0 to 3, scaled by the hot spot's eta. Example: sigXmemb values
		/// 100, 120, 80 and 100 with eta 1.2 give 0.25*1.2*400 = 120. At least four elements are
		/// required, any beyond index 3 are ignored, and eta is also handed back to the caller.
		/// </summary>
		public static bool Stress_for_fatigue_screening (ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double eta, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//---AT CENTERS
			//---Transfer for members
			eta = theHotSpot.eta;
			sig_HS_X_i1 = 0.25 * eta * (theElements[0].sigXmemb + theElements[1].sigXmemb + theElements[2].sigXmemb + theElements[3].sigXmemb);
			sig_HS_Y_i1 = 0.25 * eta * (theElements[0].sigYmemb + theElements[1].sigYmemb + theElements[2].sigYmemb + theElements[3].sigYmemb);
			tau_HS_XY_i1 = 0.25 * eta * (theElements[0].tauXYmemb + theElements[1].tauXYmemb + theElements[2].tauXYmemb + theElements[3].tauXYmemb);
			return true;
		}
		/// <summary>
		/// Load step for the screening path, with LoadCaseName already set to the "-2" name.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_SetStressOnElement_1900012d91b5d4_23b6_4398_be40_b7c5dc1a0259 (ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- Get the full stress tensor for the combination "i"
			CCSRH_FEMFatigue_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Same averaging, written into the second-set triple. It must run after the reload so that
		/// the membrane stresses belong to the "-2" set.
		/// </summary>
		public static bool Stress_for_fatigue_screening4ffafff4_d8b1_4baa_9656_0f187d066bc1 (ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, ref double eta, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//---AT CENTERS
			//---Transfer for members
			eta = theHotSpot.eta;
			sig_HS_X_i2 = 0.25 * eta * (theElements[0].sigXmemb + theElements[1].sigXmemb + theElements[2].sigXmemb + theElements[3].sigXmemb);
			sig_HS_Y_i2 = 0.25 * eta * (theElements[0].sigYmemb + theElements[1].sigYmemb + theElements[2].sigYmemb + theElements[3].sigYmemb);
			tau_HS_XY_i2 = 0.25 * eta * (theElements[0].tauXYmemb + theElements[1].tauXYmemb + theElements[2].tauXYmemb + theElements[3].tauXYmemb);
			return true;
		}
		/// <summary>
		/// Sets a warning when the width is more than 1 mm from 50 mm. Example: 52.5 differs by 2.5
		/// and is reported as "52.5 mm". A width of 50.8 leaves interpolationWarning as it was,
		/// including any text a previous step or case put there.
		/// </summary>
		public static bool Warning__element_size (ref double elementWidth, ref string interpolationWarning, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Math.Abs(elementWidth - 50) > 1)
			{
				interpolationWarning = "The element width (" + elementWidth.ToString("F1") + " mm) is " + "differing from the validity limit for fatigue screening (50 mm).";
			}
			return true;
		}
		/// <summary>
		/// Wraps StressAtXshiftWeb for AT_WEB hot spots. Unlike the weld and four-element wrappers,
		/// elementWidth is passed straight through, so a width written by the callee lands directly
		/// in the caller's variable.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshiftWeb_190001 (ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning, ref double tau_HS_XY, ref double sig_HS_Y, ref double sig_HS_X, ref ListFEMElementData theEls, ref FEMHotSpot theHS, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//	- get first layer stress ranges including this element!
			CCSRH_FEMFatigue_StressAtXshiftWeb.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth, ref ErrorList, ref interpolationWarning, Service);
			 return true;
		}
		/// <summary>
		/// Load step for the AT_WEB path, using the "-2" name.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_SetStressOnElement_190001f23e45a1_d418_4e7c_9f81_51b6e3894909 (ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- Get the full stress tensor for the combination "i"
			CCSRH_FEMFatigue_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Second AT_WEB extraction, reading the second stress set after the reload; only its
		/// parameter order differs from the first wrapper.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshiftWeb_190001d9500594_1dda_4954_bfff_449eae3d6ccb (ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning, ref FEMHotSpot theHS, ref ListFEMElementData theEls, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//	- get first layer stress ranges including this element!
			CCSRH_FEMFatigue_StressAtXshiftWeb.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth, ref ErrorList, ref interpolationWarning, Service);
			return true;
		}
		/// <summary>
		/// Wraps StressAtXshift for the remaining hot-spot types. It takes two widths, and the
		/// caller keeps only the second.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshift_190001 (ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref string interpolationWarning, ref double elementWidth2, ref double elementWidth1, ref double tau_HS_XY, ref double sig_HS_Y, ref double sig_HS_X, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//	- get first layer stress ranges including ALL FOUR elements!
			CCSRH_FEMFatigue_StressAtXshift.RunLinkCompiled(ref theHotSpot, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth1, ref elementWidth2, ref ErrorList, ref interpolationWarning, Service);
			return true;
		}
		/// <summary>
		/// Load step for the remaining hot-spot types, using the "-2" name.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_SetStressOnElement_19000175e25145_f8aa_4878_af10_8d455e60591e (ref ListFileFEMstresses theStLst, ref RuleErrorList ErrorList, ref int iCase, ref string LoadCaseName, ref string LoadCondName, ref ListFEMElementData theEls, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//- Get the full stress tensor for the combination "i"
			CCSRH_FEMFatigue_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
			return true;
		}
		/// <summary>
		/// Second four-element extraction, filling the second-set triple after the reload.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_StressAtXshift_190001675ac0e0_a16f_4417_8648_6def4b856e6b (ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref string interpolationWarning, ref ListFEMElementData theEls, ref double sig_HS_X, ref double sig_HS_Y, ref double tau_HS_XY, ref double elementWidth1, ref double elementWidth2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//	- get first layer stress ranges including ALL FOUR elements!
			CCSRH_FEMFatigue_StressAtXshift.RunLinkCompiled(ref theHotSpot, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth1, ref elementWidth2, ref ErrorList, ref interpolationWarning, Service);
			return true;
		}
		/// <summary>
		/// Signed first-minus-second ranges for every non-TYPE_A hot spot; the outputs are listed
		/// with XY first.
		/// </summary>
		public static bool Stress_ranges (ref double sig_HS_X_i1, ref double sig_HS_Y_i1, ref double tau_HS_XY_i1, ref double sig_HS_X_i2, ref double sig_HS_Y_i2, ref double tau_HS_XY_i2, ref double deltaSigXY, ref double deltaSigY, ref double deltaSigX, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			//Calculate nominal stress ranges
			deltaSigX = sig_HS_X_i1 - sig_HS_X_i2;
			deltaSigY = sig_HS_Y_i1 - sig_HS_Y_i2;
			deltaSigXY = tau_HS_XY_i1 - tau_HS_XY_i2;
			return true;
		}
		/// <summary>
		/// PrincipalStress wrapper for the non-TYPE_A path, with parameters in reverse order.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_PrincipalStress_190001c69fd5fe_c1fc_41bc_8c26_a4b634efb8b9 (ref double Sig1, ref double Sig2, ref double fi_deg, ref double SigXY, ref double SigY, ref double SigX, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1, ref Sig2, ref fi_deg, Service);
			 return true;
		}
		/// <summary>
		/// Makes the non-TYPE_A principal ranges absolute.
		/// </summary>
		public static bool Absolute_values7fa079fb_84eb_46da_9a15_c541add5b00b (ref double Sig1, ref double Sig2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Sig1 = Math.Abs(Sig1);
			Sig2 = Math.Abs(Sig2);
			return true;
		}
		/// <summary>
		/// Same 45-degree ordering, writing delta_SigmaHS1/2 and teta.
		/// </summary>
		public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg43db1194_3dfa_4b96_94ef_7bb5a8e251bd (ref FEMLoadCase theCase, ref double Sig1, ref double Sig2, ref double fi_deg, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (Math.Abs(fi_deg) < 45)
			{
				theCase.delta_SigmaHS1 = Sig1;
				theCase.delta_SigmaHS2 = Sig2;
			}
			else
			{
				theCase.delta_SigmaHS1 = Sig2;
				theCase.delta_SigmaHS2 = Sig1;
			}
			theCase.teta = fi_deg;
			return true;
		}
		/// <summary>
		/// Mean stress for the non-TYPE_A path, with both stress sets and the principal angle bound
		/// by name.
		/// </summary>
		public static bool Call_CCSRH_FEMFatigue_FEMMeanStress_190001fc3f0301_bdc2_40df_b5da_5e479f78dffa (ref double SigMean1, ref double SigMean2, ref double S_XY_2, ref double S_XY_1, ref double S_YY_2, ref double S_XX_1, ref double S_XX_2, ref double S_YY_1, ref double teta, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRH_FEMFatigue_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref S_XY_1, ref S_XY_2, ref teta, ref SigMean1, ref SigMean2, Service);
			 return true;
		}
		/// <summary>
		/// Stores the non-TYPE_A means in Sigma_mean_1/2.
		/// </summary>
		public static bool Save_mean_values_for_this_Caseba3e082f_dfee_4ad1_9119_a5ca25c9c75d (ref FEMLoadCase theCase, ref double SigMean1, ref double SigMean2, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			theCase.Sigma_mean_1 = SigMean1;
			theCase.Sigma_mean_2 = SigMean2;
			return true;
		}
		/// <summary>
		/// Running maxima for non-TYPE_A hot spots. Only the two plain maxima change, so
		/// sigma_max1Left and sigma_max2Left keep the caller's values for these hot spots.
		/// </summary>
		public static bool Sigma_maxfa0e402a_3756_4660_ae68_1f4bcff05aae (ref double sigma_max1, ref double sigma_max2, ref FEMLoadCase theCase, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			sigma_max1 = Math.Max(sigma_max1, theCase.delta_SigmaHS1 + theCase.Sigma_mean_1);
			sigma_max2 = Math.Max(sigma_max2, theCase.delta_SigmaHS2 + theCase.Sigma_mean_2);
			return true;
		}
	/// <summary>
	/// Runs the step chain for one hot spot over the load cases in list order. Results go back
	/// through ref parameters: ranges, angle and means on each FEMLoadCase; maxima and the latest
	/// element width to the caller; errors and text into ErrorList and interpolationWarning. No
	/// step's bool result is checked.
	/// </summary>
	public static bool RunLinkCompiled(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref ListFileFEMstresses theStLst, ref ListFEMLoadCase theLCases, ref FEMLoadCondition theLCond, ref int theLCondNo, ref double elementWidth, ref RuleErrorList ErrorList, ref string interpolationWarning, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// Falls back to the shared global service when none is given, so every step below receives
		// the same service object.
		global::GALDALOR.ShipRules.Common.IRuleService dg = Service;
		if (Service == null)
		{
			dg = TaskDiagramBase.GlobalService;
		}
		Service = dg;

		// Locals shared by all steps. The i1 and i2 triples hold hot-spot stresses from the first
		// and second stress sets of the current case.
		RuleInterfaces.CSRH.FEMLoadCase theCase = null;
		int nCase = 0;
		int iCase = 0;
		double sig_HS_X_i1 = 0;
		double sig_HS_Y_i1 = 0;
		double tau_HS_XY_i1 = 0;
		double sig_HS_X_i2 = 0;
		double sig_HS_Y_i2 = 0;
		double tau_HS_XY_i2 = 0;
		double Sig1 = 0;
		double Sig2 = 0;
		double fi_deg = 0;
		double SigMean1 = 0;
		double SigMean2 = 0;
		string LoadCaseName = "";
		string LoadCondName = "";
		// iCase is computed once here and then passed by ref to every SetStressOnElement call in
		// the loop.
		DeclAndInit7f6de17d_7eb7_46c6_b953_a5992f3c469e(ref theElements, ref theLCases, ref theLCondNo, ref nCase, ref iCase, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, Service);

		// With no cases the loop body never runs, so the maxima, width and warning come back as
		// the caller passed them.
		int caseCount = theLCases.Count;
		for (int caseNo = 0; caseNo < caseCount; caseNo++)
		{
			theCase = theLCases[caseNo];
			// The order matters: set the "-1" names, load that set, then switch to the "-2" name
			// before extracting. The reload inside each branch then picks up the second set, while
			// the elements still hold the first set for the first extraction.
			Script(ref theLCond, ref theCase, ref LoadCaseName, ref LoadCondName, Service);
			Call_CCSRH_FEMFatigue_SetStressOnElement_190001(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);
			Script33f87ef1_f0e7_4491_9f25_577732dae87a(ref theCase, ref LoadCaseName, Service);

			// TYPE_A hot spots get a left and a right result from one weld extraction per set. The
			// left side fills the Left fields, and the right side fills the fields shared with
			// other types.
			if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.TYPE_A)
			{
				double sig_HS_X_i1_right = 0;
				double sig_HS_Y_i1_right = 0;
				double tau_HS_XY_i1_right = 0;
				double sig_HS_X_i2_right = 0;
				double sig_HS_Y_i2_right = 0;
				double tau_HS_XY_i2_right = 0;
				double deltaSigX = 0;
				double deltaSigY = 0;
				double deltaSigXY = 0;
				Decl_Init_for_Type_A(ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, Service);

				// Both widths start from the current width. After the call only elementWidth2 is
				// kept, and it becomes the start for the second extraction and later cases and is
				// returned to the caller.
				double elementWidth1 = elementWidth;
				double elementWidth2 = elementWidth;
				Call_CCSRH_FEMFatigue_StressAtXshiftWeld_190001(ref interpolationWarning, ref theHotSpot, ref theElements, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref elementWidth1, ref elementWidth2, ref ErrorList, Service);
				elementWidth = elementWidth2;

				// Reload with the "-2" name, so the elements now carry the second stress set.
				Call_CCSRH_FEMFatigue_SetStressOnElement_190001122f78c9_d628_40bf_8f3c_cf7bef5fa4e2(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);

				elementWidth1 = elementWidth;
				elementWidth2 = elementWidth;
				Call_CCSRH_FEMFatigue_StressAtXshiftWeld_1900011fcdf7d1_b230_4274_a1a0_d09bd4806c09(ref interpolationWarning, ref ErrorList, ref elementWidth2, ref elementWidth1, ref tau_HS_XY_i2_right, ref sig_HS_Y_i2_right, ref sig_HS_X_i2_right, ref tau_HS_XY_i2, ref sig_HS_Y_i2, ref sig_HS_X_i2, ref theElements, ref theHotSpot, Service);
				elementWidth = elementWidth2;

				// Left chain: ranges, principal values, magnitudes, ordering by angle, then the
				// mean stress at that angle. All of it is stored on theCase before the right chain
				// reuses the same locals.
				Left_stress_ranges(ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref deltaSigX, ref deltaSigY, ref deltaSigXY, Service);
				Call_CCSRH_FEMFatigue_PrincipalStress_190001(ref Sig1, ref Sig2, ref fi_deg, ref deltaSigX, ref deltaSigY, ref deltaSigXY, Service);
				Absolute_values(ref Sig1, ref Sig2, Service);
				Sort_store_the_principal_stress_ranges_w_r_t__45_deg(ref theCase, ref Sig1, ref Sig2, ref fi_deg, Service);
				Call_CCSRH_FEMFatigue_FEMMeanStress_190001(ref SigMean1, ref SigMean2, ref sig_HS_Y_i1, ref sig_HS_X_i2, ref sig_HS_X_i1, ref sig_HS_Y_i2, ref tau_HS_XY_i1, ref tau_HS_XY_i2, ref fi_deg, Service);
				Save_mean_values_for_this_Case(ref theCase, ref SigMean1, ref SigMean2, Service);

				// The right chain repeats the steps with the right-weld triples, overwriting Sig1,
				// Sig2, fi_deg and the mean locals.
				Right_stress_ranges(ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, ref deltaSigX, ref deltaSigY, ref deltaSigXY, Service);
				Call_CCSRH_FEMFatigue_PrincipalStress_19000128b78b8a_547a_4175_a461_f796b095bdc9(ref Sig1, ref Sig2, ref fi_deg, ref deltaSigXY, ref deltaSigY, ref deltaSigX, Service);
				Absolute_values902a0198_723e_42fc_a44d_36fb2ba1fbd2(ref Sig1, ref Sig2, Service);
				Sort_store_the_principal_stress_ranges_w_r_t__45_deg92abeb1b_d211_45ad_a0ca_8f876e97a714(ref theCase, ref Sig1, ref Sig2, ref fi_deg, Service);
				Call_CCSRH_FEMFatigue_FEMMeanStress_1900013f12123f_2a6c_47aa_b0db_3bd75f553e98(ref SigMean1, ref SigMean2, ref tau_HS_XY_i1_right, ref tau_HS_XY_i2_right, ref fi_deg, ref sig_HS_Y_i2_right, ref sig_HS_X_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i1_right, Service);
				Save_mean_values_for_this_Case899b04ff_a8a7_49d3_a411_a101671324c1(ref theCase, ref SigMean1, ref SigMean2, Service);

				// Only the TYPE_A path updates the Left maxima.
				Sigma_max(ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, ref theCase, Service);
			}
			else
			{
				double deltaSigX = 0;
				double deltaSigY = 0;
				double deltaSigXY = 0;

				// Web-toe and web-free hot spots use the averaged screening stresses. On this path
				// elementWidth is only checked against 50 mm, not changed.
				if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.AT_WEB_TOE || theHotSpot.HSlocNo == FEMFatigueHotSpotType.AT_WEB_FREE)
				{
					double eta = 0;
					Stress_for_fatigue_screening(ref theHotSpot, ref theElements, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref eta, Service);
					Call_CCSRH_FEMFatigue_SetStressOnElement_1900012d91b5d4_23b6_4398_be40_b7c5dc1a0259(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);
					Stress_for_fatigue_screening4ffafff4_d8b1_4baa_9656_0f187d066bc1(ref theHotSpot, ref theElements, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref eta, Service);
					// The width check runs once per case, so an out-of-range width rewrites the
					// same warning text on every case.
					Warning__element_size(ref elementWidth, ref interpolationWarning, Service);
				}
				else if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.AT_WEB)
				{
					// AT_WEB passes elementWidth itself by ref to both extractions, so each may
					// update it directly with no copy.
					Call_CCSRH_FEMFatigue_StressAtXshiftWeb_190001(ref elementWidth, ref ErrorList, ref interpolationWarning, ref tau_HS_XY_i1, ref sig_HS_Y_i1, ref sig_HS_X_i1, ref theElements, ref theHotSpot, Service);
					Call_CCSRH_FEMFatigue_SetStressOnElement_190001f23e45a1_d418_4e7c_9f81_51b6e3894909(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);
					Call_CCSRH_FEMFatigue_StressAtXshiftWeb_190001d9500594_1dda_4954_bfff_449eae3d6ccb(ref elementWidth, ref ErrorList, ref interpolationWarning, ref theHotSpot, ref theElements, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, Service);
				}
				else
				{
					// Any other hot-spot type uses the four-element extraction, with the same
					// copy-in and keep-second-width handling as the weld path.
					double elementWidth1 = elementWidth;
					double elementWidth2 = elementWidth;
					Call_CCSRH_FEMFatigue_StressAtXshift_190001(ref theHotSpot, ref ErrorList, ref interpolationWarning, ref elementWidth2, ref elementWidth1, ref tau_HS_XY_i1, ref sig_HS_Y_i1, ref sig_HS_X_i1, ref theElements, Service);
					elementWidth = elementWidth2;

					Call_CCSRH_FEMFatigue_SetStressOnElement_19000175e25145_f8aa_4878_af10_8d455e60591e(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);

					elementWidth1 = elementWidth;
					elementWidth2 = elementWidth;
					Call_CCSRH_FEMFatigue_StressAtXshift_190001675ac0e0_a16f_4417_8648_6def4b856e6b(ref theHotSpot, ref ErrorList, ref interpolationWarning, ref theElements, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref elementWidth1, ref elementWidth2, Service);
					elementWidth = elementWidth2;
				}

				// Common tail for every non-TYPE_A hot spot: the same chain as the TYPE_A right
				// side, writing the plain fields.
				Stress_ranges(ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref deltaSigXY, ref deltaSigY, ref deltaSigX, Service);
				Call_CCSRH_FEMFatigue_PrincipalStress_190001c69fd5fe_c1fc_41bc_8c26_a4b634efb8b9(ref Sig1, ref Sig2, ref fi_deg, ref deltaSigXY, ref deltaSigY, ref deltaSigX, Service);
				Absolute_values7fa079fb_84eb_46da_9a15_c541add5b00b(ref Sig1, ref Sig2, Service);
				Sort_store_the_principal_stress_ranges_w_r_t__45_deg43db1194_3dfa_4b96_94ef_7bb5a8e251bd(ref theCase, ref Sig1, ref Sig2, ref fi_deg, Service);
				Call_CCSRH_FEMFatigue_FEMMeanStress_190001fc3f0301_bdc2_40df_b5da_5e479f78dffa(ref SigMean1, ref SigMean2, ref tau_HS_XY_i2, ref tau_HS_XY_i1, ref sig_HS_Y_i2, ref sig_HS_X_i1, ref sig_HS_X_i2, ref sig_HS_Y_i1, ref fi_deg, Service);
				Save_mean_values_for_this_Caseba3e082f_dfee_4ad1_9119_a5ca25c9c75d(ref theCase, ref SigMean1, ref SigMean2, Service);
				// Folds this case into the plain maxima only.
				Sigma_maxfa0e402a_3756_4660_ae68_1f4bcff05aae(ref sigma_max1, ref sigma_max2, ref theCase, Service);
			}
		}

		// Always reports success; problems surface only through the values the steps wrote.
		return true;
	}
		/// <summary>
		/// Empty constructor; the loop runs entirely through static members.
		/// </summary>
		public CCSRH_FEMFatigue_LoopLoadCases()
		{
		}
	}
}
