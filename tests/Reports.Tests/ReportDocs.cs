using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using GALDALOR.Nauticus.Hull.Model;

namespace Reports.Tests;

/// <summary>Reads a produced report: the text of each tagged content control, and the rows of a tagged table.</summary>
internal static class ReportDocs
{
    /// <summary>
    /// Returns null when no control carries the tag. Text is joined because Word may split one
    /// value over several runs.
    /// </summary>
    public static string Value(string docx, string tag)
    {
        using var doc = WordprocessingDocument.Open(docx, false);
        var sdt = Find(doc, tag);
        return sdt == null ? null : string.Concat(sdt.Descendants<Text>().Select(t => t.Text));
    }

    public static List<Dictionary<string, string>> Rows(string docx, string tag)
    {
        using var doc = WordprocessingDocument.Open(docx, false);
        // Skip(1) drops the header row. Each cell's control tag becomes a key, and a tag repeated
        // within one row makes ToDictionary throw.
        return Find(doc, tag).Descendants<TableRow>().Skip(1)
            .Select(r => r.Descendants<SdtElement>().ToDictionary(
                c => c.SdtProperties.GetFirstChild<Tag>().Val.Value,
                c => string.Concat(c.Descendants<Text>().Select(t => t.Text))))
            .ToList();
    }

    /// <summary>
    /// Searches the body only, and the first control in document order wins.
    /// </summary>
    private static SdtElement Find(WordprocessingDocument doc, string tag)
        => doc.MainDocumentPart.Document.Body.Descendants<SdtElement>()
            .FirstOrDefault(s => s.SdtProperties?.GetFirstChild<Tag>()?.Val?.Value == tag);

    public static string TempFolder()
    {
        // A GUID folder per call keeps tests apart.
        var dir = Path.Combine(Path.GetTempPath(), "reports-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>A ship with the calculation info, a report folder and a frame table of 800 mm spacing from AP.</summary>
    public static Ship Ship(string reportFolder)
    {
        var ship = new Ship { ReportFolderPath = reportFolder };
        ship.Calculations.Version = "3.1";
        ship.Calculations.Build = "77";
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        // Frame 0 at AP with offset 0 and 800 mm spacing: frame 50 lies at 40 000 mm.
        table.CFrametable_Id = 1;
        table.mFrame0AP = true;
        table.mFrame0Offset = 0;
        ds.CFrametableTable.AddCFrametable(table);
        var section = ds.CFrameSectionTable.NewCFrameSection();
        section.CFrametable_Id = 1;
        section.mIndex = 0;
        section.mRuleCode = 0;
        section.mFrameNo = "0";
        section.mFrameSpacing = 800;
        ds.CFrameSectionTable.AddCFrameSection(section);
        return ship;
    }
}
