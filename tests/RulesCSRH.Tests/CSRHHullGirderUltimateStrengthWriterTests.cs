using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using PureHDF;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>145's hull girder ultimate strength results writer: metadata of the final results, then the section's main data.</summary>
public class CSRHHullGirderUltimateStrengthWriterTests
{
    [Test]
    public void ResultsWriter_ShowsTheCsrIacsColumnsAndWritesTheSectionsMainData()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        try
        {
            var ship = new Ship();
            // With IsCsr_IACS set, the Lref column must be hidden, so ColumnVisible is 0.
            ship.ApplicableRules.IsCsr_IACS = true;
            // group is empty. The main data goes under basePath, HGUltimateStrength/X50.
            string group = "", basePath = "HGUltimateStrength/X50", xPos = "50";
            var main = new ListIncrementalMethodMainData { new IncrementalMethodMainData { XPos = 50000 } };
            double x = 50000;

            CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5.RunLinkCompiled(ref path, ref group, ref basePath, ref main, ref xPos, ref ship, ref x, service);

            using var file = H5File.OpenRead(path);
            var meta = file.Dataset("HGUltimateStrength/MetaDataTables/metaDataFinalResultsIntact").Read<Dictionary<string, object>[]>();
            // The row values come back as objects, so ColumnVisible is converted before comparing.
            Assert.That(Convert.ToInt32(meta.Single(r => (string)r["Name"] == "Lref")["ColumnVisible"]), Is.EqualTo(0));
            // The grounding damage metadata table is written as well, even though only intact
            // results are given.
            Assert.That(file.Group("HGUltimateStrength/MetaDataTables").Children().Select(c => c.Name), Does.Contain("metaDataFinalResultsGroundingDamage"));
            // One main data row in gives one row out.
            Assert.That(file.Dataset("HGUltimateStrength/X50/IncrementalMainData").Read<Dictionary<string, object>[]>(), Has.Length.EqualTo(1));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
