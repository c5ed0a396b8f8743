using SYDEVO.Main;

namespace Sydevo.Tests;

public class SydevoAdjusterTests
{
    [Test]
    public void Scratch()
    {
        var dir = SydevoCase.NewFolder();
        SydevoCase.WriteRuleLoads(dir, extraTargets: $"<TorsionalMoment_Mxx>{SydevoCase.Target("Always", 500, 40)}</TorsionalMoment_Mxx>");
        var fem = BoxGirderFem.Write(dir);
        var ship = SydevoCase.Write(dir, "ship.xml",
            "<Ship><CVesselPrincipleDataAttr><mLrule>80</mLrule><mLpp>80</mLpp><mB>20</mB><mD>10</mD><mT>6</mT></CVesselPrincipleDataAttr></Ship>");
        var cfg = SydevoCase.WriteConfig(dir, $"--fem={fem}", $"--rule_loads={Path.Combine(dir, "loads.xml")}", $"--ship={ship}",
            "--hold=Midship", "--blk=10 30 50 70", "--z_r=5", $"--output_path={Path.Combine(dir, "out")}");
        int rc = -5;
        try { rc = Program.Main(new[] { $"--config_file={cfg}" }); }
        finally { TestContext.Out.WriteLine(dir); }
        Assert.That(rc, Is.EqualTo(0));
    }
}
