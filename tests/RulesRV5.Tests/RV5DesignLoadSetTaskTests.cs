/*
 * Runs the design load sets of one plate through RunLinkCompiled and calls one test-height
 * predicate of the rule base directly. The first test places a non-watertight bulkhead between two
 * tanks, with fuel oil loaded on the current side and no load on the adjacent side. It expects a
 * single internal set at the ship's draught T.
 */
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's design load sets of one plate, run through RunLinkCompiled.</summary>
public class RV5DesignLoadSetTaskTests
{
    [Test]
    public void DesignLoadSets_NonWatertightMemberBetweenTwoLiquidTanks_GetsOnlyTheInternalSetAtTheScantlingDraught()
    {
        // Clears the shared rule base so that the next read of AllRuleBases.Instance supplies the
        // one used here.
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.Init();
        ship.MainDimensions.T = 12.5;
        var scenario = CSRHLoadScenarioEnum.Hold1;
        var condition = new DNVRV5LoadingCondition();
        var loadCase = default(CSRHLoadCaseEnum);
        var cur = new DNVRV5CompartmentData { IsTank = true };
        var adj = new DNVRV5CompartmentData { IsTank = true };
        // Only the current side carries a load; adjLoad stays null.
        var curLoad = new DNVRV5CompartmentLoad { LoadType = CompLoadTypeEnum.L_FO, LoadTypeString = "L_FO" };
        DNVRV5CompartmentLoad adjLoad = null;
        double x = 50000, y = 3000, z = 8000, hIB = 0, slope = 0;
        var level1 = MEnumLevel1.Bhd;
        var level2 = MEnumLevel2.None;
        // With watertight false the member is treated as open, which leaves only the static
        // internal set.
        bool watertight = false, collision = false, stiffener = false;
        var common = new HSRCommonType { g = 9.81 };
        var rlsdef = new RLOAD_SCENARIO();
        var loads = new HSRDesignLoadsType();
        var sets = new ListDesignLoadSet();
        CrossSectionDimensions dims = null;

        CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref scenario, ref condition, ref loadCase, ref cur, ref adj,
            ref x, ref y, ref z, ref level1, ref level2, ref watertight, ref common, ref rlsdef, ref loads, ref collision, ref stiffener,
            ref hIB, ref slope, ref sets, ref curLoad, ref adjLoad, ref dims);

        // a liquid load in an open (non-watertight) segment: 12 kN/m2 static, no dynamic part
        Assert.That(sets.Select(s => (s.Name, s.Draught, s.p_s, s.p_d, s.p_tot, s.AC, s.LoadType)),
            Is.EqualTo(new[] { ("INT-1", 12.5, 12.0, 0.0, 12.0, EnumAcceptanceCriteriaSet.NOT, "L_FO") }));
    }

    // A ballast duct is tested to the larger of the overpumping head and the valve's head, both kN/m2 over 10.
    [Test]
    public void TestHeight_BallastDuct_TakesTheValveSettingAsAHead()
    {
        AllRuleBases.Instance = null;
        // Overpumping 100 kN/m2 is a 10 m head; the valve setting passed next, 250, is a 25 m
        // head, and the larger of the two is expected.
        var duct = new DNVRV5CompartmentData { IsBallastDuct = true, OverpumpingPressure = 100 };

        Assert.That(AllRuleBases.Instance.z_ST_OK_July2023(0, duct, 250, false, false, out var z_ST), Is.True);
        Assert.That(z_ST, Is.EqualTo(25).Within(1e-9));
    }
}
