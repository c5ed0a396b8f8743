/*
 * Reads the input for primary supporting members from text files into typed lists. The PSM records
 * from InfoFile come first, and each gets its MemberType set from its TypeNo; cross-section
 * members are then read from PSMCSFile. The type of the first PSM record alone picks which of six
 * lists is rebuilt from InputFile, and PSMitems becomes that list's length. Every file read uses a
 * ReadRuleObjectsFromTextFile run on its own execution context, and the filled list is read back
 * from that context and cast to the caller's variable.
 */
namespace Scripting;

using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Tasks;

public class CPSMrequirements_ReadPSMinput : TaskDiagramBase
{
    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }
    /// <summary>
    /// Starts the run: new empty PSMList and CSList replace whatever the caller passed, and
    /// PSMitems starts at 0. It stays 0 when no member-type branch is taken.
    /// </summary>
    public static bool Init4315aa16_cd51_493c_8e6f_436eef804c0c(ref ListPSMdata PSMList, ref int PSMitems, ref ListCrossSectionMembers CSList, 
                                                                ref bool bDebug,    IRuleService Service = null)
    {
        // RunLinkCompiled's local bDebug starts false, but this sets it to true, so Debug_info
        // prints "Input read." on every run.
        bDebug = true;
        PSMList = new ListPSMdata();
        CSList = new ListCrossSectionMembers();
        PSMitems = 0;
        return true;
    }
    /// <summary>
    /// Maps the numeric TypeNo onto the PSMtype enum: 1 floor, 2 deck transverse, 3 side
    /// transverse, 4 vertical web frame, 5 horizontal stringer, 6 cross tie. Any other number,
    /// including 0 or a negative, leaves NONE.
    /// </summary>
    public static bool Set_Enum_type(ref PSMtype thisPSMType, ref PSMdata thePSM, IRuleService Service = null)
    {
        // Clearing first means any MemberType the record held before is replaced, even when TypeNo
        // matches no case.
        thePSM.MemberType = PSMtype.NONE;

        if(thePSM.TypeNo == 1)
        {
            thePSM.MemberType = PSMtype.FLOOR; 
        }
        else if(thePSM.TypeNo ==2)
        {
            thePSM.MemberType = PSMtype.DECKTRANS; 
        }
        else if(thePSM.TypeNo ==3)
        {
            thePSM.MemberType = PSMtype.SIDETRANS; 
        }
        else if(thePSM.TypeNo ==4)
        {
            thePSM.MemberType = PSMtype.VERTWEBFRAME; 
        }
        else if(thePSM.TypeNo ==5)
        {
            thePSM.MemberType = PSMtype.HORIZONTALSTRINGER; 
        }
        else if(thePSM.TypeNo ==6)
        {
            thePSM.MemberType = PSMtype.CROSSTIE; 
        }
        // The caller's thisPSMType is overwritten on each call, so after the loop in
        // RunLinkCompiled it holds the type of the last record, not the first.
        thisPSMType = thePSM.MemberType;
        return true;
    }
    /// <summary>
    /// Each Prepare method replaces the caller's list with a new empty instance, and that instance
    /// is what goes into the reader's context.
    /// </summary>
    public static bool Prepare_Floors(ref ListDBFloor Floors,  IRuleService Service = null)
    {
        Floors = new ListDBFloor();
        return true;
    }
    /// <summary>
    /// Each No_of method only copies the list's Count into PSMitems. The parameter order differs:
    /// here and for deck transverses the list comes first, while for the other four it comes
    /// second.
    /// </summary>
    public static bool No_of_Floors(ref ListDBFloor Floors, ref int PSMitems,  IRuleService Service = null)
    {
        PSMitems = Floors.Count;
        return true;
    }
    public static bool Prepare_DeckTrans(ref ListDkTransverse DkTrves,  IRuleService Service = null)
    {
        DkTrves = new ListDkTransverse();
        return true;
    }
    public static bool No_of_DkTrans(ref ListDkTransverse DkTrves, ref int PSMitems,  IRuleService Service = null)
    {
        PSMitems = DkTrves.Count;
        return true;
    }
    public static bool Prepare_SideTrans(ref ListSideTransverse SideTrves,  IRuleService Service = null)
    {
        SideTrves = new ListSideTransverse();
        return true;
    }
    public static bool No_of_SideTrans(ref int PSMitems, ref ListSideTransverse SideTrves,  IRuleService Service = null)
    {
        PSMitems = SideTrves.Count;
        return true;
    }
    public static bool Prepare_VertWebs(ref ListVertWebFrame VertWebs,  IRuleService Service = null)
    {
        VertWebs = new ListVertWebFrame();
        return true;
    }
    public static bool No_of_VertWebs(ref int PSMitems, ref ListVertWebFrame VertWebs,  IRuleService Service = null)
    {
        PSMitems = VertWebs.Count;
        return true;
    }
    public static bool Prepare_Hor_stringer(ref ListHorizontalStringer HorStrs,  IRuleService Service = null)
    {
        HorStrs = new ListHorizontalStringer();
        return true;
    }
    public static bool No_of_HorStrs(ref int PSMitems, ref ListHorizontalStringer HorStrs,  IRuleService Service = null)
    {
        PSMitems = HorStrs.Count;
        return true;
    }
    public static bool Prepare_Cross_Tie(ref ListCrossTie CrossTies,  IRuleService Service = null)
    {
        CrossTies = new ListCrossTie();
        return true;
    }
    public static bool No_of_Cross_Ties(ref int PSMitems, ref ListCrossTie CrossTies,  IRuleService Service = null)
    {
        PSMitems = CrossTies.Count;
        return true;
    }
    /// <summary>
    /// Prints a single line to the console when bDebug is set and does nothing otherwise.
    /// </summary>
    public static bool Debug_info(ref bool bDebug,  IRuleService Service = null)
    {
        if (bDebug)
        {
            Console.WriteLine("Input read.");
        }
        return true;
    }
    /// <summary>
    /// The steps run in a fixed order, and the order matters: the per-type choice reads MemberType,
    /// which only the loop over PSMList sets. If the first record's type is NONE, no branch runs.
    /// InputFile is then not read, PSMitems stays 0, and all six typed lists keep the references
    /// the caller passed.
    /// </summary>
    public static bool RunLinkCompiled(ref ListPSMdata PSMList, ref string InfoFile, ref string InputFile, ref string sepChar, 
                                       ref ListDBFloor Floors,  ref ListDkTransverse DkTrves, ref int PSMitems, ref PSMtype thisPSMType, 
                                       ref string PSMCSFile, ref ListCrossSectionMembers CSList, ref ListSideTransverse SideTrves, 
                                       ref ListVertWebFrame VertWebs, ref ListHorizontalStringer HorStrs, ref ListCrossTie CrossTies, 
                                       IRuleService Service = null)
    {
        // Call to compiled link type routine.
        if (Service == null)
        {
            // Service falls back to GlobalService and is passed to each step, though none of this
            // class's methods read it.
            Service = GlobalService;
        }
        // This false lasts only until Init sets bDebug to true.
        bool bDebug = false;
        Init4315aa16_cd51_493c_8e6f_436eef804c0c(ref PSMList, ref PSMitems, ref CSList, ref bDebug, Service);

        // iTemp1 holds the PSM count and iTemp2 the loop index of the loop that sets member types.
        int iTemp1, iTemp2;
        // Action link node
        DualRuleTaskExecutionContext actionExecCtx1 = new DualRuleTaskExecutionContext();

        // The reader's properties hold context key names, not values. ArrayInputTextFile and
        // ItemsSeperatorChar name the keys under which the file path and separator are stored, and
        // ItemsListArrayName names the key of the list to fill.
        ReadRuleObjectsFromTextFile readRuleObj1 = new ReadRuleObjectsFromTextFile();
        actionExecCtx1["InfoFile"] = InfoFile;

        readRuleObj1.ArrayInputTextFile = "InfoFile";
        actionExecCtx1["sepChar"] = sepChar;

        readRuleObj1.ItemsSeperatorChar = "sepChar";
        // ListRowInterfaceId names the row type that each line of the file becomes, here PSMdata.
        readRuleObj1.ListRowInterfaceId = "PSMdata";
        actionExecCtx1["PSMList"] = PSMList;

        readRuleObj1.ItemsListArrayName = "PSMList";
        // Execute works on the list stored in the context. Reading the key back and casting it
        // picks up the result even if the reader stored a different list instance under that key.
        readRuleObj1.Execute(actionExecCtx1);
        PSMList = (ListPSMdata)actionExecCtx1["PSMList"];
        // End Action link node

        // ForEach link node
        iTemp1 = PSMList.Count;
        // The count is taken once, before the loop starts.
        for (iTemp2 = 0; iTemp2 < iTemp1; iTemp2++)
        {
            // PSMdata is a reference type, since it can hold null, so setting MemberType through
            // thePSM changes the record inside PSMList. The decision below depends on that.
            PSMdata thePSM = null;
            // Put item in requested array element
            thePSM = PSMList[iTemp2];
            // Action link node
            Set_Enum_type(ref thisPSMType, ref thePSM, Service);
            // End Action link node
        }
        // End of for each link node

        // Action link node
        DualRuleTaskExecutionContext actionExecCtx2 = new DualRuleTaskExecutionContext();

        // The second read follows the same pattern: cross-section members from PSMCSFile go into
        // CSList, with the same separator as the first read. CSList is not used again in this
        // method and reaches the caller through the ref parameter.
        ReadRuleObjectsFromTextFile readRuleObj2 = new ReadRuleObjectsFromTextFile();
        actionExecCtx2["PSMCSFile"] = PSMCSFile;

        readRuleObj2.ArrayInputTextFile = "PSMCSFile";
        actionExecCtx2["sepChar"] = sepChar;

        readRuleObj2.ItemsSeperatorChar = "sepChar";
        readRuleObj2.ListRowInterfaceId = "CrossSectionMembers";
        actionExecCtx2["CSList"] = CSList;

        readRuleObj2.ItemsListArrayName = "CSList";
        readRuleObj2.Execute(actionExecCtx2);
        CSList = (ListCrossSectionMembers)actionExecCtx2["CSList"];
        // End Action link node

        // Decision link node
        if (PSMList[0].MemberType == PSMtype.FLOOR)
        {
            // Action link node
            Prepare_Floors(ref Floors, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx3 = new DualRuleTaskExecutionContext();

            // Only PSMList[0].MemberType picks the branch, so PSMList must hold at least one
            // record, and the types of later records do not change which list is filled. Each
            // branch does the same thing: it replaces its list, reads InputFile with the matching
            // row type into it, and copies the count into PSMitems.
            ReadRuleObjectsFromTextFile readRuleObj3 = new ReadRuleObjectsFromTextFile();
            actionExecCtx3["InputFile"] = InputFile;

            readRuleObj3.ArrayInputTextFile = "InputFile";
            actionExecCtx3["sepChar"] = sepChar;

            readRuleObj3.ItemsSeperatorChar = "sepChar";
            // DBFloor rows fill Floors, which stays a new empty list if the reader adds nothing.
            readRuleObj3.ListRowInterfaceId = "DBFloor";
            actionExecCtx3["Floors"] = Floors;

            readRuleObj3.ItemsListArrayName = "Floors";
            readRuleObj3.Execute(actionExecCtx3);
            Floors = (ListDBFloor)actionExecCtx3["Floors"];
            // End Action link node

            // Action link node
            No_of_Floors(ref Floors, ref PSMitems, Service);
            // End Action link node
        }
        else if(PSMList[0].MemberType == PSMtype.DECKTRANS)
        {
            // Action link node
            Prepare_DeckTrans(ref DkTrves, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx4 = new DualRuleTaskExecutionContext();

            // Deck transverse branch: InputFile rows are read as DkTransverse into DkTrves.
            ReadRuleObjectsFromTextFile readRuleObj4 = new ReadRuleObjectsFromTextFile();
            actionExecCtx4["InputFile"] = InputFile;

            readRuleObj4.ArrayInputTextFile = "InputFile";
            actionExecCtx4["sepChar"] = sepChar;

            readRuleObj4.ItemsSeperatorChar = "sepChar";
            readRuleObj4.ListRowInterfaceId = "DkTransverse";
            actionExecCtx4["DkTrves"] = DkTrves;

            readRuleObj4.ItemsListArrayName = "DkTrves";
            readRuleObj4.Execute(actionExecCtx4);
            DkTrves = (ListDkTransverse)actionExecCtx4["DkTrves"];
            // End Action link node

            // Action link node
            No_of_DkTrans(ref DkTrves, ref PSMitems, Service);
            // End Action link node
        }
        else if(PSMList[0].MemberType == PSMtype.SIDETRANS)
        {
            // Action link node
            Prepare_SideTrans(ref SideTrves, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx5 = new DualRuleTaskExecutionContext();

            // Side transverse branch: InputFile rows are read as SideTransverse into SideTrves.
            ReadRuleObjectsFromTextFile readRuleObj5 = new ReadRuleObjectsFromTextFile();
            actionExecCtx5["InputFile"] = InputFile;

            readRuleObj5.ArrayInputTextFile = "InputFile";
            actionExecCtx5["sepChar"] = sepChar;

            readRuleObj5.ItemsSeperatorChar = "sepChar";
            readRuleObj5.ListRowInterfaceId = "SideTransverse";
            actionExecCtx5["SideTrves"] = SideTrves;

            readRuleObj5.ItemsListArrayName = "SideTrves";
            readRuleObj5.Execute(actionExecCtx5);
            SideTrves = (ListSideTransverse)actionExecCtx5["SideTrves"];
            // End Action link node

            // Action link node
            No_of_SideTrans(ref PSMitems, ref SideTrves, Service);
            // End Action link node
        }
        else if(PSMList[0].MemberType == PSMtype.VERTWEBFRAME)
        {
            // Action link node
            Prepare_VertWebs(ref VertWebs, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx6 = new DualRuleTaskExecutionContext();

            // Vertical web frame branch: InputFile rows are read as VertWebFrame into VertWebs.
            ReadRuleObjectsFromTextFile readRuleObj6 = new ReadRuleObjectsFromTextFile();
            actionExecCtx6["InputFile"] = InputFile;

            readRuleObj6.ArrayInputTextFile = "InputFile";
            actionExecCtx6["sepChar"] = sepChar;

            readRuleObj6.ItemsSeperatorChar = "sepChar";
            readRuleObj6.ListRowInterfaceId = "VertWebFrame";
            actionExecCtx6["VertWebs"] = VertWebs;

            readRuleObj6.ItemsListArrayName = "VertWebs";
            readRuleObj6.Execute(actionExecCtx6);
            VertWebs = (ListVertWebFrame)actionExecCtx6["VertWebs"];
            // End Action link node

            // Action link node
            No_of_VertWebs(ref PSMitems, ref VertWebs, Service);
            // End Action link node
        }
        else if(PSMList[0].MemberType == PSMtype.HORIZONTALSTRINGER)
        {
            // Action link node
            Prepare_Hor_stringer(ref HorStrs, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx7 = new DualRuleTaskExecutionContext();

            // Horizontal stringer branch: InputFile rows are read as HorizontalStringer into
            // HorStrs.
            ReadRuleObjectsFromTextFile readRuleObj7 = new ReadRuleObjectsFromTextFile();
            actionExecCtx7["InputFile"] = InputFile;

            readRuleObj7.ArrayInputTextFile = "InputFile";
            actionExecCtx7["sepChar"] = sepChar;

            readRuleObj7.ItemsSeperatorChar = "sepChar";
            readRuleObj7.ListRowInterfaceId = "HorizontalStringer";
            actionExecCtx7["HorStrs"] = HorStrs;

            readRuleObj7.ItemsListArrayName = "HorStrs";
            readRuleObj7.Execute(actionExecCtx7);
            HorStrs = (ListHorizontalStringer)actionExecCtx7["HorStrs"];
            // End Action link node

            // Action link node
            No_of_HorStrs(ref PSMitems, ref HorStrs, Service);
            // End Action link node
        }
        else if(PSMList[0].MemberType == PSMtype.CROSSTIE)
        {
            // Action link node
            Prepare_Cross_Tie(ref CrossTies, Service);
            // End Action link node

            // Action link node
            DualRuleTaskExecutionContext actionExecCtx8 = new DualRuleTaskExecutionContext();

            // Cross tie branch: InputFile rows are read as CrossTie into CrossTies. This is the
            // last type checked, and any other type falls through with no read.
            ReadRuleObjectsFromTextFile readRuleObj8 = new ReadRuleObjectsFromTextFile();
            actionExecCtx8["InputFile"] = InputFile;

            readRuleObj8.ArrayInputTextFile = "InputFile";
            actionExecCtx8["sepChar"] = sepChar;

            readRuleObj8.ItemsSeperatorChar = "sepChar";
            readRuleObj8.ListRowInterfaceId = "CrossTie";
            actionExecCtx8["CrossTies"] = CrossTies;

            readRuleObj8.ItemsListArrayName = "CrossTies";
            readRuleObj8.Execute(actionExecCtx8);
            CrossTies = (ListCrossTie)actionExecCtx8["CrossTies"];
            // End Action link node

            // Action link node
            No_of_Cross_Ties(ref PSMitems, ref CrossTies, Service);
            // End Action link node
        }
        // End of decision link node

        // Action link node
        Debug_info(ref bDebug, Service);
        // End Action link node

        return true;
    }
}
