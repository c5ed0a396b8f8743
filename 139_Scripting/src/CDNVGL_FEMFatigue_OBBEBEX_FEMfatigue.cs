// Begin Custom using statements:
#region Custom using statements
using RuleInterfaces.MELVENIX_RV5;
using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.CLRImport;
#endregion

namespace Scripting {
	/// <summary>
	/// Computes the fatigue damage and fatigue life of one hot spot over a list of load conditions.
	/// For each condition it evaluates the stress range of every load case that belongs to it and
	/// keeps the largest one as the predominant case. It then derives the elementary and combined
	/// damage from that predominant range and adds their weighted values to the hot spot totals.
	/// D_air and D_tot are reset once at the start, and T_F is computed only after every condition
	/// has been added in.
	/// </summary>
	public class CDNVGL_FEMFatigue_OBBEBEX_FEMfatigue : TaskDiagramBase {
		#region Properties
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance;} }
		#endregion

		#region Helper functions
		/// <summary>
		/// Clears the damage totals that D_total later accumulates into, and sets the left-side
		/// flag. DoubleIntercostalEit and CombinedIntercostalEit turn it on, while
		/// SingleIntercostalEit and DoubleSide turn it off. Any other type leaves the incoming
		/// value unchanged, which is false when called from RunLinkCompiled.
		/// </summary>
		public static bool DeclareAndInit
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref bool alsoCalculateLeftSide,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			theHotSpot.D_air = 0;
			theHotSpot.D_tot = 0;
			#endregion

			#region Custom code
			{
			    // Hot spot location
			    if (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.DoubleIntercostalEit
			        || theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.CombinedIntercostalEit)
			    {
			        alsoCalculateLeftSide = true;
			    }
			    else if (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.SingleIntercostalEit)
			    {
			        alsoCalculateLeftSide = false;
			    }
			    else if (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.DoubleSide)
			    {
			        alsoCalculateLeftSide = false;
			    }
			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Runs once per load condition so that the maximum search and the case index start again
		/// from zero for each condition.
		/// </summary>
		public static bool Reset_case_counter
		(
			ref double maxDeltaSigmaFSij,
			ref int caseCounter,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			caseCounter = 0;
			maxDeltaSigmaFSij = 0;
			#endregion
			#endregion
            return true;
		}
		
		// Link to method "CDNVGL_FEMFatigue_OBBEBEX_FEMStressRange" in task diagram "FEMFatigueCheck"
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FEMStressRange_190001
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref bool alsoCalculateLeftSide,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// The arguments are reordered to match the callee's signature, which expects the case
			// first.
			CDNVGL_FEMFatigue_OBBEBEX_FEMStressRange.RunLinkCompiled(ref theCase, ref theHotSpot, ref alsoCalculateLeftSide, Service);
			return true;
		}
		
		/// <summary>
		/// Keeps the load case with the largest delta_SigmaFS within the current load condition.
		/// Because the comparison is strict, a tie keeps the earlier case. For example, ranges of
		/// 40, 55 and 55 select index 1. If no range is above 0, nothing is written to theLoadCond.
		/// </summary>
		public static bool Save_predominant_LoadCase
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref double maxDeltaSigmaFSij,
			ref int caseCounter,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLoadCond,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theLoadCase,
			ref double fs,
			ref double fws,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    // Reserve max deltaSig value
			    if (theLoadCase.delta_SigmaFS > maxDeltaSigmaFSij)
			    {
			        maxDeltaSigmaFSij = theLoadCase.delta_SigmaFS;
			
			        Rules.fs_correctionFactorStressGradient
			          (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.SingleIntercostalEit, out fs);
			        Rules.fws_correctionSupportingMember
			          (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.SingleIntercostalEit, out fws);
			
			        // The stored range is scaled by fs and fws, and both correction factors depend
			        // only on whether the hot spot is SingleIntercostalEit.
			        theLoadCond.delta_sigma_FS_j = fs * fws * theLoadCase.delta_SigmaFS;
			        theLoadCond.PredomLoadCase = theLoadCase.LoadCase;
			        theLoadCond.PredomLoadCaseNo = caseCounter;
			    }
			    // The counter advances for every matching case, not only for a new maximum, so
			    // PredomLoadCaseNo is the position among the matching cases.
			    caseCounter = caseCounter + 1;
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool S_N_params_in_air6c2e90e9_2f03_41fc_a261_01f01b6c459d
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref double K2,
			ref double m,
			ref double delSig_q,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
				// K2, m and delSig_q come only from the hot spot's S-N class. They are fetched
				// again for each load condition.
				Rules.S_N_paramsAir(theHotSpot.S_N_Class, out K2, out m, out delSig_q);
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool D_E_j_561b1938_787c_4253_b598_9a64b0edb4f3
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref double K2,
			ref double m,
			ref double delSig_q,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLoadCond,
			ref double D_E_j,
			ref double v_j,
			ref double mu_j,
			ref double N_D,
			ref double Ti0,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			
			    // Uses the predominant range stored by Save_predominant_LoadCase, so it has to run
			    // after the inner case loop has finished. N_D is returned but not stored on the
			    // condition.
			    Rules.ElementaryFatigueDamage(theHotSpot.L, theLoadCond.delta_sigma_FS_j, m, K2, delSig_q, Ti0, out N_D, out  v_j, out mu_j, out D_E_j);
			#endregion

			#region Variable results
			    theLoadCond.mu_j = mu_j;
			    theLoadCond.v_j = v_j;
			    theLoadCond.D_E_j = D_E_j;
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool D_combined__j_2d91a692_be2c_4434_8fd3_50013f0bfaf9
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLoadCond,
			ref double D_E_j,
			ref double D_j,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			
			    // Reads theLoadCond.D_E_j, which the previous step stored, together with T_C25 and
			    // T_DF from the hot spot.
			    Rules.CombinedFatigueDamage(theLoadCond.D_E_j, theHotSpot.T_C25, theHotSpot.T_DF, out D_j);
			#endregion

			#region Variable results
			    theLoadCond.D_j = D_j;
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool D_total39b37d50_757b_4c4c_87e1_d455713c0faa
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLoadCond,
			ref double D_E_j,
			ref double D_j,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    // Each condition adds its damages weighted by f_0 and alpha_j. For example,
			    // f_0=0.9, alpha_j=0.5 and D_E_j=0.2 add 0.09 to D_air.
			    theHotSpot.D_air = theHotSpot.D_air + theHotSpot.f_0 * theLoadCond.alpha_j * theLoadCond.D_E_j;
			    theHotSpot.D_tot = theHotSpot.D_tot + theHotSpot.f_0 * theLoadCond.alpha_j * theLoadCond.D_j;
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool Fatigue_life0c230435_42bd_493d_b750_3233cfa56274
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref double T_F,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			
			    // Needs D_air and D_tot after they have been summed over all conditions. The
			    // result is stored on the hot spot and printed to the console.
			    Rules.FatigueLifeCalculation(theHotSpot.T_C25, theHotSpot.D_air, theHotSpot.D_tot, theHotSpot.T_DF, out T_F);
			#endregion

			#region Variable results
			    theHotSpot.T_F = T_F;
			}
			#endregion

			#region Custom code
			{
			    Console.WriteLine("Fatigue life: " + theHotSpot.T_F);
			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Outer loop over load conditions, inner loop over all load cases. The per-condition
		/// damage chain runs after the inner loop, and the fatigue life is computed once after the
		/// outer loop.
		/// </summary>
		public static bool RunLinkCompiled
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition LoadConds,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// Note: The output parameters of this or called methods
			// won't be updated until the execution successfully completes

			// Don't change this. It makes our Service variable point to global if null.
			Service ??= GlobalService;
			// Local variable declaration:
			#region Use of variables in subsequent code
			// These declarations may have been necessary to assemble
			// the tasks and do not necessarily represent a problem.
			double maxDeltaSigmaFSij = default(double);
			double K2 = default(double);
			double m = default(double);
			double delSig_q = default(double);
			int caseCounter = 0;
			bool alsoCalculateLeftSide = default(bool);
			double D_E_j = default(double);
			double v_j = default(double);
			double mu_j = default(double);
			double N_D = default(double);
			double Ti0 = default(double);
			double D_j = default(double);
			double T_F = default(double);
			#endregion
			#region Local variable initialisation
			maxDeltaSigmaFSij = new double();
			K2 = new double();
			m = new double();
			delSig_q = new double();
			alsoCalculateLeftSide = new bool();
			D_E_j = new double();
			v_j = new double();
			mu_j = new double();
			N_D = new double();
			Ti0 = new double();
			D_j = new double();
			T_F = new double();
			#endregion

			DeclareAndInit(ref theHotSpot, ref alsoCalculateLeftSide, Service);
			#region Cycle through data structures
			// Local variable initialisation
			bool cycleCondition;
			// Cycle initialisation
			cycleCondition = true;
			// Cycle through data structure LoadConds
			// Declare index variable
			int varIndex_DceOv8zcECa_Q = 0;
			// Cycle through data structure
			while (cycleCondition)
			{
			   // cycleCondition is never set to false, so these loops end only through the index
			   // checks.
			   if (varIndex_DceOv8zcECa_Q >= LoadConds.Count) break; RuleInterfaces.MELVENIX_RV5.FEMLoadCondition loadCond = LoadConds[varIndex_DceOv8zcECa_Q];
			#endregion

				Reset_case_counter(ref maxDeltaSigmaFSij, ref caseCounter, Service);
				{
					// Declare index variable
					int varIndex_CpaMOw6WLaqG = 0;
					// Cycle through data structure
					while (cycleCondition)
					{
					     if (varIndex_CpaMOw6WLaqG >= allLoadCases.Count) break; RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase = allLoadCases[varIndex_CpaMOw6WLaqG];
						// Only cases whose LoadCond matches the current condition are evaluated.
						// Every other case is skipped without advancing caseCounter.
						if (theCase.LoadCond == loadCond.LoadCond)
						{
							double fs = new double();
							double fws = new double();
							
							fs = new double();
							fws = new double();

							Call_CDNVGL_FEMFatigue_OBBEBEX_FEMStressRange_190001(ref theHotSpot, ref alsoCalculateLeftSide, ref theCase, Service);
							Save_predominant_LoadCase(ref theHotSpot, ref maxDeltaSigmaFSij, ref caseCounter, ref loadCond, ref theCase, ref fs, ref fws, Service);
						}
						varIndex_CpaMOw6WLaqG++;
					}
				}
				// These four steps run in order for every condition, even when no case matched it.
				S_N_params_in_air6c2e90e9_2f03_41fc_a261_01f01b6c459d(ref theHotSpot, ref K2, ref m, ref delSig_q, Service);
				D_E_j_561b1938_787c_4253_b598_9a64b0edb4f3(ref theHotSpot, ref K2, ref m, ref delSig_q, ref loadCond, ref D_E_j, ref v_j, ref mu_j, ref N_D, ref Ti0, Service);
				D_combined__j_2d91a692_be2c_4434_8fd3_50013f0bfaf9(ref theHotSpot, ref loadCond, ref D_E_j, ref D_j, Service);
				D_total39b37d50_757b_4c4c_87e1_d455713c0faa(ref theHotSpot, ref loadCond, ref D_E_j, ref D_j, Service);
			#region Iterate through data structures
			varIndex_DceOv8zcECa_Q++;
			}
			#endregion

			Fatigue_life0c230435_42bd_493d_b750_3233cfa56274(ref theHotSpot, ref T_F, Service);
			return true;
		}
		
		#endregion
	}
}
