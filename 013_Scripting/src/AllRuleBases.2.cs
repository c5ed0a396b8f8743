using System;
using System.Reflection;
using System.Linq;
using GALDALOR.Nauticus.Hull.HullModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.14.cs
        /// <summary>
        /// Looks up the a and b coefficients for minimum net plate thickness from the plate
        /// location, using the July 2019 table. Both outputs start at zero, so a location with no
        /// row in the table leaves a_coef and b_coef at 0.
        /// </summary>
        public bool PlateMinimumNetThickness_Jul2019_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "location" }, new object[] { location });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            a_coef = 0;
            b_coef = 0;

            bool resultFound = false;
            // The table flag is set before any row is tested, so it records that the table was
            // entered even if the lookup throws.
            TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed = true;
            try
            {
                // Four independent decision groups follow. Each group either assigns the
                // coefficients or takes its own else branch; resultFound is set from a_coef after
                // the last group.
                resultFound = true;


                // [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_below_DWL>
                if (location == MELVENIX_RV5.EnumPlateLocation.Shell_below_DWL) 
                {
                    // 1 Shell, bottom
                    // [BRIX.HeadMember] 1.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.05>
                    a_coef = 5;
                    // This is the only location in this table where b_coef is 0.05 and a_coef is
                    // 5.
                    b_coef = 0.05;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_bilge_turn> === ||| !<location> == <EnumPlateLocation.Shell_sides>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Shell_bilge_turn
                  || location == MELVENIX_RV5.EnumPlateLocation.Shell_sides) 
                {
                    // 2 Shell, bilge    3 Side shell
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.035>
                    a_coef = 4.5;
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_above_DWL>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Shell_above_DWL) 
                {
                    // 4 Shell, above DWL
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4> ^:= <b_coef> = <0.035>
                    a_coef = 4;
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: <location> == <EnumPlateLocation.Deck_inside_cargo_region>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_inside_cargo_region) 
                {
                    // 21 Longitudinal bulkhead, inside cargo region, from the bottom plate to the lowest deck
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.05>
                    a_coef = 4.5;
                    // In this 2019 table, Deck_inside_cargo_region gets b_coef 0.05. The 2021 and
                    // 2025 tables use 0.035 for the same row.
                    b_coef = 0.05;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull>
                if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull) 
                {
                    // 5 Deck, weather exposed, t*x/b <=600
                    // 6 Deck, lower, except bottom, tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp) 
                {
                    // 7 Deck, area approx. 10m aft and fwd of Fwd and Aft perp
                    // [BRIX.HeadMember] 4.1: !<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull) 
                {
                    // 11 Deck, weather exposed, t*x/b >600
                    // 8 Deck, lower, bottom and upper tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_central_part>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_central_part) 
                {
                    // 12 Bottom shell, central part
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <5.5> ^:= <b_coef> = <0.025>
                    a_coef = 5.5;
                    b_coef = 0.025;
                }// [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW) 
                {
                    // 13 Bottom shell, 50% cargo and 100% WBT etc
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_double_bottom_below_BIW> === ||| !<location> == <EnumPlateLocation.Inner_bottom_around_bottom_openings>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_double_bottom_below_BIW
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_around_bottom_openings) 
                {
                    // 14 Bottom, double bottom below BIW
                    // 16 Inner bottom, around bottom openings, based on secondary bending capacity
                    // [BRIX.HeadMember] 6.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_under_cargo_tanks> === ||| !<location> == <EnumPlateLocation.Inner_bottom_under_cargo_tanks>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_under_cargo_tanks
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_under_cargo_tanks) 
                {
                    // 15 Bottom, under cargo tanks
                    // 17 Inner bottom, under cargo tanks
                    // [BRIX.HeadMember] 7.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Pantoon_deck_portal_structure>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Pantoon_deck_portal_structure) 
                {
                    // 18 Pontoon deck and portal structure
                    // [BRIX.HeadMember] 8.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.005>
                    a_coef = 5;
                    b_coef = 0.005;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Superstructure_deckhouse_outer_walls>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Superstructure_deckhouse_outer_walls) 
                {
                    // 19 Superstructures, deckhouses, outer walls
                    // [BRIX.HeadMember] 9.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0>
                    a_coef = 5;
                    // A b_coef of 0 leaves only the a_coef term, so the result does not depend on
                    // whatever value b multiplies.
                    b_coef = 0;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area) 
                {
                    // 20 Internal structure of superstructures / deckhouses outside cargo area
                    // [BRIX.HeadMember] 10.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0>
                    a_coef = 4.5;
                    b_coef = 0;
                }
                else
                    resultFound = false;
                // Every row sets a nonzero a, so a_coef shows whether any of the groups matched.
                resultFound = a_coef != default(double);
            }
            catch( Exception ex )
            {
                // A thrown exception is only logged. The coefficients keep whatever values were
                // assigned before the throw.
                _PreActionExceptionLog( ex );
            }
            bool result = resultFound;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                // The trace records the final coefficients even when no row matched, in which case
                // both are 0.
                rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef });
            }
            return result;
        }
        /// <summary>
        /// July 2021 table. It matches the 2019 table except that Deck_inside_cargo_region has
        /// b_coef 0.035 instead of 0.05.
        /// </summary>
        public bool PlateMinimumNetThickness_Jul2021_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "location" }, new object[] { location });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            a_coef = 0;
            b_coef = 0;

            bool resultFound = false;
            // Marks the 2021 table as executed before the rows are evaluated.
            TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed = true;
            try
            {
                resultFound = true;


                // [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_below_DWL>
                if (location == MELVENIX_RV5.EnumPlateLocation.Shell_below_DWL) 
                {
                    // 1 Shell, bottom
                    // [BRIX.HeadMember] 1.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.05>
                    a_coef = 5;
                    b_coef = 0.05;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_bilge_turn> === ||| !<location> == <EnumPlateLocation.Shell_sides>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Shell_bilge_turn
                  || location == MELVENIX_RV5.EnumPlateLocation.Shell_sides) 
                {
                    // 2 Shell, bilge    3 Side shell
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.035>
                    a_coef = 4.5;
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_above_DWL>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Shell_above_DWL) 
                {
                    // 4 Shell, above DWL
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4> ^:= <b_coef> = <0.035>
                    a_coef = 4;
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Deck_inside_cargo_region>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_inside_cargo_region) 
                {
                    // 21 Longitudinal bulkhead, inside cargo region, from the bottom plate to the lowest deck
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.035>
                    a_coef = 4.5;
                    // This is the row whose b value differs from the 2019 table.
                    b_coef = 0.035;
                }
        
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull>
                if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull) 
                {
                    // 5 Deck, weather exposed, t*x/b <=600
                    // 6 Deck, lower, except bottom, tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp) 
                {
                    // 7 Deck, area approx. 10m aft and fwd of Fwd and Aft perp
                    // [BRIX.HeadMember] 4.1: !<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull) 
                {
                    // 11 Deck, weather exposed, t*x/b >600
                    // 8 Deck, lower, bottom and upper tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_central_part>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_central_part) 
                {
                    // 12 Bottom shell, central part
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <5.5> ^:= <b_coef> = <0.025>
                    a_coef = 5.5;
                    b_coef = 0.025;
                }// [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW) 
                {
                    // 13 Bottom shell, 50% cargo and 100% WBT etc
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_double_bottom_below_BIW> === ||| !<location> == <EnumPlateLocation.Inner_bottom_around_bottom_openings>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_double_bottom_below_BIW
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_around_bottom_openings) 
                {
                    // 14 Bottom, double bottom below BIW
                    // 16 Inner bottom, around bottom openings, based on secondary bending capacity
                    // [BRIX.HeadMember] 6.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_under_cargo_tanks> === ||| !<location> == <EnumPlateLocation.Inner_bottom_under_cargo_tanks>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_under_cargo_tanks
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_under_cargo_tanks) 
                {
                    // 15 Bottom, under cargo tanks
                    // 17 Inner bottom, under cargo tanks
                    // [BRIX.HeadMember] 7.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Pantoon_deck_portal_structure>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Pantoon_deck_portal_structure) 
                {
                    // 18 Pontoon deck and portal structure
                    // [BRIX.HeadMember] 8.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.005>
                    a_coef = 5;
                    b_coef = 0.005;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Superstructure_deckhouse_outer_walls>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Superstructure_deckhouse_outer_walls) 
                {
                    // 19 Superstructures, deckhouses, outer walls
                    // [BRIX.HeadMember] 9.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0>
                    a_coef = 5;
                    b_coef = 0;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area) 
                {
                    // 20 Internal structure of superstructures / deckhouses outside cargo area
                    // [BRIX.HeadMember] 10.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0>
                    a_coef = 4.5;
                    b_coef = 0;
                }
                else
                    resultFound = false;
                // Every row sets a nonzero a, so a_coef shows whether any of the groups matched.
                resultFound = a_coef != default(double);
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }
            bool result = resultFound;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef });
            }
            return result;
        }
        /// <summary>
        /// Looks up minimum net thickness coefficients for primary supporting members, keyed only
        /// on location. The 2022 overload also takes ship type and position flags.
        /// </summary>
        public bool PrimSupportMemberMinimumNetThickness_OK(MELVENIX_RV5.EnumPSMLocation location, out double a_coef, out double b_coef)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "location" }, new object[] { location });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            a_coef = 0;
            b_coef = 0;

            bool resultFound = false;
            // Marks the table as executed. Unlike the plate tables, this one is a single if/else
            // chain, so at most one row assigns the coefficients.
            TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;
            try
            {
                resultFound = true;


                // [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Floors_in_wing_tanks_cargo_region> === ||| !<location> == <EnumPSMLocation.Girders_in_wing_tanks_cargo_region>
                if (location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_cargo_region
                  || location == MELVENIX_RV5.EnumPSMLocation.Girders_in_wing_tanks_cargo_region) 
                {
                    // 1 Floors, Girders in wing tanks in the cargo region
                    // 2 Floors, Girders in wing tanks outside the cargo region
                    // [BRIX.HeadMember] 1.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.03>
                    a_coef = 5;
                    // Floors and girders in wing tanks share a = 5, b = 0.03 here, whatever their
                    // position. The 2022 table narrows this by cargo ship, bulkhead and cargo area
                    // flags.
                    b_coef = 0.03;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Floors_in_wing_tanks_within_cargo_blocks>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_within_cargo_blocks) 
                {
                    // 3 Floors, in wing tanks within cargo blocks
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.017>
                    a_coef = 5;
                    // Floors within cargo blocks get a smaller b than wing-tank floors in general:
                    // 0.017 against 0.03.
                    b_coef = 0.017;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Lower_part_of_NegativeOrBuoyancy_Side_Transverse_webFrame_In_TKT>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Lower_part_of_NegativeOrBuoyancy_Side_Transverse_webFrame_In_TKT) 
                {
                    // 8 Lower part of NegativeOrBuoyancy Side.Transverse WebFrame in lower WBT
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.025>
                    a_coef = 5;
                    b_coef = 0.025;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Transverse_webFrames_buoyant_frame_other_than_WBT>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Transverse_webFrames_buoyant_frame_other_than_WBT) 
                {
                    // 4 Transverse web frames of the buoyant frame of catamaran, other than those 
                    // in WBT
                    // [BRIX.HeadMember] 4.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.015>
                    a_coef = 5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Transverse_webFrames_bulk_carrier_SH_in_double_side_bulk_carrier> === ||| !<location> == <EnumPSMLocation.Vertical_webFrame_of_side_framing_within_cargo_block_double_side>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Transverse_webFrames_bulk_carrier_SH_in_double_side_bulk_carrier
                  || location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrame_of_side_framing_within_cargo_block_double_side) 
                {
                    // 5 Transverse web frames of bulk carrier SH in double side bulk carrier
                    // 7 Vertical web frames of side framing within cargo blocks of double side bulk 
                    // carrier
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Vertical_webFrames_of_side_framing_in_topside_tank_single_side_bulk_carrier>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrames_of_side_framing_in_topside_tank_single_side_bulk_carrier) 
                {
                    // 9 Vertical web frames of side framing in topside tank of single side bulk carrier 
                    // and single side ore carrier
                    // [BRIX.HeadMember] 6.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPSMLocation.Vertical_webFrame_of_side_framing_single_side_bulk_carrier>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrame_of_side_framing_single_side_bulk_carrier) 
                {
                    // 6 Vertical web frames of side framing within cargo blocks of single side bulk 
                    // carrier and single side ore carrier
                    // [BRIX.HeadMember] 7.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                    resultFound = false;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }
            bool result = resultFound;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef });
            }
            return result;
        }
        /// <summary>
        /// Refines the PSM lookup with three flags. Wing-tank floors and girders get b = 0.03 or
        /// 0.017 depending on isCargoShip, isBelowLBHD and isOutsideCargoArea. Row order matters
        /// because the first matching branch wins.
        /// </summary>
        public bool PrimSupportMemberMinimumNetThickness_Jul2022_OK(MELVENIX_RV5.EnumPSMLocation location, bool isCargoShip, bool isBelowLBHD, bool isOutsideCargoArea, out double a_coef, out double b_coef)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "location", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea" }, new object[] { location, isCargoShip, isBelowLBHD, isOutsideCargoArea });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            a_coef = 0;
            b_coef = 0;

            bool resultFound = false;
            // Marks the 2022 PSM table as executed before evaluation.
            TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed = true;
            try
            {
                resultFound = true;


                // [BRIX.DecisionRow] 1: ( !<location> == <EnumPSMLocation.Floors_in_wing_tanks_cargo_region> === ||| !<location> == <EnumPSMLocation.Girders_in_wing_tanks_cargo_region> ) ^ <isBelowLBHD> ^ !<isOutsideCargoArea>
                if( ( location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_cargo_region
                  || location == MELVENIX_RV5.EnumPSMLocation.Girders_in_wing_tanks_cargo_region )
                  && ( isBelowLBHD
                    && !(isOutsideCargoArea) ) ) 
                {
                    // 1 Floors, Girders in wing tanks in the cargo region
                    // 2 Floors, Girders in wing tanks outside the cargo region
                    // [BRIX.HeadMember] 1.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.03>
                    a_coef = 5;
                    // Rows 1 to 3 all give a = 5, b = 0.03 for wing-tank floors and girders. This
                    // covers three cases: below the bulkhead inside the cargo area, outside the
                    // cargo area on a cargo ship, and any non-cargo ship.
                    b_coef = 0.03;
                }// [BRIX.DecisionRow] 2: ( !<location> == <EnumPSMLocation.Floors_in_wing_tanks_cargo_region> === ||| !<location> == <EnumPSMLocation.Girders_in_wing_tanks_cargo_region> ) ^ <isOutsideCargoArea> ^ <isCargoShip>
                else if( ( location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_cargo_region
                  || location == MELVENIX_RV5.EnumPSMLocation.Girders_in_wing_tanks_cargo_region )
                  && ( isOutsideCargoArea
                    && isCargoShip ) ) 
                {
                    // 1 Floors, Girders in wing tanks in the cargo region
                    // 2 Floors, Girders in wing tanks outside the cargo region
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.03>
                    a_coef = 5;
                    // Row 2 needs both isOutsideCargoArea and isCargoShip. A non-cargo ship falls
                    // through to row 3 instead.
                    b_coef = 0.03;
                }// [BRIX.DecisionRow] 3: ( !<location> == <EnumPSMLocation.Floors_in_wing_tanks_cargo_region> === ||| !<location> == <EnumPSMLocation.Girders_in_wing_tanks_cargo_region> ) ^ !<isCargoShip>
                else if( ( location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_cargo_region
                  || location == MELVENIX_RV5.EnumPSMLocation.Girders_in_wing_tanks_cargo_region )
                  && !(isCargoShip) ) 
                {
                    // 1 Floors, Girders in wing tanks in the cargo region
                    // 2 Floors, Girders in wing tanks outside the cargo region
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.03>
                    a_coef = 5;
                    // Row 3 catches every non-cargo ship, whatever its position flags.
                    b_coef = 0.03;
                }// [BRIX.DecisionRow] 4: !<location> == <EnumPSMLocation.Floors_in_wing_tanks_within_cargo_blocks> === ||| !<location> == <EnumPSMLocation.Floors_in_wing_tanks_cargo_region> === |||
                // !<location> == <EnumPSMLocation.Girders_in_wing_tanks_cargo_region> ^ <isCargoShip> ^ !<isOutsideCargoArea> ^
                // !<isBelowLBHD>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_within_cargo_blocks
                  || (location == MELVENIX_RV5.EnumPSMLocation.Floors_in_wing_tanks_cargo_region
                  || location == MELVENIX_RV5.EnumPSMLocation.Girders_in_wing_tanks_cargo_region) 
                    && (isCargoShip
                    && !(isOutsideCargoArea) 
                    && !(isBelowLBHD))) 
                {
                    // 3 Floors, in wing tanks within cargo blocks
                    // [BRIX.HeadMember] 4.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.017>
                    a_coef = 5;
                    // Row 4 reaches the only remaining wing-tank floor or girder case: a cargo
                    // ship, inside the cargo area, not below the bulkhead. That case gets b =
                    // 0.017.
                    b_coef = 0.017;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPSMLocation.Lower_part_of_NegativeOrBuoyancy_Side_Transverse_webFrame_In_TKT>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Lower_part_of_NegativeOrBuoyancy_Side_Transverse_webFrame_In_TKT) 
                {
                    // 8 Lower part of NegativeOrBuoyancy Side.Transverse WebFrame in lower WBT
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.025>
                    a_coef = 5;
                    b_coef = 0.025;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPSMLocation.Transverse_webFrames_buoyant_frame_other_than_WBT>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Transverse_webFrames_buoyant_frame_other_than_WBT) 
                {
                    // 4 Transverse web frames of the buoyant frame of catamaran, other than those 
                    // in WBT
                    // [BRIX.HeadMember] 6.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.015>
                    a_coef = 5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 6: !<location> == <EnumPSMLocation.Transverse_webFrames_bulk_carrier_SH_in_double_side_bulk_carrier> === ||| !<location> == <EnumPSMLocation.Vertical_webFrame_of_side_framing_within_cargo_block_double_side>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Transverse_webFrames_bulk_carrier_SH_in_double_side_bulk_carrier
                  || location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrame_of_side_framing_within_cargo_block_double_side) 
                {
                    // 5 Transverse web frames of bulk carrier SH in double side bulk carrier
                    // 7 Vertical web frames of side framing within cargo blocks of double side bulk 
                    // carrier
                    // [BRIX.HeadMember] 7.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 7: !<location> == <EnumPSMLocation.Vertical_webFrames_of_side_framing_in_topside_tank_single_side_bulk_carrier>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrames_of_side_framing_in_topside_tank_single_side_bulk_carrier) 
                {
                    // 9 Vertical web frames of side framing in topside tank of single side bulk carrier 
                    // and single side ore carrier
                    // [BRIX.HeadMember] 8.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }// [BRIX.DecisionRow] 8: !<location> == <EnumPSMLocation.Vertical_webFrame_of_side_framing_single_side_bulk_carrier>
                else if (location == MELVENIX_RV5.EnumPSMLocation.Vertical_webFrame_of_side_framing_single_side_bulk_carrier) 
                {
                    // 6 Vertical web frames of side framing within cargo blocks of single side bulk 
                    // carrier and single side ore carrier
                    // [BRIX.HeadMember] 9.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                    resultFound = false;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }
            bool result = resultFound;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef });
            }
            return result;
        }
        /// <summary>
        /// July 2025 plate table. Bottom shell below DWL is merged with bilge and side shell at a =
        /// 4.5, b = 0.035, instead of the earlier a = 5, b = 0.05.
        /// </summary>
        public bool PlateMinimumNetThickness_Jul2025_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "location" }, new object[] { location });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            a_coef = 0;
            b_coef = 0;

            bool resultFound = false;
            // Marks the 2025 table as executed before evaluation.
            TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed = true;
            try
            {
                resultFound = true;


                // [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_below_DWL> === ||| !<location> == <EnumPlateLocation.Shell_bilge_turn> === |||
                // !<location> == <EnumPlateLocation.Shell_sides>
                if (location == MELVENIX_RV5.EnumPlateLocation.Shell_below_DWL
                  || location == MELVENIX_RV5.EnumPlateLocation.Shell_bilge_turn
                  || location == MELVENIX_RV5.EnumPlateLocation.Shell_sides) 
                {
                    // 1 Shell, bottom
                    // 2 Shell, bilge    3 Side shell
                    // [BRIX.HeadMember] 1.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.035>
                    a_coef = 4.5;
                    // Shell below DWL, bilge turn and side shell now share one row.
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: !<location> == <EnumPlateLocation.Shell_above_DWL>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Shell_above_DWL) 
                {
                    // 4 Shell, above DWL
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4> ^:= <b_coef> = <0.035>
                    a_coef = 4;
                    b_coef = 0.035;
                }// [BRIX.DecisionRow] 1: <location> == <EnumPlateLocation.Deck_inside_cargo_region>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_inside_cargo_region) 
                {
                    // 21 Longitudinal bulkhead, inside cargo region, from the bottom plate to the lowest deck
                    // [BRIX.HeadMember] 2.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.035>
                    a_coef = 4.5;
                    b_coef = 0.035;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull>
                if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_le_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_except_bottom_tank_top_multi_hull) 
                {
                    // 5 Deck, weather exposed, t*x/b <=600
                    // 6 Deck, lower, except bottom, tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_area_abt_10m_aft_fwd_perp) 
                {
                    // 7 Deck, area approx. 10m aft and fwd of Fwd and Aft perp
                    // [BRIX.HeadMember] 4.1: !<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 2: !<location> == <EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600> === ||| !<location> == <EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Deck_weather_exposed_t_x_b_gt_600
                  || location == MELVENIX_RV5.EnumPlateLocation.Deck_lower_bottom_and_top_TK_multi_hull) 
                {
                    // 11 Deck, weather exposed, t*x/b >600
                    // 8 Deck, lower, bottom and upper tank top, multi hull
                    // [BRIX.HeadMember] 3.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_central_part>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_central_part) 
                {
                    // 12 Bottom shell, central part
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <5.5> ^:= <b_coef> = <0.025>
                    a_coef = 5.5;
                    b_coef = 0.025;
                }// [BRIX.DecisionRow] 3: !<location> == <EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_shell_50pct_cargo_and_BIW) 
                {
                    // 13 Bottom shell, 50% cargo and 100% WBT etc
                    // [BRIX.HeadMember] 5.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.02>
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else
                    resultFound = false;
                // [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_double_bottom_below_BIW> === ||| !<location> == <EnumPlateLocation.Inner_bottom_around_bottom_openings>
                if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_double_bottom_below_BIW
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_around_bottom_openings) 
                {
                    // 14 Bottom, double bottom below BIW
                    // 16 Inner bottom, around bottom openings, based on secondary bending capacity
                    // [BRIX.HeadMember] 6.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.015>
                    a_coef = 4.5;
                    b_coef = 0.015;
                }// [BRIX.DecisionRow] 4: !<location> == <EnumPlateLocation.Bottom_under_cargo_tanks> === ||| !<location> == <EnumPlateLocation.Inner_bottom_under_cargo_tanks>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Bottom_under_cargo_tanks
                  || location == MELVENIX_RV5.EnumPlateLocation.Inner_bottom_under_cargo_tanks) 
                {
                    // 15 Bottom, under cargo tanks
                    // 17 Inner bottom, under cargo tanks
                    // [BRIX.HeadMember] 7.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0.01>
                    a_coef = 4.5;
                    b_coef = 0.01;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Pantoon_deck_portal_structure>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Pantoon_deck_portal_structure) 
                {
                    // 18 Pontoon deck and portal structure
                    // [BRIX.HeadMember] 8.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0.005>
                    a_coef = 5;
                    b_coef = 0.005;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Superstructure_deckhouse_outer_walls>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Superstructure_deckhouse_outer_walls) 
                {
                    // 19 Superstructures, deckhouses, outer walls
                    // [BRIX.HeadMember] 9.1: ?!!<a_coef> = <5> ^:= <b_coef> = <0>
                    a_coef = 5;
                    b_coef = 0;
                }// [BRIX.DecisionRow] 5: !<location> == <EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area>
                else if (location == MELVENIX_RV5.EnumPlateLocation.Internal_structure_of_superstructures_outside_cargo_area) 
                {
                    // 20 Internal structure of superstructures / deckhouses outside cargo area
                    // [BRIX.HeadMember] 10.1: ?!!<a_coef> = <4.5> ^:= <b_coef> = <0>
                    a_coef = 4.5;
                    b_coef = 0;
                }
                else
                    resultFound = false;
                // Every row sets a nonzero a, so a_coef shows whether any of the groups matched.
                resultFound = a_coef != default(double);
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }
            bool result = resultFound;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef });
            }
            return result;
        }
#endif
        /// <summary>
        /// Returns the three bending moment factors for load models A to F. The match is
        /// case-insensitive only for those single letters; any other string, including an empty
        /// one, gives all zeros. A null string also falls to the zero branch, because == on strings
        /// does not throw.
        /// </summary>
        public bool f_bdg_PSM_OK(string loadModel, out double f_bdg1, out double f_bdg2, out double f_bdg3)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadModel" }, new object[] { loadModel });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            f_bdg1 = 0;
            f_bdg2 = 0;
            f_bdg3 = 0;

            // There is no precondition here. result is always true, so the zero branch is still
            // reported as a match.
            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Bdg_PSM_OKBendingMomentFactor_Executed = true;
            bool result = true;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] Evaluate bending moment coefficients for the selected load model.
                try
                {
                    if (loadModel == "A" || loadModel == "a")
                    {
                        f_bdg1 = 12;
                        f_bdg2 = 24;
                        f_bdg3 = 12;
                    }
                    else if (loadModel == "B" || loadModel == "b")
                    {
                        // A factor of 0 means the matching position is not checked. Callers that
                        // divide by f_bdg must skip zeros; Z_SectMod_PSM_OK rejects them through
                        // its tolerance test.
                        f_bdg1 = 0;
                        f_bdg2 = 14.2;
                        f_bdg3 = 8;
                    }
                    else if (loadModel == "C" || loadModel == "c")
                    {
                        f_bdg1 = 0;
                        f_bdg2 = 8;
                        f_bdg3 = 0;
                    }
                    else if (loadModel == "D" || loadModel == "d")
                    {
                        f_bdg1 = 15;
                        f_bdg2 = 23.3;
                        f_bdg3 = 10;
                    }
                    else if (loadModel == "E" || loadModel == "e")
                    {
                        f_bdg1 = 0;
                        f_bdg2 = 16.8;
                        f_bdg3 = 7.5;
                    }
                    else if (loadModel == "F" || loadModel == "f")
                    {
                        f_bdg1 = 0;
                        f_bdg2 = 0;
                        // Load model F has only the third factor set.
                        f_bdg3 = 2;
                    }
                    else
                    {
                        f_bdg1 = 0;
                        f_bdg2 = 0;
                        f_bdg3 = 0;
                    }

                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "f_bdg1", "f_bdg2", "f_bdg3" }, new object[] { f_bdg1, f_bdg2, f_bdg3 });
            }
            return result;
        }
        /// <summary>
        /// Required section modulus Z = 1000 |P| S l_bdg² / (f_bdg C_s R_eH). For example, P = 100,
        /// S = 4, l_bdg = 5, f_bdg = 12, C_s = 0.7 and R_eH = 355 give 1000·100·4·25 / (12·0.7·355)
        /// = 10 000 000 / 2982 ≈ 3353.5.
        /// </summary>
        public bool Z_SectMod_PSM_OK(double P, double S, double l_bdg, double f_bdg, double C_s, double R_eH, out double Z)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "P", "S", "l_bdg", "f_bdg", "C_s", "R_eH" }, new object[] { P, S, l_bdg, f_bdg, C_s, R_eH });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            Z = 0;

            // Marks the rule as executed before the precondition is checked.
            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_Z_SectMod_PSM_OKSectionModulus_Executed = true;
            try
            {
                Z = 0;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }

            // All three divisors must exceed the cross-section tolerance. Otherwise the method
            // returns false with Z = 0, so a zero f_bdg from the load-model table never reaches
            // the division.
            bool result = f_bdg > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE
                       && C_s > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE
                       && R_eH > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] |Z| = <1000 × |P| × S × l_bdg² / (f_bdg × C_s × R_eH)>
                try
                {
                    // The absolute value of P is used, so suction and pressure of equal size give
                    // the same Z. S and l_bdg are not checked and may be zero, which gives Z = 0.
                    Z = 1000 * Math.Abs( P ) * S * l_bdg * l_bdg / (f_bdg * C_s * R_eH);
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "Z" }, new object[] { Z });
            }
            return result;
        }
        /// <summary>
        /// Permissible bending stress coefficient. It is 0.7 for the ReliabilityBased set and 0.85
        /// for the coated and uncoated sets. Any other set returns false with C_s = 0.
        /// </summary>
        public bool C_s_PSM_OK(global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, out double C_s)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "AC" }, new object[] { AC });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            C_s = 0;

            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_S_PSM_OKPermissibleStressCoeffisient_Executed = true;
            try
            {
                C_s = 0;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }

            // Only the three reliability-based criteria sets are accepted.
            bool result = AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ReliabilityBased
                       || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoatedReliabilityBased
                       || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.UncoatedReliabilityBased;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] <C_s = 0.7>, or <C_s = 0.85> for the coated and uncoated criteria sets
                try
                {
                    // 0.7 is the default, and the line below raises it to 0.85 for the coated and
                    // uncoated variants. Keep the assignment order if this is edited.
                    C_s = 0.7;
                    if (AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoatedReliabilityBased || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.UncoatedReliabilityBased)
                    { C_s = 0.85; }
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "C_s" }, new object[] { C_s });
            }
            return result;
        }
        /// <summary>
        /// Required shear area A = 10 f_shr |P| S l_shr / (C_t R_eH/√3). For example, P = 100, S =
        /// 4, l_shr = 5, f_shr = 0.5, C_t = 0.7 and R_eH = 355 give R_eH_shear ≈ 204.96 and A = 10
        /// 000 / 143.47 ≈ 69.7.
        /// </summary>
        public bool A_shr_PSM_OK(double P, double S, double l_shr, double f_shr, double C_t, double R_eH, out double A)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "P", "S", "l_shr", "f_shr", "C_t", "R_eH" }, new object[] { P, S, l_shr, f_shr, C_t, R_eH });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            A = 0;
            double R_eH_shear = 0;

            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_A_Shr_PSM_OKShearArea_Executed = true;
            try
            {
                A = 0;
                // The shear yield stress is derived before the precondition because the check
                // tests it rather than R_eH. For example, 355 / √3 ≈ 204.96.
                R_eH_shear = R_eH / Math.Sqrt(3);
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }

            // A non-positive R_eH gives a non-positive R_eH_shear, so it is rejected here. f_shr
            // is not tested because it multiplies rather than divides, and a zero f_shr just gives
            // A = 0.
            bool result = C_t > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE
                       && R_eH_shear > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] <A = <10> × <f_shr> × |P| × S × l_shr / (C_t × R_eH_shear)>
                try
                {
                    // The absolute value of P makes the area independent of the pressure sign.
                    A = 10 * f_shr * Math.Abs( P ) * S * l_shr / (C_t * R_eH_shear);
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "A" }, new object[] { A });
            }
            return result;
        }
        /// <summary>
        /// Permissible shear coefficient, using the same criteria-set rule and the same 0.7 and
        /// 0.85 values as C_s_PSM_OK. The output parameter is named C_s but is meant to be passed
        /// as C_t to A_shr_PSM_OK.
        /// </summary>
        public bool C_t_PSM_OK(global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, out double C_s)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "AC" }, new object[] { AC });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            C_s = 0;

            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_T_PSM_OKPermissibleShearCoeffisient_Executed = true;
            try
            {
                C_s = 0;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }

            bool result = AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ReliabilityBased
                       || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoatedReliabilityBased
                       || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.UncoatedReliabilityBased;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] <C_s = 0.7>, or <C_s = 0.85> for the coated and uncoated criteria sets
                try
                {
                    C_s = 0.7;
                    if (AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.CoatedReliabilityBased || AC == global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.UncoatedReliabilityBased)
                    { C_s = 0.85; }
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "C_s" }, new object[] { C_s });
            }
            return result;
        }
        /// <summary>
        /// Maximum flange area = 1000 b_eff t_p R_eH_plate / R_eH_flange. For example, b_eff = 2,
        /// t_p = 12, R_eH_plate = 235 and R_eH_flange = 355 give 24 000 · 235 / 355 ≈ 15 887. With
        /// equal yield stresses the result is 24 000.
        /// </summary>
        public bool MaximumFlangeArea_PSM(double b_eff, double t_p, double R_eH_plate, double R_eH_flange, out double maxFlangeArea)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "b_eff", "t_p", "R_eH_plate", "R_eH_flange" }, new object[] { b_eff, t_p, R_eH_plate, R_eH_flange });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            maxFlangeArea = 0;

            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_MaximumFlangeArea_PSM_Executed = true;
            try
            {
                maxFlangeArea = 0;
            }
            catch( Exception ex )
            {
                _PreActionExceptionLog( ex );
            }

            // Only the divisor is checked. Zero or negative plate inputs still return true, giving
            // a zero or negative area.
            bool result = R_eH_flange > GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] max_a_fl = <1000 × b_eff × t_p × R_eH_plate / R_eH_flange>
                try
                {
                    maxFlangeArea = 1000 * b_eff * t_p * R_eH_plate / R_eH_flange;
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "maxFlangeArea" }, new object[] { maxFlangeArea });
            }
            return result;
        }
        /// <summary>
        /// Returns the end shear factors for load models A to F, using the same letter matching as
        /// f_bdg_PSM_OK. Any other string, including null, gives zeros, and result is always true.
        /// </summary>
        public bool f_shr_PSM_OK(string loadModel, out double f_shr1, out double f_shr3)
        {
            // Execute entry expressions.
            bool rid_Unprotected = rts?.ExhaustiveEvaluation == false;
            bool isTracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullService;
            if( isTracing )
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadModel" }, new object[] { loadModel });            
            }
            // Declare and initialize local variables from the predicate's [BRIX.VariableBlock].
            f_shr1 = 0;
            f_shr3 = 0;

            OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Shr_PSM_OKBendingMomentFactor_Executed = true;
            bool result = true;
            if( result )
            {
                if( isTracing ) { _TrueLog(); };
                // [BRIX.ActionBlock] Evaluate shear coefficients for the selected load model.
                try
                {
                    if (loadModel == "A" || loadModel == "a")
                    {
                        f_shr1 = 0.5;
                        // For each load model the two factors add up to 1, except for the zero
                        // fallback. For example, B gives 0.38 + 0.63 ≈ 1.01, D gives 0.3 + 0.7 =
                        // 1, and F puts all the shear at the third position.
                        f_shr3 = 0.5;
                    }
                    else if (loadModel == "B" || loadModel == "b")
                    {
                        f_shr1 = 0.38;
                        f_shr3 = 0.63;
                    }
                    else if (loadModel == "C" || loadModel == "c")
                    {
                        f_shr1 = 0.5;
                        f_shr3 = 0.5;
                    }
                    else if (loadModel == "D" || loadModel == "d")
                    {
                        f_shr1 = 0.3;
                        f_shr3 = 0.7;
                    }
                    else if (loadModel == "E" || loadModel == "e")
                    {
                        f_shr1 = 0.2;
                        f_shr3 = 0.8;
                    }
                    else if (loadModel == "F" || loadModel == "f")
                    {
                        f_shr1 = 0;
                        f_shr3 = 1;
                    }
                    else
                    {
                        f_shr1 = 0;
                        f_shr3 = 0;
                    }
                }
                catch( Exception ex )
                {
                    _TrueActionExceptionLog( ex );
                }
            }
            else if( !result)
            {
                if (isTracing) { _FalseLog(); }
                result = false;
            }
            if( isTracing ) 
            {
                rts.ExitPredicate(new string[] { "f_shr1", "f_shr3" }, new object[] { f_shr1, f_shr3 });
            }
            return result;
        }
    }
}

#pragma warning restore 1591

#pragma warning restore 219, 162, 618
