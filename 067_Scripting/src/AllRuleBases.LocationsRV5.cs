// RV5 forms of the location predicates the minimum net thickness rules of 067 AllRuleBases.57 (and its repeats in
// 037, 160 AllRuleBases.9) call: in no part. They follow the CSR-H forms (113 AllRuleBases.36: the panel's topology
// flags tested in order, the first true flag wins), each flag mapped onto the RV5 enum member of the same name.
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Plate location for the minimum net thickness of plating (HSR Ch.6 Sec.3 Table 1), from the panel's
        /// topology. A panel matching none of the tests keeps Undefined.
        /// </summary>
        public bool PlateLocation_OK(IPcRectPanel pcRectPanel, out EnumPlateLocation plateLocation)
        {
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "pcRectPanel" }, new object[] { pcRectPanel });

            plateLocation = EnumPlateLocation.Undefined;
            UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = true;
            if (logging)
                _TrueLog();
            try
            {
                if (pcRectPanel.IsKeel)
                    plateLocation = EnumPlateLocation.Keel;
                else if (pcRectPanel.IsBottom)
                    plateLocation = EnumPlateLocation.Bottom;
                else if (pcRectPanel.IsBilge)
                    plateLocation = EnumPlateLocation.Bilge;
                else if (pcRectPanel.IsSide || pcRectPanel.IsSheerStrake)
                    plateLocation = EnumPlateLocation.Side;
                else if (pcRectPanel.IsWeatherDeck || pcRectPanel.IsForcastleDeck || pcRectPanel.IsPoopDeck)
                    plateLocation = EnumPlateLocation.WeatherDeck;
                else if (pcRectPanel.IsStrengthDeck || pcRectPanel.IsDeckBetweenHatches)
                    plateLocation = EnumPlateLocation.StrengthDeck;
                else if (pcRectPanel.IsPlattformDeckInEngineRoom)
                    plateLocation = EnumPlateLocation.PlatformDeckMachinerySpace;
                else if (pcRectPanel.IsPlattformDeck || pcRectPanel.IsTweenDeck || pcRectPanel.IsInnerDeck || pcRectPanel.IsAccommodationDeck || pcRectPanel.IsDeckForCargo)
                    plateLocation = EnumPlateLocation.OtherDeck;
                else if (pcRectPanel.IsSeaChestBoundary)
                    plateLocation = EnumPlateLocation.SeaChestBoundary;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (logging)
                rts.ExitPredicate(new[] { "plateLocation" }, new object[] { plateLocation });
            return true;
        }

        /// <summary>
        /// Primary supporting member location for its minimum net thickness (HSR Ch.6 Sec.3 Table 7), from the
        /// panel's topology; members matching no test are other primary supporting members.
        /// </summary>
        public bool PMSLocation_OK(Ship ship, IPcRectPanel pcRectPanel, out EnumPSMLocation PMSLocation)
        {
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "ship", "pcRectPanel" }, new object[] { ship, pcRectPanel });

            PMSLocation = EnumPSMLocation.OtherPrimarySupport;
            UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed = true;
            if (logging)
                _TrueLog();
            try
            {
                if (pcRectPanel.IsDoubleBottomCenterlineGirder)
                    PMSLocation = EnumPSMLocation.DblBottCenterGirder;
                else if (pcRectPanel.IsLowerStrakeOfCLWashBulkhead)
                    PMSLocation = EnumPSMLocation.LowerStrakeOfCLWashBulkhead;
                else if (pcRectPanel.IsOtherBottomGirder)
                    PMSLocation = EnumPSMLocation.OtherBottGirder;
                else if (pcRectPanel.IsBottomFloor)
                    PMSLocation = EnumPSMLocation.BottomFloor;
                else if (pcRectPanel.IsSideStringer)
                    PMSLocation = EnumPSMLocation.SideStringer;
                else if (pcRectPanel.IsTankBoundary)
                    PMSLocation = EnumPSMLocation.PSMOnTankBoundary;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (logging)
                rts.ExitPredicate(new[] { "PMSLocation" }, new object[] { PMSLocation });
            return true;
        }

        /// <summary>
        /// The same location in the rule calculator, from the member's level 1 position (the girders of the
        /// centre and of the wing double bottom); other members are other primary supporting members.
        /// </summary>
        public bool PMSLocation_RC_OK(Ship ship, PrPSM prPSM, out EnumPSMLocation PMSLocation)
        {
            bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "ship", "prPSM" }, new object[] { ship, prPSM });

            PMSLocation = EnumPSMLocation.OtherPrimarySupport;
            UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed = true;
            if (logging)
                _TrueLog();
            try
            {
                if (prPSM.Level1pos == MEnumLevel1.Girder_in_Center_dobule_bottom)
                    PMSLocation = EnumPSMLocation.DblBottCenterGirder;
                else if (prPSM.Level1pos == MEnumLevel1.Girder_in_ABT_Wing_dobule_bottom)
                    PMSLocation = EnumPSMLocation.OtherBottGirder;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (logging)
                rts.ExitPredicate(new[] { "PMSLocation" }, new object[] { PMSLocation });
            return true;
        }
    }
}
