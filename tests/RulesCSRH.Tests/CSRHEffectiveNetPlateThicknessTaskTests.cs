using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>025's effective net plate thickness task (shear force correction, Pt.1 Ch.9 Sec.4 [2.3]) of a tanker's
/// longitudinal bulkhead plate between two wing tanks, run through RunLinkCompiled.</summary>
public class CSRHEffectiveNetPlateThicknessTaskTests
{
    [Test]
    public void LongitudinalBulkheadPlateOfWingTankGetsShearCorrectedThickness()
    {
        var rows = new CompAndLoadsDS().CCompartmentTable;
        // Both the current and adjacent compartments are rows of one CCompartment table, matched
        // to the CSRH compartments by name.
        CompAndLoadsDS.CCompartment Row(string name)
        {
            var row = rows.NewCCompartment();
            row.mName = name;
            rows.AddCCompartment(row);
            return row;
        }
        var ship = new Ship();
        // IsTanker makes the task use the condition's ShearForceCorrectionDataTanker.
        ship.ApplicableRules.IsTanker = true;
        ship.MainDimensions.D = 30;
        ship.MainDimensions.T = 5;
        var wing = new CSRHCompartmentData
        {
            Name = "WBT1P", Type = CSRCompartmentTypeEnum.SIDE, yCg = -15000, NumberOfFloors = 4,
            TransverseBulkheadAftX = 95, TransverseBulkheadFwdX = 125,
            StringerConnectionAreaTest = (x, z1, z2, hdb, hdk, zst, hk, hk1, lst, bst) => false,
        };
        var centre = new CSRHCompartmentData { Name = "COT1", Type = CSRCompartmentTypeEnum.SIDE, yCg = -5000 };
        ship.Compartments.CSRH.Add(wing);
        ship.Compartments.CSRH.Add(centre);

        var plate = new PrPlate
        {
            IsLongitudinalBulkhead = true, NetThickness50 = 12, Yield = 235, ScriptId = "P1", Name = "LBHD",
            Plate = new MPlate { Y1 = -10000, Z1 = 5000, Y2 = -10000, Z2 = 8000 },
            EPPAtMiddleLength = new PrEPP { CurrentCsisCompartment = Row("WBT1P"), AdjacentCsisCompartment = Row("COT1") },
        };
        var prPanel = new PrPanel();
        prPanel.AllPrPlates.Add(plate);
        var panel = new MPanel { Name = "LBHD", ScriptId = "CS.LBHD" };
        panel.AnalysisObjects[MEnumAnalysisObjectType.PrescriptiveExtended] = prPanel;
        var prSection = new PrCrossSection
        {
            CargoRegionAftX = 50, CargoRegionFwdX = 200, InnerBottomHeightCL = 2000,
            DeckY = new[] { -20000.0, 20000.0 }, DeckZ = new[] { 22000.0, 22000.0 },
            NetPlateAreas = fraction => (1.0, 1.0, 1.0),
            NumberOfLongitudinalBulkheads = z => 1,
        };
        var section = new MCrossSection { Name = "CS1" };
        section.Panels.Add(panel);
        section.AnalysisObjects[MEnumAnalysisObjectType.PrescriptiveExtended] = prSection;
        var condition = new CSRHLoadingCondition
        {
            Name = "LC1",
            ShearForceCorrectionDataTanker = x => (3000, 3000, 1000, 20, 30, 40, 4),
        };
        double xPos = 100000;
        var scenario = CSRHLoadScenarioEnum.FullLoadWithoutSeaPressureLocal;
        bool createResults = true;

        // The task returns true once results have been created.
        Assert.That(CCSRHPrescriptive_CalculateEffectiveNetPlateThickness.RunLinkCompiled(
            ref section, ref xPos, ref ship, ref condition, ref scenario, ref createResults), Is.True);

        // F_db = 9.81 |3000 + 1000 - 1.025*20*40*4| = 7063.2 is raised to the F_db+ minimum at 0.9 T_sc: 9.81*1.025*20*40*4.5;
        // f_3 = 0.504 - 0.076 - 0.156 (one bulkhead, cargo region), K_3 = 0.4 (1 - 1/5) - f_3 (r = 0), deltaQ_3 = K_3 F_db / 2
        double fdb = 9.81 * 1.025 * 20 * 40 * 4.5;
        // K_3 = 0.32 - 0.272 = 0.048, so deltaQ = 0.024 * 36198.9, about 868.8.
        double deltaQ = 0.5 * (0.4 * 0.8 - 0.272) * fdb;
        Assert.That(plate.DeltaQ, Is.EqualTo(deltaQ).Within(1e-6));
        // t_delta_i = deltaQ / (h_blk tau_perm) (1 - x_blk / (l_tk/2)) (2 - 2 (z_p - h_db) / h_blk), h_blk = 20, tau = 120, x_blk = 5
        double tDelta = deltaQ / (20 * 120) * (1 - 5.0 / 20) * (2 - 2 * 3.0 / 20);
        // tDelta = 868.8 / 2400 * 0.75 * 1.7, about 0.46, so the effective net thickness is about
        // 11.54.
        Assert.That(plate.NetThicknessEffective, Is.EqualTo(12 - tDelta).Within(1e-9));
        var result = plate.EffectiveThicknessResults.Cast<PlateEffectiveThicknessResults>().Single();
        // The result row must keep the raised minimum F_db, not the raw 7063.2.
        Assert.That(result.F_db, Is.EqualTo(fdb).Within(1e-6));
    }
}
