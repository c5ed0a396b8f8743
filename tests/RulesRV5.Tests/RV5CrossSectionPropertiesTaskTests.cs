using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>
/// 087's cross-section properties task: each corrosion and cut-out case reruns the host's neutral-axis calculation on
/// the section's hull-girder object and stores that case's properties and section moduli as one row at the position.
/// </summary>
public class RV5CrossSectionPropertiesTaskTests
{
    [Test]
    public void CrossSectionProperties_StoresOneRowPerCaseWithThatCasesInertiaAndModuli()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "rv5_cross_section_properties.h5");
        File.Delete(file);
        var ship = FramedShip();
        ship.MainDimensions.B = 32;
        ship.MainDimensions.D = 20;
        var section = new MCrossSection { Name = "CS1", DeckCorner = (16.0, 20.0), Ya_contmemb = 16000, Za_contmemb = 20000 };
        section.Plates.Add(new MPlate { Y1 = -16000, Z1 = 0, Y2 = 16000, Z2 = 0, Thickness = 15 });
        section.Plates.Add(new MPlate { Y1 = 16000, Z1 = 0, Y2 = 16000, Z2 = 20000, Thickness = 15 });
        // The host's section calculation as the run gives it: the inertia drops with the corrosion deducted and the cut-outs.
        var hg = new HgCrossSection
        {
            NeutralAxisAndMomentOfInertia = s =>
            {
                s.Centroid = new MPoint(0, 9000);
                s.Iy = 800 - 2 * s.CorrosionFraction - (s.IsCutOutsSubtracted ? 50 : 0);
                s.Iz = 1200;
            },
        };
        section.AnalysisObjects[MEnumAnalysisObjectType.hgCrossSection] = hg;
        var errors = new RuleErrorList();
        string frame = "75", path = file;

        CCalneFen_CrossSectionProperties.RunLinkCompiled(ref section, ref ship, ref errors, ref frame, ref path);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "GlobalData/CS1", ["rows"] = new ListCrossSectionProperties() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "CrossSectionProperties" }.Execute(null, read);
        var rows = ((ListCrossSectionProperties)read["rows"]).Select(r => (r.XPos, r.CorrosionFraction, r.SubtractCutOuts, r.Ih, r.Zbott, r.z_bottom));
        Assert.That(rows, Is.EqualTo(new[]
        {
            (60000.0, 0.0, "True", 750.0, BottomModulus(750), 0.0),
            (60000.0, 0.0, "False", 800.0, BottomModulus(800), 0.0),
            (60000.0, 50.0, "True", 650.0, BottomModulus(650), 0.0),
            (60000.0, 50.0, "False", 700.0, BottomModulus(700), 0.0),
        }));
    }

    /// <summary>The rule's section modulus at the bottom (base line at 0) for the centroid at 9 m.</summary>
    private static double BottomModulus(double iy)
    {
        AllRuleBases.Instance.SectionModulusAtBottom(iy, 9.0, 0.0, out double z);
        return z;
    }

    /// <summary>A ship with a frame table of 800 mm spacing from AP.</summary>
    private static Ship FramedShip()
    {
        var ship = new Ship();
        ship.Init();
        var ds = ship.CsisShip.FrameTable.DataSet;
        var table = ds.CFrametableTable.NewCFrametable();
        table.CFrametable_Id = 1;
        table.mFrame0AP = true;
        table.mFrame0Offset = 0;
        ds.CFrametableTable.AddCFrametable(table);
        var frames = ds.CFrameSectionTable.NewCFrameSection();
        frames.CFrametable_Id = 1;
        frames.mIndex = 0;
        frames.mRuleCode = 0;
        frames.mFrameNo = "0";
        frames.mFrameSpacing = 800;
        ds.CFrameSectionTable.AddCFrameSection(frames);
        return ship;
    }
}
