/*
 * Checks one run of the sea chest stiffener task: a stiffener whose adjacent compartment row is
 * typed as a sea chest, and named like an RV5 compartment with a 3.0 bar blow-out pressure, gets a
 * single yielding result built from that pressure.
 */
using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's sea chest stiffener task: the required net section modulus of a stiffener on a sea chest boundary
/// from the blow-out pressure.</summary>
public class RV5SeaChestStiffenerTaskTests
{
    [Test]
    public void StiffenerWithTheSeaChestOnItsAdjacentSide_TakesTheSeaChestsBlowOutPressure()
    {
        // Sets the private static rule-base field to null through reflection, so the run does not
        // pick up an instance cached by an earlier test.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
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
        var stiffener = new PrStiffener
        {
            Stiffener = new MStiffener { Name = "L1", Position = new MPoint(-4000, 1500), Material = new MMaterial { MaterialTypeId = MEnumSteelType.MildSteel } },
            IsOnSeaChestBoundary = true,
            Spacing = 600,
            EffectiveBendingSpan = 2400,
            Yield = 235,
            CurrentCsisCompartment = Row("ER", 6),
            AdjacentCsisCompartment = Row("SC1", (int)EnumCompartmentType.SeaChest),
        };
        double x = 40000;

        CCalneFen_SeaChestStiffenerTaskModel.RunLinkCompiled(ref ship, ref stiffener, ref x);

        // Z_net = 0.048 s l_bdg^2 Po k, Po in bar (at least 2), l_bdg in m; P stored in kN/m2
        var r = (StiffenerYieldingResults)stiffener.YieldingResults.Single();
        // Worked numbers: 3.0 bar is above the 2 bar floor, so it is used and stored as 300 kN/m2.
        // The 2400 mm span becomes 2.4 m, giving Z = 0.048 × 600 × 5.76 × 3.0 = 497.664. The
        // expected value has k = 1 for this 235 N/mm2 mild steel.
        Assert.That((r.P, r.Z_min_net, r.l_bdg), Is.EqualTo((300.0, 0.048 * 600 * 2.4 * 2.4 * 3.0, 2.4)).Within(1e-9));
        Assert.That(r.DesignLoadSet, Is.EqualTo("Sea chest"));
    }
}
