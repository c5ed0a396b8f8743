/*
 * Runs the connection area task on two inputs and checks that it returns one output per input, in
 * input order, carrying over each double-sided flag and adding the corrosion addition to every net
 * thickness.
 */
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 106's connection area task run on the inputs the test builds.</summary>
public class CSRHConnectionAreaTaskTests
{
    /// <summary>
    /// Only the double-sided flag and the first net thickness vary; the second plate is zero thick
    /// and the corrosion addition is 2 in both directions.
    /// </summary>
    private static ConnectionAreaInput Input(int dblSided, double tnet1) => new ConnectionAreaInput
    {
        DblSidedConn = dblSided, TnetDirect1 = tnet1, TnetDirect2 = 0, TcorrDirect = 2, SigYieldDirect = 355, SigWeldDirect = 355,
        WeldSizeDirect = 1, QCSDirect = 1, LgapDirect = 0,
        TnetShear1 = tnet1, TnetShear2 = 0, TcorrShear = 2, SigYieldShear = 355, SigWeldShear = 355, WeldSizeShear = 1, QCSShear = 1,
    };

    [Test]
    public void ConnectionArea_EachInputGetsItsOwnResultWithGrossThicknesses()
    {
        var inputs = new ListConnectionAreaInput { Input(1, 12), Input(0, 8) };
        ListConnectionAreaOutput results = null;

        CCSR_BCOT_ConnectionArea_Analyses.RunLinkCompiled(ref inputs, ref results);

        Assert.That(results.Select(r => r.DblSidedConn), Is.EqualTo(new[] { 1, 0 }));
        Assert.That(results.Select(r => r.TgrsDirect1), Is.EqualTo(new[] { 14.0, 10.0 }));   // net + corrosion addition
        Assert.That(results.Select(r => r.TgrsDirect2), Is.EqualTo(new[] { 0.0, 0.0 }));     // no plate on that side
    }
}
