/*
 * Walks every segment of a panel, reads the shear flow result points attached to each segment, and
 * appends one ScantlingShearFlow row per point to the caller's list. Lengths are converted to
 * millimetres, slope to degrees, shear flows to kN/m and unit warping to 1/m3. RunLinkCompiled
 * declares the locals and then calls DeclAndInit and GetShearFlow in that order, passing the
 * locals by ref to carry the loop state.
 */
using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;

using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRHPrescriptive_ShearFlowData : TaskDiagramBase
    {
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		public static bool DeclAndInit(ref bool bDebug, IRuleService Service = null)
		{
			bDebug = false;
			return true;
		}
		
		/// <summary>
		/// Rows are appended in segment order, then point order within each segment. The list is
		/// never cleared, so rows from earlier calls stay in it.
		/// </summary>
		public static bool GetShearFlow(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref RuleInterfaces.CSRH.ListScantlingShearFlow ShearFlowData, ref RuleInterfaces.CSRH.ScantlingShearFlow SFdata, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints points, ref GALDALOR.Nauticus.Hull.CrossSection.MSegment theSeg, ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.CrossSection.MSegment> segments, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thisPlate, ref string plateID, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint sfP, ref int iS, ref int iP, IRuleService Service = null)
		{	
			segments = thePanel.Segments;
			for(iS = 0; iS < segments.Count; iS ++)
			{
				theSeg = segments[iS];
				// The cast assumes the segment's shear flow analysis object is an
				// MShearFlowPoints.
				points = (MShearFlowPoints)theSeg.GetAnalysisObject(MEnumAnalysisObjectType.ShearFlowResults);
				sfP = points.GetMShearFlowPointList();
				for(iP = 0; iP < sfP.Count; iP ++)
				{
				// A new object is needed for each point because the list keeps a reference to
				// every row added.
				SFdata = new ScantlingShearFlow();
				SFdata.Panel = thePanel.Name;
				SFdata.PanelScriptID = thePanel.ScriptId;
				
				plateID = sfP[iP].PlateScriptID;
		
				// An empty plate ID gives blank plate fields, and EffPlateThick keeps its default.
				// All of the point's other fields are still filled in and the row is still added.
				if(plateID != "")
				{
					thisPlate = theSeg.Panel.GetPlate(plateID);
					SFdata.Plate = thisPlate.Name;
					SFdata.PlateScriptID = thisPlate.ScriptId;	
					// For example, 0.012 m becomes 12 mm.
					SFdata.EffPlateThick = sfP[iP].EffectivePlateThickness.To("m") * 1000;		
				}
				else
				{
					thisPlate = null;
					SFdata.Plate = "";
					SFdata.PlateScriptID = "";
					
					System.Console.WriteLine("thisPlate = null");
				}
					SFdata.PointNo = sfP[iP].PointNo;
					// Converts radians to degrees: 0.5 rad * 180 / pi ≈ 28.65°.
					SFdata.Slope = sfP[iP].Slope.To("rad") *180/System.Math.PI;
					SFdata.YPos = sfP[iP].PosY.To("m") * 1000;
					SFdata.ZPos = sfP[iP].PosZ.To("m") * 1000;
					SFdata.qFy = sfP[iP].UnitShearForceForFy.To("kN/m");
					SFdata.qFz = sfP[iP].UnitShearForceForFz1.To("kN/m");
					SFdata.qMx = sfP[iP].UnitShearForceForTorsion1.To("kN/m");
					SFdata.UnitWarping = sfP[iP].UnitWarping.To("1/m3");
					SFdata.CurveDistance = sfP[iP].CurveDistance.To("m") * 1000;
					ShearFlowData.Add(SFdata);
						
				}
			}
			return true;
		}
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref RuleInterfaces.CSRH.ListScantlingShearFlow ShearFlowData, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			bool bDebug = false;
			RuleInterfaces.CSRH.ScantlingShearFlow SFdata = null;
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints points = null;
			GALDALOR.Nauticus.Hull.CrossSection.MSegment theSeg = null;
			System.Collections.Generic.List<GALDALOR.Nauticus.Hull.CrossSection.MSegment> segments = null;
			GALDALOR.Nauticus.Hull.CrossSection.MPlate thisPlate = null;
			string plateID = "";
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint sfP = null;
			int iS = default(int);
			int iP = default(int);
			// DeclAndInit only sets bDebug to false.
			DeclAndInit(ref bDebug, Service);
			GetShearFlow(ref thePanel, ref ShearFlowData, ref SFdata, ref points, ref theSeg, ref segments, ref thisPlate, ref plateID, ref sfP, ref iS, ref iP, Service);
			return true;
		}
	}
}
