using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace Scripting
{
public class CDNV_RV5_EffectiveSpan_EndConnQA : TaskDiagramBase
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
	public static bool Check_heel_type(ref MEndConnection theEndConn, ref EHeelType heelTypeOld, IRuleService Service = null) //Check if the heeltype is possible with current configuration. 
	{
		// The heel type is recorded before any reset so the caller can restore it after the
		// connection type is looked up.
		heelTypeOld = theEndConn.HeelType;
		if (theEndConn.HeelType == EHeelType.Heel25 || theEndConn.HeelType == EHeelType.Heel50) // THEN IF ERROR: heelType is 25 or 50
		{
			// A 25 or 50 heel cannot sit beside a bracket on the supported side, so the heel is
			// dropped when that side's bracket is set.
			if ((theEndConn.SupportStiffener == ESuppStiffener.FStiff || theEndConn.SupportStiffener == ESuppStiffener.Fender) && theEndConn.BracketTypeFwd.ToString() != EBracketType.None.ToString()) // AND IF ERROR: support is bracket at forward or tripbracket and forward bracket is used
			{
				theEndConn.HeelType = EHeelType.None; //THEN heeltype set to none
			}
			else if ((theEndConn.SupportStiffener == ESuppStiffener.AStiff || theEndConn.SupportStiffener == ESuppStiffener.Facemat) && theEndConn.BracketTypeAft.ToString() != EBracketType.None.ToString()) //IF ERROR: support is bracket at aft or facemat and aft bracket is used
			{
				theEndConn.HeelType = EHeelType.None; //THEN heeltype set to none
			}
		}
		// Always returns true; contradictions are corrected in place rather than reported.
		return true;
	}

	public static bool Check_NoSupport(ref MEndConnection theEndConn, IRuleService Service = null) //Check end connection support 
	{
		// Without a support stiffener, bracket, tripping bracket and soft toe sizes have nothing
		// to attach to, so they are zeroed.
		if (theEndConn.SupportStiffener == ESuppStiffener.None) //IF ERROR: no support 
		{
			theEndConn.BracketLenghtAft = 0;
			theEndConn.BracketLenghtFwd = 0;
			theEndConn.BracketRadiusAft = 0;
			theEndConn.BracketRadiusFwd = 0;
			theEndConn.TriBracketBottom=0;
			theEndConn.SoftToe = false;
			theEndConn.SoftToelength = 0;
			theEndConn.SoftToeRadius = 0;			
		}
		return true;
	}

	/*

		Execute Rules Script Method

		Rule ID: properties.rule.MELVENIX-RV5.EffectiveSpan.EndConnQA
		Class: EffectiveSpanClass
		Method: EndConnQA
		Block Type: Script Component Block
		Block Name: Script Block
		Script Block UUID: c4386e6e-4e1b-451b-9cd3-c883bdd615d3
		Script Language: Cs
		Using Files: <no value>
		ProgID: 

	*/
	public static bool RunLinkCompiled(ref MEndConnection theEndConn, ref EHeelType heelTypeOld, IRuleService Service = null)
	{
		// if service is null, Service to the global setting
		if (Service == null) 
			Service = GlobalService;

		// Heel check runs first; the support check only clears sizes and never touches the heel
		// type.
		Check_heel_type(ref theEndConn, ref heelTypeOld, Service);

		Check_NoSupport(ref theEndConn, Service);
		return true;
	}

}
}
