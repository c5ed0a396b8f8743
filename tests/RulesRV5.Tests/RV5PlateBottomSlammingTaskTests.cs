using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using Scripting;
using SlamRes = RuleInterfaces.MELVENIX_RV5.SlamRes;
using PlateYieldingResults = RuleInterfaces.MELVENIX_RV5.PlateYieldingResults;
using PlateSeaImpactResult = RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult;
using RLOAD_SCENARIO = RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's prescriptive bottom slamming task of a plate's elementary panel.</summary>
public class RV5PlateBottomSlammingTaskTests
{
    [Test]
    public void BottomSlamming_ChecksOnlyPanelsReachingDownIntoTheSlammingArea()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 100;
        ship.MainDimensions.Lbp = 100;
        ship.MainDimensions.Cb = 0.7;
        ship.GeneralShipData.T_Fe = 4;      // T_F = 4 m (not normal ballast, Cb <= 0.75): area up to 0.05 T_F = 200 mm
        ship.GeneralShipData.T_Ff = 6;
        // One panel reaches down to 150 mm, inside the 200 mm slamming area; the other starts at
        // 250 mm, above it.
        var low = Run(ship, minZ: 150);
        var high = Run(ship, minZ: 250);

        Assert.That(high.YieldingResults, Is.Empty);
        Assert.That(high.SeaImpactResults, Is.Empty);
        var yielding = (PlateYieldingResults)low.YieldingResults.Single();
        var impact = (PlateSeaImpactResult)low.SeaImpactResults.Single();
        Assert.That(yielding.P, Is.GreaterThan(0));
        // the sea impact row takes the slamming pressure and the net requirement plus the corrosion addition
        Assert.That((impact.P, impact.t_req_gr, yielding.DesignLoadSet), Is.EqualTo((yielding.P, yielding.t_min_net + 2, "Bottom Slamming")));
    }

    private static PrEPP Run(Ship ship, double minZ)
    {
        // Each call builds its own section, panel, plate and EPP, so the two runs share only the
        // ship.
        var section = new PrCrossSection { BreadthZ = new[] { 0.0, 10000 }, Breadth = new[] { 20.0, 20 } };
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel() };
        var plate = new PrPlate { Plate = new MPlate { Y1 = 1000, Z1 = minZ, Y2 = 1000, Z2 = 2000 }, GrossThickness = 12 };
        // The 2 mm corrosion addition is what the sea impact row's gross requirement adds to the
        // net one. The load point sits at the panel's lowest z.
        var epp = new PrEPP { prPlate = plate, StartPoint = new Point3D(0, 1000, minZ), EndPoint = new Point3D(0, 1000, 2000), IsBottom = true,
            LongSideLength = 2400, ShortSideLength = 700, CorrosionAddition = 2, Yield = 315, LCP = new PrLCP { Position = new Point3D(0, 1000, minZ) } };
        var condition = new DNVRV5LoadingCondition { Name = "Full load" };
        // Only the adjacent side is external.
        DNVRV5CompartmentData cur = new DNVRV5CompartmentData(), adj = new DNVRV5CompartmentData { IsExternal = true };
        double x = 90000;
        CSRHLoadCaseEnum loadCase = default;
        CSRHSagHogEnum sagHog = default;
        var scenario = new RLOAD_SCENARIO();

        CCalneFen_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.RunLinkCompiled(ref ship, ref panel, ref plate, ref epp, ref condition, ref x, ref loadCase, ref sagHog, ref cur, ref adj, ref scenario);
        return epp;
    }
}
