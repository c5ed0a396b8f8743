/*
 * Evaluates a series of numbered rule quantities: piecewise coefficients over the ratio XdL, loads
 * built from L, B, T and CB, a coefficient driven by an angle and an element type, and P0. Every
 * method follows one pattern. It optionally traces through rts, runs parameter range checks, and
 * counts how many entries those checks add to uMessageLog. Only if that count is zero does it call
 * its prerequisite rules in a short-circuited chain, then compute and pass out the value. Each
 * method returns true when it reached the calculation, and sets its own _Executed flag on entry
 * whatever the outcome. QWH and MWH build on QWHmax, P0 builds on fQ, and all three also call C0,
 * kM or Cv, which live elsewhere in the class.
 */
using System;
using System.Linq;
using System.Reflection;

using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting {
  public partial class AllRuleBases {
  /// <summary>
  /// Gives two values over XdL from 0 to 1 in seven segments, okQpos and okQneg, which scale with
  /// the square root of CB. Both are continuous at every segment boundary. At 0.1 and 0.3, okQpos
  /// is 0.88·√CB and okQneg is −0.95. At 0.45 and 0.5 they are ±0.45. At 1 they reach 0.2 and 0.
  /// With CB = 0.64 and XdL = 0.2, the results are 0.704 and −0.95.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_kQ(int iMode, double iXdL, double iCB, out double okQpos, out double okQneg, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    // Tracing is on only when a runtime is attached at the Predicate service level. EnterPredicate
    // and ExitPredicate are then both called, so they stay paired for every return path below.
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iXdL", "iCB", "uMessageLog"}, new object[] {iMode, iXdL, iCB, uMessageLog});
    }
    // The outputs are zeroed before any check, so callers see 0 when the method returns false.
    okQpos = 0;
    okQneg = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    // The flag is raised before validation, so it records that the rule was attempted even when
    // the checks then reject the inputs.
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_KQ_Executed = true;
    try {
      oNumErr = 0;
      okQpos = 0;
      okQneg = 0;
      // The log size is taken as a baseline. Every entry the range checks append counts as an
      // error, whatever kind of entry it is.
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_StrictWithin("CB", iCB, 0, 1E+99, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      // If the checks throw, the exception is only logged. oNumErr keeps the value it had before
      // the throw, and the result below is still decided from it.
      _PreActionExceptionLog(ex);
    }
    // A negative difference can only come from entries being removed, and it still counts as
    // success.
    result = oNumErr <= 0;
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // The conditions tile [0, 1] with half-open segments and a closed last one, so exactly one
        // branch fires for any value in range. Values outside the range, or NaN, match none and
        // leave both outputs at 0.
        if (iXdL >= 0 && iXdL < 0.1) {
          okQpos = 8.8 * System.Math.Sqrt(iCB) * iXdL;
          okQneg = -0.1 - 8.5 * iXdL;
        }
        else if (iXdL >= 0.1 && iXdL < 0.3) {
          okQpos = 0.88 * System.Math.Sqrt(iCB);
          okQneg = -0.95;
        }
        else if (iXdL >= 0.3 && iXdL < 0.45) {
          // This is a line through the values at 0.3 and 0.45. At XdL = 0.3 it gives 2.64·√CB −
          // 0.9 − 1.76·√CB + 0.9 = 0.88·√CB, which matches the previous segment.
          okQpos = 2.64 * System.Math.Sqrt(iCB) - 0.9 - iXdL * (5.866666666666666 * System.Math.Sqrt(iCB) - 3);
          okQneg = -1.95 + 3.3333333333333335 * iXdL;
        }
        else if (iXdL >= 0.45 && iXdL < 0.5) {
          okQpos = 0.45;
          okQneg = -0.45;
        }
        else if (iXdL >= 0.5 && iXdL < 0.65) {
          okQpos = 4.066666666666666 * iXdL - 1.5833333333333333;
          // At XdL = 0.5 the √CB terms cancel and give −0.45. At 0.65 the result is −4.16·√CB +
          // 3.2·√CB = −0.96·√CB, the constant of the next segment.
          okQneg = -1.95 - iXdL * (6.4 * System.Math.Sqrt(iCB) - 3) + 3.2 * System.Math.Sqrt(iCB);
        }
        else if (iXdL >= 0.65 && iXdL < 0.75) {
          okQpos = 1.06;
          okQneg = -0.96 * System.Math.Sqrt(iCB);
        }
        else if (iXdL >= 0.75 && iXdL <= 1) {
          okQpos = 3.64 - 3.44 * iXdL;
          okQneg = -3.84 * System.Math.Sqrt(iCB) * (1 - iXdL);
        }
        // In mode 1 each evaluated rule appends an information entry naming its clause. These
        // entries come after the error count was taken, so they never count as errors.
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.2] Tab.2;kQ", null);
        }
      }
      catch (Exception ex) {
        // A failure during the calculation is logged but does not turn the result false. Outputs
        // keep whatever was assigned before the throw.
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      // The outputs are reported on exit in both the true and the false case.
      rts.ExitPredicate(new string[] {"okQpos", "okQneg", "oNumErr"}, new object[] {okQpos, okQneg, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives 0.00125·√(L·T)·B·c0, with c0 taken from the C0 rule for L and iRSA. For example, L = 40,
  /// T = 2.5, B = 8 and c0 = 5 give 0.00125·10·8·5 = 0.5.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWHmax(int iMode, double iL, double iB, double iT, string iRSA, double iXdL, out double oQWHmax, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iL", "iB", "iT", "iRSA", "iXdL", "uMessageLog"}, new object[] {iMode, iL, iB, iT, iRSA, iXdL, uMessageLog});
    }
    oQWHmax = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    double c0 = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWHmax_Executed = true;
    try {
      oNumErr = 0;
      oQWHmax = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out checkStatus, uMessageLog);
      // L is tested against two ranges, 0 to 300 and 24 to 300. Each test can add to the log on
      // its own, so one bad L may count more than once.
      OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0, 1E+99, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1E+99, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    // C0 runs only after clean checks. Because it writes its own out oNumErr, the count reported
    // afterward is the one C0 produced, not the local check count.
    result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog);
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // The square root assumes L·T is not negative. The checks above bound both from below.
        oQWHmax = 0.00125 * System.Math.Sqrt(iL * iT) * iB * c0;
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.4];QWHmax", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oQWHmax", "oNumErr"}, new object[] {oQWHmax, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives a factor over XdL from 0 to 1 that is continuous across segments. It rises from 0.4 to 1
  /// by 0.1, holds 1 up to 0.3, falls to 0.5 at 0.4, holds to 0.6, rises to 1 at 0.7, holds to 0.8,
  /// then falls to 0.15 at 1.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_kQH(int iMode, double iXdL, out double okQH, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iXdL", "uMessageLog"}, new object[] {iMode, iXdL, uMessageLog});
    }
    okQH = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_KQH_Executed = true;
    try {
      oNumErr = 0;
      okQH = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    result = oNumErr <= 0;
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // At XdL = 0.05, the value is 0.4 + 0.3 = 0.7. Values outside [0, 1] or NaN match no
        // branch and leave okQH at 0.
        if (iXdL >= 0 && iXdL < 0.1) {
          okQH = 0.4 + 6 * iXdL;
        }
        else if (iXdL >= 0.1 && iXdL < 0.3) {
          okQH = 1;
        }
        else if (iXdL >= 0.3 && iXdL < 0.4) {
          okQH = 1 - 5 * (iXdL - 0.3);
        }
        else if (iXdL >= 0.4 && iXdL < 0.6) {
          okQH = 0.5;
        }
        else if (iXdL >= 0.6 && iXdL < 0.7) {
          okQH = 0.5 + 5 * (iXdL - 0.6);
        }
        else if (iXdL >= 0.7 && iXdL < 0.8) {
          okQH = 1;
        }
        else if (iXdL >= 0.8 && iXdL <= 1) {
          // At the closed upper end, 1 − 4.25·0.2 = 0.15.
          okQH = 1 - 4.25 * (iXdL - 0.8);
        }
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.4] Tab.3;kQH", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"okQH", "oNumErr"}, new object[] {okQH, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives 0.32·L·QWHmax·|kMneg|. It needs C0, kM and QWHmax to succeed in that order. Only the
  /// negative part from kM enters the result.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_3_MWH(int iMode, double iL, double iB, double iT, double iCB, string iRSA, double iXdL, out double oMWH, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iL", "iB", "iT", "iCB", "iRSA", "iXdL", "uMessageLog"}, new object[] {iMode, iL, iB, iT, iCB, iRSA, iXdL, uMessageLog});
    }
    oMWH = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    double c0 = 0;
    double qwhMax = 0;
    double kMpos = 0;
    double kMneg = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_3_MWH_Executed = true;
    try {
      oNumErr = 0;
      oMWH = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0, 1E+99, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    // The && chain stops at the first rule that returns false, and each rule it reaches overwrites
    // oNumErr. T is range-checked only inside QWHmax, not here. In mode 1 every nested rule that
    // reaches its calculation also adds its own information entry.
    result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_kM(iMode, iXdL, iCB, out kMpos, out kMneg, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWHmax(iMode, iL, iB, iT, iRSA, iXdL, out qwhMax, out oNumErr, uMessageLog);
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // With L = 40, QWHmax = 0.5 and kMneg = −0.5, the result is 0.32·40·0.5·0.5 = 3.2. Taking
        // the absolute value keeps the result non-negative for a negative kMneg.
        oMWH = 0.32 * iL * qwhMax * System.Math.Abs(kMneg);
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.3];MWH", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oMWH", "oNumErr"}, new object[] {oMWH, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Scales QWHmax by the position factor kQH. Only B and T are checked here, while L is checked
  /// inside QWHmax and XdL inside kQH.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWH(int iMode, double iL, double iB, double iT, string iRSA, double iXdL, out double oQWH, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iL", "iB", "iT", "iRSA", "iXdL", "uMessageLog"}, new object[] {iMode, iL, iB, iT, iRSA, iXdL, uMessageLog});
    }
    oQWH = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    double c0 = 0;
    double qwhMax = 0;
    double kQH = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWH_Executed = true;
    try {
      oNumErr = 0;
      oQWH = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("B", iB, 0, 1E+99, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("T", iT, 0, 1E+99, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    // Order matters for the error count. A rejection in kQH stops the chain before QWHmax runs,
    // and its oNumErr is the one returned.
    result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_kQH(iMode, iXdL, out kQH, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWHmax(iMode, iL, iB, iT, iRSA, iXdL, out qwhMax, out oNumErr, uMessageLog);
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // At XdL = 0.5, kQH is 0.5, so a QWHmax of 0.5 gives 0.25.
        oQWH = qwhMax * kQH;
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.3.4];QWH", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oQWH", "oNumErr"}, new object[] {oQWH, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives a factor over XdL that is continuous at 0.25, 0.5 and 0.75. It falls from 1.25 to 1.15,
  /// holds 1.15, rises to 1.33 at 0.75, then reaches 1.40 at 1.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CMSL(int iMode, double iXdL, out double oCMSL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iXdL", "uMessageLog"}, new object[] {iMode, iXdL, uMessageLog});
    }
    oCMSL = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CMSL_Executed = true;
    try {
      oNumErr = 0;
      oCMSL = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    result = oNumErr <= 0;
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // Out-of-range or NaN XdL matches no branch and leaves oCMSL at 0. At XdL = 0.6, the value
        // is 0.79 + 0.432 = 1.222.
        if (iXdL >= 0 && iXdL < 0.25) {
          oCMSL = 1.25 - 0.4 * iXdL;
        }
        else if (iXdL >= 0.25 && iXdL < 0.5) {
          oCMSL = 1.15;
        }
        else if (iXdL >= 0.5 && iXdL < 0.75) {
          oCMSL = 0.79 + 0.72 * iXdL;
        }
        else if (iXdL >= 0.75 && iXdL <= 1) {
          oCMSL = 1.12 + 0.28 * iXdL;
        }
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.4];CMSL", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oCMSL", "oNumErr"}, new object[] {oCMSL, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives a factor over XdL built from flat and linear pieces. The rising and falling pieces
  /// between 0.3 and 0.65 have slopes of ±5/3, and the last piece has slope −1.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CQSL(int iMode, double iXdL, out double oCQSL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iXdL", "uMessageLog"}, new object[] {iMode, iXdL, uMessageLog});
    }
    oCQSL = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CQSL_Executed = true;
    try {
      oNumErr = 0;
      oCQSL = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    result = oNumErr <= 0;
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // Values at the segment ends: 1.0 at 0, 1.25 from 0.1 to 0.3, 1.0 at 0.45 and 0.5, 1.25 at
        // 0.65 and 0.75, 1.0 at 1. Below 0.1 the value runs from 1.0 up to 1.25.
        if (iXdL >= 0 && iXdL < 0.1) {
          oCQSL = 1 + 2.5 * iXdL;
        }
        else if (iXdL >= 0.1 && iXdL < 0.3) {
          oCQSL = 1.25;
        }
        else if (iXdL >= 0.3 && iXdL < 0.45) {
          oCQSL = 1.75 - 1.6666666666666667 * iXdL;
        }
        else if (iXdL >= 0.45 && iXdL < 0.5) {
          oCQSL = 1;
        }
        else if (iXdL >= 0.5 && iXdL < 0.65) {
          oCQSL = 0.16666666666666666 + 1.6666666666666667 * iXdL;
        }
        else if (iXdL >= 0.65 && iXdL < 0.75) {
          oCQSL = 1.25;
        }
        else if (iXdL >= 0.75 && iXdL <= 1) {
          oCQSL = 2 - iXdL;
        }
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [2.4];CQSL", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oCQSL", "oNumErr"}, new object[] {oCQSL, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Computes 0.4 / (1.2 − 1.09·sin α), with α in degrees, then adjusts it by iElementType. The
  /// integer type goes through the same range check as a double, from 0 to 4.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_calpha(int iMode, double iAlpha, int iElementType, out double ocalpha, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iAlpha", "iElementType", "uMessageLog"}, new object[] {iMode, iAlpha, iElementType, uMessageLog});
    }
    ocalpha = 0;
    oNumErr = 0;
    int messageCount = 0;
    int checkStatus = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_Calpha_Executed = true;
    try {
      oNumErr = 0;
      messageCount = uMessageLog.Count;
      OBBEBEX_Check_Parameter_NotStrictWithin("alpha", iAlpha, 0, 90, out checkStatus, uMessageLog);
      OBBEBEX_Check_Parameter_NotStrictWithin("Type", iElementType, 0, 4, out checkStatus, uMessageLog);
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    result = oNumErr <= 0;
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // Over 0 to 90 degrees the denominator stays between 1.2 and 0.11, so the value runs from
        // about 0.333 to about 3.64. At α = 30°, sin is 0.5, and 0.4 / 0.655 ≈ 0.611.
        ocalpha = 0.4 / (1.2 - 1.09 * System.Math.Sin(iAlpha * System.Math.PI / 180));
        // Type 0 keeps the formula value. Types 1 and 2 raise it to at least 1, so 0.611 becomes
        // 1. Types 3 and 4 force 0. Any other type has no case and keeps the formula value.
        switch (iElementType) {
          case 0:
            break;
          case 1:
          case 2:
            ocalpha = System.Math.Max(ocalpha, 1);
            break;
          case 3:
          case 4:
            ocalpha = 0;
            break;
        }
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3];calpha", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"ocalpha", "oNumErr"}, new object[] {ocalpha, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Passes iN and a fixed probability of 10⁻⁸ to the Section 1 fQ rule. That rule's output becomes
  /// ofQ directly, so this method's own calculation step only adds the mode-1 information entry.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_fQ(int iMode, int iN, out double ofQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iN", "uMessageLog"}, new object[] {iMode, iN, uMessageLog});
    }
    ofQ = 0;
    oNumErr = 0;
    int messageCount = 0;
    double probability = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_FQ_Executed = true;
    try {
      oNumErr = 0;
      messageCount = uMessageLog.Count;
      // No checks run between the two reads of the count, so this is always 0 unless reading the
      // count throws.
      oNumErr = uMessageLog.Count - messageCount;
      probability = System.Math.Pow(10, -8);
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    // If the inner rule fails, ofQ and oNumErr are whatever it set, and this method returns false.
    result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_fQ(iMode, iN, probability, out ofQ, out oNumErr, uMessageLog);
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3];fQ", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"ofQ", "oNumErr"}, new object[] {ofQ, oNumErr});
    }
    return result;
  }
  /// <summary>
  /// Gives 5·√CB·c0·cv·fQ, with c0 from C0, cv from Cv using L and iV0, and fQ from the rule above.
  /// No parameters are checked here, so success depends only on the three nested rules.
  /// </summary>
  public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0(int iMode, double iL, double iCB, double iV0, string iRSA, int iN, out double oP0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog) {
    bool result;
    if (rts != null) {
      bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
    }
    bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
    if (tracing) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"iMode", "iL", "iCB", "iV0", "iRSA", "iN", "uMessageLog"}, new object[] {iMode, iL, iCB, iV0, iRSA, iN, uMessageLog});
    }
    oP0 = 0;
    oNumErr = 0;
    int messageCount = 0;
    double c0 = 0;
    double cv = 0;
    double fQ = 0;
    OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0_Executed = true;
    try {
      oNumErr = 0;
      messageCount = uMessageLog.Count;
      oNumErr = uMessageLog.Count - messageCount;
    }
    catch (Exception ex) {
      _PreActionExceptionLog(ex);
    }
    // The chain runs C0, Cv, then fQ, and stops at the first false. The returned oNumErr comes
    // from the last rule reached.
    result = oNumErr <= 0 && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0(iMode, iL, iRSA, out c0, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv(iMode, iL, iV0, out cv, out oNumErr, uMessageLog) && OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_fQ(iMode, iN, out fQ, out oNumErr, uMessageLog);
    if (result) {
      if (tracing) {
        _TrueLog();
      }
      try {
        // CB is not range-checked on this path. With CB = 0.64 the leading factor is 5·0.8 = 4,
        // which multiplies c0·cv·fQ.
        oP0 = 5 * System.Math.Sqrt(iCB) * c0 * cv * fQ;
        if (iMode == 1) {
          uMessageLog.AddInformation("RULE", "RUYACHT_Pt.3 Ch.3 Sec.3 [3];P0", null);
        }
      }
      catch (Exception ex) {
        _TrueActionExceptionLog(ex);
      }
    }
    else if (!result) {
      if (tracing) {
        _FalseLog();
      }
      result = false;
    }
    if (tracing) {
      rts.ExitPredicate(new string[] {"oP0", "oNumErr"}, new object[] {oP0, oNumErr});
    }
    return result;
  }
  }
}
