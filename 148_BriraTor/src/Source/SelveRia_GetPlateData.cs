/*
 * Copies each plate of a panel into a flat PlateData record and registers the resulting array in a
 * group table under the panel's name. RunLinkCompiled initialises an empty list and a plate count.
 * It then calls Add_new_plate in a loop whose counter is advanced inside that method, and finally
 * hands the list to Add_array_of_plates. A panel without plates leaves the group table untouched.
 */
#pragma warning disable
using System.Text.Json.Serialization;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.TaskSupport;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using System.Runtime.CompilerServices;
using GALDALOR.Common.Units;
using BriraTor.Interfaces;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.Nauticus.Hull.WordContentControlReport.Wrapper;
using GALDALOR.Nauticus.WordRuleReport.API;
using GALDALOR.ShipRules.WordReportCommon;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Enums;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Enums.Distance;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Enums.Position;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Enums.Table;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.OpenXml.OpenXmlTypes;
using DX = DocumentFormat.OpenXml;
using DXW = DocumentFormat.OpenXml.Wordprocessing;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.OpenXml.OpenXmlTypes.Math;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Commons;
using GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.NauticusPart;
using OpenXmlUtils = GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Commons.Utils.Utils;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis.Core;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.Timing;
namespace BriraTor.Source
{
    public class SelveRia_GetPlateData:GALDALOR.ShipRules.Common.TaskDiagramBase
    {
		/// <summary>
		/// Sets up the loop state; nPlates is read once from the panel here and is not refreshed
		/// while the loop runs.
		/// </summary>
		public static bool Initialise_variablesbc05e240_ba4f_4116_abd2_1b76ccbe08bb(ref MPanel reportPanel, ref ListPlateData platesArray, ref int nPlates, ref int iPlate, IRuleService Service=null)
		{
			platesArray=new ListPlateData();
			nPlates=reportPanel.Plates.Count;
			iPlate=0;
			return true;
		}
		/// <summary>
		/// Reads the plate at iPlate and copies its name, end coordinates, breadth, thickness and
		/// areas. It then advances iPlate by one, and the while loop in RunLinkCompiled ends only
		/// because of that increment.
		/// </summary>
		public static bool Add_new_plate(ref MPanel reportPanel, ref ListPlateData platesArray, ref PlateData thisPlate, ref MPlate plate, ref MMaterial mMaterial, ref string sigmaF, ref int iPlate, ref MPoint start, ref MPoint end, ref double Y, ref double Z, IRuleService Service=null)
		{
			plate=reportPanel.Plates[iPlate];
			thisPlate = new PlateData();
			start = plate.StartPoint;
			end = plate.EndPoint;
			thisPlate.PlateId = plate.Name;
			thisPlate.startY = start.Y;
			thisPlate.startZ = start.Z;
			thisPlate.endY = end.Y;
			thisPlate.endZ = end.Z;
			thisPlate.Breadth = plate.Breadth;
			thisPlate.Thickness = plate.Thickness;
			thisPlate.GrossArea = plate.GrossArea;
			thisPlate.CutOutArea = plate.CutOutArea;
			mMaterial = plate.Material;
			// Yield is stored as text from the default ToString, so its format follows the current
			// culture rather than a fixed one.
			sigmaF = mMaterial.SigmaF.ToString();
			thisPlate.Yield = sigmaF;
			// Side C, R or L becomes the same single letter; any other value leaves MaterialSide
			// as the new PlateData had it.
			if (plate.MaterialSide == MEnumMaterialSide.C)
			{
				thisPlate.MaterialSide = "C";
				;
			}
			else if (plate.MaterialSide == MEnumMaterialSide.R)
			{
				thisPlate.MaterialSide = "R";
				;
			}
			else if (plate.MaterialSide == MEnumMaterialSide.L)
			{
				thisPlate.MaterialSide = "L";
				;
			}
			platesArray.Add(thisPlate);
			iPlate=iPlate + 1;
			return true;
		}
		public static bool Add_array_of_plates(ref MPanel reportPanel, ref GroupTable GrTabPlateData, ref ListPlateData platesArray, IRuleService Service=null)
		{
			// The entry receives an array copy of the list, keyed by the panel name.
			GrTabPlateData.AddGroupEntry((reportPanel.Name), platesArray.ToArray());
			return true;
		}
		new public static bool RunLinkCompiled(ref MPanel reportPanel, ref GroupTable GrTabPlateData, IRuleService Service=null)
		{
			if (Service == null)
			{
				Service=(GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService);
			}
			ListPlateData platesArray =  null;
			PlateData thisPlate =  null;
			MPlate plate =  null;
			MMaterial mMaterial =  null;
			string sigmaF =  "";
			int nPlates =  0;
			int iPlate =  0;
			Initialise_variablesbc05e240_ba4f_4116_abd2_1b76ccbe08bb(ref reportPanel, ref platesArray, ref nPlates, ref iPlate, Service );
			// The guard skips both the loop and the group entry when the panel has no plates.
			if (nPlates > 0)
			{
				// Each pass adds one record, so after the loop platesArray holds nPlates entries
				// in the panel's plate order.
				while (iPlate < nPlates)
				{
					MPoint start =  null;
					MPoint end =  null;
					double Y =  0d;
					double Z =  0d;
					Add_new_plate(ref reportPanel, ref platesArray, ref thisPlate, ref plate, ref mMaterial, ref sigmaF, ref iPlate, ref start, ref end, ref Y, ref Z, Service);
				}
				Add_array_of_plates(ref reportPanel, ref GrTabPlateData, ref platesArray, Service);
			}
			return true;
		}
    }
}
