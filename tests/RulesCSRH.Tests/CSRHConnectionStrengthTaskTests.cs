using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace RulesCSRH.Tests;

/// <summary>025's connection strength task of a stiffener end run through RunLinkCompiled.</summary>
public class CSRHConnectionStrengthTaskTests
{
    [Test]
    public void FlangeSlot_StressesOverTheHostWeldAreasOfTheNetBracketThicknesses()
    {
        // For a flange slot, ld = height 300 - RTop 25 - RBot 15 = 260.
        var slot = new Slot { SlotType = (int)EnumSlotType.Flange, RTop = 25, RBot = 15, Pos1Thickness = 12, Pos2Thickness = 12, Yield1 = 315, Pos1Conn = true };
        var weldArgs = new List<(double, double)>();
        // The aft and fwd weld-area delegates record the thicknesses they receive. All four return
        // 100 t or 50 t, so the areas follow from those thicknesses.
        var ec = new EndConnection
        {
            AftBracketThickness = 12, FwdBracketThickness = 10, WebStiffenerThickness = 11, Yield_Unified = 315, SupportStiffener = 1,
            AwAft = (t, adj) => { weldArgs.Add((t, adj)); return 100 * t; },
            AwFwd = (t, adj) => { weldArgs.Add((t, adj)); return 100 * t; },
            AwcAft = (t, adj) => 50 * t,
            AwcFwd = (t, adj) => 50 * t,
        };
        // tcWebStiff 3 is taken off every bracket and the web stiffener: 12 - 3 = 9, 10 - 3 = 7,
        // 11 - 3 = 8.
        var cs = new ConnectionStrengthData { S1 = 3.2, S2 = 3.2, P1 = -60, P2 = 80, tcPSM = 2, tcWebStiff = 3 };
        var ship = new Ship();
        var scenario = default(CSRHLoadScenarioEnum);
        var ac = default(EnumAcceptanceCriteriaSet);
        var weld = new WeldingStiffenerResults();
        CCompartment comp = null;
        bool connected = true, symmetrical = true, calculateWelding = false, hasResults = false, hasWelding = false;
        double x = 100000, psmAngle = 90, s1 = 800, s2 = 800, z = 2000, webAngle = 90, height = 300, webHeight = 280, webT = 11, flange = 90;

        CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref ship, ref scenario, ref ac, ref x, ref cs,
            ref connected, ref psmAngle, ref s1, ref s2, ref comp, ref symmetrical, ref z, ref weld, ref webAngle, ref calculateWelding,
            ref hasResults, ref hasWelding, ref ec, ref slot, ref height, ref webHeight, ref webT, ref flange);

        // a flange slot: direct length over the stiffener's full height less the slot's radii
        Assert.That((cs.ld, cs.H, cs.ReH_PSM), Is.EqualTo((260.0, 300.0, 315.0)));
        // bracket thicknesses less the web stiffener's addition 3, with the net web stiffener 8
        Assert.That(weldArgs, Is.EqualTo(new[] { (9.0, 8.0), (7.0, 8.0) }));
        // Aw = (100 * 9 + 100 * 7) / 100 = 16 and Awc = (50 * 9 + 50 * 7) / 100 = 8.
        Assert.That((cs.Aw, cs.Awc), Is.EqualTo((16.0, 8.0)));
        Assert.That(cs.W2, Is.GreaterThan(0));
        // Both stresses are 10 * W2 over the matching weld area.
        Assert.That(cs.SigmaW, Is.EqualTo(10 * cs.W2 / 16.0).Within(1e-9));
        Assert.That(cs.SigmaWC, Is.EqualTo(10 * cs.W2 / 8.0).Within(1e-9));
    }
}
