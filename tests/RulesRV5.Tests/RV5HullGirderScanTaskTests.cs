using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// The rules runtime's part: 034's aggregation scan of the hull girder strength results at each position, run through
/// RunLinkCompiled on sigma_hg results the test writes to the HDF5 file.
/// </summary>
public class RV5HullGirderScanTaskTests
{
    [Test]
    public void ScanHullGirderStrength_KeepsTheHighestUtilisedPlateAndFailsOnAnyNo()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_hg.h5");
        // Two plates at 8000 and one at 16000. The summary must hold one row per entry in
        // positions.
        var rows = new ListSigmaHgRequirement
        {
            new() { PanelScriptID = "1", PlateScriptID = "11", XPos = 8000, Sigma_hg = -150, Sigma_hg_perm = 235, RequirementOK = "Yes" },
            new() { PanelScriptID = "1", PlateScriptID = "12", XPos = 8000, Sigma_hg = 170, Sigma_hg_perm = 300, RequirementOK = "No!" },
            new() { PanelScriptID = "1", PlateScriptID = "12", XPos = 16000, Sigma_hg = 100, Sigma_hg_perm = 300, RequirementOK = "Yes" },
        };
        // The task reads Sigma_hg from the group it is given as path, so the write uses the same
        // HG/CS1.
        var write = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "HG/CS1", ["rows"] = rows };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Sigma_hg", Mode = HDF5Mode.Create }.Execute(null, write);
        var panel = new MPanel { ScriptId = "1" };
        panel.Plates.Add(new MPlate { ScriptId = "11" });
        panel.Plates.Add(new MPlate { ScriptId = "12" });
        var section = new MCrossSection { Name = "CS1" };
        section.Panels.Add(panel);
        var ship = FramedShip();
        var positions = new List<double> { 8000, 16000 };
        string path = "HG/CS1";

        CDNV_RV5_Aggregation_ScanHullGirderStrength.RunLinkCompiled(ref ship, ref section, ref positions, ref path, ref file);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = path, ["sum"] = new ListPositionHGStrengthSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "HullGirderStrengthSummary" }.Execute(null, read);
        var summary = ((ListPositionHGStrengthSummary)read["sum"]).Select(r => (r.XPos, r.Frame, r.sigma_hg, r.sigma_hgPerm, r.sigma_hgOK, r.isOK));
        // 150/235 = 0.64 outranks 170/300 = 0.57, yet the failing plate fails the position; frames 800 mm apart
        Assert.That(summary, Is.EqualTo(new[] { (8000.0, "10", -150.0, 235.0, "No!", "No!"), (16000.0, "20", 100.0, 300.0, "Yes", "Yes") }));
    }

    /// <summary>A ship with a frame table of 800 mm spacing from AP.</summary>
    private static Ship FramedShip()
    {
        var ship = new Ship();
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 1;
        // Frame 0 is at AP with no offset and spacing is 800 mm. So x 8000 is frame 10 and x 16000
        // is frame 20.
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
