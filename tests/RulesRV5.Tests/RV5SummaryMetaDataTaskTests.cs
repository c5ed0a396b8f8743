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
        Assert.That(list.Select(a => ((ColumnVisible)a.Attribute).Value), Is.All.EqualTo((int)EnumColumnVisible.SelectableExcel));
    }
}
