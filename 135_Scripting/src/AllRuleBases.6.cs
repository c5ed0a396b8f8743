/*
 * Implements one group of rule methods that all follow the same frame. When a serving runtime
 * service is present, each method records its inputs on entry. It then zeroes its outputs, checks
 * its inputs by counting the log entries that range checks add, and either evaluates its formula
 * or takes the failure path, recording its outputs on exit. ma is the shared base value: M0, MAB,
 * FA0 and FB0 each call it, FAB combines ma, FA0, FB0 and MAB, and FAB_MAB runs all of these plus
 * M0. Ashr chains fm and SigmaLim and divides by the latter's output, while Lambda0 is a lookup by
 * type index. Chained calls are joined with &&, so the first false result skips every later call
 * and leaves its outputs at their zero start values.
 */
using System;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting
{
  public partial class AllRuleBases
  {
    ///------------------------------------------------------
    /// [6.2.2] Ashr
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iFs"/>
    /// <input description="iGamma"/>
    /// <input description="iRm"/>
    /// <input description="iRy"/>
    /// <output description="oAshr"/>
    /// <output description="oSigmaLim"/>
    /// <output description="oFm"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_Ashr(  int iMode, 
                                                        double iFs, 
                                                        double iGamma, 
                                                        double iRm, 
                                                        double iRy, 
                                                        out double oAshr, 
                                                        out double oSigmaLim, 
                                                        out double oFm, 
                                                        out int oNumErr, 
                                                        GALDALOR.Common.MessageLog uMessageLog)
    {
      // uResult ends as the conjunction of the error check and the two chained calls. An exception
      // in the formula block does not reset it, so the method can return true with oAshr still at
      // 0.0.
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      // Tracing happens only when rts exists and reports the Serving level. With rts null the
      // comparison is false, and every EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call
      // below is skipped.
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        // The name array and the value array are parallel. Adding or removing an input means
        // changing both at the same position, or the recorded names and values no longer line up.
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iFs", "iGamma", "iRm", "iRy", "uMessageLog", },
          new object               [] { iMode, iFs, iGamma, iRm, iRy, uMessageLog }
        );
      }

      // Out parameters get their zero values here, before the try, so they are definitely assigned
      // on every path even if the block below throws before reassigning them.
      oAshr = 0.0;
      oSigmaLim = 0.0;
      oFm = 0.0;
      oNumErr = 0;
      int iStartErr = 0;
      double PriorErr = 0.0;

      // The executed flag is set before any validation, so it records that the method was entered,
      // not that it succeeded.
      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_Ashr_Executed = true;
      try
      {
          // PriorErr is a fixed factor of 1.10 that later multiplies the result. No input checks
          // run in this block, so the two reads of uMessageLog.Count are equal and oNumErr comes
          // out 0.
          oNumErr = 0; oAshr = 0.0; oFm = 0.0; oSigmaLim = 0.0; PriorErr = 1.10;
          iStartErr = uMessageLog.Count;
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        // An exception here is passed to the logger and swallowed. Evaluation continues with
        // whatever value oNumErr holds at that moment.
        _PreActionExceptionLog(exc);
      }

      // The order is required: fm runs first because its output oFm is an input to SigmaLim. Each
      // chained call overwrites oNumErr through its out parameter, so after a failure oNumErr
      // holds the failing call's value. If fm fails, SigmaLim never runs and oSigmaLim stays 0.0.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_fm(iMode, iRm, iRy, out oFm, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_1_SigmaLim(iMode, iRy, oFm, out oSigmaLim, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // Worked example: iFs = 1, iGamma = 1 and oSigmaLim = 200 give 1 × 17.3205 × 1 × 1.10 /
          // 200 ≈ 0.0953. Double division by a zero oSigmaLim yields infinity or NaN rather than
          // throwing, so the catch below does not see that case.
          oAshr = iFs * Math.Sqrt(300.0) * iGamma * PriorErr / oSigmaLim;
          if (iMode == 1)
          {
            // In mode 1 an information entry naming the rule is appended. It is added after this
            // method's error count was taken, so it never counts as an error here.
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.2.2];Ashr");
          }
        }
        catch (Exception exTrue) {
          // Exceptions from the formula are logged, but uResult stays true.
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        // Outputs are recorded on exit on both the success and the failure path, so a failed call
        // records its zeroed values.
        rts?.ExitPredicate(
          new string[] { "oAshr", "oSigmaLim", "oFm", "oNumErr" }, 
          new object               [] { oAshr, oSigmaLim, oFm, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6] ma
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <output description="oma"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(  int iMode, 
                                                  bool iIsStiffener, 
                                                  double i_s, 
                                                  double il, 
                                                  out double oma, 
                                                  out int oNumErr, 
                                                  GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, uMessageLog }
        );
      }

      oma = 0.0;
      oNumErr = 0;
      // dum receives the range checks' out value and is never read afterwards. Failure is detected
      // only through the change in the log count.
      int iStartErr = 0; int dum = 0;
      double s_l = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_Ma_Executed = true;
      try
      {
          oNumErr = 0; oma = 0.0;
          // Errors are counted as the number of log entries added between this snapshot and the
          // read after the checks. Any message the range helpers append therefore counts as one
          // error.
          iStartErr = uMessageLog.Count;
          // l is checked with the strict range helper and s with the non-strict one, both against
          // 0 to 1e99. l becomes the divisor in s/l below.
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // ma has no chained calls, so success depends only on the two range checks.
      uResult = oNumErr <= 0;
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // A non-stiffener gets 0.0 whatever s and l are. That turns every ma term in the
          // callers' formulas into zero.
          if (iIsStiffener)
          {
            // s/l is capped at 1.0, so for s_l from 0 to 1, ma runs from 0 up to 1/6 × (4 − 1) =
            // 0.5. Example: s = 0.5 and l = 2 give s_l = 0.25 and ma = 0.25/6 × (4 − 0.0625) ≈
            // 0.1641. s = 3 and l = 2 cap s_l at 1 and give 0.5.
            s_l = Math.Min(1.0, i_s/il);
            oma = s_l / 6.0 * (4.0 - s_l * s_l);
          }
          else {
            oma = 0.0;
          }

          // Callers pass their own iMode into ma, so in mode 1 this entry is appended once per
          // call to ma.
          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6];ma");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oma", "oNumErr" }, 
          new object               [] { oma, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 M0
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="iIsRestrainedAtA"/>
    /// <input description="iIsRestrainedAtB"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="ink"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <output description="oM0"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_M0(  int iMode, 
                                                            bool iIsStiffener, 
                                                            bool iIsRestrainedAtA, 
                                                            bool iIsRestrainedAtB, 
                                                            double i_s, 
                                                            double il, 
                                                            double ink, 
                                                            double ipA, 
                                                            double ipB, 
                                                            out double oM0, 
                                                            out int oNumErr, 
                                                            GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "iIsRestrainedAtA", "iIsRestrainedAtB", "i_s", "il", "ink", "ipA", "ipB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, iIsRestrainedAtA, iIsRestrainedAtB, i_s, il, ink, ipA, ipB, uMessageLog }
        );
      }

      oM0 = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Holds ma's result for the formulas below; it is a local, not an output of this method.
      double oma = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_M0_Executed = true;
      try
      {
          oNumErr = 0; oM0 = 0.0;
          iStartErr = uMessageLog.Count;
          // These checks repeat the ones inside ma. Both sets run on valid input, and each method
          // counts only the messages added during its own check block.
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // ma runs only if the local checks logged nothing. With invalid l or s it is skipped, and
      // oma keeps its 0.0 start value.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // The four branches cover every combination of the two restraint flags; the final else
          // is the case where both ends are restrained.
          if ((! iIsRestrainedAtA) &&
              (! iIsRestrainedAtB)
              )
          {
            // Neither end restrained, and ink is not used. Example: s = 0.5, l = 2, ma ≈ 0.1641
            // (ma² ≈ 0.0269), pA = 10 and pB = 20 give 0.5 × 4 / 12 × (0.75 − 0.0269) × 30 ≈
            // 3.615.
            oM0 = i_s * il * il / 12.0 * (0.75 - oma * oma) * (ipA + ipB);
          }
          else if ((iIsRestrainedAtA) &&
                   (! iIsRestrainedAtB)
                   )
          {
            // Only A restrained: the coefficient 0.4 goes on pA and 0.5 on pB, both reduced by
            // 0.925 ma². The next branch swaps them, so the two one-end cases agree when pA = pB.
            oM0 = ipA * (0.4000 - 0.9250 * oma * oma) +
                  ipB * (0.5000 - 0.9250 * oma * oma);
            oM0 = i_s * il * il / 12.00 * ink * oM0;
          }
          else if ((! iIsRestrainedAtA) &
                   (iIsRestrainedAtB)
                   )
          {
            oM0 = ipA * (0.5000 - 0.9250 * oma * oma) +
                  ipB * (0.4000 - 0.9250 * oma * oma);
            oM0 = i_s * il * il / 12.00 * ink * oM0;
          }
          else {
            // Both restrained: a single coefficient, 0.26 − 0.75 ma², multiplies the sum of pA and
            // pB, and the product is scaled by ink.
            oM0 = i_s * il * il / 12.00 * ink * (0.2600 - 0.75 * oma * oma) * (ipA + ipB);
          }

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];M0");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oM0", "oNumErr" }, 
          new object               [] { oM0, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 MAB
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="ink"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <input description="iIsRestrainedAtA"/>
    /// <input description="iIsRestrainedAtB"/>
    /// <output description="oMA"/>
    /// <output description="oMB"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_MAB(  int iMode, 
                                                            bool iIsStiffener, 
                                                            double i_s, 
                                                            double il, 
                                                            double ink, 
                                                            double ipA, 
                                                            double ipB, 
                                                            bool iIsRestrainedAtA, 
                                                            bool iIsRestrainedAtB, 
                                                            out double oMA, 
                                                            out double oMB, 
                                                            out int oNumErr, 
                                                            GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "ink", "ipA", "ipB", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }
        );
      }

      oMA = 0.0;
      oMB = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Local result of ma, used in the end formulas below.
      double oma = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_MAB_Executed = true;
      try
      {
          oNumErr = 0; oMA = 0.0; oMB = 0.0;
          iStartErr = uMessageLog.Count;
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // The same gating as in M0 applies: ma is skipped when the local checks fail, leaving oma at
      // 0.0.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // oMA is nonzero only when A is restrained and oMB only when B is restrained. This
          // branch returns 0.0 for both, which FAB relies on when it adds end corrections.
          if ((! iIsRestrainedAtA) &&
              (! iIsRestrainedAtB)
              )
          {
            oMA = 0.0;
            oMB = 0.0;
          }
          else if ((! iIsRestrainedAtA) &
                   (iIsRestrainedAtB)
                   )
          {
            oMA = 0.00;
            // Only B restrained: pA is weighted by 0.7 and pB by 0.8, each reduced by 0.925 ma²,
            // then scaled by s l² / 12 and ink. The A-only branch below mirrors these weights onto
            // oMA.
            oMB = ipA * (0.7000 - 0.9250 * oma * oma) +
                  ipB * (0.8000 - 0.9250 * oma * oma);
            oMB = i_s * Math.Pow(il, 2) / 12.00 * ink * oMB;
          }
          else if ((iIsRestrainedAtA) &&
                   (! iIsRestrainedAtB)
                   )
          {
            oMA = ipA * (0.8000 - 0.9250 * oma * oma) +
                  ipB * (0.7000 - 0.9250 * oma * oma);
            oMA = i_s * Math.Pow(il, 2) / 12.00 * ink * oMA;
            oMB = 0.00;
          }
          else {
            // Both restrained: the two values are mirror images, so pA = pB gives oMA = oMB.
            // Example with ma = 0, s = 0.5, l = 2, ink = 1, pA = 10, pB = 20: oMA = 0.1667 × (6 +
            // 8) ≈ 2.333 and oMB = 0.1667 × (4 + 12) ≈ 2.667.
            oMA = ipA * (0.6000 - 1.1500 * oma * oma) +
                  ipB * (0.4000 - 0.3500 * oma * oma);
            oMA = i_s * Math.Pow(il, 2) / 12.00 * ink * oMA;

            oMB = ipA * (0.4000 - 0.3500 * oma * oma) +
                  ipB * (0.6000 - 1.1500 * oma * oma);
            oMB = i_s * Math.Pow(il, 2) / 12.00 * ink * oMB;
          }

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];M0");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oMA", "oMB", "oNumErr" }, 
          new object               [] { oMA, oMB, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 FA0
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <output description="oFA0"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FA0(  int iMode, 
                                                            bool iIsStiffener, 
                                                            double i_s, 
                                                            double il, 
                                                            double ipA, 
                                                            double ipB, 
                                                            out double oFA0, 
                                                            out int oNumErr, 
                                                            GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, ipA, ipB, uMessageLog }
        );
      }

      oFA0 = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Local result of ma; iIsStiffener affects this method only through that value.
      double oma = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FA0_Executed = true;
      try
      {
          oNumErr = 0; oFA0 = 0.0;
          iStartErr = uMessageLog.Count;
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // ma is reached only when l and s passed the local checks.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // Example with ma = 0, s = 0.5, l = 2, pA = 10, pB = 20: 10 × 2 + 20 × 1 = 40, times 0.5
          // × 2 / 6, gives ≈ 6.667. FB0 swaps the weights of pA and pB, and the two always sum to
          // s l (1 − ma)(pA + pB) / 2, which is 15 here.
          oFA0 = ipA * (2.0 - oma * (3.0 - oma)) +
                 ipB * (1.0 - oma * oma);
          oFA0 = i_s * il / 6.0 * oFA0;

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];FA0");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oFA0", "oNumErr" }, 
          new object               [] { oFA0, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 FB0
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <output description="oFB0"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FB0(  int iMode, 
                                                            bool iIsStiffener, 
                                                            double i_s, 
                                                            double il, 
                                                            double ipA, 
                                                            double ipB, 
                                                            out double oFB0, 
                                                            out int oNumErr, 
                                                            GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, ipA, ipB, uMessageLog }
        );
      }

      oFB0 = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Local result of ma, used only in the weights below.
      double oma = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FB0_Executed = true;
      try
      {
          oNumErr = 0; oFB0 = 0.0;
          iStartErr = uMessageLog.Count;
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // Same gating as FA0: invalid l or s skips ma and leaves oFB0 at 0.0.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // Mirror of FA0. The same example gives 10 × 1 + 20 × 2 = 50, times 1/6 ≈ 8.333, and
          // adding FA0's 6.667 gives 15.
          oFB0 = ipA * (1.0 - oma * oma) +
                 ipB * (2.0 - oma * (3.0 - oma));
          oFB0 = i_s * il / 6.0 * oFB0;

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];FB0");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oFB0", "oNumErr" }, 
          new object               [] { oFB0, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 FAB
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="inkl"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <input description="iIsRestrainedAtA"/>
    /// <input description="iIsRestrainedAtB"/>
    /// <output description="oFA"/>
    /// <output description="oFB"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB(  int iMode, 
                                                            bool iIsStiffener, 
                                                            double i_s, 
                                                            double il, 
                                                            double inkl, 
                                                            double ipA, 
                                                            double ipB, 
                                                            bool iIsRestrainedAtA, 
                                                            bool iIsRestrainedAtB, 
                                                            out double oFA, 
                                                            out double oFB, 
                                                            out int oNumErr, 
                                                            GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "inkl", "ipA", "ipB", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, inkl, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }
        );
      }

      oFA = 0.0;
      oFB = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Locals filled by the chained calls below; they feed the end corrections and are not
      // outputs.
      double oma = 0.0;
      double oFB0 = 0.0;
      double oFA0 = 0.0;
      double oMA = 0.0;
      double oMB = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB_Executed = true;
      try
      {
          oNumErr = 0; oFA = 0.0; oFB = 0.0;
          iStartErr = uMessageLog.Count;
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // The chain runs ma, then FB0, then FA0, then MAB, and each repeats the l and s checks.
      // Since && stops at the first false, a failed call leaves all later locals at 0.0. inkl is
      // passed to MAB in the position of its ink parameter.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FB0(iMode, iIsStiffener, i_s, il, ipA, ipB, out oFB0, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FA0(iMode, iIsStiffener, i_s, il, ipA, ipB, out oFA0, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_MAB(iMode, iIsStiffener, i_s, il, inkl, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out oMA, out oMB, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // Each correction is an end value divided by l, and whatever is added to oFA is taken
          // from oFB. oFA + oFB therefore always equals oFA0 + oFB0.
          if ((! iIsRestrainedAtA) &&
              (! iIsRestrainedAtB)
              )
          {
            oFA = oFA0;
            oFB = oFB0;
          }
          else if ((! iIsRestrainedAtA) &
                   (iIsRestrainedAtB)
                   )
          {
            // Only B restrained: MAB returns oMA = 0.0 in this case, so only oMB / l shifts the
            // split between the two ends.
            oFA = oFA0 - oMB/il;
            oFB = oFB0 + oMB/il;
          }
          else if ((iIsRestrainedAtA) &&
                   (! iIsRestrainedAtB)
                   )
          {
            oFA = oFA0 + oMA/il;
            oFB = oFB0 - oMA/il;
          }
          else {
            // Example with oFA0 ≈ 6.667, oFB0 ≈ 8.333, oMA ≈ 2.333, oMB ≈ 2.667 and l = 2: (oMA −
            // oMB)/l ≈ −0.167, so oFA ≈ 6.5 and oFB ≈ 8.5, still summing to 15.
            oFA = oFA0 + (oMA - oMB)/il;
            oFB = oFB0 + (oMB - oMA)/il;
          }

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];FAB");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oFA", "oFB", "oNumErr" }, 
          new object               [] { oFA, oFB, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [6.1.1] Table 3 FAB_MAB
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iIsStiffener"/>
    /// <input description="i_s"/>
    /// <input description="il"/>
    /// <input description="ipA"/>
    /// <input description="ipB"/>
    /// <input description="ink"/>
    /// <input description="iIsRestrainedAtA"/>
    /// <input description="iIsRestrainedAtB"/>
    /// <output description="oFA"/>
    /// <output description="oFB"/>
    /// <output description="oMA"/>
    /// <output description="oMB"/>
    /// <output description="oM"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB_MAB(  int iMode, 
                                                                bool iIsStiffener, 
                                                                double i_s, 
                                                                double il, 
                                                                double ipA, 
                                                                double ipB, 
                                                                double ink, 
                                                                bool iIsRestrainedAtA, 
                                                                bool iIsRestrainedAtB, 
                                                                out double oFA, 
                                                                out double oFB, 
                                                                out double oMA, 
                                                                out double oMB, 
                                                                out double oM, 
                                                                out int oNumErr, 
                                                                GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iIsStiffener", "i_s", "il", "ipA", "ipB", "ink", "iIsRestrainedAtA", "iIsRestrainedAtB", "uMessageLog", },
          new object               [] { iMode, iIsStiffener, i_s, il, ipA, ipB, ink, iIsRestrainedAtA, iIsRestrainedAtB, uMessageLog }
        );
      }

      oFA = 0.0;
      oFB = 0.0;
      oMA = 0.0;
      oMB = 0.0;
      oM = 0.0;
      oNumErr = 0;
      int iStartErr = 0; int dum = 0;
      // Intermediate results. oFA, oFB, oMA and oMB are written directly by the chained calls
      // through their out parameters, not copied in the success branch.
      double oma = 0.0;
      double oFA0 = 0.0;
      double oFB0 = 0.0;
      double oM0 = 0.0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB_MAB_Executed = true;
      try
      {
          oNumErr = 0; oFA = 0.0; oFB = 0.0; oMA = 0.0; oMB = 0.0; oM = 0.0;
          iStartErr = uMessageLog.Count;
          OBBEBEX_Check_Parameter_StrictWithin("l", il, 0.0, 1.00E+99, out dum, uMessageLog);
          OBBEBEX_Check_Parameter_NotStrictWithin("s", i_s, 0.0, 1.00E+99, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // The chain runs ma, FA0, FB0, M0, MAB and FAB in that order. FAB recomputes ma, FA0, FB0
      // and MAB internally, so on success those run twice and, in mode 1, append their information
      // entries twice. oNumErr ends with the value from the last call that ran.
      uResult = oNumErr <= 0 &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_ma(iMode, iIsStiffener, i_s, il, out oma, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FA0(iMode, iIsStiffener, i_s, il, ipA, ipB, out oFA0, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FB0(iMode, iIsStiffener, i_s, il, ipA, ipB, out oFB0, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_M0(iMode, iIsStiffener, iIsRestrainedAtA, iIsRestrainedAtB, i_s, il, ink, ipA, ipB, out oM0, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_MAB(iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out oMA, out oMB, out oNumErr, uMessageLog) &&
          OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB(iMode, iIsStiffener, i_s, il, ink, ipA, ipB, iIsRestrainedAtA, iIsRestrainedAtB, out oFA, out oFB, out oNumErr, uMessageLog);
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
          // This is the only value set in the success branch. If only FAB fails, oM stays 0.0
          // while oMA and oMB keep the values MAB already wrote.
          oM = oM0;

          if (iMode == 1)
          {
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [6.1.1];FA;FB;MA;MB");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        rts?.ExitPredicate(
          new string[] { "oFA", "oFB", "oMA", "oMB", "oM", "oNumErr" }, 
          new object               [] { oFA, oFB, oMA, oMB, oM, oNumErr }
          );
      }
      return uResult;
    }

    ///------------------------------------------------------
    /// [7.2.1] Lambda0
    ///------------------------------------------------------
    /// <input description="iMode"/>
    /// <input description="iType"/>
    /// <output description="oLambda0"/>
    /// <output description="oEtaP"/>
    /// <output description="oNumErr"/>
    /// <input description="uMessageLog"/>
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Lambda0(  int iMode, 
                                                          int iType, 
                                                          out double oLambda0, 
                                                          out double oEtaP, 
                                                          out int oNumErr, 
                                                          GALDALOR.Common.MessageLog uMessageLog)
    {
      bool uResult = false;
      var exhaustiveEvaluation = rts?.ExhaustiveEvaluation == true;
      bool calledByPredicate = rts?.ServiceLevel == RuntimeServiceLevel.Serving;

      if (calledByPredicate) {
        rts?.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod()!,
          new string[] { "iMode", "iType", "uMessageLog", },
          new object               [] { iMode, iType, uMessageLog }
        );
      }

      oLambda0 = 0.0;
      oEtaP = 0.0;
      oNumErr = 0;
      // dum receives the check's out value and is not read; failure is detected through the log
      // count.
      int iStartErr = 0; int dum = 0;

      OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Lambda0_Executed = true;
      try
      {
          oNumErr = 0; oLambda0 = 0.0; oEtaP = 0.0;
          iStartErr = uMessageLog.Count;
          // The type index is the only input, so this range check against 0 to 3 is the whole
          // validation.
          OBBEBEX_Check_Parameter_NotStrictWithin("Type", iType, 0.0, 3.00E+00, out dum, uMessageLog);
          oNumErr = uMessageLog.Count - iStartErr;
      }
      catch (Exception exc) {
        _PreActionExceptionLog(exc);
      }

      // With no chained calls, success depends only on the range check.
      uResult = oNumErr <= 0;
      if (uResult)
      {
        if (calledByPredicate) {
          _TrueLog();
        }

        try
        {
                // Each index maps to a fixed pair of constants. An index that passes the check but
                // matches no branch leaves both outputs at 0.0.
                if (iType == 0)
                {
                  oLambda0 = 0.2; oEtaP = 0.49;
                }
                else if (iType == 1)
                {
                  oLambda0 = 0.2; oEtaP = 0.34;
                }
                else if (iType == 2)
                {
                  oLambda0 = 0.0; oEtaP = 0.32;
                }
                else if (iType == 3)
                {
                  oLambda0 = 0.1; oEtaP = 0.20;
                }

          if (iMode == 1)
          {
            // In mode 1 one information entry naming both outputs is appended after they are set.
            uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.4 Sec.3 [7.2.1];Lambda0;EtaP");
          }
        }
        catch (Exception exTrue) {
          _TrueActionExceptionLog(exTrue);
        }
      }
      else if (! uResult) {
        if (calledByPredicate) {
          _FalseLog();
        }
        uResult = false;
      }

      if (calledByPredicate) {
        // On failure the recorded outputs are the zeros set at entry.
        rts?.ExitPredicate(
          new string[] { "oLambda0", "oEtaP", "oNumErr" }, 
          new object               [] { oLambda0, oEtaP, oNumErr }
          );
      }
      return uResult;
    }

  }
}
