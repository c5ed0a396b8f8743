using System.Reflection;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's FPSO effective plate thickness task: the shear force correction of a longitudinal bulkhead plate
/// between two wing tanks.</summary>
public class RV5EffectiveThicknessFpsoTaskTests
{
    [Test]
    public void LongitudinalBulkheadPlate_GetsTheShearForceCorrectedGrossThickness()
    {
        // Clears the private static rule base instance by reflection, so no instance from another
        // test is reused.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.D = 20; ship.MainDimensions.T = 10;
        ship.ApplicableRules.IsProductionAndStorageUnit = true;
        // StringerConnectionArea answers false for every input, so no stringer connection enters
        // the correction.
        ship.Compartments.DNVRV5.Add(new DNVRV5CompartmentData { Name = "WT", Type = CSRCompartmentTypeEnum.WingTank, yCg = -15,
            TransverseBulkheadAftX = 96, TransverseBulkheadFwdX = 120, NumberOfFloors = 4, StringerConnectionArea = (x, z1, z2, hdb, hdk, a, b, c, d, e) => false });
        ship.Compartments.DNVRV5.Add(new DNVRV5CompartmentData { Name = "WT2", Type = CSRCompartmentTypeEnum.WingTank, yCg = -5 });
        var rows = new CompAndLoadsDS().CCompartmentTable;
        CompAndLoadsDS.CCompartment Row(string name) { var r = rows.NewCCompartment(); r.mName = name; return r; }
        var plate = new PrPlate { Name = "LB1", IsLongitudinalBulkhead = true, GrossThickness = 20, Yield = 235,
            Plate = new MPlate { Y1 = -10000, Z1 = 5000, Y2 = -10000, Z2 = 15000, Material = new MMaterial { MaterialTypeId = MEnumSteelType.MildSteel } },
            EPPAtMiddleLength = new PrEPP { CurrentCsisCompartment = Row("WT"), AdjacentCsisCompartment = Row("WT2") } };
        var prPanel = new PrPanel();
        prPanel.AllPrPlates.Add(plate);
        var panel = new MPanel { Name = "LBhd", ScriptId = "1" };
        panel.AnalysisObjects[MEnumAnalysisObjectType.PrScantling] = prPanel;
        var section = new MCrossSection();
        section.Panels.Add(panel);
        var bulkheadLevels = new List<double>();
        // The bulkhead count delegate records each z it is asked for. Its answer of one bulkhead
        // selects the f_3 used in the expected value below.
        section.AnalysisObjects[MEnumAnalysisObjectType.PrScantling] = new PrCrossSection
        {
            NetPlateAreas = selector => (1, 1, 1), NumberOfLongitudinalBulkheads = z => { bulkheadLevels.Add(z); return 1; },
            CargoRegionAftX = 0, CargoRegionFwdX = 200, InnerBottomHeightCL = 2000,
            DeckY = new[] { -20000.0, 20000 }, DeckZ = new[] { 20000.0, 20000 },
        };
        // This correction data is the source of F_db in the worked value below.
        var lc = new DNVRV5LoadingCondition { Name = "Full load", ShearForceCorrectionDataTanker = x => (0, 0, 0, 10, 10, 20, 10) };
        var scenario = CSRHLoadScenarioEnum.Hog50;
        double xPos = 100000;
        bool createResults = true;

        CCalneFen_CalculateEffectivePlateThicknessFPSO.RunLinkCompiled(ref section, ref xPos, ref ship, ref lc, ref scenario, ref createResults);

        // F_db = 9.81 * 1.025 * 10 * 20 * 10 (above both lower limits); one bulkhead: f_3 = 0.504 - 0.076 - 0.156,
        // K_3 = 0.4 (1 - 1/5) - f_3, deltaQ_3 = 0.5 K_3 F_db; h_db = 2, h_blk = 18, x_blk = 4, z_p = 5, k = 1:
        // t_delta = deltaQ_3 / (18 * 110) (1 - 4/10) (2 - 2 * 3/18)
        double deltaQ = 0.5 * 0.048 * 9.81 * 2050;
        // 0.6 * (2 - 1/3) is exactly 1, so t_delta = deltaQ_3 / 1980 = 482.652 / 1980, about 0.244
        // mm. The effective gross thickness is then about 19.756 mm.
        double tDelta = deltaQ / 1980 * 0.6 * (2 - 6.0 / 18);
        var r = (PlateEffectiveThicknessResults)plate.EffectiveThicknessResults.Single();
        // The task asks for exactly one level, 10000, the middle of the plate's 5000 to 15000
        // height.
        Assert.That(bulkheadLevels, Is.EqualTo(new[] { 10000.0 }));
        Assert.That(r.deltaQ_3, Is.EqualTo(deltaQ).Within(1e-6));
        Assert.That(plate.GrossThicknessEffective, Is.EqualTo(20 - tDelta).Within(1e-9));
        Assert.That(r.t_sfi_gr, Is.EqualTo(20 - tDelta).Within(1e-9));
    }
}
