using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's shear-flow writer: a section's torsional characteristics at one position, in display units (Iww as it is).</summary>
public class CSRHShearFlowWriteTaskTests
{
    [Test]
    public void WriteShearFlowResults_WritesTheSectionsTorsionalRowInDisplayUnits()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_shearflow.h5");
        // Clears a file left by an earlier run; File.Delete does nothing when the file is missing.
        File.Delete(file);
        var section = new MCrossSection { Name = "CS1" };
        // ShearCentreZ 4.2 is expected back as 4200 and TorsionI as 1.5, while Iww 0.3 is read
        // back as given.
        section.AnalysisObjects[MEnumAnalysisObjectType.ShearFlowSection] = new MShearFlowSection
        {
            AccumulatedFy = new Quantity(0.1), AccumulatedFz = new Quantity(0.2), AccumulatedMx = new Quantity(0.05),
            Iww = new Quantity(0.3, 1e6), ShearCentreY = new Quantity(0), ShearCentreZ = new Quantity(4.2, 1000), TorsionI = new Quantity(1.5),
        };
        // Written unchanged as the row's XPos.
        double xPos = 8000;

        CCSRHPrescriptive_WriteShearFlowResults2HDF5.RunLinkCompiled(ref section, ref xPos, ref file);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "GlobalData/CS1", ["rows"] = new ListShearFlowResults() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "TorsionalCharacteristics" }.Execute(null, read);
        var rows = ((ListShearFlowResults)read["rows"]).Select(r => (r.XPos, r.TorsionI, r.ShearCentreZ, r.Iww));
        Assert.That(rows, Is.EqualTo(new[] { (8000.0, 1.5, 4200.0, 0.3) }));
    }
}
