extern alias HSLC;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using OBBEBEX.One.Geometry;
using RuleInterfaces.HSLC;
using HslcRules = HSLC::Scripting.AllRuleBases;
using HSLC::Scripting;

namespace RulesOther.Tests;

/// <summary>HSLC's bow and forebody side impact task for plates (007) as the runtime runs it on a steel side plate at sea.</summary>
public class HSLCBowImpactPlatesTaskTests
{
    [Test]
    public void SidePlateAtSeaGetsTheBowImpactPressureAtItsLoadPointAndARequirementFromIt()
    {
        // Clears the cached static rule instance so no state from another test carries over into
        // Instance.
        typeof(HslcRules).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var ship = new Ship();
        ship.MainDimensions.L = 40;
        ship.MainDimensions.T = 2;
        ship.MainDimensions.Bwl = 8;
        ship.MainDimensions.DisplacementHSLC = 200;
        ship.GeneralShipData.V = 30;
        ship.ApplicableRules.RUNAVServiceCode = GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes.Unrestricted_OceanEngineeringVessel;
        var section = new PrCrossSection { Zn = 1500 };
        var panel = new PrPanel { Name = "Side", Panel = new MPanel { Name = "Side" }, prCrossSection = section };
        var plate = new PrPlate
        {
            Plate = new MPlate { Name = "P1" }, prPanel = panel, GrossThickness = 6,
            MaterialLib = new Material { Yield = 235, TensileStrength = 400, Factor_f1_welded = 1 },
        };
        // The load point sits at x = 34000 mm. The direct rule call below gets 34, so the task
        // passes x in metres, with the same z, angles and side lengths.
        var epp = new PrEPP
        {
            Id = "E1", prPlate = plate, IsSide = true, ShortSideLength = 500, LongSideLength = 1500,
            StartPoint = new Point3D(0, 3000, 2500), EndPoint = new Point3D(0, 3000, 3500),
            LCP = new PrLCP { Position = new Point3D(34000, 3000, 3000), AngleBowImpact = 30, AngleHorizontalPlane = 60 },
        };
        var condition = new HSLCLoadingCondition { Name = "Full" };
        var current = new HSLCCompartmentData();
        // An external adjacent compartment makes the plate see the sea.
        var adjacent = new HSLCCompartmentData { IsExternal = true };
        double x = 34000;
        var loadCase = HSLCLoadCaseEnum.HSLCLoadCase2G;
        var sagHog = HSLCSagHogCreHolEnum.Sag;
        bool isAluminium = false, isWelded = true;

        CHSLCPrescriptive_BowAndForebodySideImpactPlates.RunLinkCompiled(ref ship, ref panel, ref plate, ref epp, ref condition, ref x,
            ref loadCase, ref sagHog, ref current, ref adjacent, ref section, ref isAluminium, ref isWelded);

        // Recomputes the expected bow pressure from the rule itself with the task's inputs, so the
        // test does not depend on the formula.
        HslcRules.Instance.Pbow_Pt3_Ch1_Sc3_331_OK(ship, true, 34, 3000, 30, 60, 500, 1500, 0, out _, out double pBow);
        var bow = (BowImpactPlates)epp.BowImpactResults.Single();
        Assert.That((bow.alpha, bow.beta), Is.EqualTo((30.0, 60.0)));
        Assert.That(pBow, Is.GreaterThan(0));
        Assert.That(bow.P, Is.EqualTo(pBow));
        Assert.That(bow.t_req, Is.GreaterThan(0));
        // the pressure record faces the sea side: reversed, with the impact pressure at both ends
        var pressure = section.ResultsContainer.GetResults<EppPressureData>().Single();
        // Both ends carry the same pressure, because the impact pressure is uniform over the
        // element.
        Assert.That((pressure.StartValue, pressure.EndValue), Is.EqualTo((pBow, pBow)));
    }
}
