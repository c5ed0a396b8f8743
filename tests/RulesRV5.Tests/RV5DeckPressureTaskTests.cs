using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>The rules runtime's part: 013's PSM deck pressure of a designer's distributed load, run through RunLinkCompiled.</summary>
public class RV5DeckPressureTaskTests
{
    [Test]
    public void PressureForDeckPSM_WeatherDeckCargoOfAFullHoldsScenario_IsAtLeastOneAndAHalfGStaticAndSetsUDL2()
    {
        AllRuleBases.Instance = null;
        var ship = new Ship();
        ship.Init();
        var common = new HSRCommonType { g = 9.81 };
        var rlsdef = new RLOAD_SCENARIO();
        var loads = new HSRDesignLoadsType();
        var scenario = CSRHLoadScenarioEnum.FullHolds_HoldEmpty;   // UDL-2: static only
        var condition = new DNVRV5LoadingCondition();
        var level1 = MEnumLevel1.AMID;
        double ps = 0, pd = 0, p = 0, pPos = 0, az = 0, x0 = 0, y0 = 0, xAP = 50000, y = 3000, z = 20000, perm2 = 1.0;
        string display = null, set = null;
        bool external = true, weatherDeck = true;
        var ac = EnumAcceptanceCriteriaSet.BulkCarrierBC_C;

        CDNV_PrescriptivePSM_PressureForDeckPSM.RunLinkCompiled(ref ship, ref common, ref rlsdef, ref loads, ref scenario, ref condition,
            ref level1, ref ps, ref pd, ref p, ref display, ref set, ref external, ref pPos, ref ac, ref az, ref x0, ref y0,
            ref xAP, ref y, ref z, ref weatherDeck, ref perm2);

        // 9.81 * 1 kN/m2 is raised to 1.5 g on a weather deck; a UDL-2 scenario adds no dynamic part
        Assert.That((ps, pd, p), Is.EqualTo((1.5 * 9.81, 0.0, 1.5 * 9.81)).Within(1e-9));
        Assert.That((display, set, ac), Is.EqualTo(("Exposed deck", "UDL-2", EnumAcceptanceCriteriaSet.CoalAndOreCarrier)));
    }
}
