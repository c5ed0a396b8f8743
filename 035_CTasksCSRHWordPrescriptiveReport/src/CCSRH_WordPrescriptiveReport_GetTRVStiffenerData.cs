// 035's GetTRVStiffenerData sub-task, written from its RV5 twin (148's SelveRia_GetTRVStiffenerData) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;


namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
/// <summary>
/// Retrieve Stiffener Data for a given reportPanel and update the GroupTable GrTabTRVStiffenerData
/// </summary>
public  class CCSRH_WordPrescriptiveReport_GetTRVStiffenerData	: GALDALOR.ShipRules.Common.TaskDiagramBase
{
#region Initialise variables Tasknode: 'fabfe805-ca85-4416-ab9f-e09521d81d93' 
/// <summary>
/// Sets up the per-panel loop state. The list is created new on every call, so entries from an
/// earlier panel never carry over. nStiff is taken once here, so stiffeners added to the panel
/// during the loop are not visited.
/// </summary>
public static bool Initialise_variablesfabfe805_ca85_4416_ab9f_e09521d81d93(
	ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
	ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, 
	ref int nStiff, 
	ref int iStiff, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: CodeBlockB11EDEC8 ) (cb7671b0-061b-4888-85e7-995ec7e90e59, 1744468308291) ***
            stiffenersArray = new ListStiffenerData();
            nStiff = reportPanel.TransverseStiffeners.Count;
            iStiff = 0;
  // *** USER CODE END ( CodeBlock: CodeBlockB11EDEC8 ) (cb7671b0-061b-4888-85e7-995ec7e90e59, 1744468308291) ***


  return true;
}

#endregion
#region Add_new_stiffener Tasknode: '889c37f7-3fc1-4851-a471-a027bd83448e' 
/// <summary>
/// Builds one report entry from the transverse stiffener at index iStiff and appends it to
/// stiffenersArray. The caller must keep iStiff below TransverseStiffeners.Count, because this
/// method does no bounds check of its own.
/// </summary>
public static bool Add_new_stiffener889c37f7_3fc1_4851_a471_a027bd83448e(
	ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
	ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, 
	ref StiffenerData stiffProp, 
	ref GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener stiffener, 
	ref GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp, 
	ref string stiffId, 
	ref GALDALOR.Nauticus.Hull.CrossSection.MMaterial mMaterial, 
	ref string sigmaF, 
	ref int iStiff, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: CodeBlockB6918ECF ) (a09209e2-fc21-46a4-82ff-e3eb0731ed20, 1744468311134) ***
            stiffener = reportPanel.TransverseStiffeners[iStiff];
            stiffId = stiffener.Name;

            mProp = stiffener.Properties;
            
            mMaterial = stiffener.Material;
            // The material column holds SigmaF as text, using the current culture's number format.
            sigmaF = mMaterial.SigmaF.ToString();
               

            stiffProp = new StiffenerData();
            
            // Differ between FLOOR with Name not assigned and OTHERWISE stiffeners:
            if(mProp.ProfileTypeName != "Program_will_find_a_suitable_prof.")
            {
               // Any profile type other than this exact placeholder text is reported as it stands.
               // The comparison is ordinal and case-sensitive, so a placeholder with different
               // spelling or spacing is not relabelled.
               stiffProp.Type = mProp.ProfileTypeName;
            }
            else
            {
               // A stiffener with the placeholder profile name is reported as a floor or deep
               // girder, not under the placeholder text.
               stiffProp.Type = "Floor/Deep girder";
            }
   
            
            
            stiffProp.Dimension = mProp.DimensionsString;
            stiffProp.ElementType = stiffener.ElementType.ToString();
            stiffProp.Span = stiffener.Span;
            stiffProp.Spacing = stiffener.Spacing;

            stiffProp.Material = sigmaF;

            // Entries are appended in panel order, so the report rows follow the order of
            // TransverseStiffeners.
            stiffenersArray.Add(stiffProp);
  // *** USER CODE END ( CodeBlock: CodeBlockB6918ECF ) (a09209e2-fc21-46a4-82ff-e3eb0731ed20, 1744468311134) ***


  return true;
}

#endregion
#region iStiff+iStiff Tasknode: '1305aa6a-f57b-45da-af28-7b02a44431f0' 
/// <summary>
/// Advances the loop index. It runs after Add_new_stiffener, so each stiffener is visited exactly
/// once.
/// </summary>
public static bool iStiff_iStiff_1305aa6af_57b4_45da_af28_7b02a44431f0(
	ref int iStiff, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: Assignment ) (323bb9e1-5bc1-4faf-8255-ca606d447f49, 1744468313735) ***
            iStiff += 1;
  // *** USER CODE END ( CodeBlock: Assignment ) (323bb9e1-5bc1-4faf-8255-ca606d447f49, 1744468313735) ***


  return true;
}

#endregion
#region Add array of TRVstiffeners Tasknode: '94d06be7-ac77-472b-975c-852bd158dcdf' 
/// <summary>
/// Stores the whole list under the panel name as a single group entry. A second call for the same
/// panel name depends on how GroupTable handles duplicate keys.
/// </summary>
public static bool Add_array_of_TRVstiffeners(
	ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
	ref GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData, 
	ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{


  // *** USER CODE START ( CodeBlock: Add object to GT ) (a891148a-3724-4cff-818b-0ccd1bc84fec, 1744469341401) ***
            GrTabTRVStiffenerData.AddGroupEntry(reportPanel.Name, stiffenersArray.ToArray());
  // *** USER CODE END ( CodeBlock: Add object to GT ) (a891148a-3724-4cff-818b-0ccd1bc84fec, 1744469341401) ***


  return true;
}

#endregion
#region Run executable link as CompiledLink
/// <summary>
/// Collects data for every transverse stiffener of reportPanel, including floors. A panel with no
/// transverse stiffeners adds nothing to GrTabTRVStiffenerData.
/// </summary>
public static bool RunLinkCompiled(
	ref GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, 
	ref GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData, 
	GALDALOR.ShipRules.Common.IRuleService Service = null )
{
	if (Service == null)
	{
		Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
	}

	global::BriraTor.Interfaces.ListStiffenerData stiffenersArray = null;
	StiffenerData stiffProp = null;
	GALDALOR.Nauticus.Hull.CrossSection.MTransverseStiffener stiffener = null;
	GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp = null;
	string stiffId = "";
	GALDALOR.Nauticus.Hull.CrossSection.MMaterial mMaterial = null;
	string sigmaF = "";
	int nStiff = 0;
	int iStiff = 0;

	Initialise_variablesfabfe805_ca85_4416_ab9f_e09521d81d93(ref reportPanel, ref stiffenersArray, ref nStiff, ref iStiff, Service);
	// This guard means an empty panel produces no group entry, rather than an entry with an empty
	// array.
	if (nStiff > 0)
	{
		while (iStiff < nStiff)
		{
			Add_new_stiffener889c37f7_3fc1_4851_a471_a027bd83448e(ref reportPanel, ref stiffenersArray, ref stiffProp, ref stiffener, ref mProp, ref stiffId, ref mMaterial, ref sigmaF, ref iStiff, Service);
			iStiff_iStiff_1305aa6af_57b4_45da_af28_7b02a44431f0(ref iStiff, Service);
		}
		Add_array_of_TRVstiffeners(ref reportPanel, ref GrTabTRVStiffenerData, ref stiffenersArray, Service);
	}
	return true;
}
#endregion

}
}
