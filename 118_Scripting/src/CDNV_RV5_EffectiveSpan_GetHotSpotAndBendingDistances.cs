using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace Scripting
{
public class CDNV_RV5_EffectiveSpan_GetHotSpotAndBendingDistances : TaskDiagramBase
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
	public static bool Script(IRuleService Service = null)
	{
		return true;
	}
	public static bool Call_CDNV_RV5_EffectiveSpan_EndConnQA(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service = null)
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
	public static bool Get_type_ID_for_connection(ref MEndConnection endConnection, ref int id, ref bool isMirrored, IRuleService Service = null)
	{
	// Runs after the QA step so the type number reflects any heel or bracket reset.
	Rules.GetConnTypeNo(endConnection, out id, out isMirrored);	
	return true;
	}
	public static bool Get_dL_and_xe_distances(ref MEndConnection endConnection, ref double dLaft, ref double dLfwd, ref double xe_aft, ref double xe_fwd, ref double stiffenerHeight, ref int id, ref bool isMirrored, ref bool bUseAft, IRuleService Service = null)
	{
	//Aft dL and xe distances 	
	bUseAft = true;
	// The same end is evaluated twice, once for each side of it, giving a deduction and xe per
	// side.
	Rules.EffBendingSpanDoubleSkin(id, isMirrored, bUseAft, endConnection, stiffenerHeight, out dLaft, out xe_aft);	
	//Fwd dL and xe distances 
	bUseAft = false;
	Rules.EffBendingSpanDoubleSkin(id, isMirrored, bUseAft, endConnection, stiffenerHeight, out dLfwd, out xe_fwd);	
	return true;
	}
	public static bool Get_smallest_dL_and_update_distances(ref double dLaft, ref double dLfwd, ref double xe_aft, ref double xe_fwd, ref double dLmin, IRuleService Service = null)
	{
	// For single skin both sides take the smaller deduction and the excess moves into xe, so dL +
	// xe per side is unchanged. Example: dLaft 0.4, dLfwd 0.25, xe_aft 0.1 gives dL 0.25 and
	// xe_aft 0.25.
	dLmin=Math.Min(dLaft,dLfwd);	
	xe_aft =xe_aft+(dLaft-dLmin);	
	xe_fwd =xe_fwd+(dLfwd-dLmin);		
	dLaft=dLmin;
	dLfwd=dLmin;	
	return true;
	}

	/*

		Execute Rules Script Method

		Rule ID: properties.rule.MELVENIX-RV5.EffectiveSpan.GetHotSpotAndBendingDistances
		Class: EffectiveSpanClass
		Method: GetHotSpotAndBendingDistances
		Block Type: Script Component Block
		Block Name: Script Block
		Script Block UUID: e657be58-a931-4ad0-9080-a2a6153ca793
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	public static bool RunLinkCompiled(ref MEndConnection endConnection, ref double dLaft, ref double dLfwd, ref double xe_aft, ref double xe_fwd, ref double stiffenerHeight, ref int id, ref bool isMirrored, IRuleService Service = null)
	{
		// if service is null, Service to the global setting
		if (Service == null) 
			Service = GlobalService;


	EHeelType heelTypeOld = EHeelType.None;	
	bool bUseAft = false;	

	Script( Service);
	{// Task network
	MEndConnection theendconn_0 =null;
	{theendconn_0=endConnection;
	// QA may reset the heel type and zero bracket sizes on the connection before it is classified.
	Call_CDNV_RV5_EffectiveSpan_EndConnQA( ref heelTypeOld, ref theendconn_0, Service);
	 endConnection=theendconn_0;
	}
	Get_type_ID_for_connection( ref endConnection, ref id, ref isMirrored, Service);
	// The heel type saved by QA is put back after classification, as in TaskGetBendingSpans.
	endConnection.HeelType = heelTypeOld;
	Get_dL_and_xe_distances( ref endConnection, ref dLaft, ref dLfwd, ref xe_aft, ref xe_fwd, ref stiffenerHeight, ref id, ref isMirrored, ref bUseAft, Service);
	// Double skin keeps the two sides' distances separate; only single skin is equalised.
	if (!endConnection.DoubleSkin)		
	{
	double dLmin=0;	
	Get_smallest_dL_and_update_distances( ref dLaft, ref dLfwd, ref xe_aft, ref xe_fwd, ref dLmin, Service);
	}
	}
	return true;
	}

}
}
