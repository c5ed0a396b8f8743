using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace Scripting
{
public class CDNV_RV5_EffectiveSpan_TaskGetBendingSpans : TaskDiagramBase
{
	public static AllRuleBases Rules
	{
		get
		{
			return AllRuleBases.Instance;
		}
	}
	/*

		Custom Header: Place your using instructions here, the are placed after any standard header code
		
		You have access to the Service, and other parameters of the TaskDiagram that the script block is contained.

		You can also declare global variables and all methods declared here are global to the class.

	*/
	public static bool Local_variables(ref int thisEndID, ref bool thisEndIsMirrored, ref double xe_HS1, ref double xe_HS2, ref double x_HS1, ref double x_HS2, ref int aftEndID, ref bool aftEndIsMirrored, ref int fwdEndID, ref bool fwdEndIsMirrored, ref double dLaftA, ref double dLaftB, ref double dLfwdA, ref double dLfwdB, ref double Xaft, ref double Xfwd, ref double X, ref double HS1dL, ref double HS2dL, IRuleService Service = null)
	{
	// Clears every output and intermediate so each run starts from zero deductions regardless of
	// what the caller passed in.
	fwdEndID = 0;
	fwdEndIsMirrored = false;
	dLfwdA = 0;
	dLfwdB = 0;
	Xfwd = 0;
	X = 0;
	aftEndID = 0;
	aftEndIsMirrored = false;
	dLaftA = 0;
	dLaftB = 0;
	Xaft = 0;
	thisEndID = 0;
	thisEndIsMirrored = false;
	HS1dL = 0;
	HS2dL = 0;
	xe_HS1 = 0;
	xe_HS2 = 0;
	x_HS1 = 0;
	x_HS2 = 0;
	return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_EndConnQAb0aeb8ff_4c4c_4da9_935f_76fe7838ebdb(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service = null) 
	{
	/*

		Execute Task Script Method

		Task ID: task.autoSkinP.Autoskin.CrossSectionAnalysis.MELVENIX_RV5_EffectiveSpan.EffectiveSpanDiagram.0.2
		Class: ScriptComponentTask
		Method: Script Component Task
		Block Type: Task
		Block Name: EndConnQA
		Script Block UUID: c4386e6e-4e1b-451b-9cd3-c883bdd615d3
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOld, Service); //Function outside from task template
	 return true;
	}
	public static bool Get_type_ID_for_Aft_End_connection(ref MEndConnection EndConnectionAft, ref int aftEndID, ref bool aftEndIsMirrored, ref EHeelType heelTypeOldAft, IRuleService Service = null) //GetConnTypeNo & EndConnQA
	{
	Rules.GetConnTypeNo(EndConnectionAft, out aftEndID, out aftEndIsMirrored);
	// The heel type saved by QA is put back after classification, so a reset only affects the type
	// number and the stored connection keeps the user's heel setting.
	EndConnectionAft.HeelType = heelTypeOldAft;
	return true;
	}
	public static bool Get_dL_for_Aft_End_connection(ref MEndConnection EndConnectionAft, ref MStiffener theStiffener, ref int aftEndID, ref bool aftEndIsMirrored, ref double dLaftA, ref double dLaftB, ref double Xaft, ref double X, ref bool bUseAft, IRuleService Service = null)
	{
	//Aft dL and xe distances 	
	bUseAft = true;
	// For the aft end the A values are its aft side and the B values, with Xaft, its side facing
	// the current end; X is a scratch output overwritten later.
	Rules.EffBendingSpanDoubleSkin(aftEndID, aftEndIsMirrored, bUseAft, EndConnectionAft, theStiffener.Properties.h, out dLaftA, out X);	
	//Fwd dL and xe distances 
	bUseAft = false;
	Rules.EffBendingSpanDoubleSkin(aftEndID, aftEndIsMirrored, bUseAft, EndConnectionAft, theStiffener.Properties.h, out dLaftB, out Xaft);	
	return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_EndConnQA45f95e10_0907_4573_958c_4a48112cf737(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service = null) 
	{
	/*

		Execute Task Script Method

		Task ID: task.autoSkinP.Autoskin.CrossSectionAnalysis.MELVENIX_RV5_EffectiveSpan.EffectiveSpanDiagram.0.3
		Class: ScriptComponentTask
		Method: Script Component Task
		Block Type: Task
		Block Name: EndConnQA
		Script Block UUID: c4386e6e-4e1b-451b-9cd3-c883bdd615d3
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOld, Service); //Function outside from task template
	 return true;
	}
	public static bool Get_type_ID_for_Current_End_connection(ref MEndConnection EndConnection, ref int thisEndID, ref bool thisEndIsMirrored, ref EHeelType heelTypeOld, IRuleService Service = null) //GetConnTypeNo & EndConnQA
	{
	Rules.GetConnTypeNo(EndConnection, out thisEndID, out thisEndIsMirrored);
	// Restores the saved heel type so the QA reset does not persist on the current connection.
	EndConnection.HeelType = heelTypeOld;
	return true;	
	}
	public static bool Get_dL_and_X_for_Hot_spot_1_and_2(ref MEndConnection EndConnection, ref int thisEndID, ref bool thisEndIsMirrored, ref double xe_HS1, ref double xe_HS2, ref MStiffener theStiffener, ref double HS1dL, ref double HS2dL, ref bool bUseAft, IRuleService Service = null) //EffBendingSpanDoubleSkinn
	{
	//HotSpot 1 dL and xe distances 	
	bUseAft = true;
	// HS1 is the aft side and HS2 the fwd side of the current end; their xe values are passed on
	// and may be replaced by the bending span step.
	Rules.EffBendingSpanDoubleSkin(thisEndID,thisEndIsMirrored, bUseAft, EndConnection, theStiffener.Properties.h, out HS1dL, out xe_HS1 );	
	//HotSpot 2 dL and xe distances 	
	bUseAft = false;
	Rules.EffBendingSpanDoubleSkin(thisEndID,thisEndIsMirrored, bUseAft, EndConnection, theStiffener.Properties.h, out HS2dL, out xe_HS2 );		
	return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_EndConnQAfef85799_3c8b_4f9b_a73f_0c5df53fec09(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service = null) 
	{
	/*

		Execute Task Script Method

		Task ID: task.autoSkinP.Autoskin.CrossSectionAnalysis.MELVENIX_RV5_EffectiveSpan.EffectiveSpanDiagram.0.4
		Class: ScriptComponentTask
		Method: Script Component Task
		Block Type: Task
		Block Name: EndConnQA
		Script Block UUID: c4386e6e-4e1b-451b-9cd3-c883bdd615d3
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	CDNV_RV5_EffectiveSpan_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOld, Service); //Function outside from task template
	 return true;
	}
	public static bool Get_type_ID_for_Fwd_End_connection(ref MEndConnection EndConnectionFwd, ref int fwdEndID, ref bool fwdEndIsMirrored, ref EHeelType heelTypeOldFwd, IRuleService Service = null) //GetConnTypeNo & EndConnQA
	{
	Rules.GetConnTypeNo(EndConnectionFwd, out fwdEndID, out fwdEndIsMirrored);
	// Restores the fwd connection's heel type after classification.
	EndConnectionFwd.HeelType = heelTypeOldFwd;	
	return true;
	}
	public static bool Get_dL_for_Fwd_End_connection(ref MEndConnection EndConnectionFwd, ref MStiffener theStiffener, ref int fwdEndID, ref bool fwdEndIsMirrored, ref double dLfwdA, ref double dLfwdB, ref double Xfwd, ref double X, ref bool bUseAft, IRuleService Service = null)
	{
	//Aft dL and xe distances 	
	bUseAft = true;
	// For the fwd end the A values, with Xfwd, face the current end; X again receives a value that
	// is not used.
	Rules.EffBendingSpanDoubleSkin(fwdEndID, fwdEndIsMirrored, bUseAft, EndConnectionFwd, theStiffener.Properties.h, out dLfwdA, out Xfwd);	
	//Fwd dL and xe distances 
	bUseAft = false;
	Rules.EffBendingSpanDoubleSkin(fwdEndID, fwdEndIsMirrored, bUseAft, EndConnectionFwd, theStiffener.Properties.h, out dLfwdB, out X);	
	return true;
	}
	public static bool Get_Warping_span_for_HS_1(ref double xe_HS1, ref double Lf_HS1, ref MStiffener theStiffener, ref double dLaftB, ref double Xaft, ref double HS1dL, IRuleService Service = null) //GetWarpingSpan
	{
	// HS1 warping span runs from the aft end's facing side to the current end's aft side.
	Rules.GetWarpingSpan(theStiffener.WebDist, dLaftB, Xaft, HS1dL, xe_HS1, out Lf_HS1); //Get Warping span
	return true;
	}
	public static bool Get_Warping_span_for_HS_2(ref double xe_HS2, ref double Lf_HS2, ref MStiffener theStiffener, ref double dLfwdA, ref double Xfwd, ref double HS2dL, IRuleService Service = null) //GetWarpingSpan
	{
	// HS2 runs from the current end's fwd side to the fwd end's facing side; argument order puts
	// the aft point first.
	Rules.GetWarpingSpan(theStiffener.WebDist, HS2dL, xe_HS2, dLfwdA, Xfwd, out Lf_HS2); //Get Warping span
	return true;
	}
	public static bool EffectiveBendingSpans(ref MEndConnection EndConnection, ref double Lbdg_HS1, ref double xe_HS1, ref double Lbdg_HS2, ref double xe_HS2, ref MStiffener theStiffener, ref double x_HS1, ref double x_HS2, ref double dLaftA, ref double dLaftB, ref double dLfwdA, ref double dLfwdB, ref double HS1dL, ref double HS2dL, IRuleService Service = null)//EffBendingSpanHS1andHS2
	{
	// xe_HS1 and xe_HS2 are both read and overwritten, so the hot spot positions below use the
	// adjusted values.
	Rules.EffBendingSpanHS1andHS2(EndConnection.DoubleSkin,theStiffener.WebDist,dLaftA,dLaftB,dLfwdA,dLfwdB,HS1dL,HS2dL,xe_HS1,xe_HS2,out xe_HS1,out xe_HS2,out Lbdg_HS1,out Lbdg_HS2); //EffBendingSpanHS1andHS2		
	// Hot spot position is deduction plus xe, measured from the current end.
	x_HS1 = HS1dL + xe_HS1;
	x_HS2 = HS2dL + xe_HS2;
	return true;
	}

	/*

		Execute Rules Script Method

		Rule ID: properties.rule.MELVENIX-RV5.EffectiveSpan.TaskGetBendingSpans.aft
		Class: EffectiveSpanClass
		Method: TaskGetBendingSpans
		Block Type: Script Component Block
		Block Name: Script Block
		Script Block UUID: b0aeb8ff-4c4c-4da9-935f-76fe7838ebdb
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	public static bool RunLinkCompiled(ref MEndConnection EndConnectionAft, ref MEndConnection EndConnection, ref MEndConnection EndConnectionFwd, ref int thisEndID, ref bool thisEndIsMirrored, ref double Lbdg_HS1, ref double xe_HS1, ref double Lf_HS1, ref double Lbdg_HS2, ref double xe_HS2, ref double Lf_HS2, ref MStiffener theStiffener, ref double x_HS1, ref double x_HS2, IRuleService Service = null)
	{
		// if service is null, Service to the global setting
		if (Service == null) 
			Service = GlobalService;


	int aftEndID = 0;	
	bool aftEndIsMirrored = false;	
	int fwdEndID = 0;	
	bool fwdEndIsMirrored = false;	
	double dLaftA = 0;	double dLaftB = 0;	double dLfwdA = 0;	double dLfwdB = 0;	double Xaft = 0;	double Xfwd = 0;	double X = 0;	double HS1dL = 0;	double HS2dL = 0; 
	EHeelType heelTypeOld = EHeelType.None;	
	EHeelType heelTypeOldAft = EHeelType.None;	
	EHeelType heelTypeOldFwd = EHeelType.None;	
	bool bUseAft = false; 


	Local_variables(ref thisEndID,ref thisEndIsMirrored,ref xe_HS1,ref xe_HS2,ref x_HS1,ref x_HS2,ref aftEndID,ref aftEndIsMirrored,ref fwdEndID,ref fwdEndIsMirrored,ref dLaftA,ref dLaftB,ref dLfwdA,ref dLfwdB,ref Xaft,ref Xfwd,ref X,ref HS1dL,ref HS2dL,Service);
	{// Task network
	MEndConnection theendconn_0 =null;
	EHeelType heeltypeold_1 = EHeelType.None;
	{theendconn_0=EndConnectionAft;
	// Each connection keeps its own saved heel type so restoring one end cannot leak into another.
	heeltypeold_1=heelTypeOldAft;
	Call_CDNV_RV5_EffectiveSpan_EndConnQAb0aeb8ff_4c4c_4da9_935f_76fe7838ebdb( ref heeltypeold_1, ref theendconn_0, Service);
	 EndConnectionAft=theendconn_0;
	heelTypeOldAft=heeltypeold_1;
	}
	Get_type_ID_for_Aft_End_connection( ref EndConnectionAft, ref aftEndID, ref aftEndIsMirrored, ref heelTypeOldAft, Service);
	Get_dL_for_Aft_End_connection( ref EndConnectionAft, ref theStiffener, ref aftEndID, ref aftEndIsMirrored, ref dLaftA, ref dLaftB, ref Xaft, ref X, ref bUseAft, Service);
	MEndConnection theendconn_2 =null;
	EHeelType heeltypeold_3 = EHeelType.None;
	{theendconn_2=EndConnection;
	heeltypeold_3=heelTypeOld;
	Call_CDNV_RV5_EffectiveSpan_EndConnQA45f95e10_0907_4573_958c_4a48112cf737( ref heeltypeold_3, ref theendconn_2, Service);
	 EndConnection=theendconn_2;
	heelTypeOld=heeltypeold_3;
	}
	Get_type_ID_for_Current_End_connection( ref EndConnection, ref thisEndID, ref thisEndIsMirrored, ref heelTypeOld, Service);
	Get_dL_and_X_for_Hot_spot_1_and_2( ref EndConnection, ref thisEndID, ref thisEndIsMirrored, ref xe_HS1, ref xe_HS2, ref theStiffener, ref HS1dL, ref HS2dL, ref bUseAft, Service);
	MEndConnection theendconn_4 =null;
	EHeelType heeltypeold_5 = EHeelType.None;
	{theendconn_4=EndConnectionFwd;
	heeltypeold_5=heelTypeOldFwd;
	Call_CDNV_RV5_EffectiveSpan_EndConnQAfef85799_3c8b_4f9b_a73f_0c5df53fec09( ref heeltypeold_5, ref theendconn_4, Service);
	 EndConnectionFwd=theendconn_4;
	heelTypeOldFwd=heeltypeold_5;
	}
	Get_type_ID_for_Fwd_End_connection( ref EndConnectionFwd, ref fwdEndID, ref fwdEndIsMirrored, ref heelTypeOldFwd, Service);
	Get_dL_for_Fwd_End_connection( ref EndConnectionFwd, ref theStiffener, ref fwdEndID, ref fwdEndIsMirrored, ref dLfwdA, ref dLfwdB, ref Xfwd, ref X, ref bUseAft, Service);
	// Both warping spans need all three ends processed first, so they follow the fwd end steps.
	Get_Warping_span_for_HS_1( ref xe_HS1, ref Lf_HS1, ref theStiffener, ref dLaftB, ref Xaft, ref HS1dL, Service);
	Get_Warping_span_for_HS_2( ref xe_HS2, ref Lf_HS2, ref theStiffener, ref dLfwdA, ref Xfwd, ref HS2dL, Service);
	// Bending spans come last because they use the pre-adjustment xe values already fed to the
	// warping spans.
	EffectiveBendingSpans( ref EndConnection, ref Lbdg_HS1, ref xe_HS1, ref Lbdg_HS2, ref xe_HS2, ref theStiffener, ref x_HS1, ref x_HS2, ref dLaftA, ref dLaftB, ref dLfwdA, ref dLfwdB, ref HS1dL, ref HS2dL, Service);
	}
	return true;
	}

}
}
