using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's sloshing pressure on a tank boundary, run through RunLinkCompiled.</summary>
public class RV5SloshingPressureTaskTests
{
    [Test]
    public void SloshingPressure_TransverseBulkheadInALongitudinalSloshingArea_TakesTheLongitudinalPressureAsDynamicOneSide()
    {
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.MainDimensions.L = 350;
        ship.MainDimensions.B = 40;
        var tank = new DNVRV5CompartmentData { Volume = 500, DensitySloshing = 1, FillingHeightSloshing = 7, MaximumTankHeight = 10 };
        tank.LongitudinalSloshingPressureAreas.Add(new DNVRV5SloshingPressureArea { XFrom = 90, XTo = 110, ZFrom = 0, ZTo = 20, SloshingLength = 20, BulkheadPosition = 110 });
        var load = new DNVRV5CompartmentLoad();
        var condition = new DNVRV5LoadingCondition();
        var scantling = Substitute.For<IPcLocalScantlings>();
        scantling.IsCompartmentBoundary.Returns(true);
        scantling.IsTransverseBulkhead.Returns(true);
        scantling.PcLCP.pcPosition.Z.Returns(5000);
        IPcLocalScantlings pcScantling = scantling;
        double x = 100, x0 = 0, y0 = 0, z0 = 0, ax = 0, ay = 0, az = 0, p = 0, ps = 0, pd = 0, pls = 0, pST = 0;
        var scenario = CSRHLoadScenarioEnum.FullHolds_HoldEmpty;
        var loadCase = default(CSRHLoadCaseEnum);
        string display = null, set = null;
        bool oneSideOnly = false;
        var ac = default(EnumAcceptanceCriteriaSet);
        var actingOn = EnumPressureActingOn.One_side;

        CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref ship, ref x, ref condition, ref scenario, ref loadCase, ref tank, ref load,
            ref pcScantling, ref x0, ref y0, ref z0, ref ax, ref ay, ref az, ref display, ref p, ref ps, ref pd, ref oneSideOnly,
            ref pls, ref pST, ref set, ref ac, ref actingOn);

        // filled to 0.7 of the tank height: f_slh = 1; l_slh 20 >= 0.03 L; a boundary has no minimum and no transverse
        // area holds the point: p = rho g l_slh f_slh (0.4 - (0.39 - 1.7 l_slh / L) L / 350), all dynamic, negative one side
        double pLng = 9.81 * 20 * (0.4 - (0.39 - 1.7 * 20 / 350.0));
        Assert.That(new[] { p, ps, pd }, Is.EqualTo(new[] { -pLng, 0.0, -pLng }).Within(1e-9));
    }
}
