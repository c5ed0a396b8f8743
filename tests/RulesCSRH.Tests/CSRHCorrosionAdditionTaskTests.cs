using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's corrosion addition task over a section's hull-girder objects: a plate takes the largest rule value
/// of its parts, an overridden stiffener flange keeps the user's value, and each panel's tables go to the HDF5 file.</summary>
public class CSRHCorrosionAdditionTaskTests
{
    [Test]
    public void CorrosionAddition_PlateTakesItsLargestPartValueAndStiffenerKeepsFlangeOverride()
    {
        // The HDF5 file sits in the test work directory and is reused between runs. File.Delete
        // does nothing when the file is absent.
        var file = Path.Combine(TestContext.CurrentContext.WorkDirectory, "csrh_corrosion_addition.h5");
        // Deleting it first leaves only this run's rows in the tables that are read back.
        File.Delete(file);
        var ship = new Ship();
        ship.MainDimensions.T = 12;
        ship.ApplicableRules.RuleEdition = 202301;
        var section = new MCrossSection { Name = "CS1", ScriptId = "CS1" };
        // The task reaches the ship only through the section's four-node shell object, so
        // HullModelShip carries the draught and rule edition.
        section.AnalysisObjects[MEnumAnalysisObjectType.FourNodeShell] = new HgCrossSection { HullModelShip = ship };
        var panel = new MPanel { ScriptId = "P1" };
        section.Panels.Add(panel);

        var plate = new MPlate { ScriptId = "PL1", Name = "Inner bottom", Y2 = 4000, Thickness = 15 };
        var hgPlate = new HgPlate { EndPoint = new MPoint(4000, 0) };
        // Only the peak part is an internal boundary, which is why RuleValue is called with true
        // for it and false for the void part.
        var peak = new HgPlatePart { EndPoint = new MPoint(2000, 0), LeftCompartmentType = CSRCompartmentTypeEnum.ForePeakTank, RightCompartmentType = CSRCompartmentTypeEnum.ForePeakTank, InternalBoundary = true };
        var voidSpace = new HgPlatePart { StartPoint = new MPoint(2000, 0), EndPoint = new MPoint(4000, 0), LeftCompartmentType = CSRCompartmentTypeEnum.Void, RightCompartmentType = CSRCompartmentTypeEnum.Void };
        hgPlate.HgPlateParts.AddRange(new[] { peak, voidSpace });
        plate.AnalysisObjects[MEnumAnalysisObjectType.FourNodeShell] = hgPlate;
        panel.Plates.Add(plate);

        // The flange is overridden to 4.5, so the flange column must show 4.5 instead of a rule
        // value. The web still takes the rule value.
        var stiffener = new MStiffener { ScriptId = "ST1", Name = "Longitudinal", Position = new MPoint(1000, 0), IsCorrosionAdditionFlangeOverridden = true, CorrosionAdditionFlangeOverrideValue = 4.5 };
        var hgStiffener = new HgStiffener { MStiffener = stiffener, CurrentCompartmentType = CSRCompartmentTypeEnum.ForePeakTank };
        stiffener.AnalysisObjects[MEnumAnalysisObjectType.FourNodeShell] = hgStiffener;
        panel.Stiffeners.Add(stiffener);

        var errors = new RuleErrorList();
        double xPos = 60000;
        // xPos 60000 is not recomputed. It is copied into the plate row's XPos column.
        CCSRHPrescriptive_CorrosionAddition.RunLinkCompiled(ref ship, ref section, ref errors, ref file, ref xPos);

        // Every part of a plate gets the largest value among its parts. The expected value for
        // both parts is therefore the maximum over the peak and void rules.
        double expectedPlate = Math.Max(RuleValue(ship, true, CSRCompartmentTypeEnum.ForePeakTank, true), RuleValue(ship, true, CSRCompartmentTypeEnum.Void, false));
        double expectedWeb = RuleValue(ship, false, CSRCompartmentTypeEnum.ForePeakTank, false);
        // This guards against the part assertion passing only because nothing was written and all
        // values stayed zero.
        Assert.That(expectedPlate, Is.GreaterThan(0));
        Assert.That(new[] { peak.CorrosionAddition, voidSpace.CorrosionAddition }, Is.All.EqualTo(expectedPlate));

        var plates = Read<ListCorrosionAdditionPlate>(file, "Plates");
        Assert.That(plates.Select(r => (r.ScriptId, r.XPos, r.CorrosionAddition)), Is.EqualTo(new[] { ("PL1", 60000.0, expectedPlate) }));
        var stiffeners = Read<ListCorrosionAdditionStiffener>(file, "Stiffeners");
        Assert.That(stiffeners.Select(r => (r.ScriptId, r.CorrosionAdditionWeb, r.CorrosionAdditionFlange)), Is.EqualTo(new[] { ("ST1", expectedWeb, 4.5) }));
    }

    /// <summary>The rule's total corrosion addition of a member with the same compartment on both sides.</summary>
    private static double RuleValue(Ship ship, bool isPlate, CSRCompartmentTypeEnum compartment, bool internalBoundary)
    {
        // side1, side2 and tCmin are only output slots here. Only the total is compared.
        double side1 = 0, side2 = 0, tCmin = 0, total = 0;
        // Current and adjacent compartments are the same, as the summary of this helper requires.
        var plate = new ICorrPlate { CurrentCompType = compartment, AdjacentCompType = compartment, isInternalBoundary = internalBoundary };
        var stiffener = new ICorrStiffener { CurrentCompType = compartment };
        var steel = MEnumSteelType.MildSteel;
        CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(ref side1, ref side2, ref isPlate, ref plate, ref stiffener, ref tCmin, ref total, ref steel, ref ship);
        return total;
    }

    private static T Read<T>(string file, string table) where T : new()
    {
        // The group path is built from section CS1 and panel P1, giving one pair of tables per
        // panel.
        var read = new DualRuleTaskExecutionContext { ["HDF5Path"] = file, ["group"] = "CorrosionAddition/CS1/P1", ["rows"] = new T() };
        new ReadRuleObjectsFromHDF5 { ItemArrayName = "rows", HDF5Group = "group", HDF5Table = table }.Execute(null, read);
        return (T)read["rows"];
    }
}
