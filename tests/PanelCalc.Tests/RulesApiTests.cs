using System.Data;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.RuleCalculator.Model;
using GALDALOR.ShipRules.Common;
using RulesAPI;

namespace PanelCalc.Tests;

/// <summary>
/// RulesAPI (097). SetUp stops at the refused licence; the tests then do the host's part behind it (rule category
/// and a rule client whose row calculations stand for the loaded rule base) and drive the API's own code.
/// </summary>
[NonParallelizable]
public class RulesApiTests
{
    private string _base;
    /// <summary>
    /// Filled by the fake rule client across tests, which run in Order. It is one reason the class
    /// is NonParallelizable.
    /// </summary>
    private readonly List<string> _calculatedRows = new();

    [OneTimeSetUp]
    public void BuildWorkspace()
    {
        _base = Directory.CreateTempSubdirectory("rulesapi").FullName;
        // ReadWorkspaceData joins base and workspace with a backslash.
        var ws = _base + @"\" + "WS";
        Directory.CreateDirectory(Path.Combine(ws, "ShipData"));
        Directory.CreateDirectory(Path.Combine(ws, "CompAndLoads"));
        // One frame section from AP with offset 0 and 800 mm spacing puts frame n at n × 800 mm.
        var frames = new FrameTableDS();
        var table = frames.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 0; table.mFrame0AP = true; table.mFrame0Offset = 0;
        frames.CFrametableTable.AddCFrametable(table);
        var section = frames.CFrameSectionTable.NewCFrameSection();
        section.CFrametable_Id = 0; section.mIndex = 0; section.mRuleCode = 0; section.mFrameNo = "Stern"; section.mFrameSpacing = 800;
        frames.CFrameSectionTable.AddCFrameSection(section);
        frames.WriteXml(Path.Combine(ws, "ShipData", "FrameTable.xml"));
        // Empty datasets, so each file ReadWorkspaceData opens exists and parses.
        new DataSet("ShipData").WriteXml(Path.Combine(ws, "ShipData", "ShipData.xml"));
        new DataSet("MainStructuralPos").WriteXml(Path.Combine(ws, "ShipData", "MainStructuralPos.xml"));
        new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS().WriteXml(Path.Combine(ws, "CompAndLoads", "CompAndLoads.xml"));
    }

    [OneTimeTearDown]
    public void Remove()
    {
        // Clears the static fake client so later tests in the assembly do not reach it.
        SetPrivate("_ruleInprocClient", null);
        Directory.Delete(_base, true);
        // The API's scratch folder and the baseline files it writes beside it (named NHtemp\...).
        var temp = Path.GetTempPath();
        if (Directory.Exists(temp + "NHtemp"))
            Directory.Delete(temp + "NHtemp", true);
        foreach (var f in Directory.GetFiles(temp, "NHtemp\\*"))
            File.Delete(f);
    }

    [Test, Order(1)]
    public void Job2_BehindRefusedLicence_WorkspacePlateAndPressureCalculations()
    {
        // Returns false when the licence is refused, and leaves no rule base loaded.
        Assert.That(RendaFenAPI.SetUp(0, _base, "MELVENIX", 202407), Is.False, "licence refused");
        Assert.That(RendaFenAPI.ReadWorkspaceData(_base, "WS"), Is.False, "no rule base without a licence");

        BehindLicence();
        Assert.That(RendaFenAPI.ReadWorkspaceData(_base, "WS"), Is.True);
        Assert.That(RendaFenAPI.CreateCompartment("WB1", "BALLASTWATERTANK", 0, 0, 0, 0, 20_000, 0, 8_000, 0, 2_000, 300, 12_000, 25), Is.True);

        // Frame 10 at 800 mm spacing lies at x = 8000; the rule base sees the compartment's OID as the second compartment.
        Assert.That(RendaFenAPI.CalculateShellPlate("P1", "10", 4_000, 500, 1, 0, 800, 2_400, 12, "WB1",
            out var tYield, out _, out _, out _, out _, out var designP, out var govCase), Is.True);
        // The fake gives plate thickness + 1 = 13.
        Assert.That(tYield, Is.EqualTo(13));
        // The fake gives the x position / 100 = 8000 / 100 = 80.
        Assert.That(designP, Is.EqualTo(80));
        // The governing case is filled from mComp2OID, which the API sets to a GUID.
        Assert.That(Guid.TryParse(govCase, out _), Is.True);
        Assert.That(_calculatedRows, Is.EqualTo(new[] { "P1" }));

        var pressureFile = Path.Combine(_base, "pressure.nhrc");
        File.WriteAllText(pressureFile, Baseline("PressCalc", "<PressCalc_Id>1</PressCalc_Id><mLoadRef1>WB1</mLoadRef1>"));
        var pressures = RendaFenAPI.CalculatePressure(pressureFile);
        Assert.That(pressures.PressCalc.Single().mPressure1, Is.EqualTo(42));
        // The results file is written next to the input, with "_results.nhrc" appended.
        Assert.That(File.Exists(pressureFile + "_results.nhrc"), Is.True);
    }

    [Test, Order(2)]
    public void PlateAndStiffener_ReturnCodeIsLastRowsStatus_ExtendedResultsOnlyInMode12()
    {
        BehindLicence();
        // One ReqCalcLSM row per name. The fake client fails rows named "fail".
        string Rows(params string[] names) => Baseline("ReqCalcLSM", names.Select((n, i) =>
            $"<ReqCalc_Id>{i}</ReqCalc_Id><mPlateThickness>10</mPlateThickness><mInfo>{n}</mInfo>").ToArray());

        // In mode 12, the code follows the last row ("ok"), although the first row failed.
        Assert.That(RendaFenAPI.CalculatePlateAndStiffener(12, Rows("fail", "ok"), false, out var code), Is.Not.Null);
        Assert.That(code, Is.EqualTo(0));
        // Mode 12 fills the intermediate EPP yielding results. One is present here.
        Assert.That(RendaFenAPI.GetNoOfIntermediateEPPYieldingResults(), Is.EqualTo(1));

        RendaFenAPI.CalculatePlateAndStiffener(4, Rows("ok", "fail"), false, out code);
        // The last row failed, so the code is -3 even though the first succeeded.
        Assert.That(code, Is.EqualTo(-3));
        // A mode other than 12 leaves no intermediate results, including any from the previous
        // call.
        Assert.That(RendaFenAPI.GetNoOfIntermediateEPPYieldingResults(), Is.EqualTo(0));

        // A baseline without ReqCalcLSM rows yields null and code -2.
        Assert.That(RendaFenAPI.CalculatePlateAndStiffener(0, Baseline("Misc", "<Name>x</Name>"), false, out code), Is.Null);
        Assert.That(code, Is.EqualTo(-2));
    }

    private static string Baseline(string element, params string[] rows)
        => "<?xml version=\"1.0\" standalone=\"yes\"?><PressCalcDS xmlns=\"http://tempuri.org/PressCalcDS.xsd\">" +
           string.Concat(rows.Select(r => $"<{element}>{r}</{element}>")) + "</PressCalcDS>";

    /// <summary>The host's part behind the licence: rule category and edition, and the loaded rule base's client.</summary>
    private void BehindLicence()
    {
        // The API keeps its helper in a private static field, so it is reached through reflection.
        var help = (HelpMethods)typeof(RendaFenAPI).GetField("_helpMethods", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
        // Same rule edition as passed to SetUp.
        help.SetUp(RuleCategories.MELVENIX, 202407);
        var client = RV5RuleCalc.MakeRuleClient(202407);
        client.CalculateRequirements = row =>
        {
            _calculatedRows.Add(row.mInfo);
            if (row.mInfo == "fail")
            {
                row.mResPltDesMaxP = "no solution";
                return false;
            }
            row.mResPltTYieldGr = row.mPlateThickness + 1;
            // Typed row accessors throw on DBNull, so optional columns are checked first.
            if (!row.IsNull("mXPosMM"))
                row.mResPltDesPr = row.mXPosMM / 100;
            if (!row.IsNull("mComp2OID"))
                row.mResPltDesMaxP = row.mComp2OID;
            return true;
        };
        client.PlateYieldingDetails = row =>
        {
            var details = new DataTable();
            details.Columns.Add("P", typeof(double));
            details.Rows.Add(row.mPlateThickness * 7);
            return details;
        };
        client.CalculatePressure = row => row.mPressure1 = 42;
        // Installed last, so the API sees a fully configured client.
        SetPrivate("_ruleInprocClient", client);
    }

    private static void SetPrivate(string field, object value)
        => typeof(RendaFenAPI).GetField(field, BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, value);
}
