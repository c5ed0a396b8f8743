using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's design-load task (004) as the runtime runs it: the flooding load set FD-1 of a point.</summary>
public class RUNAVDesignLoadTaskTests
{
    [Test]
    public void FD1_TakesTheDeepestDamagedWaterlineAndPutsTheFloodingPressureOnTheStiffenerSide()
    {
        // Clears the cached static rule instance so each test starts fresh.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.DamageEquilibriumWaterlines.Add((3.0, 0.0, 0.0));
        // Of the two damaged waterlines the deeper one, 4.0, must become the draught.
        ship.DamageEquilibriumWaterlines.Add((4.0, 0.0, 0.0));
        var section = new PrCrossSection();
        var sets = new ListDesignLoadSet();
        DesignLoadSet set = null;
        // z = 1000 mm is 1 m, so Tdam - z = 4 - 1 = 3.
        double y = 0, z = 1000, x = 0, fQ = 0, gS = 0, gW = 0, gM = 0, tDam = 0, pDyn = 0, pStat = 0, p = 0;
        int numErr = 0;
        bool isStiffener = true;

        CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners.FD_1(ref ship, ref y, ref z, ref isStiffener, ref x, ref sets,
            ref section, ref set, ref fQ, ref gS, ref gW, ref gM, ref numErr, ref tDam, ref pDyn, ref pStat, ref p);

        Assert.That(sets, Is.EqualTo(new[] { set }));
        Assert.That((set.Name, set.LoadType, set.Draught), Is.EqualTo(("FD-1", "PWT", 4.0)));
        // rho·g·(Tdam - z) with z = 1 m; the stiffener side takes the total negative
        Assert.That(set.Pstat, Is.EqualTo(pDyn * 3).Within(1e-9));
        Assert.That(pDyn, Is.GreaterThan(9.8));
        Assert.That(set.p_tot, Is.EqualTo(-(set.GammaS * set.Pstat + set.GammaW * set.Pdyn)).Within(1e-9));
        Assert.That(set.p_tot, Is.LessThan(0));
    }
}
