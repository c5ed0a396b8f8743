/*
 * Flattens the shear flow results of a cross-section into a list of ScantlingShearFlow rows, one
 * row per shear flow point. Get_shear_flow_data walks through the panels, then their segments,
 * then each segment's points, and skips keel plate and main deck segments. For each point it
 * copies the position, slope, plate thickness and unit shear flows into a row named after its
 * panel and plate. RunLinkCompiled only supplies the loop variables that this step takes by ref.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Interfaces;
using GALDALOR.Common.History;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.GoverningHull;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
using GALDALOR.Nauticus.Hull.CsisModel.Support.UnitsOfMeasurement;
using MELVENIX.ShipRules.RuleInterfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.Brix.Units;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public class CCalneFen_GetShearFlowDataTaskModel : TaskDiagramBase
    {
        #region properties

        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #endregion

        #region methods


        /// <summary>
        /// Always starts a new list, so any earlier contents of shearFlowData are dropped. Rows
        /// appear in panel order, then segment order, then point order.
        /// </summary>
        public static bool Get_shear_flow_data(ref ListScantlingShearFlow shearFlowData, ref MCrossSection crossSection, ref int iPanel, ref MPanel thePanel, ref MEnumLevel1 pos1, ref int iSegment, ref MShearFlowPoints points, ref ListMShearFlowPoint shearFlowPoints, ref int iPoint, ref MShearFlowPoint point, ref ScantlingShearFlow SFdata, ref MPlate thePlate, IRuleService Service = null)
        {
            shearFlowData = new ListScantlingShearFlow();
            for (iPanel = 0; iPanel < crossSection.Panels.Count; iPanel++)
            {
                thePanel = crossSection.Panels[iPanel];
                for (iSegment = 0; iSegment < thePanel.Segments.Count; iSegment++)
                {
                    pos1 = thePanel.Segments[iSegment].Level1Position;
                    // Segments at these three level-one positions contribute no rows.
                    if (pos1 != MEnumLevel1.Keel_plate_main_hull &&
                        pos1 != MEnumLevel1.Main_deck_strength_deck && pos1 != MEnumLevel1.Main_deck_other_deck)
                    {
                        // This is an explicit cast, so an analysis object of another type throws
                        // InvalidCastException.
                        points = (MShearFlowPoints)thePanel.Segments[iSegment].GetAnalysisObject(MEnumAnalysisObjectType.ShearFlowPoints);
                        shearFlowPoints = points.GetMShearFlowPointList();
                        for (iPoint = 0; iPoint < shearFlowPoints.Count; iPoint++)
                        {
                            point = shearFlowPoints[iPoint];
                            SFdata = new ScantlingShearFlow();
                            SFdata.Panel = thePanel.Name;
                            SFdata.PanelScriptID = thePanel.ScriptId;
                            // The plate is found within the same panel by the point's
                            // PlateScriptID.
                            thePlate = thePanel.GetPlate(point.PlateScriptID);
                            SFdata.Plate = thePlate.Name;
                            SFdata.PlateScriptID = thePlate.ScriptId;
                            // Scaled by 1000, as are the Y and Z positions and the curve distance;
                            // for example, 0.012 becomes 12.
                            SFdata.EffPlateThick = (double)(Quantity)point.EffectivePlateThickness * 1000;
                            SFdata.PointNo = point.PointNo;
                            // Converts radians to degrees; for example, a slope of π/2 becomes 90.
                            SFdata.Slope = (double)(Quantity)point.Slope * 180 / Math.PI;
                            SFdata.YPos = (double)(Quantity)point.PosY * 1000;
                            SFdata.ZPos = (double)(Quantity)point.PosZ * 1000;
                            // The shear flow and warping values are copied without scaling, and
                            // the Fz and torsion fields take the variants numbered 1.
                            SFdata.qFy = (double)(Quantity)point.UnitShearForceForFy;
                            SFdata.qFz = (double)(Quantity)point.UnitShearForceForFz1;
                            SFdata.qMx = (double)(Quantity)point.UnitShearForceForTorsion1;
                            SFdata.UnitWarping = (double)(Quantity)point.UnitWarping;
                            SFdata.CurveDistance = (double)(Quantity)point.CurveDistance * 1000;
                            shearFlowData.Add(SFdata);
                        }
                    }
                }
            }
            return true;
        }

        public static bool RunLinkCompiled(ref ListScantlingShearFlow shearFlowData, ref MCrossSection crossSection, IRuleService Service = null)
        {
            Service ??= GlobalService;

            // These locals exist only to fill the ref parameters; the values they hold after the
            // call are discarded.
            int iPanel = default(int);
            MPanel thePanel = default(MPanel);
            MEnumLevel1 pos1 = default(MEnumLevel1);
            int iSegment = default(int);
            MShearFlowPoints points = default(MShearFlowPoints);
            ListMShearFlowPoint shearFlowPoints = default(ListMShearFlowPoint);
            int iPoint = default(int);
            MShearFlowPoint point = default(MShearFlowPoint);
            ScantlingShearFlow SFdata = default(ScantlingShearFlow);
            MPlate thePlate = default(MPlate);

            // The boolean result is discarded, and true is returned regardless.
            _ = Get_shear_flow_data(
                    ref shearFlowData,
                    ref crossSection,
                    ref iPanel,
                    ref thePanel,
                    ref pos1,
                    ref iSegment,
                    ref points,
                    ref shearFlowPoints,
                    ref iPoint,
                    ref point,
                    ref SFdata,
                    ref thePlate, Service);
            return true;
        }

        #endregion
    }
}
