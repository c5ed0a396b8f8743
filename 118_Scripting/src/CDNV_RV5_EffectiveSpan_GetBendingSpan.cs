using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace Scripting
{
public class CDNV_RV5_EffectiveSpan_GetBendingSpan : TaskDiagramBase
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
	public static bool Variables(ref MStiffener theStiffener, ref double stiffenerHeight, ref MEndConnection EndConnectionAft, ref MEndConnection EndConnectionFwd, IRuleService Service = null) 
	{
	//Global variabels from MStiffener		
	stiffenerHeight = theStiffener.Properties.h;
	// The returned connections are the stiffener's own objects, so changes made downstream by the
	// QA step reach the stiffener.
	EndConnectionAft = theStiffener.EndConnectionAft;	
	EndConnectionFwd = theStiffener.EndConnectionFwd;
	return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances(ref double stiffenerHeight, ref MEndConnection endConnection, ref double dLaft, ref double dLfwd, ref double xe_aft, ref double xe_fwd, ref int id, ref bool isMirrored, IRuleService Service = null) 
	{
	/*

		Execute Task Script Method

		Task ID: task.autoSkinP.Autoskin.CrossSectionAnalysis.MELVENIX_RV5_EffectiveSpan.EffectiveSpanDiagram.1
		Class: ScriptComponentTask
		Method: Script Component Task
		Block Type: Task
		Block Name: GetHotSpotAndBendingDistances
		Script Block UUID: e657be58-a931-4ad0-9080-a2a6153ca793
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances.RunLinkCompiled(ref endConnection, ref dLaft, ref dLfwd, ref xe_aft, ref xe_fwd, ref stiffenerHeight, ref id, ref isMirrored, Service); //Function outside from task template
	 return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances0c31b49a_2561_4280_b770_2f031f5c1a87(ref double stiffenerHeight, ref bool isMirrored, ref int id, ref double xe_fwd, ref double xe_aft, ref double dLfwd, ref double dLaft, ref MEndConnection endConnection, IRuleService Service = null) 
	{
	/*

		Execute Task Script Method

		Task ID: task.autoSkinP.Autoskin.CrossSectionAnalysis.MELVENIX_RV5_EffectiveSpan.EffectiveSpanDiagram.3
		Class: ScriptComponentTask
		Method: Script Component Task
		Block Type: Task
		Block Name: GetHotSpotAndBendingDistances
		Script Block UUID: e657be58-a931-4ad0-9080-a2a6153ca793
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances.RunLinkCompiled(ref endConnection, ref dLaft, ref dLfwd, ref xe_aft, ref xe_fwd, ref stiffenerHeight, ref id, ref isMirrored, Service); //Function outside from task template
	return true;
	}
	public static bool Warping_span(ref MStiffener theStiffener, ref double Lf, ref double dL_aft_fwd, ref double dL_fwd_aft, ref double xe_aft_fwd, ref double xe_fwd_aft, IRuleService Service = null)
	{
	// Only the B distances and their xe values feed the warping span: the fwd-side values of the
	// aft end and the aft-side values of the fwd end.
	Rules.GetWarpingSpan(theStiffener.WebDist,dL_aft_fwd,xe_aft_fwd,dL_fwd_aft,xe_fwd_aft,out Lf ); //Get Warping span
	return true;
	}
	public static bool Effective_Bending_Span_and_Distances(ref MStiffener theStiffener, ref double Lbdg, ref double x_HS1, ref double x_HS2, ref double xe_HS1, ref double xe_HS2, ref double dL_aft_fwd, ref double dL_fwd_aft, ref double xe_aft_fwd, ref double xe_fwd_aft, IRuleService Service = null)
	{
	// Hot spot positions come from the inner-side distances of each end; x is dL plus xe, e.g. dL
	// 0.3 and xe 0.05 give 0.35.
	xe_HS1=xe_aft_fwd;
	xe_HS2=xe_fwd_aft;
	x_HS1 = dL_aft_fwd + xe_aft_fwd;
	x_HS2 = dL_fwd_aft + xe_fwd_aft;
	//Get Effective bending span 	
	Lbdg = theStiffener.WebDist - dL_aft_fwd - dL_fwd_aft;
	return true;
	}

	/*

		Execute Rules Script Method

		Rule ID: properties.rule.MELVENIX-RV5.EffectiveSpan.GetBendingSpan
		Class: EffectiveSpanClass
		Method: GetBendingSpan
		Block Type: Script Component Block
		Block Name: Script Block
		Script Block UUID: 8bfede20-b252-402e-9bd0-6baa58ddef85
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	public static bool RunLinkCompiled(ref MStiffener theStiffener, ref double Lbdg, ref double Lf, ref double x_HS1, ref double x_HS2, ref double xe_HS1, ref double xe_HS2, ref int aftId, ref int fwdId, ref bool isAftMirrored, ref bool isFwdMirrored, IRuleService Service = null)
	{
		// if service is null, Service to the global setting
		if (Service == null) 
			Service = GlobalService;


	// Locals start at zero so unset outputs of the end calculations read as no deduction.
	double stiffenerHeight=0;	
	MEndConnection EndConnectionAft=null,EndConnectionFwd=null;	
	double dLaftA=0,dLaftB=0,dLfwdA=0,dLfwdB=0,Xaft=0,Xfwd=0,X=0; 

	Variables(ref theStiffener,ref stiffenerHeight,ref EndConnectionAft,ref EndConnectionFwd,Service);
	{// Task network
	MEndConnection conn_0 =null;
	double dLafta_1=0,dLaftb_2=0,Xaft_3=0,X_4=0;
	int id_5=0;
	bool isMirrored_6=false;
	{conn_0=EndConnectionAft;
	dLafta_1=dLaftA;
	dLaftb_2=dLaftB;
	X_4=X;
	Xaft_3=Xaft;
	id_5=aftId;
	isMirrored_6=isAftMirrored;
	// The callee's parameter order differs from this wrapper's: dLafta_1 and dLaftb_2 become its
	// dLaft and dLfwd, and X_4 and Xaft_3 its xe_aft and xe_fwd, so Xaft ends up as the aft end's
	// fwd-side xe.
	Call_CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances( ref stiffenerHeight, ref conn_0, ref dLafta_1, ref dLaftb_2, ref X_4, ref Xaft_3, ref id_5, ref isMirrored_6, Service);
	 EndConnectionAft=conn_0;
	dLaftA=dLafta_1;
	dLaftB=dLaftb_2;
	Xaft=Xaft_3;
	aftId=id_5;
	isAftMirrored=isMirrored_6;
	}
	MEndConnection endconnection_7 =null;
	double dLfwda_8=0,dLfwdb_9=0,Xfwd_10=0,X_11=0;
	int id_12=0;
	bool isMirrored_13=false;
	{endconnection_7=EndConnectionFwd;
	dLfwda_8=dLfwdA;
	dLfwdb_9=dLfwdB;
	Xfwd_10=Xfwd;
	X_11=X;
	id_12=fwdId;
	isMirrored_13=isFwdMirrored;
	// This wrapper takes its arguments in reversed order; mapped back, dLfwda_8 and dLfwdb_9 are
	// dLaft and dLfwd, and Xfwd_10 is the fwd end's aft-side xe paired with dLfwdB.
	Call_CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances0c31b49a_2561_4280_b770_2f031f5c1a87( ref stiffenerHeight, ref isMirrored_13, ref id_12, ref X_11, ref Xfwd_10, ref dLfwda_8, ref dLfwdb_9, ref endconnection_7, Service);
	EndConnectionFwd=endconnection_7;
	dLfwdB=dLfwdb_9;
	Xfwd=Xfwd_10;
	X=X_11;
	fwdId=id_12;
	isFwdMirrored=isMirrored_13;
	}
	// Warping span must be taken before the bending span step, which only reads these values, but
	// both need the two end calls done first.
	Warping_span( ref theStiffener, ref Lf, ref dLaftB, ref dLfwdB, ref Xaft, ref Xfwd, Service);
	Effective_Bending_Span_and_Distances( ref theStiffener, ref Lbdg, ref x_HS1, ref x_HS2, ref xe_HS1, ref xe_HS2, ref dLaftB, ref dLfwdB, ref Xaft, ref Xfwd, Service);
	}
	return true;
	}

}
}
