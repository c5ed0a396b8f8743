/*
 * Drives two load-set predicates of the RU_NAV design-load task directly, with all their ref
 * arguments, and checks the design load sets they add to the shared list. The flooding case FD-1
 * is given two damaged equilibrium waterlines. The tank case TK_1, for a cofferdam in the testing
 * scenario, is given a fatigue design life in a CVesselShipData table, along with main dimensions,
 * speed and a service code. Each test clears the rule base singleton first.
 */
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
        // Clearing _instance makes AllRuleBases.Instance build a new rule base, so no state from
        // an earlier test carries over.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        // There are two waterlines, with draughts 3 and 4; the expected Draught of 4.0 shows that
        // the deeper one is chosen.
        ship.DamageEquilibriumWaterlines.Add((3.0, 0.0, 0.0));
        ship.DamageEquilibriumWaterlines.Add((4.0, 0.0, 0.0));
        var section = new PrCrossSection();
        var sets = new ListDesignLoadSet();
        DesignLoadSet set = null;
        // z = 1000 is in millimetres and enters as 1 m, so Tdam - z = 4 - 1 = 3 and Pstat is three
        // times pDyn, the rho·g part.
        double y = 0, z = 1000, x = 0, fQ = 0, gS = 0, gW = 0, gM = 0, tDam = 0, pDyn = 0, pStat = 0, p = 0;
        int numErr = 0;
        bool isStiffener = true;

        CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners.FD_1(ref ship, ref y, ref z, ref isStiffener, ref x, ref sets,
            ref section, ref set, ref fQ, ref gS, ref gW, ref gM, ref numErr, ref tDam, ref pDyn, ref pStat, ref p);

        // The set the predicate creates comes back through ref set and is also the only entry in
        // sets.
        Assert.That(sets, Is.EqualTo(new[] { set }));
        Assert.That((set.Name, set.LoadType, set.Draught), Is.EqualTo(("FD-1", "PWT", 4.0)));
        // rho·g·(Tdam - z) with z = 1 m; the stiffener side takes the total negative
        Assert.That(set.Pstat, Is.EqualTo(pDyn * 3).Within(1e-9));
        Assert.That(pDyn, Is.GreaterThan(9.8));
        // The stiffener side flips the sign: p_tot is minus the static and dynamic parts, weighted
        // by GammaS and GammaW.
        Assert.That(set.p_tot, Is.EqualTo(-(set.GammaS * set.Pstat + set.GammaW * set.Pdyn)).Within(1e-9));
        Assert.That(set.p_tot, Is.LessThan(0));
    }

    [Test]
    public void TestingACofferdam_EveryCurrentSideTankSetOfAStiffenerTakesTheTankPressureNegative()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship { CsisShip = new GALDALOR.Nauticus.Hull.CsisModel.CsisShip() };
        ship.MainDimensions.L = 100;
        // The fatigue design life of 25 goes into column mFatDesignlife of a CVesselShipData table
        // on the ship's data set.
        var shipData = new System.Data.DataTable("CVesselShipData");
        shipData.Columns.Add("mFatDesignlife", typeof(double));
        shipData.Rows.Add(25.0);
        ship.CsisShip.ShipData.DataSet.Tables.Add(shipData);
        ship.MainDimensions.CbHSLC = 0.5;
        ship.MainDimensions.Bwl = 12;
        ship.MainDimensions.D = 8;
        ship.MainDimensions.LCG = 48;
        ship.MainDimensions.BUW = 10;
        ship.MainDimensions.DisplacementHSLC = 2000;
        ship.GeneralShipData.V = 25;
        ship.ApplicableRules.RUNAVServiceCode = GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.R1;
        var scenario = RUNAVLoadScenarioEnum.TESTING;
        // The cofferdam's top, MaxZ 6000, lies above the point at z = 1000.
        var cofferdam = new RUNAVCompartmentData { IsTank = true, Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM, MaxZ = 6000 };
        var adjacent = new RUNAVCompartmentData();
        var load = new RUNAVCompartmentLoad { Density = 1.025 };
        RUNAVCompartmentLoad noLoad = null;
        var section = new PrCrossSection();
        var sets = new ListDesignLoadSet();
        DesignLoadSet set = null;
        double y = 0, z = 1000, x = 50, T = 0, bwl = 0, psea = 0, position = 0, ptank = 0, fQ = 0, gS = 0, gW = 0, gM = 0, xPsea = 0, pStat = 0, pDyn = 0, az = 0, h = 0;
        int fq = 0, years = 0, numErr = 0;
        bool isStiffener = true;

        CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners.TK_1(ref ship, ref scenario, ref cofferdam, ref adjacent, ref y, ref z, ref isStiffener,
            ref load, ref noLoad, ref sets, ref section, ref set, ref x, ref T, ref bwl, ref psea, ref position, ref ptank, ref fQ, ref gS, ref gW, ref gM,
            ref xPsea, ref fq, ref years, ref pStat, ref pDyn, ref az, ref h, ref numErr);

        // A stiffener point in a cofferdam under test gets four pressure-test sets; every p_tot
        // equals the negated p_tank, and the last set's tank pressure is positive.
        Assert.That(sets.Select(s => s.Name), Is.EqualTo(new[] { "PT1up", "PT1heel", "PT2", "PT3" }));
        Assert.That(sets.Last().p_tank, Is.GreaterThan(0));
        Assert.That(sets.Select(s => s.p_tot), Is.EqualTo(sets.Select(s => -s.p_tank)));
    }
}
