using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// The rules runtime's part: 087's shear-flow writer storing a section's torsional characteristics, one row per
/// position, in the results file (run again at a position, its row is replaced).
/// </summary>
public class RV5ShearFlowWriteTaskTests
{
    [Test]
    public void WriteShearFlowResults_KeepsOneRowPerPositionInDisplayUnits()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_shearflow.h5");
        // Starts from no file, so the row count reflects only these writes. File.Delete does not
        // throw when the file is absent.
        File.Delete(file);
        var section = new MCrossSection { Name = "CS1" };
        var ship = new Ship();

        Write(section, ship, file, 8000, torsionI: 1.5);
        Write(section, ship, file, 16000, torsionI: 2.0);
        // A second write at x = 8000 replaces that row. Only the 1.75 value should survive for
        // that position.
        Write(section, ship, file, 8000, torsionI: 1.75);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "GlobalData/CS1", ["rows"] = new ListShearFlowResults() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "TorsionalCharacteristics" }.Execute(null, read);
        var rows = ((ListShearFlowResults)read["rows"]).OrderBy(r => r.XPos).Select(r => (r.XPos, r.TorsionI, r.ShearCentreZ, r.Iww));
        // ShearCentreZ, given as Quantity(4.2, 1000), reads back as 4200.0. The other quantities
        // come back as given.
        Assert.That(rows, Is.EqualTo(new[] { (8000.0, 1.75, 4200.0, 0.3), (16000.0, 2.0, 4200.0, 0.3) }));
    }

    private static void Write(MCrossSection section, Ship ship, string file, double xPos, double torsionI)
    {
        // The shear-flow object is replaced before each write, so each call stores only that
        // position's values.
        section.AnalysisObjects[MEnumAnalysisObjectType.MShearFlowSection] = new MShearFlowSection
        {
            AccumulatedFy = new Quantity(0.1), AccumulatedFz = new Quantity(0.2), AccumulatedMx = new Quantity(0.05),
            Iww = new Quantity(0.3), ShearCentreY = new Quantity(0), ShearCentreZ = new Quantity(4.2, 1000), TorsionI = new Quantity(torsionI),
        };
        CCalneFen_WriteShearFlowResults2HDF5.RunLinkCompiled(ref section, ref xPos, ref file, ref ship);
    }
}
