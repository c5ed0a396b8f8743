using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Gives kp over fxl in six bands from 0 to 1, for LC 14 to 17 only. Any other LC, or fxl
    /// outside [0, 1], returns false with kp = 0. Band bounds are inclusive at both ends, so a
    /// shared end such as fxl = 0.2 takes the lower band. Example: y = 1, LC = 16, fxl = 0.45, fT =
    /// 0.5, fyb = 1 gives kp = -1 + (1.75 - 0.25) * 1 = 0.5.
    /// </summary>
    private bool kp_OST_OK( int LC, double y, double fxl, double fT, double fyb, out double kp )
    {
      // Tracing needs a runtime service at Trace level. EnterPredicate and the ExitPredicate at
      // the end test the same flag, so they stay paired.
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "fxl", "fT", "fyb" }, new object[] { LC, y, fxl, fT, fyb } ); }
      // kp is zeroed first, so every false result, including no matching row, reports 0.
      kp = 0;
      bool es = false;

      // The executed flag is set before any row is tested. It stays set when no row matches or an
      // exception is caught.
      Kp_OST_OK_Tablerule_Executed = true;
      // es is set true before the table is searched, and exceptions are only logged, not rethrown.
      // The result is whatever es held when the exception was raised.
      try
      { es = true;
        // y splits the table by sign. The y < 0 half is the y >= 0 half with LC 14/15 and 16/17
        // swapped. A NaN y passes neither test, so es ends false and kp stays 0.
        if ( ( y >=  0.0 ) )
        { if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.2 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { kp = 1; }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.0,  0.2, 1, 1.0 + ( 0.75 - 1.5 * fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.2 ) && ( fxl <=  0.4 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1,  -1, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1.0 + ( 0.75 - 1.5 * fT ) * fyb,  -1.0 + ( 1.75 - 0.5 * fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.4 ) && ( fxl <=  0.5 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { kp =  -1.0; }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { kp = -1.0 + ( 1.75 - 0.5 * fT ) * fyb; }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.5 ) && ( fxl <=  0.7 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0, -0.1 + ( 1.6 * fT - 1.5 ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0 + ( 1.75 - 0.5 * fT ) * fyb,  -0.1 + ( 0.25 - 0.3 * fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.7 ) && ( fxl <=  0.9 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.7,  0.9,  -0.1 + ( 1.6 * fT - 1.5 ) * fyb,  0.8 + 0.2 * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.7,  0.9,  -0.1 + ( 0.25 - 0.3 * fT ) * fyb,  0.8 - ( 0.9 * fT + 0.85 ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.9 ) && ( fxl <=  1.0 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.8 + 0.2 * fyb,  -1.0 + fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.8 - ( 0.9 * fT + 0.85 ) * fyb,  -1.0 + ( 0.5 - 0.5 * fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          { es = false; } }
        else
        if ( ( y <  0.0 ) )
        { if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.2 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.0,  0.2, 1, 1.0 + ( 0.75 - 1.5 * fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { kp = 1; }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.2 ) && ( fxl <=  0.4 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1.0 + ( 0.75 - 1.5 * fT ) * fyb,  -1.0 + ( 1.75 - 0.5 * fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1,  -1, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.4 ) && ( fxl <=  0.5 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { kp = -1.0 + ( 1.75 - 0.5 * fT ) * fyb; }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { kp =  -1.0; }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.5 ) && ( fxl <=  0.7 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0 + ( 1.75 - 0.5 * fT ) * fyb,  -0.1 + ( 0.25 - 0.3 * fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0, -0.1 + ( 1.6 * fT - 1.5 ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.7 ) && ( fxl <=  0.9 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.7,  0.9,  -0.1 + ( 0.25 - 0.3 * fT ) * fyb,  0.8 - ( 0.9 * fT + 0.85 ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.7,  0.9,  -0.1 + ( 1.6 * fT - 1.5 ) * fyb,  0.8 + 0.2 * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.9 ) && ( fxl <=  1.0 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.8 - ( 0.9 * fT + 0.85 ) * fyb,  -1.0 + ( 0.5 - 0.5 * fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.8 + 0.2 * fyb,  -1.0 + fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } ); }
      return es;
    }

    /// <summary>
    /// Fatigue kp over fxl for LC 4 and 5 only. Any other LC, or fxl outside [0, 1], returns false
    /// with kp = 0. The ends are -0.75 - 0.25fyb at fxl = 0 and -0.5 - 0.5fyb at fxl = 1, with kp =
    /// 1 in the middle band.
    /// </summary>
    private bool kpFatigue_FSM_OK( int LC, double fxl, double fT, double fyb, out double kp )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "LC", "fxl", "fT", "fyb" }, new object[] { LC, fxl, fT, fyb } ); }
      kp = 0;
      bool es = false;

      KpFatigue_FSM_Tablerule_Executed = true;
      try
      { es = true;
        // The breakpoints move with fT. 0.35 - 0.1fT, 0.5 - 0.2fT and 0.9 - 0.1fT stay in
        // ascending order inside [0, 1] only while fT <= 1.5. Example: fT = 1 gives bands 0-0.25,
        // 0.25-0.3, 0.3-0.75, 0.75-0.8 and 0.8-1.
        if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.35 - 0.1 * fT ) ) )
        { if ( ( LC == 4 ) || ( LC == 5 ) )
          { InterpolateValue_OK( 0.0,  0.35 - 0.1 * fT,  -0.75 - 0.25 * fyb,  -1.0, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.35 - 0.1 * fT ) && ( fxl <=  0.5 - 0.2 * fT ) ) )
        { if ( ( LC == 4 ) || ( LC == 5 ) )
          { InterpolateValue_OK( 0.35 - 0.1 * fT,  0.5 - 0.2 * fT,  -1.0, 1, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.5 - 0.2 * fT ) && ( fxl <=  0.75 ) ) )
        { if ( ( LC == 4 ) || ( LC == 5 ) )
          { kp = 1; }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.75 ) && ( fxl <=  0.9 - 0.1 * fT ) ) )
        { if ( ( LC == 4 ) || ( LC == 5 ) )
          { InterpolateValue_OK( 0.75,  0.9 - 0.1 * fT, 1, -1, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.9 - 0.1 * fT ) && ( fxl <=  1.0 ) ) )
        { if ( ( LC == 4 ) || ( LC == 5 ) )
          { InterpolateValue_OK( 0.9 - 0.1 * fT, 1.0,  -1.0,  -0.5 - 0.5 * fyb, fxl, out kp); }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } ); }
      return es;
    }

    /// <summary>
    /// Fatigue kp over fxl for LC 0 and 1 only. The value at fxl = 0 is 1 - fT + (0.5 - fT)fyb.
    /// Example: fT = 0.5 gives 0.5 for any fyb.
    /// </summary>
    private bool kpFatigue_HSM_OK( int LC, double fxl, double fT, double fyb, out double kp )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "LC", "fxl", "fT", "fyb" }, new object[] { LC, fxl, fT, fyb } ); }
      kp = 0;
      bool es = false;

      KpFatigue_HSM_OK_Tablerule_Executed = true;
      try
      { es = true;
        // The bands are in ascending order only for 0 <= fT <= 2. Example: fT = 0.5 gives 0-0.25,
        // 0.25-0.4, 0.4-0.7, 0.7-0.8 and 0.8-1. At fT = 0 the fourth band shrinks to the single
        // point 0.9, and the earlier band with kp = 1 takes that point.
        if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.3 - 0.1 * fT ) ) )
        { if ( ( LC == 0 ) || ( LC == 1 ) )
          { InterpolateValue_OK( 0.0,  0.3 - 0.1 * fT, 1.0 - fT + ( 0.5 - fT ) * fyb,  -1.0, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.3 - 0.1 * fT ) && ( fxl <=  0.5 - 0.2 * fT ) ) )
        { if ( ( LC == 0 ) || ( LC == 1 ) )
          { InterpolateValue_OK( 0.3 - 0.1 * fT,  0.5 - 0.2 * fT,  -1.0, 1, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.5 - 0.2 * fT ) && ( fxl <=  0.9 - 0.4 * fT ) ) )
        { if ( ( LC == 0 ) || ( LC == 1 ) )
          { kp = 1; }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.9 - 0.4 * fT ) && ( fxl <=  0.9 - 0.2 * fT ) ) )
        { if ( ( LC == 0 ) || ( LC == 1 ) )
          { InterpolateValue_OK( 0.9 - 0.4 * fT,  0.9 - 0.2 * fT, 1, -1, fxl, out kp); }
          else
          { es = false; } }
        else
        if ( ( ( fxl >=  0.9 - 0.2 * fT ) && ( fxl <=  1.0 ) ) )
        { if ( ( LC == 0 ) || ( LC == 1 ) )
          { kp =  -1.0; }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } ); }
      return es;
    }

    /// <summary>
    /// Same six fxl bands and LC 14 to 17 as kp_OST_OK, with the fatigue end values. LC 16/17 with
    /// y &gt;= 0 ends at -1 at fxl = 1 for any fT and fyb.
    /// </summary>
    private bool kpFatigue_OST_OK( int LC, double y, double fxl, double fT, double fyb, out double kp )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "LC", "y", "fxl", "fT", "fyb" }, new object[] { LC, y, fxl, fT, fyb } ); }
      kp = 0;
      bool es = false;

      KpFatigue_OST_OK_Tablerule_Executed = true;
      try
      { es = true;
        // As in kp_OST_OK, the y < 0 half swaps LC 14/15 with 16/17, and a NaN y returns false.
        if ( ( y >=  0.0 ) )
        { if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.2 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { kp = 1; }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.0,  0.2, 1.0 + ( 0.5 - fT ) * fyb, 1.0 + 3 * ( 0.5 - fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.2 ) && ( fxl <=  0.4 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1,  -1, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1.0 + 3 * ( 0.5 - fT ) * fyb,  ( 2.7 - 2.4 * fT ) * fyb - 1.0, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.4 ) && ( fxl <=  0.5 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { kp =  -1.0; }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.4,  0.5,  ( 2.7 - 2.4 * fT ) * fyb - 1.0,  ( 2.8 - 2.6 * fT ) * fyb - 1.0, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.5 ) && ( fxl <=  0.7 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0,  ( fT - 0.62 ) * fyb - 0.38, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.5,  0.7,  ( 2.8 - 2.6 * fT ) * fyb - 1.0,  ( 2.38 - 3 * fT ) * fyb - 0.38, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.7 ) && ( fxl <=  0.9 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.7,  0.9,  ( fT - 0.62 ) * fyb - 0.38,  0.24 + 0.76 * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.7,  0.9,  ( 2.38 - 3 * fT ) * fyb - 0.38,  0.24 - ( 0.24 + fT ) * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.9 ) && ( fxl <=  1.0 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.24 + 0.76 * fyb,  -1.0 + 0.5 * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.24 - ( 0.24 + fT ) * fyb,  -1.0, fxl, out kp); }
            else
            { es = false; } }
          else
          { es = false; } }
        else
        if ( ( y <  0.0 ) )
        { if ( ( ( fxl >=  0.0 ) && ( fxl <=  0.2 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.0,  0.2, 1.0 + ( 0.5 - fT ) * fyb, 1.0 + 3 * ( 0.5 - fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { kp = 1; }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.2 ) && ( fxl <=  0.4 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1.0 + 3 * ( 0.5 - fT ) * fyb,  ( 2.7 - 2.4 * fT ) * fyb - 1.0, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.2,  0.4, 1,  -1, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.4 ) && ( fxl <=  0.5 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.4,  0.5,  ( 2.7 - 2.4 * fT ) * fyb - 1.0,  ( 2.8 - 2.6 * fT ) * fyb - 1.0, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { kp =  -1.0; }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.5 ) && ( fxl <=  0.7 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.5,  0.7,  ( 2.8 - 2.6 * fT ) * fyb - 1.0,  ( 2.38 - 3 * fT ) * fyb - 0.38, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.5,  0.7,  -1.0,  ( fT - 0.62 ) * fyb - 0.38, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.7 ) && ( fxl <=  0.9 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.7,  0.9,  ( 2.38 - 3 * fT ) * fyb - 0.38,  0.24 - ( 0.24 + fT ) * fyb, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.7,  0.9,  ( fT - 0.62 ) * fyb - 0.38,  0.24 + 0.76 * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          if ( ( ( fxl >=  0.9 ) && ( fxl <=  1.0 ) ) )
          { if ( ( LC == 14 ) || ( LC == 15 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.24 - ( 0.24 + fT ) * fyb,  -1.0, fxl, out kp); }
            else
            if ( ( LC == 16 ) || ( LC == 17 ) )
            { InterpolateValue_OK( 0.9, 1.0,  0.24 + 0.76 * fyb,  -1.0 + 0.5 * fyb, fxl, out kp); }
            else
            { es = false; } }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } ); }
      return es;
    }

    /// <summary>
    /// Minimum deck pressure. It is always 0 when isFEA is true. Up to xll / Lll = 0.75 it does not
    /// depend on xll. Beyond that it grows with 4xll/Lll - 3, which is 0 at 0.75, so for Lll &gt;=
    /// 100 both sides meet at 34.3. Example: Lll = 150, xll = 135, a = 0.1 gives 34.3 + (14.8 + 5)
    /// * 0.6 = 46.18. For Lll &lt; 100, Lll = 90 gives 14.9 + 0.195 * 90 = 32.45 up to 0.75.
    /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.6.cs
    public bool pDmin_OK( double xll, double Lll, double a, bool isFEA, out double pDmin )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "xll", "Lll", "a", "isFEA" }, new object[] { xll, Lll, a, isFEA } ); }
      pDmin = 0;
      bool es = false;

      PDmin_OK_Tablerule_Executed = true;
      try
      { es = true;
        // The ratio xll / Lll picks the formula. With Lll = 0 and xll = 0 the ratio is NaN,
        // neither test holds, and the method returns false with pDmin = 0.
        if ( xll / Lll <= 0.75 )
        { if ( Lll >=  100.0 )
          { if (isFEA)
            { pDmin = 0; }
            else
            { pDmin = 34.3; } }
          else
          if ( Lll <  100.0 )
          { if (isFEA)
            { pDmin = 0; }
            else
            { pDmin = 14.9 + 0.195 * Lll; } }
          else
          { es = false; } }
        else
        if ( 0.75 < xll / Lll )
        { if ( Lll >=  100.0 )
          { if (isFEA)
            { pDmin = 0; }
            else
            { pDmin = 34.3 + ( 14.8 + a * ( Lll - 100.0 ) ) * ( 4 * xll / Lll - 3 ); } }
          else
          if ( Lll <  100.0 )
          { if (isFEA)
            { pDmin = 0; }
            else
            { pDmin = 12.2 + Lll / 9 * ( 5 * xll / Lll - 2 ) + 3.6 * xll / Lll; } }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "pDmin" }, new object[] { pDmin } ); }
      return es;
    }
#endif

    /// <summary>
    /// Force from flooded bulk cargo. It is linear in sC, and the two cases are split at zF = hC +
    /// hDB.
    /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/Scripting.AllRuleBases.cs
    private bool ForceFlooded_OK( double zF, double hC, double hDB, double sC, double rho, double rhoC, double g, double pBFLE, double hLS, double angleOfReposeRad, out double FBF )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "sC", "rho", "rhoC", "g", "pBFLE", "hLS", "angleOfReposeRad" }, new object[] { zF, hC, hDB, sC, rho, rhoC, g, pBFLE, hLS, angleOfReposeRad } ); }
      FBF = 0;
      bool es = false;

      ForceFlooded_OK_Tablerule_Executed = true;
      try
      { es = true;
        // With the flooding level zF at or above hC + hDB, the formula uses rho only and ignores
        // rhoC and the angle. Below that level, both terms scale with tan^2(pi/4 - angle/2), since
        // 0.785398163 is pi/4 in radians. Example: an angle of 30 degrees (0.5236 rad) gives
        // tan(30 deg)^2 = 1/3.
        if ( zF >= hC + hDB )
        { FBF = sC * ( rho * g * Math.Pow(  zF - hC - hDB, 2.0  ) / 2 + ( rho * g * ( zF - hC - hDB ) + pBFLE ) / 2 * ( hC - hLS ) ); }
        else
        if ( zF <  hC + hDB )
        { FBF = sC * ( rhoC * g * Math.Pow(  hC + hDB - zF, 2.0 ) / 2 * Math.Pow(  Math.Tan(  0.785398163 - angleOfReposeRad / 2 ), 2  ) ) + sC * ( ( rhoC * g * ( hC + hDB - zF ) * Math.Pow(  Math.Tan(  0.785398163 - angleOfReposeRad / 2 ), 2 ) + pBFLE ) / 2 * ( zF - hDB - hLS ) ); }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "FBF" }, new object[] { FBF } ); }
      return es;
    }
#endif

    /// <summary>
    /// Pressure at height z from flooded bulk cargo. perm enters only through rho * (1 - perm). The
    /// angle term is tan^2(pi/4 - angle/2), in radians.
    /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/Scripting.AllRuleBases.cs
    private bool PressureFlooded_OK( double zF, double hC, double hDB, double z, double rho, double rhoC, double g, double perm, double angleOfReposeRad, out double pBF )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "z", "rho", "rhoC", "g", "perm", "angleOfReposeRad" }, new object[] { zF, hC, hDB, z, rho, rhoC, g, perm, angleOfReposeRad } ); }
      pBF = 0;
      bool es = false;

      PressureFlooded_OK_Tablerule_Executed = true;
      try
      { es = true;
        // Only four z ranges have a formula. If zF >= hC + hDB and z is above zF, or if zF < hC +
        // hDB and z is above hC + hDB, the method returns false with pBF = 0. The cases join at
        // the boundaries. At z = hC + hDB the cargo term vanishes. At z = zF in the lower case,
        // both formulas give rhoC * g * (hC + hDB - zF) * tan^2.
        if ( zF >= hC + hDB )
        { if ( ( zF >= z ) && ( z >= hC + hDB ) )
          { pBF = rho * g * ( zF - z ); }
          else
          if ( z <  hC + hDB )
          { pBF = rho * g * ( zF - z ) + ( rhoC - rho * ( 1 - perm ) ) * g * ( hC + hDB - z ) * Math.Pow(  Math.Tan(  0.785398163 - angleOfReposeRad / 2 ), 2 ); }
          else
          { es = false; } }
        else
        if ( zF <  hC + hDB )
        { if ( z <  zF )
          { pBF = rho * g * ( zF - z ) + ( rhoC * ( hC + hDB - z ) - rho * ( 1 - perm ) * ( zF - z ) ) * g * Math.Pow(  Math.Tan(  0.785398163 - angleOfReposeRad / 2 ), 2.0 ); }
          else
          if ( ( zF <= z ) && ( z <= hC + hDB ) )
          { pBF = rhoC * g * ( hC + hDB - z ) * Math.Pow(  Math.Tan(  0.785398163 - angleOfReposeRad / 2 ), 2.0 ); }
          else
          { es = false; } }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "pBF" }, new object[] { pBF } ); }
      return es;
    }
#endif

    /// <summary>
    /// Slenderness coefficients by stiffener type. FlatBar returns -1 for both C_w and C_f, which
    /// callers have to tell apart from the positive values of the other types. An enum value not
    /// listed returns false with both at 0.
    /// </summary>
    public bool SlendernessCoeff_OK( StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, out double C_w,out double C_f )
    {
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
      if ( trace )
      { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "FBnoHullGirderBending", "FBbottomGirderSpecialSlendernessReq" }, new object[] { stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq } ); }
      C_w = 0;
      C_f = 0;
      bool es = false;

      TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed = true;
      try
      { es = true;
        if ( stiffenerType == StiffenerTypeEnum.PanelStiffener ||stiffenerType == StiffenerTypeEnum.WeldedAngle ||stiffenerType == StiffenerTypeEnum.EfficientBracket )
        { C_w = 75.0;
          C_f = 12.0;
          // The end-bracket flag only raises C_f from 12 to 22, and only for the flanged types. HP
          // and AngleBar ignore it.
          if ( nonContStraightFlangesWithEndBrackets )
          { C_f = 22.0; } }
        else
        if ( stiffenerType == StiffenerTypeEnum.BulbFlat )
        { C_w = 75.0;
          C_f = 12.0;
          if ( nonContStraightFlangesWithEndBrackets )
          { C_f = 22.0; } }
        else
        if ( stiffenerType == StiffenerTypeEnum.HP )
        { C_w = 45.0;
          C_f = 0.0; }
        else
        if ( stiffenerType == StiffenerTypeEnum.AngleBar )
        { C_w = 22.0;
          C_f = 0.0; }
        else
        if ( stiffenerType == StiffenerTypeEnum.FlatBar )
        { C_w = -1.0;
          C_f = -1.0; }
        else
        { es = false; } }
      catch (Exception ex)
      { _PreActionExceptionLog(ex); }
      if ( trace )
      { if ( es )
        { _TrueLog(); }
        else
        { _FalseLog(); }
        rts.ExitPredicate( new string[] { "C_w", "C_f" }, new object[] { C_w, C_f } ); }
      return es;
    }
  }
}
