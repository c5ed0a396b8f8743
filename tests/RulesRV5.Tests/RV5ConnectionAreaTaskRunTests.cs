using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>018's connection-area job from its entry task: one input case of an edition from 201907 on, the output row it adds.</summary>
public class RV5ConnectionAreaTaskRunTests
{
    [Test]
    public void Analyses_Edition2023_AddsOneRowWithTheConnectionLoadsStressesAndWeldLegs()
    {
        AllRuleBases.Instance = null;
        var inputs = new ListConnectionAreaInput { new ConnectionAreaInput
        {
            AcceptCriteria = "AC1", WeldType = "F", StiffCrossSec = "S", ShearConTyp1 = "C", ShearConTyp2 = "C",
            P = 50, SpaceStiff = 800, SpacePSM = 3.2, FcEnvironment = 1.0,
            TnetDirect1 = 10, TnetDirect2 = 10, TnetShear1 = 10, TnetShear2 = 10, TcorrDirect = 1.5, TcorrShear = 1.5,
            Lshear1 = 100, Lshear2 = 100, Dw1 = 50, Dw2 = 50, Dwc1 = 50, Dwc2 = 50,
            SigYieldDirect = 315, SigYieldShear = 315, SigWeldDirect = 400, SigWeldShear = 400, WeldSizeDirect = 1, WeldSizeShear = 1,
        } };
        var results = new ListConnectionAreaOutput();
        int edition = 202307;
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());

        CDNV_RV5_ConnectionArea_Analyses.RunLinkCompiled(ref inputs, ref results, ref edition, service);

        Assert.That(results, Has.Count.EqualTo(1));
        var r = results[0];
        // W = 2 sides · 50·800·(3.2 − 800/2000) / 1000 / (2·sin90·sin90) = 112 kN
        Assert.That(r.W, Is.EqualTo(112).Within(1e-9));
        // closed slot: A1 = ld·tw/100 + f1(1, symmetric)·lc·max(tc, 0.75·tw)/100 = 10 + 10; Aw = 2·10·50·0.01 = 10 → fc 1.85 (Aw ≤ 14)
        // alpha = min(0.8/3.2, 0.25) = 0.25; W1 = W·(alpha + A1/(4·fc·Aw + A1)) = 112·(0.25 + 20/94), W2 = 112·(0.75 − 20/94)
        Assert.That((r.A1net, r.Awnet, r.Fc), Is.EqualTo((20.0, 10.0, 1.85)));
        Assert.That(r.W1, Is.EqualTo(112 * (0.25 + 20 / 94.0)).Within(1e-9));
        Assert.That(r.W2, Is.EqualTo(112 * (0.75 - 20 / 94.0)).Within(1e-9));
        Assert.That(r.SigW, Is.EqualTo(10 * r.W2 / 10).Within(1e-9));    // 10·W2/Aw
        Assert.That(r.SigTau, Is.EqualTo(10 * r.W1 / 20).Within(1e-9));  // 10·W1/A1
        // weld legs: Table 1 minimum 4 mm (8 < t 10 ≤ 12.5, not a tank: fc 1.0) governs, rounded to 0.5 mm; gross t 10 + 1.5
        Assert.That(new[] { r.TlegW_webStiffener, r.TlegW_backingBracket, r.TlegS_PSM, r.TlegS_collar }, Is.All.EqualTo(4.0));
        Assert.That(r.TgrsDirect1, Is.EqualTo(11.5));
    }
}
