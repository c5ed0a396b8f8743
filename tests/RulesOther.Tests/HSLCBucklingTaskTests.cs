/*
 * Tests two buckling task models from a separate rule set loaded under an extern alias. Each test
 * first sets the rule base's private static _instance field to null through reflection, so it does
 * not reuse a rule base left from an earlier test. The first test calls the plate-field stress
 * step directly on a transversely stiffened field just above the neutral axis under a negative
 * moment. It checks which strip edge governs and the psi that follows. The second runs the
 * transverse stiffener task on a stiffener crossing two plate fields and compares every result
 * row's stress with the rule base's own stress method.
 */
extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's buckling tasks (007): a plate field's stress and its gradient over the checked strip, and a transverse
/// stiffener's results over the plate fields it crosses.</summary>
public class HSLCBucklingTaskTests
{
    [Test]
    public void FieldJustAboveTheNeutralAxisInHogging_PsiIsTheStressAtTheFieldTopOverTheGoverningStress()
    {
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var section = new PrCrossSection { DistanceNaToDeckline = 5 };
        var plate = new PrPlate { Plate = new MPlate(), prPanel = new PrPanel { prCrossSection = section, Panel = new MPanel() }, BendingEfficiency = 100 };
        var epp = new PrEPP { prPlate = plate, IsTransverselyStiffened = true };
        // The field runs from 1.1 m to 1.5 m, with the axis at zN = 1; iy is 1, and every output
        // starts at zero for the step to fill.
        double iy = 1, zN = 1, sLength = 0.8, sigma = 0, eta = 0, zTop = 1.5, zBot = 1.1, yTop = 0, yBot = 0, psi = 0, y = 0, z = 0;
        double eZtop = 1.5, eZbot = 1.1, mTot = -1000, znT = 0, zaT = 0, znB = 0, zaB = 0, sigmaT = 0, sigmaB = 0, ps = 0, pd = 0, zS = 0;
        bool transverse = true;

        CHSLCPrescriptive_BucklingForPlatesTaskModel.Calculate_sigma_al__psi_factor_and_eta(ref epp, ref section, ref plate, ref iy, ref zN, ref sLength,
            ref sigma, ref eta, ref zTop, ref zBot, ref yTop, ref yBot, ref psi, ref y, ref z, ref transverse, ref eZtop, ref eZbot, ref mTot,
            ref znT, ref zaT, ref znB, ref zaB, ref sigmaT, ref sigmaB, ref ps, ref pd, ref zS);

        // the strip top (1.9 m) governs with 0.9 m above the axis, its bottom 0.1 m: the field top at half the strip takes 1 - 0.5 (0.9 - 0.1) / 0.9
        Assert.That(sigma, Is.EqualTo(sigmaT).And.GreaterThan(sigmaB));
        // 1 - 0.5·0.8/0.9 = 1 - 0.4444 ≈ 0.5556.
        Assert.That(psi, Is.EqualTo(1 - 0.5 * 0.8 / 0.9).Within(1e-9));
    }

    [Test]
    public void TransverseStiffenerOverTwoPlateFields_EveryResultCarriesTheStiffenersAllowableStress()
    {
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new GALDALOR.Nauticus.Hull.Model.Ship();
        // With Zn = 2 and the load point at z = 4000 mm, the point sits 2 m above the axis, which
        // is the 4 - 2 passed to the rule method below with Iy 10 and deck distance 6.
        var section = new PrCrossSection { Iy = 10, Zn = 2, DistanceNaToDeckline = 6 };
        var panel = new PrPanel { prCrossSection = section, Panel = new MPanel(), Name = "Side" };
        var plate = new PrPlate { Plate = new MPlate(), prPanel = panel, GrossThickness = 8 };
        // The fields cover z 3000 to 4000 and 4000 to 5000, exactly the stiffener's span from
        // StartZ 3000 to EndZ 5000, so it crosses both and gets one result row per field.
        foreach (var (from, to) in new[] { (3000.0, 4000.0), (4000.0, 5000.0) })
            plate.EPPs.Add(new PrEPP { prPlate = plate, LongSideDirection = GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.TRANSVERSE,
                StartPoint = new OBBEBEX.One.Geometry.Point3D(0, 5000, from), EndPoint = new OBBEBEX.One.Geometry.Point3D(0, 5000, to) });
        // The load point is at z = 4000, on the boundary between the two fields, and both result
        // rows take the stress there.
        var stiffener = new PrTransverseStiffener
        {
            prPanel = panel, Stiffener = new MStiffener { Span = 2000 }, AttacedPlating = plate, Spacing = 500, PlateGrossThickness = 8,
            StartY = 5000, StartZ = 3000, EndY = 5000, EndZ = 5000, Height = 200, MaterialLib = new GALDALOR.Nauticus.Hull.Model.Material { Yield = 235, Factor_f1_welded = 1 }, FlangeBreadth = 50, FlangeThickness = 10, WebThickness = 8,
            LCP = new PrLCP { Position = new OBBEBEX.One.Geometry.Point3D(0, 5000, 4000) },
        };
        // Still-water and wave moments of -500 each sum to the -1000 that the rule method is given
        // below.
        double x = 30000, msw = -500, mw = -500;
        var loadCase = default(GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum);
        var scenario = default(GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum);
        var sagHog = default(GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum);
        var condition = new GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition();
        string set = "SEA-1";
        bool aluminium = false;

        CHSLCPrescriptive_BucklingForTrvStiffenersTaskModel.RunLinkCompiled(ref ship, ref x, ref loadCase, ref scenario, ref sagHog, ref section,
            ref condition, ref stiffener, ref set, ref msw, ref mw, ref aluminium);

        // the rule's stress at the load point, 2 m above the axis, for the first field as for the second
        HslcRules.Instance.sigma_al_Pt3_Ch2_Sc10_412_and_512_OK(-1000, 10, 6, 4, out var sigma);
        var results = stiffener.BucklingResults.Cast<RuleInterfaces.HSLC.StiffenerBucklingResults>().Select(r => r.sigma_L);
        // The positive check keeps the comparison from passing on two zero-valued defaults.
        Assert.That(sigma, Is.GreaterThan(0));
        Assert.That(results, Is.EqualTo(new[] { sigma, sigma }));
    }
}
