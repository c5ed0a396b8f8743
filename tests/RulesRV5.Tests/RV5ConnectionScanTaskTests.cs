/*
 * Writes stiffener-connection results into an HDF5 file, runs the connection scans through
 * RunLinkCompiled and checks the summaries they produce. The first test fills a "Conn" and a
 * "Weld" group and gives the scan a substituted panel whose one stiffener "L1" has one connection
 * "C1". It then reads back the "ConnectionStrengthSummary" table from the summary group. The
 * second test writes a single aft-side row and checks that the stiffener summary takes its
 * location and corrosion from that row. ResultsList stands in for the panel's results store, so
 * that any filtering the scan does runs on plain in-memory rows.
 */
using System.Reflection;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// The rules runtime's part: 034's aggregation scan of a transverse-bulkhead panel's stiffener connections, run
/// through RunLinkCompiled on connection-strength and welding results the test writes to the HDF5 file.
/// </summary>
public class RV5ConnectionScanTaskTests
{
    /// <summary>
    /// Puts the rows into the context under a key and writes them to the fixed table "Connections"
    /// of the given group. The writer resolves its item array and group through the keys "rows" and
    /// "group", and finds the file under "HDF5Path".
    /// </summary>
    private static void Write<T>(string file, string group, List<T> rows, HDF5Mode mode)
    {
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = group, ["rows"] = rows };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "Connections", Mode = mode }.Execute(null, context);
    }

    [Test]
    public void ScanIPcConnections_OneSummaryRowPerCheckedPositionFailingOnAnyNo()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_conn.h5");
        // At 8000 only ShearConnOK fails with "No!"; at 16000 only WebStiffConnOK reads "No",
        // which the scan does not count as a failure.
        Write(file, "Conn", new ListConnectionStrengthData
        {
            new() { StiffenerScriptID = "L1", XPos = 8000, ConnectionId = "C1", isOK = "Yes", WebStiffConnOK = "Yes", ShearConnOK = "No!" },
            new() { StiffenerScriptID = "L1", XPos = 16000, ConnectionId = "C1", isOK = "Yes", WebStiffConnOK = "No", ShearConnOK = "Yes" },
        }, HDF5Mode.Create);
        // The second group goes into the same file with Overwrite rather than Create. There is a
        // weld row only at 16000, and its failing total weld is what turns that position's ConnOK
        // into "No!".
        Write(file, "Weld", new ListWeldingStiffenerResults
        {
            new() { StiffenerScriptID = "L1", XPos = 16000, ConnectionId = "C1", TotWeldOK = "No!", WebStiffWeldOK = "Yes", WebShearOK = "No!" },
        }, HDF5Mode.Overwrite);

        // The stiffener and connection ids must match the rows' StiffenerScriptID and
        // ConnectionId, and the intersecting panel's name is copied into each summary row.
        var connection = Substitute.For<IPcStiffenerConnection>();
        connection.ConnectionId.Returns("C1");
        connection.IntersectingPanel.Returns("TBHD 40");
        var stiffener = Substitute.For<IPcStiffener>();
        stiffener.ScriptId.Returns("L1");
        stiffener.PcStiffenerConnections.Returns(new List<IPcStiffenerConnection> { connection });
        var panel = Substitute.For<IPcPanel>();
        panel.PcStiffeners.Returns(new List<IPcStiffener> { stiffener });
        panel.ResultsContainer.Returns(new ResultsList());
        // 24000 has neither connection nor weld data, so it yields no summary row.
        var positions = new List<double> { 8000, 16000, 24000 };
        string connPath = "Conn", weldPath = "Weld", summaryPath = "Summary", path = file;
        var ship = new Ship();

        CDNV_RV5_Aggregation_ScanIPcConnections.RunLinkCompiled(ref panel, ref connPath, ref positions, ref summaryPath, ref path, ref weldPath, ref ship);

        // The summary is read from the group whose name the run passes back in summaryPath.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["path"] = summaryPath, ["sum"] = new ListPositionTrvBhdConnectionStrengthSummary() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "sum", HDF5Group = "path", HDF5Table = "ConnectionStrengthSummary" }.Execute(null, context);
        var rows = ((ListPositionTrvBhdConnectionStrengthSummary)context["sum"]).Select(r => (r.XPos, r.IntersectingPanel, r.ConnOK, r.YieldingOK, r.WeldingOK));
        // 24000 has no result, so no row; only "No!" fails ("No" at 16000 does not); a failing total weld fails the connection
        Assert.That(rows, Is.EqualTo(new[] { (8000.0, "TBHD 40", "Yes", "No!", "Yes"), (16000.0, "TBHD 40", "No!", "Yes", "No!") }));
    }

    [Test]
    public void ScanConnectionStrength_StiffenerSummaryTakesLocationAndCorrosionOfItsGoverningPosition()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_connstrength.h5");
        // A single aft row (AftFwd 0) at 8000, written to the table "HighestAftStiffeners" of
        // group "Conn", is the position that governs.
        var context = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "Conn", ["rows"] = new ListConnectionStrengthData
        {
            new() { StiffenerScriptID = "L1", XPos = 8000, AftFwd = 0, isOK = "Yes", SigmaW = 100, SigmaWPerm = 200, YPos = 3000, ZPos = 1500, tcPSM = 2.0, tcWebStiff = 1.5 },
        } };
        new WriteRuleObjectsToHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "HighestAftStiffeners", Mode = HDF5Mode.Create }.Execute(null, context);
        // A real panel is used here, whose one stiffener ScriptId matches the row's
        // StiffenerScriptID.
        var panel = new GALDALOR.Nauticus.Hull.CrossSection.MPanel();
        panel.Stiffeners.Add(new GALDALOR.Nauticus.Hull.CrossSection.MStiffener { ScriptId = "L1" });
        // the last position has no results
        var positions = new List<double> { 8000, 16000 };
        string connPath = "Conn", weldPath = "Weld", summaryPath = "Summary", path = file;
        var summaries = new ListScantlingConnectionStrengthSummary();
        // Borrows the framed ship helper of RV5TrvStiffenerScanTaskTests.
        var ship = RV5TrvStiffenerScanTaskTests.FramedShip();

        CDNV_RV5_Aggregation_ScanConnectionStrength.RunLinkCompiled(ref panel, ref connPath, ref positions, ref summaryPath, ref path, ref weldPath, ref summaries, ref ship);

        // Single fails unless exactly one summary is added for the one stiffener.
        var summary = summaries.Single();
        Assert.That((summary.GoverningReq, summary.YPos, summary.ZPos, summary.tcPSMaft, summary.tcWebStiffAft), Is.EqualTo(("Yielding aft", 3000.0, 1500.0, 2.0, 1.5)));
    }

    /// <summary>The panel's results store as the panel calculation keeps it: rows filtered by a property's value.</summary>
    internal sealed class ResultsList(List<object> rows = null) : IPcResultsContainer
    {
        /// <summary>
        /// With no rows given, the store starts empty.
        /// </summary>
        private readonly List<object> _rows = rows ?? new List<object>();

        public List<T> GetResults<T>() where T : class => _rows.OfType<T>().ToList();
        public void AddResultsRange<T>(IEnumerable<T> resultsRange) where T : class => _rows.AddRange(resultsRange);
        /// <summary>
        /// Keeps the rows of type T whose named public instance property equals the value by object
        /// Equals, so a boxed 8000.0 matches a double but not an int. A property name that T lacks
        /// throws. The result is a new store holding only the matches.
        /// </summary>
        public IPcResultsContainer Where<T>(string propertyName, object propertyValue) where T : class =>
            new ResultsList(_rows.OfType<T>().Where(r => Equals(typeof(T).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)!.GetValue(r), propertyValue)).Cast<object>().ToList());
        /// <summary>
        /// Any call to these four members fails the run with NotSupportedException.
        /// </summary>
        public T GetMax<T>(Func<T, double> propertyGetter) where T : class => throw new NotSupportedException();
        public T GetMin<T>(Func<T, double> propertyGetter) where T : class => throw new NotSupportedException();
        public void AddResult<T>(T result) where T : class => throw new NotSupportedException();
        public void AddResult<T>(string id, T result) where T : class => throw new NotSupportedException();
    }
}
