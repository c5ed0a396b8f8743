using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 018's connection-area rule base run through its entry points, as 018's task calls them.</summary>
public class RV5ConnectionAreaRuleTests
{
    private static ConnectionAreaInput Input(double p) => new()
    {
        AcceptCriteria = "AC1", WeldType = "F", StiffCrossSec = "S", ShearConTyp1 = "C", ShearConTyp2 = "C",
        P = p, SpaceStiff = 800, SpacePSM = 3.2, Kfac = 1.0,
        TnetDirect1 = 10, TnetDirect2 = 10, TnetShear1 = 10, TnetShear2 = 10, TcorrDirect = 1.5, TcorrShear = 1.5,
        Lshear1 = 100, Lshear2 = 100, Dw1 = 50, Dw2 = 50, Dwc1 = 50, Dwc2 = 50,
        SigYieldDirect = 315, SigYieldShear = 315, SigWeldDirect = 400, SigWeldShear = 400,
        QCSDirect = 1, QCSShear = 1, WeldSizeDirect = 1, WeldSizeShear = 1, DblSidedConn = 1,
    };

    [Test]
    public void ConnectionAllThenDirectConnection_LoadRatiosSummaryAndWeldLeg()
    {
        AllRuleBases.Instance = null;
        var rules = AllRuleBases.Instance;
        var light = new ConnectionAreaOutput();

        Assert.That(rules.ConnectionAll(Input(50), light) && rules.CADirectConnection(Input(50), light), Is.True);

        Assert.That(light.W, Is.EqualTo(50 * 800 * (3.2 - 800 / 2000.0) * 0.001).Within(1e-9));   // 112 kN
        Assert.That(light.SigRatioSum, Is.EqualTo("OK"));
        // k(315) = 0.78, weld strength 400 within [375, 235·(2/k)^(2/3)], fyd = (1/k)^0.5·(235/400)^0.75;
        // leg = fyd·fweld(0.38)·(tnet + tcorr) + gap allowance 2.0 (t > 6.5) − 0.5 (QCS 1, no gap)
        var fyd = Math.Sqrt(1 / 0.78) * Math.Pow(235.0 / 400, 0.75);
        Assert.That(light.LegDirect1, Is.EqualTo(fyd * 0.38 * 11.5 + 2.0 - 0.5).Within(1e-9));

        var heavy = new ConnectionAreaOutput();
        rules.ConnectionAll(Input(2000), heavy);
        Assert.That(heavy.SigRatioSum, Is.EqualTo("!!!"));   // one "!" per exceeded ratio
    }
}
