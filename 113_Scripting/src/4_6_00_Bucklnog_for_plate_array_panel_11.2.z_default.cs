/*
 * Computes values for internal-pressure rule checks as boolean predicates on the shared partial
 * class: a breadth b2 from cargo and hopper geometry, heel-shifted z coordinates, roll and pitch
 * heights, flooded heights and ullage factors, and sloshing coefficients, pressures, lengths and a
 * wash bulkhead ratio. The methods share one shape: they take tracing flags from rts, report
 * inputs through EnterPredicate when tracing, set their out values first, set their own _Executed
 * field, and set result from other _OK predicates or to a fixed true. They then compute inside a
 * try that logs exceptions, report outputs through ExitPredicate and return result. hRoll_OK and
 * hPitch_OK both reuse bfs_OK, while the sloshing methods take plain numbers and call nothing.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using GALDALOR.BRIX.Rules.Runtime;
using System.Xml.Schema;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;


namespace Scripting
{
public partial class AllRuleBases {
   /// <summary>
   /// Returns true only if all eight predicates in its chain succeed. In that case it sets b2 from
   /// P_hld, the cargo density, lower stool volume, tank length, hopper height h_HPL, the two
   /// breadths and half the angle of repose. When a check fails, b2 stays 0.0 and false is
   /// returned. An exception inside the formula is logged and true is still returned.
   /// </summary>
   private bool b2_HeavyBulkBelowHopper (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                                         RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                                         GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData,
                                         GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,
                                         double zBotHopper,
                                         double zTopHopper,
                                         double innerBottomBreadth,
                                         RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                                         RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                         out double b2)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    // Every trace call below (EnterPredicate, _TrueLog, _FalseLog, ExitPredicate) depends on this
    // flag, so with rts null or a service level other than Competitive the method runs with no
    // tracing.
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    // The name array and the value array are paired by position, so a parameter added to the
    // signature has to go into both at the same index.
    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "HSRCommon", "compData", "compLoad", "zBotHopper", "zTopHopper", "innerBottomBreadth", "rlsdef", "HSRDesignLoads" },
                     new object[]{  shipHM,   HSRCommon,   compData,   compLoad,   zBotHopper,   zTopHopper,   innerBottomBreadth,   rlsdef,   HSRDesignLoads});
    #region DECLARATIONS

    // The out value is assigned before any check, so it holds a defined 0.0 on every path that
    // leaves early or throws inside the formula's try.
    b2         = 0.0;

    double P_hld              = 0.0; /* kN/m^2           - HSR 4.6.5.6*/
    double B_ib               = 0.0; /* m                - inner bottom breadth*/
    double B                  = 0.0; /* m                - BoundingBreadth*/
    double W_ls               = 0.0; /* m^3              - lower stool volume*/
    double l_tk_h             = 0.0; /* m                - length of internal tank*/
    double rho_cargo          = 0.0; /* kg/m^3           - density*/
    double h_HPL              = 0.0; /* m                - hold floor slope*/
    double alpha_repose       = 0.0; /* degrees          - angle of repose*/
    double alpha_repose_Rad   = 0.0; /* rad              - angle of repose*/


    #endregion DECLARATIONS

  
#region STATEMENTS
    // Set on every call before any check, so it records that the predicate was reached, not that
    // it passed.
    HSR_Ch4_Sc6_InternalPressuresAndForces_B2_HeavyBulkBelowHopper_Executed = true;
    //-- Get Input Data ---------------------------------------------------------------------


    {
       try {
          // Read in its own try, so a failed read is logged and leaves rho_cargo at 0.0 while the
          // chain below still runs.
          rho_cargo = compLoad.Density; /* (Model.CompartmentLoad) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }

    // The && chain stops at the first predicate that returns false, which leaves that value and
    // every later one at 0.0. BoundingBreadth and Length are multiplied by 1000 before they reach
    // Bh_OK and Lh_OK, while innerBottomBreadth goes to Bib_OK as given. These member reads sit
    // outside any try, so an exception from them leaves the method.
    result = M_OK(shipHM,compData,compLoad,rlsdef,HSRDesignLoads,out P_hld)
       && Bib_OK(innerBottomBreadth,out B_ib)
       && Bh_OK(compData.BoundingBreadth * 1000,out B)       /* (Model.CSRHCompartmentData) */
       && VTS_OK(compData.LowerStoolVolume,out W_ls)
       && Lh_OK(compData.Length * 1000,out l_tk_h)
       && hHPL_OK(zBotHopper,zTopHopper,out h_HPL)
       && AngleOfRepose_OK(compLoad,out alpha_repose)
       && DegreesToRadians_OK(HSRCommon,alpha_repose,out alpha_repose_Rad);

    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Because 1 / l_tk_h * (...) divides the whole bracket, the numerator is (P_hld /
           // rho_cargo + W_ls) / l_tk_h + 0.5 * h_HPL * B_ib^2 / (B - B_ib). The denominator is
           // 0.5 * (h_HPL / (B - B_ib) + 0.375 * tan(alpha_repose_Rad / 2)). Example: P_hld 1000,
           // rho_cargo 2, W_ls 100 and l_tk_h 20 give 30; h_HPL 2, B_ib 10 and B 14 add 25, giving
           // 55. With a half-angle tangent of 0.4 the denominator is 0.5 * (0.5 + 0.15) = 0.325,
           // so b2 = sqrt(169.2) ≈ 13.0.
           b2 = Math.Sqrt((1 / l_tk_h * ( P_hld / rho_cargo + W_ls) + 0.5 * h_HPL * Math.Pow(B_ib,2) / (B - B_ib)) /
                ( 0.5 * (h_HPL / (B - B_ib) + 0.375 * Math.Tan(alpha_repose_Rad/2))));
       } catch(Exception ex) {
           // Double arithmetic does not throw on division by zero or on a negative square root, so
           // those cases give infinity or NaN in b2 rather than reaching this handler. A logged
           // exception here still leaves result true.
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    // The exit trace reports b2 on both paths, so a failed evaluation shows 0.0.
    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"b2"},
                 new object[]{ b2});

    return result;
  }

    /// <summary>
    /// Inverts IsBallastTank_OK for the given compartment type. It has no out value, and its result
    /// depends only on that call.
    /// </summary>
    private bool IsNotBallastTank_OK (GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType) {
        var result                     = false;
        var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
        var traceThisCompetePredicate  = (rts != null
                                          && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

        if (traceThisCompetePredicate)
           rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                     new string[]{"compDataType" },
                     new object[]{compDataType});

      
    #region STATEMENTS
      HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = true;

        result = !IsBallastTank_OK(compDataType);

        if (result) { // true
        if(traceThisCompetePredicate) _TrueLog();

        } else if (!result) { // false
        if(traceThisCompetePredicate) _FalseLog();
        result = false;
        }



      #endregion STATEMENTS

        // No outputs are traced because the predicate's only product is its boolean result.
        if (traceThisCompetePredicate)
           rts.ExitPredicate(new string[]{},
                     new object[]{});

        return result;
    }

  /// <summary>
  /// Returns true when psiY_OK and DegreesToRadians_OK both succeed, and then sets z from the first
  /// heel pair in lo. zRotatedSb_OK below is the same except that it reads the second pair.
  /// </summary>
  private bool zRotatedPo_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                              RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                              RuleInterfaces.CSRH.RLOADS lo,
                              RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                              RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                              RuleInterfaces.CSRH.AssessmentType assessment,
                              out double z)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "HSRCommon", "lo", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[]{  shipHM,   HSRCommon,   lo,   rlsdef,   HSRDesignLoads,   assessment});
    #region DECLARATIONS

    z         = 0.0;

    double psiY                = 0.0; /* degrees/radians ||*/
    double psiY_Rad            = 0.0; /* radians ||*/
    // These nulls and the zero are passed to psiY_OK in place of a compartment, its load and a
    // fatigue load, so the angle is obtained without any compartment data.
    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad_null = null;
    double fatigueCLoad_null   = 0.0;
    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData_null = null;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedPo_OK_Executed = true;

    // DegreesToRadians_OK runs only after psiY_OK succeeds. If either one fails, z stays 0.0 and
    // false is returned.
    result = psiY_OK(shipHM,HSRCommon,compData_null,compLoad_null,fatigueCLoad_null,rlsdef,HSRDesignLoads,assessment,out psiY)
       && DegreesToRadians_OK(HSRCommon,psiY,out psiY_Rad);

    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Shifts the vertical coordinate by the transverse offset times the sine of the angle.
           // With zmax_heel1 15, ymax_heel1 10 and psiY_Rad equal to π/6, z = 15 + 10 * 0.5 = 20.
           // A negative angle or offset lowers z.
           z = lo.zmax_heel1 + lo.ymax_heel1 * Math.Sin(psiY_Rad);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"z"},
                 new object[]{ z});

    return result;
  }

  /// <summary>
  /// Same chain and trace as zRotatedPo_OK; only the heel fields read from lo differ.
  /// </summary>
  private bool zRotatedSb_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                              RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                              RuleInterfaces.CSRH.RLOADS lo,
                              RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                              RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                              RuleInterfaces.CSRH.AssessmentType assessment,
                              out double z)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "HSRCommon", "lo", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[]{  shipHM,   HSRCommon,   lo,   rlsdef,   HSRDesignLoads,   assessment});
    #region DECLARATIONS

    z         = 0.0;

    double psiY                = 0.0; /* degrees/radians ||*/
    double psiY_Rad            = 0.0; /* radians ||*/
    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad_null = null;
    double fatigueCLoad_null   = 0.0;
    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData_null = null;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedSb_OK_Executed = true;

    result = psiY_OK(shipHM,HSRCommon,compData_null,compLoad_null,fatigueCLoad_null,rlsdef,HSRDesignLoads,assessment,out psiY)
       && DegreesToRadians_OK(HSRCommon,psiY,out psiY_Rad);

    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Uses zmax_heel2 and ymax_heel2; for example, 15 + (-10) * sin(π/6) gives 10.
           z = lo.zmax_heel2 + lo.ymax_heel2 * Math.Sin(psiY_Rad);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"z"},
                 new object[]{ z});

    return result;
  }

  /// <summary>
  /// Has no checks: result is always true, and the only work is scaling lo.btop_tank.
  /// </summary>
  private bool bfs_OK (RuleInterfaces.CSRH.RLOADS lo,
                       out double bfs)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "lo" },
                     new object[]{  lo});
    #region DECLARATIONS

    bfs       = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_Bfs_OKTankBreadthAtTopOfTank_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Divides by 1000, so a btop_tank of 20000 gives bfs 20. An exception here is logged,
           // bfs stays 0.0 and true is still returned.
           bfs = lo.btop_tank / 1000;
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"bfs"},
                 new object[]{ bfs});

    return result;
  }

  /// <summary>
  /// Returns true when bfs_OK, fBeta_OK and RollAmplitude_OK all succeed, and then sets hRoll to
  /// half the product of the three values they supply.
  /// </summary>
  public bool hRoll_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                        RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                        RuleInterfaces.CSRH.RLOADS lo,
                        RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                        RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                        RuleInterfaces.CSRH.AssessmentType assessment,
                        out double hRoll)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "HSRCommon", "lo", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[]{  shipHM,   HSRCommon,   lo,   rlsdef,   HSRDesignLoads,   assessment});
    #region DECLARATIONS

    hRoll     = 0.0;

    double bfs                 = 0.0;
    double fBeta               = 0.0;
    double phi                 = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_HRoll_OKRollHeight_Executed = true;

    result = bfs_OK(lo,out bfs)
       && fBeta_OK(shipHM,rlsdef,assessment,out fBeta)
       && RollAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out phi);

    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: bfs 20, fBeta 1 and phi 0.3 give hRoll = 20 * 1 * 0.3 / 2 = 3. Since bfs_OK
           // always returns true, the outcome depends on the other two predicates.
           hRoll = bfs * fBeta * phi / 2;
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"hRoll"},
                 new object[]{ hRoll});

    return result;
  }

  /// <summary>
  /// Mirrors hRoll_OK with PitchAmplitude_OK in place of RollAmplitude_OK, so the two heights
  /// differ only through the amplitude.
  /// </summary>
  public bool hPitch_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                         RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                         RuleInterfaces.CSRH.RLOADS lo,
                         RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                         RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                         RuleInterfaces.CSRH.AssessmentType assessment,
                         out double hPitch)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "HSRCommon", "lo", "rlsdef", "HSRDesignLoads", "assessment" },
                     new object[]{  shipHM,   HSRCommon,   lo,   rlsdef,   HSRDesignLoads,   assessment});
    #region DECLARATIONS

    hPitch    = 0.0;

    double bfs                 = 0.0;
    double fBeta               = 0.0;
    double psi                 = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_HPitch_OKPitchHeight_Executed = true;

    result = bfs_OK(lo,out bfs)
       && fBeta_OK(shipHM,rlsdef,assessment,out fBeta)
       && PitchAmplitude_OK(shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,out psi);

    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: bfs 20, fBeta 0.8 and psi 0.1 give hPitch = 20 * 0.8 * 0.1 / 2 = 0.8.
           hPitch = bfs * fBeta * psi / 2;
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"hPitch"},
                 new object[]{ hPitch});

    return result;
  }

  /// <summary>
  /// Always returns true. It hands aX, aY and aZ straight to the compartment's own ReferencePoint
  /// method and passes x0, y0 and z0 through as its out arguments.
  /// </summary>
  private bool ReferencePoint_OK (GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment,
                                  double aX,
                                  double aY,
                                  double aZ,
                                  out double x0,
                                  out double y0,
                                  out double z0)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "compartment", "aX", "aY", "aZ" },
                     new object[]{  compartment,   aX,   aY,   aZ});
    #region DECLARATIONS

    x0        = 0.0;
    y0        = 0.0;
    z0        = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Any exception from the call is logged instead of thrown, and true is still returned,
           // so the result alone does not show whether the call completed.
           compartment.ReferencePoint(aX,aY,aZ,out x0,out y0,out z0);  //(aX,aY,aZ,out x0,out y0,out z0)
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"x0","y0","z0"},
                 new object[]{ x0,  y0,  z0});

    return result;
  }

  /// <summary>
  /// Always returns true and sets z_0FD to the lower of z_FD and z_0.
  /// </summary>
  private bool z_0FD_OK (double z_FD,
                         double z_0,
                         out double z_0FD)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "z_FD", "z_0" },
                     new object[]{  z_FD,   z_0});
    #region DECLARATIONS

    z_0FD     = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_Z_0FD_OKZCoOrdinateReferencePointFlooded_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: z_FD 12 and z_0 10 give 10; z_FD 8 and z_0 10 give 8. Equal inputs take the
           // else branch, which gives the same value.
           if (z_FD > z_0)
              z_0FD = z_0;
           else
              z_0FD = z_FD;
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"z_0FD"},
                 new object[]{ z_0FD});

    return result;
  }

  /// <summary>
  /// Always returns true. full_l starts at 1 and is replaced through full_l_OK only when z_FD is
  /// above z_0. l_p_f and l_p_fd only receive full_l_OK's other outputs and are not passed back.
  /// </summary>
  public bool full_l_flooded_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                                 GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment,
                                 RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                                 double zl,
                                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                                 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                 RuleInterfaces.CSRH.AssessmentType assessment,
                                 double z_0,
                                 double z_FD,
                                 out double full_l)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z_0", "z_FD" },
                     new object[]{  shipHM,   compartment,   HSRCommon,   zl,   rlsdef,   HSRDesignLoads,   assessment,   z_0,   z_FD});
    #region DECLARATIONS

    full_l    = 0.0;

    double l_p_f               = 0.0;
    double l_p_fd              = 0.0;



    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_Flooded_OKUllageFactorLongAccFlooded_Executed = true;
    {
       try {
          l_p_f = 0.0; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    {
       try {
          l_p_fd = 0.0; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    {
       try {
          // This 1 is the value returned whenever z_FD does not exceed z_0, for example with z_FD
          // 10 and z_0 10.
          full_l = 1; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // result does not depend on the boolean full_l_OK returns and stays true on both paths.
           // z_0 is forwarded to full_l_OK, but z_FD is used only in this comparison.
           if (z_FD > z_0)
              full_l_OK(shipHM,compartment,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z_0,out l_p_f,out l_p_fd,out full_l);  //(shipHM,compartment,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z_0,out l_p_f,out l_p_fd,out full_l)
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"full_l"},
                 new object[]{ full_l});

    return result;
  }

  /// <summary>
  /// Transverse counterpart of full_l_flooded_OK, using full_t_OK, t_p_f and t_p_fd. The default of
  /// 1, the z_FD &gt; z_0 condition and the always-true result are the same.
  /// </summary>
  public bool full_t_flooded_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM,
                                 GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment,
                                 RuleInterfaces.CSRH.HSRCommonType HSRCommon,
                                 double zl,
                                 RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
                                 RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
                                 RuleInterfaces.CSRH.AssessmentType assessment,
                                 double z_0,
                                 double z_FD,
                                 out double full_t)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "shipHM", "compartment", "HSRCommon", "zl", "rlsdef", "HSRDesignLoads", "assessment", "z_0", "z_FD" },
                     new object[]{  shipHM,   compartment,   HSRCommon,   zl,   rlsdef,   HSRDesignLoads,   assessment,   z_0,   z_FD});
    #region DECLARATIONS

    full_t    = 0.0;

    double t_p_f               = 0.0;
    double t_p_fd              = 0.0;



    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_Flooded_OKUllageFactorTransAccFlooded_Executed = true;
    {
       try {
          t_p_f = 0.0; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    {
       try {
          t_p_fd = 0.0; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    {
       try {
          full_t = 1; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: z_FD 14 and z_0 11 call full_t_OK, while z_FD 11 and z_0 11 keep full_t at
           // 1.
           if (z_FD > z_0)
              full_t_OK(shipHM,compartment,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z_0,out t_p_f,out t_p_fd,out full_t);  //(shipHM,compartment,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z_0,out t_p_f,out t_p_fd,out full_t)
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"full_t"},
                 new object[]{ full_t});

    return result;
  }

  /// <summary>
  /// Always returns true. It sets f_slh = 1 - 2 * (0.7 - h_fill / h_max)^2 when h_max is positive,
  /// and otherwise leaves it at 0.0.
  /// </summary>
  public bool f_slh_OK (double h_fill,
                        double h_max,
                        out double f_slh)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "h_fill", "h_max" },
                     new object[]{  h_fill,   h_max});
    #region DECLARATIONS

    f_slh     = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = true;
    //# sloshing coeff
    {
       try {
          f_slh = 0.0; /* (Model.Compartment) */
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // The guard keeps a zero or negative h_max from reaching the division, and such a case
           // yields 0.0. Example: h_fill 7 with h_max 10 gives the peak of 1, h_fill 10 gives 1 -
           // 2 * 0.09 = 0.82, and h_fill 0 gives 0.02. Nothing limits the result, so a fill ratio
           // below zero or above about 1.41 makes f_slh negative.
           if (h_max > 0)  /* (Model.Compartment) */
              f_slh = 1 - 2 * Math.Pow(0.7 - h_fill / h_max, 2);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"f_slh"},
                 new object[]{ f_slh});

    return result;
  }

  /// <summary>
  /// Always returns true and sets P_slh_lng from density, sloshing length, sloshing coefficient and
  /// L, clamped below at zero.
  /// </summary>
  public bool P_slh_lng_OK (double rho,
                            double l_slh,
                            double f_slh,
                            double L,
                            out double P_slh_lng)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "rho", "l_slh", "f_slh", "L" },
                     new object[]{  rho,   l_slh,   f_slh,   L});
    #region DECLARATIONS

    P_slh_lng = 0.0;

    const double g             = 9.81;           // gravitational constant[m / s2]
    const double coeff1        = 0.4;
    const double coeff2        = 0.39;
    const double coeff3        = 1.7;
    const double L_slh_crit    = 350.0;           // 350m

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // The bracket is 0.4 - (0.39 - 1.7 * l_slh / L) * L / 350. Example: with rho 1.025,
           // l_slh 30, f_slh 1 and L 200, 1.7 * 30 / 200 = 0.255 and (0.39 - 0.255) * 200 / 350 ≈
           // 0.0771. The bracket is then ≈ 0.3229, and 1.025 * 9.81 * 30 * 0.3229 ≈ 97.4.
           P_slh_lng = rho * g * l_slh * f_slh * (coeff1 - (coeff2 - coeff3 * l_slh / L) * L / L_slh_crit);
              // A negative f_slh or bracket would make the product negative, and this clamp turns
              // that into 0.
              P_slh_lng = Math.Max(P_slh_lng, 0);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"P_slh_lng"},
                 new object[]{ P_slh_lng});

    return result;
  }

  /// <summary>
  /// Always returns true and sets P_slh_t from density, the sloshing coefficient, the ratio b_slh /
  /// B and GM raised to 0.75, clamped below at zero.
  /// </summary>
  public bool P_slh_t_OK (double rho,
                          double f_slh,
                          double b_slh,
                          double B,
                          double GM,
                          out double P_slh_t)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "rho", "f_slh", "b_slh", "B", "GM" },
                     new object[]{  rho,   f_slh,   b_slh,   B,   GM});
    #region DECLARATIONS

    P_slh_t   = 0.0;

    const double g             = 9.81;           // gravitational constant[m / s2]
    const double coeff1        = 0.3;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: with rho 1.025, f_slh 1, b_slh 20, B 40 and GM 4, 20 / 40 - 0.3 = 0.2 and
           // 4^0.75 ≈ 2.83, so 7 * 1.025 * 9.81 * 0.2 * 2.83 ≈ 39.8.
           P_slh_t = 7 * rho * g * f_slh * (b_slh / B - coeff1) * Math.Pow(GM, 0.75);
              // A b_slh under 30% of B, such as 10 with B 40, makes the bracket negative, and the
              // result becomes 0 here. Math.Pow of a negative GM to 0.75 is NaN, which Math.Max
              // passes through.
              P_slh_t = Math.Max(P_slh_t, 0);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"P_slh_t"},
                 new object[]{ P_slh_t});

    return result;
  }

  /// <summary>
  /// Always returns true; P_slh_min is 20, or 12 when cellularTankConstruction is set.
  /// </summary>
  public bool P_slh_min_OK (bool cellularTankConstruction,
                            out double P_slh_min)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "cellularTankConstruction" },
                     new object[]{  cellularTankConstruction});
    #region DECLARATIONS

    P_slh_min = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = true;

    {
       try {
          // The default is set before the branch, so a non-cellular tank keeps 20.
          P_slh_min = 20;
       } catch(Exception ex) {
           _PreActionExceptionLog(ex);
       }
    }
    

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           if (cellularTankConstruction)
              P_slh_min = 12;
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"P_slh_min"},
                 new object[]{ P_slh_min});

    return result;
  }

  /// <summary>
  /// Always returns true and scales P_slh_t by (1 - s_grd / b_slh)^2, clamped below at zero.
  /// </summary>
  public bool P_slh_grd_OK (double P_slh_t,
                            double s_grd,
                            double b_slh,
                            out double P_slh_grd)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "P_slh_t", "s_grd", "b_slh" },
                     new object[]{  P_slh_t,   s_grd,   b_slh});
    #region DECLARATIONS

    P_slh_grd = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: P_slh_t 40, s_grd 5 and b_slh 20 give 40 * 0.75^2 = 22.5. An s_grd of 0
           // keeps the full 40, and s_grd equal to b_slh gives 0. The factor is squared, so it is
           // never negative, and the clamp only acts on a negative P_slh_t.
           P_slh_grd = P_slh_t * Math.Pow(1 - s_grd / b_slh, 2);
              P_slh_grd = Math.Max(P_slh_grd, 0);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"P_slh_grd"},
                 new object[]{ P_slh_grd});

    return result;
  }

  /// <summary>
  /// Longitudinal counterpart of P_slh_grd_OK. It always returns true and scales P_slh_lng by (1 -
  /// s_wf / l_slh)^2, clamped below at zero.
  /// </summary>
  public bool P_slh_wf_OK (double P_slh_lng,
                           double s_wf,
                           double l_slh,
                           out double P_slh_wf)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "P_slh_lng", "s_wf", "l_slh" },
                     new object[]{  P_slh_lng,   s_wf,   l_slh});
    #region DECLARATIONS

    P_slh_wf  = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: P_slh_lng 100, s_wf 10 and l_slh 30 give 100 * (2/3)^2 ≈ 44.4. As with
           // girders, the squared factor means the clamp only matters for a negative P_slh_lng.
           P_slh_wf = P_slh_lng * Math.Pow(1 - s_wf / l_slh, 2);
              P_slh_wf = Math.Max(P_slh_wf, 0);
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"P_slh_wf"},
                 new object[]{ P_slh_wf});

    return result;
  }

  /// <summary>
  /// Always returns true and reduces l_tk_h by wash bulkhead and web frame terms. tightBhd chooses
  /// between n_WT and n_WT - 1 in the bulkhead factor, and both cases use the denominator (1 +
  /// n_WT)(1 + f_wf).
  /// </summary>
  public bool l_slh_OK (bool tightBhd,
                        int n_WT,
                        double alpha_WT,
                        double f_wf,
                        double alpha_wf,
                        double l_tk_h,
                        out double l_slh)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "tightBhd", "n_WT", "alpha_WT", "f_wf", "alpha_wf", "l_tk_h" },
                     new object[]{  tightBhd,   n_WT,   alpha_WT,   f_wf,   alpha_wf,   l_tk_h});
    #region DECLARATIONS

    l_slh     = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: with n_WT 1, alpha_WT 0.5, f_wf 0 and l_tk_h 40, the tight case gives 1.5 *
           // 1 * 40 / 2 = 30 and the other gives 1 * 1 * 40 / 2 = 20. With n_WT 0 and f_wf 0 the
           // tight case returns l_tk_h unchanged. Multiplying by the double terms widens the int
           // n_WT, so no integer division occurs.
           if (tightBhd)
              l_slh = (1 + n_WT * alpha_WT) * (1 + f_wf * alpha_wf) * l_tk_h
                 / ((1 + n_WT) * (1 + f_wf));
           else
              l_slh = (1 + (n_WT - 1) * alpha_WT) * (1 + f_wf * alpha_wf) * l_tk_h
                 / ((1 + n_WT) * (1 + f_wf));
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"l_slh"},
                 new object[]{ l_slh});

    return result;
  }

  /// <summary>
  /// Always returns true and sets alpha_WT to the ratio A_OWT / A_tk_t_h.
  /// </summary>
  public bool alpha_WT_OK (double A_OWT,
                           double A_tk_t_h,
                           out double alpha_WT)
  {
    var result                     = false;
    var traceThisAbstractPredicate = (rts != null && rts.ExhaustiveEvaluation);
    var traceThisCompetePredicate  = (rts != null
                                      && rts.ServiceLevel == RuntimeServiceLevel.Competitive); //Full trace

    if (traceThisCompetePredicate)
          rts.EnterPredicate (MethodBase.GetCurrentMethod(),
                     new string[]{ "A_OWT", "A_tk_t_h" },
                     new object[]{  A_OWT,   A_tk_t_h});
    #region DECLARATIONS

    alpha_WT  = 0.0;

    #endregion DECLARATIONS

  
#region STATEMENTS
    HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = true;

    result = true;  //()
    if (result) { // true
      if(traceThisCompetePredicate) _TrueLog();
      {
        try {
           // Example: 6 over 24 gives 0.25. A zero A_tk_t_h gives infinity or NaN, because double
           // division does not throw, so that case never reaches the catch.
           alpha_WT = A_OWT / A_tk_t_h; /* (Model.Compartment) */
       } catch(Exception ex) {
           _TrueActionExceptionLog(ex);
       }
      }
    } else if (!result) { // false
      if(traceThisCompetePredicate) _FalseLog();
      result = false;
    }



#endregion STATEMENTS

    if (traceThisCompetePredicate)
       rts.ExitPredicate(new string[]{"alpha_WT"},
                 new object[]{ alpha_WT});

    return result;
  }
}
}
