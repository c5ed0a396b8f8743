using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's hatch coaming stiffener task: the required net section modulus of a coaming stiffener of an ESP vessel.</summary>
public class RV5HatchCoamingStiffenerTaskTests
{
    [Test]
    public void EspVesselCargoAreaStiffener_TakesTheCoamingWavePressure()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.B = 32;
        ship.ApplicableRules.RuleEdition = 202007;
        ship.ApplicableRules.IsESPVessel = true;
        var stiffener = new PrStiffener
        {
            Stiffener = new MStiffener { Name = "HC1", Position = new MPoint(12000, 22000), Material = new MMaterial { MaterialTypeId = MEnumSteelType.MildSteel } },
            prPanel = new PrPanel { prCrossSection = new PrCrossSection() },
            Level1Position = MEnumLevel1.E_CARGO,
            Spacing = 800,
            Span = 3000,
            Yield = 355,
        };
        double x = 100000;
        HSRCommonType common = null;

        CCalneFen_HatchCoamingPrStiffener.RunLinkCompiled(ref ship, ref stiffener, ref x, ref common);

        // other than the No. 1 forward coaming: P = 220 kN/m2; Z = 1.21 P s l^2 / (f_bc c_p R_eH), f_bc 12, c_p 1.16
        var r = (StiffenerYieldingResults)stiffener.YieldingResults.Single();
        Assert.That((r.P, r.Z_min_net), Is.EqualTo((220.0, 1.21 * 220 * 800 * 9 / (12 * 1.16 * 355))).Within(1e-9));
        Assert.That(r.stiffCategory, Is.EqualTo("HATCHCOVER"));
    }
}
