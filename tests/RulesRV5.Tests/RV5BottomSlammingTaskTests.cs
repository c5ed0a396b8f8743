using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 088's bottom slamming task run through RunLinkCompiled on separated text rows.</summary>
public class RV5BottomSlammingTaskTests
{
    [Test]
    public void CalculateBottomSlamming_GivesEachRowTheLargerOfTheEmptyAndFullTankPressures()
    {
        var input = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_slam_in.txt");
        // L = Lpp = 100, CB 0.7: C2 = 0.271, so the position factor is 1 at 0.8 L and 0 at 0.4 L from AP
        File.WriteAllLines(input, new[]
        {
            "Lpp;L;CB;Tf_e;Tf_f;xAP;zTop;zPos;rho",
            "100;100;0.7;3;5;80;2;0;1.025",
            "100;100;0.7;3;5;40;2;0;1.025",
        });
        string output = Path.ChangeExtension(input, ".out"), sep = ";";

        CDNV_RV5_BottomSlammingAndBowImpact_CalculateBottomSlamming.RunLinkCompiled(ref input, ref output, ref sep);

        var context = new DualRuleTaskExecutionContext { ["file"] = output, ["sep"] = sep, ["rows"] = new ListSlamRes() };
        new ReadRuleObjectsFromTextFile { ArrayInputTextFile = "file", ItemsSeperatorChar = "sep", ListRowInterfaceId = "SlamRes", ItemsListArrayName = "rows" }.Execute(context);
        var rows = (ListSlamRes)context["rows"];
        // L < 170: P = 10 g sqrt(L) f_SL C_SL with C_SL = 5.95 - 10.5 (Tf / L)^0.2, less 1.25 rho g (zTop - zPos) when full
        double empty = 10 * 9.81 * 10 * (5.95 - 10.5 * Math.Pow(0.03, 0.2));
        double full = 10 * 9.81 * 10 * (5.95 - 10.5 * Math.Pow(0.05, 0.2)) - 1.25 * 1.025 * 9.81 * 2;
        Assert.That(rows.SelectMany(r => new[] { r.P_SL_et, r.P_SL_ft, r.P_SL }), Is.EqualTo(new[] { empty, full, empty, 0, 0, 0 }).Within(1e-9));
    }
}
