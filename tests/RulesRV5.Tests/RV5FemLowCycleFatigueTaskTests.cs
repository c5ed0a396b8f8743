using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 139's low-cycle fatigue steps of the FEM fatigue check run through RunLinkCompiled.</summary>
public class RV5FemLowCycleFatigueTaskTests
{
    // Two load conditions, each with one static block of eight element stresses in the stress list (element order,
    // condition "Full" first). Type A, x_shift 5 mm on 10 mm elements: each side reads its inner elements (1 and 5 left,
    // 2 and 6 right) scaled by 1.12; with no sigY or tauXY the principal stress is sigX. Full: left 1.12 * (100 + 60) / 2
    // = 89.6, right 1.12 * (50 + 30) / 2 = 44.8; Ballast: left 1.12 * 30 = 33.6, right 1.12 * 15 = 16.8.
    [Test]
    public void LoopLoadConditions_LowCycle_ReadsEachConditionsStaticStressBlockIntoOneStaticCase()
    {
        var hs = new FEMHotSpot { HSlocNo = FEMFatigueHotSpotType.ButtWeldedTypeA, x_shift = 5 };
        var els = new ListFEMElementData();
        for (int i = 1; i <= 8; i++) els.Add(new FEMElementData { ElNo = i });
        var stresses = new ListFileFEMstresses();
        foreach (var (cond, sigX) in new[] { ("Full", new double[] { 0, 100, 50, 0, 0, 60, 30, 0 }), ("Ballast", new double[] { 0, 40, 20, 0, 0, 20, 10, 0 }) })
            for (int i = 0; i < 8; i++) stresses.Add(new FileFEMstresses { ElNo = i + 1, LoadCond = cond, LoadCase = "Static", sigX = sigX[i] });
        var conds = new ListFEMLoadCondition { new FEMLoadCondition { LoadCond = "Full" }, new FEMLoadCondition { LoadCond = "Ballast" } };
        double width = 10;
        var errors = new RuleErrorList();
        var staticCases = new ListFEMLoadCase_LowCycle();

        CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle.RunLinkCompiled(ref conds, ref hs, ref els, ref stresses, ref width, ref errors, ref staticCases);

        Assert.That(errors.Entries, Is.Empty);
        Assert.That(staticCases.Select(c => c.LoadCond + "/" + c.LoadCase), Is.EqualTo(new[] { "Full/Static", "Ballast/Static" }));
        Assert.That(staticCases[0].sigma_HS1_left, Is.EqualTo(89.6).Within(1e-9));
        Assert.That(staticCases[0].sigma_HS1_right, Is.EqualTo(44.8).Within(1e-9));
        Assert.That(staticCases[1].sigma_HS1_left, Is.EqualTo(33.6).Within(1e-9));
        Assert.That(staticCases[1].sigma_HS1_right, Is.EqualTo(16.8).Within(1e-9));
    }

    // Right side 250 - (-150) = 400 governs the left 50 - (-100) = 150. 400 / 235 <= 2, so k_e = psi = 1 and the
    // effective range is 400; N_k = 10^(12.164 - 3 log10 400) = 22794.0; D_LCF = 10000 / 22794.0 = 0.438712.
    // D_LCF >= 0.25: D_F = sqrt(0.4^2 + ((0.438712 - 0.25) / 0.75)^2) = 0.472558 <= 1, OK; T_F = 25 / 0.472558 = 52.9036.
    [Test]
    public void LowCycleFatigue_CombinesTheWorstStaticRangesDamageWithTheHighCycleDamage()
    {
        var cases = new ListFEMLoadCase_LowCycle
        {
            new FEMLoadCase_LowCycle { sigma_HS1_right = -150, sigma_HS1_left = 50 },
            new FEMLoadCase_LowCycle { sigma_HS1_right = 250, sigma_HS1_left = -100 },
        };
        var results = new FEMLowCycleFatigue { n_LCF = 10000, R_eH = 235, D_HCF = 0.4 };
        var intermediate = new ListFEMLowCycleIntermediateResults();
        double tDF = 25;

        CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue.RunLinkCompiled(ref cases, ref results, ref intermediate, ref tDF);

        Assert.That(results.delta_sigma_k_comb, Is.EqualTo(400));
        Assert.That(results.N_k, Is.EqualTo(22793.97).Within(0.01));
        Assert.That(results.D_LCF, Is.EqualTo(0.438712).Within(1e-6));
        Assert.That(results.D_F_combined, Is.EqualTo(0.472558).Within(1e-6));
        Assert.That(results.T_F_combined, Is.EqualTo(52.9036).Within(1e-4));
        Assert.That(results.Status_combined, Is.EqualTo("OK"));
        Assert.That(intermediate.Single().delta_sigma_comb, Is.EqualTo(400));
    }
}
