using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The RV5 stiffener buckling interaction task (the one 087's stiffener buckling tasks call), on an axially loaded T-bar.</summary>
public class RV5StiffenerBucklingTaskTests
{
    [Test]
    public void AxiallyLoadedStiffener_FindsTheLoadFactorAtWhichItsCapacityIsReached()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var service = Substitute.For<IRuleService>();
        service.CurrentRuleEdition.Returns(202301);
        // T-bar 300x12 + 100x15 on 12 mm plate, 800 mm spacing, 4 m span (mm, cm3, cm4, N/mm2)
        var IBST = new IBucklingStiffener
        {
            bucklingMode = EnumStiffenerBucklingMode.PlateInducedBuckling, endConstraint = EnumStiffenerEndSupport.Simply,
            profileType = StiffenerTypeEnum.TBar, l_stf = 4000, spacing = 800, t_p = 12, h_w = 300, t_w = 12, b_f = 100, t_f = 15,
            A_w = 3600, A_f = 1500, A_s = 5100, I = 10000, Z = 1250, w_na = 80, b_eff_1 = 640, E = 206000, nu = 0.3,
            R_eH_stiff = 355, R_eH_plate = 355, S = 1.0, sigma_x = 150, sigma_x_cor = 150, psi = 1.0,
        };

        CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, service);

        Assert.That(IBST.validState, Is.True);
        Assert.That(IBST.gamma_c, Is.GreaterThan(0.0).And.LessThan(IBST.gamma_GEB));
        Assert.That(IBST.eta_act, Is.EqualTo(1.0 / IBST.gamma_c).Within(1e-9));
        // the capacity check at the found load factor is at its limit
        double gamma = IBST.gamma_c, limit = 0, gamma_GEB = IBST.gamma_GEB;
        int edition = 202301;
        CCalneFen_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma, ref limit, ref gamma_GEB, ref edition, service);
        Assert.That(limit, Is.EqualTo(1.0).Within(0.001));
    }

    [Test]
    public void BeforeEdition202101_TheOlderPathFindsTheLoadFactorWithoutGlobalElasticBuckling()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var service = Substitute.For<IRuleService>();
        service.CurrentRuleEdition.Returns(202001);
        var IBST = new IBucklingStiffener
        {
            bucklingMode = EnumStiffenerBucklingMode.PlateInducedBuckling, endConstraint = EnumStiffenerEndSupport.Simply,
            profileType = StiffenerTypeEnum.TBar, l_stf = 4000, spacing = 800, t_p = 12, h_w = 300, t_w = 12, b_f = 100, t_f = 15,
            A_w = 3600, A_f = 1500, A_s = 5100, I = 10000, Z = 1250, w_na = 80, b_eff_1 = 640, E = 206000, nu = 0.3,
            R_eH_stiff = 355, R_eH_plate = 355, S = 1.0, sigma_x = 150, sigma_x_cor = 150, psi = 1.0,
        };

        CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, service);

        Assert.That(IBST.gamma_GEB, Is.EqualTo(0.0));
        // polar moment of inertia of the T-bar about its toe [cm4], web to the flange's mid-thickness
        Assert.That(IBST.I_P, Is.EqualTo((3600 * Math.Pow(IBST.e_f - 7.5, 2) / 3 + 1500 * IBST.e_f * IBST.e_f) * 1e-4).Within(1e-9));
        Assert.That(IBST.validState, Is.True);
        double gamma = IBST.gamma_c, limit = 0, gamma_GEB = 0;
        int edition = 202001;
        CCalneFen_BucklingUtilisationStiffenerTaskModel.RunLinkCompiled(ref IBST, ref gamma, ref limit, ref gamma_GEB, ref edition, service);
        Assert.That(limit, Is.EqualTo(1.0).Within(0.001));
    }
}
