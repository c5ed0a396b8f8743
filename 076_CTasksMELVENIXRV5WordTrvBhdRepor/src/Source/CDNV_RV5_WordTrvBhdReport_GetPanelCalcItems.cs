// 076's GetPanelCalcItems sub-task, written from its CSR-H twin (111's CCSRH_WordTrvBhdReport_GetPanelCalcItems): the stiffener
// rows are 076's own sub-task, the plate rows 111's (076 has no plate-data sub-task).
using System;
using System.Xml.XPath;
using Allegro.TaskExecution;
using Allegro.Common;
using Allegro.TaskExecution.Triggering;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;


namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
	/// <summary>
	/// Summary description for CCSRH_WordTrvBhdReport_GetPanelCalcItems.
	/// </summary>
	public class CDNV_RV5_WordTrvBhdReport_GetPanelCalcItems : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
#region Diagram Link Region: DeclareTablesForReport

	/// <summary>
	/// Creates fresh tables on every call, so anything the caller passed in through these
	/// parameters is discarded.
	/// </summary>
	public static bool DeclareTablesForReport( ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabStiffenerData, ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabPlateData, ref 	bool	bFirstLoop, IRuleService Service = null )
	{
		Console.WriteLine("Start: Get panel calc items");

		GrTabStiffenerData = new GroupTable();
		GrTabPlateData = new GroupTable();
		bFirstLoop=true;
		return true;
	}


#endregion Diagram Link Region: DeclareTablesForReport



#region Diagram Link Region: PreparePcPanelLoop

	/// <summary>
	/// Adds one group entry per structure part, named after the part, in both the plate table and
	/// the stiffener table. The two tables therefore stay parallel part by part. The two new
	/// GroupEntry objects created first are replaced straight away by the returned entries.
	/// </summary>
	public static bool PreparePcPanelLoop( ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabStiffenerData, ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabPlateData, ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartStiffener, ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartPlate, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart	pcStructurePart, IRuleService Service = null )
	{
		GrTabPcPartPlate = new GroupEntry();
		GrTabPcPartStiffener = new GroupEntry();
		GrTabPcPartPlate = GrTabPlateData.AddGroupEntry(pcStructurePart.Name, null);
		GrTabPcPartStiffener = GrTabStiffenerData.AddGroupEntry(pcStructurePart.Name, null);
		return true;
	}


#endregion Diagram Link Region: PreparePcPanelLoop



#region Diagram Link Region: Call_CWordTrvBhdReport_GetPlateData

	/// <summary>
	/// Fills the plate group of the current part with one sub-entry for this panel.
	/// </summary>
	public static bool Call_CWordTrvBhdReport_GetPlateData( ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartPlate, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel	PcPanel, IRuleService Service = null )
	{
		global::CTasks_CSRH_WordTrvBhdReport.Source.CCSRH_WordTrvBhdReport_GetPlateData.RunLinkCompiled(ref PcPanel, ref GrTabPcPartPlate, Service);
		return true;
	}


#endregion Diagram Link Region: Call_CWordTrvBhdReport_GetPlateData



#region Diagram Link Region: Call_CWordTrvBhdReport_GetStiffenerData

	/// <summary>
	/// Fills the stiffener group of the current part with one sub-entry for this panel.
	/// </summary>
	public static bool Call_CWordTrvBhdReport_GetStiffenerData( ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartStiffener, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel	PcPanel, IRuleService Service = null )
	{
		global::CTasks_MELVENIX_RV5_WordTrvBhdReport.Source.CDNV_RV5_WordTrvBhdReport_GetStiffenerData.RunLinkCompiled(ref PcPanel, ref GrTabPcPartStiffener, Service);
		return true;
	}


#endregion Diagram Link Region: Call_CWordTrvBhdReport_GetStiffenerData



#region Diagram Link Region: RunLinkCompiled

	/// <summary>
	/// Run method for Link CCSRH_WordTrvBhdReport_GetPanelCalcItems
	/// </summary>
	/// <param name="PcStructureParts">Type: System.Collections.Generic.List&lt;OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart&gt;, Direction: InOut</param>
	/// <param name="GrTabStiffenerData">Type: GALDALOR.ShipRules.Common.GroupTable, Direction: InOut</param>
	/// <param name="GrTabPlateData">Type: GALDALOR.ShipRules.Common.GroupTable, Direction: InOut</param>
	/// <param name="Service">IRuleService instance</param>
	/// <returns>bool</returns>
	public static bool RunLinkCompiled( ref 	System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart>	PcStructureParts, ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabStiffenerData, ref 	GALDALOR.ShipRules.Common.GroupTable	GrTabPlateData, IRuleService Service = null)
	{

		// Walks every panel of every part in list order. The plate data for a panel is always
		// gathered before its stiffener data, and both go under the part entry prepared for that
		// part.
		Service = Service ?? GlobalService;
		GroupEntry GrTabPcPartStiffener = default;
		GroupEntry GrTabPcPartPlate = default;
		bool bFirstLoop = false;
		OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart = default;

		DeclareTablesForReport(ref GrTabStiffenerData, ref GrTabPlateData, ref bFirstLoop, Service);
		// The part count is read once at the start, so parts added to the list during the loop are
		// not visited.
		for (int iPcStructurePart = 0, PcStructurePartsCount = PcStructureParts.Count; iPcStructurePart < PcStructurePartsCount; iPcStructurePart++ )
		{
			pcStructurePart = PcStructureParts[iPcStructurePart];
			PreparePcPanelLoop(ref GrTabStiffenerData, ref GrTabPlateData, ref GrTabPcPartStiffener, ref GrTabPcPartPlate, ref pcStructurePart, Service);
			// A part with no panels still keeps its empty group entries in both tables.
			for ( int iPcPanel=0, PcPanecount = pcStructurePart.PcPanels.Count; iPcPanel < PcPanecount; iPcPanel++ )
			{
				var PcPanel = pcStructurePart.PcPanels[iPcPanel];
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel tempVar = default;
				tempVar = PcPanel;
				Call_CWordTrvBhdReport_GetPlateData(ref GrTabPcPartPlate, ref tempVar, Service);
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel tempVar2 = default;
				tempVar2 = tempVar;
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel tempVar3 = default;
				tempVar3 = tempVar2;
				Call_CWordTrvBhdReport_GetStiffenerData(ref GrTabPcPartStiffener, ref tempVar3, Service);
			}
		}
		return true;
	}


#endregion Diagram Link Region: RunLinkCompiled


	}
}
