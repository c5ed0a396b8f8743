using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;

namespace RulesRV5.Tests;

/// <summary>087's stiffener wheel loading task as the runtime runs it for a deck stiffener carrying a vehicle.</summary>
public class RV5StiffenerWheelLoadingTaskTests
{
    [Test]
    public void HorizontalScenarioChecksOnlySeaGoingWheelLoadsInWL1AndStoresTheDerivedLoadArea()
    {
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        // Edition 202207 decides which design load set the horizontal scenario maps to.
        ship.ApplicableRules.RuleEdition = 202207;
        var stiffener = new PrStiffener
        {
            Stiffener = new MStiffener { Name = "L1", ScriptId = "S1", IsBucklingStiffener = true, Position = new MPoint(5000, 12000) },
            AttacedPlating = new PrPlate(), Yield = 355, Height = 300, AngleBetweenWebAndPlate = 90,
        };
        // Both loads are identical except for name and HarbourOnly, so only that flag decides
        // which one is checked. No LoadAreaPerpendicularToStiffeners is set, so the task has to
        // derive it.
        PrWheelLoad Load(string name, bool harbourOnly) => new PrWheelLoad
        {
            WheelLoad = new WheelLoad { Name = name, AxleLoad = 10, LoadAreasPerAxle = 2, LoadAreaAlongVehicle = 200, LoadAreaAcrossVehicle = 300, WheelsInGroup = 1, HarbourOnly = harbourOnly },
        };
        stiffener.WheelLoads.Add(Load("Harbour truck", true));
        stiffener.WheelLoads.Add(Load("Trailer", false));
        var epp = new PrEPP { ShortSideLength = 700 };
        // No second EPP is passed.
        PrEPP none = null;
        var condition = new DNVRV5LoadingCondition { Name = "LC1", TlcMid = 8 };
        var scenario = CSRHLoadScenarioEnum.Horizontal_Bending;
        var loadCase = CSRHLoadCaseEnum.STATIC_WITH_BALLAST_WATER;
        var sagHog = default(CSRHSagHogEnum);
        HSRCommonType common = new HSRCommonType();
        RLOAD_SCENARIO rls = new RLOAD_SCENARIO();
        HSRDesignLoadsType loads = new HSRDesignLoadsType();
        // lStf is given in mm (2400), while lBdg and lShr carry the same length in m (2.4).
        double x = 60000, mSw = 0, mWv = 0, mWh = 0, mSt = 0, mSigSt = 0, mSigWt = 0, factor = 1, iy = 1, zN = 0, iz = 1, iOmega = 1, lStf = 2400, lBdg = 2.4, lShr = 2.4;

        CCalneFen_PrescriptiveCalculationsStiffenersWheelLoadingTaskModel.RunLinkCompiled(ref ship, ref x, ref condition, ref scenario, ref loadCase,
            ref common, ref rls, ref loads, ref stiffener, ref sagHog, ref mSw, ref mWv, ref mWh, ref mSt, ref mSigSt, ref mSigWt, ref factor,
            ref iy, ref zN, ref iz, ref iOmega, ref epp, ref none, ref lStf, ref lBdg, ref lShr);

        // WL-1 (horizontal bending from edition 202207) skips the harbour-only truck; the trailer's load area
        // across the stiffeners is derived (none was given) and kept on the wheel load
        var result = (StiffenerYieldingResults)stiffener.YieldingResults.Single();
        Assert.That((result.DesignLoadSet, result.LoadType, result.loadCondition), Is.EqualTo(("WL-1", "Trailer", "LC1")));
        Assert.That(result.P, Is.GreaterThan(0));
        Assert.That(stiffener.WheelLoads[1].LoadAreaPerpendicularToStiffeners, Is.GreaterThan(0));
        // The skipped harbour-only truck keeps its default area of 0, which shows it was never
        // processed.
        Assert.That(stiffener.WheelLoads[0].LoadAreaPerpendicularToStiffeners, Is.EqualTo(0));
    }
}
