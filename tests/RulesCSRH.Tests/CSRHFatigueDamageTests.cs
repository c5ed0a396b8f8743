using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>096's fatigue damage step: the elementary damage of one loading condition at a hot spot.</summary>
public class CSRHFatigueDamageTests
{
    // Corrosive environment: the one-slope D curve (m = 3, K2 = 7.6e11, mu = 1) over the 25-year design life:
    // 31.536e6 * 0.85 * 25 / (4 log10 250) = 6.987e7 cycles; D = 0.5 * 6.987e7 / 7.6e11 * (100 / ln 100)^3 * Gamma(4).
    [Test]
    public void ElementaryFatigueDamage_CorrosiveEnvironment_DCurveOverTheDesignLife()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 250;
        var condition = new HotSpotLoadCondition { alpha_j = 0.5, delta_sigma_FS_j = 100 };

        var done = new AllRuleBases().ElementaryFatigueDamage(ship, condition, true);

        Assert.That(done, Is.True);
        Assert.That(condition.mu_corrosive_j, Is.EqualTo(1.0));
        Assert.That(condition.D_E_corrosive_j, Is.EqualTo(2.8238254).Within(1e-6));
    }
}
