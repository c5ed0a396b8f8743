using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// The rules runtime's part: 011's wheel loading check, its panels and vehicles read from text by the ReadInput
/// task and checked by CheckDeckPanels through RunLinkCompiled (a ship without loading conditions: no sea acceleration).
/// </summary>
public class RV5WheelLoadingTaskTests
{
    [Test]
    public void CheckDeckPanels_ChecksEachListedVehicleInHarbourAndAtSeaAndKeepsTheGoverningCase()
    {
        var dir = TestContext.CurrentContext.WorkDirectory;
        string panelFile = Path.Combine(dir, "rv5_wl_panels.txt"), vehicleFile = Path.Combine(dir, "rv5_wl_vehicles.txt"), sep = ";";
        File.WriteAllLines(panelFile, new[]
        {
            "sId;xAPm;sStiffDirection;spacemm;spanmm;lbdgM;Yield;SigHg;SigHg_harb;bFixedDk;LoadNumbers;NoOfLoads;d_shr",
            "P1;50;L;600;2400;2.4;235;0;0;false;2;1;300",
        });
        File.WriteAllLines(vehicleFile, new[]
        {
            "LoadNo;sId;Q;n0;NoWheels;bFootPrintKnown;a;b;isHarbourLoad",
            "1;Car;2;4;4;true;200;150;false",
            "2;Truck;10;2;4;true;500;300;false",
        });
        ListPanelData panels = null;
        ListVehicleLoad vehicles = null;
        CDNV_RV5_WheelLoading_ReadInput.RunLinkCompiled(ref panelFile, ref vehicleFile, ref sep, ref panels, ref vehicles);
        var ship = new Ship();
        ship.MainDimensions.Lbp = 100;
        ship.MainDimensions.L = 98;
        ListDeckPlate plates = null;
        ListStiffener stiffeners = null;
        ListDeckResult plateResults = null;
        ListStiffenerResult stiffenerResults = null;

        CDNV_RV5_WheelLoading_CheckDeckPanels.RunLinkCompiled(ref ship, ref panels, ref vehicles, ref plates, ref stiffeners, ref plateResults, ref stiffenerResults);

        // only the truck stands on the panel; it keeps its place (1) among the loads
        var plate = plateResults.Single();
        var stiffener = stiffenerResults.Single();
        Assert.That((plate.sVehicleId, plate.LoadNo, plate.xAPm, stiffener.LoadNo), Is.EqualTo(("Truck", 1, 48.0, 1)));
        // harbour: az = 3 / sqrt(Q); at sea the (here zero) sea acceleration; p = Q (g + az) / (n0 a b) 10^6
        double azHarbour = 3 / Math.Sqrt(10);
        Assert.That(new[] { plate.az_harb, plate.Pressure_harb, plate.Pressure_sea },
            Is.EqualTo(new[] { azHarbour, 10 * (9.81 + azHarbour) / (2 * 500 * 300.0) * 1e6, 10 * 9.81 / (2 * 500 * 300.0) * 1e6 }).Within(1e-9));
        // the harbour pressure is the higher; for this print (a 500, b 300) the perpendicular harbour case, not the
        // first (parallel harbour) one, governs plate and stiffener
        var tnet = new[] { plate.tnet_para_harb, plate.tnet_perp_harb, plate.tnet_para_sea, plate.tnet_perp_sea };
        var znet = new[] { stiffener.Znet_para_harb, stiffener.Znet_perp_harb, stiffener.Znet_para_sea, stiffener.Znet_perp_sea };
        Assert.That((plate.tnet_min, plate.Pressure, stiffener.Znet_min, stiffener.Pressure), Is.EqualTo((tnet.Max(), plate.Pressure_harb, znet.Max(), plate.Pressure_harb)));
        Assert.That((plate.Condition, stiffener.Condition), Is.EqualTo(("PerpendicularHarbour", "PerpendicularHarbour")));
        Assert.That(tnet.Min() > 0 && znet.Min() > 0 && stiffener.Asnet_min > 0, Is.True);
    }
}
