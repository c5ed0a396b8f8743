using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 153's FEM fatigue load-condition task run on a ship the test builds.</summary>
public class CSRHFatigueTaskTests
{
    [Test]
    public void CreateLoadConds_TankerGetsTwoConditionsWithTheirTimeShares()
    {
        var ship = new Ship();
        ship.ApplicableRules.IsTanker = true;
        // conds starts as null. The task creates the list.
        ListFEMLoadCondition conds = null;
        double lRule = 250;

        CCSRH_FEMFatigue_CreateLoadConds.RunLinkCompiled(ref ship, ref conds, ref lRule);

        Assert.That(conds.Select(c => c.LoadCond), Is.EqualTo(new[] { "Homogeneous", "NormalBallast" }));
        Assert.That(conds.Select(c => c.alpha_j), Is.All.EqualTo(0.5));
    }

    // Bulk carrier table, L < 200, strengthened notation: Homogeneous 0.7, Alternate 0, ballast 0.15 each.
    [Test]
    public void TimeInLoadCond_BulkCarrierSplitsAtRuleLength200AndUnknownConditionsAreFalse()
    {
        var rules = new AllRuleBases();

        // A rule length of 199 still uses the L < 200 row.
        rules.Tbl_TimeInLoadCond("Homogeneous", EnumFEMVesselType.BulkCarrier, 199, EnumFEMBulkNotation.STRENGTHENED_BULK, out var shortShip);
        // L = 200 already falls in the long-ship row, where HeavyBallast takes 0.3.
        rules.Tbl_TimeInLoadCond("HeavyBallast", EnumFEMVesselType.BulkCarrier, 200, EnumFEMBulkNotation.STRENGTHENED_BULK, out var longShip);
        // Partial has no tanker entry. The method returns false and sets the share to 0.
        var known = rules.Tbl_TimeInLoadCond("Partial", EnumFEMVesselType.Tanker, 250, EnumFEMBulkNotation.HC, out var none);

        Assert.That(shortShip, Is.EqualTo(0.7));
        Assert.That(longShip, Is.EqualTo(0.3));
        Assert.That(known, Is.False);
        Assert.That(none, Is.EqualTo(0.0));
    }
}
