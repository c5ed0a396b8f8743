using System.Collections.Generic;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's sea chest plate task: the required thickness of a plate on a sea chest boundary from the blow-out pressure.</summary>
public class RV5SeaChestPlateTaskTests
{
    [Test]
    public void PlateWithTheSeaChestOnItsAdjacentSide_TakesTheSeaChestsBlowOutPressure()
    {
        // Clears the private static rule-bases instance by reflection, so this run starts without
        // another test's state. A renamed field makes GetField return null and the test throw.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        // The blow-out pressure, 3.0 bar, is looked up by compartment name. It only applies
        // because the adjacent row at 95 is also named "SC1".
        ship.Compartments.DNVRV5.Add(new DNVRV5CompartmentData { Name = "SC1", SeaChestBlowOutPress = 3.0 });
        var table = new CompAndLoadsDS().CCompartmentTable;
        CompAndLoadsDS.CCompartment Row(string name, int type)
        {
            var row = table.NewCCompartment();
            row.mName = name;
            row.mCSRType = type;
            table.AddCCompartment(row);
            return row;
        }
        var results = new List<object>();
        var epp = Substitute.For<IPcRectPanel>();
        epp.CalculateThisEPP.Returns(true);
        epp.IsSeaChestBoundary.Returns(true);
        epp.ShortSideLength.Returns(800);
        epp.Yield.Returns(235);
        epp.CorrosionAddition.Returns(2.0);
        // The plate's own compartment is of type 6, not a sea chest. The pressure can therefore
        // only come from the adjacent side.
        epp.GetCurrentCsisCompartment().Returns(Row("ER", 6));
        epp.GetAdjacentCsisCompartment().Returns(Row("SC1", (int)EnumCompartmentType.SeaChest));
        // Captures each result the task hands to AddYieldingResult, so the single row can be read
        // back below.
        epp.When(x => x.AddYieldingResult(Arg.Any<object>())).Do(c => results.Add(c.Arg<object>()));
        var plate = Substitute.For<IPcPlate>();
        plate.RectPanels.Returns(new List<IPcRectPanel> { epp });
        plate.GrossThickness.Returns(15.0);
        double x = 40000;

        CCalneFen_SeaChestPlateTaskModel.RunLinkCompiled(ref ship, ref plate, ref x);

        // t_net = 0.012 b sqrt(Po k), Po in bar (at least 2), stored as P in kN/m2
        var r = (PlateYieldingResults)results.Single();
        // Worked numbers: 3 bar is 300 kN/m2. 0.012 * 800 * sqrt(3 * 1) is about 16.63 mm, with k
        // 1 at R_eH 235. The net actual thickness is 15 - 2 = 13 mm.
        Assert.That((r.P, r.t_min_net, r.t_act_net), Is.EqualTo((300.0, 0.012 * 800 * Math.Sqrt(3.0), 13.0)).Within(1e-9));
        Assert.That(r.DesignLoadSet, Is.EqualTo("Sea chest"));
    }
}
