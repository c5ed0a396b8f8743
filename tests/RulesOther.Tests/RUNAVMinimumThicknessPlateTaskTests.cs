using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's plate minimum-thickness task (004) as the runtime runs it on a steel plate.</summary>
public class RUNAVMinimumThicknessPlateTaskTests
{
    [Test]
    public void OtherPlatingGetsItsRequirementAndTheCorrosionAdditionOnTheMinimum()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.L = 100;
        ship.MainDimensions.T = 5;
        var plate = new PrPlate
        {
            Plate = new MPlate { Y1 = 2000, Z1 = 8000, Y2 = 4000, Z2 = 8000 },
            prPanel = new PrPanel { prCrossSection = new PrCrossSection() },
            MaterialLib = new Material { Yield = 235, TensileStrength = 400, Factor_f1_welded = 1 },
            Yield = 235, GrossThickness = 8, CorrosionAddition = 1.5, MinZ = 8000, MaxSpacing = 600,
        };
        double x = 50000;
        bool isAluminium = false, isWelded = true;

        CRUNAVPrescriptive_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref ship, ref plate, ref x, ref isAluminium, ref isWelded);

        var result = (PlateMinThicknessResults)plate.MinThicknessResults.Single();
        Assert.That(result.Requirement, Is.EqualTo("Min thick - other structural plating"));
        Assert.That((result.StartY, result.EndY, result.StartZ), Is.EqualTo((2000.0, 4000.0, 8000.0)));
        // the gross minimum is the rule's net minimum plus the plate's corrosion addition
        Assert.That(result.t_min_gr, Is.EqualTo(result.t_min_net + 1.5).Within(1e-9));
    }
}
