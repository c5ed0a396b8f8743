/*
 * Calls single predicates of the RU_NAV rule base on a new instance and compares their out values
 * with hand-worked numbers. The predicates cover material and allowable stress, buckling and
 * stiffener formulas, and pressures. A predicate returns true when it gives a value. The failing
 * cases show the out values set to zero or null, or an error counted in numErr.
 */
using System.Reflection;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>The rules runtime's part: the RU_NAV rule base (004) evaluated as the host calls it, without runtime services.</summary>
public class RUNAVPredicateTests
{
    /// <summary>
    /// Each test calls this first, so state such as TableAllowableBendingStress_Tablerule_Executed
    /// starts out on a new instance.
    /// </summary>
    private static AllRuleBases Rules()
    {
        // The host hands its runtime services to the rule base's rts field; none here (no tracing).
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        return AllRuleBases.Instance;
    }

    [Test]
    public void VL36PlateWithin04LUnderSeaPressure_AllowableBendingStressIs120TimesF1()
    {
        var rules = Rules();

        // A yield of 355 falls in the VL-36 band, giving f1 = 1.39.
        Assert.That(rules.Get_f1(355, out var f1, out var grade), Is.True);
        Assert.That((f1, grade), Is.EqualTo((1.39, "VL-36")));

        // deck location, plate, within 0.4L, sea pressure, longitudinally stiffened, ZA < ZR: 120 · 1.39 = 166.8
        Assert.That(rules.Get_Stress_sigmaTable(true, true, EnumPlateLocation.WithinO4LBetweenZbarSA_powers1over2KandKyDeck, f1,
            true, false, false, false, true, false, false, false, out var sigma), Is.True);
        // The result is 120 · 1.39 = 166.8, and the next check shows that this call set the table
        // rule's executed flag.
        Assert.That(sigma, Is.EqualTo(166.8).Within(1e-9));
        Assert.That(rules.TableAllowableBendingStress_Tablerule_Executed, Is.True);
    }

    [Test]
    public void F1_BandEdgesGoToTheLowerGradeAndYieldAbove460MatchesNoBand()
    {
        var rules = Rules();

        // A yield of 315 sits on a band edge and resolves to the lower grade, VL-32, with f1 1.28.
        rules.Get_f1(315, out var f1At315, out var gradeAt315);
        Assert.That((f1At315, gradeAt315), Is.EqualTo((1.28, "VL-32")));

        // A yield of 500 lies above every band, so the call returns false and sets f1 to 0 and
        // grade to null.
        Assert.That(rules.Get_f1(500, out var f1, out var grade), Is.False);
        Assert.That((f1, grade), Is.EqualTo((0.0, (string)null)));
    }

    [Test]
    public void C1_LateralPressureWithSimplifiedMethodIsZeroElseOneMinusInverseAlpha()
    {
        var rules = Rules();

        // The simplified method with lateral pressure gives 0 whatever alpha is. Without lateral
        // pressure, alpha 2 gives 1 - 1/2 = 0.5, and alpha 0.5 gives 0 rather than 1 - 2 = -1.
        rules.c_1_OK(EnumAssessmentMethod.Simplified, EnumAcceptanceCriteriaSet.Stiffener_Capacity_with_lateral_pressure,
            EnumStructureTypeForReductionFactor.TankerOrBulkCarrier, 2.0, out var c1Lateral);
        rules.c_1_OK(EnumAssessmentMethod.Default, EnumAcceptanceCriteriaSet.Stiffener_Capacity_without_lateral_pressure,
            EnumStructureTypeForReductionFactor.TankerOrBulkCarrier, 2.0, out var c1);
        rules.c_1_OK(EnumAssessmentMethod.Default, EnumAcceptanceCriteriaSet.Stiffener_Capacity_without_lateral_pressure,
            EnumStructureTypeForReductionFactor.TankerOrBulkCarrier, 0.5, out var c1Small);

        Assert.That((c1Lateral, c1, c1Small), Is.EqualTo((0.0, 0.5, 0.0)));
    }

    [Test]
    public void WheelLoadPressureInTheCombinedCase_TakesItsAccelerationFromTheAxleLoadNotThePosition()
    {
        var rules = Rules();

        // combined case: av = 6 / sqrt(Q) = 6 / sqrt(9) = 2; p = Q (9.81 + 0.5 av) / (n0 a b) = 9 · 10.81 / (4 · 0.5 · 0.5)
        Assert.That(rules.p_Pt5_Ch2_Sc3_111_OK(null, GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum.Combined, 100.0, 9.0, 0.5, 0.5, 4, out var p), Is.True);
        // 9 · 10.81 = 97.29, over n0·a·b = 4 · 0.5 · 0.5 = 1; the position argument 100.0 does not
        // change av.
        Assert.That(p, Is.EqualTo(97.29).Within(1e-9));
    }

    [Test]
    public void StillWaterShearCoefficient_RisesFrom1At0To125At01L()
    {
        var rules = Rules();

        // 1 + 2.5 xdL below 0.1 L, joining the 1.25 plateau
        Assert.That(rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CQSL(0, 0.05, out var cqsl, out _, new GALDALOR.Common.MessageLog()), Is.True);
        // With xdL 0.05, 1 + 2.5 · 0.05 = 1.125.
        Assert.That(cqsl, Is.EqualTo(1.125).Within(1e-12));
    }

    [Test]
    public void StiffenerDeflectionUnderLateralPressure_SimplySupportedEndsDeflectMoreThanClampedOnes()
    {
        var rules = Rules();

        // C_i P s l^4 / (384e7 E I) = 1 · 10 · 800 · 4000^4 / (384e7 · 206000 · 5000) = 0.5178..., times 5 simple, 2 clamped
        rules.w_1_sc_OK(10, EnumStiffenerEndSupport.SIMPLE_END_SUPPORT, 1, 800, 4000, 206000, 5000, out var simple);
        rules.w_1_sc_OK(10, EnumStiffenerEndSupport.CLAMPED_END_SUPPORT, 1, 800, 4000, 206000, 5000, out var clamped);
        // basic recomputes the shared term with C_i = 1, so the two results differ only by the
        // end-support factor.
        double basic = 10.0 * 800 * System.Math.Pow(4000, 4) / (384e7 * 206000 * 5000);
        Assert.That((simple, clamped), Is.EqualTo((5 * basic, 2 * basic)).Within(1e-12));
    }

    [Test]
    public void StiffenerMomentUnderLateralPressure_SimplySupportedEndsTakeAnEighthOfTheLoad()
    {
        var rules = Rules();

        // C_i |P| s l^2 = 7.2e11: over 24000 with fixed ends, 8000 simply supported, 14200 otherwise
        rules.M_1_sc_OK(100, 1, EnumStiffenerEndSupport.FixedBothEnds, 800, 3000, out var fixedEnds);
        rules.M_1_sc_OK(100, 1, EnumStiffenerEndSupport.SimplySupportedBothEnds, 800, 3000, out var simple);
        rules.M_1_sc_OK(100, 1, EnumStiffenerEndSupport.SimplyFixed, 800, 3000, out var mixed);
        // 100 · 1 · 800 · 3000² = 7.2e11; SimplyFixed, with one end of each kind, takes the 14200
        // divisor.
        Assert.That(new[] { fixedEnds, simple, mixed }, Is.EqualTo(new[] { 7.2e11 / 24000, 7.2e11 / 8000, 7.2e11 / 14200 }).Within(1e-6));
    }

    [Test]
    public void BulkheadPressure_OnlyAForeOrAftPeakTakesTenTimesTheFloodedHead()
    {
        var rules = Rules();
        var ship = new GALDALOR.Nauticus.Hull.Model.Ship();
        // Dll 10 with the point at z = 2000 mm gives h_b = 8, and the peak pressure is 10 · 8 =
        // 80.
        ship.MainDimensions.Dll = 10;
        var data = new GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData();
        var peak = new GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad { LoadType = GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CTForeAndAftPeak };
        // A double-bottom load type gets no bulkhead pressure from this predicate, so the out
        // value is 0.
        var hold = new GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad { LoadType = GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CTDoubleBottom };

        // no damaged waterline above D: h_b = D - z = 10 - 2
        Assert.That(rules.Pbhd_Pt3_Ch1_Sec3_353_OK(ship, data, peak, 0, 2000, true, out var peakPressure), Is.True);
        rules.Pbhd_Pt3_Ch1_Sec3_353_OK(ship, data, hold, 0, 2000, true, out var holdPressure);
        Assert.That((peakPressure, holdPressure), Is.EqualTo((80.0, 0.0)).Within(1e-9));
    }

    [Test]
    public void StaticDeckPressure_Types5And6PassTheRangeCheckAndTakeTheirOwnValues()
    {
        var rules = Rules();
        var log = new GALDALOR.Common.MessageLog();

        // Deck types 5 and 6 return 3.0 and 2.0 without writing to the log; type 7 fails the range
        // check, returning false with one error counted.
        Assert.That(rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat(0, 5, 0, out var type5, out _, log), Is.True);
        Assert.That(rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat(0, 6, 0, out var type6, out _, log), Is.True);
        Assert.That((type5, type6, log.Count), Is.EqualTo((3.0, 2.0, 0)));
        Assert.That(rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat(0, 7, 0, out _, out var numErr, log), Is.False);
        Assert.That(numErr, Is.EqualTo(1));
    }

    [Test]
    public void EffectiveSpan_SimpleSupportKeepsTheSpanAndClampedEndsShortenItBySqrt3()
    {
        var rules = Rules();

        // With clamped ends the effective span is 3000 / √3 ≈ 1732.
        rules.l_eff_OK(3000, EnumStiffenerEndSupport.SimpleSupport, out var simple);
        rules.l_eff_OK(3000, EnumStiffenerEndSupport.Clamped, out var clamped);
        Assert.That((simple, clamped), Is.EqualTo((3000.0, 3000 / System.Math.Sqrt(3))).Within(1e-9));
    }
}
