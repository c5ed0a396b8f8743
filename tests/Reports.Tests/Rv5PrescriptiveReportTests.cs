using Allegro.TaskExecution;
using BriraTor.Source;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using PureHDF;

namespace Reports.Tests;

public class Rv5PrescriptiveReportTests
{
    /// <summary>Frame 50 (x = 40 m), section "CS50" with one bottom panel of a 12 mm plate; section properties in the results file.</summary>
    [Test]
    public void Rv5PrescriptiveReport_Frame50_ReportsSectionMaterialsAndPlate()
    {
        // The group below is named after the section ("CS50"). The report finds the section's
        // properties by that name, so it must match the section's Name and ScriptId.
        var folder = ReportDocs.TempFolder();
        var h5 = Path.Combine(folder, "Results.h5");
        // All four rows sit at the same x and differ only in cut-outs and corrosion fraction. The
        // report must pick the gross row (no cut-outs subtracted, no fraction), so Ih_gross reads
        // 7.25 and not 7.0, 6.5 or 6.25.
        var properties = new[]
        {
            new RuleInterfaces.CSRH.CrossSectionProperties { XPos = 40000, SubtractCutOuts = "False", Area = 1.5, Ih = 7.25, Zbott = 2.5 },
            new RuleInterfaces.CSRH.CrossSectionProperties { XPos = 40000, SubtractCutOuts = "True", Area = 1.4, Ih = 7.0, Zbott = 2.4 },
            new RuleInterfaces.CSRH.CrossSectionProperties { XPos = 40000, SubtractCutOuts = "False", CorrosionFraction = 0.5, Area = 1.3, Ih = 6.5 },
            new RuleInterfaces.CSRH.CrossSectionProperties { XPos = 40000, SubtractCutOuts = "True", CorrosionFraction = 0.5, Area = 1.2, Ih = 6.25 },
        };
        // Only properties are written, so the dataset's columns are the row properties.
        new H5File { ["GlobalData"] = new H5Group { ["CS50"] = new H5Group { ["CrossSectionProperties"] = new H5Dataset(properties) } } }
            .Write(h5, new H5WriteOptions(IncludeClassFields: false, IncludeClassProperties: true));
        var ship = ReportDocs.Ship(folder);
        ship.MainDimensions.L = 100;
        // Id 1 is what the section's IdMat* and the plate's RefIdToCMaterials point at. It gives
        // SteelGradeBT "NV-36" and ReHBT "355".
        ship.Materials.Defined.Add(new Material { Id = 1, Name = "NV-36", Yield = 355, TensileStrength = 490 });
        var section = new MCrossSection { XPos = 40000, Name = "CS50", ScriptId = "CS50", IdMatB = 1, IdMatS = 1, IdMatD = 1, IdMatAbv = 1 };
        section.AnalysisObjects[MEnumAnalysisObjectType.MEnumAnalysisObjectType_MELVENIXContainer_S10CalcManager] = new PrCrossSection { NumberOfContinuousDecks = 1 };
        var panel = new MPanel { Name = "Bottom", ScriptId = "P1" };
        panel.Plates.Add(new MPlate { Name = "BP1", ScriptId = "BP1", Y1 = 0, Z1 = 0, Y2 = 2000, Z2 = 0, Thickness = 12, Material = new MMaterial { RefIdToCMaterials = 1 } });
        section.Panels.Add(panel);
        ship.CrossSections.Add(section);
        var context = new DualRuleTaskExecutionContext();
        context["Ship"] = ship;
        // Frame "50" has to resolve to x = 40 m, the section's XPos of 40000.
        context["FrameNos"] = new[] { "50" };
        context["ReportFile"] = "RV5";
        context["optListComp"] = false;
        context["optCrossSectCompOnly"] = false;
        context["HDF5Path"] = h5;
        context["ErrorList"] = new RuleErrorList();

        Assert.That(SelveRia_Root.RunLinkCompiled(context), Is.True);

        var docx = Path.Combine(folder, "RV5.docx");
        Assert.That(ReportDocs.Value(docx, "FramePositions"), Is.EqualTo("50"));
        Assert.That(ReportDocs.Value(docx, "SteelGradeBT"), Is.EqualTo("NV-36"));
        Assert.That(ReportDocs.Value(docx, "ReHBT"), Is.EqualTo("355"));
        Assert.That(ReportDocs.Value(docx, "CSProperties.Ih_gross"), Is.EqualTo("7.25"));
        Assert.That(ReportDocs.Rows(docx, "GrTabPlateData").Single()["PlateId"], Is.EqualTo("BP1"));
        // The run must also leave the error list empty, not just return true.
        Assert.That(((RuleErrorList)context["ErrorList"]).IsNoErrors(), Is.True);
    }

    // A main frame with no rule bending requirement (Exc 0) whose ice-class bending check fails at 90 %.
    [Test]
    public void MainFrameIceResults_WithoutARuleBendingRequirement_ReportTheFailingIceCheck()
    {
        var frame = new MTransverseStiffener { Properties = new MStiffenerProperties { h = 400, tf = 20 } };
        var actual = new BriraTor.Interfaces.StiffACTual();
        var local = new BriraTor.Interfaces.StiffLOCal { isOK = "Yes" };
        var ice = new RuleInterfaces.MELVENIX_RV5.IceClassFrameResult { Z_act = 900, Z_req = 1000 };
        // Exc 0 means there is no rule bending requirement, so the ice result decides. 900 / 1000
        // gives 90 %, so Exc becomes 90, Z_net takes Z_req 1000, isOK becomes "No!" and Z_net_ok
        // becomes "*".
        double exceedance = 0, webHeight = 0, areaNet = 0;

        SelveRia_SaveMainFrameResults.Set_ice_resultsce9ad5bf_ad80_4e66_b482_5e16c4789810(ref frame, ref actual, ref local, ref ice, ref exceedance, ref webHeight, ref areaNet);

        Assert.That((local.Exc, local.Z_net, local.isOK, local.Z_net_ok), Is.EqualTo((90.0, 1000.0, "No!", "*")));
    }
}
