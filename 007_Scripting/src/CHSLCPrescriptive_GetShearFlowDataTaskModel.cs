using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;

// Own code missing from every part: the HSLC shear-flow data task that 007's PrescriptiveTaskModel calls with
// (shearFlowData, crossSection) after the host's shear-flow analysis, written after RU-NAV's (004
// CRUNAVPrescriptive_GetShearFlowDataTaskModel, same arguments and flow): one row per shear-flow point of each segment
// that lies off the inner inward corners, panel centres and the centre line, in mm and degrees. HSLC's
// ScantlingShearFlow row has no PointNo column, so the point number is not written.
namespace Scripting
{
    public class CHSLCPrescriptive_GetShearFlowDataTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Get_shear_flow_data(ref ListScantlingShearFlow shearFlowData,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            ref Int32 iPanel,
            ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pos1,
            ref Int32 iSegment,
            ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints points,
            ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint shearFlowPoints,
            ref Int32 iPoint,
            ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoint point,
            ref ScantlingShearFlow SFdata,
            ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate,
            IRuleService Service = null)
        {
            // Each call starts a new list, replacing the one the caller passed.
            shearFlowData = new ListScantlingShearFlow();
            iPanel = 0;
            while (iPanel < crossSection.Panels.Count)
            {
                thePanel = crossSection.Panels[iPanel];
                iSegment = 0;
                while (iSegment < thePanel.Segments.Count)
                {
                    pos1 = thePanel.Segments[iSegment].Level1Position;
                    // Segments at inner inward corners, panel centres and the centre line produce
                    // no rows.
                    if (pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eInnerInwardCorner && pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ePanelCentre && pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eCentreLine)
                    {
                        // The segment's shear-flow analysis object is cast to the point collection
                        // that the host's shear-flow analysis filled.
                        points = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints)thePanel.Segments[iSegment].GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.eShearFlow);
                        shearFlowPoints = points.GetMShearFlowPointList();
                        iPoint = 0;
                        while (iPoint < shearFlowPoints.Count)
                        {
                            point = shearFlowPoints[iPoint];
                            SFdata = new ScantlingShearFlow();
                            SFdata.Panel = thePanel.Name;
                            SFdata.PanelScriptID = thePanel.ScriptId;
                            // The plate is looked up on the panel by the point's script id, so a
                            // point carries both the panel and the plate names.
                            thePlate = thePanel.GetPlate(point.PlateScriptID);
                            SFdata.Plate = thePlate.Name;
                            SFdata.PlateScriptID = thePlate.ScriptId;
                            // Lengths are multiplied by 1000 to give mm, and the slope is
                            // converted from radians to degrees: 0.5236 rad gives 30.0.
                            SFdata.EffPlateThick = (double)point.EffectivePlateThickness * 1000.0;
                            SFdata.Slope = (double)point.Slope * 180.0 / Math.PI;
                            SFdata.YPos = (double)point.PosY * 1000.0;
                            SFdata.ZPos = (double)point.PosZ * 1000.0;
                            // The unit shear forces are stored unscaled. qFz comes from the Fz1
                            // value.
                            SFdata.qFy = (double)point.UnitShearForceForFy;
                            SFdata.qFz = (double)point.UnitShearForceForFz1;
                            SFdata.CurveDistance = (double)point.CurveDistance * 1000.0;
                            shearFlowData.Add(SFdata);
                            iPoint += 1;
                        }
                    }
                    iSegment += 1;
                }
                iPanel += 1;
            }
            return true;
        }

        public static bool RunLinkCompiled(ref ListScantlingShearFlow shearFlowData,
            ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            IRuleService Service = null)
        {
            Service = Service ?? GlobalService;
            // The loop state is passed by ref to Get_shear_flow_data and holds no result after the
            // call.
            Int32 iPanel = 0;
            GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pos1 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            Int32 iSegment = 0;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints points = null;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint shearFlowPoints = null;
            Int32 iPoint = 0;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoint point = null;
            ScantlingShearFlow SFdata = null;
            GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate = null;

            Get_shear_flow_data(ref shearFlowData, ref crossSection, ref iPanel, ref thePanel, ref pos1, ref iSegment, ref points, ref shearFlowPoints, ref iPoint, ref point, ref SFdata, ref thePlate, Service);
            return true;
        }
    }
}
