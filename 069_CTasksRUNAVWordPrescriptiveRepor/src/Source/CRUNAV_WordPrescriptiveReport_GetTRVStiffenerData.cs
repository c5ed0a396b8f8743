/*
 * Builds a list of summary entries for a panel's transverse stiffeners and stores it in a group
 * table under the panel's name. Each entry holds the stiffener's profile type, dimensions, element
 * type, span, spacing and material factor text. RunLinkCompiled drives the steps in order: it sets
 * up an empty list, a count and an index, adds one entry per stiffener while advancing the index,
 * and then writes the group entry. All steps share state only through the ref locals that
 * RunLinkCompiled passes along.
 */
using System;
using System.Linq;
using Allegro.Common;
using System.Xml.Serialization;

using GALDALOR.ShipRules.Common;
	
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Csis;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    public class CRUNAV_WordPrescriptiveReport_GetTRVStiffenerData : TaskDiagramBase
    {
        /// <summary>
        /// Starts a new empty list and takes the loop bound from the panel's current transverse
        /// stiffener count, so the index runs from 0 to count minus 1.
        /// </summary>
        public static bool Initialise_variables4f31ea74_3c67_4398_a7b1_cb4575108cb2(ref MPanel reportPanel, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListStiffenerData stiffenersArray, ref int nStiff, ref int iStiff, IRuleService Service = null)
        {
			stiffenersArray = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListStiffenerData();
            nStiff = reportPanel.TransverseStiffeners.Count;
            iStiff = 0;

            return true;
        }

        /// <summary>
        /// Requires iStiff to be below the stiffener count, because it indexes the panel's list
        /// directly. The stiffener's material is looked up on the ship by its reference id, and the
        /// welded f1 factor is kept as text via ToString. The new entry is appended, so entries
        /// keep the panel's stiffener order.
        /// </summary>
        public static bool Add_new_stiffener1566bf3a_1110_42fa_b01b_e5c76621031d(ref MPanel reportPanel, ref Ship theShip, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListStiffenerData stiffenersArray, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffenerData stiffProp, ref MTransverseStiffener stiffener, ref MStiffenerProperties mProp, ref string stiffId, ref Material material, ref string f1, ref int iStiff, IRuleService Service = null)
        {
            stiffener = reportPanel.TransverseStiffeners[iStiff];
			stiffId = stiffener.Name;
			mProp = stiffener.Properties;
			material = theShip.Materials.GetMaterialById(stiffener.Material.RefIdToCMaterials);
			f1 = material.Factor_f1_welded.ToString();
			// When the profile type name is the literal "Program_will_find_a_suitable_prof.", the
			// entry shows "Floor/Deep girder" instead; any other name is copied unchanged.
			stiffProp = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffenerData
            { 
                Type = (mProp.ProfileTypeName != "Program_will_find_a_suitable_prof." ? mProp.ProfileTypeName : "Floor/Deep girder"),
                Dimension = mProp.DimensionsString,
                ElementType = stiffener.ElementType.ToString(),
                Span = stiffener.Span,
                Spacing = stiffener.Spacing,
                Material = f1
            };
			
			stiffenersArray.Add(stiffProp);

            return true;
        }

        public static bool iStiff_iStiff_18d55dd6b_94ed_45c1_a615_5dc9d832fd26(ref int iStiff, IRuleService Service = null)
        {
            iStiff = iStiff + 1;

            return true;
        }

        /// <summary>
        /// Stores a one-element object array whose only element is the whole StiffenerData array,
        /// so the table receives the list as a single value keyed by the panel name.
        /// </summary>
        public static bool Add_array_of_TRVstiffeners(ref MPanel reportPanel, ref GroupTable GrTabTRVStiffenerData, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListStiffenerData stiffenersArray, IRuleService Service = null)
        {
            GrTabTRVStiffenerData.AddGroupEntry(reportPanel.Name, new object[] { stiffenersArray.ToArray() });
			
			return true;
        }

        public static bool RunLinkCompiled(ref MPanel reportPanel, ref GroupTable GrTabTRVStiffenerData, ref Ship theShip, IRuleService Service = null )
		{
			// Callers that pass no service fall back to the shared global service, which is then
			// handed to every step.
			if (Service == null)
			{
				Service = TaskDiagramBase.GlobalService;
			}


			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListStiffenerData stiffenersArray = null;
			CTasks_RUNAV_WordPrescriptiveReport.Interfaces.StiffenerData stiffProp = null;
			MTransverseStiffener stiffener = null;
			MStiffenerProperties mProp = null;
			String stiffId = "";
			Material material = null;
			String f1 = "";
			Int32 nStiff = 0;
			Int32 iStiff = 0;

			Initialise_variables4f31ea74_3c67_4398_a7b1_cb4575108cb2(ref reportPanel, ref stiffenersArray, ref nStiff, ref iStiff, Service);
			
			
			// A panel with no transverse stiffeners gets no group table entry at all, not an empty
			// one.
			if (nStiff > 0)
			{

				while (iStiff < nStiff)  
				{

					Add_new_stiffener1566bf3a_1110_42fa_b01b_e5c76621031d(ref reportPanel, ref theShip, ref stiffenersArray, ref stiffProp, ref stiffener, ref mProp, ref stiffId, ref material, 
					      										ref f1, ref iStiff, Service);
					// The index must advance after each add, or the while loop would never end.
					iStiff_iStiff_18d55dd6b_94ed_45c1_a615_5dc9d832fd26(ref iStiff, Service);
				}


				Add_array_of_TRVstiffeners(ref reportPanel, ref GrTabTRVStiffenerData, ref stiffenersArray, Service);
			}

			return true;
		}
    }
}
