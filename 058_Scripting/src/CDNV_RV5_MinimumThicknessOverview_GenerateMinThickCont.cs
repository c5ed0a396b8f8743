/*
 * Reads rows of minimum-thickness input from a separated text file, computes rounded thicknesses
 * for the first row only, and writes the list back out. RunLinkCompiled drives the order: create
 * an empty list and log, fill the list through a read task, print the row count, then, if rows
 * exist, run the CG and SG steps and the write task. The CG and SG steps each call a rule method
 * four times, once per factor k1 to k4, and store the rounded results on row 0. t_min, xft and
 * xNumErr are shared ref scratch values that each call overwrites.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Classes;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveModel;
using GALDALOR.Nauticus.Hull.CrossSectionModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;



namespace Scripting

{
	public class CDNV_RV5_MinimumThicknessOverview_GenerateMinThickCont : TaskDiagramBase
	{
		/// <summary>
		/// Every calculation step reaches the rule functions through this single
		/// AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


		/// <summary>
		/// Replaces whatever the ref arguments held with a fresh empty list and log; Service is not
		/// used.
		/// </summary>
		public static bool Declare_and_init( ref ListMinThickCont MinThickContArray, ref MessageLog xMessageLog, IRuleService Service = null )
		{			
			MinThickContArray = new ListMinThickCont();
			xMessageLog = new MessageLog();
			
			return true;
		}


		public static bool Debug_test_data( ref ListMinThickCont MinThickContArray, IRuleService Service = null )
		{
			Console.WriteLine( "Number of input lines: " + MinThickContArray.Count.ToString() );
			
			return true;
		}


		/// <summary>
		/// Indexes element 0 directly, so an empty list would throw; RunLinkCompiled checks Count
		/// first. The four calls differ only in the k factor. t_min is both the input and output of
		/// the rounding, so the rounded value is what lands in tmCG1 to tmCG4. xft and xNumErr keep
		/// only the fourth call's values.
		/// </summary>
		public static bool Calculate_tacCG_values( ref ListMinThickCont MinThickContArray, ref double t_min, ref double xft, ref int xNumErr, ref MessageLog xMessageLog, IRuleService Service = null )
		{
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haCG, MinThickContArray[0].k1, false, out xft, out t_min, out xNumErr, xMessageLog );		
			Rules.RoundThicknessToHalfMM( t_min, out t_min );		
			MinThickContArray[0].tmCG1 = t_min;
			
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haCG, MinThickContArray[0].k2, false, out xft, out t_min, out xNumErr, xMessageLog );		
			Rules.RoundThicknessToHalfMM( t_min, out t_min );		
			MinThickContArray[0].tmCG2 = t_min;

			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haCG, MinThickContArray[0].k3, false, out xft, out t_min, out xNumErr, xMessageLog );		
			Rules.RoundThicknessToHalfMM( t_min, out t_min );		
			MinThickContArray[0].tmCG3 = t_min;

			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haCG, MinThickContArray[0].k4, false, out xft, out t_min, out xNumErr, xMessageLog );
			Rules.RoundThicknessToHalfMM( t_min, out t_min );		
			MinThickContArray[0].tmCG4 = t_min;

			return true;
		}


		/// <summary>
		/// Same pattern as the CG step, but uses haSG and the tms rule, which has no xft output;
		/// results go to tmSG1 to tmSG4.
		/// </summary>
		public static bool Calculate_taSG_values( ref ListMinThickCont MinThickContArray, ref double t_min, ref int xNumErr, ref MessageLog xMessageLog, IRuleService Service = null )
		{
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haSG, MinThickContArray[0].k1, out t_min, out xNumErr, xMessageLog );
			Rules.RoundThicknessToHalfMM( t_min, out t_min );	
			MinThickContArray[0].tmSG1 = t_min;
			
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haSG, MinThickContArray[0].k2, out t_min, out xNumErr, xMessageLog );
			Rules.RoundThicknessToHalfMM( t_min, out t_min );	
			MinThickContArray[0].tmSG2 = t_min;
			
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haSG, MinThickContArray[0].k3, out t_min, out xNumErr, xMessageLog );	
			Rules.RoundThicknessToHalfMM( t_min, out t_min );	
			MinThickContArray[0].tmSG3 = t_min;
			
			Rules.OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms( 0, MinThickContArray[0].B, MinThickContArray[0].l, MinThickContArray[0].haSG, MinThickContArray[0].k4, out t_min, out xNumErr, xMessageLog );
			Rules.RoundThicknessToHalfMM( t_min, out t_min );	
			MinThickContArray[0].tmSG4 = t_min;

			return true;
		}


		public static bool RunLinkCompiled(ref string inDataFile,
		                                   ref string outDataFile,
		                                   ref string sepChar,
		                                   IRuleService Service = null)
		{
			// Falls back to GlobalService when the caller passes no service.
			if ( Service == null )
				Service = GlobalService;
			
			// Declare and initialize variables here
			ListMinThickCont MinThickContArray = null;
			 double t_min = 0.0;
			double xft = 0.0;
			int xNumErr = 0;
			MessageLog xMessageLog = null;
			
			Declare_and_init( ref MinThickContArray, ref xMessageLog, Service );
			
			
			// Read input file of ListMinThickCont
			DualRuleTaskExecutionContext myCtx0 = new DualRuleTaskExecutionContext();
			// The task properties hold key names into myCtx0, not values, so each key string must
			// match the one used when storing into the context.
			var myReadTask0 = new ReadRuleObjectsFromTextFile();
			myCtx0[ "inDataFile" ] = inDataFile;
			myReadTask0.ArrayInputTextFile = "inDataFile";
			myCtx0[ "sepChar" ] = sepChar;
			myReadTask0.ItemsSeperatorChar = "sepChar";
			// Selects the row type the read task builds for each line.
			myReadTask0.ListRowInterfaceId = "MinThickCont";
			myCtx0[ "MinThickContArray" ] = MinThickContArray;
			myReadTask0.ItemsListArrayName = "MinThickContArray";
			myReadTask0.Execute( myCtx0 );
			// Reads the list back from the context so the local variable refers to whatever the
			// task left under that key.
			MinThickContArray = (ListMinThickCont)myCtx0[ "MinThickContArray" ];


			Debug_test_data( ref MinThickContArray, Service );

			// Guards the row-0 indexing in both calculation steps; with no rows, nothing is
			// calculated or written.
			if ( MinThickContArray.Count > 0 )
			{
				Calculate_tacCG_values( ref MinThickContArray, ref t_min, ref xft, ref xNumErr, ref xMessageLog, Service );
				Calculate_taSG_values( ref MinThickContArray, ref t_min, ref xNumErr, ref xMessageLog, Service );

				// write results to text file
				DualRuleTaskExecutionContext myCtx = new DualRuleTaskExecutionContext();
				// Uses the same key-name convention and writes the whole list, so rows after the
				// first go out without calculated values.
				var myWriteTask = new WriteRuleObjectsToTextFile();
				myCtx[ "outDataFile" ] = outDataFile;
				myWriteTask.CalcOutputTextFile = "outDataFile";
				myCtx[ "sepChar" ] = sepChar;
				myWriteTask.ItemsSeperatorChar = "sepChar";
				myCtx[ "MinThickContArray" ] = MinThickContArray;
				myWriteTask.ItemsListArrayName = "MinThickContArray";
				myWriteTask.Execute( myCtx );
			}			

			// Returns true regardless of xNumErr or the log contents.
			return true;
		}		
		
}

	
}
