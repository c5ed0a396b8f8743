using System.Data;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's hull girder yielding task (004): the hull girder stress of a plate in a dynamic hogging condition.</summary>
public class RUNAVHullGirderYieldingTaskTests
{
    [Test]
    public void PlateStressIsTheRuleStressScaledByItsBendingEfficiencyAndTheDynamicStressCombinesTheWaveStresses()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship { CsisShip = new CsisShip() };
        // The task reads the design life from this table's mFatDesignlife column; 25 years must
        // come back in years.
        var shipData = new DataTable("CVesselShipData");
        shipData.Columns.Add("mFatDesignlife", typeof(double));
        shipData.Rows.Add(25.0);
        ship.CsisShip.ShipData.DataSet.Tables.Add(shipData);
        var section = new PrCrossSection { Iz = 3.0 };
        // A bending efficiency of 80 scales the rule stress by 0.8.
        var plate = new PrPlate { BendingEfficiency = 80, Yield = 235 };
        var lcp = new PrLCP { Position = new Point3D(20000, 2000, 4000) };
        var condition = new RUNAVLoadingCondition { Name = "Full" };
        var loadCase = RUNAVLoadCaseEnum.Dynamic;
        condition.DynamicRUNAVLoadCases.Add(loadCase);
        var sagHog = RUNAVSagHogCreHolEnum.Hogging;
        // Moments go in as 20000, 5000 and ±30000, but the direct rule call gets 20, 30 and 5. The
        // task divides them by 1000 and converts the load point's y 2000 and z 4000 mm to 2 and 4
        // m.
        double msw = 20000, mwh = 5000, zN = 1.5, iy = 2.0, fm = 1, fQ = 0, gS = 0, gW = 0, gM = 0, sigma = 0, sigmaSw = 0, sigmaDyn = 0, sw = 0, wv = 0, wh = 0, perm = 0;
        double mwvH = 30000, mwvS = -30000, xgS = 0, xgW = 0, xfQ = 0;
        int err = 0, years = 0;

        CRUNAVPrescriptive_HullGirderYieldingStrengthTest.Calculate_sigma_hg(ref ship, ref section, ref msw, ref mwh, ref zN, ref iy, ref condition, ref loadCase,
            ref fm, ref fQ, ref gS, ref gW, ref gM, ref sigma, ref sigmaSw, ref sigmaDyn, ref sw, ref wv, ref wh, ref perm, ref mwvH, ref mwvS, ref err,
            ref sagHog, ref plate, ref lcp, ref xgS, ref xgW, ref xfQ, ref years);

        var rules = AllRuleBases.Instance;
        // Recomputes the rule stress with the task's converted inputs, so the test does not depend
        // on the formula.
        rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, sagHog, 25, 2, 4, 20, 30, 5, zN, iy, 3.0, out _, out _, out _, out _, out _, out _, out double eHg, out _, section.Messages);
        Assert.That(years, Is.EqualTo(25));
        // The tolerance here is a percentage, not an absolute value.
        Assert.That(sigma, Is.EqualTo(0.8 * eHg).Within(1e-9).Percent);
        // hogging: the root sum of squares of the vertical wave stress 30 (4 - 1.5) / 2 and the horizontal 5 · 2 / 3 (kNm, m)
        Assert.That(sigmaDyn, Is.EqualTo(System.Math.Sqrt(37.5 * 37.5 + 100.0 / 9)).Within(1e-9));
    }
}
