using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's main frame bracket task: the brackets' required and actual net section moduli of a main frame span.</summary>
public class RV5MainFrameBracketTaskTests
{
    [Test]
    public void MainFrameSpan_GetsBracketModuliFromTheMainFrameRequirement()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.ApplicableRules.DryCargoEnum = DryCargoNotationsEnum.BulkCarrier;
        // A substitute of both the interface and PrStiffenerSpan. This lets the same object be
        // cast below and take the bracket inputs set through the class.
        var pc = Substitute.For<IPcStiffenerSpan, PrStiffenerSpan>();
        pc.IsMainFrame.Returns(true);
        pc.Span.Returns(3000);
        pc.Spacing.Returns(800);
        var bracketArgs = new List<double>();
        var span = (PrStiffenerSpan)pc;
        // With Z_MF = 400 the required minima are 2 * 400 = 800 for the lower bracket and 1.5 *
        // 400 = 600 for the upper.
        span.RequiredSectionModulusMainFrame = 400;
        span.CorrosionAdditionLowerBracket = 3.5;
        span.CorrosionAdditionUpperBracket = 2.5;
        // Each modulus delegate records the corrosion addition it receives. The lower bracket must
        // be asked first with 3.5, then the upper with 2.5.
        span.ActualSectionModulusLB = (tc, tp, b) => { bracketArgs.Add(tc); return 900; };
        span.ActualSectionModulusUB = (tc, tp, b) => { bracketArgs.Add(tc); return 700; };
        double x = 90000;

        CCalneFen_LocalRequirementsMainFrameBracketsTaskModel.RunLinkCompiled(ref pc, ref x, ref ship);

        // lower bracket 2 Z_MF, upper bracket 1.5 Z_MF (a bulk carrier: 2 Z_MF only without a dry cargo notation)
        var r = (MainFrameBracketYieldingResults)span.MainFrameBracketYieldingResults.Single();
        Assert.That((r.Z_LB_min_net, r.Z_UB_min_net, r.Z_LB_act_net, r.Z_UB_act_net), Is.EqualTo((800.0, 600.0, 900.0, 700.0)));
        Assert.That(bracketArgs, Is.EqualTo(new[] { 3.5, 2.5 }));
    }
}
