using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using PureHDF;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>108's summary metadata task: one metadata table per result row type, in the group its path step names.</summary>
public class CSRHSummaryMetaDataTaskTests
{
    [Test]
    public void SummaryMetaData_WritesTheCrossSectionColumnsIntoTheGlobalDataMetaDataGroup()
    {
        // A unique temp file per run, removed in the finally block even when an assertion fails.
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var service = Substitute.For<IRuleService>();
        // Gives the task a real error list to report into.
        service.ErrorList.Returns(new RuleErrorList());
        try
        {
            var ship = new Ship { CsisShip = new GALDALOR.Nauticus.Hull.CsisModel.CsisShip() };
            bool fromV20 = true, fatigue = false, prescriptive = true, trvBhd = false;

            CCSRH_Aggregation_SummaryMetaData.RunLinkCompiled(ref path, ref ship, ref fromV20, ref fatigue, ref prescriptive, ref trvBhd, service);

            using var file = H5File.OpenRead(path);
            // The path step puts the cross-section columns in GlobalData/MetaDataTables.
            var rows = file.Dataset("GlobalData/MetaDataTables/metaCrossSectProp").Read<Dictionary<string, object>[]>();
            Assert.That(rows.Select(r => r["Name"]), Does.Contain("X Pos").And.Contain("tc"));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
