using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using NSubstitute;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 066's PSM input and hull breadth tasks and its side transverse and vertical web frame jobs, 077's deck house bulkhead pressure task and its deck house job.</summary>
public class CSRHPsmAndDeckhouseTaskTests
{
    /// <summary>
    /// The errors list is passed in so each test can inspect what the task reports.
    /// </summary>
    private static IRuleService Service(RuleErrorList errors)
    {
        var service = Substitute.For<IRuleService>();
        service.ErrorList.Returns(errors);
        return service;
    }

    [Test]
    public void ReadPSMinput_DeckTransverseInputIsReadAsDeckTransverses()
    {
        // A unique directory keeps the three input files apart from other runs.
        var dir = Path.Combine(Path.GetTempPath(), "csrh-psm-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string info = Path.Combine(dir, "info.txt"), cs = Path.Combine(dir, "cs.txt"), input = Path.Combine(dir, "input.txt");
        // TypeNo 2 must be read as DECK_TRV.
        File.WriteAllLines(info, new[] { "TypeNo", "2" });
        File.WriteAllLines(cs, new[] { "IdNo;hu_side", "1;2.5" });
        // The header plus two rows gives items = 2, one deck transverse per row.
        File.WriteAllLines(input, new[] { "Xm;Frame", "120.5;F100", "123.7;F104" });
        // All outputs start as null. Only the lists for the read type are filled, so floors stays
        // null.
        ListPSMdata psm = null; ListDBFloor floors = null; ListDkTransverse dkTrves = null; ListCrossSectionMembers csList = null;
        ListSideTransverse side = null; ListVertWebFrame webs = null; ListHorizontalStringer strs = null; ListCrossTie ties = null;
        int items = 0; var type = PSMtype.Undefined; string sep = ";";

        CPSMrequirements_ReadPSMinput.RunLinkCompiled(ref psm, ref info, ref input, ref sep, ref floors, ref dkTrves, ref items,
            ref type, ref cs, ref csList, ref side, ref webs, ref strs, ref ties, Service(new RuleErrorList()));

        Assert.That(type, Is.EqualTo(PSMtype.DECK_TRV));
        Assert.That(items, Is.EqualTo(2));
        Assert.That(dkTrves.Select(d => d.Frame), Is.EqualTo(new[] { "F100", "F104" }));
        Assert.That(csList.Single().hu_side, Is.EqualTo(2.5));
        Assert.That(floors, Is.Null);
    }

    /// <summary>
    /// Shell points are (y, z) in mm. Points 5 to 8 are zero. The deck corner is at z 18000, y
    /// 16000.
    /// </summary>
    private static CrossSectionMembers Section() => new CrossSectionMembers
    {
        z1 = 0, y1 = 14000, z2 = 2000, y2 = 15000, z3 = 10000, y3 = 15000, z4 = 14000, y4 = 16000,
        z5 = 0, y5 = 0, z6 = 0, y6 = 0, z7 = 0, y7 = 0, z8 = 0, y8 = 0, z_dc = 18000, y_dc = 16000,
    };

    [Test]
    public void InterpolateBreadthOfHull_FullBreadthBetweenTheNearestShellPoints()
    {
        var errors = new RuleErrorList();
        // z is given in metres. 12 m lies midway between points 3 (10 m, 15000) and 4 (14 m,
        // 16000), so the half breadth is 15500 and the full breadth 31000.
        double z = 12, breadth = 0;
        var section = Section();

        CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref section, ref breadth, Service(errors));

        Assert.That(breadth, Is.EqualTo(31000.0));
        Assert.That(errors.Entries, Is.Empty);
    }

    [Test]
    public void InterpolateBreadthOfHull_AboveTheDeckCornerIsReported()
    {
        var errors = new RuleErrorList();
        // 20 m is above the 18 m deck corner, so only the error is checked.
        double z = 20, breadth = 0;
        var section = Section();

        CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref section, ref breadth, Service(errors));

        Assert.That(errors.Entries.Single().Message, Is.EqualTo("No value given above z = 20 meter to specify shape of outer shell"));
    }

    [Test]
    public void InterpolateBreadthOfHull_AtTheDeckCornerHeightTakesItsBreadth()
    {
        var errors = new RuleErrorList();
        // Exactly at the corner height, the breadth is 2 * 16000.
        double z = 18, breadth = 0;
        var section = Section();

        CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref section, ref breadth, Service(errors));

        Assert.That(breadth, Is.EqualTo(32000.0));
        Assert.That(errors.Entries, Is.Empty);
    }

    [Test]
    public void DeckHouseBulkheadPressure_OffTheBulkheadsTheMinimumGoverns()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 196; ship.MainDimensions.Lbp = 200;
        // pMax starts at 99 so the test can see it overwritten to 0.
        double x = 180, z = 25000, pMax = 99;
        // loadSet starts as null. The task names the governing set.
        var level = MEnumLevel1.WeatherDeck; var loads = new HSRDesignLoadsType(); string loadSet = null;

        CCSRH_DeckHouses_GetBhdPressure.RunLinkCompiled(ref ship, ref x, ref z, ref level, ref loads, ref pMax, ref loadSet);

        Assert.That(loadSet, Is.EqualTo("Minimum pressure"));
        Assert.That(pMax, Is.EqualTo(0.0));
    }
    [Test]
    public void DeckhouseLoop_WheelhouseTopTierGetsItsPlatingStiffenerAndGirderRequirements()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 100; ship.MainDimensions.D = 20;
        var houses = new ListDeckhouseData();
        // Only tier 1 has data: a 2.8 m high exposed wheelhouse top, x 10 to 20, 12 m wide at the
        // aft end.
        houses.Add(new DeckhouseData { Tier = 1, height = 2.8, wheelhouseTop = "Y", exposedDeck = "Y", XmAft = 10, XmFwd = 20, dhBreadth_aft = 12 });
        // Tiers 2 to 10 keep default values.
        for (int i = 2; i <= 10; i++) houses.Add(new DeckhouseData { Tier = i });   // ten tier slots; no height, no tier
        var platings = new ListDeckPlating
        {
            new() { Tier = 1, protBySheath = "N", sigYd_plate = 235, sigYd_stiffener = 315, sigYd_girder = 235, stiffSpacing = 600, stiffL_bdg = 2.4,
                stiffL_shr = 2.4, stiffIsFixed = "N", girderSpacing = 2.4, girderL_bdg = 6, girderL_shr = 6, girderIsFixed = "Y" },
        };
        ListBulkhead fwd = new(), side = new(), aft = new();
        // calcType 1 is the only calculation type this test covers.
        int calcType = 1;
        var errors = new RuleErrorList();

        CCSRH_DeckHouses_DeckhouseLoop.RunLinkCompiled(ref ship, ref houses, ref platings, ref fwd, ref side, ref aft, ref calcType, Service(errors));

        // Worked values: t_exp = 7.5 sqrt(600 / 637), about 7.28. Stiffener Z = 12.5 * 0.75 * 0.78
        // * 0.6 * 5.76, about 25.27. Girder Z = 594.
        var p = platings[0];
        // k = 1 (235 N/mm2), 0.78 (315); L1 = 100: t_exp = 7.5 sqrt(k s / (470 + 1.67 L1)), t_unexp = max(0.9 t_exp, 5.5);
        // wheelhouse top P = 12.5 kN/m2; stiffener (simply supported) c = 0.75, Z = P c k s l^2, ma = 0.204 a (4 - a^2) with a = 0.6 / 2.4,
        // A = 0.05 (1 - 0.817 ma) P k s l; girder (fixed) c = 0.55, Z = P c k S l^2, A = 0.05 P k S l
        Assert.That(new[] { p.tgr_exp, p.tgr_unexp, p.stiffZgr, p.stiffAgr_shr, p.girderZgr, p.girderAgr_shr }, Is.EqualTo(new[]
        {
            7.5 * Math.Sqrt(600 / 637.0), 0.9 * 7.5 * Math.Sqrt(600 / 637.0), 12.5 * 0.75 * 0.78 * 0.6 * 2.4 * 2.4,
            0.05 * (1 - 0.817 * 0.204 * 0.25 * (4 - 0.0625)) * 12.5 * 0.78 * 0.6 * 2.4, 12.5 * 0.55 * 2.4 * 36, 0.05 * 12.5 * 2.4 * 6,
        }).Within(1e-9));
        // the load point: the aft end at half the deck house breadth, at D + the tier height
        Assert.That((p.designP, p.desLoadSet, p.xLoadPoint, p.yLoadPoint, p.zLoadPoint), Is.EqualTo((12.5, "WheelHouseTop", 10.0, 6.0, 22.8)));
        // A complete tier must report nothing.
        Assert.That(errors.Entries, Is.Empty);
    }
    [Test]
    public void SideTrvRequirements_ReturnVoyageRecordsTheSeaPressurePointsAtTheScantlingDraught()
    {
        var ship = new Ship();
        ship.MainDimensions.L = 196; ship.MainDimensions.B = 32; ship.MainDimensions.T = 12;
        // The side transverse is at Xm = 100, with 2 side stringers and cross section type 1.
        var sideTrv = new SideTransverse { thisType = PSMtype.SIDE_TRV, Xm = 100, Comp1Name = "WBT 3P", Spacing = 4.8, NoSideStringers = 2, R_EH = 315, CrossSectionType = 1 };
        var scenario = CSRHLoadScenarioEnum.SeaGoingCondition_HSR;
        // The loading condition draught is 9 m, yet the asserted points use the 12 m scantling
        // draught.
        var condition = new CSRHLoadingCondition { Condition = LoadingTypeEnum.ReturnVoyage, TlcMid = 9 };
        var loadCase = CSRHLoadCaseEnum.StaticCondition;
        var common = new HSRCommonType { g = 9.81, rho_seawater = 1.025 };
        var rlsdef = new RLOAD_SCENARIO { loadScenario = (short)scenario, Tlc = 9, TlcMid = 9 };
        var lo = new RLOADS(); var loads = new HSRDesignLoadsType(); var dims = new CrossSectionDimensions();
        // The current compartment's MinZ of 2000 is the "2 +" in the point heights. The other side
        // is the sea.
        var current = new CSRHCompartmentData { MinZ = 2000 }; var sea = new CSRHCompartmentData { IsExternal = true };
        var section = Section();
        // lst 14, hu_side 2 and hl_side 3 give the two point heights. bUseLst makes lst the member
        // length.
        section.lst = 14; section.hu_side = 2; section.hl_side = 3; section.bUseLst = true;
        var pressures = new ListPressures();

        CPSMrequirements_SideTrvRequirements.RunLinkCompiled(ref sideTrv, ref scenario, ref condition, ref loadCase, ref ship, ref common,
            ref rlsdef, ref lo, ref loads, ref current, ref sea, ref pressures, ref section, ref dims, Service(new RuleErrorList()));

        // no load in the compartment: only the sea side; static return voyage: SEA-2 at the scantling draught T = 12 m;
        // points at x = Xm, y = B/2, z = 2 + 14 - 2/2 = 15 m (upper end) and 2 + 3/2 = 3.5 m (lower end)
        Assert.That(pressures.Select(p => (p.LoadSet, p.Draught, p.X, p.Y, p.Z, p.External)), Is.EqualTo(new[]
        {
            ("SeaGoingCondition_HSR, ReturnVoyage, StaticCondition", 12.0, 100.0, 16000.0, 15000.0, true),
            ("SeaGoingCondition_HSR, ReturnVoyage, StaticCondition", 12.0, 100.0, 16000.0, 3500.0, true),
        }));
    }
    [Test]
    public void VertWebFrameRequirements_LoadedCargoTankGivesTheWebDepthAndRecordsItsPressurePoints()
    {
        // The row's name "COT 3" ties the tank's CsisComp to the liquid cargo load below.
        var compartments = new GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS().CCompartmentTable;
        var row = compartments.NewCCompartment();
        row.mName = "COT 3";
        compartments.AddCCompartment(row);
        var ship = new Ship();
        var frame = new VertWebFrame { CrossSectionType = 1, bZonLbdg_vw = true, Xm = 100, Comp1Name = "COT 3", Spacing = 4.8, R_EH = 315 };
        var scenario = CSRHLoadScenarioEnum.Static_DefaultCargoTankScenario;
        var condition = new CSRHLoadingCondition { Condition = LoadingTypeEnum.ReturnVoyage, TlcMid = 9 };
        // The liquid cargo load makes COT 3 a loaded tank. The wing has no load.
        condition.Loads.Add(new CSRHCompartmentLoadFatigue { CompartmentName = "COT 3", LoadType = GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Liquid_Cargo });
        var loadCase = CSRHLoadCaseEnum.StaticCondition;
        var common = new HSRCommonType { g = 9.81, rho_seawater = 1.025 };
        var rlsdef = new RLOAD_SCENARIO { loadScenario = (short)scenario, Tlc = 9, TlcMid = 9 };
        var lo = new RLOADS(); var loads = new HSRDesignLoadsType(); var dims = new CrossSectionDimensions();
        // The tank's MaxY and the wing's MinY are both 10000, which is the common boundary at y =
        // 10 m.
        var tank = new CSRHCompartmentData { CsisComp = row, MinZ = 2000, MaxZ = 24000, yCg = 5, MaxY = 10000 };
        var wing = new CSRHCompartmentData { MinZ = 2500, yCg = 14, MinY = 10000 };
        // lvw 20, hu_lbhd 2 and hl_lbhd 3 give the point heights. lbdg_vw 18 gives the web depth
        // and extent.
        var section = new CrossSectionMembers { lvw = 20, hu_lbhd = 2, hl_lbhd = 3, lbdg_vw = 18 };
        var pressures = new ListPressures();
        var errors = new RuleErrorList();

        CPSMrequirements_VertWebFrameRequirements.RunLinkCompiled(ref frame, ref scenario, ref condition, ref loadCase, ref ship, ref common,
            ref rlsdef, ref lo, ref loads, ref tank, ref wing, ref pressures, ref section, ref dims, Service(errors));

        // web depth 0.14 l_bdg (cross section type 1) = 0.14 * 18, extent 0.2 l_bdg; the loaded tank's static design load set is TK-2,
        // the wing tank's (no load) "-", so only the tank side is calculated; points at y = 10 m (the common boundary),
        // z = 2 + 20 - 2/2 = 21 m and 2 + 3/2 = 3.5 m
        Assert.That((frame.WebDepth, frame.Zextent), Is.EqualTo((0.14 * 18, 0.2 * 18)).Within(1e-9));
        // Only the last part of LoadSet, the design load set, is compared.
        Assert.That(pressures.Select(p => (p.LoadSet.Split(", ").Last(), p.X, p.Y, p.Z)), Is.EqualTo(new[]
        {
            ("TK-2", 100.0, 10000.0, 21000.0), ("TK-2", 100.0, 10000.0, 3500.0),
        }));
        Assert.That(errors.Entries, Is.Empty);
    }
}
