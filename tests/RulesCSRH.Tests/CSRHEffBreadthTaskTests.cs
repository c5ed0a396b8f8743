using System.Globalization;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 119's stiffener-properties task run through RunLinkCompiled on a text file of LSM_props rows.</summary>
public class CSRHEffBreadthTaskTests
{
    private static Dictionary<string, double>[] ReadRows(string path)
    {
        var lines = File.ReadAllLines(path);
        var names = lines[0].Split(';');
        return lines.Skip(1).Select(l => names.Zip(l.Split(';'))
                .Where(c => double.TryParse(c.Second, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                .ToDictionary(c => c.First, c => double.Parse(c.Second, CultureInfo.InvariantCulture)))
            .ToArray();
    }

    // Corrosion 1+1 mm gives t_c = 2.5 (plate and stiffener); webs perpendicular to the plate (fi_w = 90).
    [Test]
    public void StiffenerProperties_FillsEachRowAndRewritesTheFile()
    {
        var path = Path.Combine(Path.GetTempPath(), "csrh_lsm_" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllLines(path, new[]
        {
            "StiffenerType;Lenght;Spacing;h_stf;tp;fi_w;l_shr;tw_gr;bf_gr;tf_gr;tc_pl;tc_st;n_hinges",
            "1;3;800;300;15;90;3;14;0;0;1;1;0",         // flat bar
            "4;2.5;850;400;16;90;2.5;12;150;18;1;1;0",  // angle
        });
        string file = path, sep = ";";
        try
        {
            Assert.That(CCSRH_EffBreadthAndProps_StiffenerProperties.RunLinkCompiled(ref file, ref sep), Is.True);
            var rows = ReadRows(path);

            // Flat bar: tp_net 12.5, t_w 11.5; b_eff = min(200·3, 800); d_shr = 300 + 12.5; Z_pl = h_w²·t_w/2000
            Assert.That(rows[0]["b_eff"], Is.EqualTo(600));
            Assert.That(rows[0]["d_shr"], Is.EqualTo(312.5).Within(1e-9));
            Assert.That(rows[0]["Ashr"], Is.EqualTo(312.5 * 11.5 / 100).Within(1e-9));
            Assert.That(rows[0]["Ashr_pl"], Is.EqualTo(rows[0]["Ashr"]));
            Assert.That(rows[0]["Z_pl"], Is.EqualTo(300.0 * 300 * 11.5 / 2000).Within(1e-9));

            // Angle: t_f 15.5, h_w = 400 - 15.5, b_f 147.5, A_f = b_f·t_f, h_f_ctr = 400 - t_f/2; gamma = 1 (beta 0.5)
            double hw = 384.5, tw = 9.5, af = 147.5 * 15.5, hf = 400 - 7.75;
            Assert.That(rows[1]["b_eff"], Is.EqualTo(500));
            Assert.That(rows[1]["Ashr"], Is.EqualTo((400 + 13.5) * tw / 100).Within(1e-9));
            Assert.That(rows[1]["Z_pl"], Is.EqualTo(hw * hw * tw / 2000 + af * hf / 1000).Within(1e-9));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
