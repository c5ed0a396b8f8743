using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using System.Data;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
	public static partial class PcUtils
	{
		#region Calling from SA

		/// <summary>
		/// Determines if the member is longitudinal.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is longitudinal.</returns>
		public static bool IsLongitudinalMember(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// All other level 1 positions count as longitudinal, and the level 2 position is not
			// used.
			if (_level1Pos == MEnumLevel1.Transverse_Bulkhead_in_double_bulkhead_construction ||
				_level1Pos == MEnumLevel1.Transverse_Wash_Bulkhead ||
				_level1Pos == MEnumLevel1.Lower_Wing_Tank_Transverse_Bhd ||
				_level1Pos == MEnumLevel1.Upper_Wing_Tank_Transverse_Bhd ||
				_level1Pos == MEnumLevel1.Lower_Stool_Top_Transverse_Bhd ||
				_level1Pos == MEnumLevel1.Upper_Stool_Bottom_Transverse_Bhd ||
				_level1Pos == MEnumLevel1.Aft_bulkhead_of_deckhouse ||
				_level1Pos == MEnumLevel1.Forwards_bulkhead_of_deckhouse ||
				_level1Pos == MEnumLevel1.Aft_bulkhead_of_superstructure ||
				_level1Pos == MEnumLevel1.Forward_bulkhead_of_superstructure ||
				_level1Pos == MEnumLevel1.Transverse_Bulkhead_in_Trunk ||
				_level1Pos == MEnumLevel1.Transom)
			{
				return false;
			}
			return true;
		}


		public static bool IsBottom(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Double_Bottom) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsBilge(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Bilge_hopper_tank) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSide(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Double_Side) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}


		public static bool IsSuperstructureOrDeckhouse(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// These checks all require level 2 to be neither bulkhead nor deck; the PSM variant
			// below covers the other level 2 values.
			if (IsSuperstructureDeck(_level1Pos, _level2Pos) ||
			     IsSuperstructureTop(_level1Pos, _level2Pos) ||
			     IsSuperstructureSide(_level1Pos, _level2Pos) ||
			     IsSuperstructureEndBulkhead(_level1Pos, _level2Pos) ||
			     IsDeckhouseDeck(_level1Pos, _level2Pos) ||
			     IsDeckhouseTop(_level1Pos, _level2Pos) ||
			     IsDeckhouseSide(_level1Pos, _level2Pos) ||
			     IsDeckhouseEndBulkhead(_level1Pos, _level2Pos))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each check in this group matches the same level 1 positions as the plain variant, but
		/// only when level 2 is anything other than neither bulkhead nor deck.
		/// </summary>
		public static bool IsSuperstructureOrDeckhousePSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			if (IsSuperstructureDeckPSM(_level1Pos, _level2Pos) ||
				 IsSuperstructureTopPSM(_level1Pos, _level2Pos) ||
				 IsSuperstructureSidePSM(_level1Pos, _level2Pos) ||
				 IsSuperstructureEndBulkheadPSM(_level1Pos, _level2Pos) ||
				 IsDeckhouseDeckPSM(_level1Pos, _level2Pos) ||
				 IsDeckhouseTopPSM(_level1Pos, _level2Pos) ||
				 IsDeckhouseSidePSM(_level1Pos, _level2Pos) ||
				 IsDeckhouseEndBulkheadPSM(_level1Pos, _level2Pos))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// With this overload the level 2 position is taken as neither bulkhead nor deck.
		/// </summary>
		public static bool IsSuperstructureOrDeckhouse(MEnumLevel1 _level1Pos)
		{
			return IsSuperstructureOrDeckhouse(_level1Pos, MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		public static bool IsSuperstructureSide(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Side_of_superstructure) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureSidePSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// PSM checks are the complement on level 2: for the same level 1 position, exactly one
			// of this and the plain check is true.
			return ((_level1Pos == MEnumLevel1.Side_of_superstructure) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_superstructure) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_superstructure) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureTop(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Top_of_superstructure) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureTopPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Top_of_superstructure) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsSuperstructureEndBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Aft_bulkhead_of_superstructure ||
					  _level1Pos == MEnumLevel1.Forward_bulkhead_of_superstructure) &&
					 _level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		public static bool IsSuperstructureEndBulkheadPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Aft_bulkhead_of_superstructure ||
					  _level1Pos == MEnumLevel1.Forward_bulkhead_of_superstructure) &&
					 _level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		public static bool IsDeckhouseSide(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Side_of_deckhouse) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseSidePSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Side_of_deckhouse) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_deckhouse) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_deckhouse) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseTop(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Top_of_deckhouse) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseTopPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Top_of_deckhouse) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckhouseEndBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Aft_bulkhead_of_deckhouse ||
					  _level1Pos == MEnumLevel1.Forwards_bulkhead_of_deckhouse) &&
					 _level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		public static bool IsDeckhouseEndBulkheadPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Aft_bulkhead_of_deckhouse ||
					  _level1Pos == MEnumLevel1.Forwards_bulkhead_of_deckhouse) &&
				   _level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		public static bool IsSheerStrake(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Sheer_strake_at_strength_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a strength deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a strength deck.</returns>
		public static bool IsStrengthDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Strength_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsStrengthDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Strength_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsStringerDeckHSLC(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Stringer_Deck_under_Tunnel_HSLC) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsTrunkDeckHSLC(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Trunk_deck_and_Hatch_Coaming_top) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// This matches the same positions as the HSLC stringer deck check.
		/// </summary>
		public static bool IsStringerDeckRUNAV(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Stringer_Deck_under_Tunnel_HSLC) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// This matches the same positions as the HSLC trunk deck check.
		/// </summary>
		public static bool IsTrunkDeckRUNAV(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Trunk_deck_and_Hatch_Coaming_top) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsWetDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Wet_Deck_HSLC) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a weather deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a weather deck.</returns>
		public static bool IsWeatherDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Weather_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsWeatherDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Weather_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckBetweenHatches(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_between_hatches) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}
		public static bool IsDeckBetweenHatchesPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_between_hatches) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is the forcastle .
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is the forcastle .</returns>
		public static bool IsForcastleDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Forecastle_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsForcastleDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Forecastle_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is the poop deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is the poop deck.</returns>
		public static bool IsPoopDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Poop_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsPoopDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Poop_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// The plain and PSM deck checks never both hold for one position pair, because they differ
		/// only in the level 2 test.
		/// </summary>
		public static bool IsExposedDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return IsStrengthDeck(_level1Pos, _level2Pos) ||
				  IsWeatherDeck(_level1Pos, _level2Pos) ||
				  IsDeckBetweenHatches(_level1Pos, _level2Pos) ||
				  IsForcastleDeck(_level1Pos, _level2Pos) ||
				  IsPoopDeck(_level1Pos, _level2Pos) ||
				  IsSuperstructureTop(_level1Pos, _level2Pos) ||
				  IsDeckhouseTop(_level1Pos, _level2Pos);
		}

		public static bool IsExposedDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return IsStrengthDeckPSM(_level1Pos, _level2Pos) ||
				  IsWeatherDeckPSM(_level1Pos, _level2Pos) ||
				  IsDeckBetweenHatchesPSM(_level1Pos, _level2Pos) ||
				  IsForcastleDeckPSM(_level1Pos, _level2Pos) ||
				  IsPoopDeckPSM(_level1Pos, _level2Pos) ||
				  IsSuperstructureTopPSM(_level1Pos, _level2Pos) ||
				  IsDeckhouseTopPSM(_level1Pos, _level2Pos);
		}

		/// <summary>
		/// Determines if the plate is the longitudinal bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a longitudinal bulkhead.</returns>
		public static bool IsLongitudinalBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Double_Longitudinal_Members_Side_Hopper_Side) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck))
				 || ((_level1Pos == MEnumLevel1.Longitudinal_Watertight_Bulkhead) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));

		}

		/// <summary>
		/// Determines if the plate is a hopper tank top.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a hopper tank top.</returns>
		public static bool IsHopperTankTop(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Hopper_Tank_Top_Upper_Stool_Top) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is an inner bottom.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is an inner bottom.</returns>
		public static bool IsInnerBottom(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Inner_Bottom) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is an inner side.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is an inner side.</returns>
		public static bool IsInnerSide(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Inner_Side) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a transverse Bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a transverse Bulkhead.</returns>
		public static bool IsTransverseBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Transverse_Bulkhead_in_double_bulkhead_construction) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}


		/// <summary>
		/// Determines if the plate is a platform deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a platform deck.</returns>
		public static bool IsPlattformDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (((_level1Pos == MEnumLevel1.Platform_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck)) ||
					  ((_level1Pos == MEnumLevel1.Transverse_Platform_Deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck)));
		}


		/// <summary>
		/// This requires level 2 to be anything other than neither bulkhead nor deck, the complement
		/// of the plain platform deck check, like the other PSM checks.
		/// </summary>
		public static bool IsPlattformDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (((_level1Pos == MEnumLevel1.Platform_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck)) ||
					  ((_level1Pos == MEnumLevel1.Transverse_Platform_Deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck)));
		}

		public static bool IsPlattformDeckInMachinerySpaces(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Platform_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsPlattformDeckInMachinerySpacesPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Platform_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is an inner deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is an inner deck.</returns>
		public static bool IsInnerDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Inner_Deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}
		public static bool IsInnerDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Inner_Deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a tween deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a tween deck.</returns>
		public static bool IsTweenDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Tween_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsTweenDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Tween_deck) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a deck for cargo.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a deck for cargo.</returns>
		public static bool IsDeckForCargo(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_for_cargo) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsDeckForCargoPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_for_cargo) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a accommodation deck.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a accommodation deck.</returns>
		public static bool IsAccommodationDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_superstructure_accommodation) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsAccommodationDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Deck_of_superstructure_accommodation) && (_level2Pos != MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		public static bool IsInternalDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// Platform deck in machinery spaces is also covered by the platform deck check, so it
			// adds no positions.
			return IsPlattformDeck(_level1Pos, _level2Pos) ||
				  IsPlattformDeckInMachinerySpaces(_level1Pos, _level2Pos) ||
				  IsInnerDeck(_level1Pos, _level2Pos) ||
				  IsTweenDeck(_level1Pos, _level2Pos) ||
				  IsDeckForCargo(_level1Pos, _level2Pos) ||
				  IsAccommodationDeck(_level1Pos, _level2Pos) ||
				  IsSuperstructureDeck(_level1Pos, _level2Pos) ||
				  IsDeckhouseDeck(_level1Pos, _level2Pos);
		}

		public static bool IsInternalDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return IsPlattformDeckPSM(_level1Pos, _level2Pos) ||
				  IsPlattformDeckInMachinerySpacesPSM(_level1Pos, _level2Pos) ||
				  IsInnerDeckPSM(_level1Pos, _level2Pos) ||
				  IsTweenDeckPSM(_level1Pos, _level2Pos) ||
				  IsDeckForCargoPSM(_level1Pos, _level2Pos) ||
				  IsAccommodationDeckPSM(_level1Pos, _level2Pos) ||
				  IsSuperstructureDeckPSM(_level1Pos, _level2Pos) ||
				  IsDeckhouseDeckPSM(_level1Pos, _level2Pos);
		}

		/// <summary>
		/// A deck is any exposed or internal deck; bulkhead and side positions are not included.
		/// </summary>
		public static bool IsDeck(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return IsExposedDeck(_level1Pos, _level2Pos) || IsInternalDeck(_level1Pos, _level2Pos);
		}

		public static bool IsDeckPSM(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return IsExposedDeckPSM(_level1Pos, _level2Pos) || IsInternalDeckPSM(_level1Pos, _level2Pos);
		}

		/// <summary>
		/// This matches the same positions as the check for platform decks in machinery spaces.
		/// </summary>
		public static bool IsPlattformDeckInEngineRoom(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return ((_level1Pos == MEnumLevel1.Platform_deck) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck));
		}

		/// <summary>
		/// Determines if the plate is a lower stool Tranverse Bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a lower stool Tranverse Bulkhead.</returns>
		public static bool IsLowerStoolTransverseBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// This is matched on the lower wing tank transverse bulkhead position.
			return (_level1Pos == MEnumLevel1.Lower_Wing_Tank_Transverse_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is a lower stool Top Tranverse Bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a lower stool Top Tranverse Bulkhead.</returns>
		public static bool IsLowerStoolTopTransverseBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Lower_Stool_Top_Transverse_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the panel is a primary supporting member (girder, stringer, floor,
		/// girder flange or transverse web frame).
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if panel is a primary supporting member.</returns>
		public static bool IsPrimarySupportMember(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// Only the level 2 position decides this; level 1 is not used.
			return ((_level2Pos == MEnumLevel2.Hull_Bottom_Girder_Double_Bottom_Girder) ||
					  (_level2Pos == MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side) ||
					  (_level2Pos == MEnumLevel2.Bottom_Floor_Float_Web_Ring) ||
					  (_level2Pos == MEnumLevel2.Girder_Flange_Transverse_Bottom_Floor) ||
					  (_level2Pos == MEnumLevel2.Transverse_Web_Frame));
		}

        /// <summary>
        /// Determines if the panel is a double bottom girder.
        /// </summary>
        /// <param name="_level1Pos">The _LEVEL1POS.</param>
        /// <param name="_level2Pos">The _LEVEL2POS.</param>
        /// <returns> Return value is true if panel is a double bottom girder.</returns>
        public static bool IsDoubleBottomGirder(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
        {
            // Only the double bottom girder level 2 value counts here; the wider check below also
            // accepts other girder kinds.
            return (_level1Pos == MEnumLevel1.Girder_in_Center_dobule_bottom ||
                     _level1Pos == MEnumLevel1.Girder_in_ABT_Wing_dobule_bottom ||
                     _level1Pos == MEnumLevel1.Double_Bottom) &&
                    _level2Pos == MEnumLevel2.Hull_Bottom_Girder_Double_Bottom_Girder;
        }

        /// <summary>
        /// Determines if the panel is in a bottom girder.
        /// </summary>
        /// <param name="_level1Pos">The _LEVEL1POS.</param>
        /// <param name="_level2Pos">The _LEVEL2POS.</param>
        /// <returns> Return value is true if panel is in girder.</returns>
        public static bool IsOtherBottomGirder(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
        {
            // Level 2 is only considered for the three double bottom level 1 positions.
            if (_level1Pos == MEnumLevel1.Girder_in_Center_dobule_bottom ||
                _level1Pos == MEnumLevel1.Girder_in_ABT_Wing_dobule_bottom ||
                _level1Pos == MEnumLevel1.Double_Bottom)
            {
                switch (_level2Pos)
                {
                    case MEnumLevel2.Hull_Bottom_Girder_Double_Bottom_Girder:
                    case MEnumLevel2.Hull_Bottom_Girder_Other_Bottom_Girder:
                    case MEnumLevel2.Hull_Bottom_Girder_Between_Decks_or_Trunk_Side:
                        return true;
                }
            }
             
            return false;
        }

		/// <summary>
		/// Determines if the panel is a bottom floor
		/// </summary>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if panel is a bottom floor.</returns>
		public static bool IsBottomFloor(MEnumLevel2 _level2Pos)
		{
			return (_level2Pos == MEnumLevel2.Bottom_Floor_Float_Web_Ring);
		}

		/// <summary>
		/// Determines if the plate is a side stringer (Sec 4 B401.)
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a side stringer.</returns>
		public static bool IsSideStringer(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// A side stringer needs the double side position together with either of these two
			// level 2 values.
			return (_level1Pos == MEnumLevel1.Double_Side) &&
					  ((_level2Pos == MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side) || (_level2Pos == MEnumLevel2.Girder_Flange_Transverse_Bottom_Floor));
		}

		/// <summary>
		/// Determines if the plate is a girder flange
		/// </summary>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a Girder Flange plate.</returns>
		public static bool IsGirderFlange(MEnumLevel2 _level2Pos)
		{
			return _level2Pos == MEnumLevel2.Girder_Flange_Transverse_Bottom_Floor;
		}


		/// <summary>
		/// Determines if the plate is the upper surface of an internal deck.
		/// </summary>
		/// <param name="isWaterTight">True if the plate is watertight.</param>
		/// <param name="level1">The level 1 position.</param>
		/// <param name="level2">The level 2 position.</param>
		/// <param name="isHorizontal">True if the plate is horizontal.</param>
		/// <returns>Return value is true if plate is the upper surface of an internal deck.</returns>
		public static bool IsUpperSurfaceOfInternalDeck(bool isWaterTight, MEnumLevel1 level1, MEnumLevel2 level2, bool isHorizontal)
		{
			bool b = false;
			List<MEnumLevel1> partialList = new List<MEnumLevel1>()
			{ MEnumLevel1.Tween_deck,
				MEnumLevel1.Inner_Deck,
				MEnumLevel1.Deck_for_cargo,
				MEnumLevel1.Deck_of_superstructure_accommodation,
				MEnumLevel1.Inner_Bottom,
				MEnumLevel1.Strength_deck,
				MEnumLevel1.Double_Bottom,
				MEnumLevel1.Deck_of_deckhouse,
				MEnumLevel1.Deck_of_superstructure,
				MEnumLevel1.Transverse_Platform_Deck,
				MEnumLevel1.Platform_deck};

			// Only horizontal plates qualify; a match on position alone still returns false when
			// isHorizontal is false.
			if ((partialList.Contains(level1) && level2 == MEnumLevel2.Neither_bulkhead_nor_deck) ||
				(IsStringerInDoubleHullConstruction(isWaterTight, level1, level2)) ||
				(IsStringerInDoubleBulkheadConstruction(isWaterTight, level1, level2)))
			{
				b = isHorizontal;
			}
			return b;
		}

		/// <summary>
		/// This is true only for a watertight stringer-type member on one of the double hull
		/// positions in the list.
		/// </summary>
		private static bool IsStringerInDoubleHullConstruction(bool isWaterTight, MEnumLevel1 level1, MEnumLevel2 level2)
		{
			if (level2 != MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side)
				return false;
			List<MEnumLevel1> doubleHullConstrList = new List<MEnumLevel1>()
			{ MEnumLevel1.Double_Side,
				MEnumLevel1.Sheer_strake_at_strength_deck,
				MEnumLevel1.Inner_Side,
			  MEnumLevel1.Topside_Tank_Bottom};
			bool b = false;
			if (doubleHullConstrList.Contains(level1))
			{
				b = isWaterTight;
			}
			return b;
		}

		/// <summary>
		/// This is true only for a watertight stringer-type member on one of the double bulkhead
		/// positions in the list.
		/// </summary>
		private static bool IsStringerInDoubleBulkheadConstruction(bool isWaterTight, MEnumLevel1 level1, MEnumLevel2 level2)
		{
			if (level2 != MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side)
				return false;
			List<MEnumLevel1> doubleBulkheadConstrList = new List<MEnumLevel1>()
			{ MEnumLevel1.Longitudinal_Watertight_Bulkhead,
				MEnumLevel1.Double_Longitudinal_Members_Side_Hopper_Side,
				MEnumLevel1.Transverse_Bulkhead_in_double_bulkhead_construction,
				MEnumLevel1.Transverse_Wash_Bulkhead};
			bool b = false;
			if (doubleBulkheadConstrList.Contains(level1))
			{
				b = isWaterTight;
			}
			return b;
		}

		/// <summary>
		/// Determines if the plate is a stringer on a Transverse Bulkhead or Transverse Wash Bulkhead.
		/// </summary>
		/// <param name="level1">The level 1 position.</param>
		/// <param name="level2">The level 2 position.</param>
		/// <returns> Return value is true if plate is a stringer on a Transverse Bulkhead or Transverse Wash Bulkhead.</returns>
		public static bool IsStringerOnTransverseBulkhead(MEnumLevel1 level1, MEnumLevel2 level2)
		{
			return ((level1 == MEnumLevel1.Transverse_Bulkhead_in_double_bulkhead_construction || level1 == MEnumLevel1.Transverse_Wash_Bulkhead) && level2 == MEnumLevel2.Longitudinal_of_single_hull_side_or_wing_tank_side);
		}

		public static bool IsTopSideTankBottom(MEnumLevel1 level1, MEnumLevel2 level2)
		{
			return ((level1 == MEnumLevel1.Topside_Tank_Bottom) && (level2 == MEnumLevel2.Neither_bulkhead_nor_deck));
		}
		public static bool IsTransverseWebFrame(MEnumLevel2 level2)
		{
			return (level2 == MEnumLevel2.Transverse_Web_Frame);
		}

		/// <summary>
		/// Determines if the plate is a Transverse Wash Bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a Transverse Wash Bulkhead.</returns>
		public static bool IsTransverseWashBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Transverse_Wash_Bulkhead) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is a Transom.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a Transom.</returns>
		public static bool IsTransom(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Transom) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is in an upper stool transverse bulkhead.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns>Return value is true if plate is in an upper stool transverse bulkhead</returns>
		public static bool IsUpperStoolTransverseBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Upper_Wing_Tank_Transverse_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is in a longitudinal wash bhd
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a longitudinal wash bulkhead.</returns>
		public static bool IsLongitudinalWashBulkhead(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// This is matched on the longitudinal watertight bulkhead position.
			return (_level1Pos == MEnumLevel1.Longitudinal_Watertight_Bulkhead) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}


		/// <summary>
		/// Determines if the plate is a lower stool top longitudinal bhd
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a lower stool top longitudinal bhd.</returns>
		public static bool IsLowerStoolTopLongitudinalBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Lower_Stool_Top_Longitudinal_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is a lower stool longitudinal bhd
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a lower stool longitudinal bhd.</returns>
		public static bool IsLowerStoolLongitudinalBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			// This is matched on the double inner longitudinals position.
			return (_level1Pos == MEnumLevel1.Double_Inner_Longitudinals) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is a upper stool longitudinal bhd
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is a upper stool longitudinal bhd.</returns>
		public static bool IsUpperStoolLongitudinalBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Upper_Longitudinal_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is in an upper stool bottom longitudinal bhd.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is in an upper stool bottom longitudinal bhd.</returns>
		public static bool IsUpperStoolBottomLongitudinalBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Upper_Stool_Bottom_Longitudinal_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is in an upper stool bottom transverse bhd.
		/// </summary>
		/// <param name="_level1Pos">The _LEVEL1POS.</param>
		/// <param name="_level2Pos">The _LEVEL2POS.</param>
		/// <returns> Return value is true if plate is in an upper stool bottom transverse bhd.</returns>
		public static bool IsUpperStoolBottomTransverseBhd(MEnumLevel1 _level1Pos, MEnumLevel2 _level2Pos)
		{
			return (_level1Pos == MEnumLevel1.Upper_Stool_Bottom_Transverse_Bhd) && (_level2Pos == MEnumLevel2.Neither_bulkhead_nor_deck);
		}

		/// <summary>
		/// Determines if the plate is a transverse boundary of a ballast water tank.
		/// </summary>
		/// <param name="IsTransverseBulkhead">True if the plate is a transverse bulkhead.</param>
		/// <param name="IsTransverseWebFrame">True if the plate is a transverse web frame.</param>
		/// <param name="IsBottomFloor">True if the plate is a bottom floor.</param>
		/// <param name="IsCompartmentBoundary">True if the plate is a compartment boundary.</param>
		/// <param name="curComp">The current compartment.</param>
		/// <param name="adjComp">The adjacent compartment.</param>
		/// <returns> Return value is true if either compartment is a ballast water tank.</returns>
		public static bool IsTransverseBoundaryOfWBTank(bool IsTransverseBulkhead, bool IsTransverseWebFrame, bool IsBottomFloor,
			bool IsCompartmentBoundary, CCompartment curComp, CCompartment adjComp)
		{
			bool b = false;
			// Both compartments must be present and the plate must be a compartment boundary; then
			// one ballast water side is enough.
			if ((IsTransverseBulkhead || IsTransverseWebFrame || IsBottomFloor) && IsCompartmentBoundary && curComp != null && adjComp != null)
			{
				b = ((curComp != null && CompartmentsDSF.GetCSISCompartmentCSRType(curComp) == (int)MCSRType.Ballast_water)
					|| (adjComp != null && CompartmentsDSF.GetCSISCompartmentCSRType(adjComp) == (int)MCSRType.Ballast_water));
			}
			return b;
		}

		public static StiffenerTypeEnum GetStiffenerType(int type)
		{

			StiffenerTypeEnum stype = StiffenerTypeEnum.NA;

			// The explicit codes are checked first; only codes not listed here fall back to the
			// profile library category.
			switch (type)
			{
				case 10:
					stype = StiffenerTypeEnum.Flange;
					break;
				case 20:
				case 21:
				case 23:
				case 24:
				case 25:
				case 26:
				case 27:
				case 28:
				case 29:
				case 121:
				case 122:
					stype = StiffenerTypeEnum.Beam;
					break;
				case 35:
					stype = StiffenerTypeEnum.Special_Free_Flange;
					break;
				case 36:
					stype = StiffenerTypeEnum.Special_Offset_Bar;
					break;
				case 30:
				case 31:
				case 33:
				case 34:
				case 37:
				case 38:
				case 134:
				case 137:
				case 231:
					stype = StiffenerTypeEnum.Bulb;
					break;
				case 40:
				case 42:
				case 43:
				case 60:
				case 143:
				case 241:
				case 242:
				case 243:
				case 244:
				case 245:
				case 246:
				case 247:
				case 248:
					stype = StiffenerTypeEnum.Angle;
					break;
				default:

					// Codes outside the listed ones are cast to ProfileType, so they must be valid
					// values for that library's lookup.
					ProfileCategory pfCategory = ProfileTypeEnums.GetCategoryFromType((ProfileType)type);
					switch (pfCategory)
					{
						case ProfileCategory.Flat_Bar_Profiles:
							stype = StiffenerTypeEnum.Flange;
							break;
						case ProfileCategory.T_Profiles_and_Symmetric_Profiles:
							stype = StiffenerTypeEnum.Beam;
							break;
						case ProfileCategory.Bulb_Profiles:
							stype = StiffenerTypeEnum.Bulb;
							break;
						case ProfileCategory.Angle_Profiles:
							stype = StiffenerTypeEnum.Angle;
							break;
						// Categories with no stiffener match leave the result as NA.
						default:
							break;
					}
					break;
			}

			return stype;
		}

		/// <summary>
		/// Steel grades that are defined in IACS UR S27 3.13
		/// </summary>
		/// <param name="materialTypeId">material type id</param>
		/// <param name="sigmaF">yield stress</param>
		/// <returns>steel grade for MSI part 2 paragraph 10.1.2.1.2</returns>
		public static string SteelGrade(MEnumSteelType materialTypeId, double sigmaF)
		{
			string str;
			// Aluminium is checked first, so its yield stress is never used.
			if (materialTypeId == MEnumSteelType.Aluminium)
			{
				str = "Alu";
			}
			else if (sigmaF >= 235)
			{
				if (sigmaF < 265)
				{
					str = "VL-NS"; //  we have not splitted in NS1 and NS2
				}
				else if (sigmaF < 315)
				{
					str = "VL-27";
				}
				else if (sigmaF < 355)
				{
					str = "VL-32";
				}
				else if (sigmaF < 390)
				{
					str = "VL-36";
				}
				else
				{
					str = "VL-40";
				}
			}
			else
			{
				// Yield stresses below 235 have no grade and give an empty string.
				str = ""; // not applicable
			}

			return str;
		}



		#region Methods used in Panel Calc GUI for PC

		/// <summary>
		/// Determines IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength. 
		/// </summary>
		/// <param name="level1Pos">The level1POS.</param>
		/// <param name="bendEff">The bendEff value.</param>
		/// <returns> Return value is Boolean True or False.</returns>
		public static bool IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(MEnumLevel1 level1Pos, double bendEff)
		{
			// Only a bending efficiency that is zero within tolerance counts; any nonzero value,
			// positive or negative, gives false.
			if (Math.Abs(bendEff) < MConst.TOLERANCE)
			{
				// These are the same ten positions covered by the superstructure and deckhouse
				// checks, taken without any level 2 condition.
				if (level1Pos == MEnumLevel1.Deck_of_superstructure ||
					level1Pos == MEnumLevel1.Top_of_superstructure ||
			   level1Pos == MEnumLevel1.Side_of_superstructure ||
			   level1Pos == MEnumLevel1.Aft_bulkhead_of_superstructure ||
			   level1Pos == MEnumLevel1.Forward_bulkhead_of_superstructure ||
			   level1Pos == MEnumLevel1.Deck_of_deckhouse ||
			   level1Pos == MEnumLevel1.Top_of_deckhouse ||
			   level1Pos == MEnumLevel1.Side_of_deckhouse ||
			   level1Pos == MEnumLevel1.Aft_bulkhead_of_deckhouse ||
			   level1Pos == MEnumLevel1.Forwards_bulkhead_of_deckhouse)
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			else
			{
				return false;
			}
		}

		public static List<object> Where(IEnumerable<object> list, string propertyName, object propertyValue)
		{
			// An empty or null input gives null, not an empty list, so callers must check for
			// null.
			if (list == null || list.Count() == 0)
			{
				return null;
			}
			// The property is looked up on the runtime type of the first element only, so every
			// element must expose the same property; a null first element or an unknown property
			// name throws.
			var type = list.FirstOrDefault().GetType();
			System.Reflection.PropertyInfo _propInfo = type.GetProperty(propertyName);
			// A null property value on any element throws here, because Equals is called on the
			// value.
			return list.Where(b => _propInfo.GetValue(b).Equals(propertyValue)).ToList();
		}

		public static List<object> SelectProperty(IEnumerable<object> list, string propertyName, bool distinct)
		{
			// An empty or null input gives null, not an empty list, as in Where.
			if (list == null || list.Count() == 0)
			{
				return null;
			}

			// As in Where, the property is taken from the first element's runtime type and applied
			// to all of them.
			var type = list.FirstOrDefault().GetType();
			System.Reflection.PropertyInfo _propInfo = type.GetProperty(propertyName);
			// Distinct uses the default equality of the property values.
			if (distinct)
				return list.Select(b => _propInfo.GetValue(b)).Distinct().ToList();

			return list.Select(b => _propInfo.GetValue(b)).ToList();
		}

		/// <summary>
		/// Loads the scenario display text.
		/// </summary>
		/// <param name="scenarioName">Name of the scenario.</param>
		/// <returns>Return value is a string of the Name of the scenario.</returns>
		public static string LoadScenarioDisplayText(string scenarioName)
		{
			// Names that match no known scenario are returned unchanged.
			string scenarioDisplayName = scenarioName;

			if (scenarioName == CSRHLoadScenarioEnum.Seagoing_SD.ToString() || scenarioName == CSRHLoadScenarioEnum.Seagoing_S.ToString())
			{
				scenarioDisplayName = "Seagoing";
			}
			else if (scenarioName == CSRHLoadScenarioEnum.Operating_SD.ToString())
			{
				scenarioDisplayName = "Operating";
			}
			else if (scenarioName == CSRHLoadScenarioEnum.Survival_SD.ToString() || scenarioName == CSRHLoadScenarioEnum.Survival_S.ToString())
			{
				scenarioDisplayName = "Survival";
			}
			else if (scenarioName == CSRHLoadScenarioEnum.Special_Operations_SD.ToString())
			{
				scenarioDisplayName = "Special operations";
			}
			else if (scenarioName == "Transit_SD")
			{
				scenarioDisplayName = "Transit";
			}

			return scenarioDisplayName;
		}
		#endregion

		/// <summary>
		/// Finds if the given location is in cargo region or not.
		/// </summary>
		/// <param name="theShip">Ship </param>
		/// <param name="xPos">X coordinate</param>
		/// <returns>True if the X coordinate is in cargo region</returns>
		public static bool IsInCargoRegion(Ship theShip, double xPos)
		{
			// A missing ship or CSIS model gives false rather than an exception.
			if (theShip == null) { return false; }
			if (theShip.CsisShip == null) { return false; }

			// The bounds start inverted so that the first qualifying compartment sets both of
			// them.
			double minXPos = 9.999e100;
			double maxXPos = -9.999e100;
			foreach (CCompartment curComp in theShip.CsisShip.CompAndLoads.DataSet.CCompartmentTable)
			{
				if (curComp != null)
				{
					DataRowState compDRS = curComp.RowState;
					// Deleted or detached rows are skipped, so compartments removed from the table
					// never widen the region.
					if (compDRS != DataRowState.Deleted && compDRS != DataRowState.Detached)
					{
						// Under the RV5 rules every cargo-type compartment counts, whatever its
						// vessel area; otherwise only compartments in the mid cargo block zone
						// count.
						if (theShip.ApplicableRules.IsMELVENIX_RV5 ||
						    CompartmentsDSF.GetCSISCompartmentVesselArea(curComp) ==
						    (int)MVesselArea.Mid_cargo_block_zone)
						{
							MCSRType compCSRType = (MCSRType)CompartmentsDSF.GetCSISCompartmentCSRType(curComp);
							if (compCSRType == MCSRType.Cargo_tank ||
							    compCSRType == MCSRType.Dry_cargo_hold ||
							    compCSRType == MCSRType.Storage_holds ||
							    compCSRType == MCSRType.Storage_holds_on_weather_deck ||
							    compCSRType == MCSRType.Storage_holds_on_superstructures_or_deckhouse ||
							    compCSRType == MCSRType.Storage_tanks_on_weather_deck ||
							    compCSRType == MCSRType.Storage_tanks_on_superstructures_or_deckhouse)
							{
								double xPosBeginCur = 0.0d;
								double yPosBeginCur = 0.0d;
								double zPosBeginCur = 0.0d;
								double xPosEndtCur = 0.0;
								double yPosEndtCur = 0.0;
								double zPosEndtCur = 0.0;
								CompartmentsDSF.GetCSISCompartmentBoundingBox(curComp,
																				  ref xPosBeginCur, ref yPosBeginCur, ref zPosBeginCur,
																				  ref xPosEndtCur, ref yPosEndtCur, ref zPosEndtCur);

								// Only the X extent of each bounding box is used; the region is
								// the span from the lowest begin to the highest end, gaps between
								// compartments included.
								minXPos = Math.Min(minXPos, xPosBeginCur);
								maxXPos = Math.Max(maxXPos, xPosEndtCur);
							}
						}
					}
				}
			}

			// With no qualifying compartment the bounds stay at their sentinels, so min exceeds
			// max and every position is outside the cargo region.
			bool compFound = (xPos >= minXPos) && (xPos <= maxXPos);

			return compFound;
		}

		#endregion
	}
}
