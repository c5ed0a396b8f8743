using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using Allegro.TaskExecution;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's hull girder strength requirement task (004) as the runtime runs it, on a section with no loading conditions.</summary>
public class RUNAVHullGirderStrengthReqTaskTests
{
    [Test]
    public void PlatesGetTheirUnreducedThicknessesBackAndAMissingDeckCornerIsAWarning()
    {
        var ship = new Ship { CsisShip = new CsisShip() };
        // Effective thicknesses start below the unreduced ones (7 vs 10 net, 9 vs 12.5 gross) so
        // their restoration is visible.
        var plate = new PrPlate { NetThickness50 = 10, NetThicknessEffective = 7, GrossThickness = 12.5, GrossThicknessEffective = 9 };
        var prPanel = new PrPanel();
        prPanel.AllPrPlates.Add(plate);
        var panel = new MPanel();
        panel.AnalysisObjects[MEnumAnalysisObjectType.eRules] = prPanel;
        var section = new MCrossSection();
        section.Panels.Add(panel);
        section.AnalysisObjects[MEnumAnalysisObjectType.PrescriptiveCalc] = new PrCrossSection();
        var errors = new RuleErrorList();
        // iy and zc start at 1 so their reset to 0 is visible when the section has no loading
        // conditions.
        double x = 45000, iy = 1, zc = 1;
        // The HDF5 file is deleted in finally even if the task throws.
        string hdf5 = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".h5"), xPos = "60";

        try
        {
            CRUNAVPrescriptive_HullGirderStrengthReq.RunLinkCompiled(ref ship, ref x, ref hdf5, ref errors, ref section, ref xPos, ref iy, ref zc);
        }
        finally
        {
            File.Delete(hdf5);
        }

        Assert.That((plate.NetThicknessEffective, plate.GrossThicknessEffective), Is.EqualTo((10.0, 12.5)));
        // The section has only one panel, so the deck corner the task looks for cannot be found.
        // That must give exactly one warning, not an error.
        Assert.That(errors.Entries, Has.Exactly(1).Matches<RuleErrorList.Entry>(e => e.Severity == RuleErrorList.Severity.Warning && e.Message.Contains("deck corner")));
        Assert.That((iy, zc), Is.EqualTo((0.0, 0.0)));
    }
}
