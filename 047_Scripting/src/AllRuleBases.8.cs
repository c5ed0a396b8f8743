using System;
using System.Linq;
using GALDALOR.Brix.Units;
using RR = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
public partial class AllRuleBases {

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases_cs.cs
  public bool Get_tC1side_IACS_S11 (bool thisIsaPlate, RR.ICorrPlateIACS thePlate, RR.ICorrStiffenerIACS theStiffener, out double tC1side)
  {
    // Read but not used in this method. Only the dispatchers that chain _Sub rules consult the
    // exhaustive flag.
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "thisIsaPlate", "thePlate", "theStiffener"}, new object[] { thisIsaPlate, thePlate, theStiffener});
    }
    tC1side  = 0;
    bool passed_by_default = false;
    // Set before evaluation, so the flag records that the table was consulted even when no row
    // matched or an exception was caught.
    TableCorrAddTable_IACS_S11_Tablerule_Executed = true;
    try
    {
      // Starts optimistic. Each unmatched inner else resets it, so true is returned only when some
      // row assigned tC1side.
      passed_by_default = true ;
      // Branch order matters: compartment type is tested first, then location flags, and the first
      // matching compartment branch wins. A type not listed in any branch falls to the final else
      // and the rule returns false with tC1side left at 0.
      if (((((thisIsaPlate) && ((((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHold_Cargo_Associated)) || ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker))))) || ((!(thisIsaPlate) && ((((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHold_Cargo_Associated)) || ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker))))))))) {
        // A stiffener never takes this branch, because it is guarded by thisIsaPlate. Stiffeners
        // in cargo holds or chain lockers fall to the non-watertight branch below.
        if (((thisIsaPlate) && ((thePlate.isWatertight)))) {
          // The same test is repeated at three nesting levels. The inner else branches can never
          // run, so only 2.8 can result here.
          if (((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
            if (((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
              if (((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 2.8D;
              }
              else {
                passed_by_default = false ;
              }
            }
            else {
              passed_by_default = false ;
            }
          }
          else if (!((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
            if (!((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
              if (!((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 1D;
              }
              else {
                passed_by_default = false ;
              }
            }
            else {
              passed_by_default = false ;
            }
          }
          else {
            passed_by_default = false ;
          }
        }
        else if ((!(thisIsaPlate) || !(thePlate.isWatertight))) {
          // Inside the corrosion zone below deck, the values are 2.8 in the lower chain locker and
          // 1 elsewhere. Outside that zone they drop to 2.3 and 0.5.
          if ((((thisIsaPlate) && ((thePlate.isWithinCorrosionZoneBelowDeck))) || ((!(thisIsaPlate) && ((theStiffener.isWithinCorrosionZoneBelowDeck)))))) {
            if ((((thisIsaPlate) && ((thePlate.isWithinCorrosionZoneBelowDeck))) || ((!(thisIsaPlate) && ((theStiffener.isWithinCorrosionZoneBelowDeck)))))) {
              if (((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 2.8D;
              }
              else if (!((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 1D;
              }
              else {
                passed_by_default = false ;
              }
            }
            else {
              passed_by_default = false ;
            }
          }
          else if (!(((thisIsaPlate) && (thePlate.isWithinCorrosionZoneBelowDeck)) || (!(thisIsaPlate) && (theStiffener.isWithinCorrosionZoneBelowDeck)))) {
            if (!(((thisIsaPlate) && (thePlate.isWithinCorrosionZoneBelowDeck)) || (!(thisIsaPlate) && (theStiffener.isWithinCorrosionZoneBelowDeck)))) {
              if (((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 2.3D;
              }
              else if (!((thisIsaPlate) && (thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ChainLocker) && (thePlate.isWithin3mAboveBottomInChainLocker))) {
                tC1side  = 0.5D;
              }
              else {
                passed_by_default = false ;
              }
            }
            else {
              passed_by_default = false ;
            }
          }
          else {
            passed_by_default = false ;
          }
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cofferdam))))) {
        // Weather deck plating is tested before inner bottom, so a plate flagged as both gets 1,
        // not 0.5.
        if (((thisIsaPlate) && ((thePlate.isWeatherDeckPlating)))) {
          tC1side  = 1D;
        }
        else if (((thisIsaPlate) && ((thePlate.isInnerBottomPlating)))) {
          tC1side  = 0.5D;
        }
        else if ((!(thisIsaPlate) || (!(thePlate.isWeatherDeckPlating) && !(thePlate.isInnerBottomPlating)))) {
          tC1side  = 0.5D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry_SpaceNo_Fuel_Oil_Pumproom))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry_SpaceNo_Fuel_Oil_Pumproom))))) {
        if (((thisIsaPlate) && ((thePlate.isWeatherDeckPlating)))) {
          tC1side  = 2D;
        }
        else if ((((thisIsaPlate) && ((thePlate.isWithinCorrosionZoneBelowDeck))) || ((!(thisIsaPlate) && ((theStiffener.isWithinCorrosionZoneBelowDeck)))))) {
          tC1side  = 1D;
        }
        else if ((!((thisIsaPlate) && (thePlate.isWeatherDeckPlating)) && !(((thisIsaPlate) && (thePlate.isWithinCorrosionZoneBelowDeck)) || (!(thisIsaPlate) && (theStiffener.isWithinCorrosionZoneBelowDeck))))) {
          tC1side  = 0.5D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Double_Hull_Ballast_Tank))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Double_Hull_Ballast_Tank))))) {
        // For a plate, inner bottom plating gives 2 before the corrosion zone is considered.
        if (((thisIsaPlate) && ((thePlate.isInnerBottomPlating)))) {
          tC1side  = 2D;
        }
        else if ((!(thisIsaPlate) || !(thePlate.isInnerBottomPlating))) {
          if ((((thisIsaPlate) && ((thePlate.isWithinCorrosionZoneBelowDeck))) || ((!(thisIsaPlate) && ((theStiffener.isWithinCorrosionZoneBelowDeck)))))) {
            if ((((thisIsaPlate) && ((thePlate.isWithinCorrosionZoneBelowDeck))) || ((!(thisIsaPlate) && ((theStiffener.isWithinCorrosionZoneBelowDeck)))))) {
              tC1side  = 1D;
            }
            else {
              passed_by_default = false ;
            }
          }
          else if ((!(thisIsaPlate) || !(thePlate.isWithinCorrosionZoneBelowDeck) || (!(thisIsaPlate) && (theStiffener.isWithinCorrosionZoneBelowDeck)))) {
            if ((!(thisIsaPlate) || !(thePlate.isWithinCorrosionZoneBelowDeck) || (!(thisIsaPlate) && (theStiffener.isWithinCorrosionZoneBelowDeck)))) {
              tC1side  = 0.5D;
            }
            else {
              passed_by_default = false ;
            }
          }
          else {
            passed_by_default = false ;
          }
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil_Tank))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fuel_Oil_Tank))))) {
        // Transverse bulkhead plates in a fuel oil tank are graded by height in the hold. Upper
        // gives 0.5, lower gives 1.5, and neither gives 1. Upper is checked first, so a plate
        // flagged both upper and lower gets 0.5.
        if (((thisIsaPlate) && ((thePlate.isTransvBHD)))) {
          // This reads thePlate without a thisIsaPlate guard. That is reached only when the outer
          // test has already established a plate.
          if (((thePlate.isAtUpperPartOfHold))) {
            if (((thePlate.isAtUpperPartOfHold))) {
              tC1side  = 0.5D;
            }
            else {
              passed_by_default = false ;
            }
          }
          else if ((!(thePlate.isAtUpperPartOfHold) && !(thePlate.isAtLowerPartOfHold))) {
            if ((!(thePlate.isAtUpperPartOfHold) && !(thePlate.isAtLowerPartOfHold))) {
              tC1side  = 1D;
            }
            else {
              passed_by_default = false ;
            }
          }
          else {
            if (((thePlate.isAtLowerPartOfHold))) {
              if (((thePlate.isAtLowerPartOfHold))) {
                tC1side  = 1.5D;
              }
              else {
                passed_by_default = false ;
              }
            }
            else {
              passed_by_default = false ;
            }
          }
        }
        else if (((thisIsaPlate) && ((thePlate.isLowerStoolPlate)))) {
          tC1side  = 2D;
        }
        else if (((thisIsaPlate) && ((thePlate.isInnerBottomPlating)))) {
          tC1side  = 2.5D;
        }
        else if (((thisIsaPlate) && ((thePlate.isSlopedHoppertankPlate)))) {
          tC1side  = 2.5D;
        }
        else if ((!(thisIsaPlate) || (!(thePlate.isTransvBHD) && !(thePlate.isInnerBottomPlating) && !(thePlate.isSlopedHoppertankPlate) && !(thePlate.isLowerStoolPlate)))) {
          tC1side  = 0.5D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HC_HC_ancillary_cargo_pump_roomCargo_Pump_Room))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HC_HC_ancillary_cargo_pump_roomCargo_Pump_Room))))) {
        // In a cargo pump room, inner bottom (3) is tested before weather deck (1.5). A plate with
        // both flags gets 3.
        if (((thisIsaPlate) && ((thePlate.isInnerBottomPlating)))) {
          tC1side  = 3D;
        }
        else if (((thisIsaPlate) && ((thePlate.isWeatherDeckPlating)))) {
          tC1side  = 1.5D;
        }
        else if ((!(thisIsaPlate) || (!(thePlate.isWeatherDeckPlating) && !(thePlate.isInnerBottomPlating)))) {
          tC1side  = 1D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry_Space_InCargo_Area))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry_Space_InCargo_Area))))) {
        if (((thisIsaPlate) && ((thePlate.isWeatherDeckPlating)))) {
          tC1side  = 1D;
        }
        else if ((!(thisIsaPlate) || !(thePlate.isWeatherDeckPlating))) {
          tC1side  = 0.5D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast_Water_Tank_Other_Than_Double_Hull_Ballast_Tank))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void_Space))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast_Water_Tank_Other_Than_Double_Hull_Ballast_Tank))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void_Space))))) {
        tC1side  = 0.5D;
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Machinery_Space))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Machinery_Space))))) {
        tC1side  = 0.5D;
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fresh_Water_Tank))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Lubricating_Oil_Tank))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Fresh_Water_Tank))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Lubricating_Oil_Tank))))) {
        // Both branches give 0.5, so the bottom shell flag does not change the result here.
        if (((thisIsaPlate) && ((thePlate.isBottomShellPlating)))) {
          tC1side  = 0.5D;
        }
        else if ((!(thisIsaPlate) || !(thePlate.isBottomShellPlating))) {
          tC1side  = 0.5D;
        }
        else {
          passed_by_default = false ;
        }
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo_Ballast_Tank_Cargo_Tank_Usable_For_Ballast))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo_Oil_Tank))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Accommodation_Space))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Pipe_Duct))) || ((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Other_Space))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo_Ballast_Tank_Cargo_Tank_Usable_For_Ballast))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo_Oil_Tank))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Accommodation_Space))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Pipe_Duct))) || (!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Other_Space))))) {
        tC1side  = 0.5D;
      }
      else if (((thisIsaPlate) && ((thePlate.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HC_HC_ancillary_trunk_cargotrunk))) || ((!(thisIsaPlate) && ((theStiffener.CurrentCompType==GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.HC_HC_ancillary_trunk_cargotrunk))))) {
        // This is the only compartment type that gives a zero addition, and it still returns true.
        tC1side  = 0D;
      }
      else {
        passed_by_default = false ;
      }
    }
    catch (System.Exception e__core7__)
    {
    _PreActionExceptionLog(e__core7__);
    }
    // The retval mirrors passed_by_default. The false branch below only writes false again.
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = passed_by_default;
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] { "tC1side"}, new object[] { tC1side});
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }
#endif

  /// <summary>
  /// This is a table lookup of S-N curve parameters in air by detail class. It returns false, with
  /// all outputs 0, for any class not listed.
  /// </summary>
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
  public bool Tbl_S_N_paramsAir_Jul2024 (GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, out double K2, out double m, out double delSig_q)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Class"}, new object[] { Class});
    }
    K2  = 0;
    m  = 0;
    delSig_q  = 0;
    bool passed_by_default = false;
    TableS_N_CurvesAir_Jul2024_Tablerule_Executed = true;
    try
    {
      passed_by_default = true ;
      // K2 is stored as 10^log10K2, for example 10^12.164 ≈ 1.459e12 for class C. Edit the
      // exponent, not K2. log10K2 is a class-level field shared by all calls, not a local.
      if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.A1))) {
        m  = 4;
        log10K2  = 15.118D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 127.24D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B1))) {
        m  = 4;
        log10K2  = 15.005D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 119.29D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B1_AirMod2024))) {
        m  = 4;
        log10K2  = 14.886D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 111.34D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2))) {
        // The slope m falls with class: 4 for A1/B1, 3.5 for the B2 variants and 3 for the C
        // classes. delSig_q falls with the class as well.
        m  = 3.5D;
        log10K2  = 13.64D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 96.21D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2_AirMod2024))) {
        m  = 3.5D;
        log10K2  = 13.473D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 86.2D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.B2_AirWeld_Improv_Mod2024))) {
        m  = 3.5D;
        log10K2  = 13.301D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 76.97D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C))) {
        m  = 3;
        log10K2  = 12.164D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 52.63D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C1))) {
        m  = 3;
        log10K2  = 12.01D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 46.78D;
      }
      else if (((Class==GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C2))) {
        m  = 3;
        log10K2  = 11.855D;
        K2  = (double)System.Math.Pow(10, log10K2);
        delSig_q  = 41.52D;
      }
      else {
        passed_by_default = false ;
      }
    }
    catch (System.Exception e__core7__)
    {
    _PreActionExceptionLog(e__core7__);
    }
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = passed_by_default;
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] { "K2", "m", "delSig_q"}, new object[] { K2, m, delSig_q});
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }
#endif


  /// <summary>
  /// Sub1 is tried first, and Sub2 only if Sub1 failed or exhaustive evaluation is on. In
  /// exhaustive mode, Sub2 runs anyway, but f_thick stays with Sub1 when Sub1 succeeded.
  /// </summary>
  public bool ThicknessEffect_Stiffener (MEnumStiffenerGroup stiffenerType, GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, double t_net, out double f_thick)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = ThicknessEffect_Stiffener_Sub1(stiffenerType, endConn, t_net, out f_thick) 
               ;
    // With exhaustive evaluation, the result is the OR of both sub-rules. f_thick comes from
    // the first one that holds.
    if (! GALDALOR_BRIX_Rules_Runtime_RetVal || GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation)  {
      if (ThicknessEffect_Stiffener_Sub2(stiffenerType, endConn, t_net, out var f_thick2) && !GALDALOR_BRIX_Rules_Runtime_RetVal) { f_thick = f_thick2; GALDALOR_BRIX_Rules_Runtime_RetVal = true; }
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// This gives the thickness exponent n per stiffener group. Enum value 0 is treated as "not set"
  /// and fails the rule with n = 0.
  /// </summary>
  bool ThicknessExponents (MEnumStiffenerGroup stiffenerType, out double n)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType"}, new object[] { stiffenerType});
    }
    n  = 0;
    CSRHFatigue_Evaluation_Ch9Sec2_ThicknessExponents_Executed = true;
    // The precondition compares the raw enum value with 0, not a named member.
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = (((Int32)stiffenerType)!=0);
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
      try
      {
        // Flat bar, T, half bulb and unsymmetric built-up profiles use n = 0.1. Every other
        // non-zero group gets n = 0, which makes the thickness factor 1 in ThicknessEffect.
        if (((stiffenerType==MEnumStiffenerGroup.FLAT_BAR_T_HALF_BULB_PROFILESFLAT_BAR_T_HALF_BULB_PROF) || (stiffenerType==MEnumStiffenerGroup.UNSYMMETRIC_BUILT_UP))) {
          n  = 0.1D;
        }
        else {
          n  = 0;
        }
      }
      catch (System.Exception e__core7__)
      {
      _TrueActionExceptionLog(e__core7__);
      }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] { "n"}, new object[] { n});
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// This computes the fatigue stress range at a stiffener hot spot and writes the results onto
  /// hotSpotLoadCase. It returns false without touching hotSpotLoadCase if the joint is not welded
  /// or either factor rule fails.
  /// </summary>
  public bool FatigueStressRangeForLoadCaseStiffener (bool isWeldedJoint, global::MEnumStiffenerGroup stiffenerType, double sigmaF, double t_flange_net, bool ignoreMeanStressEffect, GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, RR.HotSpotLoadCase hotSpotLoadCase)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isWeldedJoint", "stiffenerType", "sigmaF", "t_flange_net", "ignoreMeanStressEffect", "endConn", "hotSpotLoadCase"}, new object[] { isWeldedJoint, stiffenerType, sigmaF, t_flange_net, ignoreMeanStressEffect, endConn, hotSpotLoadCase});
    }
    double f_mean_ij  = 0;
    double f_thick  = 0;
    CSRHFatigue_Evaluation_Ch9Sec2_FatigueStressRangeForLoadCaseStiffener_Executed = true;
    // Short-circuit order: isWeldedJoint is checked first, then the thickness factor, then the
    // mean-stress factor. A failure skips the later calls, leaving their factors at 0.
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = ((isWeldedJoint) && ((ThicknessEffect_Stiffener(stiffenerType, endConn, t_flange_net, out f_thick)) && ((MeanStressEffect(isWeldedJoint, ignoreMeanStressEffect, hotSpotLoadCase.sigma_mean_ij, hotSpotLoadCase.delta_sigma_HS_ij, hotSpotLoadCase.f_e, out f_mean_ij)))));
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
      try
      {
        hotSpotLoadCase.f_thick  = f_thick;
        hotSpotLoadCase.f_mean_ij  = f_mean_ij;
        // R_eEq is floored at 315. For example, sigmaF = 235 gives 315, and sigmaF = 355 gives
        // 355.
        hotSpotLoadCase.R_eEq  = (double)System.Math.Max(315, sigmaF);
        // The result is the product of four factors. For example, f_e = 0.8, f_mean = 0.9, f_thick
        // = 1 and a hot-spot range of 100 give 72. A zero factor zeroes the range.
        hotSpotLoadCase.delta_sigma_FS_ij  = hotSpotLoadCase.f_e * f_mean_ij * f_thick * hotSpotLoadCase.delta_sigma_HS_ij;
      }
      catch (System.Exception e__core7__)
      {
      _TrueActionExceptionLog(e__core7__);
      }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] {  }, new object[] {  });
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// Sub1, Sub2 and Sub3 are tried in order until one succeeds. In exhaustive mode all three run,
  /// and f_mean_ij comes from the first one that succeeds.
  /// </summary>
  public bool MeanStressEffect (bool isWeldedJoint, bool ignoreMeanStressEffect, double sigma_m_ij, double delta_sigma_HS_ij, double f_e, out double f_mean_ij)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = MeanStressEffect_Sub1(isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e, out f_mean_ij) 
               ;
    if (! GALDALOR_BRIX_Rules_Runtime_RetVal || GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation)  {
      if (MeanStressEffect_Sub2(isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e, out var f_mean_ij2) && !GALDALOR_BRIX_Rules_Runtime_RetVal) { f_mean_ij = f_mean_ij2; GALDALOR_BRIX_Rules_Runtime_RetVal = true; }
    }
    if (! GALDALOR_BRIX_Rules_Runtime_RetVal || GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation)  {
      if (MeanStressEffect_Sub3(isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e, out var f_mean_ij3) && !GALDALOR_BRIX_Rules_Runtime_RetVal) { f_mean_ij = f_mean_ij3; GALDALOR_BRIX_Rules_Runtime_RetVal = true; }
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// Two alternative sub-rules decide isLowerPartOfHold. Sub2 runs only when Sub1 fails, unless
  /// evaluation is exhaustive.
  /// </summary>
  bool IsLowerPartOfHold_OK (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compartmentType, double yl, double zl, Allegro.TaskExecution.RuleErrorList ErrorList, out bool isLowerPartOfHold)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = IsLowerPartOfHold_OK_Sub1(crossSection, compartmentType, yl, zl, ErrorList, out isLowerPartOfHold) 
               ;
    if (! GALDALOR_BRIX_Rules_Runtime_RetVal || GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation)  {
      if (IsLowerPartOfHold_OK_Sub2(crossSection, compartmentType, yl, zl, ErrorList, out var isLowerPartOfHold2) && !GALDALOR_BRIX_Rules_Runtime_RetVal) { isLowerPartOfHold = isLowerPartOfHold2; GALDALOR_BRIX_Rules_Runtime_RetVal = true; }
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// This chains the lower-part-of-hold check into the corrosive-time lookup. If the first check
  /// fails, the time rule is skipped and T_C_25 stays 0.
  /// </summary>
  public bool TimeInCorrosiveEnvironment_OK (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compartmentType, double yl, double zl, Allegro.TaskExecution.RuleErrorList ErrorList, out double T_C_25)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList"}, new object[] { crossSection, compartmentType, yl, zl, ErrorList});
    }
    T_C_25  = 0;
    bool isLowerPartOfHold  = false;
    CSRHFatigue_Evaluation_Ch9Sec2_TimeInCorrosiveEnvironment_OK_Executed = true;
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = ((IsLowerPartOfHold_OK(crossSection, compartmentType, yl, zl, ErrorList, out isLowerPartOfHold)) && ((TimeInCorrosiveEnvironment(compartmentType, isLowerPartOfHold, out T_C_25))));
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] { "T_C_25"}, new object[] { T_C_25});
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// Deck pressure is zeroed only when all three hold: the level-1 position is one of the deck or
  /// shell strake kinds, the level-2 position is the main front bulkhead, and either side is
  /// external.
  /// </summary>
  bool IsPressureToBeZeroForDeck (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position, bool isCurrentCompartmentExternal, bool isAdjacentCompartmentExternal)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Position", "level2Position", "isCurrentCompartmentExternal", "isAdjacentCompartmentExternal"}, new object[] { level1Position, level2Position, isCurrentCompartmentExternal, isAdjacentCompartmentExternal});
    }
    CSRHFatigue_Evaluation_Ch9Sec2_IsPressureToBeZeroForDeck_Executed = true;
    // The three conditions are joined by AND. A deck member outside the main front bulkhead never
    // qualifies, whatever its external flags.
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = (((level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DECK || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.POOP_WEATHER_DECK || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.UP_DECK || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_AREA_STRAKES || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_BOTTOM_STRAKES || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_CENTER_STRAKES || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_SIDE_STRAKES || level1Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_UPPER_BILGE_STRAKES) && (level2Position==GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.MAIN_FRONT_BULKHEAD) && ((isCurrentCompartmentExternal) || (isAdjacentCompartmentExternal))));
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] {  }, new object[] {  });
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }

  /// <summary>
  /// Up to 25 the factor is 1. Above 25 it is (t_eff/25)^n; for example, t_eff = 30 and n = 0.1
  /// give 1.2^0.1 ≈ 1.018.
  /// </summary>
  public bool ThicknessEffect (double t_eff, double n, out double f_thick)
  {
    bool GALDALOR_BRIX_Rules_Runtime_RuleBaseExhaustiveEvaluation = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool GALDALOR_BRIX_Rules_Runtime_ExplanationRequested = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanatory);
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "t_eff", "n"}, new object[] { t_eff, n});
    }
    f_thick  = 0;
    CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectRules_Executed = true;
    // This rule has no precondition and always returns true, even if Pow throws and f_thick stays
    // 0.
    bool GALDALOR_BRIX_Rules_Runtime_RetVal = true;
    if (GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _TrueLog();
       }
      try
      {
        // The boundary 25 is inclusive, so exactly 25 gives 1 and the factor is continuous there.
        // A NaN t_eff fails this test and goes to the Pow branch.
        if (t_eff <= 25) {
          f_thick  = 1;
        }
        else {
          f_thick  = (double)System.Math.Pow(t_eff / 25, n);
        }
      }
      catch (System.Exception e__core7__)
      {
      _TrueActionExceptionLog(e__core7__);
      }
    }
    else if (!GALDALOR_BRIX_Rules_Runtime_RetVal) {
      if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
      _FalseLog();
       }
      GALDALOR_BRIX_Rules_Runtime_RetVal = false;
    }
    if (GALDALOR_BRIX_Rules_Runtime_ExplanationRequested) {
    rts.ExitPredicate(new string[] { "f_thick"}, new object[] { f_thick});
    }
    return GALDALOR_BRIX_Rules_Runtime_RetVal;
  }
}
}
