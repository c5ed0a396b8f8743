using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's fishing vessel minimum plate thickness task on a plate's panels.</summary>
public class RV5MinThicknessFishingVesselTaskTests
{
    [Test]
    public void FishingVessel_RaisesTheMinimumOnlyOnLowHullEnvelopePanels()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 50;
        ship.MainDimensions.T = 5;
        ship.ApplicableRules.ShipTypeNotationRV5 = ShipTypeNotationsRV5.Types.FishingVesselNotation;
        // T + 2 m is 7000 mm. The low panel at 6000 lies under it and gets a result; the high one
        // gets none.
        var low = Panel(isBottom: true, minZ: 6000);
        var high = Panel(isBottom: true, minZ: 7500);        // above T + 2 m
        var plate = Substitute.For<IPcPlate>();
        plate.RectPanels.Returns(new List<IPcRectPanel> { low, high });
        plate.MinZ.Returns(0);
        IPcPlate p = plate;
        double k = 1;
        // The task must replace this starting gross minimum of 6 mm with 8.5.
        var resultsPM = new PlateMinThicknessResults { t_min_gr = 6 };

        CCalneFen_MinimumThicknessPlateFishingVesselTaskModel.RunLinkCompiled(ref p, ref ship, ref k, ref resultsPM);

        // t_min_net = min(8, 0.06 L + 4) = 7; gross adds tc 1.5 (under the 25 % cap) = 8.5
        Assert.That((resultsPM.t_min_net, resultsPM.t_min_gr, resultsPM.Requirement), Is.EqualTo((7.0, 8.5, "Minimum thickness, fishing vessel")));
        Assert.That(low.MinThicknessResults, Has.Count.EqualTo(1));
        Assert.That(((PlateMinThicknessResults)low.MinThicknessResults[0]).t_min_gr, Is.EqualTo(8.5));
        Assert.That(high.MinThicknessResults, Is.Empty);
    }

    private static IPcRectPanel Panel(bool isBottom, double minZ)
    {
        var panel = Substitute.For<IPcRectPanel>();
        var results = new List<object>();
        panel.IsBottom.Returns(isBottom);
        panel.MinZ.Returns(minZ);
        // The 1.5 mm corrosion addition is under 25 % of the 7 mm net minimum (1.75 mm), so it is
        // added in full.
        panel.CorrosionAddition.Returns(1.5);
        panel.MinThicknessResults.Returns(results);
        panel.When(x => x.AddMinThicknessResult(Arg.Any<object>())).Do(c => results.Add(c.Arg<object>()));
        return panel;
    }
}
