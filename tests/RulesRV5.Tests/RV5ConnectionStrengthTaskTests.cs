/*
 * Runs the connection strength task through RunLinkCompiled for the free end of a flat or bulb bar
 * in a slot. It records the thicknesses the task passes to the end connection's weld-area
 * delegates and checks the direct length, the weld areas and the stresses written back into the
 * ConnectionStrengthData.
 */
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's connection strength task: a stiffener end's slot and end connection against the load of the two spans.</summary>
public class RV5ConnectionStrengthTaskTests
{
    [Test]
    public void FreeEndSlot_StressesOverTheHostWeldAreasOfTheNetBracketThicknesses()
    {
        AllRuleBases.Instance = null;
        var ship = new Ship();
        // Height 300 less the two slot radii of 20 gives the expected direct length of 260.
        var slot = new Slot { SlotType = (int)EnumSlotType.FlatOrBulbBarFreeEnd, RTop = 20, RBot = 20, Pos1Thickness = 12, Pos2Thickness = 12, Yield1 = 315, Yield2 = 315 };
        // Collects each (thickness, adjacent thickness) pair the task passes to AwAft and AwFwd.
        var weldArgs = new List<(double, double)>();
        var ec = new EndConnection
        {
            AftBracketThickness = 12, FwdBracketThickness = 10, WebStiffenerThickness = 10, Yield_Unified = 315,
            AwAft = (t, adj) => { weldArgs.Add((t, adj)); return 100 * t; },
            AwFwd = (t, adj) => { weldArgs.Add((t, adj)); return 100 * t; },
            AwcAft = (t, adj) => 50 * t,
            AwcFwd = (t, adj) => 50 * t,
        };
        // The two spans carry pressures of opposite sign, -60 and 80.
        var cs = new ConnectionStrengthData { S1 = 3.2, S2 = 3.2, P1 = -60, P2 = 80, tcPSM = 2, tcWebStiff = 2 };
        var weld = new WeldingStiffenerResults();
        var ac = default(EnumAcceptanceCriteriaSet);
        bool symmetrical = true, connected = true, calculateWelding = false, hasResults = false, hasWelding = false, overridden = false;
        double x = 50000, s1 = 800, s2 = 800, webHeight = 280, height = 300, flange = 0, webT = 10, angle = 90, psmAngle = 90, tensile = 440;
        DNVRV5CompartmentData comp = null;
        var steel = default(MEnumSteelType);
        string material = "NV-32";
        var stiffType = default(StiffenerTypeEnum);
        var category = EnumStiffenerCategory.Ordinary;

        CCalneFen_ConnectionStrengthTaskModel.RunLinkCompiled(ref ship, ref ac, ref x, ref cs, ref weld, ref symmetrical, ref s1, ref s2, ref ec, ref slot,
            ref connected, ref webHeight, ref height, ref flange, ref webT, ref calculateWelding, ref hasResults, ref hasWelding, ref comp,
            ref angle, ref psmAngle, ref steel, ref tensile, ref material, ref stiffType, ref category, ref overridden);

        // free end of a flat or bulb bar: direct length over the stiffener's height less the slot's radii
        Assert.That((cs.ld, cs.H, hasResults), Is.EqualTo((260.0, 300.0, true)));
        // net bracket thicknesses (less the web stiffener's addition 2, below 20 % of 12 and 10) with the net web stiffener 8
        Assert.That(weldArgs, Is.EqualTo(new[] { (10.0, 8.0), (8.0, 8.0) }));
        // 18 = (100·10 + 100·8) / 100 from the recorded thicknesses; 9 is half of that, matching
        // the factor 50 of the Awc delegates.
        Assert.That((cs.Aw, cs.Awc), Is.EqualTo((18.0, 9.0)));
        Assert.That(cs.W2, Is.GreaterThan(0));
        // Both stresses are 10·W2 over their areas, so the slot-collar stress is twice the web
        // stress.
        Assert.That(cs.SigmaW, Is.EqualTo(10 * cs.W2 / 18.0).Within(1e-9));
        Assert.That(cs.SigmaWC, Is.EqualTo(10 * cs.W2 / 9.0).Within(1e-9));
    }
}
