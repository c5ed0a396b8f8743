/*
 * Evaluates rule variants for the internal pressures, loads, permeability and cargo mass of a hull
 * compartment. Each variant is a boolean predicate that returns true only when its conditions
 * hold, and then delivers its value through an out parameter. Variants come in _Sub1/_Sub2 pairs
 * whose conditions split one case, such as the lower-stool top-plate test and its negation, or a
 * ship length of at least 120 versus below it. Each method sets its own _Executed member, zeroes
 * its output, runs a short-circuit chain of helper predicates that fill intermediate values, and
 * then computes the result. When rts is present at WorkbenchTrace level, entry, outcome and exit
 * are reported to it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using RuleInterfaces.CSRH;   // Rule interface namespace
using GALDALOR.Nauticus.Hull.Model; // HullModel data base API
using GALDALOR.Nauticus.Hull.CsisModel.Enums;   // Material enum API
using GALDALOR.BRIX.Rules; // EvaluationException API
namespace Scripting
{
  public partial class AllRuleBases
  {
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure2
    /// <summary>
    ///<MetaDataID>{7e55bfb6-4c8f-424a-8b7f-783fbf971123}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool pST_OK_Sub1(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, double zl, bool isWateright, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      // Tracing is active only when rts exists and is at WorkbenchTrace level. Every later trace
      // call is guarded by this flag, so nothing is reported otherwise and a null rts is never
      // dereferenced.
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      // Parameter names and values go in as two parallel arrays in the same order. The out
      // parameter is not included here and is reported on exit instead. Adding a parameter means
      // extending both arrays at the same position.
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWateright", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWateright, rlsdef, HSRDesignLoads, assessment });
      // p is zeroed before the condition, so a false result always leaves p at 0.0 for the caller.
      p = 0.0;
      // The executed flag is set before the condition is evaluated, so it records that the rule
      // was tried, whether or not it fires.
      HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure2_Executed = true;
      // Fires for liquid cargo when the segment is open or the compartment is a void space.
      // pST_OK_Sub2 instead needs a watertight segment and a non-void compartment. This line is
      // outside any try, so an exception from compLoad.LoadType or a helper reaches the caller.
      returnValue = (IsLiquidCargo_OK(compLoad.LoadType) && 
       (IsSegmentOpen_OK(isWateright) || IsVoidSpace_OK(compData.Type)));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // In these cases the testing pressure is fixed at zero.
          p = 0.0;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      // The exit report carries the value p holds at this point, which is 0.0 whenever the rule
      // did not fire.
      if (traceEnabled) rts.ExitPredicate(new string[] { "p" }, new object[] { p });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure
    /// <summary>
    ///<MetaDataID>{1bc577ff-ce8e-423c-854d-8a4ebebcac2d}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool pST_OK_Sub2(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, double zl, bool isWateright, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWateright", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWateright, rlsdef, HSRDesignLoads, assessment });
      p = 0.0;
      // Intermediate values start at 0.0, so they are defined even when short-circuiting skips the
      // helper that would fill them.
      double z0 = 0.0;  //defining  variable z0
      double zS = 0.0;  //defining  variable zS
      double zSHM = 0.0;  //defining  variable zSHM
      HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure_Executed = true;
      try
      {
        // The testing load height is multiplied by 1000 before it goes to ZST_OK; for example 12.5
        // becomes 12500. If reading it throws, the error is logged, zSHM stays 0.0 and the
        // condition below still runs with that value.
        zSHM = compData.TestingLoadHeight * 1000;
      }
      catch (Exception exception4)
      {
        _PreActionExceptionLog(exception4);
      }

      // Helpers run left to right and stop at the first false one. z0 and zS are therefore filled
      // only when every earlier test passes, and they are read only in the action, which runs only
      // when all five pass.
      returnValue = (IsLiquidCargo_OK(compLoad.LoadType) && 
       IsSegmentWatertight_OK(isWateright) && 
       !IsVoidSpace_OK(compData.Type) && 
       z_OK(zl, out z0) && 
       ZST_OK(shipHM, zSHM, rlsdef, HSRDesignLoads, assessment, out zS));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // The pressure is ten times the height difference; zS = 14 and z0 = 4 give p = 10 * 10 =
          // 100. No clamp is applied, so z0 above zS gives a negative value.
          p = ((10 * (zS - z0)));
        }
        catch (Exception exception5)
        {
          _TrueActionExceptionLog(exception5);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "p" }, new object[] { p });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2
    /// <summary>
    ///<MetaDataID>{59fe8955-752a-40b8-b4c3-fc3a2fe0fd8c}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Pbs_OK_Sub1(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double p)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
      p = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = true;
      // Dry bulk cargo at a position where IsZeroPressureForLowerStoolTopPlate_OK holds.
      // Pbs_OK_Sub2 uses the same cargo test with that check negated, so at most one of the two
      // fires. Sub2 also depends on its helpers succeeding.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // In this case the static dry bulk pressure is zero.
          p = 0.0;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "p" }, new object[] { p });
      return returnValue;
    }
    #endregion

    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure
    /// <summary>
    ///<MetaDataID>{e65129ae-c123-4ae3-9e62-dc21a36e82e1}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Pbs_OK_Sub2(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double p)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
      p = 0.0;
      double rhoCargo = 0.0;  //defining  variable rhoCargo
      double g0 = 0.0;  //defining  variable g0
      double Kc = 0.0;  //defining  variable Kc
      double hC = 0.0;  //defining  variable hC
      double hDB = 0.0;  //defining  variable hDB
      double z0 = 0.0;  //defining  variable z0
      HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = true;
      try
      {
        // Density is read before the condition. If the read throws, the error is logged and
        // rhoCargo stays 0.0, which makes the computed pressure 0.0 if the rule fires.
        rhoCargo = compLoad.Density;
      }
      catch (Exception exception5)
      {
        _PreActionExceptionLog(exception5);
      }

      // g0, Kc, hC, hDB and z0 are filled in this order by the chain. Any helper returning false
      // stops the chain and the rule does not fire.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && 
       g_OK(HSRCommon, out g0) && 
       Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && 
       hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && 
       hDB_OK(innerBottomHeightAtCL, out hDB) && 
       z_OK(zl, out z0));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // For example, rhoCargo 1.5, g0 9.81, Kc 0.6, hC 10, hDB 2 and z0 4 give 1.5 * 9.81 *
          // 0.6 * (10 + 2 - 4) = 70.632.
          p = ((rhoCargo * g0 * Kc * ((hC + hDB - z0))));
          // A point above hC + hDB makes the product negative, and it is raised to 0. With the
          // values above and z0 = 15, the product is -26.487 and p becomes 0.
          p = System.Math.Max(p, 0);
        }
        catch (Exception exception6)
        {
          _TrueActionExceptionLog(exception6);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "p" }, new object[] { p });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate
    /// <summary>
    ///<MetaDataID>{9c9b2348-51c7-4e32-8077-c5fccd357cd4}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Pbd_OK_Sub1(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
      Pbd = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = true;
      // Same gate as Pbs_OK_Sub1. The dynamic variant Pbd_OK_Sub2 uses the negated stool-plate
      // test, so both cannot fire for the same inputs.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // The dynamic pressure is zero here, and pressureData is not written by this variant.
          Pbd = 0.0;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo
    /// <summary>
    /// <MetaDataID>{8dc76803-0100-003a-0000-0006000061060500000400bb5bca22}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Pbd_OK_Sub2(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
      Pbd = 0.0;
      double rho_l = 0.0;  //defining  variable rho_l
      double a_x = 0.0;  //defining  variable a_x
      double a_y = 0.0;  //defining  variable a_y
      double a_z = 0.0;  //defining  variable a_z
      double fbeta = 0.0;  //defining  variable fbeta
      double Kc = 0.0;  //defining  variable Kc
      double hDB = 0.0;  //defining  variable hDB
      double hC = 0.0;  //defining  variable hC
      double x_bar_FT = 0.0;  //defining  variable x_bar_FT
      double y_bar_FT = 0.0;  //defining  variable y_bar_FT
      double z_bar_FT = 0.0;  //defining  variable z_bar_FT
      double xl = 0.0;  //defining  variable xl
      double yl1 = 0.0;  //defining  variable yl1
      double zl1 = 0.0;  //defining  variable zl1
      double f_dc = 0.0;  //defining  variable f_dc
      HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = true;
      try
      {
        Pbd = 0.0;
        // If reading the density throws, rho_l stays 0.0. Because rho_l multiplies the whole
        // formula, Pbd then comes out as 0 when the rule fires.
        rho_l = compLoad.Density;
      }
      catch (Exception exception12)
      {
        _PreActionExceptionLog(exception12);
      }

      // The order matters. z_bar_FT from zG_OK feeds aX_OK and aY_OK, and x_bar_FT and y_bar_FT
      // from xG_OK and yG_OK feed aZ_OK, so the centre-of-gravity helpers must stay ahead of the
      // acceleration helpers. yCg and zCg are scaled by 1000, while xCg goes to xG_OK unscaled.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && 
       xG_OK(shipHM, compData.xCg, out x_bar_FT) && 
       yG_OK(compData.yCg*1000, out y_bar_FT) && 
       zG_OK(compLoad, innerBottomHeightAtCL, compData.zCg * 1000, out z_bar_FT) && 
       aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z_bar_FT, out a_x) && 
       aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z_bar_FT, out a_y) && 
       aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x_bar_FT, y_bar_FT, out a_z) && 
       Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && 
       hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && 
       hDB_OK(innerBottomHeightAtCL, out hDB) && 
       x_OK(shipHM, x_dist, out xl) && 
       y_OK(yl, out yl1) && 
       z_OK(zl, out zl1) && 
       fBeta_OK(shipHM, rlsdef, assessment, out fbeta) && 
       f_dc_OK(assessment, out f_dc));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // Pressure is computed only below the level hDB + hC, and at or above it Pbd is 0. With
          // hDB = 2 and hC = 10, zl1 = 11.9 is computed while zl1 = 12 gives 0.
          if (zl1 < hDB + hC)
          {
            // For example, fbeta 1 and rho_l 1; a_x 1 with x_bar_FT - xl = 4 gives 1; a_y 2 with
            // y_bar_FT - yl1 = 2 gives 1; f_dc 1, Kc 0.5, a_z 2 and hC + hDB - zl1 = 3 give 3. Pbd
            // is then 5. No clamp is applied, so negative horizontal terms can make Pbd negative.
            Pbd = ((fbeta * rho_l * ((((0.25 * a_x * ((x_bar_FT - xl))) + (0.25 * a_y * ((y_bar_FT - yl1)))) + (f_dc * Kc * a_z * ((hC + hDB - zl1)))))));
          }
          else
          {
            Pbd = 0;
          }

          // The intermediates are copied into pressureData: isCurrentTank picks the curr or adj
          // fields, and k picks slot 1 or 2. They are stored even when the height test set Pbd to
          // 0, and any k other than 1 or 2 stores nothing.
          if (isCurrentTank && k == 1)
          {
            pressureData.a_x_curr_1 = a_x;
            pressureData.a_y_curr_1 = a_y;
            pressureData.a_z_curr_1 = a_z;
            pressureData.fbeta_curr_1 = fbeta;
            pressureData.rho_l_curr_1 = rho_l;
          }
          else if (isCurrentTank && k == 2)
          {
            pressureData.a_x_curr_2 = a_x;
            pressureData.a_y_curr_2 = a_y;
            pressureData.a_z_curr_2 = a_z;
            pressureData.fbeta_curr_2 = fbeta;
            pressureData.rho_l_curr_2 = rho_l;
          }
          else if (!isCurrentTank && k == 1)
          {
            pressureData.a_x_adj_1 = a_x;
            pressureData.a_y_adj_1 = a_y;
            pressureData.a_z_adj_1 = a_z;
            pressureData.fbeta_adj_1 = fbeta;
            pressureData.rho_l_adj_1 = rho_l;
          }
          else if (!isCurrentTank && k == 2)
          {
            pressureData.a_x_adj_2 = a_x;
            pressureData.a_y_adj_2 = a_y;
            pressureData.a_z_adj_2 = a_z;
            pressureData.fbeta_adj_2 = fbeta;
            pressureData.rho_l_adj_2 = rho_l;
          }

        }
        catch (Exception exception13)
        {
          // An exception here, for example from a null pressureData, is logged and the method
          // still returns true. Pbd keeps whatever was assigned before the failure.
          _TrueActionExceptionLog(exception13);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKAboveOrEqual120m
    /// <summary>
    /// If L is not mentioned required.
    /// <MetaDataID>{61169aa7-a1ca-4bef-9018-bf5c01d5cd6e}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool D0_OK_Sub1(Ship shipHM, out double D0)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
      D0 = 0.0;
      double shipLength = 0.0;  //defining  variable shipLength
      HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKAboveOrEqual120m_Executed = true;
      // L_OK supplies shipLength, and D0_OK_Sub2 tests shipLength < 120. Exactly one of the pair
      // fires when L_OK succeeds with a number. Neither fires if L_OK fails or shipLength is NaN,
      // since both comparisons are then false.
      returnValue = (L_OK(shipHM, out shipLength) && 
       shipLength >= 120);
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // A ship length of 120 or more gives the fixed value 2.4.
          D0 = 2.400000;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "D0" }, new object[] { D0 });
      return returnValue;
    }
    #endregion

    #region HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKLessThan120m
    /// <summary>
    /// If L is not mentioned required.
    /// <MetaDataID>{1f7456ec-7e56-4ca7-9a9f-6e8626a31d8c}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool D0_OK_Sub2(Ship shipHM, out double D0)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
      D0 = 0.0;
      double shipLength = 0.0;  //defining  variable shipLength
      HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKLessThan120m_Executed = true;
      returnValue = (L_OK(shipHM, out shipLength) && 
       shipLength < 120);
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // D0 grows linearly with length; a length of 100 gives 2.0. At 120 this formula would
          // also give 2.4, matching D0_OK_Sub1, so D0 has no jump at the boundary.
          D0 = ((0.02 * shipLength));
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "D0" }, new object[] { D0 });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2

    /// <summary>
    ///<MetaDataID>{5599eと320-2946-46e7-abc3-dd069da0eb74}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool PcsS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pCS)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
      pCS = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = true;




      // Same cargo and stool-plate gate as the other zero-value variants. PcsS_OK_Sub2 takes the
      // negated stool-plate case.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // The static shear load is zero in this case.
          pCS = 0.0;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
      return returnValue;
    }
    #endregion


    #region HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad
    /// <summary>
    ///<MetaDataID>{c23acf39-2cfb-452e-8e27-6a76544edbd8}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool PcsS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pCS)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
      pCS = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = true;
      // PcsSSBase_OK writes pCS directly, so there is no action block. If the cargo or stool-plate
      // test fails first, PcsSSBase_OK is never called and pCS stays 0.0. If PcsSSBase_OK itself
      // returns false, pCS keeps whatever that helper assigned.
      returnValue = (IsDryBulkCargo_OK(compLoad.LoadType) && 
       !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && 
       PcsSSBase_OK(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS));
      if (returnValue)
      {
        // The value is already in pCS, so the true path only reports the outcome.
        if (traceEnabled) _TrueLog();
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron
    /// <summary>
    ///<MetaDataID>{3c9fe432-b35b-4c0d-afd7-44b6eab15db1}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Permeability_OK_Sub1(CSRHCompartmentLoadFatigue compLoad, out double perm)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
      perm = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = true;
      // The default applies only when no permeability is specified and the cargo is bulk or iron
      // ore. With an unspecified permeability and any other load type, this rule and
      // Permeability_OK_Sub2 both return false, leaving perm at 0.0.
      returnValue = (IsNotPermeabilitySpecified_OK(compLoad.Permeability) && 
       (IsCargoBulk_OK(compLoad.LoadType) || 
       IsCargoIronOre_OK(compLoad.LoadType)));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // This is the default permeability for these cargoes when none is given.
          perm = 0.300000;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "perm" }, new object[] { perm });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified
    /// <summary>
    ///<MetaDataID>{37310b31-71a3-4955-b4b6-2feff7336c90}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool Permeability_OK_Sub2(CSRHCompartmentLoadFatigue compLoad, out double perm)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
      perm = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = true;
      // Applies whenever a permeability is specified, whatever the load type.
      returnValue = (IsPermeabilitySpecified_OK(compLoad.Permeability));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // The specified permeability is passed through unchanged.
          perm = compLoad.Permeability;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "perm" }, new object[] { perm });
      return returnValue;
    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass4
	    /// <summary>
	    ///<MetaDataID>{a8d72e83-3566-4ab7-9eb1-0f4d5a4bcc4b}</MetaDataID>
	    /// </summary>
	    [BusinessRule]
	    bool M_OK_Sub1(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double M)
	    {
	      bool returnValue = false;
	      if (rts != null)
	      {
	        bool doDetailedReport = rts.ExhaustiveEvaluation;
	      }
	      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
	      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, rlsdef, HSRDesignLoads });
	      M = 0.0;
	      double bulkCargoMass = 0.0;  //defining  variable bulkCargoMass
	      HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass4_Executed = true;
	      try
	      {
	        // If reading BulkCargoMass throws, the error is logged and bulkCargoMass stays 0.0.
	        // That value still passes the >= 0 test below, so the rule can fire with M = 0.
	        bulkCargoMass = compLoad.BulkCargoMass;
	      }
	      catch (Exception exception5)
	      {
	        _PreActionExceptionLog(exception5);
	      }
	
	      // Applies only for section scantlings; M_OK_Sub2 covers the other case. Negative masses
	      // fail, and so does NaN, because any comparison with NaN is false.
	      returnValue = (IsSectionScantlings_OK(HSRDesignLoads) && 
	       bulkCargoMass >= 0);
	      if (returnValue)
	      {
	        if (traceEnabled) _TrueLog();
	        try
	        {
	          M = bulkCargoMass;
	        }
	        catch (Exception exception6)
	        {
	          _TrueActionExceptionLog(exception6);
	        }
	      }
	      else if (!returnValue)
	      {
	        if (traceEnabled) _FalseLog();
	        returnValue = false;
	      }
	      if (traceEnabled) rts.ExitPredicate(new string[] { "M" }, new object[] { M });
	      return returnValue;
	    }
    #endregion
    #region HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass2
    /// <summary>
    ///<MetaDataID>{36c5de0e-1e27-43c5-87f0-d793ad70e217}</MetaDataID>
    /// </summary>
    [BusinessRule]
    bool M_OK_Sub2(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double M)
    {
      bool returnValue = false;
      if (rts != null)
      {
        bool doDetailedReport = rts.ExhaustiveEvaluation;
      }
      bool traceEnabled = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WorkbenchTrace;
      if (traceEnabled) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, rlsdef, HSRDesignLoads });
      M = 0.0;
      double Mhd = 0.0;  //defining  variable Mhd
      HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass2_Executed = true;
      // All five tests must hold: not section scantlings, BC-A notation, an alternate loading
      // condition, a fatigue analysis, and an Mhd value accepted by Mhd_OK from compData.Mhd. If
      // any one fails, M stays at 0.0.
      returnValue = (IsNotSectionScantlings_OK(HSRDesignLoads) && 
       IsBulkCarrierNotation_BC_A_OK(shipHM) && 
       IsAlternateLoadingCondition_OK(compLoad.LoadType) && 
       IsFatigueAnalysis_OK(rlsdef) && 
       Mhd_OK(compData.Mhd, out Mhd));
      if (returnValue)
      {
        if (traceEnabled) _TrueLog();
        try
        {
          // M takes the value Mhd_OK delivered, not compData.Mhd read directly.
          M = Mhd;
        }
        catch (Exception exception1)
        {
          _TrueActionExceptionLog(exception1);
        }
      }
      else if (!returnValue)
      {
        if (traceEnabled) _FalseLog();
        returnValue = false;
      }
      if (traceEnabled) rts.ExitPredicate(new string[] { "M" }, new object[] { M });
      return returnValue;
    }
    #endregion
  }
}
