using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 067's RV5 predicates evaluated on the loaded rule base.</summary>
public class RV5PermissibleStressTests
{
    private static AllRuleBases Rules()
    {
        AllRuleBases.Instance = null;
        return AllRuleBases.Instance;
    }

    // Material factor k through the host's cross-section material library: the rule code's table, not 235 / ReH.
    [Test]
    public void MaterialFactorK_FollowsTheRuleTableForHighTensileSteel()
    {
        var rules = Rules();
        var steel = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.HighTensile;

        rules.MaterialFactor_k_OK(steel, 315, 440, "VL-32", out var k315);
        rules.MaterialFactor_k_OK(steel, 355, 490, "VL-36", out var k355);
        rules.MaterialFactor_k_OK(steel, 275, 400, "VL-27", out var k275);

        Assert.That((k315, k355, k275), Is.EqualTo((0.78, 0.72, 0.89)).Within(1e-12));
    }

    // Pt.3 Ch.10 Sec.4 permissible bending stress coefficient: C_s = beta_s - alpha_s·|sigma_hg|/R_eH, capped at C_s_max.
    [Test]
    public void CsSlh_FixedEndsWithoutLateralPressure_TakesTheFormulaBelowTheCap()
    {
        var rules = Rules();
        rules.TableRV5_Pt3_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed = false;

        var fired = rules.C_s_slh_OK(100.0, -10.0, "F-F", 1.0, 0.95, 235.0, 0.85, out var cs);

        Assert.That(fired, Is.True);
        Assert.That(cs, Is.EqualTo(0.95 - 100.0 / 235.0).Within(1e-12));   // 0.52447
        Assert.That(rules.TableRV5_Pt3_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed, Is.True);
    }

    [Test]
    public void CsSlh_BoundaryConditionsAndPressureSideChooseFormulaCapOrMax()
    {
        var rules = Rules();

        // Low hull-girder stress: 0.95 - 10/235 = 0.907 is capped at 0.85
        rules.C_s_slh_OK(10.0, -10.0, "F-S", 1.0, 0.95, 235.0, 0.85, out var capped);
        Assert.That(capped, Is.EqualTo(0.85));
        // Simply supported ends without lateral pressure take C_s_max directly
        rules.C_s_slh_OK(100.0, -10.0, "S-S", 1.0, 0.95, 235.0, 0.85, out var ss);
        Assert.That(ss, Is.EqualTo(0.85));
        // Pressure on the other side swaps the cases: S-S takes the formula, F-F the maximum
        rules.C_s_slh_OK(100.0, 10.0, "S-S", 0.9, 1.0, 315.0, 0.85, out var ssPressed);
        Assert.That(ssPressed, Is.EqualTo(1.0 - 0.9 * 100.0 / 315.0).Within(1e-12));
        rules.C_s_slh_OK(100.0, 10.0, "F-F", 0.9, 1.0, 315.0, 0.85, out var ffPressed);
        Assert.That(ffPressed, Is.EqualTo(0.85));
    }

    [Test]
    public void CsSlh_UnknownBoundaryConditionIsFalseWithZero()
    {
        var fired = Rules().C_s_slh_OK(100.0, -10.0, "f-f", 1.0, 0.95, 235.0, 0.85, out var cs);

        Assert.That(fired, Is.False);
        Assert.That(cs, Is.EqualTo(0.0));
    }

    // External pressure coefficient F of the OSA cases, General assessment: in a port case (OSA-1P) the starboard mid deck
    // MidDeck2Starboard is the far end of the row 2.758, 1.874, 1.408, 1.08.
    [Test]
    public void FCoefficient_OsaPortCase_FallsToItsSmallestValueOnTheStarboardMidDeck()
    {
        var rules = Rules();
        var rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO { dynLoadCaseNo = 19 };

        double F(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum position)
        {
            Assert.That(rules.f_coeff_OK(position, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.General, out var f), Is.True);
            return f;
        }

        Assert.That(F(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck1Portside), Is.EqualTo(2.758));
        Assert.That(F(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.MidDeck2Starboard), Is.EqualTo(1.08));
    }
}
