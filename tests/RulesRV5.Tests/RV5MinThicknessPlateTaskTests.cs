using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's minimum plate thickness task on the panels of one plate.</summary>
public class RV5MinThicknessPlateTaskTests
{
    [Test]
    public void MinimumThicknessPlate_S11ACentreGirder_TakesTheContainerGirderThickness()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 200;
        ship.MainDimensions.B = 32;
        ship.ApplicableRules.IsContainerWithS11A = true;
        var results = new List<object>();
        var epp = Substitute.For<IPcRectPanel>();
        epp.CalculateThisEPP.Returns(true);
        epp.IsPrimarySupportMember.Returns(true);
        epp.Level1Position.Returns(MEnumLevel1.Longitudinal_Ballastbox_longitudinalbottom);
        epp.Level2Position.Returns(MEnumLevel2.Longitudinal);
        // The girder sits at y 0, which is the argument the inner bottom height is looked up with.
        epp.GetConstantYForLongitudinalBottomGirder.Returns(0);
        epp.When(x => x.AddMinThicknessResult(Arg.Any<object>())).Do(c => results.Add(c.Arg<object>()));
        var plate = Substitute.For<IPcPlate>();
        plate.RectPanels.Returns(new List<IPcRectPanel> { epp });
        plate.MaterialTypeId.Returns(MEnumSteelType.MildSteel);
        plate.Yield.Returns(235);
        var part = Substitute.For<IPcStructurePart>();
        part.GetInnerBottomHeight(0).Returns(2000);
        // Answers only at 2.3 m, the 2000 mm inner bottom plus 300 mm. Any other z gets the
        // substitute's default of 0.
        part.GetCargoHoldBreadthAtz(2.3).Returns(30000);
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        IPcPlate p = plate;
        IPcStructurePart sp = part;
        double x = 100000;
        HSRCommonType common = null;

        CCalneFen_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref ship, ref p, ref x, ref common, ref sp, service);

        // inner bottom 2000 mm, breadth 300 mm above it 30 m: m = max(30, 0.8 B) = 30, req = 350 + 45 m = 1700;
        // tmc = min(1, 1700 / 2000) (1700 / 120 + 1.3) sqrt(k) = 13.147 mm for k = 1
        var epr = (PlateMinThicknessResults)results.Single();
        Assert.That(epr.Requirement, Is.EqualTo("Center girder (min. thickness)"));
        Assert.That(epr.k, Is.EqualTo(1.0));
        // 0.85 is min(1, 1700 / 2000); k is 1 for mild steel at 235 yield.
        Assert.That(epr.t_min_net, Is.EqualTo(0.85 * (1700.0 / 120 + 1.3)).Within(1e-9));
    }
}
