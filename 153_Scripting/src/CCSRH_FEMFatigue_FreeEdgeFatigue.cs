/*
 * Runs a fatigue check over a list of free-edge beams. The flat list of element stresses is split
 * into equal consecutive slices, one per beam. Each slice and its beam go with the load conditions
 * to CCSRH_FEMFatigue_FreeEdgeLife, and the damages and T_F it produces are copied back onto the
 * beam. RunLinkCompiled drives the steps in a fixed order, and the small helpers share state only
 * through the ref locals it owns, such as the running index iStress that carries across beams.
 * Each beam's cases are appended to allLoadCasesForAllBeams; when bAdd2HDF5 is set, the beam list
 * and theBeamCases are merged into HDF5 tables before a count is printed.
 */
namespace Scripting
{
	using System;
	using GALDALOR.ShipRules.Common;
	using Allegro.TaskExecution;
	using RuleInterfaces.CSRH;
	using GALDALOR.BRIX.Rules.Tasks;
	using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
	using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
	public class CCSRH_FEMFatigue_FreeEdgeFatigue : TaskDiagramBase
	{
		/// <summary>
		/// Gives access to the shared AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules
		{
			get {
				return AllRuleBases.Instance;
			}
		}
		/// <summary>
		/// Sets the per-beam slice size by integer division. For example, 12 stresses over 3 beams
		/// gives nStress 4, and 13 over 3 also gives 4, so the last stress is never read.
		/// theBeamCases is replaced by a new empty list, so whatever the caller passed in is
		/// dropped.
		/// </summary>
		public static bool DeclAndInit5b931301_68f9_4652_9ebc_61f40abc5b14(ref ListFreeEdgeBeam BeamList, ref ListBeamElStress BeamElStresses, ref ListBeamCase theBeamCases, 
			ref int iCount, ref int nStress, IRuleService Service = null)
		{
			iCount = 0;
			nStress = BeamElStresses.Count / BeamList.Count;
			theBeamCases = new ListBeamCase();
			return true;
		}
		/// <summary>
		/// The tag comes from the first beam's HotSpotID only, so every beam in this run shares one
		/// HDF5 group name.
		/// </summary>
		public static bool HDF5Spec47edc565_fd7d_4b00_b0c0_76e895252add(ref ListFreeEdgeBeam BeamList, ref string HStag, ref string FEMfatigueGroup, IRuleService Service = null)
		{
			HStag = "Free Edge " + BeamList[0].HotSpotID;
			FEMfatigueGroup = "FEMFatigue/" + HStag;
			return true;
		}
		/// <summary>
		/// Resets iCount for the next beam but leaves iStress alone, because the stresses for all
		/// beams sit back to back in one list.
		/// </summary>
		public static bool New_stress_list(ref int iCount, ref ListBeamElStress theStresses, IRuleService Service = null)
		{
			theStresses = new ListBeamElStress();
			iCount = 0;
			return true;
		}
		public static bool Add_stress_to_list(ref ListBeamElStress BeamElStresses, ref ListBeamElStress theStresses, ref int iStress, IRuleService Service = null)
		{
			theStresses.Add(BeamElStresses[iStress]);
			return true;
		}
		/// <summary>
		/// iStress moves through the whole stress list across beams, while iCount counts only
		/// within the current beam's slice.
		/// </summary>
		public static bool Increment(ref int iCount, ref int iStress, IRuleService Service = null)
		{
			iStress = iStress + 1;
			iCount = iCount + 1;
			return true;
		}
		/// <summary>
		/// Builds a fresh hot spot for each beam from its properties plus the rule length L_Rule.
		/// An S_N_Class other than "B", "C" or "D" leaves S_N_Class at the FEMHotSpot default.
		/// allBeamCases is also reset here, so each beam collects only its own cases.
		/// </summary>
		public static bool CreateHotSpot(ref double L_Rule, ref FEMHotSpot theHotSpot, ref ListBeamCase allBeamCases, ref FreeEdgeBeam theBeam, IRuleService Service = null)
		{
			theHotSpot = new FEMHotSpot();
			theHotSpot.HotSpotID = theBeam.HotSpotID;
			theHotSpot.ReH = theBeam.ReH;
			theHotSpot.T_C = theBeam.T_C;
			theHotSpot.T_D = theBeam.T_D;
			theHotSpot.L = L_Rule;
			if (theBeam.S_N_Class == "B")
			{
				theHotSpot.S_N_Class = SNCurveClass.B;
			}
			else
			{
				if (theBeam.S_N_Class == "C")
				{
					theHotSpot.S_N_Class = SNCurveClass.C;
				}
				else
				{
					if (theBeam.S_N_Class == "D")
					{
						theHotSpot.S_N_Class = SNCurveClass.D;
					}
				}
			}
			allBeamCases = new ListBeamCase();
			return true;
		}
		public static bool Call_CCSRH_FEMFatigue_FreeEdgeLife_190001(ref ListFEMLoadCondition theLoadConds, ref bool bAdd2HDF5, ref string HDF5Path, ref ListString loadCaseList, ref ListBeamCase theBeamCases, ref ListBeamElStress theStresses, ref FEMHotSpot theHotSpot, 
			ref ListBeamCase allBeamCases, ref string FEMfatigueGroup, ref FreeEdgeBeam theBeam, IRuleService Service = null)
		{
			CCSRH_FEMFatigue_FreeEdgeLife.RunLinkCompiled(ref theLoadConds, ref theStresses, ref theHotSpot, ref theBeam, ref theBeamCases, ref loadCaseList, ref HDF5Path, ref FEMfatigueGroup, ref bAdd2HDF5, ref allBeamCases, Service);
			return true;
		}
		/// <summary>
		/// Copies the damages and T_F computed by the life call onto the beam, and marks it "No!"
		/// when T_F is below T_D, otherwise "Yes". The beam's cases are then appended to the
		/// running list that is shared across beams.
		/// </summary>
		public static bool Add_results_2_beam(ref ListBeamCase allLoadCasesForAllBeams, ref FEMHotSpot theHotSpot, ref ListBeamCase allBeamCases, ref FreeEdgeBeam theBeam, ref int counter, IRuleService Service = null)
		{
			theBeam.D_air = theHotSpot.D_air;
			theBeam.D_corr = theHotSpot.D_corr;
			theBeam.D_tot = theHotSpot.D_tot;
			theBeam.T_F = theHotSpot.T_F;
			theBeam.isOK = "Yes";
			if (theBeam.T_F < theBeam.T_D)
			{
				theBeam.isOK = "No!";
			}
			counter = 0;
			while (counter < allBeamCases.Count)
			{
				allLoadCasesForAllBeams.Add(allBeamCases[counter]);
				counter = counter + 1;
			}
			return true;
		}
		public static bool Scriptd3f91979_345b_4e8d_b07a_3883cdeae6f6(ref ListFreeEdgeBeam BeamList, IRuleService Service = null)
		{
			Console.WriteLine(BeamList.Count.ToString() + " beams done");
			return true;
		}
		public static bool RunLinkCompiled(ref ListFEMLoadCondition theLoadConds, ref ListFreeEdgeBeam BeamList, ref ListBeamElStress BeamElStresses, ref bool bAdd2HDF5, ref string HDF5Path, 
			ref ListString loadCaseList, ref double L_Rule, ref ListBeamCase theBeamCases, ref ListBeamCase allLoadCasesForAllBeams, IRuleService Service = null)
		{
			
			// A null Service falls back to GlobalService, and the result is passed on to every
			// step.
			var _local_Service = Service;
			if ((object)Service == null)
				_local_Service = GlobalService;
			
			Service = _local_Service;
			
			int iCount = 0;
			ListBeamElStress theStresses = null;
			FEMHotSpot theHotSpot = null;
			int iStress = 0;
			int nStress = 0;
			ListBeamCase allBeamCases = null;
			string FEMfatigueGroup = "";
			string HStag = "";
			DeclAndInit5b931301_68f9_4652_9ebc_61f40abc5b14(ref BeamList, ref BeamElStresses, ref theBeamCases, ref iCount, ref nStress, Service);
			HDF5Spec47edc565_fd7d_4b00_b0c0_76e895252add(ref BeamList, ref HStag, ref FEMfatigueGroup, Service);
			{
				int _loopEnd = BeamList.Count;
				int i;
				for (i = 0; i < _loopEnd; i++)
				{
					FreeEdgeBeam theBeam;
					theBeam = BeamList[i];
					int counter = 0;
					New_stress_list(ref iCount, ref theStresses, Service);
					// Gathers the next nStress stresses starting at iStress; with nStress 4, beam
					// 1 takes indices 4 to 7.
					while (iCount < nStress)
					{
						Add_stress_to_list(ref BeamElStresses, ref theStresses, ref iStress, Service);
						Increment(ref iCount, ref iStress, Service);
					}
					// Order matters here: CreateHotSpot must run before the life call so that
					// theHotSpot and allBeamCases are fresh, and Add_results_2_beam reads what
					// that call left in them.
					CreateHotSpot(ref L_Rule, ref theHotSpot, ref allBeamCases, ref theBeam, Service);
					Call_CCSRH_FEMFatigue_FreeEdgeLife_190001(ref theLoadConds, ref bAdd2HDF5, ref HDF5Path, ref loadCaseList, ref theBeamCases, ref theStresses, ref theHotSpot, 
															  ref allBeamCases, ref FEMfatigueGroup, ref theBeam, Service);
					Add_results_2_beam(ref allLoadCasesForAllBeams, ref theHotSpot, ref allBeamCases, ref theBeam, ref counter, Service);
				}
			}
			// Both writes use Merge mode and receive their inputs through execution contexts keyed
			// by the same names as the locals. The first writes the beam list carrying the
			// per-beam results set above, and the second writes theBeamCases.
			if (bAdd2HDF5)
			{
				DualRuleTaskExecutionContext _gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext;
				_gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext = new DualRuleTaskExecutionContext();
				_gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext["HDF5Path"] = HDF5Path;
				_gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext["FEMfatigueGroup"] = FEMfatigueGroup;

				_gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext["BeamList"] = BeamList;
				new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
				{
					ItemArrayName = "BeamList",
					HDF5Group = "FEMfatigueGroup",
					HDF5Table = "Beam elements",
					ItemType = "FreeEdgeBeam",
					Mode = HDF5Mode.Merge,
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1
				}.Execute(null, _gafa9e0a6_3411_478b_b3ce_fcb3fde371a4ExecutionContext);
				DualRuleTaskExecutionContext _c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext;
				_c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext = new DualRuleTaskExecutionContext();
				_c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext["HDF5Path"] = HDF5Path;
				_c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext["FEMfatigueGroup"] = FEMfatigueGroup;

				_c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext["theBeamCases"] = theBeamCases;
				new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
				{
					ItemArrayName = "theBeamCases",
					HDF5Group = "FEMfatigueGroup",
					HDF5Table = "Load conditions",
					ItemType = "BeamCase",
					Mode = HDF5Mode.Merge,
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1
				}.Execute(null, _c52ebcae_7599_49fe_89fc_1f47cbcf8109ExecutionContext);
			}
			// Prints the number of beams processed to the console once all beams, and any HDF5
			// writes, are finished.
			Scriptd3f91979_345b_4e8d_b07a_3883cdeae6f6(ref BeamList, Service);
			return true;
		}
	}
}
