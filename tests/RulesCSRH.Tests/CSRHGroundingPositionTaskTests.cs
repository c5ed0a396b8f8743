using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using PureHDF;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>145's grounding position: damage boxes swept across the bottom, one more on each girder, the worst kept.</summary>
public class CSRHGroundingPositionTaskTests
{
    [Test]
    public void GroundingPosition_KeepsTheBoxTakingInTheGirderAndWritesEveryBox()
    {
        // bottom plate (20 mm) from the centreline to y = 10 m, a 10 mm girder at y = 3 m, 2 m high
        var bottom = new MPanel { Plates = { new MPlate { Y1 = 0, Z1 = 0, Y2 = 10000, Z2 = 0, Thickness = 20 } } };
        var girder = new MPanel { Plates = { new MPlate { Y1 = 3000, Z1 = 0, Y2 = 3000, Z2 = 2000, Thickness = 10 } } };
        girder.Segments.Add(new MSegment { Level2Position = SegmentPosition.Girder, StartNode = new MNode { Y = 3000 } });
        var section = new MCrossSection { BreadthHeights = new double[] { 0, 5000 }, Breadths = new double[] { 20000, 20000 } };
        section.Panels.Add(bottom);
        section.Panels.Add(girder);
        section.Plates.AddRange(bottom.Plates.Concat(girder.Plates));
        // the host's area in the box (plates here are horizontal or vertical): length inside the box times thickness
        CapacityModelHelper.AreaInBoxCalculation = (panel, mirrored, yMin, yMax, zMin, zMax, fraction, f1, f2) => panel.Plates.Sum(p =>
        {
            double Overlap(double a, double b, double lo, double hi) => Math.Max(0, Math.Min(Math.Max(a, b), hi) - Math.Max(Math.Min(a, b), lo));
            bool Inside(double v, double lo, double hi) => v >= lo && v <= hi;
            double length = p.Z1 == p.Z2 ? (Inside(p.Z1, zMin, zMax) ? Overlap(p.Y1, p.Y2, yMin, yMax) : 0)
                : (Inside(p.Y1, yMin, yMax) ? Overlap(p.Z1, p.Z2, zMin, zMax) : 0);
            return length * p.Thickness;
        });
        var data = new IncrementalMethodMainData { BreadthDamage = 2, HeightDamage = 1 };
        var worst = new DamageArea();
        var errors = new RuleErrorList();
        double x = 50000, corrosion = 0;
        string group = "Grounding", path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        try
        {
            CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition.RunLinkCompiled(ref section, ref data, ref x, ref group, ref worst, ref corrosion, ref path, ref errors);

            // 2 m of bottom plating and the 1 m of girder below the box top
            Assert.That(worst.DamagedArea, Is.EqualTo(2000 * 20 + 1000 * 10).Within(1e-6));
            Assert.That(worst.yMin, Is.LessThanOrEqualTo(3000).And.GreaterThanOrEqualTo(0));
            Assert.That(worst.yMax, Is.GreaterThanOrEqualTo(3000).And.LessThanOrEqualTo(10000));
            using var file = H5File.OpenRead(path);
            Assert.That(file.Dataset("Grounding/GroundingDamageAreas").Read<Dictionary<string, object>[]>(), Has.Length.EqualTo(1001));
            Assert.That(file.Dataset("Grounding/WorstDamageArea").Read<Dictionary<string, object>[]>(), Has.Length.EqualTo(1));
        }
        finally
        {
            CapacityModelHelper.AreaInBoxCalculation = null;
            File.Delete(path);
        }
    }
}
