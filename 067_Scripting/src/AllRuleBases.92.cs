/*
 * Holds branch predicates of a partial rule class that compute internal-pressure values,
 * permeability, heights and panel angles for ship compartments. Every method follows the same
 * shape: decide whether trace logging is on, report its inputs to the runtime service, reset its
 * out values to zero, set an executed-flag field, then evaluate a guard built from other *_OK
 * predicates that both test conditions and produce intermediate values through out parameters.
 * Only when the guard holds are the outputs computed, inside a try/catch that logs instead of
 * rethrowing. The outputs are then reported back and the guard result is returned, so a caller
 * learns whether this branch applied and reads the outs.
 */
namespace Scripting;

using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using System;
using System.Linq;

public partial class AllRuleBases {
  /// <summary>
  /// Branch for dry bulk cargo where the lower stool top plate is not given zero pressure. pCS has
  /// no separate computation step: its value is whatever PcsSSBase_OK writes through its out
  /// parameter while the guard is evaluated.
  /// </summary>
  private bool PcsS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    // Logging is enabled only when a runtime service exists and runs at BusinessLevel; a null rts
    // silently disables every logging call below.
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      // The name array and the value array are parallel, so an argument added to the signature
      // must be added at the same position in both.
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "HSRCommon",
          "compData",
          "compLoad",
          "level1Pos",
          "level2Pos",
          "slope",
          "innerBottomHeightAtCL",
          "yl",
          "zl",
          "rlsdef",
          "HSRDesignLoads" },
          new object[] { shipHM,
          HSRCommon,
          compData,
          compLoad,
          level1Pos,
          level2Pos,
          slope,
          innerBottomHeightAtCL,
          yl,
          zl,
          rlsdef,
          HSRDesignLoads });
    }
    // Out parameters must be assigned on every path, and zero is the value reported when the guard
    // stops before PcsSSBase_OK runs.
    pCS = 0;
    // The flag is set before the guard, so it records that this branch was tried, not that it
    // matched.
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = true;
    // The && chain short-circuits left to right, so PcsSSBase_OK and its pCS output are only
    // reached for dry bulk cargo whose stool top plate is not zero-pressure.
    OK_Sub1 = IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos,
        HSRDesignLoads) && this.PcsSSBase_OK(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope,
        innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    // Reports the final output under its parameter name, whether the guard passed or failed.
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "pCS" },
          new object[] { pCS });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Branch giving a default permeability when none is specified and the cargo is bulk or iron ore.
  /// </summary>
  private bool Permeability_OK_Sub1(DNVRV5CompartmentLoad compLoad, out double perm) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "compLoad" },
          new object[] { compLoad });
    }
    perm = 0.0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = true;
    // Both cargo tests share one parenthesised group, so either cargo type qualifies, but only
    // together with an unspecified permeability.
    OK_Sub1 = IsNotPermeabilitySpecified_OK(compLoad.Permeability) &&
    (IsCargoBulk_OK(compLoad.LoadType) || IsCargoIronOre_OK(compLoad.LoadType));
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // Fixed default, e.g. an iron ore load with no permeability set gets perm = 0.3.
        perm = (0.3);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "perm" },
          new object[] { perm });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Branch that takes the permeability already stored on the load, but only when it is strictly
  /// positive.
  /// </summary>
  private bool Permeability_OK_Sub2(DNVRV5CompartmentLoad compLoad, out double perm) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "compLoad" },
          new object[] { compLoad });
    }
    perm = 0.0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = true;
    // A stored value of 0.0 or below fails here, so perm stays 0.0 and the method returns false; a
    // stored 0.6 passes through unchanged.
    OK_Sub1 = compLoad.Permeability > 0.0;
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        perm = (compLoad.Permeability);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "perm" },
          new object[] { perm });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Internal pressure for a liquid load in the ballast water exchange scenario, summing a static
  /// part from P_ls_2_OK and a dynamic part from Pld_OK.
  /// </summary>
  private bool pInternalPressure_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "compartment",
          "compLoad",
          "prCSDimensions",
          "x",
          "yl",
          "zl",
          "isWaterTight",
          "level1Pos",
          "slope",
          "level2Pos",
          "HSRCommon",
          "rlsdef",
          "HSRDesignLoads",
          "pressureData",
          "assessment",
          "k",
          "isCurrentTank" },
          new object[] { shipHM,
          compartment,
          compLoad,
          prCSDimensions,
          x,
          yl,
          zl,
          isWaterTight,
          level1Pos,
          slope,
          level2Pos,
          HSRCommon,
          rlsdef,
          HSRDesignLoads,
          pressureData,
          assessment,
          k,
          isCurrentTank });
    }
    pI = 0;
    pStatic = 0;
    pDynamic = 0;
    double pLs = 0;
    double pSLD = 0;
    double InnerBottomHeightCL = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = true;
    // A failure reading the inner bottom height is only logged; InnerBottomHeightCL then stays 0
    // and the guard still runs with that value.
    try {
      InnerBottomHeightCL = (prCSDimensions.InnerBottomHeightCL);
    } catch(System.Exception exc) {
      _PreActionExceptionLog(exc);
    }
    // P_ls_2_OK runs before Pld_OK, and neither runs unless the scenario and load-type tests pass,
    // so pLs and pSLD stay 0 when an earlier test fails.
    OK_Sub1 = IsBallastWaterExchange_OK(rlsdef) && IsLiquidLoad_OK(compLoad.LoadType) && P_ls_2_OK(HSRCommon, 
    compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out pLs) && Pld_OK(shipHM, compartment, 
    HSRCommon, compLoad, x, yl, zl, InnerBottomHeightCL, isWaterTight, rlsdef, HSRDesignLoads, pressureData, 
    assessment, k, isCurrentTank, out pSLD);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // Only the total is clamped at zero; e.g. pLs = 20 and pSLD = -30 give pI = 0 while
        // pStatic = 20 and pDynamic = -30 are kept as computed.
        pI = Math.Max(pLs + pSLD, 0.0);
        pStatic = (pLs);
        pDynamic = (pSLD);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "pI",
          "pStatic",
          "pDynamic" },
          new object[] { pI,
          pStatic,
          pDynamic });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Internal pressure for a liquid load in the extreme seagoing scenario or in a compliance
  /// verification assessment; the dynamic part is computed in the guard, the static part only after
  /// it passes.
  /// </summary>
  private bool pInternalPressure_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "compartment",
          "compLoad",
          "prCSDimensions",
          "x",
          "yl",
          "zl",
          "isWaterTight",
          "level1Pos",
          "slope",
          "level2Pos",
          "HSRCommon",
          "rlsdef",
          "HSRDesignLoads",
          "pressureData",
          "assessment",
          "k",
          "isCurrentTank" },
          new object[] { shipHM,
          compartment,
          compLoad,
          prCSDimensions,
          x,
          yl,
          zl,
          isWaterTight,
          level1Pos,
          slope,
          level2Pos,
          HSRCommon,
          rlsdef,
          HSRDesignLoads,
          pressureData,
          assessment,
          k,
          isCurrentTank });
    }
    pI = 0;
    pStatic = 0;
    pDynamic = 0;
    double pLs = 0;
    double pSLD = 0;
    double aStatic = 0;
    double InnerBottomHeightCL = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = true;
    try {
      InnerBottomHeightCL = (prCSDimensions.InnerBottomHeightCL);
    } catch(System.Exception exc) {
      _PreActionExceptionLog(exc);
    }
    // Pld_OK is the only value-producing call in the guard, so pSLD is known before the static
    // formula is chosen.
    OK_Sub1 = (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.eComplianceVerification) && IsLiquidLoad_OK(compLoad.LoadType) && Pld_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, InnerBottomHeightCL, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pSLD);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // When the scenario is extreme seagoing, this branch wins even if the assessment is also
        // compliance verification, because the second test sits in an else-if.
        if(IsSeagoingExtremeCondition_OK(rlsdef)) {
          // The boolean result of P_ls_1_OK is not checked; whatever it writes to aStatic becomes
          // pLs.
          P_ls_1_OK(HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out aStatic);
          pLs = aStatic;
        } else if(assessment == AssessmentType.eComplianceVerification) {
          // In compliance verification the static part comes from Pls_OK instead, written straight
          // into pLs; its boolean result is likewise not checked.
          Pls_OK(shipHM, compartment, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, out pLs);
        }
        // Same clamping as the other branches: the sum is floored at zero while the two parts are
        // reported unclamped.
        pI = Math.Max(pLs + pSLD, 0.0);
        pStatic = (pLs);
        pDynamic = (pSLD);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "pI",
          "pStatic",
          "pDynamic" },
          new object[] { pI,
          pStatic,
          pDynamic });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Internal pressure for dry bulk cargo in the extreme seagoing scenario or in compliance
  /// verification, with both static (pbs) and dynamic (pbd) parts computed inside the guard.
  /// </summary>
  private bool pInternalPressure_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "compartment",
          "compLoad",
          "prCSDimensions",
          "x",
          "yl",
          "zl",
          "isWaterTight",
          "level1Pos",
          "slope",
          "level2Pos",
          "HSRCommon",
          "rlsdef",
          "HSRDesignLoads",
          "pressureData",
          "assessment",
          "k",
          "isCurrentTank" },
          new object[] { shipHM,
          compartment,
          compLoad,
          prCSDimensions,
          x,
          yl,
          zl,
          isWaterTight,
          level1Pos,
          slope,
          level2Pos,
          HSRCommon,
          rlsdef,
          HSRDesignLoads,
          pressureData,
          assessment,
          k,
          isCurrentTank });
    }
    pI = 0;
    pStatic = 0;
    pDynamic = 0;
    double pbs = 0;
    double pbd = 0;
    double InnerBottomHeightCL = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = true;
    try {
      InnerBottomHeightCL = (prCSDimensions.InnerBottomHeightCL);
    } catch(System.Exception exc) {
      _PreActionExceptionLog(exc);
    }
    // The parenthesised group requires dry bulk cargo first, then Pbs_OK, then Pbd_OK; a false
    // result from Pbs_OK skips Pbd_OK, leaving pbd at 0.
    OK_Sub1 = (IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.eComplianceVerification) &&
    (IsDryBulkCargo_OK(compLoad.LoadType) && Pbs_OK(shipHM, compartment, compLoad, level1Pos, level2Pos,
    slope, InnerBottomHeightCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out pbs) &&
    Pbd_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, InnerBottomHeightCL, x, yl, zl,
    HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pbd));
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // The total is floored at zero, e.g. pbs = 40 and pbd = -10 give pI = 30.
        pI = Math.Max(pbs + pbd, 0.0);
        pStatic = (pbs);
        pDynamic = (pbd);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "pI",
          "pStatic",
          "pDynamic" },
          new object[] { pI,
          pStatic,
          pDynamic });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Empty-hold branch: its guard is the constant true, so whenever it is called it applies and
  /// reports zero total, static and dynamic pressure.
  /// </summary>
  private bool pInternalPressure_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "compartment",
          "compLoad",
          "prCSDimensions",
          "x",
          "yl",
          "zl",
          "isWaterTight",
          "level1Pos",
          "slope",
          "level2Pos",
          "HSRCommon",
          "rlsdef",
          "HSRDesignLoads",
          "pressureData",
          "assessment",
          "k",
          "isCurrentTank" },
          new object[] { shipHM,
          compartment,
          compLoad,
          prCSDimensions,
          x,
          yl,
          zl,
          isWaterTight,
          level1Pos,
          slope,
          level2Pos,
          HSRCommon,
          rlsdef,
          HSRDesignLoads,
          pressureData,
          assessment,
          k,
          isCurrentTank });
    }
    pI = 0;
    pStatic = 0;
    pDynamic = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = true;
    OK_Sub1 = true;
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        pI = (0.0);
        pStatic = (0.0);
        pDynamic = (0.0);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "pI",
          "pStatic",
          "pDynamic" },
          new object[] { pI,
          pStatic,
          pDynamic });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Converts a topside bottom height by dividing by 1000, accepting only strictly positive input;
  /// e.g. 2500 gives zTSB = 2.5.
  /// </summary>
  private bool zTopsideBottom_OK_Sub1(double zTopsideBottom, out double zTSB) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "zTopsideBottom" },
          new object[] { zTopsideBottom });
    }
    zTSB = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = true;
    // Zero fails here and leaves zTSB at 0 with a false result, unlike the companion branch that
    // accepts zero.
    OK_Sub1 = zTopsideBottom > 0.0;
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        zTSB = (zTopsideBottom / (1000.0));
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "zTSB" },
          new object[] { zTSB });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Same division by 1000 as the previous branch, but the guard is &gt;= 0, so an input of 0 is
  /// accepted and returns true with zTB = 0.
  /// </summary>
  private bool zTopsideBottom_OK_Sub2(double zTopsideBottom, out double zTB) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "zTopsideBottom" },
          new object[] { zTopsideBottom });
    }
    zTB = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = true;
    OK_Sub1 = zTopsideBottom >= 0.0;
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        zTB = (zTopsideBottom / (1000.0));
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "zTB" },
          new object[] { zTB });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Slope angle in degrees for a hopper tank top panel, derived from the hopper height and the
  /// difference between the bounding breadth and the inner bottom breadth.
  /// </summary>
  private bool GetPanelAlpha_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "HSRCommon",
          "compData",
          "compLoad",
          "level1Pos",
          "level2Pos",
          "slope",
          "zBotHopper",
          "zTopHopper",
          "innerBottomBreadth" },
          new object[] { shipHM,
          HSRCommon,
          compData,
          compLoad,
          level1Pos,
          level2Pos,
          slope,
          zBotHopper,
          zTopHopper,
          innerBottomBreadth });
    }
    PanelAlpha = 0;
    double bIB = 0;
    double Bh = 0;
    double hHPL = 0;
    double pi = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = true;
    // Bh > bIB is tested last, after Bib_OK and Bh_OK have filled bIB and Bh, and it keeps the
    // denominator below strictly positive; the bounding breadth is multiplied by 1000 before Bh_OK
    // receives it.
    OK_Sub1 = IsHopperTankTop_OK(level1Pos) && Bib_OK(innerBottomBreadth, out bIB) && Bh_OK(compData.BoundingBreadth * 1000, out Bh) && hHPL_OK(zBotHopper, zTopHopper, out hHPL) && Bh > bIB;
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // 4 * atan(1) equals pi, used to convert the arctangent from radians to degrees.
        pi = (4 * Math.Atan(1));
        // Twice hHPL over the breadth difference is the tangent of the angle; e.g. hHPL = 2, Bh =
        // 20, bIB = 16 gives 4 / 4 = 1, atan(1) = pi/4, so PanelAlpha = 45.
        PanelAlpha = (180 / pi * Math.Atan(2 * hHPL / (Bh - bIB)));
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "PanelAlpha" },
          new object[] { PanelAlpha });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Assigns 90 degrees when the panel is any of the listed bulkhead, vertical upper stool, inner
  /// side or side shell positions; one matching test is enough.
  /// </summary>
  private bool GetPanelAlpha_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "HSRCommon",
          "compData",
          "compLoad",
          "level1Pos",
          "level2Pos",
          "slope",
          "zBotHopper",
          "zTopHopper",
          "innerBottomBreadth" },
          new object[] { shipHM,
          HSRCommon,
          compData,
          compLoad,
          level1Pos,
          level2Pos,
          slope,
          zBotHopper,
          zTopHopper,
          innerBottomBreadth });
    }
    PanelAlpha = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = true;
    OK_Sub1 = IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) || IsVerticalUpperStoolPlate_OK(level1Pos, slope) || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        PanelAlpha = (90);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "PanelAlpha" },
          new object[] { PanelAlpha });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Assigns 0 degrees when the panel is inner bottom plating; any other position leaves PanelAlpha
  /// at 0 but returns false.
  /// </summary>
  private bool GetPanelAlpha_Sub3(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "HSRCommon",
          "compData",
          "compLoad",
          "level1Pos",
          "level2Pos",
          "slope",
          "zBotHopper",
          "zTopHopper",
          "innerBottomBreadth" },
          new object[] { shipHM,
          HSRCommon,
          compData,
          compLoad,
          level1Pos,
          level2Pos,
          slope,
          zBotHopper,
          zTopHopper,
          innerBottomBreadth });
    }
    PanelAlpha = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = true;
    OK_Sub1 = IsInnerBottomPlating_OK(level1Pos);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        PanelAlpha = (0);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "PanelAlpha" },
          new object[] { PanelAlpha });
    }
    return OK_Sub1;
  }
  /// <summary>
  /// Cargo height in a hold not loaded to the upper deck: filling height above the double bottom,
  /// reduced toward the sides by a surface slope set by the cargo's angle of repose.
  /// </summary>
  private bool hC_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double hC) {
    bool OK_Sub1 = false;
    if(this.rts != null && this.rts.ExhaustiveEvaluation) {
      // no-op
    }
    bool predicateLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessLevel;
    if(predicateLogging) {
      this.rts.EnterPredicate(
          System.Reflection.MethodBase.GetCurrentMethod(),
          new string[] { "shipHM",
          "HSRCommon",
          "compData",
          "compLoad",
          "innerBottomHeightAtCL",
          "yl",
          "rlsdef",
          "HSRDesignLoads" },
          new object[] { shipHM,
          HSRCommon,
          compData,
          compLoad,
          innerBottomHeightAtCL,
          yl,
          rlsdef,
          HSRDesignLoads });
    }
    hC = 0;
    double hDB = 0;
    double Bh = 0;
    double y = 0;
    double AngleOfRepose = 0;
    double angleOfInternalFriction = 0;
    this.HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = true;
    // Each helper in the chain fills one input in order (hDB, Bh, y, repose angle, then its radian
    // form), so a failure stops the chain and leaves the later values at 0; the breadth is
    // multiplied by 1000 before Bh_OK receives it.
    OK_Sub1 = IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && hDB_OK(innerBottomHeightAtCL, out hDB) && Bh_OK(compData.BoundingBreadth * 1000, out Bh) && y_OK(yl, out y) && AngleOfRepose_OK(compLoad, out AngleOfRepose) && DegreesToRadians_OK(HSRCommon, AngleOfRepose, out angleOfInternalFriction);
    if(OK_Sub1) {
      if(predicateLogging) {
        _TrueLog();
      }
      try {
        // Starts from the filling height measured above the double bottom height.
        hC = (compLoad.FillingHeight - hDB);
        // Points within a quarter of the breadth from the centreline keep the full height; beyond
        // that the height falls linearly with distance at the tangent of half the friction angle.
        if(Math.Abs(y) > Bh / 4) {
          // E.g. hC = 8, Bh = 20 and y = 8 give an excess of 8 - 5 = 3; a 60 degree angle gives
          // tan(30 degrees) ≈ 0.577, so hC ≈ 8 - 1.73 = 6.27.
          hC = (hC - (Math.Abs(y) - Bh / 4) * Math.Tan(angleOfInternalFriction / 2));
        }
        // Negative heights, from a filling height below the double bottom or a large side
        // reduction, are floored at 0.
        hC = Math.Max(hC, 0);
      } catch(System.Exception exc) {
        _TrueActionExceptionLog(exc);
      }
    } else if(!OK_Sub1) {
      if(predicateLogging) {
        _FalseLog();
      }
      OK_Sub1 = false;
    }
    if(predicateLogging) {
      this.rts.ExitPredicate(
          new string[] { "hC" },
          new object[] { hC });
    }
    return OK_Sub1;
  }
}
