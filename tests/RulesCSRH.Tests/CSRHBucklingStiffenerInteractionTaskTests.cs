using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>113's stiffener interaction buckling task: its torsional-stress step on a flat bar.</summary>
public class CSRHBucklingStiffenerInteractionTaskTests
{
    [Test]
    public void TorsionalStressStep_FlatBarTakesItsPolarMomentOfInertiaFromTheRuleTable()
    {
        var stiffener = new IBucklingStiffener { profileType = StiffenerTypeEnum.FLAT_BAR, h_w = 200, t_w = 12, A_w = 2400, A_s = 2400 };
        double gamma = 0, e_f = 0, sigmaWarping = 0, iT = 0, iW = 0, iP = 0, epsilon = 0, sigmaET = 0, yW = 0;

        CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.Calculate_torsional_stress(ref stiffener, ref gamma, ref e_f,
            ref sigmaWarping, ref iT, ref iW, ref iP, ref epsilon, ref sigmaET, ref yW);

        // flat bar: I_P = h_w^3 t_w / 30000 [cm4] = 8e6 * 12 / 3e4 = 3200
        Assert.That(iP, Is.EqualTo(3200).Within(1e-9));
        Assert.That(stiffener.I_P, Is.EqualTo(3200).Within(1e-9));
    }
}
