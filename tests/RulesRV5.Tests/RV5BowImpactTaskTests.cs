using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 156's bow impact task run through RunLinkCompiled on separated text rows.</summary>
public class RV5BowImpactTaskTests
{
    [Test]
    public void CalculateBowImpact_WritesEachRowsImpactPressure()
    {
        var input = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_bow_in.txt");
        File.WriteAllLines(input, new[]
        {
            "Lpp;L;T_SC;T_bal;V;xAP;h_fb;h_0;alfa_wl;gamma_wl",
            "100;100;8;5;20;95;4;1;40;60",
            "100;100;8;5;20;95;0;1;40;60",
        });
        string output = Path.ChangeExtension(input, ".out"), sep = ";";

        CDNV_RV5_BottomSlammingAndBowImpact_CalculateBowImpact.RunLinkCompiled(ref input, ref output, ref sep);

        var context = new DualRuleTaskExecutionContext { ["file"] = output, ["sep"] = sep, ["rows"] = new ListBowImpact() };
        new ReadRuleObjectsFromTextFile { ArrayInputTextFile = "file", ItemsSeperatorChar = "sep", ListRowInterfaceId = "BowImpact", ItemsListArrayName = "rows" }.Execute(context);
        var rows = (ListBowImpact)context["rows"];
        // x / L = 0.95: f_FB = 4 (0.95 - 0.9) + 0.55; T_SC + h_0 >= T_SC: c_FB = sqrt(1 + cos^2(pi/2 (h_fb - 2 h_0) / h_fb));
        // V_im = 0.514 max(10, 0.75 V) sin(alfa_wl) + sqrt(L); P_FB = 1.025 f_FB c_FB V_im^2 sin(max(gamma_wl, 50))
        double f = 0.75, c = Math.Sqrt(1 + Math.Pow(Math.Cos(Math.PI / 4), 2));
        double vim = 0.514 * 15 * Math.Sin(40 * Math.PI / 180) + 10;
        double p = 1.025 * f * c * vim * vim * Math.Sin(60 * Math.PI / 180);
        // The second row has no flare height (h_fb 0): c_FB concludes false and the pressure is not written.
        Assert.That(rows.Select(r => r.P_FB), Is.EqualTo(new[] { p, 0 }).Within(1e-9));
    }
}
