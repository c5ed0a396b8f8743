using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>113's buckling task for an array of plate panels, on a panel whose long edges are curved.</summary>
public class CSRHBucklingPanelArrayTaskTests
{
    [Test]
    public void CurvedLongEdgeGoverning_ThePanelKeepsTheCurvedCapacityWithTheCurvedUtilisation()
    {
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(new RuleErrorList());
        service.CurrentRuleEdition.Returns(202301);
        var panel = new IPlatePanelBucklingFEA
        {
            a = 4000, b = 800, s_stiff_spac = 800, t_p = 12, E = 206000, nu = 0.3, R_eH_P = 355, sigma_x1 = 100, sigma_x2 = 100, sigma_y1 = 60, sigma_y2 = 60,
            S_safety_fact = 1, eta_all = 1, longEdgeRadius = 3000, buc_opt = EnumBucklingOptions.CRFVM, StiffenedPanel = true,
        };
        var panels = new ListIPlatePanelBucklingFEA { panel };

        CCSRHPrescriptive_CSRHBucklingPanelArrayTaskModel.RunLinkCompiled(ref panels, service);

        // the curved check governs (CRFVM); its capacity factor is the inverse of its (rounded) utilisation
        Assert.That(panel.eta_act, Is.EqualTo(panel.eta_act_curved1).And.GreaterThan(panel.eta_act_plane));
        Assert.That(panel.gamma_c, Is.EqualTo(1 / panel.eta_act).Within(0.01));
    }
}
