using System;
using GALDALOR.ShipRules.Library;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Scripting;
using GALDALOR.ShipRules.CSRH;
using GALDALOR.BRIX.Rules.BuiltInFunctionLibrary;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;

namespace Scripting
{     
	using RuleInterfaces = global::RuleInterfaces.CSRH;
    /// <summary>
    /// This task reads the deckhouse input files in a fixed order: the info file, then the
    /// deckhouse data, then either the decks or the three bulkheads, as chosen by the calculation
    /// type in the first info row.
    /// </summary>
    public class  CCSRH_DeckHouses_ReadInputData:GALDALOR.ShipRules.Common.TaskDiagramBase 
    {
        /// <summary>
        /// This gives shared access to the single AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


        #region Task Methods


    #region Init.Init - Initializes arguments and global variables with default values.
/// <summary>
/// This subtask initialized arguments and global variables with default values.
/// </summary>
/// <returns>Always returns true.</returns>
/// <param name="DeckHouse">Argument containing DeckHouse data</param>
/// <param name="Decks">Argument containing Decks data</param>
/// <param name="FwdBhd">Argument containing FwdBhd data</param>
/// <param name="SideBhd">Argument containing SideBhd data</param>
/// <param name="AftBhd">Argument containing AftBhd data</param>
/// <param name="DeckHouseInfo">Argument containing Deckhouse info</param>
/// <param name="CalcType">Argument containing Calculation Type</param>
/// <param name="bDebug">Boolean indicating that the script will print out debug information.</param>
/// <param name="dhInfo">A list of deck house info objects.</param>
		public static bool Inita4d5ffcf_e8ed_4d68_a493_318c98fbee0b(
			ref string DeckHouse,
			ref string Decks,
			ref string FwdBhd,
			ref string SideBhd,
			ref string AftBhd,
			ref string DeckHouseInfo,
			ref int CalcType,
			ref System.Boolean bDebug,
			ref RuleInterfaces.ListDkHouseInfo dhInfo,
			GALDALOR . ShipRules . Common . IRuleService Service = null) {
			
	// Debug output is forced on here, whatever value the caller passed in.
	bDebug = true;
	// CalcType starts at 0, so if Set_CalcType is not reached, the bulkhead branch is the one
	// taken.
	CalcType = 0;
	// A new list is assigned so the reader in RunLinkCompiled gets a non-null target list.
	dhInfo = new RuleInterfaces.ListDkHouseInfo();

	if (bDebug)
    {
        Console.WriteLine("DeckHouseInfo: " + DeckHouseInfo);
        Console.WriteLine("DeckHouse: " + DeckHouse);
        Console.WriteLine("Decks: " + Decks);
        Console.WriteLine("FwdBhd: " + FwdBhd);
        Console.WriteLine("SideBhd: " + SideBhd);
        Console.WriteLine("AftBhd: " + AftBhd);
	}
    return true;
}
		


	#endregion
	#region Set_CalcType - Sets the actual calc type for the deck house.
/// <summary>
/// This subtask sets the actual calc type for the deck house.
/// </summary>
/// <returns>Always returns true.</returns>
/// <param name="CalcType">A calculation type for the deck house.</param>
/// <param name="bDebug">Boolean indicating that the script will print out debug information.</param>
/// <param name="dhInfo">A list of deck house info objects.</param>
		public static bool Set_CalcType(
			ref int CalcType,
			ref System.Boolean bDebug,
			ref RuleInterfaces.ListDkHouseInfo dhInfo,
			GALDALOR . ShipRules . Common . IRuleService Service = null) {
			
	// The debug lines read dhInfo[0] before the assignment below, so an empty list fails here
	// first while debugging is on.
	if (bDebug)
    {
        Console.WriteLine("dhInfo[0].Version: " + dhInfo[0]. Version.ToString());
        Console.WriteLine("dhInfo[0].calcType: " + dhInfo[0]. calcType.ToString());
	}
    // Only the first info row decides the calculation type. Any further rows are ignored here.
    CalcType = dhInfo[0].calcType;
    return true;
}
		


	#endregion
	#region DebugInfo - Prints some information out to the TaskEdit window.
/// <summary>
/// This subtask prints some information out to the TaskEdit window.
/// </summary>
/// <returns>Always returns true.</returns>
/// <param name="theDeckHouses">A collection of Deckhouse objects.</param>
/// <param name="bDebug">Boolean holding information if script been debugged.</param>
		public static bool DebugInfo(
			ref RuleInterfaces.ListDeckhouseData theDeckHouses,
			ref System.Boolean bDebug,
			GALDALOR . ShipRules . Common . IRuleService Service = null) {
			
	if (bDebug)
    {
        Console.WriteLine("No of Deckhouses " + theDeckHouses.Count.ToString());
	}
    return true;
}
		


	#endregion
	#region RunLinkCompiled - Subtask...
/// <summary>
/// Reads the deck house input data into rule object lists.
/// </summary>
/// <param name="DeckHouse">Argument containing DeckHouse data</param>
/// <param name="Decks">Argument containing Decks data</param>
/// <param name="FwdBhd">Argument containing FwdBhd data</param>
/// <param name="SideBhd">Argument containing SideBhd data</param>
/// <param name="AftBhd">Argument containing AftBhd data</param>
/// <param name="sepChar">Argument containing seperater character</param>
/// <param name="theDeckHouses">Deckhouse member array</param>
/// <param name="thePlatings">Declaration of the thePlatings class module.</param>
/// <param name="theFwdBhds">Declaration of the theFwdBhds class module.</param>
/// <param name="theSideBhds">Declaration of the theSideBhds class module.</param>
/// <param name="theAftBhds">Declaration of the theAftBhds class module.</param>
/// <param name="DeckHouseInfo">Argument containing Deckhouse info</param>
/// <param name="CalcType">Argument containing Calculation Type</param>
		public static bool RunLinkCompiled(
			ref System.String DeckHouse,
			ref System.String Decks,
			ref System.String FwdBhd,
			ref System.String SideBhd,
			ref System.String AftBhd,
			ref System.String sepChar,
			ref RuleInterfaces.ListDeckhouseData theDeckHouses,
			ref RuleInterfaces.ListDeckPlating thePlatings,
			ref RuleInterfaces.ListBulkhead theFwdBhds,
			ref RuleInterfaces.ListBulkhead theSideBhds,
			ref RuleInterfaces.ListBulkhead theAftBhds,
			ref System.String DeckHouseInfo,
			ref System.Int32 CalcType,
			GALDALOR . ShipRules . Common . IRuleService Service = null) {
			
	// A null Service falls back to GlobalService, so the subtasks below always receive a service
	// object even when the caller passes none.
	Service = Service ?? GlobalService; 
    // This false value never reaches the subtasks: Init overwrites bDebug with true, so debug
    // output is always printed.
    bool bDebug = false;
    RuleInterfaces.ListDkHouseInfo dhInfo = null;

    // Init must run first. It resets CalcType to 0 and replaces dhInfo with a new, empty list
    // before the info file is read into it.
    Inita4d5ffcf_e8ed_4d68_a493_318c98fbee0b(ref DeckHouse, ref Decks, ref FwdBhd, ref SideBhd, ref AftBhd, ref DeckHouseInfo, ref CalcType, ref bDebug, ref dhInfo, Service);

    {GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["DeckHouseInfo"]=DeckHouseInfo;
	task.ArrayInputTextFile = "DeckHouseInfo";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	task.ListRowInterfaceId = "DkHouseInfo";
	context ["dhInfo"]=dhInfo;
	task.ItemsListArrayName = "dhInfo";
	// The list is read back from the context after Execute, so the ref argument holds whatever
	// list the task stored under that key.
	task.Execute(context);dhInfo = ( RuleInterfaces.ListDkHouseInfo ) context ["dhInfo"];
}
    // This must follow the info read, because Set_CalcType takes dhInfo[0]. If the info file
    // yields no rows, the indexing fails before CalcType is set.
    Set_CalcType(ref CalcType, ref bDebug, ref dhInfo, Service);

    { GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["DeckHouse"]=DeckHouse;
	task.ArrayInputTextFile = "DeckHouse";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	task.ListRowInterfaceId = "DeckhouseData";
	context ["theDeckHouses"]=theDeckHouses;
	task.ItemsListArrayName = "theDeckHouses";
	task.Execute(context);theDeckHouses = ( RuleInterfaces.ListDeckhouseData ) context ["theDeckHouses"];
}
// Only the value 1 selects the deck plating read. Any other value, including the default 0, reads
// the three bulkhead files instead, so the lists of the other branch are left as the caller passed
// them.
if (CalcType == 1) {
    { GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["Decks"]=Decks;
	task.ArrayInputTextFile = "Decks";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	task.ListRowInterfaceId = "DeckPlating";
	context ["thePlatings"]=thePlatings;
	task.ItemsListArrayName = "thePlatings";
	task.Execute(context);thePlatings = ( RuleInterfaces.ListDeckPlating ) context ["thePlatings"];
}
} else {
    { GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["FwdBhd"]=FwdBhd;
	task.ArrayInputTextFile = "FwdBhd";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	// All three bulkhead files use the same row interface and differ only in the source file and
	// the target list.
	task.ListRowInterfaceId = "Bulkhead";
	context ["theFwdBhds"]=theFwdBhds;
	task.ItemsListArrayName = "theFwdBhds";
	task.Execute(context);theFwdBhds = ( RuleInterfaces.ListBulkhead ) context ["theFwdBhds"];
}
	{ GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["SideBhd"]=SideBhd;
	task.ArrayInputTextFile = "SideBhd";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	task.ListRowInterfaceId = "Bulkhead";
	context ["theSideBhds"]=theSideBhds;
	task.ItemsListArrayName = "theSideBhds";
	task.Execute(context);theSideBhds = ( RuleInterfaces.ListBulkhead ) context ["theSideBhds"];
}
	{ GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
	GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromTextFile();
	context ["AftBhd"]=AftBhd;
	task.ArrayInputTextFile = "AftBhd";
	context ["sepChar"]=sepChar;
	task.ItemsSeperatorChar = "sepChar";
	task.ListRowInterfaceId = "Bulkhead";
	context ["theAftBhds"]=theAftBhds;
	task.ItemsListArrayName = "theAftBhds";
	task.Execute(context);theAftBhds = ( RuleInterfaces.ListBulkhead ) context ["theAftBhds"];
}
}

    // This runs after every branch, so the deckhouse count is printed for both calculation types.
    DebugInfo(ref theDeckHouses, ref bDebug, Service);

    return true;
}
		
		#endregion

        #endregion

    }
}
