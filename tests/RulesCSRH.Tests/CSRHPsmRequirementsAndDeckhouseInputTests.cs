using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Scripting;

namespace RulesCSRH.Tests;

/// <summary>The rules runtime's part: 066's cross-tie design load sets, 077's deck house input reading, 108's summary metadata,
/// 145's hull girder ultimate bending loads.</summary>
public class CSRHPsmRequirementsAndDeckhouseInputTests
{
    [Test]
    public void CrossTieDesignLoadSets_FullDynamicConditionAgainstTheSeaIsSea1()
    {
        // A full loading condition that has dynamic load case A, with an external neighbour
        // compartment, is the case expected to give SEA-1 on the external side.
        var condition = new CSRHLoadingCondition { Condition = LoadingTypeEnum.Full };
        condition.DynamicLoadCases.Add(CSRHLoadCaseEnum.A);
        var scenario = CSRHLoadScenarioEnum.SeaGoingCondition_HSR; var loadCase = CSRHLoadCaseEnum.A;
        var current = new CSRHCompartmentData(); var adjacent = new CSRHCompartmentData { IsExternal = true };
        CSRHCompartmentLoadFatigue load = null;
        bool debug = false, full = false, partial = false, ok = false;
        // dlsInt starts as "-" and is expected to stay "-". The flags start false, so the
        // assertion shows that the call set ok and full.
        string cond = "", dlsInt = "-", dlsExt = "";

        CPSMrequirements_CrossTieRequirements.GetDesignLoadSets926fc9dd_0685_412e_a5a4_a3d88d93c4b7(ref scenario, ref condition,
            ref loadCase, ref current, ref adjacent, ref debug, ref load, ref cond, ref dlsInt, ref dlsExt, ref full, ref partial, ref ok);

        Assert.That((ok, full, partial, dlsInt, dlsExt), Is.EqualTo((true, true, false, "-", "SEA-1")));
    }

    [Test]
    public void ReadInputData_CalcType1ReadsTheDecksAndNoBulkheads()
    {
        var dir = Path.Combine(Path.GetTempPath(), "csrh-dkh-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string info = Path.Combine(dir, "info.txt"), house = Path.Combine(dir, "house.txt"), decks = Path.Combine(dir, "decks.txt");
        // A header row, then one data row; its second field, 1, is the calcType expected back.
        File.WriteAllLines(info, new[] { "Version;calcType", "2;1" });
        File.WriteAllLines(house, new[] { "Tier", "1", "2" });
        File.WriteAllLines(decks, new[] { "Tier;stiffSpacing", "1;600", "2;650" });
        // These bulkhead files are never created. With calcType 1 the three bulkhead lists are
        // expected to stay empty.
        string fwd = "fwd.txt", side = "side.txt", aft = "aft.txt", sep = ";";
        var houses = new ListDeckhouseData(); var platings = new ListDeckPlating();
        var fwdBhds = new ListBulkhead(); var sideBhds = new ListBulkhead(); var aftBhds = new ListBulkhead();
        // Starts at -1, so a passing assertion shows the value came from the info file.
        int calcType = -1;

        CCSRH_DeckHouses_ReadInputData.RunLinkCompiled(ref house, ref decks, ref fwd, ref side, ref aft, ref sep, ref houses,
            ref platings, ref fwdBhds, ref sideBhds, ref aftBhds, ref info, ref calcType);

        Assert.That(calcType, Is.EqualTo(1));
        Assert.That(houses, Has.Count.EqualTo(2));
        Assert.That(platings.Select(p => p.stiffSpacing), Is.EqualTo(new[] { 600.0, 650.0 }));
        Assert.That(fwdBhds.Concat(sideBhds).Concat(aftBhds), Is.Empty);
    }

    [Test]
    public void StiffenerSummaryMetadata_NoFatigueHidesItsColumnsAndIceClassShowsIceResult()
    {
        var ship = new Ship { CsisShip = new GALDALOR.Nauticus.Hull.CsisModel.CsisShip() };
        ship.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode = 2;
        bool fromV20 = false, anyFatigue = false, anyPrescriptive = true;
        GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList attributes = null;

        CCSRH_Aggregation_SummaryMetaData.Custom_attributes_for_position_stiffener_summary(ref ship, ref fromV20, ref anyFatigue,
            ref anyPrescriptive, ref attributes);

        Assert.That(attributes.Select(a => a.PropertyName), Is.EqualTo(new[] { "Tlife", "TdesLife", "HotSpot", "Rel_Tlife", "Ice_isOK", "Rel_Eta" }));
    }

    [Test]
    public void UltimateBendingLoads_ScenarioBTakesItsPartialSafetyFactors()
    {
        var ship = new Ship();
        // For scenario B, M = gamma_S·M_sw_U + gamma_W·M_wv = 1.0·500 + 1.3·1000 = 1800.
        var resultCase = new FinalResultsIntact { DesignLoadScenario = "B", Condition = "Harbour", M_sw_U = 500, M_wv = 1000 };

        CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength.HG_UltimateBendingLoads_OK(ref ship, ref resultCase);

        Assert.That((resultCase.gamma_S, resultCase.gamma_W, resultCase.M), Is.EqualTo((1.0, 1.3, 1800.0)));
    }
}
