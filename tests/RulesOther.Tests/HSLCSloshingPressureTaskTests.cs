extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.HSLC;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's sloshing pressure task (007): wash pressure on a transverse bulkhead in a tank's longitudinal sloshing area.</summary>
public class HSLCSloshingPressureTaskTests
{
    [Test]
    public void WashPressureOnTransverseBulkheadFromTankLengthTurnsSignWhenActingOnOppositeSide()
    {
        // Clears the cached static rule instance so each test starts fresh.
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var comp = new HSLCCompartmentData { IsTankForLiquid = true, Volume = 20 };
        // The load point at x 11000 mm, z 1500 mm (11 m, 1.5 m) lies inside this area's x 10 to 12
        // and z 0 to 3 range. Lt = 4 sets Pwash, and XBhd = 12 is what comes back in xBhd.
        comp.LongitudinalSloshingPressureAreas.Add(new HSLCSloshingPressureArea { XFrom = 10, XTo = 12, ZFrom = 0, ZTo = 3, Lt = 4, XBhd = 12 });
        var load = new HSLCCompartmentLoad();
        var scantling = new PrLocalScantling { IsTransverseBulkhead = true, LCP = new PrLCP { Position = new OBBEBEX.One.Geometry.Point3D(11000, 0, 1500) } };
        double x = 11, x0 = 0, y0 = 0, z0 = 0, ax = 0, ay = 0, az = 0, pTot = 0, xBhd = 0, lt = 0, pWash = 0;
        string display = null;
        // Acting from the opposite side, the task returns the total with the sign reversed.
        var actingOn = EnumPressureActingOn.OnOppositeSide;

        CHSLCPrescriptive_SloshingPressureTaskModel.Calculate_Pressure_Current_compartment(ref x, ref comp, ref load, ref scantling,
            ref x0, ref y0, ref z0, ref ax, ref ay, ref az, ref display, ref pTot, ref actingOn, ref xBhd, ref lt, ref pWash);

        // Pwash = 3.5 · lt = 14, acting from the opposite side
        Assert.That(pWash, Is.EqualTo(14).Within(1e-9));
        Assert.That(pTot, Is.EqualTo(-14).Within(1e-9));
        Assert.That(xBhd, Is.EqualTo(12));
    }
}
