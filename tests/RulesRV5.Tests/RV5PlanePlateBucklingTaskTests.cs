using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 067's minimum thickness search over the RV5 plane plate buckling task.</summary>
public class RV5PlanePlateBucklingTaskTests
{
    private static IBucklingPlanePlate Panel(double t_p, double tau) => new IBucklingPlanePlate
    {
        t_p = t_p, t_p_adj1 = t_p, t_p_adj2 = t_p, b = 800, alpha = 3, E = 206000, nu = 0.3, R_eH_P = 235, S = 1,
        sigma_x = 120, psi_x = 1, sigma_y = 20, psi_y = 1, tau = tau, scaleShearStress = true,
        ContinuousStiffLongEdge1 = true, ContinuousStiffLongEdge2 = true,
        StiffTypeLongEdge1 = StiffenerTypeEnum.bulbFlat, StiffTypeLongEdge2 = StiffenerTypeEnum.bulbFlat, t_w1 = 10, t_w2 = 10,
        tableCase_x = EnumPlanePlateBucklingCase.Case1LongPlatePeripheralCompression,
        tableCase_y = EnumPlanePlateBucklingCase.Case2PlatePanelBiaxialLoadNoLongBuckling,
        tableCase_tau = EnumPlanePlateBucklingCase.Case15ShearPlatePanelSimplySupportedAllEdges,
    };

    [Test]
    public void MinThicknessPlanePlate_FindsTheThicknessWhereThePlaneBucklingUtilisationIsTheAllowedOne()
    {
        AllRuleBases.Instance = null;
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        var ibpp = Panel(10, 40);
        bool calcOnlyC_x = false;

        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(ref ibpp, ref calcOnlyC_x, service);

        // bulb flats with t_w / t_p = 1: F_long = 1.1, K_x = F_long 8.4 / (psi + 1.1) = 4.4
        Assert.That(ibpp.K_x, Is.EqualTo(4.4).Within(1e-9));
        var eta = ibpp.eta_act;
        Assert.That(eta, Is.GreaterThan(0).And.LessThan(0.8));
        Assert.That(ibpp.eta_act, Is.EqualTo(0.0001 * Math.Round(10000 / ibpp.gamma_c)));
        ibpp.eta_all = 0.8;

        CCalneFen_MinThicknessBucklingPlanePlateTaksModel.RunLinkCompiled(ref ibpp, service);

        // below the allowed utilisation the search goes thinner; the panel's own values are put back
        Assert.That(ibpp.t_p_req, Is.GreaterThan(4).And.LessThan(10));
        Assert.That(ibpp.t_p, Is.EqualTo(10));
        Assert.That(ibpp.tau, Is.EqualTo(40));
        Assert.That(ibpp.eta_act, Is.EqualTo(eta));
        // at the required thickness (shear flow kept: tau t constant) the utilisation is the allowed one
        var atReq = Panel(ibpp.t_p_req, 40 * 10 / ibpp.t_p_req);
        CCalneFen_BucklingPlanePlateTaksModel.RunLinkCompiled(ref atReq, ref calcOnlyC_x, service);
        Assert.That(atReq.eta_act, Is.EqualTo(0.8).Within(0.001));
    }
}
