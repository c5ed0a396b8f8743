/*
 * Groups a panel's stiffeners into report rows and adds them to a table group under the panel's
 * name. Each stiffener is reduced to a key made of its profile type, its dimension and a yield
 * text, which is one value or "min to max" over all of its spans. RunLinkCompiled walks the
 * stiffeners in list order and keeps one open row in prevStiffProp. While the key stays the same,
 * the row's LastIdNumber moves forward. A key change closes the row and opens a new one, so only
 * adjacent equal stiffeners merge. The helpers act on RunLinkCompiled's locals through ref
 * parameters and rely on its call order.
 */
using System;
using System.Runtime.CompilerServices;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.CASLanguage.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.BasisScripting;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.Hull;
using GALDALOR.Nauticus.Hull.LoadModel;
using GALDALOR.Nauticus.Hull.MainScantlingApplication;
using GALDALOR.Nauticus.Hull.Meshing;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ModelLink;
using GALDALOR.Nauticus.Hull.MooringModel;
using GALDALOR.Nauticus.Hull.Report;
using GALDALOR.ShipRules.Builtin;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.WordAddIn;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Helpers;
using GALDALOR.ShipRules.Common.Messaging;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.POC;
using ObbeBexHydrodynamics;
using GALDALOR.ShipRules.HullHydroStruct;
using RuleInterfaces.Mooring;
using GALDALOR.ShipRules.Scripting;
using GALDALOR.ShipRules.Report;
using System.Linq;
using OBBEBEX.ShipRules.PanelCalcComponent;
using PanelCalcComponent;
using CTasks_CSRH_WordTrvBhdReport.Interfaces;
using IRuleServiceCommon = GALDALOR.ShipRules.Common.IRuleService;
namespace CTasks_CSRH_WordTrvBhdReport.Source;
using System;
using System.Runtime.CompilerServices;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.CASLanguage.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.BasisScripting;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.Hull;
using GALDALOR.Nauticus.Hull.LoadModel;
using GALDALOR.Nauticus.Hull.MainScantlingApplication;
using GALDALOR.Nauticus.Hull.Meshing;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ModelLink;
using GALDALOR.Nauticus.Hull.MooringModel;
using GALDALOR.Nauticus.Hull.Report;
using GALDALOR.ShipRules.Builtin;
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using GALDALOR.Nauticus.Hull.Report.WordAddIn;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Helpers;
using GALDALOR.ShipRules.Common.Messaging;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.POC;
using ObbeBexHydrodynamics;
using GALDALOR.ShipRules.HullHydroStruct;
using RuleInterfaces.Mooring;
using GALDALOR.ShipRules.Scripting;
using GALDALOR.ShipRules.Report;
using System.Linq;
using OBBEBEX.ShipRules.PanelCalcComponent;
using PanelCalcComponent;
using CTasks_CSRH_WordTrvBhdReport.Interfaces;
using IRuleServiceCommon = GALDALOR.ShipRules.Common.IRuleService;
public class CCSRH_WordTrvBhdReport_GetStiffenerData : TaskDiagramBase
{
	/// <summary>
	/// Resets the loop state to an empty row list, the panel's stiffener count, index zero and no
	/// open row. A null prevStiffProp is what tells the loop to open its first row.
	/// </summary>
	public static bool InitialiseVariables(ref IPcPanel PcPanel, ref ListStiffenerData stiffenersArray, ref StiffenerData prevStiffProp, ref int nStiff, ref int iStiff, IRuleServiceCommon Service = null)
	{
		stiffenersArray = new CTasks_CSRH_WordTrvBhdReport.Interfaces.ListStiffenerData();
		nStiff = PcPanel.PcStiffeners.Count;
		iStiff = 0;
		prevStiffProp = null;
		return true;
	}
	/// <summary>
	/// Builds the row data for the stiffener at iStiff and sets both id fields to its own IdNo, so
	/// it can stand alone as a one-stiffener run. The first span seeds minYield and maxYield, so
	/// each stiffener must have at least one span. Material is provisional here and is replaced by
	/// SetYieldString.
	/// </summary>
	public static bool Properties(ref IPcPanel PcPanel, ref StiffenerData stiffProp, ref IPcStiffener stiffener, ref double minYield, ref double maxYield, ref int iStiff, IRuleServiceCommon Service = null)
	{
		stiffener = PcPanel.PcStiffeners[iStiff];
		stiffProp = new CTasks_CSRH_WordTrvBhdReport.Interfaces.StiffenerData();
		stiffProp.FirstIdNumber = stiffener.IdNo.ToString();
		stiffProp.LastIdNumber = stiffener.IdNo.ToString();
		stiffProp.Type = stiffener.ProfileTypeName;
		stiffProp.Dimension = stiffener.ProfileDimensionString;
		stiffProp.Material = stiffener.StiffenerSpans[0].Yield.ToString();
		minYield = stiffener.StiffenerSpans[0].Yield;
		maxYield = stiffener.StiffenerSpans[0].Yield;
		return true;
	}
	/// <summary>
	/// Widens the running yield range by one span. It is also run on the first span, which seeded
	/// the range, and that leaves the range unchanged.
	/// </summary>
	public static bool MinMaxYield(ref IPcStiffenerSpan span, ref double minYield, ref double maxYield, IRuleServiceCommon Service = null)
	{
		if (span.Yield < minYield)
		{
			minYield = span.Yield;
		}
		if (span.Yield > maxYield)
		{
			maxYield = span.Yield;
		}
		return true;
	}
	/// <summary>
	/// Uses an exact double comparison. Spans that all have yield 315 give "315", while spans of
	/// 235 and 355 give "235 to 355". This text is part of the grouping key, so stiffeners need the
	/// same range to merge.
	/// </summary>
	public static bool SetYieldString(ref StiffenerData stiffProp, ref double minYield, ref double maxYield, IRuleServiceCommon Service = null)
	{
		if (minYield == maxYield)
		{
			stiffProp.Material = minYield.ToString();
		}
		else
		{
			stiffProp.Material = minYield.ToString() + " to " + maxYield.ToString();
		}
		return true;
	}
	/// <summary>
	/// Opens the first row as a separate copy of the current stiffener's data, not as the same
	/// object.
	/// </summary>
	public static bool InitPrevStiffener(ref StiffenerData stiffProp, ref StiffenerData prevStiffProp, IRuleServiceCommon Service = null)
	{
		prevStiffProp = new CTasks_CSRH_WordTrvBhdReport.Interfaces.StiffenerData();
		prevStiffProp.FirstIdNumber = stiffProp.FirstIdNumber;
		prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
		prevStiffProp.Type = stiffProp.Type;
		prevStiffProp.Dimension = stiffProp.Dimension;
		prevStiffProp.Material = stiffProp.Material;
		return true;
	}
	/// <summary>
	/// Extends the open row to the final stiffener when its key matches, just before the row is
	/// appended.
	/// </summary>
	public static bool SetLastId(ref StiffenerData stiffProp, ref StiffenerData prevStiffProp, IRuleServiceCommon Service = null)
	{
		prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
		return true;
	}
	/// <summary>
	/// Appends the object itself. SetPrevStiffener then points prevStiffProp at a new object, so
	/// later id updates never change a row that is already in the list.
	/// </summary>
	public static bool AddPrevStiffener(ref ListStiffenerData stiffenersArray, ref StiffenerData prevStiffProp, IRuleServiceCommon Service = null)
	{
		stiffenersArray.Add(prevStiffProp);
		return true;
	}
	public static bool SetPrevStiffener(ref StiffenerData stiffProp, ref StiffenerData prevStiffProp, IRuleServiceCommon Service = null)
	{
		prevStiffProp = new CTasks_CSRH_WordTrvBhdReport.Interfaces.StiffenerData();
		prevStiffProp.FirstIdNumber = stiffProp.FirstIdNumber;
		prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
		prevStiffProp.Type = stiffProp.Type;
		prevStiffProp.Dimension = stiffProp.Dimension;
		prevStiffProp.Material = stiffProp.Material;
		return true;
	}
	/// <summary>
	/// Does the same as SetLastId, but for a stiffener that is not the last one and matches the
	/// open row. The row now ends at this stiffener's id.
	/// </summary>
	public static bool SetLastIde8cdee01_7928_403e_ab75_154cc7cf71ce(ref StiffenerData stiffProp, ref StiffenerData prevStiffProp, IRuleServiceCommon Service = null)
	{
		prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
		return true;
	}
	public static bool iStiff__(ref int iStiff, IRuleServiceCommon Service = null)
	{
		iStiff++;
		return true;
	}
	/// <summary>
	/// Only reached when the panel has at least one stiffener, so a panel without stiffeners gets
	/// no group entry.
	/// </summary>
	public static bool AddArrayOfStiffeners(ref IPcPanel PcPanel, ref GroupEntry GrTabPcPartStiffener, ref ListStiffenerData stiffenersArray, IRuleServiceCommon Service = null)
	{
		GrTabPcPartStiffener.AddGroupEntry(PcPanel.Name, stiffenersArray.ToArray());
		return true;
	}



	// Main Task code
	public static bool RunLinkCompiled(ref IPcPanel PcPanel, ref GroupEntry GrTabPcPartStiffener, IRuleServiceCommon Service = null)
	{
		
		IRuleServiceCommon srv_ = Service ?? TaskDiagramBase.GlobalService;
		Service = srv_; // Force resolution
		
		ListStiffenerData stiffenersArray = null;
		StiffenerData stiffProp = null;
		StiffenerData prevStiffProp = null;
		IPcStiffener stiffener = null;
		IPcStiffenerSpan span = null;
		double minYield = 0;
		double maxYield = 0;
		int nStiff = 0;
		int iStiff = 0;
		InitialiseVariables(ref PcPanel, ref stiffenersArray, ref prevStiffProp, ref nStiff, ref iStiff, Service);
		if (nStiff > 0)
		{
			while (iStiff < nStiff)
			{
				Properties(ref PcPanel, ref stiffProp, ref stiffener, ref minYield, ref maxYield, ref iStiff, Service);
				int spanCount_ = stiffener.StiffenerSpans.Count;
				for (int i_ = 0; i_ < spanCount_; i_++)
				{
					span = stiffener.StiffenerSpans[i_];
					MinMaxYield(ref span, ref minYield, ref maxYield, Service);
				}
				SetYieldString(ref stiffProp, ref minYield, ref maxYield, Service);
				// Only true for the first stiffener. After that prevStiffProp always holds an open
				// row, and on the first pass the comparison below sees an equal key.
				if (prevStiffProp == null)
				{
					InitPrevStiffener(ref stiffProp, ref prevStiffProp, Service);
				}
				// The id fields are left out of the key, so stiffeners merge by type, dimension
				// and yield text alone.
				bool keyChanged_ = prevStiffProp.Type != stiffProp.Type || prevStiffProp.Dimension != stiffProp.Dimension || prevStiffProp.Material != stiffProp.Material;
				// Trace with keys A, A, B for ids 1, 2, 3. Id 1 opens row 1–1 and the else branch
				// keeps it. Id 2 extends the row to 1–2. Id 3 changes the key and is last, so row
				// 1–2 is appended and a row 3–3 is opened and appended too. With keys A, A, A, the
				// last step extends the row to 1–3 and appends it once.
				if (keyChanged_ || iStiff == nStiff - 1)
				{
					// On the final stiffener, a matching open run is extended to it before being
					// appended.
					if (iStiff == nStiff - 1 && !keyChanged_)
					{
						SetLastId(ref stiffProp, ref prevStiffProp, Service);
					}
					AddPrevStiffener(ref stiffenersArray, ref prevStiffProp, Service);
					// If the final stiffener's key did not change, this fresh row is never
					// appended, because the row just added already ends at that stiffener.
					SetPrevStiffener(ref stiffProp, ref prevStiffProp, Service);
					// A final stiffener that differs from the open run gets its own row.
					if (iStiff == nStiff - 1 && keyChanged_)
					{
						AddPrevStiffener(ref stiffenersArray, ref prevStiffProp, Service);
					}
				}
				else
				{
					SetLastIde8cdee01_7928_403e_ab75_154cc7cf71ce(ref stiffProp, ref prevStiffProp, Service);
				}
				iStiff__(ref iStiff, Service);
			}
			// stiffenersArray holds the rows in stiffener order.
			AddArrayOfStiffeners(ref PcPanel, ref GrTabPcPartStiffener, ref stiffenersArray, Service);
		}
		return true;
	}
}
