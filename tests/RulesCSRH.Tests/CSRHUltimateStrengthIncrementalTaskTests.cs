using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 145's incremental-iterative hull girder ultimate strength run.</summary>
public class CSRHUltimateStrengthIncrementalTaskTests
{
    [Test]
    public void IncrementalIterative_SymmetricSection_FindsEqualHogAndSagPeaksBelowThePlasticMoment()
    {
        // two like stiffened-plate elements (15 mm plate, 300x12 flat bar), bottom at z = 0 and deck at z = 10 m: the side in
        // compression buckles, so the moment peaks in each direction
        MultiStepElement Plate(double z) => new MultiStepElement
        {
            ElementType = CSRHMultiStepElementType.ShortenedStiffenedPlate, z_i = z, zStartPoint = z * 1000, zEndPoint = z * 1000,
            Spacing = 0.8, Span = 4.0, NetPlateThickness = 15, R_eHp = 235, AreaPlate = 120, AreaTotalMu = 156,
            StiffenerGroup = MEnumStiffenerGroup.FLAT_BAR, hw_net50 = 300, tw_net50 = 12, AreaStiffener = 36, R_eHs = 235,
        };
        var elements = new ListMultiStepElement { Plate(0), Plate(10) };
        var ship = new Ship { MaterialData = { E = 206000 } };
        var section = new MCrossSection { MinimumYieldStressAboveD = 235, DeckCorner = (10, 10) };
        section.Plates.Add(new MPlate { Y1 = 0, Z1 = 0, Y2 = 10000, Z2 = 0 });
        section.Plates.Add(new MPlate { Y1 = 0, Z1 = 10000, Y2 = 10000, Z2 = 10000 });
        var data = new RuleInterfaces.CSRH.IncrementalMethodMainData { AnalysisType = CSRHMultiStepAnalysisType.GlobalIntactAnalysis, zn = 5, I_y_n50 = 2 * 0.12 * 25 };
        var errors = new RuleErrorList();
        double hog = 0, sag = 0, x = 1000, hogC = 0, sagC = 0, hogG = 0, sagG = 0, hogI = 0, sagI = 0, area = 0.24, intact = 0;
        string group = "ULS", type = "Intact", path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var damage = new RuleInterfaces.CSRH.DamageArea();
        bool writeResults = true;
        try
        {
            // a NaN or a broken load-end shortening curve keeps the curvature loop going for ever: fail instead of hanging
            var run = System.Threading.Tasks.Task.Run(() => CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.RunLinkCompiled(ref hog, ref sag, ref x, ref group,
                ref data, ref errors, ref area, ref area, ref ship, ref section, ref hogC, ref sagC, ref hogG, ref sagG, ref hogI, ref sagI,
                ref elements, ref type, ref path, ref intact, ref damage, ref writeResults));
            Assert.That(run.Wait(TimeSpan.FromSeconds(60)), Is.True, "the incremental-iterative run did not end");
        }
        finally { File.Delete(path); }

        // full plastic moment 0.1 * R_eH * A * (10 m): the run's moment sum at yield of both elements
        Assert.That(errors.Entries.Where(e => e.Severity != RuleErrorList.Severity.Warning), Is.Empty);
        Assert.That(hogI, Is.GreaterThan(0).And.LessThan(0.1 * 235 * 156 * 10));
        Assert.That(sagI, Is.EqualTo(hogI).Within(1e-6).Percent);
    }
}
