/*
 * Runs the stern slamming task once on a bottom longitudinal with no attached plating and checks
 * what it leaves on the stiffener: the calculated flag, a zero plate thickness, one yielding
 * result at half the slamming pressure the task returns through pss, and one sea impact result.
 */
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's stern slamming of one longitudinal stiffener, run through RunLinkCompiled.</summary>
public class RV5StiffenerSternSlammingTaskTests
{
    [Test]
    public void BottomStiffenerWithoutAttachedPlating_RecordsItsYieldingAndSeaImpactResults()
    {
        // Clears the shared rule base so the task builds a fresh instance instead of one left by
        // another test.
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.MainDimensions.L = 200; ship.MainDimensions.Lbp = 205; ship.MainDimensions.B = 32;
        ship.MainDimensions.T = 12; ship.MainDimensions.Cb = 0.8;
        ship.GeneralShipData.Tnba = 6;
        var stiffener = new PrStiffener
        {
            IsBottom = true, prPanel = new PrPanel { prCrossSection = new PrCrossSection(), Panel = new MPanel { Angle = 20 * Math.PI / 180 } },
            LCP = new PrLCP { Position = new Point3D(20000, 2000, 2000) }, Stiffener = new MStiffener { Position = new MPoint(2000, 2000) },
            Height = 300, WebThickness = 12, WebThicknessNet = 10.5, Spacing = 800, Yield = 355, AngleBetweenWebAndPlate = 90,
        };
        var condition = new DNVRV5LoadingCondition { Name = "Ballast" };
        CSRHLoadCaseEnum loadCase = default;
        CSRHSagHogEnum sagHog = default;
        DNVRV5CompartmentData curr = new(), adj = new();
        var common = new HSRCommonType { g = 9.81 };
        var rlsdef = new RLOAD_SCENARIO();
        // Spans are in metres, while x and the positions are in millimetres. The three pressures
        // start at zero and are filled in by the task.
        double x = 20000, l_bdg = 3.2, l_shr = 3.0, pss = 0, pssAft = 0, pssFwd = 0;
        bool calculated = false;

        CCalneFen_PrescriptiveCalculationsStiffenersSternSlammingTaskModel.RunLinkCompiled(ref ship, ref stiffener, ref condition, ref x,
            ref loadCase, ref sagHog, ref curr, ref adj, ref common, ref l_bdg, ref l_shr, ref calculated, ref pss, ref pssAft, ref pssFwd, ref rlsdef);

        // a bottom at 20 degrees is in the strengthened area (flare 70); without plating the plate thickness is taken as 0
        Assert.That((calculated, stiffener.PlateGrossThickness), Is.EqualTo((true, 0.0)));
        var yielding = stiffener.YieldingResults.Cast<StiffenerYieldingResults>().Single();
        // The design pressure is checked against the task's own pss output rather than a fixed
        // number, so the test holds for whatever positive value the slamming formula gives.
        Assert.That(yielding.P, Is.EqualTo(0.5 * pss).And.GreaterThan(0));
        Assert.That(stiffener.ResultsContainer.GetResults<StiffenerSeaImpactResult>(), Has.Count.EqualTo(1));
    }
}
