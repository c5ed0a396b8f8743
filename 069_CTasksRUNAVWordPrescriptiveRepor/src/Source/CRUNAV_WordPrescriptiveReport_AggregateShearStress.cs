/*
 * For the shear stress requirement rows read for the position XPosMM, finds the row with the
 * smallest Qsw_perm within each of three load scenario groups, chosen by the prefixes "Ex", "Har"
 * and "Sur", and stores them in Qreq. RunLinkCompiled reads the list through the HDF5 reader, then
 * loops over it with a shared row index. In each pass the load scenario is read, each of the three
 * Save_weakest helpers tests the row against its own running minimum, and the index is advanced.
 * Afterwards each group gets its saved row, or the N/A placeholder when none matched.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
	
	public class CRUNAV_WordPrescriptiveReport_AggregateShearStress : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Creates the list to be filled, and the placeholder row with "N/A" labels and empty panel
		/// and plate strings that is used for groups with no match.
		/// </summary>
		public static bool DeclareAndInit10164f48_e184_4fb8_a4e3_f8cb2f27e51b(ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref RuleInterfaces.RU_NAV.ShearStressRequirement nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			shearStressArray = new RuleInterfaces.RU_NAV.ListShearStressRequirement();
			nullReq = new RuleInterfaces.RU_NAV.ShearStressRequirement() { LoadScenario = "N/A", Panel = "", Plate = "", PermVertShearForceOK = "N/A" };
			return true;
		}
		
		/// <summary>
		/// Resets the scan state: cursor 0, saved indices -1 (none found), and minimums 1e+20, so
		/// the first matching Qsw_perm below that value is taken. anyResults is set to true here,
		/// before any row has been checked.
		/// </summary>
		public static bool PrepareResultArray42729627_3657_436b_a157_2eb8d0b67e7c(ref bool anyResults, ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref int nAllReq, ref int iRow, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, ref double MinSea, ref double MinHar, ref double MinSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = true;
			nAllReq = shearStressArray.Count;
			iRow = 0;
			iSaveSea = -1;
			iSaveHar = -1;
			iSaveSur = -1;
			MinSea = 1e+20;
			MinHar = 1e+20;
			MinSur = 1e+20;
			return true;
		}
		
		public static bool CaseInfo86aaee03_0a35_491f_9a6b_a167a5196581(ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref int iRow, ref string LS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// LS must be non-null for the prefix tests in the three Save helpers that follow.
			LS = shearStressArray[iRow].LoadScenario;
			return true;
		}
		
		/// <summary>
		/// Keeps the smallest Qsw_perm among rows whose scenario begins with "Ex". For example,
		/// values 900, 750 and 800 in that order leave MinSea at 750 and iSaveSea at the second
		/// row's index. When values are equal, the earlier row is kept.
		/// </summary>
		public static bool Save_weakest_Seagoing64b28d4f_68d7_47bc_bda2_bc6523c99167(ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref int iRow, ref string LS, ref int iSaveSea, ref double MinSea, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Ex") == true && shearStressArray[iRow].Qsw_perm < MinSea)
			{
				MinSea = shearStressArray[iRow].Qsw_perm;
				iSaveSea = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Applies the same rule to scenarios starting with "Har". The three groups are tested
		/// independently, so a row counts only for the group whose prefix it has, and a scenario
		/// matching none of the prefixes is ignored.
		/// </summary>
		public static bool Save_weakest_Harbour(ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref int iRow, ref string LS, ref int iSaveHar, ref double MinHar, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Har") == true && shearStressArray[iRow].Qsw_perm < MinHar)
			{
				MinHar = shearStressArray[iRow].Qsw_perm;
				iSaveHar = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Applies the same rule to scenarios starting with "Sur". A Qsw_perm at or above 1e+20 is
		/// never saved, because it never passes the less-than test against the start value.
		/// </summary>
		public static bool Save_weakest_Survival(ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref int iRow, ref string LS, ref int iSaveSur, ref double MinSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Sur") == true && shearStressArray[iRow].Qsw_perm < MinSur)
			{
				MinSur = shearStressArray[iRow].Qsw_perm;
				iSaveSur = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Moves the cursor to the next row. It runs after all three Save helpers so that they all
		/// see the same row.
		/// </summary>
		public static bool iRow__2c6c62a4_d018_4c25_ab14_c6f427525745(ref int iRow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iRow = iRow + 1;
			return true;
		}
		
		/// <summary>
		/// Writes each group's weakest row, or the placeholder where the index stayed -1 because no
		/// row had that prefix.
		/// </summary>
		public static bool Save_weakestc7c53c94_243b_4a38_8cd7_8a88f4cf7287(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq Qreq, ref RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray, ref RuleInterfaces.RU_NAV.ShearStressRequirement nullReq, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Qreq.QSea = iSaveSea > -1 ? shearStressArray[iSaveSea] : nullReq;
			Qreq.QHar = iSaveHar > -1 ? shearStressArray[iSaveHar] : nullReq;
			Qreq.QSur = iSaveSur > -1 ? shearStressArray[iSaveSur] : nullReq;
			return true;
		}
		
		/// <summary>
		/// Empty-list branch: all three groups get the placeholder.
		/// </summary>
		public static bool Set_NA5ee314d1_6d21_4173_b236_f3911acd8691(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq Qreq, ref RuleInterfaces.RU_NAV.ShearStressRequirement nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Qreq.QSea = nullReq;
			Qreq.QHar = nullReq;
			Qreq.QSur = nullReq;
			return true;
		}
		
		public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq Qreq, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service ??= GlobalService;
			RuleInterfaces.RU_NAV.ListShearStressRequirement shearStressArray = default(global::RuleInterfaces.RU_NAV.ListShearStressRequirement);
			RuleInterfaces.RU_NAV.ShearStressRequirement nullReq = default(global::RuleInterfaces.RU_NAV.ShearStressRequirement);
			if (DeclareAndInit10164f48_e184_4fb8_a4e3_f8cb2f27e51b(ref shearStressArray, ref nullReq, Service) == false)
			{
				return false;
			}
			
			// The context carries the inputs by name. The reader settings below use the same key
			// names (HGSPath, shearStressArray, XPosMM), so both sides must be kept in step.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecutionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			dualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
			dualRuleTaskExecutionContext["HGSPath"] = HGSPath;
			dualRuleTaskExecutionContext["shearStressArray"] = shearStressArray;
			dualRuleTaskExecutionContext["XPosMM"] = XPosMM;
			// ReplaceKeyColumnIndex is 4 here, while the section modulus reader uses 0; both
			// readers use XPosMM as the replacement variable.
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "HGSPath", HDF5Table = "shearStressRequirement", ItemArrayName = "shearStressArray", ItemType = "Scripting.ShearStressRequirement", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPosMM", RowCount = -1, RowIndexFirst = -1 };
			var task = default(Allegro.TaskExecution.ITask);
			readRuleObjectsFromHDF5.Execute(task, dualRuleTaskExecutionContext);
			
			// The reader sees only the context, so the filled list is taken back from it under the
			// same key.
			shearStressArray = (global::RuleInterfaces.RU_NAV.ListShearStressRequirement)dualRuleTaskExecutionContext["shearStressArray"];
			if (shearStressArray.Count > 0)
			{
				int nAllReq = default(System.Int32);
				int iRow = default(System.Int32);
				int iSaveSea = default(System.Int32);
				int iSaveHar = default(System.Int32);
				int iSaveSur = default(System.Int32);
				double MinSea = default(System.Double);
				double MinHar = default(System.Double);
				double MinSur = default(System.Double);
				if (PrepareResultArray42729627_3657_436b_a157_2eb8d0b67e7c(ref anyResults, ref shearStressArray, ref nAllReq, ref iRow, ref iSaveSea, ref iSaveHar, ref iSaveSur, ref MinSea, ref MinHar, ref MinSur, Service) == false)
				{
					return false;
				}
				
				int RepeatUpper_1 = nAllReq;
				// RepeatIndex_1 only counts passes; iRow, advanced at the end of each pass,
				// selects the row and stays equal to it.
				for (int RepeatIndex_1 = 0; RepeatUpper_1 > RepeatIndex_1; RepeatIndex_1 ++)
				{
					string LS = default(System.String);
					if (CaseInfo86aaee03_0a35_491f_9a6b_a167a5196581(ref shearStressArray, ref iRow, ref LS, Service) == false)
					{
						return false;
					}
					
					if (Save_weakest_Seagoing64b28d4f_68d7_47bc_bda2_bc6523c99167(ref shearStressArray, ref iRow, ref LS, ref iSaveSea, ref MinSea, Service) == false)
					{
						return false;
					}
					
					if (Save_weakest_Harbour(ref shearStressArray, ref iRow, ref LS, ref iSaveHar, ref MinHar, Service) == false)
					{
						return false;
					}
					
					if (Save_weakest_Survival(ref shearStressArray, ref iRow, ref LS, ref iSaveSur, ref MinSur, Service) == false)
					{
						return false;
					}
					
					if (iRow__2c6c62a4_d018_4c25_ab14_c6f427525745(ref iRow, Service) == false)
					{
						return false;
					}
				}
				
				if (Save_weakestc7c53c94_243b_4a38_8cd7_8a88f4cf7287(ref Qreq, ref shearStressArray, ref nullReq, ref iSaveSea, ref iSaveHar, ref iSaveSur, Service) == false)
				{
					return false;
				}
				
			}
			else
			{
				if (Set_NA5ee314d1_6d21_4173_b236_f3911acd8691(ref Qreq, ref nullReq, Service) == false)
				{
					return false;
				}
				
			}
			
			return true;
		}

	}
}
