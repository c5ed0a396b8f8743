using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 025's plate bow impact task on a side plate panel near the bow.</summary>
public class CSRHBowImpactPlateTaskTests
{
    /// <summary>
    /// The LCP sits at the plate's mid-height. A bow impact angle of 30 gives gamma_wl = 90 - 30 =
    /// 60.
    /// </summary>
    private static PrEPP SideEpp(double zLow, double zHigh, PrPanel panel)
    {
        var plate = new PrPlate { Name = "S1", ScriptId = "P.S1", prPanel = panel, NetThickness = 14, GrossThickness = 16,
            Plate = new MPlate { Name = "S1", Z1 = zLow, Z2 = zHigh } };
        plate.Yield = 355;
        return new PrEPP { Id = "1", IsSide = true, prPlate = plate, ShortSideLength = 800, LongSideLength = 2400, Yield = 355,
            CorrosionAddition = 2, StartPoint = new Point3D(0, 9000, zLow), EndPoint = new Point3D(0, 9000, zHigh),
            LCP = new PrLCP { Position = new Point3D(0, 9000, (zLow + zHigh) / 2), AngleBowImpact = 30, AngleHorizontalPlane = 20 } };
    }

    private static bool Run(PrEPP epp, PrPanel panel, Ship ship, RuleErrorList errors)
    {
        var plate = epp.prPlate;
        var lc = new CSRHLoadingCondition { Name = "Ballast" };
        // x = 190 m on a 200 m ship puts the plate near the bow.
        double x = 190000;
        var loadCase = CSRHLoadCaseEnum.HSM_1; var sagHog = CSRHSagHogEnum.Sagging;
        bool warned = false;
        // The substitute service only supplies the error list, shared by both runs.
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(errors);
        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBowImpactTaskModel.RunLinkCompiled(ref ship, ref panel, ref plate, ref epp,
            ref lc, ref x, ref loadCase, ref sagHog, ref warned, service);
        return warned;
    }

    [Test]
    public void SidePanelBetweenBallastDraughtAndForecastleDeckGetsBowImpactRequirement()
    {
        var ship = new Ship();
        // T = 12 m is what h_fb and h_0 are measured from.
        ship.MainDimensions.L = 200; ship.MainDimensions.Lbp = 204; ship.MainDimensions.T = 12;
        ship.GeneralShipData.Tm = 6; ship.GeneralShipData.V = 15;
        ship.ApplicableRules.RuleEdition = 202201;
        var panel = new PrPanel { Name = "Side", Panel = new MPanel { Name = "Side", ScriptId = "CS.Side" },
            prCrossSection = new PrCrossSection { ForeCastleDeckHeightAtSide = 24000, HighestDeckCornerY = 16000, HighestDeckCornerZ = 21000 } };
        var inZone = SideEpp(8000, 10000, panel);
        var belowBallastDraught = SideEpp(3000, 5000, panel);
        var errors = new RuleErrorList();

        bool warned = Run(inZone, panel, ship, errors);
        // This plate spans z 3 to 5 m and must get no sea impact result. Its warning flag is not
        // checked.
        Run(belowBallastDraught, panel, ship, errors);

        var r = inZone.SeaImpactResults.Cast<PlateSeaImpactResult>().Single();
        Assert.That(r.gamma_wl, Is.EqualTo(60.0));            // 90 - bow impact angle
        Assert.That(r.alpha_wl, Is.EqualTo(20.0));
        Assert.That(r.h_fb, Is.EqualTo(21.0 - 12.0));         // highest deck corner z [m] - T
        Assert.That(r.h_0, Is.EqualTo(9.0 - 12.0));           // LCP z [m] - T
        Assert.That(r.P, Is.GreaterThan(0.0));
        Assert.That(r.t_req_gr, Is.GreaterThan(2.0));         // t_min_net + t_c
        Assert.That(inZone.BowImpactResults, Has.Count.EqualTo(1));
        Assert.That(warned, Is.False);                         // 60 degrees: no special consideration
        Assert.That(belowBallastDraught.SeaImpactResults, Is.Empty);
    }
}
