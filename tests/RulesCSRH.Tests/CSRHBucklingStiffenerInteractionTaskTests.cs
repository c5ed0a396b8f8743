using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>113's stiffener interaction buckling task: its torsional-stress step on a flat bar and its bending-moment step.</summary>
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

    [Test]
    public void BendingMomentStep_LateralPressureMomentFollowsTheEndSupport()
    {
        double Moment(EnumStiffenerEndSupport ends)
        {
            var stiffener = new IBucklingStiffener { P = 100, C_i = 1, spacing = 800, l_stf = 3000, E = 206000, I_used = 5000, t_p = 12, endConstraint = ends };
            double c_i = 0, c_f = 0, f_e = 0, w_0 = 0, w_1 = 0, m_1 = 0;
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.Calculate_bending_moments(ref stiffener, ref c_i, ref c_f, ref f_e, ref w_0, ref w_1, ref m_1);
            return stiffener.M_1;
        }

        // C_i |P| s l^2 = 7.2e11: over 24000 clamped at both ends, 8000 simply supported at both, 14200 otherwise
        Assert.That(new[] { Moment(EnumStiffenerEndSupport.BothEndsClamped), Moment(EnumStiffenerEndSupport.BothEndsSimplySupported), Moment(EnumStiffenerEndSupport.SimplyFixed) },
            Is.EqualTo(new[] { 7.2e11 / 24000, 7.2e11 / 8000, 7.2e11 / 14200 }).Within(1e-6));
    }
}
