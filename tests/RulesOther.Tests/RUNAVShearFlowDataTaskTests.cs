using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's shear-flow data task (004) as the runtime runs it: one row per shear-flow point of each segment.</summary>
public class RUNAVShearFlowDataTaskTests
{
    [Test]
    public void PointsOfSegmentsOffTheCentreLineBecomeRowsInMillimetresAndDegrees()
    {
        var plate = new MPlate { Name = "Deck plate", ScriptId = "pl1" };
        var panel = new MPanel { Name = "Deck", ScriptId = "p1" };
        panel.Plates.Add(plate);
        // This builds a segment holding one shear-flow point, so both segments carry identical
        // data and differ only in position.
        MSegment Segment(MEnumLevel1 position)
        {
            var points = new MShearFlowPoints();
            points.Points.Add(new MShearFlowPoint
            {
                PointNo = 3, PlateScriptID = "pl1", EffectivePlateThickness = new Quantity(0.012), Slope = new Quantity(Math.PI / 2),
                PosY = new Quantity(1.5), PosZ = new Quantity(4.0), UnitShearForceForFy = new Quantity(0.2),
                UnitShearForceForFz1 = new Quantity(0.3), CurveDistance = new Quantity(0.25),
            });
            var segment = new MSegment { Level1Position = position };
            segment.AnalysisObjects[MEnumAnalysisObjectType.eShearFlow] = points;
            return segment;
        }
        // The centre-line segment yields no row; only the deck segment's point is expected.
        panel.Segments.Add(Segment(MEnumLevel1.eCentreLine));
        panel.Segments.Add(Segment(MEnumLevel1.DECK));
        var section = new MCrossSection();
        section.Panels.Add(panel);
        ListScantlingShearFlow rows = null;

        CRUNAVPrescriptive_GetShearFlowDataTaskModel.RunLinkCompiled(ref rows, ref section);

        Assert.That(rows, Has.Count.EqualTo(1));
        var row = rows[0];
        Assert.That((row.Panel, row.PanelScriptID, row.Plate, row.PlateScriptID, row.PointNo), Is.EqualTo(("Deck", "p1", "Deck plate", "pl1", 3)));
        // Lengths go from metres to millimetres and the slope from radians to degrees: 0.012
        // becomes 12, π/2 becomes 90, 1.5 becomes 1500, 4.0 becomes 4000 and 0.25 becomes 250. The
        // unit shear forces are unchanged.
        Assert.That(new[] { row.EffPlateThick, row.Slope, row.YPos, row.ZPos, row.qFy, row.qFz, row.CurveDistance },
            Is.EqualTo(new[] { 12, 90, 1500, 4000, 0.2, 0.3, 250 }).Within(1e-9));
    }
}
