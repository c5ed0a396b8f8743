/*
 * For the Sigma_hg requirement rows read for XPosMM, finds the row with the largest ratio
 * |Sigma_hg / Sigma_hg_perm| within each of the load scenario groups starting with "Ex", "Har" and
 * "Sur", and stores them in HGreq. RunLinkCompiled moves the list through the HDF5 reader into the
 * context and back, then loops with a shared row index. In each pass CaseInfo reads the scenario,
 * Current_utilization computes the ratio, the three Save_largest helpers update their running
 * maxima, and the index is advanced. Save_largest then fills the three slots, or Set_NA does so
 * when nothing was read.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
	
	public class CRUNAV_WordPrescriptiveReport_AggregateSigHg : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Creates the list to be filled, clears currUtilization, and builds the placeholder row
		/// with "N/A" labels and zero stresses that is used for any group with no matching row.
		/// </summary>
		public static bool DeclareAndInit6ad25f8f_fdf2_4ec4_8bd7_f265b2c1805d(ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray, ref double currUtilization, ref RuleInterfaces.RU_NAV.SigmaHgRequirement nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			sigHgArray = new RuleInterfaces.RU_NAV.ListSigmaHgRequirement();
			currUtilization = 0.0;
			nullReq = new RuleInterfaces.RU_NAV.SigmaHgRequirement() { LoadScenario = "N/A", LoadingCondition = "", LoadCase = "", Panel = "", Plate = "", Sigma_hg = 0.0, Sigma_hg_perm = 0.0, RequirementOK = "N/A" };
			return true;
		}
		
		/// <summary>
		/// Resets the scan state: cursor 0, saved indices -1, and maxima at -1e+20, so the first
		/// matching ratio that is not NaN replaces them.
		/// </summary>
		public static bool PrepareResultArray5b5656c4_ea38_4bf1_97e5_4bb8b2ae8f12(ref bool anyResults, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray, ref int nAllReq, ref int iRow, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, ref double MaxSea, ref double MaxHar, ref double MaxSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = true;
			nAllReq = sigHgArray.Count;
			iRow = 0;
			iSaveSea = -1;
			iSaveHar = -1;
			iSaveSur = -1;
			MaxSea = -1e+20;
			MaxHar = -1e+20;
			MaxSur = -1e+20;
			return true;
		}
		
		public static bool CaseInfod091c479_fb17_4bfb_b0dd_4e403b205308(ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray, ref int iRow, ref string LS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			LS = sigHgArray[iRow].LoadScenario;
			return true;
		}
		
		public static bool Current_utilization(ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray, ref double currUtilization, ref int iRow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Computes the row's stress divided by its permissible value, taken as a magnitude so
			// the sign is ignored. For example, Sigma_hg -150 over Sigma_hg_perm 200 gives 0.75. A
			// zero Sigma_hg_perm gives infinity for a nonzero stress, which then wins its group.
			// It gives NaN for a zero stress, which is never saved because any comparison with NaN
			// is false.
			currUtilization = System.Math.Abs(sigHgArray[iRow].Sigma_hg / sigHgArray[iRow].Sigma_hg_perm);
			return true;
		}
		
		/// <summary>
		/// Keeps the largest ratio among "Ex" rows; the strict greater-than keeps the earlier row
		/// on ties. For example, ratios 0.6, 0.9 and 0.9 leave MaxSea at 0.9 and iSaveSea at the
		/// second row.
		/// </summary>
		public static bool Save_largest_Seagoing(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveSea, ref double MaxSea, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Ex") == true && currUtilization > MaxSea)
			{
				MaxSea = currUtilization;
				iSaveSea = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Applies the same rule to scenarios starting with "Har". Each helper sees every row but
		/// acts only on rows with its own prefix.
		/// </summary>
		public static bool Save_largest_Harbour(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveHar, ref double MaxHar, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Har") == true && currUtilization > MaxHar)
			{
				MaxHar = currUtilization;
				iSaveHar = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Applies the same rule to "Sur" scenarios. Rows matching none of the three prefixes still
		/// get a ratio computed, but they affect no group.
		/// </summary>
		public static bool Save_largest_Survival(ref double currUtilization, ref int iRow, ref string LS, ref int iSaveSur, ref double MaxSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Sur") == true && currUtilization > MaxSur)
			{
				MaxSur = currUtilization;
				iSaveSur = iRow;
			}
			return true;
		}
		
		/// <summary>
		/// Moves the cursor to the next row. It runs after the three Save helpers so that they all
		/// see the same row.
		/// </summary>
		public static bool iRow__c005c0a3_fc29_4b48_b3c0_83c2d750cc68(ref int iRow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iRow = iRow + 1;
			return true;
		}
		
		/// <summary>
		/// Fills each slot with its saved row, or the placeholder where no row of that group was
		/// found.
		/// </summary>
		public static bool Save_largest(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq HGreq, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray, ref RuleInterfaces.RU_NAV.SigmaHgRequirement nullReq, ref int iSaveSea, ref int iSaveHar, ref int iSaveSur, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			HGreq.SigHgSea = iSaveSea > -1 ? sigHgArray[iSaveSea] : nullReq;
			HGreq.SigHgHar = iSaveHar > -1 ? sigHgArray[iSaveHar] : nullReq;
			HGreq.SigHgSur = iSaveSur > -1 ? sigHgArray[iSaveSur] : nullReq;
			return true;
		}
		
		/// <summary>
		/// Empty-list branch: anyResults becomes false and all three slots get the placeholder.
		/// </summary>
		public static bool Set_NA473a9f73_186f_4978_b2e3_e3bfdeda0238(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq HGreq, ref bool anyResults, ref RuleInterfaces.RU_NAV.SigmaHgRequirement nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = false;
			HGreq.SigHgSea = nullReq;
			HGreq.SigHgHar = nullReq;
			HGreq.SigHgSur = nullReq;
			return true;
		}
		
		public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq HGreq, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service ??= GlobalService;
			RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigHgArray = default(global::RuleInterfaces.RU_NAV.ListSigmaHgRequirement);
			double currUtilization = default(System.Double);
			RuleInterfaces.RU_NAV.SigmaHgRequirement nullReq = default(global::RuleInterfaces.RU_NAV.SigmaHgRequirement);
			if (DeclareAndInit6ad25f8f_fdf2_4ec4_8bd7_f265b2c1805d(ref sigHgArray, ref currUtilization, ref nullReq, Service) == false)
			{
				return false;
			}
			
			// The context carries the inputs by name. The reader settings below use the same key
			// names (HGSPath, sigHgArray, XPosMM), so both sides must be kept in step.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecutionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			dualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
			dualRuleTaskExecutionContext["HGSPath"] = HGSPath;
			dualRuleTaskExecutionContext["sigHgArray"] = sigHgArray;
			dualRuleTaskExecutionContext["XPosMM"] = XPosMM;
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "HGSPath", HDF5Table = "Sigma_hg", ItemArrayName = "sigHgArray", ItemType = "Scripting.SigmaHgRequirement", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPosMM", RowCount = -1, RowIndexFirst = -1 };
			var task = default(Allegro.TaskExecution.ITask);
			readRuleObjectsFromHDF5.Execute(task, dualRuleTaskExecutionContext);
			
			// The reader sees only the context, so the filled list is taken back from it under the
			// same key.
			sigHgArray = (global::RuleInterfaces.RU_NAV.ListSigmaHgRequirement)dualRuleTaskExecutionContext["sigHgArray"];
			if (sigHgArray.Count > 0)
			{
				int nAllReq = default(System.Int32);
				int iRow = default(System.Int32);
				int iSaveSea = default(System.Int32);
				int iSaveHar = default(System.Int32);
				int iSaveSur = default(System.Int32);
				double MaxSea = default(System.Double);
				double MaxHar = default(System.Double);
				double MaxSur = default(System.Double);
				if (PrepareResultArray5b5656c4_ea38_4bf1_97e5_4bb8b2ae8f12(ref anyResults, ref sigHgArray, ref nAllReq, ref iRow, ref iSaveSea, ref iSaveHar, ref iSaveSur, ref MaxSea, ref MaxHar, ref MaxSur, Service) == false)
				{
					return false;
				}
				
				int RepeatUpper_0 = nAllReq;
				// RepeatIndex_0 only counts passes; the row read is iRow, which iRow__ advances
				// once per pass, so the two stay equal.
				for (int RepeatIndex_0 = 0; RepeatUpper_0 > RepeatIndex_0; RepeatIndex_0 ++)
				{
					string LS = default(System.String);
					if (CaseInfod091c479_fb17_4bfb_b0dd_4e403b205308(ref sigHgArray, ref iRow, ref LS, Service) == false)
					{
						return false;
					}
					
					if (Current_utilization(ref sigHgArray, ref currUtilization, ref iRow, Service) == false)
					{
						return false;
					}
					
					if (Save_largest_Seagoing(ref currUtilization, ref iRow, ref LS, ref iSaveSea, ref MaxSea, Service) == false)
					{
						return false;
					}
					
					if (Save_largest_Harbour(ref currUtilization, ref iRow, ref LS, ref iSaveHar, ref MaxHar, Service) == false)
					{
						return false;
					}
					
					if (Save_largest_Survival(ref currUtilization, ref iRow, ref LS, ref iSaveSur, ref MaxSur, Service) == false)
					{
						return false;
					}
					
					if (iRow__c005c0a3_fc29_4b48_b3c0_83c2d750cc68(ref iRow, Service) == false)
					{
						return false;
					}
				}
				
				if (Save_largest(ref HGreq, ref sigHgArray, ref nullReq, ref iSaveSea, ref iSaveHar, ref iSaveSur, Service) == false)
				{
					return false;
				}
				
			}
			else
			{
				if (Set_NA473a9f73_186f_4978_b2e3_e3bfdeda0238(ref HGreq, ref anyResults, ref nullReq, Service) == false)
				{
					return false;
				}
				
			}
			
			return true;
		}

	}
}
