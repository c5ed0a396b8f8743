using System.Data;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.One.Geometry;
using RuleInterfaces.RU_NAV;
using Scripting;

namespace RulesOther.Tests;

/// <summary>RU_NAV's deck pressure task (004) as the runtime runs it: the distributed load on a normal deck area (UDL).</summary>
public class RUNAVPressureForDeckTaskTests
{
    [Test]
    public void NormalDeckAreaUnderUdlGetsTheDeckPressureSetWithTheCargoWeightAsItsMinimum()
    {
        // This gives a fresh rule base, so nothing from an earlier test reaches this task.
        typeof(AllRuleBases).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        // PrUtils.Groups is shared static state. This entry maps the deck level with any level2,
        // and the finally block removes it so no other test sees it.
        PrUtils.Groups["DeckRUNAV"] = new List<(MEnumLevel1 Level1, MEnumLevel2? Level2)> { (MEnumLevel1.DECK, null) };
        try
        {
            var ship = new Ship();
            ship.MainDimensions.L = 40;
            ship.MainDimensions.CbHSLC = 0.5;
            ship.MainDimensions.DisplacementHSLC = 200;
            ship.MainDimensions.LCG = 18;
            ship.MainDimensions.BUW = 8;
            ship.GeneralShipData.V = 30;
            ship.ApplicableRules.RUNAVServiceCode = RUNAVRestrictedServiceTypes.R1;
            ship.CsisShip = new CsisShip();
            // The task looks up the ship data in a table named CVesselShipData with an
            // mFatDesignlife column; 25 is the value supplied.
            var shipData = new DataTable("CVesselShipData");
            shipData.Columns.Add("mFatDesignlife", typeof(double));
            shipData.Rows.Add(25.0);
            ship.CsisShip.ShipData.DataSet.Tables.Add(shipData);
            PrLocalScantling deck = new PrEPP
            {
                DeckLoad = new DeckLoad { StowageRate = 3, StowageHeight = 2000 },
                LCP = new PrLCP { Position = new Point3D(20000, 1500, 4000) },
                prPanel = new PrPanel { prCrossSection = new PrCrossSection() },
            };
            var level1 = MEnumLevel1.DECK;
            var level2 = MEnumLevel2.DeckAreaNormal;
            var scenario = RUNAVLoadScenarioEnum.UDL;
            var condition = new RUNAVLoadingCondition();
            var compLoad = new RUNAVCompartmentLoad();
            var loads = new HSRDesignLoadsType();
            var set = new DesignLoadSet();
            // x is in millimetres: 20000 mm is 20 m, the value expected for xCg below.
            double x = 20000, p = 0, pPosition = 0, pSeaDeck = 0;
            string display = null, setName = null;
            bool isExternal = true;

            CRUNAVPrescriptive_PressureForDeck.RunLinkCompiled(ref x, ref condition, ref level1, ref level2, ref p, ref display, ref setName,
                ref deck, ref isExternal, ref pPosition, ref scenario, ref compLoad, ref loads, ref ship, ref pSeaDeck, ref set);

            // The UDL scenario gives the set name "UDL-1", and the normal deck area is reported as
            // an internal deck.
            Assert.That((setName, set.Name, set.LoadType, display), Is.EqualTo(("UDL-1", "UDL-1", "Internal deck", "Internal deck")));
            // the cargo's weight g·rho = 9.81 · 3 is the least static deck pressure; the set carries the deck pressure
            Assert.That(set.p_min, Is.GreaterThanOrEqualTo(9.81 * 3 - 1e-9));
            Assert.That(set.Pstat, Is.EqualTo(set.p_min));
            Assert.That(set.p_tot, Is.EqualTo(p).And.GreaterThan(0));
            // Stowage rate times height in metres: 9.81 · 3 · 2000 / 1000 = 58.86.
            Assert.That(loads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, Is.EqualTo(9.81 * 3 * 2000 / 1000).Within(1e-9));
            // The load's centre of gravity is the deck x in metres, 20000 / 1000 = 20.
            Assert.That(loads.xCg_DistributedLoad, Is.EqualTo(20.0));
        }
        finally
        {
            PrUtils.Groups.Remove("DeckRUNAV");
        }
    }
}
