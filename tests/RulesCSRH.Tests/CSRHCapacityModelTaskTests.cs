using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.ShipRules.Common;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>
/// 145's capacity-model generation in a damage analysis of an asymmetric section: the host engine (set by the test)
/// finds the 2 m side panel wholly inside the damage box, so the task makes one damage element over it, records the
/// damaged stretch (its ends on the panel's curve, factor 0 on an asymmetric section) and writes both tables.
/// </summary>
public class CSRHCapacityModelTaskTests
{
    [Test]
    public void GenerateCapacityModels_PanelInsideDamageBox_OneDamageElementAndItsDamageRow()
    {
        var box = new List<double>();
        // The stub records the damage box it is given. It reports the whole 2000 mm panel as one
        // damaged stretch that starts and ends damage, so exactly one damage element is made.
        CapacityModelHelper.GetNextBucklingPanelDamageCalculation = (MPanel p, double angle, bool previousDamage, double start, ref double endIntact,
            ref double endRestriction, ref MNode startNode, ref MNode endNode, ref CSRHNodeType startType, ref CSRHNodeType endType,
            double yMin, double yMax, double zMin, double zMax, ref bool isDamage, ref bool startsDamage, ref bool endsDamage, RuleErrorList log, bool f1, bool f2) =>
        {
            box.AddRange(new[] { yMin, yMax, zMin, zMax });
            endIntact = endRestriction = 2000;
            isDamage = startsDamage = endsDamage = true;
        };
        // The stub element keeps the panel id and end distance, so the assertion can check which
        // panel and stretch it came from.
        CapacityModelHelper.MakeDamageElementCalculation = (p, start, corrosion, mirrored, end, log) =>
            new MultiStepElement { PanelName = p.ScriptId, EndCurveDistance = end };

        var panel = new MPanel { ScriptId = "P1" };
        // The panel runs vertically at y = 10000 from z 0 to 2000, wholly inside the box y
        // 9000..10000, z 0..3000.
        panel.CurveNodes.AddRange(new[] { new MPoint(10000, 0), new MPoint(10000, 2000) });
        var section = new MCrossSection { Name = "CS1", IsSymmetric = false };
        section.Panels.Add(panel);
        var data = new RuleInterfaces.CSRH.IncrementalMethodMainData { AnalysisType = CSRHMultiStepAnalysisType.Damage };
        var damage = new RuleInterfaces.CSRH.DamageArea { yMin = 9000, yMax = 10000, zMin = 0, zMax = 3000 };
        var errors = new RuleErrorList();
        var elements = new ListMultiStepElement();
        ListHgDamage damaged = null;
        double x = 60000, area = 0, corrosion = 0.5;
        // A fresh file name per run keeps the damage table apart from other runs. The file is
        // deleted in finally.
        string group = "ULS/CS1", type = "Damage", path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        try
        {
            CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref data, ref section, ref errors, ref x, ref elements,
                ref area, ref damaged, ref group, ref damage, ref corrosion, ref type, ref path);

            Assert.That(box, Is.EqualTo(new[] { 9000.0, 10000.0, 0.0, 3000.0 }));
            Assert.That(elements.Select(e => (e.PanelName, e.EndCurveDistance, e.XPos)), Is.EqualTo(new[] { ("P1", 2000.0, 60000.0) }));
            var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = path, ["group"] = group, ["rows"] = new ListHgDamageInterface() };
            new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "damagedPanelsInterfaceList" }.Execute(null, read);
            // The row's ends are the panel's curve ends (10000, 0) and (10000, 2000), with
            // DamageFactor 0 because the section is asymmetric.
            Assert.That(((ListHgDamageInterface)read["rows"]).Select(r => (r.XPos, r.PanelScriptID, r.yStart, r.zStart, r.yEnd, r.zEnd, r.DamageFactor)),
                Is.EqualTo(new[] { (60000.0, "P1", 10000.0, 0.0, 10000.0, 2000.0, 0) }));
        }
        finally
        {
            File.Delete(path);
            // The hooks are static, so they are reset here, or later tests would run with these
            // stubs.
            CapacityModelHelper.GetNextBucklingPanelDamageCalculation = null;
            CapacityModelHelper.MakeDamageElementCalculation = null;
        }
    }
}
