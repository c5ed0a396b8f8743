extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's wheel-load pressure task (007): the contact pressure of an axle on a given load area.</summary>
public class HSLCWheelLoadPressureTaskTests
{
    [Test]
    public void AxleOnGivenLoadAreaTakesTheVerticalAccelerationAtItsPosition()
    {
        // Clears the cached static rule instance so each test starts fresh.
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.L = 40;
        ship.MainDimensions.T = 2;
        ship.MainDimensions.Bwl = 8;
        ship.MainDimensions.DisplacementHSLC = 200;
        ship.GeneralShipData.V = 30;
        ship.ApplicableRules.RUNAVServiceCode = GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.Unrestricted_OceanEngineeringVessel;
        // Q = 10 on n0 = 2 areas of 0.3 by 0.2, so the divisor is 2 · 0.3 · 0.2 = 0.12.
        var wheel = new PrWheelLoad { WheelLoad = new WheelLoad { AxleLoad = 10, LoadAreaAlongVehicle = 0.3, LoadAreaAcrossVehicle = 0.2, LoadAreasPerAxle = 2 } };
        var loadCase = HSLCLoadCaseEnum.Harbour;
        double x = 36, p = 0;

        CHSLCPrescriptive_WheelLoadPressureTaskModel.RunLinkCompiled(ref ship, ref loadCase, ref x, ref p, ref wheel);

        HslcRules.Instance.av_Pt3_Ch1_Sc3_222_OK(ship, 36, out double av);
        // The acceleration at 10 differs from that at 36, so the check below shows the task used
        // the axle's position and not its load value.
        HslcRules.Instance.av_Pt3_Ch1_Sc3_222_OK(ship, 10, out double avAtQ);
        Assert.That(av, Is.Not.EqualTo(avAtQ));
        // p = Q (g0 + 0.5 av) / (n0 a b), av at the axle's position
        Assert.That(p, Is.EqualTo(10 * (9.81 + 0.5 * av) / (2 * 0.3 * 0.2)).Within(1e-9));
    }
}
