/*
 * Checks every panel of a cross section and records model problems in the shared error list, not
 * through return values, since each method returns true. Panels with plates get a check that the
 * last plate reaches the panel end node, and each of their dummy segments is a fatal error. In
 * panels without plates, only the non-dummy segments are reported. The helpers write intermediate
 * values back through their ref parameters into the caller's locals.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;

namespace Scripting
{
	public class CDNV_RV5_HGUltimateStrength_CheckPanelsAndPlates : TaskDiagramBase
	{
		public static AllRuleBases Rules { 
			get { 
				return AllRuleBases.Instance; 
			} 
		}

		public static bool Check_Last_Plate_End_Point_vs_Panel_End_Node(ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel checkPanel, ref double tolerance, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate checkPlate, ref double curveDistancePlateEnd, ref double curveDistancePanelEnd, ref double diffPanelEndPlate, ref System.String diffMSG, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Takes the last plate by index; this needs at least one plate, which the caller
			// ensures by running this only when the plate count is above zero.
			checkPlate = checkPanel.Plates[(checkPanel.Plates.Count - 1)];
			tolerance = (checkPlate.Thickness / 2);
			curveDistancePlateEnd = checkPlate.GetCurveDistanceAt(checkPlate.EndPoint);
			curveDistancePanelEnd = checkPanel.CurveDistanceForNode(checkPanel.EndNode);
			// Positive when the plate stops short of the panel end. A negative value, where the
			// plate runs past the end, is never reported. Example: panel end 10.00, plate end 9.98
			// and thickness 0.02 give a tolerance of 0.01 and a difference of 0.02, so the gap is
			// reported.
			diffPanelEndPlate = (curveDistancePanelEnd - curveDistancePlateEnd);
			if (diffPanelEndPlate > tolerance)
			{
				diffMSG = "Difference: " + diffPanelEndPlate;
				// The gap is judged against plate breadth: a breadth of 0.1 with a gap of 0.02
				// gives 0.2, above 0.1, so it is fatal. A gap of 10% of the breadth or less only
				// gives a warning.
				if ((diffPanelEndPlate / checkPlate.Breadth) > 0.1)
				{
					ErrorList.FatalError(checkPanel.Name + ": The last plate in this panel does not reach the panel end point.\r\n" + "" + diffMSG, "Please change the model.");
				}
				else
				{
					ErrorList.AddWarning(checkPanel.Name + ": The last plate in this panel does not reach the panel end point." + diffMSG, "Please change the model.");
				}
			}
			return true; 
		}

		public static bool Issue_Fatal_Error_if_Dummy_Segment_in_The__Panel(ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel checkPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MSegment segment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			ErrorList.FatalError(checkPanel.Name + ": This panel has a dummy segment. Cannot calculate.", "Please change the model.");
			return true; 
		}

		public static bool Issue_Fatal_Error_No_Plates(ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel checkPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MSegment segment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			ErrorList.FatalError(checkPanel.Name + ": This panel has a segment which is not dummy, but no plates.", "Please change the model.");
			return true; 
		}

		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to GlobalService when the caller passes no service.
			Service = Service ?? GlobalService;

			for (int i4 = 0; i4 < crossSection.Panels.Count; ++i4)
			{
				GALDALOR.Nauticus.Hull.CrossSection.MPanel checkPanel = null;
				checkPanel = crossSection.Panels[i4];
				if (checkPanel.Plates.Count > 0)
				{
					double tolerance = 0;
					var checkPlate = default(GALDALOR.Nauticus.Hull.CrossSection.MPlate);
					double curveDistancePlateEnd = 0;
					double curveDistancePanelEnd = 0;
					double diffPanelEndPlate = 0;
					string diffMSG = "";
					Check_Last_Plate_End_Point_vs_Panel_End_Node(ref ErrorList, ref checkPanel, ref tolerance, ref checkPlate, ref curveDistancePlateEnd, ref curveDistancePanelEnd, ref diffPanelEndPlate, ref diffMSG, Service);
					for (int i5 = 0; i5 < checkPanel.Segments.Count; ++i5)
					{
						GALDALOR.Nauticus.Hull.CrossSection.MSegment segment = null;
						segment = checkPanel.Segments[i5];
						// One fatal error is added per dummy segment, so a panel with several
						// dummy segments gets several entries.
						if (segment.Level1Position == GALDALOR.Nauticus.Hull.CrossSection.MPositionQuantifier5.Dummy)
						{
							Issue_Fatal_Error_if_Dummy_Segment_in_The__Panel(ref ErrorList, ref checkPanel, ref segment, Service);
						}
					}
				}
				else
				{
					for (int i6 = 0; i6 < checkPanel.Segments.Count; ++i6)
					{
						GALDALOR.Nauticus.Hull.CrossSection.MSegment segment2 = null;
						segment2 = checkPanel.Segments[i6];
						// In a panel without plates, dummy segments are accepted. Each non-dummy
						// segment adds its own fatal error.
						if (segment2.Level1Position != GALDALOR.Nauticus.Hull.CrossSection.MPositionQuantifier5.Dummy)
						{
							Issue_Fatal_Error_No_Plates(ref ErrorList, ref checkPanel, ref segment2, Service);
						}
					}
				}
			}
			// The outcome is only in ErrorList, so the caller must inspect it.
			return true;
		}
	}
}
