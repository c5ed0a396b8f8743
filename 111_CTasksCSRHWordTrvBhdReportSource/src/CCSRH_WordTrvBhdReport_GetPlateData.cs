/*
 * Copies the plates of one panel into PlateData records and files them in a group table.
 * Initialise_variables creates the list and reads the plate count. Add_new_plate is then called
 * once per plate to copy its name, end point coordinates, sizes, thickness, areas and yield into a
 * record appended to the list. Add_array_of_plates finally stores the list as one array under an
 * entry named after the panel, inside the part entry the caller passed.
 */
using System;
using System.Xml.XPath;
using Allegro.TaskExecution;
using Allegro.Common;
using Allegro.TaskExecution.Triggering;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;


namespace CTasks_CSRH_WordTrvBhdReport.Source
{
	/// <summary>
	/// Summary description for CCSRH_WordTrvBhdReport_GetPlateData.
	/// </summary>
	public class CCSRH_WordTrvBhdReport_GetPlateData : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
#region Diagram Link Region: Initialise_variables

	/// <summary>
	/// Always starts with a new list, so plates from an earlier panel are never mixed in.
	/// </summary>
	public static bool Initialise_variables( ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel	PcPanel, ref 	CTasks_CSRH_WordTrvBhdReport.Interfaces.ListPlateData	platesArray, ref 	int	nPlates, ref 	int	iPlate, IRuleService Service = null )
	{
		platesArray = new CTasks_CSRH_WordTrvBhdReport.Interfaces.ListPlateData();
		nPlates = PcPanel.PcPlates.Count;
		iPlate = 0;
		return true;
	}


#endregion Diagram Link Region: Initialise_variables



#region Diagram Link Region: Add_new_plate

	/// <summary>
	/// Builds one record from one plate and appends it. Only the Y and Z coordinates of the
	/// reporting start and end points are kept, and the yield value is stored as text through
	/// ToString.
	/// </summary>
	public static bool Add_new_plate( ref 	CTasks_CSRH_WordTrvBhdReport.Interfaces.ListPlateData	platesArray, ref 	CTasks_CSRH_WordTrvBhdReport.Interfaces.PlateData	thisPlate, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate	plate, ref 	int	iPlate, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPoint	start, ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPoint	end, ref 	double	Y, ref 	double	Z, IRuleService Service = null )
	{
		thisPlate = new CTasks_CSRH_WordTrvBhdReport.Interfaces.PlateData();
		start=plate.StartPoint_forReportingOnly;
		end=plate.EndPoint_forReportingOnly;
		thisPlate.PlateId = plate.Name;
		thisPlate.startY = start.Y;
		thisPlate.startZ = start.Z;
		thisPlate.endY = end.Y;
		thisPlate.endZ = end.Z;
		thisPlate.Breadth = plate.Breadth;
		thisPlate.Height = plate.Height;
		thisPlate.Thickness = plate.GrossThickness;
		thisPlate.GrossArea = plate.Area;
		thisPlate.CutOutArea = plate.CutOutArea;
		thisPlate.Yield = plate.Yield.ToString();
		platesArray.Add(thisPlate);
		iPlate++;
		return true;
	}


#endregion Diagram Link Region: Add_new_plate



#region Diagram Link Region: Add_array_of_plates

	public static bool Add_array_of_plates( ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel	PcPanel, ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartPlate, ref 	CTasks_CSRH_WordTrvBhdReport.Interfaces.ListPlateData	platesArray, IRuleService Service = null )
	{
		// The list is copied into an array at this moment, and the panel's name becomes the
		// sub-entry name under the part's plate entry.
		GrTabPcPartPlate.AddGroupEntry(PcPanel.Name, platesArray.ToArray());
		return true;
	}


#endregion Diagram Link Region: Add_array_of_plates



#region Diagram Link Region: RunLinkCompiled

	/// <summary>
	/// Run method for Link CCSRH_WordTrvBhdReport_GetPlateData
	/// </summary>
	/// <param name="PcPanel">Type: OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel, Direction: InOut</param>
	/// <param name="GrTabPcPartPlate">Type: GALDALOR.ShipRules.Common.GroupEntry, Direction: InOut</param>
	/// <param name="Service">IRuleService instance</param>
	/// <returns>bool</returns>
	public static bool RunLinkCompiled( ref 	OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel	PcPanel, ref 	GALDALOR.ShipRules.Common.GroupEntry	GrTabPcPartPlate, IRuleService Service = null)
	{

		Service = Service ?? GlobalService;
		CTasks_CSRH_WordTrvBhdReport.Interfaces.ListPlateData platesArray = default;
		CTasks_CSRH_WordTrvBhdReport.Interfaces.PlateData thisPlate = default;
		OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate plate = default;
		int nPlates = 0;
		int iPlate = 0;

		Initialise_variables(ref PcPanel, ref platesArray, ref nPlates, ref iPlate, Service);
		// A panel with no plates adds no entry at all, so its name will not appear under the part.
		if (nPlates>0)
		{
			// The loop reads the plate count again instead of using nPlates. Both agree as long as
			// the plate list is unchanged between the two reads.
			for (int iPcPlates = 0, PcPlatescount = PcPanel.PcPlates.Count; iPcPlates < PcPlatescount; iPcPlates++ )
			{
				plate = PcPanel.PcPlates[iPcPlates];
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPoint start = default;
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPoint end = default;
				double Y = default, Z = default;
				Add_new_plate(ref platesArray, ref thisPlate, ref plate, ref iPlate, ref start, ref end, ref Y, ref Z, Service);
			}
			Add_array_of_plates(ref PcPanel, ref GrTabPcPartPlate, ref platesArray, Service);
		}
		return true;
	}


#endregion Diagram Link Region: RunLinkCompiled


	}
}
