/*
 * Looks up rule-table values: a side coefficient per compartment type, stiffener minimum net
 * thickness, plate thickness coefficients, plating and stiffening acceptance factors, and
 * allowable buckling utilisation factors. Every method follows the same frame: it zeroes its out
 * values, sets its own table flag field, picks a row through nested if/else chains inside a try,
 * and returns true only when a row matched. When the shared rts object is present at the Debug
 * service level, each call is bracketed by rts.EnterPredicate and rts.ExitPredicate, with _TrueLog
 * or _FalseLog between them, so the trace records inputs and results. A false return leaves every
 * out value at zero, so callers must test the result before using them.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Gives tC1side for a compartment type. IbBalSea, SkewBalSea, IbBalSeaSlop, IbSea, IbSeaSlop,
    /// SkewSea and the three BulkLoad types get 1. The end, WT, fuel, tank, accommodation and
    /// BallastWaterTank groups get 0.5. Cargo_OilProductTnk gets 0 but still returns true. Any
    /// other type returns false with tCside left at 0, so a 0 result alone cannot tell a matched
    /// row from a miss.
    /// </summary>
    public bool Get_tC1sideS11ATableJul2018(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side){

      // Holds the value returned; it is copied from __rb__ once evaluation ends.
      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      // Computed once, so EnterPredicate and ExitPredicate are either both called or both skipped.
      // A null rts simply turns tracing off.
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck"},
                           new object[]{compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck});
      }
      // Out parameters must be assigned on every path, and starting at 0 makes 0 the value left
      // behind by an unmatched row.
      tC1side = 0;

      bool __rb__ = false;

      // Set before the try, so the flag is raised even when no row matches or an exception is
      // caught.
      TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = true;

      try {
        // Assumed to match; each branch that has no row clears it again.
        __rb__ = true;

        // Each compartment type appears in only one condition of this chain, so reordering the
        // branches would not change any result.
        if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbBalSea || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SkewBalSea) {
          tC1side = 1;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbBalSeaSlop || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbSea || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbSeaSlop) {
          // isLowerPart and isIB3Notation only choose a sub-branch, and each of them gives 1. For
          // example, isLowerPart false reaches the third test and still yields 1.
          if(isLowerPart && isIB3Notation) {
            tC1side = 1;
          }
          else if(isLowerPart && !isIB3Notation) {
            tC1side = 1;
          }
          else if(!isLowerPart) {
            tC1side = 1;
          }
          else {
            __rb__ = false; 
          }
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BulkLoadFwd || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BulkLoadAft || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BulkLoad) {
          tC1side = 1;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SkewSea) {
          tC1side = 1;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbForeEndWT || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IbAftEndWT) {
          tC1side = 0.5;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTWly || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTLgtd || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTLgtn) {
          tC1side = 0.5;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FPBQuad || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WTTnk || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Blst) {
          tC1side = 0.5;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo_OilProductTnk) {
          // A matched row whose value is 0: it returns true, unlike an unknown type, which also
          // leaves 0 but returns false.
          tC1side = 0;                     
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.AccomodationStairway) {
          tC1side = 0.5;
        }

        else if(compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SingleSideSkin || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleSideSkin || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CompTank || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WBCargo || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Drybulk || compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry) {
            // isUpperSurfaceOfDeck true or false both give 0.5 for this whole group.
            if(isUpperSurfaceOfDeck) {
              tC1side = 0.5;
            }
            else if(!isUpperSurfaceOfDeck) {
              tC1side = 0.5;
            }
            else {
              __rb__ = false; 
            }
        }

        else {
          // Compartment types not listed above end here, returning false with tC1side at 0.
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        // The exception is handed to _PreActionExceptionLog and not rethrown. Execution goes on to
        // the return with __rb__ as it stood when the exception occurred.
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      // Only the Debug trace records which way the outcome went; the return value itself is just
      // __rb__.
      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        // Closes the trace opened by EnterPredicate and records the out value as finally assigned,
        // including the 0 of a miss.
        rts.ExitPredicate(new String[]{"tC1side"},
                          new object[]{tC1side});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Gives a stiffener's minimum net thickness from its location and L1. When trippingBracket is
    /// true, location is ignored and 4.5 + 0.01·L1 applies. Without a tripping bracket, locations
    /// outside the three listed groups return false with 0.
    /// </summary>
    public bool StiffenerMinimumNetThickness_Jul2019_OK(EnumStiffenerLocation location, double L1, bool trippingBracket, out double minNetThickness){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"location", "L1", "trippingBracket"},
                           new object[]{location, L1, trippingBracket});
      }
      minNetThickness = 0;

      bool __rb__ = false;

      TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Jul2018_Tablerule_Executed = true;

      try {
        __rb__ = true;

        if(!trippingBracket) {
          if(location == EnumStiffenerLocation.BottomSingle || location == EnumStiffenerLocation.BottomLonOnly || location == EnumStiffenerLocation.BottomGirderOrLonGirder || location == EnumStiffenerLocation.VehicleDeckTransverse) {
            // Linear in L1: L1 = 200 gives 4.5 + 2 = 6.5, and L1 = 0 gives 4.5. L1 is not
            // range-checked, so a negative value lowers the result below 4.5.
            minNetThickness = 4.5 + 0.01 * L1;
          }

          else if(location == EnumStiffenerLocation.BottomPlate || location == EnumStiffenerLocation.InnerBottomPlate) {
            // Constant for plate locations; L1 has no effect here.
            minNetThickness = 4;
          }

          else if(location == EnumStiffenerLocation.Side) {
            // Half the slope of the bottom group: L1 = 200 gives 4.5 + 1 = 5.5.
            minNetThickness = 4.5 + 0.005 * L1;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(trippingBracket) {
          // Same formula as the bottom group for every location. A Side stiffener with L1 = 200
          // and a tripping bracket gets 6.5 instead of 5.5, and a location with no row of its own
          // still succeeds.
          minNetThickness = 4.5 + 0.01 * L1;
        }

        else {
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"minNetThickness"},
                          new object[]{minNetThickness});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Returns only the a and b coefficients for a plate location; nothing here combines them into
    /// a thickness. An unlisted location returns false with both coefficients at 0.
    /// </summary>
    public bool PlateMinimumNetThickness_Jul2019_OK(EnumPlateLocation location, out double a_coef, out double b_coef){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"location"},
                           new object[]{location});
      }
      a_coef = 0;
      b_coef = 0;

      bool __rb__ = false;

      TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed = true;

      try {
        __rb__ = true;

        // Several locations share a pair. For example, SideImmersed, BottomPlateOutsideCofferdam
        // and BottomPlateInCofferdam all give 4.5 and 0.015, so equal outputs do not identify the
        // branch taken.
        if(location == EnumPlateLocation.BottomShellPlate) {
          a_coef = 5;
          b_coef = 0.05;
        }

        else if(location == EnumPlateLocation.Bottom || location == EnumPlateLocation.BottomLongl) {
          a_coef = 4.5;
          b_coef = 0.035;
        }

        else if(location == EnumPlateLocation.OuterBottomPlate) {
          a_coef = 4;
          b_coef = 0.035;
        }

        else if(location == EnumPlateLocation.KeelPlate) {
          a_coef = 4.5;
          b_coef = 0.05;
        }

        else if(location == EnumPlateLocation.Side || location == EnumPlateLocation.VDFSide) {
          a_coef = 4.5;
          b_coef = 0.02;
        }

        else if(location == EnumPlateLocation.SideImmersed) {
          a_coef = 4.5;
          b_coef = 0.015;
        }

        else if(location == EnumPlateLocation.TrsBhd || location == EnumPlateLocation.SideImmersed_CargoBlockAft) {
          a_coef = 4.5;
          b_coef = 0.01;
        }

        else if(location == EnumPlateLocation.InnerBottomPlate) {
          a_coef = 5.5;
          b_coef = 0.025;
        }

        else if(location == EnumPlateLocation.BottomPlateBtwnTransBhd) {
          a_coef = 4.5;
          b_coef = 0.02;
        }

        else if(location == EnumPlateLocation.BottomPlateOutsideCofferdam) {
          a_coef = 4.5;
          b_coef = 0.015;
        }

        else if(location == EnumPlateLocation.BottomPlateInCofferdam) {
          a_coef = 4.5;
          b_coef = 0.015;
        }

        else if(location == EnumPlateLocation.BottomPlateBetweenCofferdams || location == EnumPlateLocation.LowerDeck) {
          a_coef = 4.5;
          b_coef = 0.01;
        }

        else if(location == EnumPlateLocation.UpperDeck) {
          a_coef = 5;
          b_coef = 0.005;
        }

        else if(location == EnumPlateLocation.VDFTrsBlkHd) {
          // Rows with b_coef = 0 carry no length-dependent term, unlike every other row.
          a_coef = 5;
          b_coef = 0;
        }

        else if(location == EnumPlateLocation.VDFUnderFloor) {
          a_coef = 4.5;
          b_coef = 0;
        }

        else {
          // Unlisted plate locations end here; a_coef and b_coef stay 0.
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"a_coef", "b_coef"},
                          new object[]{a_coef, b_coef});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Selects alpha_a, beta_a and C_a_max for plating from the acceptance criteria set. Typical
    /// and Seakeeping read only longitudinalStrengthMember and longitudinalStiffenedPlating.
    /// bhdBetweenTankAndDrySpaceOrDryCH, boundaryOfWBTank and loadScenario matter only under
    /// Accidental. Any other AC value returns false with all three at 0.
    /// </summary>
    public bool PlatingAcceptanceCriteriaPt5Ch2_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, bool longitudinalStiffenedPlating, bool bhdBetweenTankAndDrySpaceOrDryCH, bool boundaryOfWBTank, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out double alpha_a, out double beta_a, out double C_a_max){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"AC", "longitudinalStrengthMember", "longitudinalStiffenedPlating", "bhdBetweenTankAndDrySpaceOrDryCH", "boundaryOfWBTank", "loadScenario"},
                           new object[]{AC, longitudinalStrengthMember, longitudinalStiffenedPlating, bhdBetweenTankAndDrySpaceOrDryCH, boundaryOfWBTank, loadScenario});
      }
      alpha_a = 0;
      beta_a = 0;
      C_a_max = 0;

      bool __rb__ = false;

      PlatingAcceptanceCriteriaPt5Ch2_Jul2019_OK_Tablerule_Executed = true;

      try {
        __rb__ = true;

        // Typical and Seakeeping have the same shape. A longitudinal member with longitudinally
        // stiffened plating gets alpha 0, a longitudinal member without it gets alpha 1, and a
        // non-longitudinal member gets alpha 0 with a lower beta. C_a_max is fixed per set: 0.8
        // for Typical and 0.95 for Seakeeping.
        if(AC == EnumAcceptanceCriteriaSet.Typical) {
          if(longitudinalStrengthMember) {
            if(longitudinalStiffenedPlating) {
              beta_a = 0.9;
              alpha_a = 0.5;
              C_a_max = 0.8;
            }

            else if(!longitudinalStiffenedPlating) {
              beta_a = 0.9;
              alpha_a = 1;
              C_a_max = 0.8;
            }

            else {
              __rb__ = false; 
            }
          }

          else {
              // For example, Typical with a non-longitudinal member gives beta 0.8, alpha 0 and
              // C_a_max 0.8, and longitudinalStiffenedPlating is not read.
              beta_a = 0.8;
              alpha_a = 0;
              C_a_max = 0.8;
          }
        }

        else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
          if(longitudinalStrengthMember) {
            if(longitudinalStiffenedPlating) {
              beta_a = 1.05;
              alpha_a = 0.5;
              C_a_max = 0.95;
            }

            else if(!longitudinalStiffenedPlating) {
              beta_a = 1.05;
              alpha_a = 1;
              C_a_max = 0.95;
            }

            else {
              __rb__ = false; 
            }
          }

          else {
              beta_a = 0.95;
              alpha_a = 0;
              C_a_max = 0.95;
          }
        }

        else if(AC == EnumAcceptanceCriteriaSet.Accidental) {
          // Accidental rows are tried in order. HSM and SeaLaden scenarios fail every test until
          // the last two nested ones. Checked case by case, every combination of flags and
          // scenario reaches a row, so Accidental always returns true. Example: a longitudinal
          // member with the bulkhead flag true, another scenario and plating not longitudinally
          // stiffened gives beta 1.15, alpha 1 and C_a_max 1.15.
          if(longitudinalStrengthMember && bhdBetweenTankAndDrySpaceOrDryCH == true && (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
            if(longitudinalStiffenedPlating) {
              beta_a = 1.35;
              alpha_a = 0.5;
              C_a_max = 1.2;
            }

            else if(!longitudinalStiffenedPlating) {
              beta_a = 1.15;
              alpha_a = 1;
              C_a_max = 1.15;
            }

            else {
              __rb__ = false; 
            }
          }

          else if(longitudinalStrengthMember && bhdBetweenTankAndDrySpaceOrDryCH == false && (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
            // With the bulkhead flag false, the longitudinally stiffened row is unchanged (1.35,
            // 0.5, 1.2), but the other row drops to beta 1.1, alpha 1 and C_a_max 1.
            if(longitudinalStiffenedPlating) {
              beta_a = 1.35;
              alpha_a = 0.5;
              C_a_max = 1.2;
            }

            else if(!longitudinalStiffenedPlating) {
              beta_a = 1.1;
              alpha_a = 1;
              C_a_max = 1;
            }

            else {
              __rb__ = false; 
            }
          }

          else {
            // Reached only for non-longitudinal members or HSM/SeaLaden scenarios.
            // boundaryOfWBTank is read only here and in the next test. A non-longitudinal member
            // with either boundary flag, outside HSM and SeaLaden, gives 1.3, 0 and 1.3.
            if(!longitudinalStrengthMember && (boundaryOfWBTank || bhdBetweenTankAndDrySpaceOrDryCH) && (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
              beta_a = 1.3;
              alpha_a = 0;
              C_a_max = 1.3;
            }

            else {
              // A non-longitudinal member bounding neither space type, outside HSM and SeaLaden,
              // gives 1, 0 and 1.
              if(!longitudinalStrengthMember && !boundaryOfWBTank && !bhdBetweenTankAndDrySpaceOrDryCH && (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
                beta_a = 1;
                alpha_a = 0;
                C_a_max = 1;
              }

              else {
                // From here on the scenario is HSM or SeaLaden, and the bulkhead and boundary
                // flags no longer change the result.
                if(longitudinalStrengthMember && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
                  if(longitudinalStiffenedPlating) {
                    beta_a = 1.25;
                    alpha_a = 0.5;
                    C_a_max = 1.15;
                  }

                  else if(!longitudinalStiffenedPlating) {
                    beta_a = 1.15;
                    alpha_a = 1;
                    C_a_max = 1.15;
                  }

                  else {
                    __rb__ = false; 
                  }
                }

                else {
                  // A non-longitudinal member under HSM or SeaLaden gives 1.15, 0 and 1.15.
                  if(!longitudinalStrengthMember && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HSM || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLaden)) {
                    beta_a = 1.15;
                    alpha_a = 0;
                    C_a_max = 1.15;
                  }

                  else {
                    __rb__ = false; 
                  }
                }
              }
            }
          }
        }

        else {
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"alpha_a", "beta_a", "C_a_max"},
                          new object[]{alpha_a, beta_a, C_a_max});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Gives eta_allowable from the structural component, the acceptance set and, where relevant,
    /// ruleRev, hasPermissibleLoadLimits and corrugationAngle. ruleRev and hasPermissibleLoadLimits
    /// are read only under Typical, for plates, the two stiffener kinds and corrugated plating.
    /// Pillars and bar-section stiffeners depend on AC alone. An unknown component or AC returns
    /// false with 0.
    /// </summary>
    public bool AllowableBucklingUtilizationFactor_OK(EnumStructuralComponent structuralComp, EnumAcceptanceCriteriaSet AC, double corrugationAngle, int ruleRev, bool hasPermissibleLoadLimits, out double eta_allowable){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"structuralComp", "AC", "corrugationAngle", "ruleRev", "hasPermissibleLoadLimits"},
                           new object[]{structuralComp, AC, corrugationAngle, ruleRev, hasPermissibleLoadLimits});
      }
      eta_allowable = 0;

      bool __rb__ = false;

      TableOBBEBEX_Pt3_Ch8_Sec1_Table3_AllowableBucklingUtilizationFactor_Tablerule_Executed = true;

      try {
        __rb__ = true;

        if(structuralComp == EnumStructuralComponent.FlatPlate || structuralComp == EnumStructuralComponent.StiffenerPF || structuralComp == EnumStructuralComponent.StiffenerEF) {
          if(AC == EnumAcceptanceCriteriaSet.Typical) {
            // Both conditions are needed for the higher factor. ruleRev 201907 with limits gives
            // 0.85, while ruleRev 201906, or any ruleRev without limits, gives 0.8.
            if(ruleRev >= 201907 && hasPermissibleLoadLimits == true) {
              eta_allowable = 0.85;
            }

            else if(ruleRev < 201907 || !hasPermissibleLoadLimits) {
              eta_allowable = 0.8;
            }

            else {
              __rb__ = false; 
            }
          }

          else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
            // Seakeeping and Accidental share the factor 1 for flat plates and these stiffeners.
            eta_allowable = 1;
          }

          else if(AC == EnumAcceptanceCriteriaSet.Accidental) {
            eta_allowable = 1;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(structuralComp == EnumStructuralComponent.Pillar || structuralComp == EnumStructuralComponent.CircularBarSectionStiffener || structuralComp == EnumStructuralComponent.FlatBarSectionStiffener) {
          // The lowest factors in the table: 0.65 for Typical and 0.75 for both other sets.
          if(AC == EnumAcceptanceCriteriaSet.Typical) {
            eta_allowable = 0.65;
          }

          else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
            eta_allowable = 0.75;
          }

          else if(AC == EnumAcceptanceCriteriaSet.Accidental) {
            eta_allowable = 0.75;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(structuralComp == EnumStructuralComponent.CorrugatedBhdPlating) {
          if(AC == EnumAcceptanceCriteriaSet.Typical) {
            // The angle threshold 55 splits each corrugated row. In every set the value below 55
            // is 0.9 times the value at or above it: 0.77 becomes 0.693, 0.72 becomes 0.648, and
            // 0.9 becomes 0.81. A NaN angle fails both < 55 and >= 55, so it returns false with 0.
            if(corrugationAngle < 55) {
              if(ruleRev >= 201907 && hasPermissibleLoadLimits == true) {
                eta_allowable = 0.6930000000000001;
              }

              else if(ruleRev < 201907 || !hasPermissibleLoadLimits) {
                eta_allowable = 0.648;
              }

              else {
                __rb__ = false; 
              }
            }

            else if(corrugationAngle >= 55) {
              if(ruleRev >= 201907 && hasPermissibleLoadLimits == true) {
                eta_allowable = 0.77;
              }

              else if(ruleRev < 201907 || !hasPermissibleLoadLimits) {
                eta_allowable = 0.72;
              }

              else {
                __rb__ = false; 
              }
            }

            else {
              __rb__ = false; 
            }
          }

          else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
            // Seakeeping and Accidental give the same values: 0.81 below 55 and 0.9 at or above
            // it. For example, an angle of 60 gives 0.9.
            if(corrugationAngle < 55) {
              if(corrugationAngle < 55) {
                eta_allowable = 0.81;
              }

              else {
                __rb__ = false; 
              }
            }

            else if(corrugationAngle >= 55) {
              if(corrugationAngle >= 55) {
                eta_allowable = 0.9;
              }

              else {
                __rb__ = false; 
              }
            }

            else {
              __rb__ = false; 
            }
          }

          else if(AC == EnumAcceptanceCriteriaSet.Accidental) {
            if(corrugationAngle < 55) {
              if(corrugationAngle < 55) {
                eta_allowable = 0.81;
              }

              else {
                __rb__ = false; 
              }
            }

            else if(corrugationAngle >= 55) {
              if(corrugationAngle >= 55) {
                eta_allowable = 0.9;
              }

              else {
                __rb__ = false; 
              }
            }

            else {
              __rb__ = false; 
            }
          }

          else {
            __rb__ = false; 
          }
        }

        else {
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"eta_allowable"},
                          new object[]{eta_allowable});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Selects alpha_s, beta_s and C_s_max for stiffening from the acceptance set and whether the
    /// member is longitudinal. Longitudinal members get alpha 1 and a higher beta; non-longitudinal
    /// members get alpha 0. C_s_max depends only on the set, and an unknown AC returns false with
    /// all three at 0.
    /// </summary>
    public bool StiffeningAcceptanceCriteriaPt5Ch2Sec52020_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out double alpha_s, out double beta_s, out double C_s_max){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"AC", "longitudinalStrengthMember", "loadScenario"},
                           new object[]{AC, longitudinalStrengthMember, loadScenario});
      }
      alpha_s = 0;
      beta_s = 0;
      C_s_max = 0;

      bool __rb__ = false;

      TableOBBEBEX_Pt5_Ch2_Sc5_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed = true;

      try {
        __rb__ = true;

        // Typical gives 0.95/1/0.85 for longitudinal members and 0.85/0/0.85 otherwise. Seakeeping
        // raises the betas to 1.1 and 0.95 with C_s_max 0.95. Accidental raises them to 1.2 and
        // 1.15 with C_s_max 1.15.
        if(AC == EnumAcceptanceCriteriaSet.Typical) {
          if(longitudinalStrengthMember) {
            beta_s = 0.95;
            alpha_s = 1;
            C_s_max = 0.85;
          }

          else if(!longitudinalStrengthMember) {
            beta_s = 0.85;
            alpha_s = 0;
            C_s_max = 0.85;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
          if(longitudinalStrengthMember) {
            beta_s = 1.1;
            alpha_s = 1;
            C_s_max = 0.95;
          }

          else if(!longitudinalStrengthMember) {
            beta_s = 0.95;
            alpha_s = 0;
            C_s_max = 0.95;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(AC == EnumAcceptanceCriteriaSet.Accidental) {
          if(longitudinalStrengthMember) {
            beta_s = 1.2;
            alpha_s = 1;
            C_s_max = 1.15;
          }

          else if(!longitudinalStrengthMember) {
            beta_s = 1.15;
            alpha_s = 0;
            C_s_max = 1.15;
          }

          else {
            __rb__ = false; 
          }
        }

        else {
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"alpha_s", "beta_s", "C_s_max"},
                          new object[]{alpha_s, beta_s, C_s_max});
      }
      return __rt__;
    }
    
    /// <summary>
    /// Replaces the beta_s passed in as org_beta_s for inner- or outer-bottom longitudinal members
    /// under Typical and Seakeeping. Every other case passes org_beta_s through unchanged. Because
    /// each branch covers all flag combinations and the last test covers every other AC, this
    /// method returns true for any input.
    /// </summary>
    public bool StiffeningAcceptanceCriteriaPt6Ch1Sec4BulkHc_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalMemberInnerBottom, bool longitudinalMemberOuterBottom, double org_beta_s, out double beta_s){

      bool __rt__ = false;
      if(rts != null && rts.ExhaustiveEvaluation) {
      }
      bool __sl2__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;

      if(__sl2__) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                           new String[]{"AC", "longitudinalMemberInnerBottom", "longitudinalMemberOuterBottom", "org_beta_s"},
                           new object[]{AC, longitudinalMemberInnerBottom, longitudinalMemberOuterBottom, org_beta_s});
      }
      beta_s = 0;

      bool __rb__ = false;

      TableOBBEBEX_Pt6_Ch1_Sc4_Bulk_HC_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed = true;

      try {
        __rb__ = true;

        if(AC == EnumAcceptanceCriteriaSet.Typical) {
          // Inner bottom is tested first, but with both flags true the result is the same 0.8.
          if(longitudinalMemberInnerBottom) {
            beta_s = 0.8;
          }

          else if(longitudinalMemberOuterBottom) {
            beta_s = 0.8;
          }

          else if(!longitudinalMemberInnerBottom && !longitudinalMemberOuterBottom) {
            // Pass-through: org_beta_s = 0.95 comes back as 0.95.
            beta_s = org_beta_s;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(AC == EnumAcceptanceCriteriaSet.Seakeeping) {
          if(longitudinalMemberInnerBottom) {
            // Seakeeping uses 0.9 for either bottom flag, instead of 0.8.
            beta_s = 0.9;
          }

          else if(longitudinalMemberOuterBottom) {
            beta_s = 0.9;
          }

          else if(!longitudinalMemberInnerBottom && !longitudinalMemberOuterBottom) {
            beta_s = org_beta_s;
          }

          else {
            __rb__ = false; 
          }
        }

        else if(AC != EnumAcceptanceCriteriaSet.Typical && AC != EnumAcceptanceCriteriaSet.Seakeeping) {
          // Accidental and any other set keep org_beta_s whatever the bottom flags say.
          beta_s = org_beta_s;
        }

        else {
          __rb__ = false; 
        }
}
      catch (Exception __rule_evaluation_exception__)
      {
        _PreActionExceptionLog(__rule_evaluation_exception__);
      }


      __rt__ = __rb__;

      if(__rt__) {
        if(__sl2__) {
          _TrueLog();
        }
      }
      else if(!__rt__) {
        if(__sl2__) {
          _FalseLog();
        }
        __rt__ = false;
      }

      if(__sl2__) {
        rts.ExitPredicate(new String[]{"beta_s"},
                          new object[]{beta_s});
      }
      return __rt__;
    }
  }

}
