/*
 * Computes the coefficient C_QW_0 for six load cases, with one method per case, and each method
 * returns whether its case applies. When the runtime service records traces, each method logs its
 * inputs on entry. It then sets its own Executed field to true and runs a short-circuit chain of
 * _OK predicates, starting with the load-case guard. In every method except the BSR one, that
 * chain also fetches the position x′ and the hull factors. When the chain succeeds, the method
 * finds the 0.1-wide segment of x′ on a grid from 0.0 to 1.0, gets the coefficient at both ends of
 * that segment from linear formulas or constants, and passes both ends to InterpolateValue_OK.
 * Exceptions in that step are logged and do not change the true result, and the final C_QW_0 is
 * reported in an exit trace.
 */
namespace Scripting;

public partial class AllRuleBases
{
/// <summary>
/// Handles the OSA load case. It returns true only when IsLoadCaseOSA_OK accepts rlsdef and x′, fTL
/// and Cb are all obtained. There is a table only for the Midship assessment; for any other
/// assessment, the segment locals keep their 0.0 start values when they are passed to
/// InterpolateValue_OK.
/// </summary>
private bool C_QW_0_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 // The result starts as false, so the method reports false unless the whole guard chain succeeds.
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  // The names array and the values array are in the same order, so the trace can pair each
  // parameter name with its value.
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
// An out parameter must be assigned on every path. This 0 is what the caller sees when the guards
// fail, or when an exception is thrown before InterpolateValue_OK assigns the result.
C_QW_0 = 0;
double xPrime_0 = 0.0;
double fTL_LC_1 = 0.0;
double Cb_LC_2 = 0.0;
// xPrime_1 and xPrime_2 are the lower and upper x′ ends of the chosen segment. C_QW_0_NBUNND_1 and
// C_QW_0_NBUNND_2 are the coefficient values at those two ends.
double xPrime_1 = 0.0;
double xPrime_2 = 0.0;
double C_QW_0_NBUNND_1 = 0.0;
double C_QW_0_NBUNND_2 = 0.0;
  // This is set before the guards run, so the field reads true after any call, whether or not the
  // OSA case applies.
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOSA_Executed = true;
  

  // Because && short-circuits, the first predicate that fails stops the chain, and any later
  // predicate is never called. The load case is therefore checked before any position or hull
  // factor is fetched.
  retValOfRule = IsLoadCaseOSA_OK(rlsdef)
  && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_0)
  && fTL_LC_OK(shipHM, rlsdef, out fTL_LC_1)
  && Cb_LC_OK(shipHM, rlsdef, out Cb_LC_2);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  // An exception from a formula or from InterpolateValue_OK is passed to _TrueActionExceptionLog
  // and swallowed. retValOfRule stays true, so the caller cannot tell a failed computation from a
  // result of 0.
  try {
  
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    // For x′ at or below 0, the lower end is x′ itself and both ends carry the x′ = 0 formula. The
    // segment is therefore flat at the first grid value.
    if (xPrime_0 <= 0.0)
    {
      xPrime_1 = xPrime_0;
      // Example: with fTL = 0.1 and Cb = 0.8, this gives 10.4 − 4.23 − 7.6 = −1.43. For x′ = 0.05,
      // the next branch pairs that value with 2.31 − 1.66 − 1.2 = −0.55 at x′ = 0.1.
      C_QW_0_NBUNND_1 = 10.4 - 42.3 * fTL_LC_1 - 9.5 * Cb_LC_2;
      xPrime_2 = 0.0;
      C_QW_0_NBUNND_2 = C_QW_0_NBUNND_1;
    }
    else if (xPrime_0 <= 0.1)
    {
      xPrime_1 = 0.0;
      C_QW_0_NBUNND_1 = 10.4 - 42.3 * fTL_LC_1 - 9.5 * Cb_LC_2;
      xPrime_2 = 0.1;
      C_QW_0_NBUNND_2 = 2.31 - 16.6 * fTL_LC_1 - 1.5 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.2)
    {
      xPrime_1 = 0.1;
      C_QW_0_NBUNND_1 = 2.31 - 16.6 * fTL_LC_1 - 1.5 * Cb_LC_2;
      xPrime_2 = 0.2;
      C_QW_0_NBUNND_2 = 1.83 - 10.4 * fTL_LC_1 - 1.5 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.3)
    {
      xPrime_1 = 0.2;
      C_QW_0_NBUNND_1 = 1.83 - 10.4 * fTL_LC_1 - 1.5 * Cb_LC_2;
      xPrime_2 = 0.3;
      C_QW_0_NBUNND_2 = 1.13 - 9.9 * fTL_LC_1 - 0.6 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.4)
    {
      xPrime_1 = 0.3;
      C_QW_0_NBUNND_1 = 1.13 - 9.9 * fTL_LC_1 - 0.6 * Cb_LC_2;
      xPrime_2 = 0.4;
      C_QW_0_NBUNND_2 = 0.0 - 6.5 * fTL_LC_1 + 0.7 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.5)
    {
      xPrime_1 = 0.4;
      C_QW_0_NBUNND_1 = 0.0 - 6.5 * fTL_LC_1 + 0.7 * Cb_LC_2;
      xPrime_2 = 0.5;
      C_QW_0_NBUNND_2 = -2.26 + 5.3 * fTL_LC_1 + 2.6 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.6)
    {
      xPrime_1 = 0.5;
      C_QW_0_NBUNND_1 = -2.26 + 5.3 * fTL_LC_1 + 2.6 * Cb_LC_2;
      xPrime_2 = 0.6;
      C_QW_0_NBUNND_2 = -2.75 + 9.8 * fTL_LC_1 + 2.6 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.7)
    {
      xPrime_1 = 0.6;
      C_QW_0_NBUNND_1 = -2.75 + 9.8 * fTL_LC_1 + 2.6 * Cb_LC_2;
      xPrime_2 = 0.7;
      C_QW_0_NBUNND_2 = -1.39 + 5.2 * fTL_LC_1 + 1.1 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.8)
    {
      xPrime_1 = 0.7;
      C_QW_0_NBUNND_1 = -1.39 + 5.2 * fTL_LC_1 + 1.1 * Cb_LC_2;
      xPrime_2 = 0.8;
      C_QW_0_NBUNND_2 = -0.66 + 3.9 * fTL_LC_1 + 0.2 * Cb_LC_2;
    }
    else if (xPrime_0 <= 0.9)
    {
      xPrime_1 = 0.8;
      C_QW_0_NBUNND_1 = -0.66 + 3.9 * fTL_LC_1 + 0.2 * Cb_LC_2;
      xPrime_2 = 0.9;
      C_QW_0_NBUNND_2 = 0.58 + 5.0 * fTL_LC_1 - 1.4 * Cb_LC_2;
    }
    else if (xPrime_0 <= 1.0)
    {
      xPrime_1 = 0.9;
      C_QW_0_NBUNND_1 = 0.58 + 5.0 * fTL_LC_1 - 1.4 * Cb_LC_2;
      xPrime_2 = 1.0;
      C_QW_0_NBUNND_2 = 4.0 - 25.5 * fTL_LC_1 - 1.0 * Cb_LC_2;
    }
    else
    {
      // Above 1.0 the upper end is x′ itself and both ends carry the x′ = 1.0 formula. The
      // coefficient is therefore held at the last grid value.
      xPrime_1 = 1.0;
      C_QW_0_NBUNND_1 = 4.0 - 25.5 * fTL_LC_1 - 1.0 * Cb_LC_2;
      xPrime_2 = xPrime_0;
      C_QW_0_NBUNND_2 = C_QW_0_NBUNND_1;
    }
  }
    // The arguments go in this order: lower x, upper x, lower value, upper value, then the query
    // position x′. InterpolateValue_OK writes the result straight into the out parameter.
    InterpolateValue_OK(xPrime_1, xPrime_2, C_QW_0_NBUNND_1, C_QW_0_NBUNND_2, xPrime_0, out C_QW_0);
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 // This is reached only in RecordsTraces mode. It records that the guard chain failed, and C_QW_0
 // keeps its initial 0.
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 // The exit trace reports C_QW_0 on both paths, so a failed rule shows 0 here.
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
return retValOfRule;
} // PredDef C_QW_0_OK_Sub1


/// <summary>
/// Handles the OST load case. All of fBL, fTL and Cwp must be obtained, even though each table uses
/// only two of them. The Midship formulas combine fBL and fTL, and the Worldwide formulas combine
/// fTL and Cwp.
/// </summary>
private bool C_QW_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
C_QW_0 = 0;
double xPrime_3 = 0.0;
double fBL_4 = 0.0;
double fTL_LC_5 = 0.0;
double Cwp_LC_6 = 0.0;
double xPrime_4 = 0.0;
double xPrime_5 = 0.0;
double C_QW_0_EZGNVJ_7 = 0.0;
double C_QW_0_EZGNVJ_8 = 0.0;
  // This field is separate from the OSA method's field, so each load case leaves its own marker
  // that it was called.
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOST_Executed = true;
  

  // Failure to get fBL rejects the case even for a Worldwide assessment, whose formulas never read
  // fBL.
  retValOfRule = IsLoadCaseOST_OK(rlsdef)
  && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_3)
  && fBL_OK(shipHM, out fBL_4)
  && fTL_LC_OK(shipHM, rlsdef, out fTL_LC_5)
  && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC_6);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  try {
  
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    // For x′ at or below 0, the lower end is x′ itself and both ends carry the x′ = 0 formula, so
    // the coefficient does not change below the grid.
    if (xPrime_3 <= 0.0)
    {
      xPrime_4 = xPrime_3;
      C_QW_0_EZGNVJ_7 = 0.95 + 7.1 * fBL_4 - 33.8 * fTL_LC_5;
      xPrime_5 = 0.0;
      C_QW_0_EZGNVJ_8 = C_QW_0_EZGNVJ_7;
    }
    else if (xPrime_3 <= 0.1)
    {
      xPrime_4 = 0.0;
      C_QW_0_EZGNVJ_7 = 0.95 + 7.1 * fBL_4 - 33.8 * fTL_LC_5;
      xPrime_5 = 0.1;
      // Example: with fTL = 0.1, this end value is −0.08 − 0.78 = −0.86. This formula has no fBL
      // term, unlike the formula at x′ = 0.
      C_QW_0_EZGNVJ_8 = -0.08 - 7.8 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.2)
    {
      xPrime_4 = 0.1;
      C_QW_0_EZGNVJ_7 = -0.08 - 7.8 * fTL_LC_5;
      xPrime_5 = 0.2;
      C_QW_0_EZGNVJ_8 = -0.24 - 1.1 * fBL_4 - 2.3 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.3)
    {
      xPrime_4 = 0.2;
      C_QW_0_EZGNVJ_7 = -0.24 - 1.1 * fBL_4 - 2.3 * fTL_LC_5;
      xPrime_5 = 0.3;
      C_QW_0_EZGNVJ_8 = -0.39 - 2.0 * fBL_4 + 3.3 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.4)
    {
      xPrime_4 = 0.3;
      C_QW_0_EZGNVJ_7 = -0.39 - 2.0 * fBL_4 + 3.3 * fTL_LC_5;
      xPrime_5 = 0.4;
      C_QW_0_EZGNVJ_8 = -0.1 - 7.2 * fBL_4 + 14.3 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.5)
    {
      xPrime_4 = 0.4;
      C_QW_0_EZGNVJ_7 = -0.1 - 7.2 * fBL_4 + 14.3 * fTL_LC_5;
      xPrime_5 = 0.5;
      C_QW_0_EZGNVJ_8 = -0.28 - 3.0 * fBL_4 + 16.4 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.6)
    {
      xPrime_4 = 0.5;
      C_QW_0_EZGNVJ_7 = -0.28 - 3.0 * fBL_4 + 16.4 * fTL_LC_5;
      xPrime_5 = 0.6;
      C_QW_0_EZGNVJ_8 = 0.46 - 0.3 * fBL_4 + 3.0 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.7)
    {
      xPrime_4 = 0.6;
      C_QW_0_EZGNVJ_7 = 0.46 - 0.3 * fBL_4 + 3.0 * fTL_LC_5;
      xPrime_5 = 0.7;
      C_QW_0_EZGNVJ_8 = 0.61 + 0.3 * fBL_4 - 3.4 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.8)
    {
      xPrime_4 = 0.7;
      C_QW_0_EZGNVJ_7 = 0.61 + 0.3 * fBL_4 - 3.4 * fTL_LC_5;
      xPrime_5 = 0.8;
      C_QW_0_EZGNVJ_8 = 0.49 + 0.9 * fBL_4 - 5.5 * fTL_LC_5;
    }
    else if (xPrime_3 <= 0.9)
    {
      xPrime_4 = 0.8;
      C_QW_0_EZGNVJ_7 = 0.49 + 0.9 * fBL_4 - 5.5 * fTL_LC_5;
      xPrime_5 = 0.9;
      C_QW_0_EZGNVJ_8 = -0.1 + 7.5 * fBL_4 - 17.3 * fTL_LC_5;
    }
    else if (xPrime_3 <= 1.0)
    {
      xPrime_4 = 0.9;
      C_QW_0_EZGNVJ_7 = -0.1 + 7.5 * fBL_4 - 17.3 * fTL_LC_5;
      xPrime_5 = 1.0;
      C_QW_0_EZGNVJ_8 = 0.31 - 5.1 * fBL_4 + 17.5 * fTL_LC_5;
    }
    else
    {
      xPrime_4 = 1.0;
      C_QW_0_EZGNVJ_7 = 0.31 - 5.1 * fBL_4 + 17.5 * fTL_LC_5;
      xPrime_5 = xPrime_3;
      C_QW_0_EZGNVJ_8 = C_QW_0_EZGNVJ_7;
    }
  }
  else if (assessment == RuleInterfaces.CSRH.AssessmentType.Worldwide)
  {
    if (xPrime_3 <= 0.0)
    {
      xPrime_4 = xPrime_3;
      C_QW_0_EZGNVJ_7 = -0.24 - 22.5 * fTL_LC_5 + 1.86 * Cwp_LC_6;
      xPrime_5 = 0.0;
      C_QW_0_EZGNVJ_8 = C_QW_0_EZGNVJ_7;
    }
    else if (xPrime_3 <= 0.1)
    {
      xPrime_4 = 0.0;
      C_QW_0_EZGNVJ_7 = -0.24 - 22.5 * fTL_LC_5 + 1.86 * Cwp_LC_6;
      xPrime_5 = 0.1;
      C_QW_0_EZGNVJ_8 = -0.13 - 4.7 * fTL_LC_5 + 0.03 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.2)
    {
      xPrime_4 = 0.1;
      C_QW_0_EZGNVJ_7 = -0.13 - 4.7 * fTL_LC_5 + 0.03 * Cwp_LC_6;
      xPrime_5 = 0.2;
      C_QW_0_EZGNVJ_8 = 0.71 + 3.9 * fTL_LC_5 - 1.43 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.3)
    {
      xPrime_4 = 0.2;
      // Example: for x′ = 0.25 with fTL = 0.1 and Cwp = 0.9, the lower end gives 0.71 + 0.39 −
      // 1.287 = −0.187 at 0.2. The upper end gives 0.37 + 0.7 − 1.134 = −0.064 at 0.3.
      C_QW_0_EZGNVJ_7 = 0.71 + 3.9 * fTL_LC_5 - 1.43 * Cwp_LC_6;
      xPrime_5 = 0.3;
      C_QW_0_EZGNVJ_8 = 0.37 + 7.0 * fTL_LC_5 - 1.26 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.4)
    {
      xPrime_4 = 0.3;
      C_QW_0_EZGNVJ_7 = 0.37 + 7.0 * fTL_LC_5 - 1.26 * Cwp_LC_6;
      xPrime_5 = 0.4;
      C_QW_0_EZGNVJ_8 = 0.72 + 11.2 * fTL_LC_5 - 2.01 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.5)
    {
      xPrime_4 = 0.4;
      C_QW_0_EZGNVJ_7 = 0.72 + 11.2 * fTL_LC_5 - 2.01 * Cwp_LC_6;
      xPrime_5 = 0.5;
      C_QW_0_EZGNVJ_8 = -0.02 + 7.5 * fTL_LC_5 - 0.64 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.6)
    {
      xPrime_4 = 0.5;
      C_QW_0_EZGNVJ_7 = -0.02 + 7.5 * fTL_LC_5 - 0.64 * Cwp_LC_6;
      xPrime_5 = 0.6;
      C_QW_0_EZGNVJ_8 = 0.12 - 0.7 * fTL_LC_5 + 0.19 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.7)
    {
      xPrime_4 = 0.6;
      C_QW_0_EZGNVJ_7 = 0.12 - 0.7 * fTL_LC_5 + 0.19 * Cwp_LC_6;
      xPrime_5 = 0.7;
      C_QW_0_EZGNVJ_8 = -0.89 - 7.1 * fTL_LC_5 + 1.81 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.8)
    {
      xPrime_4 = 0.7;
      C_QW_0_EZGNVJ_7 = -0.89 - 7.1 * fTL_LC_5 + 1.81 * Cwp_LC_6;
      xPrime_5 = 0.8;
      C_QW_0_EZGNVJ_8 = -0.97 - 7.2 * fTL_LC_5 + 1.9 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 0.9)
    {
      xPrime_4 = 0.8;
      C_QW_0_EZGNVJ_7 = -0.97 - 7.2 * fTL_LC_5 + 1.9 * Cwp_LC_6;
      xPrime_5 = 0.9;
      C_QW_0_EZGNVJ_8 = -1.18 - 12.9 * fTL_LC_5 + 2.42 * Cwp_LC_6;
    }
    else if (xPrime_3 <= 1.0)
    {
      xPrime_4 = 0.9;
      C_QW_0_EZGNVJ_7 = -1.18 - 12.9 * fTL_LC_5 + 2.42 * Cwp_LC_6;
      xPrime_5 = 1.0;
      C_QW_0_EZGNVJ_8 = 0.31 - 7.6 * fTL_LC_5 + 0.21 * Cwp_LC_6;
    }
    else
    {
      xPrime_4 = 1.0;
      C_QW_0_EZGNVJ_7 = 0.31 - 7.6 * fTL_LC_5 + 0.21 * Cwp_LC_6;
      xPrime_5 = xPrime_3;
      C_QW_0_EZGNVJ_8 = C_QW_0_EZGNVJ_7;
    }
  }
    // Only Midship and Worldwide fill the segment locals. Any other assessment reaches this call
    // with all four end arguments still at 0.0.
    InterpolateValue_OK(xPrime_4, xPrime_5, C_QW_0_EZGNVJ_7, C_QW_0_EZGNVJ_8, xPrime_3, out C_QW_0);
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 // Records the failed guard chain when tracing. The caller then gets false and C_QW_0 = 0.
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
// True means the BSP guard chain passed and the coefficient step was attempted. It does not mean
// that step finished without an exception.
return retValOfRule;
} // PredDef C_QW_0_OK_Sub2


/// <summary>
/// Handles the BSP load case. Both assessments build their end values from fTL and Cb, each with
/// its own coefficients, on the same 0.0 to 1.0 grid.
/// </summary>
private bool C_QW_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
C_QW_0 = 0;
double xPrime_6 = 0.0;
double fTL_LC_7 = 0.0;
double Cb_LC_8 = 0.0;
double xPrime_7 = 0.0;
double xPrime_8 = 0.0;
double C_QW_0_UIWYNQ_9 = 0.0;
double C_QW_0_UIWYNQ_10 = 0.0;
  // This marks that the BSP method was entered, and it is set before the load case is checked.
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSP_Executed = true;
  

  // The fetch order matches the OSA method, so x′ comes first, then fTL, then Cb. A failure at any
  // step leaves every later factor unfetched.
  retValOfRule = IsLoadCaseBSP_OK(rlsdef)
  && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_6)
  && fTL_LC_OK(shipHM, rlsdef, out fTL_LC_7)
  && Cb_LC_OK(shipHM, rlsdef, out Cb_LC_8);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  try {
  
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    if (xPrime_6 <= 0.0)
    {
      // x′ at or below 0 gives a flat segment at the x′ = 0 formula.
      xPrime_7 = xPrime_6;
      C_QW_0_UIWYNQ_9 = 5.64 - 48.0 * fTL_LC_7 - 3.3 * Cb_LC_8;
      xPrime_8 = 0.0;
      C_QW_0_UIWYNQ_10 = C_QW_0_UIWYNQ_9;
    }
    else if (xPrime_6 <= 0.1)
    {
      xPrime_7 = 0.0;
      C_QW_0_UIWYNQ_9 = 5.64 - 48.0 * fTL_LC_7 - 3.3 * Cb_LC_8;
      xPrime_8 = 0.1;
      C_QW_0_UIWYNQ_10 = 1.12 - 7.7 * fTL_LC_7 - 0.9 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.2)
    {
      xPrime_7 = 0.1;
      C_QW_0_UIWYNQ_9 = 1.12 - 7.7 * fTL_LC_7 - 0.9 * Cb_LC_8;
      xPrime_8 = 0.2;
      C_QW_0_UIWYNQ_10 = 0.94 - 2.4 * fTL_LC_7 - 1.3 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.3)
    {
      xPrime_7 = 0.2;
      C_QW_0_UIWYNQ_9 = 0.94 - 2.4 * fTL_LC_7 - 1.3 * Cb_LC_8;
      xPrime_8 = 0.3;
      C_QW_0_UIWYNQ_10 = 0.38 - 2.9 * fTL_LC_7 - 0.6 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.4)
    {
      xPrime_7 = 0.3;
      C_QW_0_UIWYNQ_9 = 0.38 - 2.9 * fTL_LC_7 - 0.6 * Cb_LC_8;
      xPrime_8 = 0.4;
      C_QW_0_UIWYNQ_10 = -0.13 - 6.2 * fTL_LC_7 + 0.3 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.5)
    {
      xPrime_7 = 0.4;
      C_QW_0_UIWYNQ_9 = -0.13 - 6.2 * fTL_LC_7 + 0.3 * Cb_LC_8;
      xPrime_8 = 0.5;
      C_QW_0_UIWYNQ_10 = 0.09 + 0.2 * fTL_LC_7 - 0.1 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.6)
    {
      xPrime_7 = 0.5;
      C_QW_0_UIWYNQ_9 = 0.09 + 0.2 * fTL_LC_7 - 0.1 * Cb_LC_8;
      xPrime_8 = 0.6;
      C_QW_0_UIWYNQ_10 = 0.23 + 2.5 * fTL_LC_7 - 0.2 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.7)
    {
      xPrime_7 = 0.6;
      C_QW_0_UIWYNQ_9 = 0.23 + 2.5 * fTL_LC_7 - 0.2 * Cb_LC_8;
      xPrime_8 = 0.7;
      // At x′ = 0.7 the Midship value has no Cb term. Example: with fTL = 0.1, it is −0.09 + 0.51
      // = 0.42.
      C_QW_0_UIWYNQ_10 = -0.09 + 5.1 * fTL_LC_7;
    }
    else if (xPrime_6 <= 0.8)
    {
      xPrime_7 = 0.7;
      C_QW_0_UIWYNQ_9 = -0.09 + 5.1 * fTL_LC_7;
      xPrime_8 = 0.8;
      C_QW_0_UIWYNQ_10 = -0.9 + 5.7 * fTL_LC_7 + 1.0 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.9)
    {
      xPrime_7 = 0.8;
      C_QW_0_UIWYNQ_9 = -0.9 + 5.7 * fTL_LC_7 + 1.0 * Cb_LC_8;
      xPrime_8 = 0.9;
      C_QW_0_UIWYNQ_10 = -1.83 + 7.5 * fTL_LC_7 + 2.0 * Cb_LC_8;
    }
    else if (xPrime_6 <= 1.0)
    {
      xPrime_7 = 0.9;
      C_QW_0_UIWYNQ_9 = -1.83 + 7.5 * fTL_LC_7 + 2.0 * Cb_LC_8;
      xPrime_8 = 1.0;
      C_QW_0_UIWYNQ_10 = -3.23 - 3.3 * fTL_LC_7 + 3.6 * Cb_LC_8;
    }
    else
    {
      // Above 1.0 the segment is flat at the x′ = 1.0 formula.
      xPrime_7 = 1.0;
      C_QW_0_UIWYNQ_9 = -3.23 - 3.3 * fTL_LC_7 + 3.6 * Cb_LC_8;
      xPrime_8 = xPrime_6;
      C_QW_0_UIWYNQ_10 = C_QW_0_UIWYNQ_9;
    }
  }
  else if (assessment == RuleInterfaces.CSRH.AssessmentType.Worldwide)
  {
    if (xPrime_6 <= 0.0)
    {
      xPrime_7 = xPrime_6;
      C_QW_0_UIWYNQ_9 = 2.27 - 13.8 * fTL_LC_7 - 1.74 * Cb_LC_8;
      xPrime_8 = 0.0;
      C_QW_0_UIWYNQ_10 = C_QW_0_UIWYNQ_9;
    }
    else if (xPrime_6 <= 0.1)
    {
      xPrime_7 = 0.0;
      C_QW_0_UIWYNQ_9 = 2.27 - 13.8 * fTL_LC_7 - 1.74 * Cb_LC_8;
      xPrime_8 = 0.1;
      C_QW_0_UIWYNQ_10 = 1.51 - 11.4 * fTL_LC_7 - 1.38 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.2)
    {
      xPrime_7 = 0.1;
      C_QW_0_UIWYNQ_9 = 1.51 - 11.4 * fTL_LC_7 - 1.38 * Cb_LC_8;
      xPrime_8 = 0.2;
      C_QW_0_UIWYNQ_10 = 0.9 - 6.1 * fTL_LC_7 - 1.14 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.3)
    {
      xPrime_7 = 0.2;
      C_QW_0_UIWYNQ_9 = 0.9 - 6.1 * fTL_LC_7 - 1.14 * Cb_LC_8;
      xPrime_8 = 0.3;
      C_QW_0_UIWYNQ_10 = 0.19 - 6.1 * fTL_LC_7 - 0.29 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.4)
    {
      xPrime_7 = 0.3;
      C_QW_0_UIWYNQ_9 = 0.19 - 6.1 * fTL_LC_7 - 0.29 * Cb_LC_8;
      xPrime_8 = 0.4;
      C_QW_0_UIWYNQ_10 = -0.32 - 5.2 * fTL_LC_7 + 0.27 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.5)
    {
      xPrime_7 = 0.4;
      C_QW_0_UIWYNQ_9 = -0.32 - 5.2 * fTL_LC_7 + 0.27 * Cb_LC_8;
      xPrime_8 = 0.5;
      C_QW_0_UIWYNQ_10 = -0.29 - 1.7 * fTL_LC_7 + 0.32 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.6)
    {
      xPrime_7 = 0.5;
      C_QW_0_UIWYNQ_9 = -0.29 - 1.7 * fTL_LC_7 + 0.32 * Cb_LC_8;
      xPrime_8 = 0.6;
      // At x′ = 0.6 the Worldwide value has no Cb term. Example: with fTL = 0.1, it is −0.04 +
      // 0.31 = 0.27.
      C_QW_0_UIWYNQ_10 = -0.04 + 3.1 * fTL_LC_7;
    }
    else if (xPrime_6 <= 0.7)
    {
      xPrime_7 = 0.6;
      C_QW_0_UIWYNQ_9 = -0.04 + 3.1 * fTL_LC_7;
      xPrime_8 = 0.7;
      C_QW_0_UIWYNQ_10 = -0.47 + 6.8 * fTL_LC_7 + 0.34 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.8)
    {
      xPrime_7 = 0.7;
      C_QW_0_UIWYNQ_9 = -0.47 + 6.8 * fTL_LC_7 + 0.34 * Cb_LC_8;
      xPrime_8 = 0.8;
      C_QW_0_UIWYNQ_10 = -0.98 + 7.9 * fTL_LC_7 + 0.93 * Cb_LC_8;
    }
    else if (xPrime_6 <= 0.9)
    {
      xPrime_7 = 0.8;
      C_QW_0_UIWYNQ_9 = -0.98 + 7.9 * fTL_LC_7 + 0.93 * Cb_LC_8;
      xPrime_8 = 0.9;
      C_QW_0_UIWYNQ_10 = -1.75 + 9.2 * fTL_LC_7 + 1.79 * Cb_LC_8;
    }
    else if (xPrime_6 <= 1.0)
    {
      xPrime_7 = 0.9;
      C_QW_0_UIWYNQ_9 = -1.75 + 9.2 * fTL_LC_7 + 1.79 * Cb_LC_8;
      xPrime_8 = 1.0;
      C_QW_0_UIWYNQ_10 = -2.12 + 3.5 * fTL_LC_7 + 2.0 * Cb_LC_8;
    }
    else
    {
      xPrime_7 = 1.0;
      C_QW_0_UIWYNQ_9 = -2.12 + 3.5 * fTL_LC_7 + 2.0 * Cb_LC_8;
      xPrime_8 = xPrime_6;
      C_QW_0_UIWYNQ_10 = C_QW_0_UIWYNQ_9;
    }
  }
    // The arguments go in this order: lower x, upper x, lower value, upper value, then x′.
    InterpolateValue_OK(xPrime_7, xPrime_8, C_QW_0_UIWYNQ_9, C_QW_0_UIWYNQ_10, xPrime_6, out C_QW_0);
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
// The method returns true whenever the BSP guards pass, including when the coefficient step threw
// an exception and was logged.
return retValOfRule;
} // PredDef C_QW_0_OK_Sub3


/// <summary>
/// Handles the BSR load case, which checks only the load case. A successful call always leaves
/// C_QW_0 at 0.0, whatever the ship, position or sagHog, and no hull factor is fetched.
/// </summary>
private bool C_QW_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
C_QW_0 = 0;
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSR_Executed = true;
  

  // This is the only guard here, so x′ and the factors are never computed for BSR.
  retValOfRule = IsLoadCaseBSR_OK(rlsdef);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  try {
  
  // Both assessment branches assign 0.0. Any other assessment keeps the initial 0, so the outcome
  // is the same in every case.
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    C_QW_0 = 0.0;
  }
  else if (assessment == RuleInterfaces.CSRH.AssessmentType.Worldwide)
  {
    C_QW_0 = 0.0;
  }
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 // In tracing mode, the exit trace for BSR always reports 0.
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
return retValOfRule;
} // PredDef C_QW_0_OK_Sub4


/// <summary>
/// Handles the HSA load case. Its guards fetch fBL, fTL and Cb, but the Midship formulas read only
/// fBL and Cb. There is no Worldwide table, so a Worldwide call reaches InterpolateValue_OK with
/// zero segment locals.
/// </summary>
private bool C_QW_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
C_QW_0 = 0;
double xPrime_9 = 0.0;
double fBL_11 = 0.0;
double fTL_LC_12 = 0.0;
double Cb_LC_13 = 0.0;
double xPrime_10 = 0.0;
double xPrime_11 = 0.0;
double C_QW_0_SKJCIK_14 = 0.0;
double C_QW_0_SKJCIK_15 = 0.0;
  // This is set on every call, before IsLoadCaseHSA_OK decides whether HSA applies.
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSA_Executed = true;
  

  // fTL must still succeed, because the chain includes it even though no HSA formula reads it.
  retValOfRule = IsLoadCaseHSA_OK(rlsdef)
  && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_9)
  && fBL_OK(shipHM, out fBL_11)
  && fTL_LC_OK(shipHM, rlsdef, out fTL_LC_12)
  && Cb_LC_OK(shipHM, rlsdef, out Cb_LC_13);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  try {
  
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    // x′ at or below 0 holds the coefficient at the x′ = 0 formula at both ends.
    if (xPrime_9 <= 0.0)
    {
      xPrime_10 = xPrime_9;
      C_QW_0_SKJCIK_14 = -7.12 + 5.5 * fBL_11 + 6.6 * Cb_LC_13;
      xPrime_11 = 0.0;
      C_QW_0_SKJCIK_15 = C_QW_0_SKJCIK_14;
    }
    else if (xPrime_9 <= 0.1)
    {
      xPrime_10 = 0.0;
      C_QW_0_SKJCIK_14 = -7.12 + 5.5 * fBL_11 + 6.6 * Cb_LC_13;
      xPrime_11 = 0.1;
      // Example: with fBL = 0.1 and Cb = 0.8, the end value at x′ = 0.1 is −0.83 − 0.36 + 1.36 =
      // 0.17. The value at 0 is −7.12 + 0.55 + 5.28 = −1.29.
      C_QW_0_SKJCIK_15 = -0.83 - 3.6 * fBL_11 + 1.7 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.2)
    {
      xPrime_10 = 0.1;
      C_QW_0_SKJCIK_14 = -0.83 - 3.6 * fBL_11 + 1.7 * Cb_LC_13;
      xPrime_11 = 0.2;
      C_QW_0_SKJCIK_15 = -0.78 - 1.8 * fBL_11 + 1.1 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.3)
    {
      xPrime_10 = 0.2;
      C_QW_0_SKJCIK_14 = -0.78 - 1.8 * fBL_11 + 1.1 * Cb_LC_13;
      xPrime_11 = 0.3;
      C_QW_0_SKJCIK_15 = -1.22 + 0.6 * fBL_11 + 0.5 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.4)
    {
      xPrime_10 = 0.3;
      C_QW_0_SKJCIK_14 = -1.22 + 0.6 * fBL_11 + 0.5 * Cb_LC_13;
      xPrime_11 = 0.4;
      C_QW_0_SKJCIK_15 = -1.02 + 0.4 * fBL_11 - 0.1 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.5)
    {
      xPrime_10 = 0.4;
      C_QW_0_SKJCIK_14 = -1.02 + 0.4 * fBL_11 - 0.1 * Cb_LC_13;
      xPrime_11 = 0.5;
      C_QW_0_SKJCIK_15 = -1.11 + 8.6 * fBL_11 - 1.9 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.6)
    {
      xPrime_10 = 0.5;
      C_QW_0_SKJCIK_14 = -1.11 + 8.6 * fBL_11 - 1.9 * Cb_LC_13;
      xPrime_11 = 0.6;
      C_QW_0_SKJCIK_15 = 1.15 + 5.9 * fBL_11 - 2.3 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.7)
    {
      xPrime_10 = 0.6;
      C_QW_0_SKJCIK_14 = 1.15 + 5.9 * fBL_11 - 2.3 * Cb_LC_13;
      xPrime_11 = 0.7;
      C_QW_0_SKJCIK_15 = 1.53 - 0.5 * fBL_11 - 0.8 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.8)
    {
      xPrime_10 = 0.7;
      C_QW_0_SKJCIK_14 = 1.53 - 0.5 * fBL_11 - 0.8 * Cb_LC_13;
      xPrime_11 = 0.8;
      C_QW_0_SKJCIK_15 = 1.08 - 1.5 * fBL_11 + 0.2 * Cb_LC_13;
    }
    else if (xPrime_9 <= 0.9)
    {
      xPrime_10 = 0.8;
      C_QW_0_SKJCIK_14 = 1.08 - 1.5 * fBL_11 + 0.2 * Cb_LC_13;
      xPrime_11 = 0.9;
      C_QW_0_SKJCIK_15 = 1.61 - 6.0 * fBL_11 + 0.6 * Cb_LC_13;
    }
    else if (xPrime_9 <= 1.0)
    {
      xPrime_10 = 0.9;
      C_QW_0_SKJCIK_14 = 1.61 - 6.0 * fBL_11 + 0.6 * Cb_LC_13;
      xPrime_11 = 1.0;
      C_QW_0_SKJCIK_15 = 6.86 - 3.1 * fBL_11 - 10.3 * Cb_LC_13;
    }
    else
    {
      xPrime_10 = 1.0;
      C_QW_0_SKJCIK_14 = 6.86 - 3.1 * fBL_11 - 10.3 * Cb_LC_13;
      xPrime_11 = xPrime_9;
      C_QW_0_SKJCIK_15 = C_QW_0_SKJCIK_14;
    }
  }
    // The arguments go in this order: lower x, upper x, lower value, upper value, then x′.
    InterpolateValue_OK(xPrime_10, xPrime_11, C_QW_0_SKJCIK_14, C_QW_0_SKJCIK_15, xPrime_9, out C_QW_0);
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
return retValOfRule;
} // PredDef C_QW_0_OK_Sub5


/// <summary>
/// Handles the FSM load case. The end values are fixed constants per grid point, so only the load
/// case and x′ are needed, and no hull factor is fetched.
/// </summary>
private bool C_QW_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
{
 bool retValOfRule = false;
 if (rts != null) { if (rts.ExhaustiveEvaluation) { } }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
}
C_QW_0 = 0;
// Despite its name, xPrime_14 holds the coefficient value at the lower end of the segment.
// C_QW_0_JFDHTE_16 holds the value at the upper end, and xPrime_13 and xPrime_15 are the x′ ends.
double xPrime_12 = 0.0;
double xPrime_13 = 0.0;
double xPrime_14 = 0.0;
double xPrime_15 = 0.0;
double C_QW_0_JFDHTE_16 = 0.0;
  LoadCalculationFactors_HullGirderLoads_C_QW_0_OKFSM_Executed = true;
  

  retValOfRule = IsLoadCaseFSM_OK(rlsdef)
  && xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime_12);
    
 if (retValOfRule)
{
 if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
    _TrueLog();
  }
  
  try {
  
  if (assessment == RuleInterfaces.CSRH.AssessmentType.Midship)
  {
    // For x′ at or below 0, both end values are −0.2, so the coefficient stays at the x′ = 0
    // constant.
    if (xPrime_12 <= 0.0)
    {
      xPrime_13 = xPrime_12;
      xPrime_14 = -0.2;
      xPrime_15 = 0.0;
      C_QW_0_JFDHTE_16 = xPrime_14;
    }
    else if (xPrime_12 <= 0.1)
    {
      xPrime_13 = 0.0;
      xPrime_14 = -0.2;
      xPrime_15 = 0.1;
      C_QW_0_JFDHTE_16 = -0.89;
    }
    else if (xPrime_12 <= 0.2)
    {
      xPrime_13 = 0.1;
      xPrime_14 = -0.89;
      xPrime_15 = 0.2;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.3)
    {
      xPrime_13 = 0.2;
      xPrime_14 = -1.0;
      xPrime_15 = 0.3;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.4)
    {
      xPrime_13 = 0.3;
      xPrime_14 = -1.0;
      xPrime_15 = 0.4;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.5)
    {
      // Example: for x′ = 0.45 the segment runs from 0.4 to 0.5, with end values −1.0 and 0.19.
      xPrime_13 = 0.4;
      xPrime_14 = -1.0;
      xPrime_15 = 0.5;
      C_QW_0_JFDHTE_16 = 0.19;
    }
    else if (xPrime_12 <= 0.6)
    {
      xPrime_13 = 0.5;
      xPrime_14 = 0.19;
      xPrime_15 = 0.6;
      C_QW_0_JFDHTE_16 = 1.0;
    }
    else if (xPrime_12 <= 0.7)
    {
      xPrime_13 = 0.6;
      xPrime_14 = 1.0;
      xPrime_15 = 0.7;
      C_QW_0_JFDHTE_16 = 0.94;
    }
    else if (xPrime_12 <= 0.8)
    {
      xPrime_13 = 0.7;
      xPrime_14 = 0.94;
      xPrime_15 = 0.8;
      C_QW_0_JFDHTE_16 = 0.8;
    }
    else if (xPrime_12 <= 0.9)
    {
      xPrime_13 = 0.8;
      xPrime_14 = 0.8;
      xPrime_15 = 0.9;
      C_QW_0_JFDHTE_16 = 0.71;
    }
    else if (xPrime_12 <= 1.0)
    {
      xPrime_13 = 0.9;
      xPrime_14 = 0.71;
      xPrime_15 = 1.0;
      C_QW_0_JFDHTE_16 = 0.35;
    }
    else
    {
      xPrime_13 = 1.0;
      xPrime_14 = 0.35;
      xPrime_15 = xPrime_12;
      C_QW_0_JFDHTE_16 = xPrime_14;
    }
  }
  else if (assessment == RuleInterfaces.CSRH.AssessmentType.Worldwide)
  {
    // Worldwide uses its own constants. The value at x′ = 0 is 0.05 instead of −0.2.
    if (xPrime_12 <= 0.0)
    {
      xPrime_13 = xPrime_12;
      xPrime_14 = 0.05;
      xPrime_15 = 0.0;
      C_QW_0_JFDHTE_16 = xPrime_14;
    }
    else if (xPrime_12 <= 0.1)
    {
      xPrime_13 = 0.0;
      xPrime_14 = 0.05;
      xPrime_15 = 0.1;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.2)
    {
      xPrime_13 = 0.1;
      xPrime_14 = -1.0;
      xPrime_15 = 0.2;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.3)
    {
      xPrime_13 = 0.2;
      xPrime_14 = -1.0;
      xPrime_15 = 0.3;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.4)
    {
      xPrime_13 = 0.3;
      xPrime_14 = -1.0;
      xPrime_15 = 0.4;
      C_QW_0_JFDHTE_16 = -1.0;
    }
    else if (xPrime_12 <= 0.5)
    {
      xPrime_13 = 0.4;
      xPrime_14 = -1.0;
      xPrime_15 = 0.5;
      C_QW_0_JFDHTE_16 = 0.15;
    }
    else if (xPrime_12 <= 0.6)
    {
      // Example: for x′ = 0.55 the segment runs from 0.5 to 0.6, with end values 0.15 and 1.0.
      xPrime_13 = 0.5;
      xPrime_14 = 0.15;
      xPrime_15 = 0.6;
      C_QW_0_JFDHTE_16 = 1.0;
    }
    else if (xPrime_12 <= 0.7)
    {
      xPrime_13 = 0.6;
      xPrime_14 = 1.0;
      xPrime_15 = 0.7;
      C_QW_0_JFDHTE_16 = 1.0;
    }
    else if (xPrime_12 <= 0.8)
    {
      xPrime_13 = 0.7;
      xPrime_14 = 1.0;
      xPrime_15 = 0.8;
      C_QW_0_JFDHTE_16 = 0.86;
    }
    else if (xPrime_12 <= 0.9)
    {
      xPrime_13 = 0.8;
      xPrime_14 = 0.86;
      xPrime_15 = 0.9;
      C_QW_0_JFDHTE_16 = 0.71;
    }
    else if (xPrime_12 <= 1.0)
    {
      xPrime_13 = 0.9;
      xPrime_14 = 0.71;
      xPrime_15 = 1.0;
      C_QW_0_JFDHTE_16 = 0.4;
    }
    else
    {
      xPrime_13 = 1.0;
      xPrime_14 = 0.4;
      xPrime_15 = xPrime_12;
      C_QW_0_JFDHTE_16 = xPrime_14;
    }
  }
    // The argument order differs from the other methods because of the local names. xPrime_14 is
    // passed as the lower value and C_QW_0_JFDHTE_16 as the upper value, after the two x ends.
    InterpolateValue_OK(xPrime_13, xPrime_15, xPrime_14, C_QW_0_JFDHTE_16, xPrime_12, out C_QW_0);
  }
  
  catch(System.Exception e) { _TrueActionExceptionLog(e); }
 }
 else if (!retValOfRule)
 {
  if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
  {
 _FalseLog();
  }
  
   retValOfRule = false;
 }
if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.RecordsTraces)
{
 rts.ExitPredicate(new string[] { "C_QW_0" }, new object[] { C_QW_0 });
}
// Returns true for any FSM call whose x′ was obtained, even if interpolation threw an exception
// and was logged.
return retValOfRule;
} // PredDef C_QW_0_OK_Sub6
} // All RuleBases
