using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>034's transverse-stiffener aggregation scan, run through RunLinkCompiled on the yielding results the test writes.</summary>
public class RV5TrvStiffenerScanTaskTests
{
    [Test]
    public void ScanTRVStiffeners_SummarisesTheFailingBendingRequirementAndSkipsCurvedEdgeStiffeners()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_trv.h5");
        var results = new ListStiffenerYieldingResults
        {
            new() { StiffenerScriptID = "T1", XPos = 8000, Z_act_net = 100, Z_min_net = 125, Z_isOK = "No!", t_w_isOK = "Yes" },
            new() { StiffenerScriptID = "E1", XPos = 8000, Z_act_net = 100, Z_min_net = 150, Z_isOK = "No!", t_w_isOK = "Yes" },
        };
        // The "group" key resolves to "Yield", the same path passed to the scan as yieldPath. That
        // makes the scan read these rows.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Yield", ["rows"] = results };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Highest_Z_req_TRVstiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        var panel = new MPanel { Name = "Deck", ScriptId = "P1" };
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Frame", ScriptId = "T1", Position = new MPoint(1, 2) });
        // E1 sits at the same position with a worse ratio (100 / 150). A row for it could
        // therefore only be missing because curved-edge stiffeners are skipped.
        panel.TransverseStiffeners.Add(new MTransverseStiffener { Name = "Edge", ScriptId = "E1", Position = new MPoint(1, 2), ElementType = EStiffenerType.TransverseStiffener_CurvedEdge });
        var ship = FramedShip();
        // The single scan position matches the XPos of both written rows.
        var positions = new List<double> { 8000 };
        var summary = new ListScantlingTrvStiffenerSummary();
        // Only the yielding group is written. The expected summary shows the scan completing
        // without the other groups.
        string yieldPath = "Yield", minThickPath = "MinThick", slendReqPath = "Slenderness", bucklingPath = "Buckling", panelSummaryPath = "Summary/P1", iceClassPath = "Ice";

        CDNV_RV5_Aggregation_ScanTRVStiffeners.RunLinkCompiled(ref summary, ref panel, ref positions, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref file, ref iceClassPath, ref ship);

        // Z_act / Z_min = 100 / 125 = 80 %, at frame 10 (800 mm spacing); the curved-edge stiffener E1 gets no row
        Assert.That(summary.Select(s => (s.StiffenerScriptID, s.isOK, s.Z_req, s.Rel_Z_req, s.Frame_Z_req)), Is.EqualTo(new[] { ("T1", "No!", 125.0, 80.0, "10") }));
    }

    /// <summary>A ship with a frame table of 800 mm spacing from AP.</summary>
    internal static Ship FramedShip()
    {
        var ship = new Ship();
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 1;
        // Frame 0 sits at AP with no offset, so a frame number is x divided by the spacing.
        table.mFrame0AP = true;
        table.mFrame0Offset = 0;
        ds.CFrametableTable.AddCFrametable(table);
        var section = ds.CFrameSectionTable.NewCFrameSection();
        section.CFrametable_Id = 1;
        section.mIndex = 0;
        section.mRuleCode = 0;
        section.mFrameNo = "0";
        // One section from index 0 gives every x the same 800 mm spacing.
        section.mFrameSpacing = 800;
        ds.CFrameSectionTable.AddCFrameSection(section);
        return ship;
    }
}
