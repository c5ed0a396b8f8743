// Begin Custom using statements:
#region Custom using statements
using RuleInterfaces.MELVENIX_RV5;
using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Shared;
using GALDALOR.ShipRules.CLRImport;
using GALDALOR.BRIX.Rules.Tasks;
#endregion
namespace Scripting {
	/// <summary>
	/// Runs the fatigue check for every beam of a free edge. It splits a flat stress list into
	/// equal consecutive blocks, one per beam, and builds a hot spot from each beam's data. It then
	/// calls the free-edge life calculation and copies the results back onto the beam. iStress is
	/// never reset, so each beam continues reading where the previous beam stopped. After all beams
	/// are done, the beam list and the beam cases can optionally be written to HDF5.
	/// </summary>
	public class CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeFatigue : TaskDiagramBase {
		#region Properties
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance;} }
		#endregion

		#region Helper functions
		/// <summary>
		/// Runs once per call. It creates a new theBeamCases list that is shared by all beams.
		/// </summary>
		public static bool DeclAndInitedd8f841_fce3_410f_afb6_681176add29d
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases,
			ref int iCount,
			ref int nStress,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			iCount = 0;
			// Integer division gives the number of stresses per beam. For example, 12 stresses
			// over 3 beams give 4 each, and with 14 stresses the last 2 are never read. BeamList
			// must not be empty.
			nStress = BeamElStresses.Count / BeamList.Count;
			theBeamCases = new RuleInterfaces.MELVENIX_RV5.ListBeamCase();
			#endregion
			#endregion
            return true;
		}
		
		public static bool HDF5Spec72186083_dfb9_491b_9a31_e64606e95447
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList,
			ref string HStag,
			ref string FEMfatigueGroup,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    // The tag is taken from the first beam's HotSpotID only and is then used as the
			    // group for every beam.
			    HStag = "Free Edge " + BeamList[0].HotSpotID;
			    FEMfatigueGroup = "FEMFatigue/" + HStag;
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool New_stress_list
		(
			ref int iCount,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			// Starts a new list for each beam, so the previous beam's list is left as it was.
			theStresses = new RuleInterfaces.MELVENIX_RV5.ListBeamElStress();
			iCount = 0;
			#endregion
			#endregion
            return true;
		}
		
		public static bool Add_stress_to_list
		(
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses,
			ref int iStress,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			// Reads at the running iStress index, so the block for beam k starts at k times
			// nStress.
			theStresses.Add(BeamElStresses[iStress]);
			#endregion
			#endregion
		    return true;
		}
		
		public static bool Increment
		(
			ref int iCount,
			ref int iStress,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    iStress = iStress + 1;
			    iCount = iCount + 1;
			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Replaces theHotSpot with a new object for each beam and copies in the beam's properties,
		/// with L taken from L_Rule. allBeamCases is also recreated, so it holds only this beam's
		/// cases.
		/// </summary>
		public static bool CreateHotSpot
		(
			ref double L_Rule,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases,
			ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Variable results
			theHotSpot = new RuleInterfaces.MELVENIX_RV5.FEMHotSpot();
			theHotSpot.HotSpotID = theBeam.HotSpotID;
			theHotSpot.ReH = theBeam.ReH;
			theHotSpot.T_C25 = theBeam.T_C25;
			theHotSpot.T_DF = theBeam.T_DF;
			theHotSpot.L = L_Rule;
			theHotSpot.S_N_Class = theBeam.S_N_Class;
			theHotSpot.f_0 = theBeam.f_0;
			theHotSpot.f_c = theBeam.f_c;
			theHotSpot.f_e = theBeam.f_e;
			allBeamCases = new RuleInterfaces.MELVENIX_RV5.ListBeamCase();
			#endregion
			#endregion
            return true;
		}
		
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeLife_190001
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds,
			ref bool bAdd2HDF5,
			ref string HDF5Path,
			ref ListString loadCaseList,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases,
			ref string FEMfatigueGroup,
			ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// The arguments are reordered to match the signature of the free-edge life method.
			CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeLife.RunLinkCompiled(ref theLoadConds, ref theStresses, ref theHotSpot, ref theBeam, ref theBeamCases, ref loadCaseList, ref HDF5Path, ref FEMfatigueGroup, ref bAdd2HDF5, ref allBeamCases, Service);
			return true;
		}
		
		public static bool Add_results_2_beam
		(
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases,
			ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam,
			ref int counter,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    theBeam.D_air = theHotSpot.D_air;
			    theBeam.D_tot = theHotSpot.D_tot;
			    theBeam.T_F = theHotSpot.T_F;
			    theBeam.isOK = "Yes";
			    // The beam is marked "No!" when its fatigue life falls below the design life. For
			    // example, T_F=22 against T_DF=25 fails, while T_F=25 keeps "Yes".
			    if (theBeam.T_F < theBeam.T_DF) {
			        theBeam.isOK = "No!";
			    }
			    counter = 0;
			    // Appends this beam's cases to the list for all beams, so that list grows across
			    // beams. counter is only the loop index.
			    while (counter < allBeamCases.Count)
			    {
			        allLoadCasesForAllBeams.Add(allBeamCases[counter]);
			        counter = counter + 1;
			    }
			}
			#endregion
			#endregion
    		return true;
		}
		
		public static bool Script2cb24d47_b71a_4fb4_b317_ae8145bbc4e4
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    Console.WriteLine(BeamList.Count + " beams done");
			}
			#endregion
			#endregion
            return true;
		}
		
		public static bool RunLinkCompiled
		(
			ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds,
			ref RuleInterfaces.MELVENIX_RV5.ListFreeEdgeBeam BeamList,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress BeamElStresses,
			ref bool bAdd2HDF5,
			ref string HDF5Path,
			ref ListString loadCaseList,
			ref double L_Rule,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases,
			ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allLoadCasesForAllBeams,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// Note: The output parameters of this or called methods
			// won't be updated until the execution successfully completes

			// Don't change this. It makes our Service variable point to global if null.
			Service ??= GlobalService;
			// Local variable declaration:
			int iCount = 0;
			RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses = default(RuleInterfaces.MELVENIX_RV5.ListBeamElStress);
			RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot = default(RuleInterfaces.MELVENIX_RV5.FEMHotSpot);
			int iStress = 0;
			int nStress = 0;
			RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases = default(RuleInterfaces.MELVENIX_RV5.ListBeamCase);
			string HStag = "";
			string FEMfatigueGroup = "";
			#region Local variable initialisation
			theHotSpot = new RuleInterfaces.MELVENIX_RV5.FEMHotSpot();
			allBeamCases = new RuleInterfaces.MELVENIX_RV5.ListBeamCase();
			#endregion
			
			#region Cycle through data structures
			// Local variable initialisation
			bool cycleCondition;
			// Cycle initialisation
			cycleCondition = true;
			// The outer loop runs exactly once because of the break at its end. The inner loop
			// over the beams ends through its index check.
			while (cycleCondition)
			{
				DeclAndInitedd8f841_fce3_410f_afb6_681176add29d(ref BeamList, ref BeamElStresses, ref theBeamCases, ref iCount, ref nStress, Service);
				HDF5Spec72186083_dfb9_491b_9a31_e64606e95447(ref BeamList, ref HStag, ref FEMfatigueGroup, Service);
				// Cycle through data structure BeamList
				// Declare index variable
				int varIndex_1w6QR10sF4e_P = 0;
				// Cycle through data structure
				while (cycleCondition)
				{
				   if (varIndex_1w6QR10sF4e_P >= BeamList.Count) break; RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam beam = BeamList[varIndex_1w6QR10sF4e_P];
					int i = new int();
					
					i = new int();

					New_stress_list(ref iCount, ref theStresses, Service);
					// Copies nStress entries per beam. If nStress is 0 the list stays empty.
					while (iCount < nStress) 
					{
						Add_stress_to_list(ref BeamElStresses, ref theStresses, ref iStress, Service);
						Increment(ref iCount, ref iStress, Service);    
					}
					// Must come before the life call, because that call reads and fills the new
					// hot spot and allBeamCases.
					CreateHotSpot(ref L_Rule, ref theHotSpot, ref allBeamCases, ref beam, Service);
					Call_CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeLife_190001(ref theLoadConds, ref bAdd2HDF5, ref HDF5Path, ref loadCaseList, ref theBeamCases, ref theStresses, ref theHotSpot, ref allBeamCases, ref FEMfatigueGroup, ref beam, Service);
					Add_results_2_beam(ref allLoadCasesForAllBeams, ref theHotSpot, ref allBeamCases, ref beam, ref i, Service);
				#region Iterate through data structures
				varIndex_1w6QR10sF4e_P++;
				}
				#endregion
			   // The unconditional break ends the single pass.
			   break;  // Execute only once
			}
			#endregion

			// Written only when bAdd2HDF5 is set, in CreateOrRecreate mode. The context passes the
			// path, the group and the list under the names the task refers to.
			if (bAdd2HDF5)
			{
				// Write beam list
				var task5 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
				{
					Mode = GALDALOR.ShipRules.Common.HDF5Mode.CreateOrRecreate,
					HDF5Group = "FEMfatigueGroup",
					HDF5Table = "Beam elements",
					ItemArrayName = "BeamList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam",
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1
				};
				var taskContext5 = new DualRuleTaskExecutionContext();
				taskContext5["HDF5Path"] = HDF5Path;
				taskContext5["FEMfatigueGroup"] = FEMfatigueGroup;
				taskContext5["BeamList"] = BeamList;
				task5.Execute(null, taskContext5);


				// Write data per load condition
				var task6 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
				{
					Mode = GALDALOR.ShipRules.Common.HDF5Mode.CreateOrRecreate,
					HDF5Group = "FEMfatigueGroup",
					HDF5Table = "Load conditions",
					ItemArrayName = "theBeamCases",
					ItemType = "RuleInterfaces.MELVENIX_RV5.BeamCase",
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1
				};
				// A second table, built the same way, stores the shared theBeamCases list.
				var taskContext6 = new DualRuleTaskExecutionContext();
				taskContext6["HDF5Path"] = HDF5Path;
				taskContext6["FEMfatigueGroup"] = FEMfatigueGroup;
				taskContext6["theBeamCases"] = theBeamCases;
				task6.Execute(null, taskContext6);
			}

			#region Custom code start
			// Reports the number of beams on the console after all writing has finished.
			Script2cb24d47_b71a_4fb4_b317_ae8145bbc4e4(ref BeamList, Service);
			#endregion
			return true;
		}
		
		#endregion
	}
}
