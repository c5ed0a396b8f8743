extern alias HSLC;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.HSLC;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's executed-rules task (007), which writes with HDF5Mode.Add: a second run's rules go after the first's, and its filtered sources reach the Sources table.</summary>
public class HSLCWriteExecutedRulesTests
{
    [Test]
    public void SecondRunAppendsItsRulesToTheTable()
    {
        // A fresh directory per run means the Add-mode table starts empty. It is removed in
        // finally even if an assertion fails.
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "hslcrules_" + Guid.NewGuid().ToString("N"))).FullName;
        try
        {
            var ship = new Ship { ReportFolderPath = dir, CsisShip = new CsisShip { VesselID = "V7" } };
            string xPos = "X120", file = Path.Combine(dir, "results.h5");
            // Two runs on the same file: the second run's rules must follow the first's, not
            // replace them.
            foreach (var rules in new[] { new[] { "sigma_c_OK", "tmin_OK" }, new[] { "Zreq_OK" } })
            {
                var service = Substitute.For<IRuleService>();
                service.CheckRuleExecutions.Returns(true);
                service.GetExecutedRules().Returns(rules.ToList());
                // Only the first rule of each run is reported as a filtered source, giving one
                // source per run.
                service.GetFilteredSources().Returns(rules.Take(1).Select(r => "Pt.3 " + r).ToList());
                CHSLCPrescriptive_WriteExecutedRules.RunLinkCompiled(ref xPos, ref ship, ref file, service);
            }

            Assert.That(Read(file, "ExecutedRules", "Rules"), Is.EqualTo(new[] { "sigma_c_OK", "tmin_OK", "Zreq_OK" }));
            Assert.That(Read(file, "ExecutedSources", "Sources"), Is.EqualTo(new[] { "Pt.3 sigma_c_OK", "Pt.3 Zreq_OK" }));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    private static IEnumerable<string> Read(string file, string group, string table)
    {
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group };
        // No list is preset under "rows", so ItemType names the row type to create. The Sources
        // table is read as the same type.
        new ReadRuleObjectsFromHDF5 { HDF5Group = "group", HDF5Table = table, ItemArrayName = "rows", ItemType = typeof(RulesExecuted).FullName }.Execute(null, context);
        return ((System.Collections.IEnumerable)context["rows"]).Cast<dynamic>().Select(r => (string)r.Rule).ToList();
    }
}
