using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's tug contact plate task as the runtime runs it on a side plate of a berthing-tug ship.</summary>
public class RV5TugContactTaskTests
{
    private static PrEPP Epp(PrPlate plate, double z1, double z2) => new PrEPP
    {
        prPlate = plate, CalculateThisEPP = true, CorrosionAddition = 1.5, Yield = 315,
        StartPoint = new Point3D(0, 10000, z1), EndPoint = new Point3D(0, 10000, z2), LCP = new PrLCP(),
    };

    [Test]
    public void OnlyPanelsInTheTugContactZoneGetTheTugContactThickness()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.L = 150; ship.MainDimensions.B = 25; ship.MainDimensions.T = 8; ship.MainDimensions.Cb = 0.75;
        ship.ApplicableRules.IsBerthingTugForSideFrameSPM = true;
        ship.TugContactData = new TugContactData { XFrom = 20000, XTo = 120000, ZFrom = 2000, ZTo = 9000 };
        var plate = new PrPlate { IsSide = true, GrossThickness = 14, StartPoint = new Point3D(0, 10000, 6000), EndPoint = new Point3D(0, 10000, 12000) };
        plate.Plate = new MPlate { Material = new MMaterial { MaterialTypeId = MEnumSteelType.HighTensile, TensileStrength = 440 } };
        plate.EPPs.Add(Epp(plate, 6000, 8000));
        plate.EPPs.Add(Epp(plate, 10000, 12000));
        double x = 60000;

        CCalneFen_TugContactPlateTaskModel.RunLinkCompiled(ref ship, ref plate, ref x);

        // Delta = 1.025 Cb L B T = 23062.5 t, P_fl = Delta / 100 = 230.6 kN (within 200..700); k = 0.78 at ReH 315;
        // t_net = 0.65 sqrt(P_fl k), gross = min(t_net + tc, 1.25 t_net) as the addition is not overridden
        double tNet = 0.65 * Math.Sqrt(230.625 * 0.78);
        var result = (PlateYieldingResults)plate.EPPs[0].YieldingResults.Single();
        Assert.That((result.P, result.t_min_net, result.t_min_gr), Is.EqualTo((230.625, tNet, Math.Min(tNet + 1.5, 1.25 * tNet))).Within(1e-9));
        Assert.That(result.DesignLoadSet, Is.EqualTo("Tug contact"));
        Assert.That(plate.EPPs[1].YieldingResults, Is.Empty);
    }
}
