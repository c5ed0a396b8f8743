using System.Globalization;
using System.Reflection;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.Tests;

/// <summary>
/// Result rows of each rule-interface namespace go into a row table whose columns are the properties'
/// metadata attributes (heading = Name, cell type = ParameterType), and come back through the same attributes.
/// </summary>
public class RowTableTests
{
    // A column of the row table: the property and the heading its metadata gives it.
    private sealed record Column(PropertyInfo Property, string Heading);

    /// <summary>
    /// A property whose attribute is exactly MetaDataAttribute takes that attribute's Name as
    /// heading. Otherwise a Name attribute gives the heading. A property with neither is not a
    /// column. Write and Read both build columns from the same type, so the header check pairs
    /// them.
    /// </summary>
    private static List<Column> Columns(Type rowType)
    {
        var columns = new List<Column>();
        foreach (var p in rowType.GetProperties())
        {
            // The exact type test keeps attributes derived from MetaDataAttribute out of this
            // branch, so they fall through to the Name attribute.
            var all = p.GetCustomAttributes<MetaDataAttribute>().FirstOrDefault(a => a.GetType() == typeof(MetaDataAttribute));
            if (all != null)
            {
                columns.Add(new Column(p, all.Name));
                continue;
            }
            var name = p.GetCustomAttribute<Name>();
            if (name == null)
                continue;
            columns.Add(new Column(p, name.Value));
        }
        return columns;
    }

    private static List<string> Write(Type rowType, object[] rows)
    {
        var columns = Columns(rowType);
        var table = new List<string> { string.Join("\t", columns.Select(c => c.Heading)) };
        foreach (var row in rows)
            table.Add(string.Join("\t", columns.Select(c => Convert.ToString(c.Property.GetValue(row), CultureInfo.InvariantCulture))));
        return table;
    }

    private static List<object> Read(Type rowType, List<string> table)
    {
        var columns = Columns(rowType);
        // The header row must equal the metadata headings in the same order, or the cells would
        // land in the wrong properties.
        Assert.That(table[0].Split('\t'), Is.EqualTo(columns.Select(c => c.Heading)));
        var rows = new List<object>();
        foreach (var line in table.Skip(1))
        {
            var row = Activator.CreateInstance(rowType);
            var cells = line.Split('\t');
            for (int i = 0; i < columns.Count; i++)
            {
                // An empty cell (a null value on write) leaves the default. Read-only columns are
                // written out but never set back.
                if (cells[i].Length == 0 || !columns[i].Property.CanWrite)
                    continue;
                var type = columns[i].Property.PropertyType;
                // Enums are written by name and parsed back by name. Everything else goes through
                // ChangeType to the property's type.
                columns[i].Property.SetValue(row, type.IsEnum ? Enum.Parse(type, cells[i]) : Convert.ChangeType(cells[i], type, CultureInfo.InvariantCulture));
            }
            rows.Add(row);
        }
        return rows;
    }

    [Test]
    public void ResultRowsOfEachNamespaceGoThroughARowTableByTheirMetadata()
    {
        // Each block sends one row of a different namespace's type through write and read, and
        // checks the values that came back.
        var csrh = new CSRH.PositionMainFrameSummary { Panel = "Side", XPos = 12500, YPos = 8000.5, ZPos = 3000 };
        var csrhBack = CSRH.ListPositionMainFrameSummary.FromObjectList(
            Read(typeof(CSRH.PositionMainFrameSummary), Write(typeof(CSRH.PositionMainFrameSummary), new CSRH.ListPositionMainFrameSummary { csrh }.ToObjectArray())));
        Assert.That(csrhBack[0].YPos, Is.EqualTo(8000.5));

        var hslc = new HSLC.TauHgRequirement { LoadScenario = "Seagoing", Tau_hg = 85.25 };
        var hslcBack = HSLC.ListTauHgRequirement.FromObjectList(
            Read(typeof(HSLC.TauHgRequirement), Write(typeof(HSLC.TauHgRequirement), new HSLC.ListTauHgRequirement { hslc }.ToObjectArray())));
        Assert.That((hslcBack[0].LoadScenario, hslcBack[0].Tau_hg), Is.EqualTo(("Seagoing", 85.25)));

        var runav = new RU_NAV.PositionStiffenerSummary { Panel = "Deck", Z_req = 410.5 };
        var runavBack = RU_NAV.ListPositionStiffenerSummary.FromObjectList(
            Read(typeof(RU_NAV.PositionStiffenerSummary), Write(typeof(RU_NAV.PositionStiffenerSummary), new RU_NAV.ListPositionStiffenerSummary { runav }.ToObjectArray())));
        Assert.That((runavBack[0].Panel, runavBack[0].Z_req), Is.EqualTo(("Deck", 410.5)));

        var galreto = new GALRETO.PlateSeaImpactResult { Panel = "Bow", Name = "P1" };
        var galretoBack = GALRETO.ListPlateSeaImpactResult.FromObjectList(
            Read(typeof(GALRETO.PlateSeaImpactResult), Write(typeof(GALRETO.PlateSeaImpactResult), new GALRETO.ListPlateSeaImpactResult { galreto }.ToObjectArray())));
        Assert.That(galretoBack[0].Name, Is.EqualTo("P1"));

        var report = new CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionPlateSummary { Panel = "Bottom", XPos = 2500 };
        var reportBack = CTasks_HSLC_WordPrescriptiveReport.Interfaces.ListPositionPlateSummary.FromObjectList(
            Read(typeof(CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionPlateSummary),
                Write(typeof(CTasks_HSLC_WordPrescriptiveReport.Interfaces.PositionPlateSummary),
                    new CTasks_HSLC_WordPrescriptiveReport.Interfaces.ListPositionPlateSummary { report }.ToObjectArray())));
        // XPos is a double, so 2500 is written as "2500" and read back as 2500.0.
        Assert.That((reportBack[0].Panel, reportBack[0].XPos), Is.EqualTo(("Bottom", 2500.0)));

        var rv5 = new MELVENIX_RV5.PlateYieldingResults { Panel = "Inner bottom", Name = "P7", XPos = 100250 };
        var rv5Back = MELVENIX_RV5.ListPlateYieldingResults.FromObjectList(
            Read(typeof(MELVENIX_RV5.PlateYieldingResults), Write(typeof(MELVENIX_RV5.PlateYieldingResults), new MELVENIX_RV5.ListPlateYieldingResults { rv5 }.ToObjectArray())));
        Assert.That((rv5Back[0].Name, rv5Back[0].XPos), Is.EqualTo(("P7", 100250.0)));
    }

    [Test]
    public void ListFromObjectListRefusesARowOfAnotherType()
    {
        // One row of another type in the list must make FromObjectList throw.
        var rows = new List<object> { new HSLC.TauHgRequirement(), new HSLC.SigmaLRequirement() };
        Assert.Throws<InvalidCastException>(() => HSLC.ListTauHgRequirement.FromObjectList(rows));
    }
}
