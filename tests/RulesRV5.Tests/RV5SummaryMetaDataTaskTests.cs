using PureHDF;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Model.MetaData;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 034's summary-metadata step that sets the stiffener scantling summary's column overrides.</summary>
public class RV5SummaryMetaDataTaskTests
{
    [Test]
    public void ScantlingStiffenerSummary_WithoutFatigueResults_MovesOnlyTheFatigueColumnsToTheExcelSelection()
    {
        var ship = new Ship();
        ship.Init();
        bool anyFatigue = false, anyPrescriptive = true;
        CustomMetaDataAttributesList list = null;

        CDNV_RV5_Aggregation_SummaryMetaData.Custom_attrbutes_for_scantling_stiffener_summary(ref ship, ref anyFatigue, ref anyPrescriptive, ref list);

        Assert.That(list.Select(a => a.PropertyName), Is.EqualTo(new[] { "Tlife", "TdesLife", "HotSpot", "Rel_Tlife", "Frame_Tlife" }));
        Assert.That(list.Select(a => ((ColumnVisible)a.Attributes.Single()).Value), Is.All.EqualTo((int)EnumColumnVisible.SelectableExcel));
    }
}

/// <summary>034's summary-metadata task: the metadata tables of the aggregated results, with the custom column overrides.</summary>
public class RV5SummaryMetaDataWriterTests
{
    [Test]
    public void SummaryMetaData_TransverseBulkhead_HidesTheWeldingPositionColumns()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        var ship = new Ship();
        ship.Init();
        bool isFromV20 = false, anyFatigue = false, anyPrescriptive = true, permissibleK = false, isTrvBhd = true;
        try
        {
            CDNV_RV5_Aggregation_SummaryMetaData.RunLinkCompiled(ref path, ref ship, ref isFromV20, ref anyFatigue, ref anyPrescriptive, ref permissibleK, ref isTrvBhd);

            using var file = H5File.OpenRead(path);
            // the welding rows' Y position is shown (1) unless the transverse bulkhead override hides it (2)
            var welding = file.Dataset("WeldingRequirements/MetaDataTables/metaWeldingStiffeners").Read<Dictionary<string, object>[]>();
            Assert.That(Convert.ToInt32(welding.Single(r => (string)r["Name"] == "Y Pos")["ColumnVisible"]), Is.EqualTo((int)EnumColumnVisible.Never));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
