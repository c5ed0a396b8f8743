/*
 * Runs the RU_NAV plate buckling task's compiled entry point on one elementary plate panel of a
 * deck panel, with a substituted rule service that supplies an empty error list. The panel, plate
 * and EPP objects are linked to each other and to a cross-section through their pr* references.
 * The results are read from epp.BucklingResults. Only the still-water bending moment is non-zero,
 * so the asserts check the order of the rows, the share of stress taken in combination 2, and that
 * capacity and utilisation agree from row to row.
 */
using System.Data;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using OBBEBEX.One.Geometry;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's RUShip plate buckling task (004) on a plane elementary plate panel of the deck.</summary>
public class RUNAVRUShipPlateBucklingTaskTests
{
    [Test]
    public void PlanePanel_GetsOnePlaneBucklingResultPerShearSignAndStressCombination()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        // NSubstitute stands in for the rule service; ErrorList returns a real RuleErrorList, so
        // the task has a list to add errors to.
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        var ship = new Ship { CsisShip = new CsisShip() };
        ship.MainDimensions.L = 100;
        // The fatigue design life of 25 goes into column mFatDesignlife of a CVesselShipData table
        // on the ship's data set.
        var shipData = new DataTable("CVesselShipData");
        shipData.Columns.Add("mFatDesignlife", typeof(double));
        shipData.Rows.Add(25.0);
        ship.CsisShip.ShipData.DataSet.Tables.Add(shipData);
        var section = new PrCrossSection { Iz = 100 };
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel(), Name = "Deck" };
        var plate = new PrPlate { prPanel = panel, Plate = new MPlate(), GrossThickness = 12, BendingEfficiency = 100, ShearEfficiency = 100, ScriptId = "pl1" };
        // The EPP spans y 5000 to 5800 at z 15000, with a long side of 2400 along X and a short
        // side of 800, giving an aspect ratio of 3; the yield of 235 is the upper bound on the
        // capacity checked below.
        var epp = new PrEPP { prPlate = plate, prPanel = panel, StartPoint = new Point3D(0, 5000, 15000), EndPoint = new Point3D(0, 5800, 15000),
            LongSideLength = 2400, ShortSideLength = 800, ShortSideLengthBuckling = 800, LongSideDirection = LongSideDirectionEnum.X,
            MinGrossThickness = 12, MinNetThickness = 10, MinNetThicknessEffective = 10, Yield = 235, MinYield = 235, CorrosionAddition = 2 };
        var condition = new RUNAVLoadingCondition { Name = "Full load" };
        // Only M_sw is non-zero, so the hull-girder stress comes from the still-water moment
        // alone; comb1 and comb2 are both 0.7.
        double M_sw = -1.0e6, M_wv = 0, M_wh = 0, x = 50000, Q_pos = 0, Q_neg = 0, Q_wv = 0, dQ = 0, z_N = 10, I_y = 100, I_z = 100, comb2 = 0.7, comb1 = 0.7;
        CSRHLoadCaseEnum loadCase = default;
        CSRHLoadScenarioEnum scenario = default;
        CSRHSagHogEnum sagHog = default;

        CRUNAVPrescriptive_RUShipBucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv, ref M_wh, ref condition, ref x, ref loadCase, ref scenario, ref sagHog,
            ref Q_pos, ref Q_neg, ref Q_wv, ref dQ, ref z_N, ref I_y, ref I_z, ref epp, ref plate, ref ship, ref comb2, ref comb1, service);

        // One row per still-water shear sign and stress combination; the deck's longitudinal stress acts on the panel's
        // long edges (sigma_y; the RU-NAV hull girder stress carries the rule base's partial safety factors), 0.7 of it
        // in combination 2 (stressComb2FactorSig).
        var results = epp.BucklingResults.Cast<PlateBucklingResultsRUSHIP>().ToList();
        Assert.That(results.Select(r => (r.PosNeg, r.stressCombinationCase)),
            Is.EqualTo(new[] { ("Negative", 1), ("Negative", 2), ("Pos", 1), ("Pos", 2) }));
        Assert.That(results[1].sigma_y, Is.EqualTo(0.7 * results[0].sigma_y).Within(1e-9).Percent);
        // With no horizontal or vertical wave moment and no shear forces, sigma_x and tau stay
        // zero in every row.
        Assert.That(results.Select(r => (r.sigma_x, r.tau)), Is.All.EqualTo((0.0, 0.0)));
        // uniaxial transverse compression: gamma_c = sigma_cy / sigma_y with the same capacity C_y R_eH < R_eH in every
        // row (aspect ratio 3), and eta = 1 / gamma_c
        var capacity = results.Select(r => r.gamma_c * r.sigma_y).ToList();
        // gamma_c · sigma_y recovers the critical stress, which depends only on the panel, so it
        // is the same in all four rows.
        Assert.That(capacity, Is.All.EqualTo(capacity[0]).Within(1e-9).Percent);
        Assert.That(capacity[0], Is.GreaterThan(100).And.LessThan(235));
        Assert.That(results.Select(r => r.eta_act * r.gamma_c), Is.All.EqualTo(1.0).Within(1e-6));
        Assert.That(results.Select(r => r.isValid), Is.All.EqualTo(EnumPlateBucklingResultValid.Yes));
    }
}
