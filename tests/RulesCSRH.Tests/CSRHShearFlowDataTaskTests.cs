using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's shear-flow data task: one report row per shear-flow point of each segment of the panel.</summary>
public class CSRHShearFlowDataTaskTests
{
    [Test]
    public void EachShearFlowPointGivesOneRowInMillimetresDegreesAndKiloNewtons()
    {
        var panel = new MPanel { Name = "Deck", ScriptId = "CS.Deck" };
        // The row shows the plate's Name, found by matching the point's PlateScriptID to this
        // ScriptId.
        panel.Plates.Add(new MPlate { Name = "P1", ScriptId = "CS.P1" });
        var segment = new MSegment { Panel = panel };
        var points = new MShearFlowPoints();
        // Values are in SI units: 0.012 m gives 12 mm, π/2 rad gives 90°, 4.5 m gives 4500 mm,
        // 2500 N/m gives 2.5 kN/m and 1.5 m gives 1500 mm.
        points.Points.Add(new MShearFlowPoint
        {
            PointNo = 3, PlateScriptID = "CS.P1", EffectivePlateThickness = new Quantity(0.012), Slope = new Quantity(Math.PI / 2),
            PosY = new Quantity(4.5), PosZ = new Quantity(20), UnitShearForceForFy = new Quantity(2500), UnitShearForceForFz1 = new Quantity(-500),
            UnitShearForceForTorsion1 = new Quantity(0), UnitWarping = new Quantity(0.25), CurveDistance = new Quantity(1.5),
        });
        points.Points.Add(new MShearFlowPoint { PointNo = 4, PlateScriptID = "", EffectivePlateThickness = new Quantity(0), Slope = new Quantity(0),
            PosY = new Quantity(0), PosZ = new Quantity(0), UnitShearForceForFy = new Quantity(0), UnitShearForceForFz1 = new Quantity(0),
            UnitShearForceForTorsion1 = new Quantity(0), UnitWarping = new Quantity(0), CurveDistance = new Quantity(0) });
        // The task finds a segment's points under the ShearFlowResults key.
        segment.AnalysisObjects[MEnumAnalysisObjectType.ShearFlowResults] = points;
        panel.Segments.Add(segment);
        var rows = new ListScantlingShearFlow();

        CCSRHPrescriptive_ShearFlowData.RunLinkCompiled(ref panel, ref rows);

        Assert.That(rows, Has.Count.EqualTo(2));
        var r = rows[0];
        Assert.That(r.Plate, Is.EqualTo("P1"));
        Assert.That(r.EffPlateThick, Is.EqualTo(12).Within(1e-9));
        Assert.That(r.Slope, Is.EqualTo(90).Within(1e-9));
        Assert.That(r.YPos, Is.EqualTo(4500).Within(1e-9));
        Assert.That(r.qFy, Is.EqualTo(2.5).Within(1e-9));       // N/m to kN/m
        Assert.That(r.CurveDistance, Is.EqualTo(1500).Within(1e-9));
        Assert.That(rows[1].Plate, Is.EqualTo(""));              // a point on no plate still gives a row
    }
}
