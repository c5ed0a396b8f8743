using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;
using Scripting;

namespace Scripting{
public partial class AllRuleBases{

    public bool IsExternalShell_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
    {
        var return_value = false;
        // Tracing is on only when a runtime service exists and is running rule tasks. Every Enter
        // call below must be paired with the matching Exit call.
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, level1Pos, level2Pos);
        UtilityMethodsPrescriptive_IsExternalShell_OK_Executed = true;
        // Only a shell position with no level-2 qualifier counts as external shell. Any level-2
        // value other than None makes the result false, even for a listed level-1 position.
        return_value = ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellWeatherDeckDef || 
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellFreeboardDeckDef || 
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellBottom || 
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellBilge || 
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellSide ||
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellSuperstructureDeck ||
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellConsolAft ||
                 level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ShellConsolFore)
       && level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.None);
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {  }, new object[] {  });
        return return_value;
    }
    public bool SetSuperstructureAndDeckHouseCode(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prLocalScantling", "HSRDesignLoads" }, prLocalScantling, HSRDesignLoads);
        UtilityMethodsPrescriptive_SetSuperstructureAndDeckHouseCode_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            // The code is 0 at or below the freeboard deck. Above it, the code is 1 for structure
            // that contributes to longitudinal strength and 2 for structure that does not. This
            // method always returns true. An exception, for example from a null argument, is only
            // logged, and the code is left unchanged.
            if (prLocalScantling.IsStructureAboveFreeboardDeck)
            {
                if (prLocalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength)
                {
                    HSRDesignLoads.SuperstructureAndDeckHouse = 2;
                }
                else
                {
                    HSRDesignLoads.SuperstructureAndDeckHouse = 1;
                }
            }
            else
            {
                HSRDesignLoads.SuperstructureAndDeckHouse = 0;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {  }, new object[] {  });
        return return_value;
    }
    public bool IsExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, level1Pos);
        UtilityMethodsPrescriptive_IsExposedDeck_OK_Executed = true;
        // The result is true if any one of the deck categories matches. Every helper is still
        // called until the first one returns true, because the || operator short-circuits.
        return_value = (IsForecastleDeck_OK(level1Pos) || IsFreeboardOrSuperDeck_OK(level1Pos) || IsDeckhouseDeck_OK(level1Pos) || IsStrengthDeck_OK(level1Pos));
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {  }, new object[] {  });
        return return_value;
    }
    public bool StiffenerLocation_sigma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, bool IsWatertight, out RuleInterfaces.RU_NAV.EnumPlateLocation location)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "IsWatertight" }, shipHM, prLocalScantling, IsWatertight);
        // None is the result both when no branch matches and when reading the scantling flags
        // throws.
        location = RuleInterfaces.RU_NAV.EnumPlateLocation.None;
        UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForCalculationOfSigma_Executed = true;
        // Reading L only checks that the main dimensions are reachable. Any exception is logged as
        // a pre-action failure and does not stop the classification. The value itself is never
        // used.
        try
        {
        var test1 = shipHM.MainDimensions.L;
        }
        catch (Exception e) { _PreActionExceptionLog(e); }
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          // Branches are tested in order and the first match wins. A scantling that flags more
          // than one role, for example both side and deck, gets the earlier location. Reordering
          // these tests changes the results. If nothing matches, location stays None.
          try
          {
            if (prLocalScantling.IsBottom || prLocalScantling.IsBilge || prLocalScantling.IsLongitudinalBulkheadBottomRUNAV)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Hull_DoubleBottomTank_WaterTank_Bottom;
            }
            else if (prLocalScantling.IsSide || prLocalScantling.IsSheerStrake)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Hull_DoubleBottomTank_WaterTank_LonBhd;
            }
            else if (prLocalScantling.IsDeck || prLocalScantling.IsInnerBottom)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Cargo_Tanks_CentralCargoTank_Deck;
            }
            else if (prLocalScantling.IsWetDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.MachineryRoom_DoubleBottom_MachineryRoomCaissonDoubleBottomTank;
            }
            else if ((prLocalScantling.IsTransverseBulkhead && !IsWatertight) || prLocalScantling.IsLongitudinalBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Cargo_Tanks_CentralCargoTank_Bhd;
            }
            else if (prLocalScantling.IsCollisionBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.ForepeakTank_CollisionBhd;
            }
            else if (IsWatertight && prLocalScantling.IsTransverseBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.WatertightBhd;
            }
            else if (prLocalScantling.IsSuperstructureEndBulkhead || prLocalScantling.IsSuperstructureSide || prLocalScantling.IsDeckhouseEndBulkhead || prLocalScantling.IsDeckhouseSide)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_Bulkhead_Side;
            }
            else if (prLocalScantling.IsSuperstructureDeck || prLocalScantling.IsDeckhouseDeck || prLocalScantling.IsAccommodationDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_Deck;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        // The out value is reported as it stands at exit. After a swallowed exception, that is the
        // default set at the top of the method.
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"location" }, new object[] {location });
        return return_value;
    }
    public bool EffectiveShearSpan(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, out double l_shr)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prStiffener" }, prStiffener);
        l_shr = 0;
        UtilityMethodsPrescriptive_EffectiveShearSpanM_Executed = true;
        // The result and l_shr both come straight from l_shr_OK, using the stiffener's stored
        // shear span, span and spacing, all in millimetres.
        return_value = l_shr_OK(prStiffener.EffectiveShearSpan, prStiffener.Span, prStiffener.Spacing, out l_shr);
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"l_shr" }, new object[] {l_shr });
        return return_value;
    }
    public bool l_shr_OK(double l_shr_user, double l, double s, out double l_shr)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "l_shr_user", "l", "s" }, l_shr_user, l, s);
        // Outputs start at 0 so that a caught exception still leaves a defined result. The method
        // then still returns true.
        l_shr = 0;
        var l_shr_min = 0.0;
        UtilityMethodsPrescriptive_L_Shr_OKEffectiveShearSpanM_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            // Spans come in millimetres and the result is in metres. The default shear span is the
            // span less half a spacing, never below zero. For example, l = 3000 and s = 600 give
            // 3.0 - 0.3 = 2.7.
            l_shr_min = Math.Max(l / 1000 - (s / 2000), 0);
            // A positive user value can only shorten the span, never lengthen it. With the figures
            // above, a user value of 2500 gives min(2.5, 2.7) = 2.5 and 3000 still gives 2.7. Zero
            // or a negative user value means no override.
            if (l_shr_user > 0)
            {
                l_shr = Math.Min(l_shr_user / 1000, l_shr_min);
            }
            else
            {
                l_shr = l_shr_min;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"l_shr" }, new object[] {l_shr });
        return return_value;
    }
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.3.cs)
    public bool EffectiveBendingSpan(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, out double l_bdg)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prStiffener" }, prStiffener);
        l_bdg = 0;
        UtilityMethodsPrescriptive_EffectiveBendingSpanM_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            // A positive stored bending span takes precedence. Zero or a negative value falls back
            // to the full span. Both are converted from millimetres to metres, so 2400 becomes
            // 2.4.
            if (prStiffener.EffectiveBendingSpan > 0)
            {
                l_bdg = prStiffener.EffectiveBendingSpan / 1000;
            }
            else
            {
                l_bdg = prStiffener.Span / 1000;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"l_bdg" }, new object[] {l_bdg });
        return return_value;
    }
#endif
    public bool StiffenerLocation_m_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, bool IsWatertight, bool Vertical, bool Longitudinal, out RuleInterfaces.RU_NAV.EnumStiffenerLocation location)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "IsWatertight", "Vertical", "Longitudinal" }, shipHM, prLocalScantling, IsWatertight, Vertical, Longitudinal);
        // None is kept if an exception stops the branch chain before any location is assigned.
        location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.None;
        UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForMValue_Executed = true;
        // This read is only a reachability check on the main dimensions. Any exception is logged
        // and the location is still worked out.
        try
        {
        var test1 = shipHM.MainDimensions.L;
        }
        catch (Exception e) { _PreActionExceptionLog(e); }
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          // The first match wins, so the named structural roles take priority over the orientation
          // fallbacks at the end. Only a scantling with none of those flags is sorted by Vertical
          // and Longitudinal. Vertical is tested before the longitudinal flag.
          try
          {
            if (prLocalScantling.IsBottom || prLocalScantling.IsWetDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.Hull_DoubleBottomTank_WaterTank_Bottom;
            }
            else if (prLocalScantling.IsSide)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.Hull_DoubleBottomTank_WaterTank_LonBhd;
            }
            else if (prLocalScantling.IsDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.Cargo_Tanks_CentralCargoTank_Deck;
            }
            else if (prLocalScantling.IsTransverseBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.Cargo_Tanks_CentralCargoTank_Bhd;
            }
            else if (prLocalScantling.IsCollisionBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.ForepeakTank_CollisionBhd;
            }
            else if (IsWatertight && (prLocalScantling.IsLongitudinalBulkhead || prLocalScantling.IsTransverseBulkhead))
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.WatertightBhd;
            }
            else if (prLocalScantling.IsDeckhouseDeck || prLocalScantling.IsDeckhouseSide || prLocalScantling.IsDeckhouseTop)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.SuperstructuresAndDeckhouses_Deckhouse;
            }
            else if (prLocalScantling.IsCasing)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.SuperstructuresAndDeckhouses_Casing;
            }
            else if (prLocalScantling.IsHatchCoaming)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.StiffenerPlateOnDeckAndSide_Hatchcoaming;
            }
            else if (Vertical)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.GeneralStiffenerPlateOnOthers_Vertical;
            }
            else if (!Longitudinal)
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.GeneralStiffenerPlateOnOthers_Transverse;
            }
            else
            {
                location = RuleInterfaces.RU_NAV.EnumStiffenerLocation.GeneralStiffenerPlateOnOthers_Longitudinal;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"location" }, new object[] {location });
        return return_value;
    }
    public bool ElasticSectionModulusOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, double t_plate, double b_eff, out double Z)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prStiffener", "t_plate", "b_eff" }, prStiffener, t_plate, b_eff);
        // Z stays 0 if the stiffener or its gross modulus throws. The failure is logged and the
        // method returns true anyway.
        Z = 0;
        var Z1 = 0.0;
        var webSlopeAngle = 0.0;
        UtilityMethodsPrescriptive_ElasticSectionModulusOfStiffener_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            // Absolute value plus the reflection below folds any slope into the range 0 to 90
            // degrees, so -100, 100 and 80 all become 80 before the sine is taken.
            webSlopeAngle = Math.Abs(prStiffener.WebSlopeAngleInDegrees);
            if (webSlopeAngle > 90)
            {
                webSlopeAngle = 180 - webSlopeAngle;
            }
            // Z1 is the gross modulus for a web at right angles to the plating. Only the sine
            // factor below accounts for the slope. The t_plate and b_eff arguments are traced but
            // not used in this calculation.
            Z1 = prStiffener.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate();
            // Slopes of 75 degrees or more count as perpendicular, giving a factor of exactly 1.
            // For example, 80 degrees gives Z = Z1, while 60 degrees gives Z = Z1 * sin(60°),
            // about 0.866 * Z1. The clamp runs after the reflection, so 100 degrees also ends up
            // here.
            if (webSlopeAngle >= 75)
            {
                webSlopeAngle = 90;
            }
            Z = Z1 * Math.Abs(Math.Sin(webSlopeAngle * Math.PI / 180));
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] { "Z" }, new object[] { Z });
        return return_value;
    }
    public bool b_eff_ye_OK(bool platingBothSides, double l, double s, double t_p, out double b_eff)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "platingBothSides", "l", "s", "t_p" }, platingBothSides, l, s, t_p);
        b_eff = 0;
        UtilityMethodsPrescriptive_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            // The span l is in the same unit as 200 * l is compared against s. With plating on
            // both sides, l = 2.5 and s = 600 give min(500, 600) = 500. Plating on one side gives
            // min(250, 300) = 250.
            if (platingBothSides == true)
            {
                b_eff = Math.Min(200 * l, s);
            }
            else
            {
                b_eff = Math.Min(100 * l, 0.5 * s);
            }
            // Plating thinner than 8 has its breadth capped at 600 as well. Thicker plating keeps
            // the span or spacing result unchanged.
            if (t_p < 8)
            {
                b_eff = Math.Min(b_eff, 600);
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"b_eff" }, new object[] {b_eff });
        return return_value;
    }
    public bool Location_a_and_min_sea_pressure_factor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double z, out RuleInterfaces.RU_NAV.EnumPlateLocation location)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prLocalScantling", "z" }, shipHM, prLocalScantling, z);
        location = RuleInterfaces.RU_NAV.EnumPlateLocation.None;
        double l = 0.0;
        double t = 0.0;
        UtilityMethodsPrescriptive_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed = true;
        // A failure while reading the main dimensions is only logged. Classification continues
        // with L and T left at 0.
        try
        {
        l = shipHM.MainDimensions.L;
        t = shipHM.MainDimensions.T;
        }
        catch (Exception e) { _PreActionExceptionLog(e); }
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          // The order fixes the priority. Shell and wet deck come first, then exposed decks split
          // by height, then front bulkheads and deckhouse sides. Anything else leaves location at
          // None.
          try
          {
            if (prLocalScantling.IsBottom || prLocalScantling.IsSide || prLocalScantling.IsBilge || prLocalScantling.IsWetDeck || prLocalScantling.IsSuperstructureSide || prLocalScantling.IsSheerStrake)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Hull_DoubleBottomTank_WaterTank_LonBhd;
            }
            else if (prLocalScantling.IsWeatherDeck || prLocalScantling.IsStrengthDeck || prLocalScantling.IsDeckhouseTop || prLocalScantling.IsSuperstructureTop || prLocalScantling.IsPoopDeck)
            {
                // z is in millimetres, while T and L are in metres. The test takes the height
                // above the draught. For example, with z = 15000, T = 6 and L = 120, 9 is not
                // above 12, so the result is FreeboardDeck. If the main dimensions could not be
                // read, L and T stay 0 and any point above the keel counts as high.
                if ((z / 1000 - t) > 0.1 * l)
                {
                    location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_SSDeck_ExposedSuperstructureDecksInTheRegion;
                }
                else
                {
                    location = RuleInterfaces.RU_NAV.EnumPlateLocation.FreeboardDeck;
                }
            }
            else if (prLocalScantling.IsSuperstructureFrontBulkhead || prLocalScantling.IsDeckhouseFrontBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_SSSinkDPBhd_ExposedSuperstructureBulkheads;
            }
            else if (prLocalScantling.IsDeckhouseSide)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_SSSinkShell_ExposedSuperstructureShell;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"location" }, new object[] {location });
        return return_value;
    }
    public bool ElasticMomentOfInertiaOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener prStiffener, out double I)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prStiffener" }, prStiffener);
        I = 0;
        var I1 = 0.0;
        var webSlopeAngle = 0.0;
        UtilityMethodsPrescriptive_ElasticMomentOfInertiaOfStiffener_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          try
          {
            webSlopeAngle = Math.Abs(prStiffener.WebSlopeAngleInDegrees);
            if (webSlopeAngle > 90)
            {
                webSlopeAngle = 180 - webSlopeAngle;
            }
            I1 = prStiffener.GrossMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate();
            // At 75 degrees or more the slope is treated as 90, so I = I1. Below 75 degrees I = I1
            // * sin(angle). For example, 45 degrees gives about 0.707 * I1.
            if (webSlopeAngle >= 75)
            {
                webSlopeAngle = 90;
            }
            I = I1 * Math.Abs(Math.Sin(webSlopeAngle * Math.PI / 180));
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] { "I" }, new object[] { I });
        return return_value;
    }
    public bool PlateLocation_sigma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out RuleInterfaces.RU_NAV.EnumPlateLocation location)
    {
        var return_value = false;
        var enableTracing = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RuleTaskExecution));
        if (enableTracing)
          rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prPlate" }, shipHM, prPlate);
        location = RuleInterfaces.RU_NAV.EnumPlateLocation.None;
        UtilityMethodsPrescriptive_PlateLocation_OKLocationForCalculationOfSigma_Executed = true;
        return_value = true;
        if (return_value == true)
        {
          if (enableTracing == true)
          { _TrueLog();
          }
          // This uses the same ordering as StiffenerLocation_sigma_OK, but the watertight flag
          // comes from the plate itself rather than an argument. The accommodation deck is not
          // part of this method's last test.
          try
          {
            // The plate is read through its PrLocalScantling view for every role flag. An
            // exception from the cast or the flags is caught below, and location stays None.
            if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsBottom || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsBilge || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsLongitudinalBulkheadBottomRUNAV)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Hull_DoubleBottomTank_WaterTank_Bottom;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsSide || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsSheerStrake)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Hull_DoubleBottomTank_WaterTank_LonBhd;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsDeck || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsInnerBottom)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Cargo_Tanks_CentralCargoTank_Deck;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsWetDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.MachineryRoom_DoubleBottom_MachineryRoomCaissonDoubleBottomTank;
            }
            else if ((((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsTransverseBulkhead && !prPlate.IsWatertight) || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsLongitudinalBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.Cargo_Tanks_CentralCargoTank_Bhd;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsCollisionBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.ForepeakTank_CollisionBhd;
            }
            else if (prPlate.IsWatertight && ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsTransverseBulkhead)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.WatertightBhd;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsSuperstructureEndBulkhead || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsSuperstructureSide || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsDeckhouseEndBulkhead || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsDeckhouseSide)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_Bulkhead_Side;
            }
            else if (((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsSuperstructureDeck || ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prPlate).IsDeckhouseDeck)
            {
                location = RuleInterfaces.RU_NAV.EnumPlateLocation.SuperstructuresAndDeckhouses_Deck;
            }
          }
          catch (Exception e) { _TrueActionExceptionLog(e); }
        }
        else if (return_value == false)
        {
          if (enableTracing == true)
          { _FalseLog();
          return_value = false; }
        }
        if (enableTracing == true)
            rts.ExitPredicate(new string[] {"location" }, new object[] {location });
        return return_value;
    }
}
}
