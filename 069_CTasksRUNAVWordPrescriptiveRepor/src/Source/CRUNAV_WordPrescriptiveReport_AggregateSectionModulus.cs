/*
 * Picks, from the section modulus requirement rows read for the position passed as XPosMM, the
 * weakest row for each of eight combinations of position (Bottom or Deck) and wave condition
 * (Sagging, Hogging, Crest, Hollow), and stores them in SMod. RunLinkCompiled fills a requirement
 * list through the HDF5 reader and then walks it row by row. For each row, CaseInfo reads the
 * labels, Current_SM_diff computes the margin, Save_weakest_Seagoing keeps the smallest margin per
 * combination, and iRow__ advances the shared row index. Save_weakest then fills the eight slots,
 * or Set_NA does so when nothing was read.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
	
	public class CRUNAV_WordPrescriptiveReport_AggregateSectionModulus : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Creates the empty list that the HDF5 reader fills, and the placeholder row labelled
		/// "N/A" that stands in for any combination with no matching row.
		/// </summary>
		public static bool DeclareAndInit8c020557_1cb6_4e22_8a90_3899fcaa61d4(ref RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray, ref RuleInterfaces.RU_NAV.HGSectModReq nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			sectModReqArray = new RuleInterfaces.RU_NAV.ListHGSectModReq();
			nullReq = new RuleInterfaces.RU_NAV.HGSectModReq() { SagHogCreHol = "N/A", SectModOK = "N/A" };
			return true;
		}
		
		/// <summary>
		/// Resets the scan state before the row loop. The cursor starts at 0, each saved index at
		/// -1 (meaning no row found yet), and each minimum at 1e+20, so the first matching margin
		/// below that value replaces it. MinBtHol is not among these parameters; RunLinkCompiled
		/// gives it the same start value where it is declared. nAllReq takes the list count, which
		/// fixes how many passes the loop makes.
		/// </summary>
		public static bool PrepareResultArray4e39de9b_0539_4fa0_9856_5364cc2862b7(ref bool anyResults, ref RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray, ref int nAllReq, ref int iRow, ref int iSaveBtSag, ref int iSaveBtHog, ref int iSaveBtCre, ref int iSaveBtHol, ref int iSaveDkSag, ref int iSaveDkHog, ref int iSaveDkCre, ref int iSaveDkHol, ref double MinBtSag, ref double MinBtHog, ref double MinBtCre, ref double MinDkSag, ref double MinDkHog, ref double MinDkCre, ref double MinDkHol, ref double currSMDiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = true;
			currSMDiff = 0.0;
			nAllReq = sectModReqArray.Count;
			iRow = 0;
			iSaveBtSag = -1;
			iSaveBtHog = -1;
			iSaveBtCre = -1;
			iSaveBtHol = -1;
			iSaveDkSag = -1;
			iSaveDkHog = -1;
			iSaveDkCre = -1;
			iSaveDkHol = -1;
			MinBtSag = 1e+20;
			MinBtHog = 1e+20;
			MinBtCre = 1e+20;
			MinDkSag = 1e+20;
			MinDkHog = 1e+20;
			MinDkCre = 1e+20;
			MinDkHol = 1e+20;
			return true;
		}
		
		public static bool CaseInfo(ref RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray, ref int iRow, ref string LS, ref string Pos, ref string SH, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Reads the labels of row iRow. iRow stays below the list count because the loop runs
			// exactly Count passes starting from 0.
			LS = sectModReqArray[iRow].LoadScenario;
			Pos = sectModReqArray[iRow].Position;
			SH = sectModReqArray[iRow].SagHogCreHol;
			return true;
		}
		
		/// <summary>
		/// The margin of row i is the provided section modulus minus the required one. For example,
		/// SectMod 5.2 against SectModReq 4.8 gives 0.4, while 4.7 against 4.8 gives -0.1, which is
		/// smaller and so counts as weaker. A negative margin means the row is below its
		/// requirement.
		/// </summary>
		public static bool Current_SM_diff(ref RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray, ref int i, ref double currSMDiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			currSMDiff = sectModReqArray[i].SectMod - sectModReqArray[i].SectModReq;
			return true;
		}
		
		/// <summary>
		/// Updates the running minimum for the row's combination. Only rows whose load scenario
		/// starts with "Ex" take part; any other row leaves all eight slots unchanged. Position and
		/// wave condition must equal the exact strings, so a row with another label or other
		/// capitalisation is never saved. The strict less-than keeps the earliest row when two
		/// margins tie. LS must not be null, since StartsWith is called on it.
		/// </summary>
		public static bool Save_weakest_Seagoing(ref int iRow, ref string LS, ref string Pos, ref string SH, ref int iSaveBtSag, ref int iSaveBtHog, ref int iSaveBtCre, ref int iSaveBtHol, ref int iSaveDkSag, ref int iSaveDkHog, ref int iSaveDkCre, ref int iSaveDkHol, ref double MinBtSag, ref double MinBtHog, ref double MinBtCre, ref double MinBtHol, ref double MinDkSag, ref double MinDkHog, ref double MinDkCre, ref double MinDkHol, ref double currSMDiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if (LS.StartsWith("Ex") == true)
			{
				if (Pos == "Bottom" && SH == "Sagging" && currSMDiff < MinBtSag)
				{
					MinBtSag = currSMDiff;
					iSaveBtSag = iRow;
				}
				if (Pos == "Bottom" && SH == "Hogging" && currSMDiff < MinBtHog)
				{
					MinBtHog = currSMDiff;
					iSaveBtHog = iRow;
				}
				if (Pos == "Bottom" && SH == "Crest" && currSMDiff < MinBtCre)
				{
					MinBtCre = currSMDiff;
					iSaveBtCre = iRow;
				}
				if (Pos == "Bottom" && SH == "Hollow" && currSMDiff < MinBtHol)
				{
					MinBtHol = currSMDiff;
					iSaveBtHol = iRow;
				}
				if (Pos == "Deck" && SH == "Sagging" && currSMDiff < MinDkSag)
				{
					MinDkSag = currSMDiff;
					iSaveDkSag = iRow;
				}
				if (Pos == "Deck" && SH == "Hogging" && currSMDiff < MinDkHog)
				{
					MinDkHog = currSMDiff;
					iSaveDkHog = iRow;
				}
				if (Pos == "Deck" && SH == "Crest" && currSMDiff < MinDkCre)
				{
					MinDkCre = currSMDiff;
					iSaveDkCre = iRow;
				}
				if (Pos == "Deck" && SH == "Hollow" && currSMDiff < MinDkHol)
				{
					MinDkHol = currSMDiff;
					iSaveDkHol = iRow;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Advances the row cursor shared by CaseInfo, Current_SM_diff and Save_weakest_Seagoing.
		/// It runs last in each pass so that those three all read the same row.
		/// </summary>
		public static bool iRow__(ref int iRow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iRow = iRow + 1;
			return true;
		}
		
		/// <summary>
		/// Copies the saved row for each combination into SMod, or the placeholder where the index
		/// is still -1 because no "Ex" row matched. For example, if only Bottom/Sagging rows exist,
		/// SMBtSag gets the one with the smallest margin and the other seven slots get the N/A row.
		/// </summary>
		public static bool Save_weakest(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq SMod, ref bool anyResults, ref RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray, ref RuleInterfaces.RU_NAV.HGSectModReq nullReq, ref int iSaveBtSag, ref int iSaveBtHog, ref int iSaveBtCre, ref int iSaveBtHol, ref int iSaveDkSag, ref int iSaveDkHog, ref int iSaveDkCre, ref int iSaveDkHol, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = true;
			SMod.SMBtSag = iSaveBtSag > -1 ? sectModReqArray[iSaveBtSag] : nullReq;
			SMod.SMBtHog = iSaveBtHog > -1 ? sectModReqArray[iSaveBtHog] : nullReq;
			SMod.SMBtCre = iSaveBtCre > -1 ? sectModReqArray[iSaveBtCre] : nullReq;
			SMod.SMBtHol = iSaveBtHol > -1 ? sectModReqArray[iSaveBtHol] : nullReq;
			SMod.SMDkSag = iSaveDkSag > -1 ? sectModReqArray[iSaveDkSag] : nullReq;
			if (iSaveDkHog > -1)
			{
				SMod.SMDkHog = sectModReqArray[iSaveDkHog];
			}
			else
			{
				SMod.SMDkHog = nullReq;
			}

			SMod.SMDkCre = iSaveDkCre > -1 ? sectModReqArray[iSaveDkCre] : nullReq;
			SMod.SMDkHol = iSaveDkHol > -1 ? sectModReqArray[iSaveDkHol] : nullReq;
			return true;
		}
		
		/// <summary>
		/// Runs when the read list is empty: sets anyResults to false and fills all eight slots
		/// with the placeholder.
		/// </summary>
		public static bool Set_NA(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq SMod, ref bool anyResults, ref RuleInterfaces.RU_NAV.HGSectModReq nullReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			anyResults = false;
			SMod.SMBtSag = nullReq;
			SMod.SMBtHog = nullReq;
			SMod.SMBtCre = nullReq;
			SMod.SMBtHol = nullReq;
			SMod.SMDkSag = nullReq;
			SMod.SMDkHog = nullReq;
			SMod.SMDkCre = nullReq;
			SMod.SMDkHol = nullReq;
			return true;
		}
		
		/// <summary>
		/// SMod receives the result, and anyResults tells whether any rows were read. Every helper
		/// shown here returns true, so none of the early false returns is reached through them.
		/// </summary>
		public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HGReq SMod, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Service ??= GlobalService;
			RuleInterfaces.RU_NAV.ListHGSectModReq sectModReqArray = default(global::RuleInterfaces.RU_NAV.ListHGSectModReq);
			RuleInterfaces.RU_NAV.HGSectModReq nullReq = default(global::RuleInterfaces.RU_NAV.HGSectModReq);
			if (DeclareAndInit8c020557_1cb6_4e22_8a90_3899fcaa61d4(ref sectModReqArray, ref nullReq, Service) == false)
			{
				return false;
			}
			
			// The context carries the inputs by name. The reader settings below use the same key
			// names (HGSPath, sectModReqArray, XPosMM), so both sides must be kept in step.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext dualRuleTaskExecutionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			dualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
			dualRuleTaskExecutionContext["HGSPath"] = HGSPath;
			dualRuleTaskExecutionContext["sectModReqArray"] = sectModReqArray;
			dualRuleTaskExecutionContext["XPosMM"] = XPosMM;
			GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 readRuleObjectsFromHDF5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "HGSPath", HDF5Table = "SectionModulusRequirements", ItemArrayName = "sectModReqArray", ItemType = "Scripting.HGSectModReq", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPosMM", RowCount = -1, RowIndexFirst = -1 };
			var task = default(Allegro.TaskExecution.ITask);
			readRuleObjectsFromHDF5.Execute(task, dualRuleTaskExecutionContext);
			
			// The reader sees only the context, so the filled list is taken back from it under the
			// same key.
			sectModReqArray = (global::RuleInterfaces.RU_NAV.ListHGSectModReq)dualRuleTaskExecutionContext["sectModReqArray"];
			// An empty result takes the Set_NA branch; otherwise the scan runs.
			if (sectModReqArray.Count > 0)
			{
				int nAllReq = default(System.Int32);
				int iRow = default(System.Int32);
				int iSaveBtSag = default(System.Int32);
				int iSaveBtHog = default(System.Int32);
				int iSaveBtCre = default(System.Int32);
				int iSaveBtHol = default(System.Int32);
				int iSaveDkSag = default(System.Int32);
				int iSaveDkHog = default(System.Int32);
				int iSaveDkCre = default(System.Int32);
				int iSaveDkHol = default(System.Int32);
				double MinBtSag = default(System.Double);
				double MinBtHog = default(System.Double);
				double MinBtCre = default(System.Double);
				// MinBtHol gets its 1e+20 start value here because PrepareResultArray does not
				// reset it; the other minimums get that value from PrepareResultArray.
				double MinBtHol = 1e+20;
				double MinDkSag = default(System.Double);
				double MinDkHog = default(System.Double);
				double MinDkCre = default(System.Double);
				double MinDkHol = default(System.Double);
				double currSMDiff = default(System.Double);
				if (PrepareResultArray4e39de9b_0539_4fa0_9856_5364cc2862b7(ref anyResults, ref sectModReqArray, ref nAllReq, ref iRow, ref iSaveBtSag, ref iSaveBtHog, ref iSaveBtCre, ref iSaveBtHol, ref iSaveDkSag, ref iSaveDkHog, ref iSaveDkCre, ref iSaveDkHol, ref MinBtSag, ref MinBtHog, ref MinBtCre, ref MinDkSag, ref MinDkHog, ref MinDkCre, ref MinDkHol, ref currSMDiff, Service) == false)
				{
					return false;
				}
				
				int RepeatUpper_39 = nAllReq;
				// RepeatIndex_39 only counts passes. The row actually read is iRow, which also
				// starts at 0 and is advanced by iRow__ at the end of each pass, so the two stay
				// equal.
				for (int RepeatIndex_39 = 0; RepeatUpper_39 > RepeatIndex_39; RepeatIndex_39 ++)
				{
					string LS = default(System.String);
					string Pos = default(System.String);
					string SH = default(System.String);
					if (CaseInfo(ref sectModReqArray, ref iRow, ref LS, ref Pos, ref SH, Service) == false)
					{
						return false;
					}
					
					if (Current_SM_diff(ref sectModReqArray, ref iRow, ref currSMDiff, Service) == false)
					{
						return false;
					}
					
					if (Save_weakest_Seagoing(ref iRow, ref LS, ref Pos, ref SH, ref iSaveBtSag, ref iSaveBtHog, ref iSaveBtCre, ref iSaveBtHol, ref iSaveDkSag, ref iSaveDkHog, ref iSaveDkCre, ref iSaveDkHol, ref MinBtSag, ref MinBtHog, ref MinBtCre, ref MinBtHol, ref MinDkSag, ref MinDkHog, ref MinDkCre, ref MinDkHol, ref currSMDiff, Service) == false)
					{
						return false;
					}
					
					if (iRow__(ref iRow, Service) == false)
					{
						return false;
					}
				}
				
				if (Save_weakest(ref SMod, ref anyResults, ref sectModReqArray, ref nullReq, ref iSaveBtSag, ref iSaveBtHog, ref iSaveBtCre, ref iSaveBtHol, ref iSaveDkSag, ref iSaveDkHog, ref iSaveDkCre, ref iSaveDkHol, Service) == false)
				{
					return false;
				}
				
			}
			else
			{
				if (Set_NA(ref SMod, ref anyResults, ref nullReq, Service) == false)
				{
					return false;
				}
				
			}
			
			return true;
		}

	}
}
