using System.Collections.Generic;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 087's PanelCalc gross writer picking a transverse stiffener's governing yielding results.</summary>
public class RV5PanelCalcResultTaskTests
{
    [Test]
    public void PcStiffenerGross_TransverseStiffenerYielding_FlagsTheGoverningSectionModulusAndWebThickness()
    {
        // Two results of one stiffener, each governing a different check. This one has the higher
        // required web thickness: 11.3, rounded up to 11.5, against 11 actual.
        var mild = new StiffenerYieldingResults { Name = "T1", Z_min_net = 400, Z_act_net = 500, t_w_min_gross = 11.3, t_w_act_gross = 11 };
        // This one has the higher required modulus: 500 / 600 = 83.3 %, which fails.
        var governing = new StiffenerYieldingResults { Name = "T1", Z_min_net = 600, Z_act_net = 500, t_w_min_gross = 9.1, t_w_act_gross = 11 };
        var stiffener = Substitute.For<IPcStiffener>();
        stiffener.YieldingResults.Returns(new List<object> { mild, governing });
        var panel = Substitute.For<IPcPanel>();
        panel.Name.Returns("Inner side");
        panel.ScriptId.Returns("P7");
        double rounded = 0, thisRelZ = 0, thisTw = 0, highestRelZ = 0, highestTw = 0;
        int count = 0, index = 0, zAt = 0, twAt = 0;
        var all = new ListStiffenerYieldingResults();
        var highestZ = new ListStiffenerYieldingResults();
        var highestTwList = new ListStiffenerYieldingResults();
        StiffenerYieldingResults current = null;

        CCalneFen_WriteResultsToHDF5PcStiffenerGross.Get_TRV_stiff_Yielding_Resultse4a3c70b_a549_437d_afd8_4bf96caa8055(ref panel, ref rounded,
            ref count, ref index, ref zAt, ref twAt, ref thisRelZ, ref thisTw, ref highestRelZ, ref highestTw, ref all, ref current,
            ref highestZ, ref highestTwList, ref stiffener);

        Assert.That(all, Has.Count.EqualTo(2));
        Assert.That(highestZ, Is.EqualTo(new[] { governing }));
        Assert.That(governing.RelZ, Is.EqualTo(500.0 / 600 * 100).Within(1e-9));
        Assert.That(governing.Z_isOK, Is.EqualTo("No!"));
        Assert.That(governing.PanelScriptID, Is.EqualTo("P7"));
        Assert.That(highestTwList, Is.EqualTo(new[] { mild }));
        Assert.That(mild.t_w_min_gross, Is.EqualTo(11.5));   // rounded up to the next half millimetre
        Assert.That(mild.t_w_isOK, Is.EqualTo("No!"));
    }
}
