/*
 * Loads the minimum hull girder section requirements for one longitudinal position from an HDF5
 * table and appends them, formatted as text, to a list the caller supplies. RunLinkCompiled
 * prepares an empty list and passes it, with the paths and the position, through a task execution
 * context to an HDF5 reader. It then reads the filled list back out of that context. When rows
 * came back, Save_MinHG_req turns the first two into bottom and equivalent-deck report entries and
 * adds one combined record to HGMinHGReqArray.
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
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis.Core;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.Timing;
namespace BriraTor.Source
{
    public class SelveRia_GetMinHGReq:GALDALOR.ShipRules.Common.TaskDiagramBase
    {
		/// <summary>
		/// Gives the reader a fresh empty list to fill; RunLinkCompiled calls it before the list is
		/// stored in the execution context.
		/// </summary>
		public static bool DeclareAndInit276a10b4_9b69_4220_8df4_37dd9f509811(ref ListMinHullGirderSectionReq minHullGirderSectReqArray, IRuleService Service=null)
		{
			minHullGirderSectReqArray = new ListMinHullGirderSectionReq();
			return true;
		}
		/// <summary>
		/// Builds one HGReq_MinHGReq from entries 0 and 1 of minHullGirderSectReqArray, so the list
		/// needs at least two items, and appends it to HGMinHGReqArray, which must already exist.
		/// Entry 0 fills the bottom part and entry 1 the equivalent-deck part.
		/// </summary>
		public static bool Save_MinHG_req(ref ListHGReq_MinHGReq HGMinHGReqArray, ref ListMinHullGirderSectionReq minHullGirderSectReqArray, ref HGReq_MinHGReq HGreq, ref MinHullGirderSectionReqRep minReqBott, ref MinHullGirderSectionReqRep minReqEqDeck, IRuleService Service=null)
		{
			HGreq = new HGReq_MinHGReq();
			minReqBott = new MinHullGirderSectionReqRep();
			// Invariant culture keeps a point as the decimal separator whatever the machine
			// locale; "0.000" rounds to three places, so 1.23456 becomes "1.235".
			minReqBott.MinSectMod = minHullGirderSectReqArray[0].MinSectMod.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
			;
			minReqBott.SteelGrade = minHullGirderSectReqArray[0].SteelGrade;
			// Yield is rounded to a whole number, so 235.4 becomes "235", while the material
			// factor below keeps two decimals, so 0.781 becomes "0.78".
			minReqBott.MinYield = minHullGirderSectReqArray[0].MinYield.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
			minReqBott.MaterialFactor = minHullGirderSectReqArray[0].MaterialFactor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			minReqBott.MinMomOfInertia = minHullGirderSectReqArray[0].MinMomOfInertia.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
			HGreq.MinHGReqBott = minReqBott;
			minReqEqDeck = new MinHullGirderSectionReqRep();
			minReqEqDeck.MinSectMod = minHullGirderSectReqArray[1].MinSectMod.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
			;
			minReqEqDeck.SteelGrade = minHullGirderSectReqArray[1].SteelGrade;
			minReqEqDeck.MinYield = minHullGirderSectReqArray[1].MinYield.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
			minReqEqDeck.MaterialFactor = minHullGirderSectReqArray[1].MaterialFactor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			minReqEqDeck.MinMomOfInertia = minHullGirderSectReqArray[1].MinMomOfInertia.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
			HGreq.MinHGReqEqDeck = minReqEqDeck;
			// Only the combined record goes into the list; the bottom and deck parts reach it
			// through its properties.
			HGMinHGReqArray.Add(HGreq);
			return true;
		}
		new public static bool RunLinkCompiled(ref string HGSPath, ref string HDF5Path, ref double XPosMM, ref ListHGReq_MinHGReq HGMinHGReqArray, IRuleService Service=null)
		{
			// Falls back to the shared service so the helpers always receive a service instance.
			if (Service == null)
			{
				Service=(GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService);
			}
			ListMinHullGirderSectionReq minHullGirderSectReqArray =  null;
			HGReq_MinHGReq HGreq =  null;
			DeclareAndInit276a10b4_9b69_4220_8df4_37dd9f509811(ref minHullGirderSectReqArray, Service );
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext tec = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			// HDF5Group, ItemArrayName and ReplaceKeyVariableName below hold the same strings as
			// the keys stored here.
			tec["HDF5Path"] = HDF5Path;
			tec["HGSPath"] = HGSPath;
			tec["minHullGirderSectReqArray"] = minHullGirderSectReqArray;
			tec["XPosMM"] = XPosMM;
			new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {
				HDF5Group = "HGSPath",
				HDF5Table = "MinimumHullGirderSectionRequirement",
				ItemArrayName = "minHullGirderSectReqArray",
				ItemType = "Scripting.MinHullGirderSectionReq",
				ReplaceKeyColumnIndex = 0,
				ReplaceKeyVariableName = "XPosMM",
				RowCount = -1,
				RowIndexFirst = -1,
			}.Execute(null, tec);
			// The list is taken back from the context after Execute, so whatever list the reader
			// left under this key is used; the cast expects that type.
			minHullGirderSectReqArray = (ListMinHullGirderSectionReq)tec["minHullGirderSectReqArray"];
			// With no rows, nothing is appended and the method still returns true.
			if (minHullGirderSectReqArray.Count > 0)
			{
				MinHullGirderSectionReqRep minReqBott =  null;
				MinHullGirderSectionReqRep minReqEqDeck =  null;
				Save_MinHG_req(ref HGMinHGReqArray, ref minHullGirderSectReqArray, ref HGreq, ref minReqBott, ref minReqEqDeck, Service);
			}
			return true;
		}
    }
}
