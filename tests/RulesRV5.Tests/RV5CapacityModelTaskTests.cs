using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.ShipRules.Common;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// 044's capacity-model generation on an unstiffened 2 m bottom panel between two hard corners (intact, N2012): the
/// host engine's operations are set by the test (one buckling panel over the whole panel, elements of a 15 mm plate,
/// corner extent = the rule's extent factor x 15 mm); the task cuts the panel into a start corner, a plate and an end
/// corner, stamps the section's x on them, sums their area and writes them to the results file.
/// </summary>
public class RV5CapacityModelTaskTests
{
    [Test]
    public void GenerateCapacityModels_UnstiffenedPanelBetweenHardCorners_CornerPlateCorner()
    {
        // Each element's area is its width times the 15 mm plate, e.g. 300 · 15 = 4500.
        MultiStepElement Element(CSRHMultiStepElementType type, double start, double end) =>
            new MultiStepElement { ElementType = type, PanelName = "P1", EndCurveDistance = end, yStartPoint = start, yEndPoint = end, AreaTotalMu = (end - start) * 15 };
        CapacityModelHelper.GetNextBucklingPanelCalculation = (MPanel p, double angle, double start, ref double endIntact, ref MNode startNode, ref MNode endNode,
            ref CSRHNodeType startType, ref CSRHNodeType endType, RuleErrorList log) =>
        {
            // One buckling panel spans the whole 2000 mm panel, with hard corners at both ends.
            endIntact = 2000;
            startType = endType = CSRHNodeType.EdgeHard;
        };
        CapacityModelHelper.GetAdditionalInfoForBucklingPanelCalculation = (p, corners, angle, factor, corrosion) => corners.SpecialSegmentType = MEnumLevel1.BOTTOM;
        CapacityModelHelper.HasTransverseStiffenerBetweenCalculation = (MPanel p, double start, double end, ref double spacing) => false;
        // The expected 300 mm corners give a factor of 300 / 15 = 20.
        CapacityModelHelper.GetHardCornerElementWidthCalculation = (corners, atStart, factor, corrosion) => factor * 15;
        CapacityModelHelper.MakeHardCornerElementCalculation = (p, start, width, corrosion, mirrored, symmetric, stiffeners, log) =>
            Element(CSRHMultiStepElementType.HardCorner, start, start + width);
        CapacityModelHelper.MakeStiffenedPlateElementCalculation = (p, start, end, breadth, corrosion, adjacent, webDistance, transverse, spacing, mirrored, symmetric, angle, soft, log) =>
            Element(CSRHMultiStepElementType.ShortenedStiffenedPlate, start, end);

        var panel = new MPanel { ScriptId = "P1" };
        panel.CurveNodes.AddRange(new[] { new MPoint(0, 0), new MPoint(2000, 0) });
        var section = new MCrossSection { Name = "CS1" };
        section.Panels.Add(panel);
        var data = new RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData { AnalysisType = CSRHMultiStepAnalysisType.N2012 };
        var errors = new RuleErrorList();
        var elements = new ListMultiStepElement();
        ListHgDamage damaged = null;
        var damage = new RuleInterfaces.MELVENIX_RV5.DamageArea();
        double x = 60000, area = 0, corrosion = 0.5;
        // Each run gets a unique temporary file, which the finally block deletes.
        string group = "ULS/CS1", type = "Intact", path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".h5");
        try
        {
            CDNV_RV5_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref data, ref section, ref errors, ref x, ref elements,
                ref area, ref damaged, ref group, ref damage, ref corrosion, ref type, ref path);

            // Corners run from 0 to 300 and from 1700 to 2000, with the plate between; every
            // element carries the section's x, 60000.
            Assert.That(elements.Select(e => (e.ElementType, e.yStartPoint, e.EndCurveDistance, e.XPos)), Is.EqualTo(new[]
            {
                (CSRHMultiStepElementType.HardCorner, 0.0, 300.0, 60000.0),
                (CSRHMultiStepElementType.ShortenedStiffenedPlate, 300.0, 1700.0, 60000.0),
                (CSRHMultiStepElementType.HardCorner, 1700.0, 2000.0, 60000.0),
            }));
            // 300·15 + 1400·15 + 300·15 = 30000 = 2000·15.
            Assert.That(area, Is.EqualTo(2000 * 15));
            Assert.That(damaged, Is.Empty);
            var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = path, ["group"] = group, ["rows"] = new ListMultiStepElementInterface() };
            new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "capacityModels" }.Execute(null, read);
            // These are the areas as written to the file: 4500, 21000 and 4500.
            Assert.That(((ListMultiStepElementInterface)read["rows"]).Select(r => r.AreaTotalMu), Is.EqualTo(new[] { 4500.0, 21000.0, 4500.0 }));
        }
        finally
        {
            File.Delete(path);
            CapacityModelHelper.GetNextBucklingPanelCalculation = null;
            CapacityModelHelper.GetAdditionalInfoForBucklingPanelCalculation = null;
            CapacityModelHelper.HasTransverseStiffenerBetweenCalculation = null;
            CapacityModelHelper.GetHardCornerElementWidthCalculation = null;
            CapacityModelHelper.MakeHardCornerElementCalculation = null;
            CapacityModelHelper.MakeStiffenedPlateElementCalculation = null;
        }
    }
}
