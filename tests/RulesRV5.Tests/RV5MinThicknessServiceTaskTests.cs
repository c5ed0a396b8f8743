using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// The rules runtime's part: 160's minimum thickness overview of service vessels, run through RunLinkCompiled on
/// its 18 text rows; its steps take the offshore service vessel predicates of 067 AllRuleBases.64.
/// </summary>
public class RV5MinThicknessServiceTaskTests
{
    [Test]
    public void GenerateMinThickServ_WritesTheOffshoreServiceVesselSidePlatingRows()
    {
        var lines = new List<string> { "L;b;k1;k2;k3;k4", "100;800;1;0.78;0.72;0.66", "0;600;0;0;0;0" };
        lines.AddRange(Enumerable.Repeat("0;0;0;0;0;0", 16));
        string input = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_minthick_serv_in.txt");
        File.WriteAllLines(input, lines);
        string output = Path.ChangeExtension(input, ".out"), sep = ";";

        CDNV_RV5_MinimumThicknessOverview_GenerateMinThickServ.RunLinkCompiled(ref input, ref output, ref sep);

        var context = new DualRuleTaskExecutionContext { ["file"] = output, ["sep"] = sep, ["rows"] = new ListMinThickServ() };
        new ReadRuleObjectsFromTextFile { ArrayInputTextFile = "file", ItemsSeperatorChar = "sep", ListRowInterfaceId = "MinThickServ", ItemsListArrayName = "rows" }.Execute(context);
        var rows = (ListMinThickServ)context["rows"];
        // L_90 = min(100, 90) = 90; s_s = (0.48 + 0.002 * 100) * 1000 = 680 mm;
        // t = max((4.5 + 0.05 * 90) * max(b / 680, 1) * sqrt(k), 7), doubled without a steel fender (row 1),
        // with L and k of row 0, rounded to half a millimetre
        Assert.That(rows[0].L90, Is.EqualTo(90.0));
        Assert.That(rows[0].ss, Is.EqualTo(680.0).Within(1e-9));
        Assert.That(new[] { rows[0].tmin1, rows[0].tmin2, rows[0].tmin3, rows[0].tmin4 }, Is.EqualTo(new[] { 10.5, 9.5, 9.0, 8.5 }));
        Assert.That(new[] { rows[1].tmin1, rows[1].tmin2, rows[1].tmin3, rows[1].tmin4 }, Is.EqualTo(new[] { 18.0, 16.0, 15.5, 14.5 }));
    }
}
