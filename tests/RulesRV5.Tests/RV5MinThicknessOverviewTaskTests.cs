using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 046's minimum thickness overview task run through RunLinkCompiled on a text row.</summary>
public class RV5MinThicknessOverviewTaskTests
{
    [Test]
    public void GenerateMinimumThicknessOverview_GivesTheKeelRowItsMinimumNetThicknessPerMaterialFactor()
    {
        var input = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_minthk_in.txt");
        // One ship row with L = 100 m and material factors k of 1, 0.78, 0.72 and 0.66. The keel t
        // = 5 + 5 sqrt(k) gives 10, 9.42, 9.24 and 9.06, rounded to 10, 9.5, 9.0 and 9.0.
        File.WriteAllLines(input, new[]
        {
            "ShipId;RuleCategory;DryCargo;T;Dll;Lbp;L;Lll;NumDeck07;k1;k2;k3;k4",
            "S1;0;0;8;12;100;100;102;1;1;0.78;0.72;0.66",
        });
        string output = Path.ChangeExtension(input, ".out"), sep = ";";

        CDNV_RV5_MinimumThicknessOverview_GenerateMinimumThicknessOverview.RunLinkCompiled(ref input, ref output, ref sep);

        var context = new DualRuleTaskExecutionContext { ["file"] = output, ["sep"] = sep, ["rows"] = new ListMinThickOverview() };
        new ReadRuleObjectsFromTextFile { ArrayInputTextFile = "file", ItemsSeperatorChar = "sep", ListRowInterfaceId = "MinThickOverview", ItemsListArrayName = "rows" }.Execute(context);
        var keel = ((ListMinThickOverview)context["rows"]).Single(r => r.PlateLocation == (int)EnumPlateLocation.Keel);
        // Keel: a 5, b 0.05; t = a + b min(L, 300) sqrt(k), rounded to half millimetres
        Assert.That(new[] { keel.a, keel.b, keel.t_net_min1, keel.t_net_min2, keel.t_net_min3, keel.t_net_min4 },
            Is.EqualTo(new[] { 5, 0.05, 10, 9.5, 9.0, 9.0 }).Within(1e-9));
    }
}
