/*
 * Calculates fatigue for one FE mesh hot spot by threading `theHotSpot` through a fixed sequence
 * of steps, all sharing state through `ref` parameters. First it builds the HDF5 group name. It
 * then sets type-dependent read-out parameters on the hot spot and loops the load conditions to
 * fill the load case lists. It runs the fatigue calculation, except for crack propagation and
 * fracture mechanics hot spots, and marks the result. When `bAdd2HDF5` is set it writes the hot
 * spot and its load data to the HDF5 file. For stiffener cut-outs with `calculateLowCycleFatigue`
 * set, it then runs a separate low-cycle fatigue pass with its own load conditions and output
 * tables.
 */
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// [TripleA]
	/// <para/>Calculate fatigue for one specified FE Mesh hot spot.
	/// <para/>If called with (bAdd2HDF5=false) it doesn't update an HDF5 file - typically called for a pre-calculation before a real run with UI set by user.
	/// <para/>If called with (bAdd2HDF5=true) it requires that the hdf5 file was opened. It returns the filled hotspot class
	/// <para/>
	/// </summary>
	public class CDNVGL_FEMFatigue_OBBEBEX_CalculateFEMFatigue : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		/// <summary>
		/// Has no effect and returns true; `RunLinkCompiled` calls it as its first step.
		/// </summary>
		public static bool Script6ddeb3be_88f8_4039_9aae_ff6edd4b9fcf(IRuleService Service = null)
		{
			return true;
		}
		/// <summary>
		/// Builds the hot spot tag from ID, location and coordinates, and the group path from the
		/// tag. For example, ID "HS1", location "Toe", X 10, Y 2, Z 3 gives "HS1, Toe X:10_Y:2_Z:3"
		/// and group "FEMFatigue//HS1, Toe X:10_Y:2_Z:3". `double.ToString()` uses the current
		/// culture, so the decimal separator in the tag depends on it.
		/// </summary>
		public static bool HDF5Spec(ref FEMHotSpot theHotSpot, ref string FEMfatigueGroup, ref string HStag, IRuleService Service = null)
		{
			HStag = theHotSpot.HotSpotID;
			HStag = HStag + ", " + theHotSpot.HSlocation;
			HStag = HStag + " X:" + theHotSpot.XPos.ToString();
			HStag = HStag + "_Y:" + theHotSpot.Y.ToString();
			HStag = HStag + "_Z:" + theHotSpot.Z.ToString();
			FEMfatigueGroup = "FEMFatigue//" + HStag;
			return true;
		}
		/// <summary>
		/// Passes the hot spot by reference, so the callee may replace the object as well as change
		/// it.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_IntersectionsOnWeb_190001(ref FEMHotSpot theHS, IRuleService Service = null)
		{
			CDNVGL_FEMFatigue_OBBEBEX_IntersectionsOnWeb.RunLinkCompiled(ref theHS, Service);
			return true;
		}
		/// <summary>
		/// The rule base derives the shift from plate thickness `t_1` and weld leg `Xwt`. The
		/// result is both stored on the hot spot and returned through `Xshift`.
		/// </summary>
		public static bool CalcXshift(ref FEMHotSpot theHotSpot, ref double Xshift, IRuleService Service = null)
		{
			AllRuleBases.Instance.GetXshift(theHotSpot.t_1, theHotSpot.Xwt, out Xshift);
			theHotSpot.x_shift = Xshift;
			return true;
		}
		/// <summary>
		/// The hot spot's own `isBentKnuckle` flag decides the value. When it is set, beta is
		/// forced to 0 without calling the rule base. Otherwise beta comes from angle `alfa`, `t_1`
		/// and `Xwt`. Either way it is stored on the hot spot.
		/// </summary>
		public static bool Get_beta(ref FEMHotSpot theHotSpot, ref double beta, IRuleService Service = null)
		{
			if ( theHotSpot.isBentKnuckle )
			{
				beta = 0;
			}
			else
			{
				AllRuleBases.Instance.GetBeta_factor(theHotSpot.alfa, theHotSpot.t_1, theHotSpot.Xwt, out beta);
			}

			theHotSpot.beta = beta;
			return true;
		}
		/// <summary>
		/// Adds only a warning, not a fatal error, so the calculation continues when the weld leg
		/// exceeds the thickness.
		/// </summary>
		public static bool Warning_if_x_wt___t1n50(ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, IRuleService Service = null)
		{
			if( theHotSpot.t_1 < theHotSpot.Xwt )
			{
				ErrorList.AddWarning("Extended fillet weld leg length (x_wt) is larger than the thickness (t_1_n50).","");
			}
			return true;
		}
		/// <summary>
		/// Used for every hot spot type other than intersections and bent knuckles. The read-out
		/// distance is half the plate thickness, e.g. `t_1` = 20 gives `x_shift` = 10. Stiffener
		/// cut-outs with partial penetration welds instead get a fixed 5.0 regardless of thickness.
		/// </summary>
		public static bool Set_stress_read_out_point(ref FEMHotSpot theHotSpot, IRuleService Service = null)
		{
              // at some distance from butt weld on plate
              theHotSpot.x_shift = theHotSpot.t_1/2.0;
              // except stiffener on cut of element and the stress is rather high already at 5 mm (estimated from FEM calcs)
              if( theHotSpot.HSlocNo == FEMFatigueHotSpotType.StiffenerCutOut && theHotSpot.HSWeldingType == FEMFatigeWeldedType.PartialPenetration)
              {
                 theHotSpot.x_shift = 5.0;
              }
              
              return true;
		}
		/// <summary>
		/// Only reorders the arguments into the callee's parameter order. The callee may replace
		/// any of the passed lists.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_190001(ref ListFEMLoadCondition theLoadConds, ref ListString loadCaseList, ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref ListFileFEMstresses stressList, ref double elementWidth, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCase_FractMech allLoadCases_FractMech, ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref ListFEMElementData theElements, IRuleService Service = null)
		{
			CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions.RunLinkCompiled(ref theLoadConds, ref theHotSpot, ref theElements, ref stressList, ref loadCaseList, ref elementWidth, ref ErrorList, ref allLoadCases, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, Service);
			return true;
		}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FEMfatigue_190001(ref FEMHotSpot theHotSpot, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCondition LoadConds, IRuleService Service = null)
		{
			CDNVGL_FEMFatigue_OBBEBEX_FEMfatigue.RunLinkCompiled(ref LoadConds, ref theHotSpot, ref allLoadCases, Service);
			return true;
		}
		/// <summary>
		/// Sets `isOK` only for ordinary hot spots: "Yes" unless the fatigue life `T_F` is below
		/// the design life `T_DF`. For example, `T_F` 18 with `T_DF` 25 gives "No!". Crack
		/// propagation and fracture mechanics hot spots keep whatever `isOK` they had. `HSarr` is
		/// always replaced by a new one-element list holding the hot spot, which is the form the
		/// HotSpot table writer takes.
		/// </summary>
		public static bool Update_HotSpot(ref FEMHotSpot theHotSpot, ref ListFEMHotSpot HSarr, IRuleService Service = null)
		{
		if( theHotSpot.HSlocNo != FEMFatigueHotSpotType.CrackProp && theHotSpot.HSlocNo != FEMFatigueHotSpotType.FractMes )
		{
		theHotSpot.isOK = "Yes";
		if (theHotSpot.T_F < theHotSpot.T_DF)
		{
		theHotSpot.isOK = "No!";
		}
		}
		HSarr = new ListFEMHotSpot();
		HSarr.Add(theHotSpot);
		return true;
	}
		/// <summary>
		/// Seeds the low-cycle results with the high-cycle damage `D_tot` and hands out the design
		/// life `T_DF`. It also resets the load case and intermediate result lists. The results
		/// list holds the caller's `lowCycleFatResults` object itself, so later changes to that
		/// object show up in the list written to HDF5.
		/// </summary>
		public static bool Prepare_for_low_cycle_fat(ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref FEMLowCycleFatigue lowCycleFatResults, ref ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref ListFEMLoadCase_LowCycle allLoadCases_LowCycle, ref ListFEMLowCycleFatigue lowCycleFatResultsList, ref double T_DF, IRuleService Service = null)
		{
			//copy to low cycle list
			lowCycleFatResults.D_HCF = theHotSpot.D_tot;
              T_DF = theHotSpot.T_DF;

		//make results list empty
		allLoadCases_LowCycle = new ListFEMLoadCase_LowCycle();
		//put results in list
		lowCycleFatResultsList = new ListFEMLowCycleFatigue();
		lowCycleFatResultsList.Add(lowCycleFatResults);
		lowCycleIntermediateResultsList = new ListFEMLowCycleIntermediateResults();
		// Values below 0.5, including an unset 0, count as missing.
		if ( lowCycleFatResults.n_LCF < 0.5 )
          {
			ErrorList.FatalError("Low cycle fatigue: n_LCF is not specified.","Low cycle fatigue: n_LCF is not specified.");
          }

		// `R_eH` must lie strictly within 5 of 235, 315 or 355. For example, 318 passes while 320
		// fails, since |320 − 315| = 5 is not below 5. The method returns true after reporting
		// either error.
		if ( !(Math.Abs(lowCycleFatResults.R_eH - 235) < 5) && !(Math.Abs(lowCycleFatResults.R_eH - 315) < 5) && !(Math.Abs(lowCycleFatResults.R_eH - 355) < 5) )
          {
			ErrorList.FatalError("Low cycle fatigue: The specified R_eH is not supported by rules.","Low cycle fatigue: The specified R_eH is not supported by rules.");
          }


		return true;
	}
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle_190001(ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref ListFileFEMstresses stressList, ref double elementWidth, ref ListFEMLoadCondition theLoadCondsLowCycle, ref ListFEMElementData theElements, ref ListFEMLoadCase_LowCycle allLoadConds_LowCycle, IRuleService Service = null)
		{
			CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle.RunLinkCompiled(ref theLoadCondsLowCycle, ref theHotSpot, ref theElements, ref stressList, ref elementWidth, ref ErrorList, ref allLoadConds_LowCycle, Service);
			return true;
		}
		/// <summary>
		/// Forwards `T_DF` by reference, so the callee may change the caller's local design life.
		/// </summary>
		public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue_190001(ref FEMLowCycleFatigue lowCycleFatResults, ref ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref ListFEMLoadCase_LowCycle allLoadCases_LowCycle, ref double T_DF, IRuleService Service = null)
		{
			CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue.RunLinkCompiled(ref allLoadCases_LowCycle, ref lowCycleFatResults, ref lowCycleIntermediateResultsList, ref T_DF, Service);
			return true;
		}
		/// <summary>
		/// Returns true on every path; results reach the caller only through the `ref` parameters
		/// and the optional HDF5 writes.
		/// </summary>
		public static bool RunLinkCompiled(ref bool bAdd2HDF5, ref ListFEMLoadCondition theLoadConds, ref ListString loadCaseList, ref FEMHotSpot theHotSpot, ref RuleErrorList ErrorList, ref ListFileFEMstresses stressList, ref ListFEMElementData elementList, ref double elementWidth, ref ListFEMLoadCase allLoadCases, ref string HDF5Path, ref string FEMfatigueGroup, ref ListFEMLoadCase_FractMech allLoadCases_FractMech, ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp, ref bool calculateLowCycleFatigue, ref ListFileFEMstresses stressStatic_LowCycle_List, ref FEMLowCycleFatigue lowCycleFatResults, ref ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref ListFEMLoadCondition theLoadCondsLowCycle, IRuleService Service = null)
		{
			// A null `Service` falls back to the inherited `GlobalService`, and every step below
			// receives this resolved service.
			IRuleService Service_ = (Service == null ? GlobalService : Service);
			ListFEMHotSpot HSarr = null;
			ListFEMLoadCase_LowCycle allLoadCases_LowCycle = null;
			string HStag = "";
			Script6ddeb3be_88f8_4039_9aae_ff6edd4b9fcf(Service_);
			HDF5Spec(ref theHotSpot, ref FEMfatigueGroup, ref HStag, Service_);
			// Exactly one of the three branches prepares the hot spot, chosen by its location
			// type, before the load conditions are looped.
			if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.Intersection)
			{
				//intersections on webs
				{
					FEMHotSpot _Entity = null;
					_Entity = theHotSpot;
					Call_CDNVGL_FEMFatigue_OBBEBEX_IntersectionsOnWeb_190001(ref _Entity, Service_);
					theHotSpot = _Entity;
				}
			}
			else if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.BentKnuckle)
			{
                    { double _Entity = 0.0;
			double _Entity1 = 0.0;
				// The shift and beta outputs go into local temporaries that are dropped. The
				// values survive only on `theHotSpot`, where both helpers store them.
				CalcXshift(ref theHotSpot,ref _Entity, Service_);
				Get_beta(ref theHotSpot, ref _Entity1, Service_);
				// Runs after beta is computed and only for bent knuckles, so the thickness warning
				// is raised only in this branch.
				Warning_if_x_wt___t1n50(ref theHotSpot, ref ErrorList, Service_);
					}
			}
			else
			{
				Set_stress_read_out_point(ref theHotSpot, Service_);
			}
			//loop load conds
			ListFEMElementData _Entity11 = null;
			// Passes the element list through a temporary and copies it back, so the caller sees
			// any list the loop replaces.
			_Entity11 = elementList;
			Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_190001(ref theLoadConds, ref loadCaseList, ref theHotSpot, ref ErrorList, ref stressList, ref elementWidth, ref allLoadCases, ref allLoadCases_FractMech, ref allLoadCases_CrackProp, ref _Entity11, Service_);
			 elementList = _Entity11;
			// Crack propagation and fracture mechanics hot spots skip the fatigue calculation.
			// Their load cases are instead written to their own tables further down.
			if (theHotSpot.HSlocNo != FEMFatigueHotSpotType.CrackProp && theHotSpot.HSlocNo != FEMFatigueHotSpotType.FractMes )
			{
				//make fatigue
				ListFEMLoadCondition _Entity12 = null;
				_Entity12 = theLoadConds;
				Call_CDNVGL_FEMFatigue_OBBEBEX_FEMfatigue_190001(ref theHotSpot, ref allLoadCases, ref _Entity12, Service_);
				theLoadConds = _Entity12;
			}
		// Must follow the fatigue step, since the pass/fail mark compares the `T_F` it produced.
		Update_HotSpot(ref theHotSpot, ref HSarr, Service_);
// Each write below builds a fresh context with the file path, the group name and one list under
// the key named by `ItemArrayName`. It then runs `WriteRuleObjectsToHDF5` with `Mode` set to
// Overwrite, a table name and `ItemType` as the element type. The hot spot, load conditions and
// load cases are written for every hot spot type.
if (bAdd2HDF5) {
			{ var task = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			{ 
			task["HDF5Path"] = HDF5Path;
			task["FEMfatigueGroup"] = FEMfatigueGroup;
			task["HSarr"] = HSarr; 
			} 
			var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMHotSpot"; activity.HDF5Table = @"HotSpot"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"HSarr"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
			activity.Execute(null, task);
			}
			
						{
							var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
							{ 
							_Entity["HDF5Path"] = HDF5Path;
							_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
							_Entity["theLoadConds"] = theLoadConds; 
							} 
							var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLoadCondition"; activity.HDF5Table = @"LoadConditions"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"theLoadConds"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
							activity.Execute(null, _Entity);
							}
			{
							var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
							{ 
							_Entity["HDF5Path"] = HDF5Path;
							_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
							_Entity["allLoadCases"] = allLoadCases; 
							} 
							var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLoadCase"; activity.HDF5Table = @"LoadCases"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"allLoadCases"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
							activity.Execute(null, _Entity);
							}

// output load cases from fatigue calc				
			if ( theHotSpot.HSlocNo == FEMFatigueHotSpotType.FractMes )
			{
				var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				{ 
				_Entity["HDF5Path"] = HDF5Path;
				_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
				_Entity["allLoadCases_FractMech"] = allLoadCases_FractMech; 
				} 
				var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLoadCase_FractMech"; activity.HDF5Table = @"LoadCases_FractMech"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"allLoadCases_FractMech"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
				activity.Execute(null, _Entity);
			
			}
			// Only crack propagation hot spots write their own load case table.
			if ( theHotSpot.HSlocNo == FEMFatigueHotSpotType.CrackProp )
			{
				var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				{ 
				_Entity["HDF5Path"] = HDF5Path;
				_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
				_Entity["allLoadCases_CrackProp"] = allLoadCases_CrackProp; 
				} 
				var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLoadCase_CrackProp"; activity.HDF5Table = @"LoadCases_CrackProp"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"allLoadCases_CrackProp"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
				activity.Execute(null, _Entity);
			
			}
					
}
// see if low cycle fatigue should be calculated
			if ( calculateLowCycleFatigue & theHotSpot.HSlocNo == FEMFatigueHotSpotType.StiffenerCutOut )
			{
				// Low-cycle fatigue runs only when the flag is set and the hot spot is a stiffener
				// cut-out, independent of `bAdd2HDF5`. `T_DF` starts at 0 until
				// `Prepare_for_low_cycle_fat` copies it from the hot spot.
				double T_DF = 0;
				ListFEMLowCycleFatigue lowCycleFatResultsList = null;
					Prepare_for_low_cycle_fat(ref theHotSpot, ref ErrorList, ref lowCycleFatResults, ref lowCycleIntermediateResultsList, ref allLoadCases_LowCycle, ref lowCycleFatResultsList, ref T_DF, Service_);

				//read FEMStress in and collect stress cases; "LoadConditions_LowCycle"
				ListFEMElementData _Entity3 = null; ListFEMLoadCase_LowCycle _Entity4 = null;
					// `stressList` is reassigned to the static low-cycle stresses before the loop.
					// The caller's `stressList` therefore refers to the low-cycle list after this
					// call.
					_Entity3 = elementList; stressList = stressStatic_LowCycle_List; _Entity4 = allLoadCases_LowCycle;
					Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle_190001(ref theHotSpot, ref ErrorList, ref stressList, ref elementWidth, ref theLoadCondsLowCycle, ref _Entity3, ref _Entity4, Service_);
					 elementList = _Entity3; stressStatic_LowCycle_List = stressList; allLoadCases_LowCycle = _Entity4;
				//calculate low cycle fatigue
					Call_CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue_190001(ref lowCycleFatResults, ref lowCycleIntermediateResultsList, ref allLoadCases_LowCycle, ref T_DF, Service_);

				// Writes the low-cycle load cases, the one-element results list and the
				// intermediate results to three separate tables, each only when `bAdd2HDF5` is
				// set.
				if ( bAdd2HDF5 )
				{
					{
						var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						{ 
						_Entity["HDF5Path"] = HDF5Path;
						_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
						_Entity["allLoadCases_LowCycle"] = allLoadCases_LowCycle; 
						} 
						var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLoadCase_LowCycle"; activity.HDF5Table = @"LoadCases_LowCycle"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"allLoadCases_LowCycle"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
						activity.Execute(null, _Entity);
						
						}
				}
				if ( bAdd2HDF5 )
				{
					{
						var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						{ 
						_Entity["HDF5Path"] = HDF5Path;
						_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
						_Entity["lowCycleFatResultsList"] = lowCycleFatResultsList; 
						} 
						var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLowCycleFatigue"; activity.HDF5Table = @"FEMLowCycleFatigue"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"lowCycleFatResultsList"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
						activity.Execute(null, _Entity);
						
					}
				}
				if ( bAdd2HDF5 )
				{
					{
						var _Entity = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						{ 
						_Entity["HDF5Path"] = HDF5Path;
						_Entity["FEMfatigueGroup"] = FEMfatigueGroup;
						_Entity["lowCycleIntermediateResultsList"] = lowCycleIntermediateResultsList; 
						} 
						var activity = new WriteRuleObjectsToHDF5(); activity.ItemType = @"RuleInterfaces.MELVENIX_RV5.FEMLowCycleIntermediateResults"; activity.HDF5Table = @"FEMLowCycleIntermediateResults"; activity.HDF5Group = @"FEMfatigueGroup"; activity.Mode = HDF5Mode.Overwrite; activity.ItemArrayName = @"lowCycleIntermediateResultsList"; activity.RowCount = -1; activity.RowIndexFirst = -1; activity.ReplaceKeyColumnIndex = -1; activity.ReplaceRemoveRows = false; 
						activity.Execute(null, _Entity);
						
						}
				}
			}
		return true;
	}
    }
}
