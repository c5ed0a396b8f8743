extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using HslcRules = HSLC::Scripting.AllRuleBases;
using RunavRules = Scripting.AllRuleBases;

namespace RulesOther.Tests;

/// <summary>The design loads of an HSLC ship: the HSLC project works them by 007's predicates on the HSLC settings, RU_NAV by 004's on its own.</summary>
public class HSLCDesignAccelerationTests
{
    [Test]
    public void EachProjectTakesTheHullTypeFactorAndDesignAccelerationFromItsOwnSettings()
    {
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        typeof(RunavRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.L = 25;
        ship.GeneralShipData.V = 100;
        ship.ApplicableRules.HSLC_HullType = HSLCHullTypeEnums.SemiPlaning;
        ship.ApplicableRules.HSLCServiceCode = HSLCRestrictedServiceTypes.L30to90Offshore;
        ship.ApplicableRules.RUNAV_HullType = RUNAVHullTypeEnums.Cat_Tri;
        ship.ApplicableRules.RUNAVServiceCode = RUNAVRestrictedServiceTypes.UnRestr_100;

        HslcRules.Instance.Hulltype_Pt3_Ch1_Sc3_221Table3_OK(ship, out var khHslc);
        HslcRules.Instance.acg_Pt3_Ch1_Sc3_221_OK(ship, out var acgHslc);
        RunavRules.Instance.Hulltype_Pt3_Ch1_Sc3_221Table3_OK(ship, out var khRunav);
        RunavRules.Instance.acg_Pt3_Ch1_Sc3_221_OK(ship, out var acgRunav);

        // V / sqrt(L) = 20; acg = 0.24 cRW 20 g with cRW 0.6 (HSLC offshore L30-90) and 0.9 (RU_NAV unrestricted 100)
        Assert.That((khHslc, acgHslc), Is.EqualTo((0.9, 0.24 * 0.6 * 20 * 9.81)).Within(1e-9));
        Assert.That((khRunav, acgRunav), Is.EqualTo((0.7, 0.24 * 0.9 * 20 * 9.81)).Within(1e-9));
    }
}
