// RV5 form of the connection-area rule base (Section4_3_4_ConnectionArea), missing from 018:
// 018's AllRuleBases.cs holds only part of its predicates (the area, load, acceptance-criteria and
// permissible-stress steps); the entry points ConnectionAll, CADirectConnection and
// CAShearConnection that 018's CDNV_RV5_ConnectionArea_Analyses task calls, the steps they chain
// (stress control, weld sizes, weld-strength factors) and the rule base's _Executed flags are here,
// as the CSR-H copy of the same rule base in 106_Scripting/src/AllRuleBases.cs computes them,
// over the RV5 ConnectionAreaInput/ConnectionAreaOutput rows.
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
  public partial class AllRuleBases
  {
  /// <summary>
  /// Each flag below is set to true as the first act of its rule, before the rule's condition is
  /// tested, and the rules only ever set them to true. A true flag therefore shows that the rule
  /// was reached in some call, not that it matched or that its outputs were written.
  /// </summary>
  public bool Section4_3_4_ConnectionArea_A1Side1CollarPlate_Executed;
  public bool Section4_3_4_ConnectionArea_A1Side1DirectConn_Executed;
  public bool Section4_3_4_ConnectionArea_A1Side2CollarPlate_Executed;
  public bool Section4_3_4_ConnectionArea_A1Side2DirectConn_Executed;
  public bool Section4_3_4_ConnectionArea_A1net_Executed;
  public bool Section4_3_4_ConnectionArea_AC1AwayConn_Executed;
  public bool Section4_3_4_ConnectionArea_AC1InwayConnFilletW_Executed;
  public bool Section4_3_4_ConnectionArea_AC1InwayConnLappedW_Executed;
  public bool Section4_3_4_ConnectionArea_AC1InwayConnParialPW_Executed;
  public bool Section4_3_4_ConnectionArea_AC1ShearDblSided_Executed;
  public bool Section4_3_4_ConnectionArea_AC1ShearSnglSided_Executed;
  public bool Section4_3_4_ConnectionArea_AC2AC3AwayConn_Executed;
  public bool Section4_3_4_ConnectionArea_AC2InwayConnFilletW_Executed;
  public bool Section4_3_4_ConnectionArea_AC2InwayConnLappedW_Executed;
  public bool Section4_3_4_ConnectionArea_AC2InwayConnParialPW_Executed;
  public bool Section4_3_4_ConnectionArea_AC2ShearDblSided_Executed;
  public bool Section4_3_4_ConnectionArea_AC2ShearSnglSided_Executed;
  public bool Section4_3_4_ConnectionArea_AC3InwayConn_Executed;
  public bool Section4_3_4_ConnectionArea_AC3Shear_Executed;
  public bool Section4_3_4_ConnectionArea_ACDirConnAwayConn_Executed;
  public bool Section4_3_4_ConnectionArea_ACDirConnInwayConn_Executed;
  public bool Section4_3_4_ConnectionArea_ACShearConn_Executed;
  public bool Section4_3_4_ConnectionArea_Awcnet_Executed;
  public bool Section4_3_4_ConnectionArea_Awnet_Executed;
  public bool Section4_3_4_ConnectionArea_CADirectConnection_Executed;
  public bool Section4_3_4_ConnectionArea_CAShearConnection_Executed;
  public bool Section4_3_4_ConnectionArea_CAStressControl_Executed;
  public bool Section4_3_4_ConnectionArea_CA_Fyd_Executed;
  public bool Section4_3_4_ConnectionArea_CA_Ladd_Executed;
  public bool Section4_3_4_ConnectionArea_CA_LegSizeFactor_Executed;
  public bool Section4_3_4_ConnectionArea_CA_Tgap3_Executed;
  public bool Section4_3_4_ConnectionArea_CA_ThroatThicknessFactor_Executed;
  public bool Section4_3_4_ConnectionArea_CA_Tpgrs2_Executed;
  public bool Section4_3_4_ConnectionArea_CA_Tpgrs3_Executed;
  public bool Section4_3_4_ConnectionArea_ConnectionAreaAll_Executed;
  public bool Section4_3_4_ConnectionArea_DC_WeldSize_Executed;
  public bool Section4_3_4_ConnectionArea_F1_AsymCross_Executed;
  public bool Section4_3_4_ConnectionArea_F1_ShearStiffFactor_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_AsymCross_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_AsymStfAwnet0_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_AsymStfDblConn_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_AsymStfSnglConnSide1_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_AsymStfSnglConnSide2_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_CollarLoadFactor_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymCross_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymStfAwnet0_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymStfAwnet1431_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymStfAwnet3158_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymStfAwnetGt58_Executed;
  public bool Section4_3_4_ConnectionArea_Fc_SymStfAwnetLe14_Executed;
  public bool Section4_3_4_ConnectionArea_FweldA1net0_Executed;
  public bool Section4_3_4_ConnectionArea_FweldTauAwcnet0_Executed;
  public bool Section4_3_4_ConnectionArea_FweldTau_Executed;
  public bool Section4_3_4_ConnectionArea_FweldWC0_Executed;
  public bool Section4_3_4_ConnectionArea_FweldWC_Executed;
  public bool Section4_3_4_ConnectionArea_K_HighStr1_Executed;
  public bool Section4_3_4_ConnectionArea_K_HighStr2_Executed;
  public bool Section4_3_4_ConnectionArea_K_HighStr3_Executed;
  public bool Section4_3_4_ConnectionArea_K_HighStr4_Executed;
  public bool Section4_3_4_ConnectionArea_K_HighStr5_Executed;
  public bool Section4_3_4_ConnectionArea_K_NormalStrNeg_Executed;
  public bool Section4_3_4_ConnectionArea_K_NormalStrPos_Executed;
  public bool Section4_3_4_ConnectionArea_LegSizeAdd_GapGe2mm_Executed;
  public bool Section4_3_4_ConnectionArea_LegSizeAdd_GapLt2mm_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_7_1_6_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_7_1_6_Gap25Mm_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_7_1_6_GapGt5mm_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_9_2_1QCSystem_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_9_2_1_GapGt1mm_Executed;
  public bool Section4_3_4_ConnectionArea_Rule5_9_2_1_GapLe1mm_Executed;
  public bool Section4_3_4_ConnectionArea_SC_AwayOfWeldConn_Executed;
  public bool Section4_3_4_ConnectionArea_SC_InwayOfWeldConn_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadAreaFactor_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadDistribute_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadTransmFactA1Aw0_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadTransmFactA1net0_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadTransmFactAwnet0_Executed;
  public bool Section4_3_4_ConnectionArea_SC_LoadTransmFact_Executed;
  public bool Section4_3_4_ConnectionArea_SC_ShearConn_Executed;
  public bool Section4_3_4_ConnectionArea_SC_Summary1NotOK_Executed;
  public bool Section4_3_4_ConnectionArea_SC_Summary2NotOK_Executed;
  public bool Section4_3_4_ConnectionArea_SC_SummaryAllZero_Executed;
  public bool Section4_3_4_ConnectionArea_SC_SummaryNoneOK_Executed;
  public bool Section4_3_4_ConnectionArea_SC_SummaryOK_Executed;
  public bool Section4_3_4_ConnectionArea_SC_WeldSize_Executed;
  public bool Section4_3_4_ConnectionArea_SigPermTau_Executed;
  public bool Section4_3_4_ConnectionArea_SigPermWC_Executed;
  public bool Section4_3_4_ConnectionArea_SigPermW_Executed;
  public bool Section4_3_4_ConnectionArea_SigTauA1net0_Executed;
  public bool Section4_3_4_ConnectionArea_SigTau_Executed;
  public bool Section4_3_4_ConnectionArea_SigWAwnet0_Executed;
  public bool Section4_3_4_ConnectionArea_SigWCAwcnet0_Executed;
  public bool Section4_3_4_ConnectionArea_SigWC_Executed;
  public bool Section4_3_4_ConnectionArea_SigW_Executed;
  public bool Section4_3_4_ConnectionArea_SigweldMaxValue_Executed;
  public bool Section4_3_4_ConnectionArea_SigweldMinValue_HighStr1_Executed;
  public bool Section4_3_4_ConnectionArea_SigweldMinValue_HighStr2_Executed;
  public bool Section4_3_4_ConnectionArea_SigweldMinValue_NormalStr_Executed;
  public bool Section4_3_4_ConnectionArea_Sigweld_QCSInPlace_Executed;
  public bool Section4_3_4_ConnectionArea_Sigweld_QCSNotInPlace_Executed;
  public bool Section4_3_4_ConnectionArea_TgapTpgrsGt6_5_Executed;
  public bool Section4_3_4_ConnectionArea_TgapTpgrsLe6_5_Executed;

  /// <summary>
  /// Entry point for the stress check. It fills every ratio and the summary text in OConnArea. Run
  /// it before CADirectConnection or CAShearConnection, because those read FweldDirect and
  /// FweldShear, which only this chain sets.
  /// </summary>
  public bool
    ConnectionAll(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  // With exhaustive evaluation on, the branch dispatchers below run every alternative instead of
  // stopping at the first one that matches.
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  // Enter/exit tracing and the "Condition = true/false" lines are written only at the Predicate
  // service level.
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_ConnectionAreaAll_Executed = true;
  // CAStressControl does all the work. After a false return, FweldDirect and FweldShear may still
  // hold values from an earlier run, and CADirectConnection and CAShearConnection read them
  // without checking this result.
  returnValue = CAStressControl(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    // ExitPredicate sits under the same enterExit value as EnterPredicate, which was fixed at
    // entry, so each traced call is closed exactly once.
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Picks the gap allowance in order: 0.5 when the gross thickness is in (0, 6.5], and 2.0 when it
  /// is above 6.5.
  /// </summary>
  private bool tgap_Value(
    double tpgrs,
    out double tgap)
  {
  bool returnValue = false;
      bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // This dispatcher writes no trace of its own, and each Sub traces itself. Sub1 covers (0, 6.5]
  // and Sub2 everything above 6.5, so any positive thickness matches exactly one. Zero, a negative
  // value or NaN matches neither and returns false.
  returnValue = tgap_Value_Sub1(tpgrs, out tgap);
  // The next branch is tried only when the earlier one did not match, or when exhaustive
  // evaluation forces every branch to run.
  if (!returnValue || verbose) {
  // The second result is copied only when nothing matched before. The first match therefore
  // decides tgap even when exhaustive evaluation runs both branches.
  if (tgap_Value_Sub2(tpgrs, out var tgap2) && !returnValue) { tgap = tgap2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Weld gap allowance for one side. A gross thickness of zero or less leaves tgap at 0.
  /// </summary>
  private bool CA_tgap(
    double tpgrs,
    out double tgap)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"tpgrs"}, new object[] {tpgrs});
  }
      tgap = 0;
  Section4_3_4_ConnectionArea_CA_Tgap3_Executed = true;
      try
      {
        // This value is what the caller gets when tpgrs is 0 or less, because the && below then
        // skips tgap_Value.
        tgap = 0.0;
      }
      catch (Exception __x)
      {
        _PreActionExceptionLog(__x);
      }
  // The trailing "|| 1 == 1" makes this predicate always succeed. A missing or zero side therefore
  // keeps tgap = 0 instead of failing the weld-size chain.
  returnValue = tpgrs > 0 && tgap_Value(tpgrs, out tgap)  || 1 == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"tgap"}, new object[] {tgap});
  }
  return returnValue;
  }

  /// <summary>
  /// Derives the material factor k, the bounded weld strength sigweld and the strength factor fyd
  /// for one connection. The chain fails when sigweldValue gets a QCSyst other than 1 or 2.
  /// </summary>
  private bool CA_fyd(
    double sigyield,
    double sigweldin,
    int QCSyst,
    out double fyd,
    out double k,
    out double sigweld)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield",
    "sigweldin",
    "QCSyst"}, new object[] {sigyield,
    sigweldin,
    QCSyst});
  }
      // When the chain fails, fyd stays 0, while k and sigweld hold whatever the steps that ran
      // assigned before the failure.
      fyd = 0;
      k = 0;
      sigweld = 0;
      double sigweldmin = 0;
      double sigweldmax = 0;
      double fydact = 0;
  Section4_3_4_ConnectionArea_CA_Fyd_Executed = true;
      try
      {
        k = 1.0;
      }
      catch (Exception __x)
      {
        _PreActionExceptionLog(__x);
      }
  // The order matters: k must exist before sigweldMaxValue, and both bounds must exist before
  // sigweldValue clamps the input.
  returnValue = CA_k(sigyield, out k) && sigweldMinValue(sigyield, out sigweldmin) && sigweldMaxValue(k, out sigweldmax) && sigweldValue(sigweldmin, sigweldmax, sigweldin, QCSyst, out sigweld);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: k = 1.0 and sigweld = 305 give fydact = 1 * (235/305)^0.75 ≈ 0.822.
        fydact = Math.Pow(1.0 / k, 0.5) * Math.Pow(235 / sigweld, 0.75);
        // Example of the floor: k 0.68 and sigweld 482 give (1/0.68)^0.5 ≈ 1.213 times
        // (235/482)^0.75 ≈ 0.584. That is about 0.708, so fyd becomes 0.71.
        double fydmin = 0.71;
        // fyd never drops below 0.71, however high sigweld gets or however small 1/k gets.
        fyd = Math.Max(fydmin, fydact);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fyd",
    "k",
    "sigweld"}, new object[] {fyd,
    k,
    sigweld});
  }
  return returnValue;
  }

  /// <summary>
  /// The stress check in dependency order. The area and load factors come first, then the W1/W2
  /// split, then the stresses and ratios, then the weld factors that read the ratios, and the
  /// summary last, because it reads all three ratios.
  /// </summary>
  private bool CAStressControl(
    ConnectionAreaInput IConnArea,
    ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_CAStressControl_Executed = true;
  // The && chain stops at the first failing step. Outputs from the steps that did not run keep
  // their previous values.
  returnValue = SC_LoadAreaFactor(IConnArea, OConnArea) && SC_Loading(IConnArea, OConnArea) && SC_InwayOfWeldConn(IConnArea, OConnArea) && SC_AwayOfWeldConn(IConnArea, OConnArea) && SC_ShearConn(IConnArea, OConnArea) && SC_Summary(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Leg-size addition for gaps of 2 mm and more: lgap - 2 for gaps of 2 to 5 mm, and a fixed 3
  /// above 5 mm.
  /// </summary>
  private bool Rule5716(
    double lgap,
    out double l_add5716)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"lgap"}, new object[] {lgap});
  }
      l_add5716 = 0;
      double l_adjust = 0;
      string msg_gapcorr = null;
  Section4_3_4_ConnectionArea_Rule5_7_1_6_Executed = true;
  // For a gap under 2, AdjustForGap matches nothing, l_add5716 stays 0 and this predicate returns
  // false. WeldGapCorr_Sub1 tests lgap >= 2 before calling, so that path is not reached from
  // there.
  returnValue = AdjustForGap(lgap, out l_adjust, out msg_gapcorr);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: lgap 3.5 gives 1.5, lgap 5 gives 3, and lgap 5.1 also gives 3. The addition is
        // therefore continuous at 5 mm and never exceeds 3.
        l_add5716 = l_adjust;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_add5716"}, new object[] {l_add5716});
  }
  return returnValue;
  }

  /// <summary>
  /// Leg-size change for gaps under 2 mm. Only QCSyst 1 with a gap of 1 mm or less gives -0.5.
  /// Every other case gives 0.
  /// </summary>
  private bool Rule5921(
    int QCSyst,
    double lgap,
    out double l_red5921)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"QCSyst",
    "lgap"}, new object[] {QCSyst,
    lgap});
  }
      l_red5921 = 0;
      double l_red5921_value = 0;
  Section4_3_4_ConnectionArea_Rule5_9_2_1QCSystem_Executed = true;
      try
      {
        // This is the value passed out whenever QCSyst is not 1, because the && below then skips
        // Rule5921_Value.
        l_red5921_value = 0.0;
      }
      catch (Exception __x)
      {
        _PreActionExceptionLog(__x);
      }
  // The trailing "|| 1 == 1" makes this always succeed, so l_red5921 stays 0 when QCSyst is not 1.
  returnValue = QCSyst == 1 && Rule5921_Value(lgap, out l_red5921_value)  || 1 == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: QCSyst 1 with lgap 0.8 gives -0.5, which shortens each leg by 0.5 times the
        // shape factor. QCSyst 1 with lgap 1.5 gives 0.
        l_red5921 = l_red5921_value;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_red5921"}, new object[] {l_red5921});
  }
  return returnValue;
  }

  /// <summary>
  /// Gap branches are tried in order: greater than 5, then 2 to 5. A gap under 2 matches neither
  /// and returns false. WeldGapCorr only sends gaps of 2 or more here.
  /// </summary>
  private bool AdjustForGap(
    double lgap,
    out double l_adjust,
    out string msg_gapcorr)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // Sub1 takes gaps above 5 and Sub2 takes [2, 5]. A gap of exactly 5 goes to Sub2 and gets 5 - 2
  // = 3, the same as Sub1's fixed value.
  returnValue = AdjustForGap_Sub1(lgap, out l_adjust, out msg_gapcorr);
  if (!returnValue || verbose) {
  if (AdjustForGap_Sub2(lgap, out var l_adjust2, out var msg_gapcorr2) && !returnValue) { l_adjust = l_adjust2; msg_gapcorr = msg_gapcorr2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Lower bound of weld strength by yield band: below 265 gives 305, 265 to 355 gives 375, above
  /// 355 gives 400.
  /// </summary>
  private bool sigweldMinValue(
    double sigyield,
    out double sigweldmin)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // The bands are > 355, [265, 355] and < 265. They meet without overlap, so both 265 and 355 give
  // 375, and only NaN matches none.
  returnValue = sigweldMinValue_Sub1(sigyield, out sigweldmin);
  if (!returnValue || verbose) {
  if (sigweldMinValue_Sub2(sigyield, out var sigweldmin2) && !returnValue) { sigweldmin = sigweldmin2; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (sigweldMinValue_Sub3(sigyield, out var sigweldmin3) && !returnValue) { sigweldmin = sigweldmin3; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Upper bound of weld strength: 235 * (2/k)^(2/3). Example: k = 1.0 gives 235 * 1.587 ≈ 373, and
  /// k = 0.68 gives ≈ 482.
  /// </summary>
  private bool sigweldMaxValue(
    double kfac,
    out double sigweldmax)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"kfac"}, new object[] {kfac});
  }
      sigweldmax = 0;
      double dmax = 0;
      double dkfac = 0;
      double exp = 0;
  Section4_3_4_ConnectionArea_SigweldMaxValue_Executed = true;
  // This rule has no condition, so it always reports true.
  returnValue = true;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        exp = 3.0;
        dmax = 2.0 / exp;
        // kfac 0 would make dkfac Infinity rather than throw. CA_k never yields less than 0.68, so
        // CA_fyd does not pass 0.
        dkfac = 2.0 / kfac;
        // For every yield, the bound computed here stays above the lower bound from
        // sigweldMinValue. At a yield of 265, k 0.93 gives about 391 against 375. At 355, k 0.72
        // gives about 464 against 375, and just above 355 it gives 464 against 400. So the clamp
        // in sigweldValue always has its minimum below its maximum.
        sigweldmax = 235.0 * Math.Pow(dkfac, dmax);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweldmax"}, new object[] {sigweldmax});
  }
  return returnValue;
  }

  /// <summary>
  /// Material factor k, interpolated linearly between the yield breakpoints. The bands meet: 235
  /// gives 1.0, 265 gives 0.93, 315 gives 0.78, 340 gives 0.74, 355 gives 0.72, 390 gives 0.68, and
  /// anything above 390 is held at 0.68.
  /// </summary>
  private bool CA_k(
    double sigyield,
    out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // The seven bands cover every real yield without overlap and are tested from the outer bands
  // inward. Only NaN matches none, and then CA_k returns false.
  returnValue = CA_k_Sub1(sigyield, out k);
  if (!returnValue || verbose) {
  if (CA_k_Sub2(sigyield, out var k2) && !returnValue) { k = k2; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (CA_k_Sub3(sigyield, out var k3) && !returnValue) { k = k3; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (CA_k_Sub4(sigyield, out var k4) && !returnValue) { k = k4; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (CA_k_Sub5(sigyield, out var k5) && !returnValue) { k = k5; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (CA_k_Sub6(sigyield, out var k6) && !returnValue) { k = k6; returnValue = true; }
  }
  if (!returnValue || verbose) {
  if (CA_k_Sub7(sigyield, out var k7) && !returnValue) { k = k7; returnValue = true; }
  }
  return returnValue;
  }

  private bool Rule5921_Value(
    double lgap,
    out double l_red5921_value)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // Sub1 is lgap <= 1 and Sub2 is lgap > 1, so every real gap matches exactly one. A negative gap
  // takes the -0.5 branch.
  returnValue = Rule5921_Value_Sub1(lgap, out l_red5921_value);
  if (!returnValue || verbose) {
  if (Rule5921_Value_Sub2(lgap, out var l_red5921_value2) && !returnValue) { l_red5921_value = l_red5921_value2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Weld leg sizes for the direct connection. This reads OConnArea.FweldDirect, so ConnectionAll
  /// must already have run for the same objects.
  /// </summary>
  public bool
    CADirectConnection(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_CADirectConnection_Executed = true;
  // Only the weld sizes are computed here, and no stress ratio is refreshed. A changed input row
  // has to pass through ConnectionAll again before this call.
  returnValue = DC_WeldSize(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Weld leg sizes for the shear connection. This reads OConnArea.FweldShear, so ConnectionAll
  /// must already have run for the same objects.
  /// </summary>
  public bool
    CAShearConnection(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_CAShearConnection_Executed = true;
  returnValue = SC_WeldSize(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Leg = (fyd * fweld * tgrs + tgap + ladd) * shape factor, for each side.
  /// </summary>
  private bool
    DC_WeldSize(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      double tgrs1 = default(double);
      double tgrs2 = default(double);
  double tgap1 = 0;
  double tgap2 = 0;
      double fyd1Act = 0;
      double kDC = 0;
      double laddWC = 0;
      double ShapeFac = 0;
      double FWeldWC = 0;
      double FWeldWCAct = 0;
  Section4_3_4_ConnectionArea_DC_WeldSize_Executed = true;
  // The chain fails if WeldSizeDirect is not 1 or 2, if a net thickness is negative, or if
  // QCSDirect is not 1 or 2. When it fails, no outputs are written.
  returnValue = CA_SizeTypeFactor(IConnArea.WeldSizeDirect, out ShapeFac) && CA_tpgrs(IConnArea.TnetDirect1, IConnArea.TcorrDirect, out tgrs1) && CA_tpgrs(IConnArea.TnetDirect2, IConnArea.TcorrDirect, out tgrs2) && CA_tgap(tgrs1, out tgap1) && CA_tgap(tgrs2, out tgap2) && CA_fyd(IConnArea.SigYieldDirect, IConnArea.SigWeldDirect, IConnArea.QCSDirect, out fyd1Act, out kDC, out FWeldWCAct) && CA_ladd(IConnArea.QCSDirect, IConnArea.LgapDirect, OConnArea.FweldDirect, out laddWC);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      // An exception in this block is logged and swallowed. The predicate still returns true, and
      // the assignments made before the throw stay written.
      try
      {
        // This writes the clamped weld strength back into the input, so a later run on the same
        // input starts from the clamped value.
        IConnArea.SigWeldDirect = FWeldWCAct;
        OConnArea.TgrsDirect1 = tgrs1;
        OConnArea.TgrsDirect2 = tgrs2;
        OConnArea.FydDirect = fyd1Act;
        OConnArea.KDirect = kDC;
        OConnArea.LaddDirect = laddWC;
        // FweldDirect is 0 when fweldWC found Awcnet equal to 0. CA_ladd then skipped the gap
        // correction, so each leg reduces to tgap * ShapeFac.
        FWeldWC = OConnArea.FweldDirect;
        // Example: fyd 0.822, fweld 0.38, tgrs 12, tgap 2 and ladd 0 with shape factor 1 give
        // 0.822 * 0.38 * 12 + 2 ≈ 5.75. Shape type 2 scales this by 1/√2 to about 4.07.
        OConnArea.LegDirect1 = (fyd1Act * FWeldWC * tgrs1 + tgap1 + laddWC) * ShapeFac;
        // Both sides share fyd, fweld, ladd and the shape factor. Only the gross thickness and its
        // gap allowance differ between them.
        OConnArea.LegDirect2 = (fyd1Act * FWeldWC * tgrs2 + tgap2 + laddWC) * ShapeFac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Weld leg sizes for the shear connection. This uses the DC_WeldSize formula over the Shear
  /// input fields, with FweldShear as the weld factor.
  /// </summary>
  private bool
    SC_WeldSize(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      double tgrs1 = default(double);
      double tgrs2 = default(double);
  double tgap1 = 0;
  double tgap2 = 0;
      double fyd1Act = 0;
      double kSC = 0;
      double laddSC = 0;
      double ShapeFac = 0;
      double FWeldSC = 0;
      double FWeldSCAct = 0;
  Section4_3_4_ConnectionArea_SC_WeldSize_Executed = true;
  // Same chain as the direct connection, driven by the Shear inputs. It fails on the same
  // unmatched weld-size type, negative thickness or QCS value.
  returnValue = CA_SizeTypeFactor(IConnArea.WeldSizeShear, out ShapeFac) && CA_tpgrs(IConnArea.TnetShear1, IConnArea.TcorrShear, out tgrs1) && CA_tpgrs(IConnArea.TnetShear2, IConnArea.TcorrShear, out tgrs2) && CA_tgap(tgrs1, out tgap1) && CA_tgap(tgrs2, out tgap2) && CA_fyd(IConnArea.SigYieldShear, IConnArea.SigWeldShear, IConnArea.QCSShear, out fyd1Act, out kSC, out FWeldSCAct) && CA_ladd(IConnArea.QCSShear, IConnArea.LgapShear, OConnArea.FweldShear, out laddSC);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // This writes the clamped weld strength back into the input, as the direct branch does.
        IConnArea.SigWeldShear = FWeldSCAct;
        OConnArea.TgrsShear1 = tgrs1;
        OConnArea.TgrsShear2 = tgrs2;
        OConnArea.KShear = kSC;
        OConnArea.FydShear = fyd1Act;
        OConnArea.LaddShear = laddSC;
        FWeldSC = OConnArea.FweldShear;
        // FweldShear is 0 when A1net is 0, and then both legs come out as tgap * ShapeFac. Example
        // with Awcnet 0 and SigRatioTau 0.5: FweldShear = max(0.44, 0.3) = 0.44.
        OConnArea.LegShear1 = (fyd1Act * FWeldSC * tgrs1 + tgap1 + laddSC) * ShapeFac;
        OConnArea.LegShear2 = (fyd1Act * FWeldSC * tgrs2 + tgap2 + laddSC) * ShapeFac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Gross thickness: 0 when the net thickness is 0, and net + corrosion addition when the net is
  /// positive. A negative net matches neither branch and returns false.
  /// </summary>
  private bool CA_tpgrs(
    double tpnet,
    double tpcorr,
    out double tpgrs)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // The corrosion addition is ignored when tpnet is exactly 0, so a side with no plate stays at 0
  // and later gets no gap allowance. Example: tpnet 10 and tpcorr 2 give 12, which is above 6.5
  // and so takes a tgap of 2.0.
  returnValue = CA_tpgrs_Sub1(tpnet, tpcorr, out tpgrs);
  if (!returnValue || verbose) {
  if (CA_tpgrs_Sub2(tpnet, tpcorr, out var tpgrs2) && !returnValue) { tpgrs = tpgrs2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Gap correction on the leg size. Gaps of 2 mm or more go to Rule5716 and smaller gaps go to
  /// Rule5921. The two conditions do not overlap.
  /// </summary>
  private bool WeldGapCorr(
    int QCSyst,
    double lgap,
    out double ladd)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // Sub1 needs lgap >= 2 and Sub2 needs lgap < 2. Both inner rules succeed for every real gap, so
  // WeldGapCorr fails only for NaN. QCSyst changes the result only below 2 mm.
  returnValue = WeldGapCorr_Sub1(QCSyst, lgap, out ladd);
  if (!returnValue || verbose) {
  if (WeldGapCorr_Sub2(QCSyst, lgap, out var ladd2) && !returnValue) { ladd = ladd2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// Computes the stress σWC from W2 over Awcnet, its permissible value and ratio, then the direct
  /// weld factor. The factor reads SigRatioWC, so it must come last.
  /// </summary>
  private bool
    SC_AwayOfWeldConn(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_AwayOfWeldConn_Executed = true;
  // When SigPermWC fails on an unmatched criterion or weld type, fweldWC does not run. FweldDirect
  // then keeps its earlier value, which CADirectConnection would read.
  returnValue = SigWC(IConnArea, OConnArea) && SigPermWC(IConnArea, OConnArea) && fweldWC(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Computes the stress σW from W2 over Awnet, then its permissible value and ratio.
  /// </summary>
  private bool
    SC_InwayOfWeldConn(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_InwayOfWeldConn_Executed = true;
  // SigW matches neither case for a negative Awnet, and the permissible-stress step then does not
  // run.
  returnValue = SigW(IConnArea, OConnArea) && SigPermW(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Computes the shear stress from W1 over A1net, its permissible value and ratio, then the shear
  /// weld factor. fweldTau_Sub3 reads SigRatioTau, so it must come last.
  /// </summary>
  private bool
    SC_ShearConn(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_ShearConn_Executed = true;
  // SigTau matches neither case for a negative A1net, which stops the shear branch before
  // FweldShear is set.
  returnValue = SigTau(IConnArea, OConnArea) && SigPermTau(IConnArea, OConnArea) && fweldTau(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Permissible σWC = SigYieldDirect times the acceptance factor from ACInwayConn. It fails if
  /// AcceptCriteria is not AC1, AC2 or AC3, or if the weld type does not match for AC1 or AC2.
  /// </summary>
  private bool
    SigPermWC(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      double sigFactor = 0;
  Section4_3_4_ConnectionArea_SigPermWC_Executed = true;
  // On failure nothing is written, so SigPermWC and SigRatioWC keep their values from an earlier
  // run.
  returnValue = ACInwayConn(IConnArea, OConnArea, out sigFactor);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: SigYieldDirect 235 and a factor of 0.58 give 136.3. With SigWC 28 the ratio is
        // about 0.205, and fweldWC then uses its floor of 0.38.
        OConnArea.SigPermWC = IConnArea.SigYieldDirect * sigFactor;
        // With SigPermWC equal to 0, this is a double division. It gives Infinity or NaN and does
        // not throw.
        OConnArea.SigRatioWC = OConnArea.SigWC / OConnArea.SigPermWC;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Splits W between the shear connection (W1) and the web (W2). The cases are chosen by which
  /// areas are zero and whether Fw reaches 1.
  /// </summary>
  private bool
    SC_LoadTransmFact(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // A negative A1net or Awnet matches none of the four cases, so the load split fails and the
  // whole stress check with it. Fw of 1 or more is never used as a multiplier: Sub4 gives W1 the
  // whole W, so W1 is capped at W there.
  returnValue = SC_LoadTransmFact_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  // Each case writes W1 and W2 itself, so under exhaustive evaluation every matching case writes.
  // The "|| returnValue" keeps an earlier match from being cleared by a later miss. For
  // non-negative areas the four conditions exclude each other.
  returnValue = SC_LoadTransmFact_Sub2(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = SC_LoadTransmFact_Sub3(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = SC_LoadTransmFact_Sub4(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// σW dispatcher. Awnet 0 gives 0 without dividing, a positive Awnet divides 10 * W2 by it, and a
  /// negative Awnet matches neither case and returns false.
  /// </summary>
  private bool
    SigW(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  returnValue = SigW_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  returnValue = SigW_Sub2(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// Shear stress from W1 over A1net. Sub1 divides for a positive area and Sub2 gives 0 for a zero
  /// area. A negative area returns false.
  /// </summary>
  private bool
    SigTau(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  returnValue = SigTau_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  returnValue = SigTau_Sub2(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// Shear weld factor. It is 0.38 when A1net and Awcnet are both positive, 0 when A1net is 0, and
  /// max(0.44, 0.6 * SigRatioTau) when only Awcnet is 0. A negative A1net, or a negative Awcnet
  /// with a positive A1net, matches none of the cases.
  /// </summary>
  private bool
    fweldTau(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  returnValue = fweldTau_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  returnValue = fweldTau_Sub2(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = fweldTau_Sub3(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// Direct weld factor. It is max(0.38, 0.6 * SigRatioWC) for a positive Awcnet and 0 for a zero
  /// Awcnet. A negative Awcnet matches neither case.
  /// </summary>
  private bool
    fweldWC(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  returnValue = fweldWC_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  returnValue = fweldWC_Sub2(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// Summary text is chosen in order: "!!" for exactly two ratios over 1, "!" for one, "---" for
  /// all zero, "!!!" for all three, then "OK". If no case matches, the check returns false.
  /// </summary>
  private bool
    SC_Summary(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // Every case compares with > 1 and <= 1, so a ratio of exactly 1 counts as within the limit. A
  // NaN ratio fails every comparison that reads it.
  returnValue = SC_Summary_Sub1(IConnArea, OConnArea);
  if (!returnValue || verbose) {
  // Under exhaustive evaluation each matching case writes SigRatioSum, so the last match in this
  // order is the value kept.
  returnValue = SC_Summary_Sub2(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = SC_Summary_Sub3(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = SC_Summary_Sub4(IConnArea, OConnArea) || returnValue;
  }
  if (!returnValue || verbose) {
  returnValue = SC_Summary_Sub5(IConnArea, OConnArea) || returnValue;
  }
  return returnValue;
  }

  /// <summary>
  /// Fc for an asymmetric stiffener cross-section. The == test on StiffCrossSec is an ordinal,
  /// case-sensitive string compare, so only "A" itself qualifies. Null or "a" returns false and
  /// leaves Fc untouched.
  /// </summary>
  private bool
    fcAsymCross(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_AsymCross_Executed = true;
  returnValue = IConnArea.StiffCrossSec == "A" && fcAsymCrossConn(IConnArea, OConnArea);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  /// <summary>
  /// Gap-correction addition to the leg size. Examples with fweld 0.38: lgap 3 gives 1, lgap 7
  /// gives 3, and QCSyst 1 with lgap 0.5 gives -0.5. With fweld 0, every gap gives 0.
  /// </summary>
  private bool CA_ladd(
    int QCSyst,
    double lgap,
    double fweld,
    out double ladd)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"QCSyst",
    "lgap",
    "fweld"}, new object[] {QCSyst,
    lgap,
    fweld});
  }
      ladd = 0;
  Section4_3_4_ConnectionArea_CA_Ladd_Executed = true;
      try
      {
        ladd = 0.0;
      }
      catch (Exception __x)
      {
        _PreActionExceptionLog(__x);
      }
  // The gap correction applies only when the weld factor is positive. The trailing "|| 1 == 1"
  // keeps ladd = 0 otherwise instead of failing.
  returnValue = fweld > 0 && WeldGapCorr(QCSyst, lgap, out ladd)  || 1 == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"ladd"}, new object[] {ladd});
  }
  return returnValue;
  }

  /// <summary>
  /// Leg-size factor: type 1 gives 1.0 and type 2 gives 1/√2. Any other type fails the weld-size
  /// chain.
  /// </summary>
  private bool
    CA_SizeTypeFactor(
      int WeldSizeType,
      out double LegFac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // Sub1 takes type 1 and Sub2 takes type 2. For any other type LegFac stays 0, and the weld-size
  // chain fails before a leg is written.
  returnValue = CA_SizeTypeFactor_Sub1(WeldSizeType, out LegFac);
  if (!returnValue || verbose) {
  if (CA_SizeTypeFactor_Sub2(WeldSizeType, out var LegFac2) && !returnValue) { LegFac = LegFac2; returnValue = true; }
  }
  return returnValue;
  }

  /// <summary>
  /// QCSyst 2 uses the lower bound. QCSyst 1 clamps the input between the bounds. Any other value
  /// returns false.
  /// </summary>
  private bool
    sigweldValue(
      double sigweldmin,
      double sigweldmax,
      double sigweldin,
      int QCSyst,
      out double sigweld)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  // QCSyst 2 does not read sigweldin at all. Any value other than 1 or 2 leaves sigweld at 0.
  returnValue = sigweldValue_Sub1(sigweldmin, sigweldmax, sigweldin, QCSyst, out sigweld);
  if (!returnValue || verbose) {
  if (sigweldValue_Sub2(sigweldmin, sigweldmax, sigweldin, QCSyst, out var sigweld2) && !returnValue) { sigweld = sigweld2; returnValue = true; }
  }
  return returnValue;
  }

  private bool
    tgap_Value_Sub1(
      double tpgrs,
      out double tgap)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"tpgrs"}, new object[] {tpgrs});
  }
      tgap = 0;
  Section4_3_4_ConnectionArea_TgapTpgrsLe6_5_Executed = true;
  // A thickness of exactly 6.5 takes this branch and gets 0.5.
  returnValue = tpgrs > 0 && tpgrs <= 6.5;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        tgap = 0.5;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"tgap"}, new object[] {tgap});
  }
  return returnValue;
  }

  private bool
    tgap_Value_Sub2(
      double tpgrs,
      out double tgap)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"tpgrs"}, new object[] {tpgrs});
  }
      tgap = 0;
  Section4_3_4_ConnectionArea_TgapTpgrsGt6_5_Executed = true;
  // Example: tpgrs 6.6 gives 2.0. The allowance jumps from 0.5 to 2.0 just above 6.5 rather than
  // growing with the thickness.
  returnValue = tpgrs > 6.5;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        tgap = 2.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"tgap"}, new object[] {tgap});
  }
  return returnValue;
  }

  private bool
    AdjustForGap_Sub1(
      double lgap,
      out double l_adjust,
      out string msg_gapcorr)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"lgap"}, new object[] {lgap});
  }
      l_adjust = 0;
      msg_gapcorr = null;
  Section4_3_4_ConnectionArea_Rule5_7_1_6_GapGt5mm_Executed = true;
  returnValue = lgap > 5;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        msg_gapcorr = "Gap betwen members is greater than 5 mm, corrective measures are to be taken (Rule 5.7.1.6).";
        // The addition is fixed at 3 however wide the gap is.
        l_adjust = 3.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_adjust",
    "msg_gapcorr"}, new object[] {l_adjust,
    msg_gapcorr});
  }
  return returnValue;
  }

  private bool
    AdjustForGap_Sub2(
      double lgap,
      out double l_adjust,
      out string msg_gapcorr)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"lgap"}, new object[] {lgap});
  }
      l_adjust = 0;
      msg_gapcorr = null;
  Section4_3_4_ConnectionArea_Rule5_7_1_6_Gap25Mm_Executed = true;
  returnValue = lgap >= 2 && lgap <= 5;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: lgap 2 gives 0 and lgap 4.5 gives 2.5.
        l_adjust = lgap - 2;
        msg_gapcorr = "OK";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_adjust",
    "msg_gapcorr"}, new object[] {l_adjust,
    msg_gapcorr});
  }
  return returnValue;
  }

  private bool
    sigweldMinValue_Sub1(
      double sigyield,
      out double sigweldmin)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      sigweldmin = 0;
  Section4_3_4_ConnectionArea_SigweldMinValue_HighStr2_Executed = true;
  returnValue = sigyield > 355;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        sigweldmin = 400.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweldmin"}, new object[] {sigweldmin});
  }
  return returnValue;
  }

  private bool
    sigweldMinValue_Sub2(
      double sigyield,
      out double sigweldmin)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      sigweldmin = 0;
  Section4_3_4_ConnectionArea_SigweldMinValue_HighStr1_Executed = true;
  returnValue = sigyield >= 265 && sigyield <= 355;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        sigweldmin = 375.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweldmin"}, new object[] {sigweldmin});
  }
  return returnValue;
  }

  private bool
    sigweldMinValue_Sub3(
      double sigyield,
      out double sigweldmin)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      sigweldmin = 0;
  Section4_3_4_ConnectionArea_SigweldMinValue_NormalStr_Executed = true;
  returnValue = sigyield < 265;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        sigweldmin = 305.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweldmin"}, new object[] {sigweldmin});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub1(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
  Section4_3_4_ConnectionArea_K_NormalStrNeg_Executed = true;
  // This branch also takes a yield of 0 or a negative value and gives it the full factor 1.0.
  returnValue = sigyield <= 235;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        k = 1.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub2(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
  Section4_3_4_ConnectionArea_K_HighStr5_Executed = true;
  returnValue = sigyield > 390;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        k = 0.68;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub3(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
      double exp1 = 0;
  Section4_3_4_ConnectionArea_K_HighStr4_Executed = true;
  returnValue = sigyield > 355 && sigyield <= 390;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The slope makes k run from 0.72 at 355 down to 0.68 at 390.
        exp1 = -0.0011428571428571408 * (sigyield - 355.0);
        // Example: a yield of 372.5 gives 0.72 - 0.02 = 0.70.
        k = 0.72 + exp1;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub4(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
      double exp2 = 0;
  Section4_3_4_ConnectionArea_K_HighStr3_Executed = true;
  returnValue = sigyield > 340 && sigyield <= 355;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The slope makes k run from 0.74 at 340 down to 0.72 at 355.
        exp2 = -0.0013333333333333346 * (sigyield - 340.0);
        // Example: a yield of 347.5 gives 0.74 - 0.01 = 0.73.
        k = 0.74 + exp2;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub5(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
      double exp3 = 0;
  Section4_3_4_ConnectionArea_K_HighStr2_Executed = true;
  returnValue = sigyield > 315 && sigyield <= 340;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The slope makes k run from 0.78 at 315 down to 0.74 at 340.
        exp3 = -0.0016000000000000014 * (sigyield - 315.0);
        // Example: a yield of 327.5 gives 0.78 - 0.02 = 0.76.
        k = 0.78 + exp3;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub6(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
      double exp4 = 0;
  Section4_3_4_ConnectionArea_K_HighStr1_Executed = true;
  returnValue = sigyield > 265 && sigyield <= 315;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The slope makes k run from 0.93 at 265 down to 0.78 at 315.
        exp4 = -0.0030000000000000005 * (sigyield - 265.0);
        // Example: a yield of 290 gives 0.93 - 0.075 = 0.855.
        k = 0.93 + exp4;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    CA_k_Sub7(
      double sigyield,
      out double k)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigyield"}, new object[] {sigyield});
  }
      k = 0;
      double exp5 = 0;
  Section4_3_4_ConnectionArea_K_NormalStrPos_Executed = true;
  returnValue = sigyield > 235 && sigyield <= 265;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The slope makes k run from 1.0 at 235 down to 0.93 at 265.
        exp5 = -0.002333333333333332 * (sigyield - 235.0);
        // Example: a yield of 250 gives 1.0 - 0.035 = 0.965.
        k = 1.0 + exp5;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"k"}, new object[] {k});
  }
  return returnValue;
  }

  private bool
    Rule5921_Value_Sub1(
      double lgap,
      out double l_red5921_value)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"lgap"}, new object[] {lgap});
  }
      l_red5921_value = 0;
  Section4_3_4_ConnectionArea_Rule5_9_2_1_GapLe1mm_Executed = true;
  returnValue = lgap <= 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        l_red5921_value = -0.5;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_red5921_value"}, new object[] {l_red5921_value});
  }
  return returnValue;
  }

  private bool
    Rule5921_Value_Sub2(
      double lgap,
      out double l_red5921_value)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"lgap"}, new object[] {lgap});
  }
      l_red5921_value = 0;
  Section4_3_4_ConnectionArea_Rule5_9_2_1_GapGt1mm_Executed = true;
  returnValue = lgap > 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        l_red5921_value = 0.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"l_red5921_value"}, new object[] {l_red5921_value});
  }
  return returnValue;
  }

  private bool
    CA_tpgrs_Sub1(
      double tpnet,
      double tpcorr,
      out double tpgrs)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"tpnet",
    "tpcorr"}, new object[] {tpnet,
    tpcorr});
  }
      tpgrs = 0;
  Section4_3_4_ConnectionArea_CA_Tpgrs2_Executed = true;
  // The test is exact. A net thickness of 0.1 goes to Sub2 and gets the whole corrosion addition,
  // for example 0.1 + 2 = 2.1.
  returnValue = tpnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        tpgrs = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"tpgrs"}, new object[] {tpgrs});
  }
  return returnValue;
  }

  private bool
    CA_tpgrs_Sub2(
      double tpnet,
      double tpcorr,
      out double tpgrs)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"tpnet",
    "tpcorr"}, new object[] {tpnet,
    tpcorr});
  }
      tpgrs = 0;
  Section4_3_4_ConnectionArea_CA_Tpgrs3_Executed = true;
  returnValue = tpnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        tpgrs = tpnet + tpcorr;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"tpgrs"}, new object[] {tpgrs});
  }
  return returnValue;
  }

  private bool
    WeldGapCorr_Sub1(
      int QCSyst,
      double lgap,
      out double ladd)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"QCSyst",
    "lgap"}, new object[] {QCSyst,
    lgap});
  }
      ladd = 0;
      double l_add5716 = 0;
  Section4_3_4_ConnectionArea_LegSizeAdd_GapGe2mm_Executed = true;
  // Gaps of 2 mm or more go to Rule5716, which adds lgap - 2 for gaps up to 5 mm and adds 3 above
  // that.
  returnValue = lgap >= 2 && Rule5716(lgap, out l_add5716);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        ladd = l_add5716;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"ladd"}, new object[] {ladd});
  }
  return returnValue;
  }

  private bool
    WeldGapCorr_Sub2(
      int QCSyst,
      double lgap,
      out double ladd)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"QCSyst",
    "lgap"}, new object[] {QCSyst,
    lgap});
  }
      ladd = 0;
      double l_red5921 = 0;
  Section4_3_4_ConnectionArea_LegSizeAdd_GapLt2mm_Executed = true;
  // Below 2 mm the result is -0.5 or 0, never positive, so a small gap can only shorten the leg or
  // leave it unchanged.
  returnValue = lgap < 2 && Rule5921(QCSyst, lgap, out l_red5921);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        ladd = l_red5921;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"ladd"}, new object[] {ladd});
  }
  return returnValue;
  }

  private bool
    AC2Shear_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC2ShearDblSided_Executed = true;
  // DblSidedConn is read from the output row, so the step that sets it has to run earlier. A value
  // other than 0 or 1 matches neither AC2 case.
  returnValue = IConnArea.AcceptCriteria == "AC2" && OConnArea.DblSidedConn == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 1.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC2Shear_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC2ShearSnglSided_Executed = true;
  // Single-sided AC2 gets 0.85, against 1.0 for double-sided.
  returnValue = IConnArea.AcceptCriteria == "AC2" && OConnArea.DblSidedConn == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.85;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC1Shear_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC1ShearDblSided_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC1" && OConnArea.DblSidedConn == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The AC1 factors are lower than the AC2 ones: 0.83 against 1.0 for double-sided, and 0.71
        // against 0.85 for single-sided.
        fac = 0.83;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC1Shear_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC1ShearSnglSided_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC1" && OConnArea.DblSidedConn == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.71;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC2InwayConn_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC2InwayConnLappedW_Executed = true;
  // WeldType is compared as an exact, case-sensitive string. Only the lapped case skips the Kfac
  // scaling, under AC2 and AC1 alike.
  returnValue = IConnArea.AcceptCriteria == "AC2" && IConnArea.WeldType == "L";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.6;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC2InwayConn_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC2InwayConnParialPW_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC2" && IConnArea.WeldType == "P";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Kfac 0.9 gives 0.9 for type P here, and 0.63 for type F in the next case.
        fac = 1.0 * IConnArea.Kfac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC2InwayConn_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC2InwayConnFilletW_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC2" && IConnArea.WeldType == "F";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.7 * IConnArea.Kfac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC1InwayConn_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC1InwayConnLappedW_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC1" && IConnArea.WeldType == "L";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.5;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC1InwayConn_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC1InwayConnParialPW_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC1" && IConnArea.WeldType == "P";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Kfac 1 gives 0.83 for type P and 0.58 for type F under AC1, against 1.0 and 0.7
        // under AC2.
        fac = 0.83 * IConnArea.Kfac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    AC1InwayConn_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double fac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      fac = 0;
  Section4_3_4_ConnectionArea_AC1InwayConnFilletW_Executed = true;
  returnValue = IConnArea.AcceptCriteria == "AC1" && IConnArea.WeldType == "F";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        fac = 0.58 * IConnArea.Kfac;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"fac"}, new object[] {fac});
  }
  return returnValue;
  }

  private bool
    SigWC_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigWCAwcnet0_Executed = true;
  // A zero area gives a zero stress instead of dividing by zero. SigRatioWC then comes out as 0
  // whenever SigPermWC is positive.
  returnValue = OConnArea.Awcnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigWC = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SigWC_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigWC_Executed = true;
  returnValue = OConnArea.Awcnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: W2 89.6 and Awcnet 32 give 28.
        OConnArea.SigWC = 10.0 * OConnArea.W2 / OConnArea.Awcnet;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcAsymCrossConn_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_AsymStfSnglConnSide2_Executed = true;
  // Single-sided case with no side-1 shear plate: only the side-2 shear length is used.
  returnValue = OConnArea.Awnet > 0 && OConnArea.DblSidedConn == 0 && IConnArea.TnetShear1 == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Lshear2 200 and Awnet 20 give Fc = 0.68 + 0.0172 * 10 = 0.852.
        OConnArea.Fc = 0.68 + 0.0172 * IConnArea.Lshear2 / OConnArea.Awnet;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcAsymCrossConn_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_AsymStfSnglConnSide1_Executed = true;
  // This mirrors the previous case with no side-2 thickness, so Lshear1 is used. With both
  // thicknesses 0 on a single-sided connection, this case and the previous one both match. With
  // both thicknesses nonzero, neither does.
  returnValue = OConnArea.Awnet > 0 && OConnArea.DblSidedConn == 0 && IConnArea.TnetShear2 == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.Fc = 0.68 + 0.0172 * IConnArea.Lshear1 / OConnArea.Awnet;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcAsymCrossConn_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_AsymStfAwnet0_Executed = true;
  returnValue = OConnArea.Awnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Zero web area takes the same Fc as a small symmetric web, 1.85.
        OConnArea.Fc = 1.85;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcAsymCrossConn_Sub4(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      double spanAve = 0;
  Section4_3_4_ConnectionArea_Fc_AsymStfDblConn_Executed = true;
  // Only the sidedness and Awnet are tested here, not the shear thicknesses.
  returnValue = OConnArea.Awnet > 0 && OConnArea.DblSidedConn == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Double-sided connections use the mean of the two shear lengths.
        spanAve = (IConnArea.Lshear1 + IConnArea.Lshear2) * 0.5;
        // Example: Lshear1 180 and Lshear2 220 give a mean of 200, and with Awnet 20 that gives Fc
        // 0.852.
        OConnArea.Fc = 0.68 + 0.0172 * spanAve / OConnArea.Awnet;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    Get_A1Side1_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double A1Side1)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      A1Side1 = 0;
  Section4_3_4_ConnectionArea_A1Side1DirectConn_Executed = true;
  returnValue = IConnArea.ShearConTyp1 == "D";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Lshear1 200 and TnetShear1 12 give 24. A zero thickness gives a zero area on
        // this side even for a direct connection.
        A1Side1 = IConnArea.Lshear1 * IConnArea.TnetShear1 * 0.01;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"A1Side1"}, new object[] {A1Side1});
  }
  return returnValue;
  }

  private bool
    Get_A1Side1_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double A1Side1)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      A1Side1 = 0;
  Section4_3_4_ConnectionArea_A1Side1CollarPlate_Executed = true;
  // F1 is read from the output row, so it has to hold this connection's value before the
  // collar-plate area is taken.
  returnValue = IConnArea.ShearConTyp1 == "C";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // A collar plate scales the plain area by F1. Any ShearConTyp other than "D" or "C" fails
        // A1net.
        A1Side1 = OConnArea.F1 * IConnArea.Lshear1 * IConnArea.TnetShear1 * 0.01;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"A1Side1"}, new object[] {A1Side1});
  }
  return returnValue;
  }

  private bool
    Get_A1Side2_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double A1Side2)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      A1Side2 = 0;
  Section4_3_4_ConnectionArea_A1Side2DirectConn_Executed = true;
  returnValue = IConnArea.ShearConTyp2 == "D";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Lshear2 150 and TnetShear2 10 give 15.
        A1Side2 = IConnArea.Lshear2 * IConnArea.TnetShear2 * 0.01;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"A1Side2"}, new object[] {A1Side2});
  }
  return returnValue;
  }

  private bool
    Get_A1Side2_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea,
      out double A1Side2)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
      A1Side2 = 0;
  Section4_3_4_ConnectionArea_A1Side2CollarPlate_Executed = true;
  returnValue = IConnArea.ShearConTyp2 == "C";
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        A1Side2 = OConnArea.F1 * IConnArea.Lshear2 * IConnArea.TnetShear2 * 0.01;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"A1Side2"}, new object[] {A1Side2});
  }
  return returnValue;
  }

  private bool
    fcSymCrossConn_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_SymStfAwnet0_Executed = true;
  // In the symmetric case a zero web area gives Fc 0, unlike the 1.85 of the asymmetric case.
  returnValue = OConnArea.Awnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.Fc = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcSymCrossConn_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_SymStfAwnetGt58_Executed = true;
  // Above 58 the factor is flat at 0.75, which the 31-to-58 band reaches at 58: 1.1 - 0.013 * 27 ≈
  // 0.749.
  returnValue = OConnArea.Awnet > 58;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.Fc = 0.75;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcSymCrossConn_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_SymStfAwnet3158_Executed = true;
  returnValue = OConnArea.Awnet > 31 && OConnArea.Awnet <= 58;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Awnet 44 gives Fc = 1.1 - 0.013 * 13 = 0.931.
        OConnArea.Fc = 1.1 - 0.013 * (OConnArea.Awnet - 31.0);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcSymCrossConn_Sub4(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_SymStfAwnet1431_Executed = true;
  // At 31 this band gives 1.85 - 0.0441 * 17 ≈ 1.100, which meets the 1.1 start of the next band.
  // At 14 it meets the flat 1.85 below.
  returnValue = OConnArea.Awnet > 14 && OConnArea.Awnet <= 31;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: Awnet 20 gives Fc = 1.85 - 0.0441 * 6 ≈ 1.585.
        OConnArea.Fc = 1.85 - 0.0441 * (OConnArea.Awnet - 14.0);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fcSymCrossConn_Sub5(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_Fc_SymStfAwnetLe14_Executed = true;
  // A negative Awnet matches none of the five symmetric cases.
  returnValue = OConnArea.Awnet > 0 && OConnArea.Awnet <= 14;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.Fc = 1.85;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_LoadTransmFact_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_LoadTransmFactA1Aw0_Executed = true;
  // With neither shear area nor web area, both shares are 0, so W reaches none of the stresses.
  returnValue = OConnArea.A1net == 0 && OConnArea.Awnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.W1 = 0;
        OConnArea.W2 = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_LoadTransmFact_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_LoadTransmFact_Executed = true;
  // Example: W 224 and Fw 0.6 give W1 134.4 and W2 89.6. The two shares always add up to W.
  returnValue = OConnArea.Awnet > 0 && OConnArea.A1net > 0 && OConnArea.Fw < 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.W1 = OConnArea.Fw * OConnArea.W;
        OConnArea.W2 = (1.0 - OConnArea.Fw) * OConnArea.W;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_LoadTransmFact_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_LoadTransmFactA1net0_Executed = true;
  // With no shear area, the web carries all of W.
  returnValue = OConnArea.A1net == 0 && OConnArea.Awnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.W1 = 0;
        OConnArea.W2 = OConnArea.W;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_LoadTransmFact_Sub4(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_LoadTransmFactAwnet0_Executed = true;
  // When Fw reaches 1, or there is no web area, the whole load goes to the shear connection.
  returnValue = OConnArea.A1net > 0 && (OConnArea.Awnet == 0 || OConnArea.Fw >= 1);
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.W1 = OConnArea.W;
        OConnArea.W2 = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SigW_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigWAwnet0_Executed = true;
  returnValue = OConnArea.Awnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigW = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SigW_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigW_Executed = true;
  returnValue = OConnArea.Awnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The factor 10 turns kN per cm² into N/mm², if W is in kN and the area in cm², as the
        // 0.01 factors suggest.
        OConnArea.SigW = 10.0 * OConnArea.W2 / OConnArea.Awnet;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SigTau_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigTau_Executed = true;
  returnValue = OConnArea.A1net > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: W1 134.4 and A1net 24 give 56.
        OConnArea.SigTau = 10.0 * OConnArea.W1 / OConnArea.A1net;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SigTau_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SigTauA1net0_Executed = true;
  returnValue = OConnArea.A1net == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigTau = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fweldTau_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_FweldTau_Executed = true;
  returnValue = OConnArea.A1net > 0 && OConnArea.Awcnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // With both areas present the factor is fixed at 0.38, whatever SigRatioTau is.
        OConnArea.FweldShear = 0.38;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fweldTau_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_FweldA1net0_Executed = true;
  returnValue = OConnArea.A1net == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Zero here also makes CA_ladd skip the gap correction for the shear welds, because it
        // needs fweld > 0.
        OConnArea.FweldShear = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fweldTau_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_FweldTauAwcnet0_Executed = true;
  returnValue = OConnArea.A1net > 0 && OConnArea.Awcnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The factor grows with the shear ratio but never drops below 0.44. Example: a ratio of
        // 0.9 gives 0.54.
        OConnArea.FweldShear = Math.Max(0.44, 0.6 * OConnArea.SigRatioTau);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fweldWC_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_FweldWC_Executed = true;
  returnValue = OConnArea.Awcnet > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // The factor grows with the σWC ratio but never drops below 0.38. Example: a ratio of 0.5
        // gives 0.38.
        OConnArea.FweldDirect = Math.Max(0.38, 0.6 * OConnArea.SigRatioWC);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    fweldWC_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_FweldWC0_Executed = true;
  returnValue = OConnArea.Awcnet == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.FweldDirect = 0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_Summary_Sub1(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_Summary2NotOK_Executed = true;
  // Exactly two of the three ratios are over 1, with the third at or below 1.
  returnValue = OConnArea.SigRatioW > 1 && OConnArea.SigRatioWC > 1 && OConnArea.SigRatioTau <= 1  || OConnArea.SigRatioW > 1 && OConnArea.SigRatioWC <= 1 && OConnArea.SigRatioTau > 1  || OConnArea.SigRatioW <= 1 && OConnArea.SigRatioWC > 1 && OConnArea.SigRatioTau > 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigRatioSum = "!!";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_Summary_Sub2(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_Summary1NotOK_Executed = true;
  // For one ratio over 1, the other two must be at or below 1. Infinity, as from SigPermWC 0 with
  // a positive SigWC, counts as over 1.
  returnValue = OConnArea.SigRatioW > 1 && OConnArea.SigRatioWC <= 1 && OConnArea.SigRatioTau <= 1  || OConnArea.SigRatioW <= 1 && OConnArea.SigRatioWC > 1 && OConnArea.SigRatioTau <= 1  || OConnArea.SigRatioW <= 1 && OConnArea.SigRatioWC <= 1 && OConnArea.SigRatioTau > 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigRatioSum = "!";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_Summary_Sub3(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_SummaryAllZero_Executed = true;
  // The test is exact. A NaN ratio, such as 0 / 0, is not equal to 0, so it does not match here.
  returnValue = OConnArea.SigRatioW == 0 && OConnArea.SigRatioWC == 0 && OConnArea.SigRatioTau == 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigRatioSum = "---";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_Summary_Sub4(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_SummaryNoneOK_Executed = true;
  // Three ratios over 1 cannot satisfy the one-ratio or two-ratio cases, so testing this case
  // after them does not hide it.
  returnValue = OConnArea.SigRatioW > 1 && OConnArea.SigRatioWC > 1 && OConnArea.SigRatioTau > 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigRatioSum = "!!!";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    SC_Summary_Sub5(
      ConnectionAreaInput IConnArea,
      ConnectionAreaOutput OConnArea)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"IConnArea",
    "OConnArea"}, new object[] {IConnArea,
    OConnArea});
  }
  Section4_3_4_ConnectionArea_SC_SummaryOK_Executed = true;
  // "OK" needs every ratio that applies to lie in (0, 1]. A side with zero area is ignored, but a
  // ratio of exactly 0 on a present side does not count as OK.
  returnValue = OConnArea.Awcnet > 0 && OConnArea.A1net > 0 && OConnArea.SigRatioW <= 1 && OConnArea.SigRatioWC <= 1 && OConnArea.SigRatioTau <= 1 && OConnArea.SigRatioW > 0 && OConnArea.SigRatioWC > 0 && OConnArea.SigRatioTau > 0  || OConnArea.Awcnet == 0 && OConnArea.A1net > 0 && OConnArea.SigRatioTau <= 1 && OConnArea.SigRatioTau > 0  || OConnArea.Awcnet > 0 && OConnArea.A1net == 0 && OConnArea.SigRatioW <= 1 && OConnArea.SigRatioWC <= 1 && OConnArea.SigRatioW > 0 && OConnArea.SigRatioWC > 0;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        OConnArea.SigRatioSum = "OK";
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {}, new object[] {});
  }
  return returnValue;
  }

  private bool
    CA_SizeTypeFactor_Sub1(
      int WeldSizeType,
      out double LegFac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"WeldSizeType"}, new object[] {WeldSizeType});
  }
      LegFac = 0;
  Section4_3_4_ConnectionArea_CA_LegSizeFactor_Executed = true;
  returnValue = WeldSizeType == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        LegFac = 1.0;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"LegFac"}, new object[] {LegFac});
  }
  return returnValue;
  }

  private bool
    CA_SizeTypeFactor_Sub2(
      int WeldSizeType,
      out double LegFac)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"WeldSizeType"}, new object[] {WeldSizeType});
  }
      LegFac = 0;
  Section4_3_4_ConnectionArea_CA_ThroatThicknessFactor_Executed = true;
  returnValue = WeldSizeType == 2;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        LegFac = 1.0 / Math.Sqrt(2.0);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"LegFac"}, new object[] {LegFac});
  }
  return returnValue;
  }

  private bool
    sigweldValue_Sub1(
      double sigweldmin,
      double sigweldmax,
      double sigweldin,
      int QCSyst,
      out double sigweld)
  {
  bool returnValue = false;
      bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
    bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigweldmin",
    "sigweldmax",
    "sigweldin",
    "QCSyst"}, new object[] {sigweldmin,
    sigweldmax,
    sigweldin,
    QCSyst});
  }
      sigweld = 0;
  Section4_3_4_ConnectionArea_Sigweld_QCSNotInPlace_Executed = true;
  // Example: a yield of 300 gives sigweldmin 375, so QCSyst 2 yields 375 whatever sigweldin holds.
  returnValue = QCSyst == 2;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        sigweld = sigweldmin;
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweld"}, new object[] {sigweld});
  }
  return returnValue;
  }

  private bool
    sigweldValue_Sub2(
      double sigweldmin,
      double sigweldmax,
      double sigweldin,
      int QCSyst,
      out double sigweld)
  {
  bool returnValue = false;
  bool verbose = (rts != null ? rts.ExhaustiveEvaluation : false);
  bool enterExit = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Predicate : false);
  if (enterExit) {
    rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"sigweldmin",
    "sigweldmax",
    "sigweldin",
    "QCSyst"}, new object[] {sigweldmin,
    sigweldmax,
    sigweldin,
    QCSyst});
  }
      sigweld = 0;
  Section4_3_4_ConnectionArea_Sigweld_QCSInPlace_Executed = true;
  returnValue = QCSyst == 1;
  if (returnValue) {
    if (enterExit)
      _TrueLog();
      try
      {
        // Example: an input of 200 with bounds 305 and 373 gives 305.
        sigweld = Math.Max(sigweldin, sigweldmin);
        // Max and then Min clamp the input into [sigweldmin, sigweldmax]. Example: an input of 500
        // with bounds 305 and 373 gives 373.
        sigweld = Math.Min(sigweld, sigweldmax);
      }
      catch (Exception __x)
      {
        _TrueActionExceptionLog(__x);
      }
  }
  else if (!returnValue) {
    if (enterExit)
      _FalseLog();
    returnValue = false;
  }
  if (enterExit) {
    rts.ExitPredicate(new string[] {"sigweld"}, new object[] {sigweld});
  }
  return returnValue;
  }
  }
}
