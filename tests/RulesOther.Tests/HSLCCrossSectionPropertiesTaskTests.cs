extern alias HSLC;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>
/// HSLC's cross-section properties task (007): with cut-outs subtracted and disregarded it reruns the host's
/// neutral-axis calculation on the section's hull-girder object and stores that case's properties and its bottom,
/// deck-corner and side moduli as one row at the position.
/// </summary>
public class HSLCCrossSectionPropertiesTaskTests
{
    [Test]
    public void CrossSectionProperties_StoresOneRowPerCutOutCaseWithThatCasesInertiaAndModuli()
    {
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "hslc_cross_section_properties.h5");
        File.Delete(file);
        var ship = CSRHAggregationTests.FramedShip();
        ship.MainDimensions.B = 32;
        ship.MainDimensions.D = 20;
        var section = new MCrossSection { Name = "CS1", DeckCorner = (16.0, 20.0) };
        section.Plates.Add(new MPlate { Y1 = -16000, Z1 = 0, Y2 = 16000, Z2 = 0, Thickness = 15 });
        section.Plates.Add(new MPlate { Y1 = 16000, Z1 = 0, Y2 = 16000, Z2 = 20000, Thickness = 15 });
        // The host's section calculation as the run gives it: the inertia drops with the cut-outs.
        var hg = new HgCrossSection
        {
            NeutralAxisAndMomentOfInertia = s =>
            {
                s.Centroid = new MPoint(0, 9000);
                s.Iy = 800 - (s.IsCutOutsSubtracted ? 50 : 0);
                s.Iz = 1200;
            },
        };
        section.AnalysisObjects[MEnumAnalysisObjectType.Yielding] = hg;
        var errors = new RuleErrorList();
        string frame = "75", path = file;

        CHSLCPrescriptive_CrossSectionProperties.RunLinkCompiled(ref section, ref ship, ref errors, ref frame, ref path);

        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "GlobalData/CS1", ["rows"] = new ListCrossSectionProperties() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = "CrossSectionProperties" }.Execute(null, read);
        var rows = ((ListCrossSectionProperties)read["rows"]).Select(r => (r.XPos, r.SubtractCutOuts, r.Ih, r.Zbott, r.Zdeck, r.Zside));
        // Bottom at base line 0, deck corner 11 m above the centroid at 9 m, side 16 m off the centre line.
        Assert.That(rows, Is.EqualTo(new[]
        {
            (60000.0, "True", 750.0, Bottom(750), Deck(750), 75.0),
            (60000.0, "False", 800.0, Bottom(800), Deck(800), 75.0),
        }));
    }

    /// <summary>The rule base's section moduli at the bottom (base line 0, centroid at 9 m) and at the deck corner (11 m
    /// above the centroid).</summary>
    private static double Bottom(double iy)
    {
        HslcRules.Instance.SectionModulusAtBottom(iy, 9.0, 0.0, out double z);
        return z;
    }

    private static double Deck(double iy)
    {
        HslcRules.Instance.SectionModulusAtDeck(iy, 11.0, out double z);
        return z;
    }
}
