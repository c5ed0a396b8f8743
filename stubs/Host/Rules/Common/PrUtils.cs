// Stand-in for the hull application's prescriptive position helpers (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// PrUtils, absent host): which structural group (side, bottom, deck, ...) a level-1/level-2 position belongs to.
// The host's grouping of its position enumerations is its own data: here it is a table a run or test fills
// (group name, as in the method name without "Is", to the positions it holds; a null level 2 takes any level 2).
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public static class PrUtils
    {
        /// <summary>The positions of each group, filled by the host.</summary>
        public static Dictionary<string, List<(MEnumLevel1 Level1, MEnumLevel2? Level2)>> Groups { get; } =
            new Dictionary<string, List<(MEnumLevel1 Level1, MEnumLevel2? Level2)>>();

        /// <summary>The text the host shows for a level-1 position, filled by the host (the position's name where none is set).</summary>
        public static Dictionary<MEnumLevel1, string> PositionTexts { get; } = new Dictionary<MEnumLevel1, string>();

        public static string PositionAsString(MEnumLevel1 level1) => PositionTexts.TryGetValue(level1, out var text) ? text : level1.ToString();

        /// <summary>The text the host shows for a level-1/level-2 position in the form the flag selects (the CSR-H 025
        /// results writer asks for it), filled by the host.</summary>
        public static Dictionary<(MEnumLevel1 Level1, MEnumLevel2 Level2, bool Flag), string> PositionLevelTexts { get; } =
            new Dictionary<(MEnumLevel1 Level1, MEnumLevel2 Level2, bool Flag), string>();

        public static string PositionAsString(MEnumLevel1 level1, MEnumLevel2 level2, bool flag)
        {
            if (!PositionLevelTexts.TryGetValue((level1, level2, flag), out var text))
                throw new System.InvalidOperationException("No position text is set for " + level1 + "/" + level2 + " (" + flag + ").");
            return text;
        }

        private static bool Is(string group, MEnumLevel1 level1, MEnumLevel2 level2)
        {
            return Groups.TryGetValue(group, out var positions)
                && positions.Any(p => p.Level1 == level1 && (p.Level2 == null || p.Level2 == level2));
        }

        public static bool IsAccommodationDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("AccommodationDeck", level1, level2);
        public static bool IsBilge(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Bilge", level1, level2);
        public static bool IsBottom(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Bottom", level1, level2);
        public static bool IsBottomLongitudinal(MEnumLevel1 level1, MEnumLevel2 level2) => Is("BottomLongitudinal", level1, level2);
        public static bool IsDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Deck", level1, level2);
        public static bool IsDeckBetweenHatches(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckBetweenHatches", level1, level2);
        public static bool IsDeckhouseAftEndBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckhouseAftEndBulkhead", level1, level2);
        public static bool IsDeckhouseDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckhouseDeck", level1, level2);
        public static bool IsDeckhouseFrontBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckhouseFrontBulkhead", level1, level2);
        public static bool IsDeckhouseSide_(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckhouseSide_", level1, level2);
        public static bool IsDeckHSLC(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckHSLC", level1, level2);
        public static bool IsDeckHouseSideBhd(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckHouseSideBhd", level1, level2);
        public static bool IsDeckRUNAV(MEnumLevel1 level1, MEnumLevel2 level2) => Is("DeckRUNAV", level1, level2);
        public static bool IsExposedDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("ExposedDeck", level1, level2);
        public static bool IsFloor(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Floor", level1, level2);
        public static bool IsForcastleDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("ForcastleDeck", level1, level2);
        public static bool IsInnerBottom(MEnumLevel1 level1, MEnumLevel2 level2) => Is("InnerBottom", level1, level2);
        public static bool IsInnerSide(MEnumLevel1 level1, MEnumLevel2 level2) => Is("InnerSide", level1, level2);
        public static bool IsLongitudinalBottomGirder(MEnumLevel1 level1, MEnumLevel2 level2) => Is("LongitudinalBottomGirder", level1, level2);
        public static bool IsLongitudinalBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("LongitudinalBulkhead", level1, level2);
        public static bool IsLongitudinalDoubleBottomGirder(MEnumLevel1 level1, MEnumLevel2 level2) => Is("LongitudinalDoubleBottomGirder", level1, level2);
        public static bool IsLongitudinalWashBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("LongitudinalWashBulkhead", level1, level2);
        public static bool IsPoopDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("PoopDeck", level1, level2);
        public static bool IsSheerStrake(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SheerStrake", level1, level2);
        public static bool IsSide(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Side", level1, level2);
        public static bool IsStrengthDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("StrengthDeck", level1, level2);
        public static bool IsStringer(MEnumLevel1 level1, MEnumLevel2 level2) => Is("Stringer", level1, level2);
        public static bool IsSuperstructureAftEndBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureAftEndBulkhead", level1, level2);
        public static bool IsSuperstructureDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureDeck", level1, level2);
        public static bool IsSuperstructureFrontBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureFrontBulkhead", level1, level2);
        public static bool IsSuperstructureOrDeckhouse(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureOrDeckhouse", level1, level2);
        public static bool IsSuperstructureSide(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureSide", level1, level2);
        public static bool IsSuperstructureSide_(MEnumLevel1 level1, MEnumLevel2 level2) => Is("SuperstructureSide_", level1, level2);
        public static bool IsTopSideTankBottom(MEnumLevel1 level1, MEnumLevel2 level2) => Is("TopSideTankBottom", level1, level2);
        public static bool IsTransverseBulkhead(MEnumLevel1 level1, MEnumLevel2 level2) => Is("TransverseBulkhead", level1, level2);
        public static bool IsWeatherDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("WeatherDeck", level1, level2);
        public static bool IsWetDeck(MEnumLevel1 level1, MEnumLevel2 level2) => Is("WetDeck", level1, level2);

        public static bool isNaN(double value) => double.IsNaN(value);

        /// <summary>The host's stiffener type of each profile type code (MStiffenerProperties.StType), filled by the host.</summary>
        public static Dictionary<int, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum> StiffenerTypes { get; } =
            new Dictionary<int, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum>();

        /// <summary>The stiffener type of a profile type code; Unknown for a code the host holds none for.</summary>
        public static GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum GetStiffenerType(int stiffenerType) =>
            StiffenerTypes.TryGetValue(stiffenerType, out var type) ? type : GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Unknown;
    }
}
