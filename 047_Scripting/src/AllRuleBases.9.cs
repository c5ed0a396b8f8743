/*
 * Computes the coefficients and stresses of a fatigue check: the S-N curve parameters and the
 * material factor, the range and mean of hot-spot stress built from component stresses at two load
 * points i1 and i2, and the component stress from a still-water bending moment and from weighted
 * lateral pressures. It also computes an effective flange breadth and several stiffener factors.
 * Each single rule method zeroes its outputs, sets its own _Executed flag, evaluates a guard, and
 * runs its formula inside a try that logs exceptions rather than rethrowing them. It then returns
 * the guard as its bool result. Tracing through rts happens only when rts exists and its service
 * level is ENTERPRISE. Dispatcher methods call numbered _Sub variants in order and stop at the
 * first that returns true, unless rts asks for exhaustive evaluation.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.RuleImplementations;
using GALDALOR.BRIX.Rules.Tasks.Json;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.GALRETO;
using MessageType = GALDALOR.Nauticus.Hull.CalneFen.cpp.MES_MessageTypes;

using MStiffener = GALDALOR.Nauticus.Hull.CrossSection.MStiffener;
using MEndConnection = GALDALOR.Nauticus.Hull.CrossSection.MEndConnection;
using GALDALOR.Nauticus.Hull.FatigueComponent;

namespace Scripting {
public partial class AllRuleBases {

/******************************************************************************
* Ch.9 Sec.2 B.1.1, Ch.9 Sec.2 D.5.1 and Ch.9 Sec.2 D.6.1
*******************************************************************************
* Function to get back the fatigue strength reference curve parameters m and
* K_2, and the stress range delta_Sigma_q.
*******************************************************************************/
public bool SN_param_air_X(double X, out double K2, out double m, out double delta_Sigma_q) {
  // The returned flag means the rule applied. Here the guard is set to true with no condition, so
  // this method always returns true, and callers that chain rules with && never stop at it.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  // Tracing needs rts to be non-null and at the ENTERPRISE level. The && short-circuits on a null
  // rts, so every later rts call guarded by this flag is never reached without an rts.
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  // The name array and the value array are paired by position. Adding a parameter means adding it
  // to both arrays in the same slot, or the trace pairs names with the wrong values.
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"X"}, new object[]{X});
  // Out parameters are zeroed before anything else so they are assigned on every return path,
  // including a failed guard or an exception partway through the formulas.
  K2 = 0.0;
  m = 0.0;
  delta_Sigma_q = 0.0;
    // PreAction variables
  double log10K2 = (double)0;
  
    // The _Executed flag is set before the guard is checked, so it records that the rule was
    // called, not that it produced a result.
    CSRHFatigue_Evaluation_Ch9Sec2_SN_Param_Air_XRules_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        // The level is checked again with the same short-circuit, so a null rts is still never
        // dereferenced here.
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // m is fixed at 3, and log10 K2 = 6.301 + 3·log10(X). For example, X = 100 gives log10 K2
        // = 12.301, so K2 ≈ 2.0e12 and delta_Sigma_q = 0.585·100 = 58.5. For X = 0, Math.Log
        // returns -Infinity and K2 becomes 0; for a negative X, every result except m is NaN.
        // Neither case throws.
        try {
          // Exp Assignment
          m = 3;
    
          // Exp Assignment
          log10K2 = (6.301 + 3 * Math.Log(X, 10));
    
          // Exp Assignment
          K2 = Math.Pow(10, log10K2);
    
          // Exp Assignment
          delta_Sigma_q = 0.585 * X;
        } catch (Exception e) {
          // Any exception is logged and swallowed. The method still returns true, and the outputs
          // keep whatever was assigned before the throw, or zero.
          _TrueActionExceptionLog(e);
        }
      }
    }
  // This branch runs only when the guard came out false. The rule is then traced as not applied,
  // and the zeroed outputs go back with false.
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  // The exit trace records the outputs, including the zeros left by a failed guard.
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"K2","m","delta_Sigma_q"}, new object[]{K2,m,delta_Sigma_q});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.2 B.1.2, Ch.9 Sec.2 D.5.1 and Ch.9 Sec.2 D.6.1
*******************************************************************************
* Function to get back the material factor, f_material.
*******************************************************************************/
public bool MaterialFactor(double R_eH, bool isWeldedDetail, out double f_material) {
  // The guard is unconditionally true, so this method always returns true. Only the welded flag
  // and R_eH decide f_material.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"R_eH","isWeldedDetail"}, new object[]{R_eH,isWeldedDetail});
  f_material = 0.0;
    CSRHFatigue_Evaluation_Ch9Sec2_MaterialFactorRules_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // Welded details get 1. Otherwise f_material = 1200 / (965 + R_eH): R_eH = 235 gives 1200
        // / 1200 = 1.0, and R_eH = 355 gives 1200 / 1320 ≈ 0.909. Because R_eH is a double, R_eH =
        // -965 gives Infinity rather than a DivideByZeroException.
        try {
          // PredicateStmtList
          if(isWeldedDetail)
          {
            // Exp Assignment
            f_material = 1;
          }
          else
          {
            // Exp Assignment
            f_material = 1200 / (965 + R_eH);
          }
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"f_material"}, new object[]{f_material});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.2
*******************************************************************************
* Function to get back the global parameter of hot spot stress range.
*******************************************************************************/
public bool HotSpotStressRange(double s_GD_i1j, double s_GD_i2j, double s_LD_i1j, double s_LD_i2j, double s_dD_i1j, double s_dD_i2j, out double delta_sigma_HS_ij) {
  // This always returns true. The result is the absolute difference between the summed component
  // stresses at the two load points i1 and i2.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"s_GD_i1j","s_GD_i2j","s_LD_i1j","s_LD_i2j","s_dD_i1j","s_dD_i2j"}, new object[]{s_GD_i1j,s_GD_i2j,s_LD_i1j,s_LD_i2j,s_dD_i1j,s_dD_i2j});
  delta_sigma_HS_ij = 0.0;
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // For example, i1 components 50 + 20 + 5 = 75 and i2 components -30 + 10 + 0 = -20 give
        // |75 - (-20)| = 95. Because of Math.Abs, swapping i1 and i2 gives the same range.
        try {
          // Exp Assignment
          delta_sigma_HS_ij = Math.Abs(s_GD_i1j + s_LD_i1j + s_dD_i1j - (s_GD_i2j + s_LD_i2j + s_dD_i2j));
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"delta_sigma_HS_ij"}, new object[]{delta_sigma_HS_ij});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.3
*******************************************************************************
* Function to get back the global parameter of mean stress.
*******************************************************************************/
public bool HotSpotMeanStress(double sigma_GS_j, double sigma_LS_j, double sigma_dS_j, double sigma_LD_i1j, double sigma_LD_i2j, double sigma_GD_i1j, double sigma_GD_i2j, double sigma_dD_i1j, double sigma_dD_i2j, out double sigma_mLD_ij, out double sigma_mGD_ij, out double sigma_mdD_ij, out double sigma_mean_ij) {
  // This always returns true. Each dynamic component is averaged over the two load points and
  // added to the three static components; the three averages are also returned on their own.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"sigma_GS_j","sigma_LS_j","sigma_dS_j","sigma_LD_i1j","sigma_LD_i2j","sigma_GD_i1j","sigma_GD_i2j","sigma_dD_i1j","sigma_dD_i2j"}, new object[]{sigma_GS_j,sigma_LS_j,sigma_dS_j,sigma_LD_i1j,sigma_LD_i2j,sigma_GD_i1j,sigma_GD_i2j,sigma_dD_i1j,sigma_dD_i2j});
  sigma_mLD_ij = 0.0;
  sigma_mGD_ij = 0.0;
  sigma_mdD_ij = 0.0;
  sigma_mean_ij = 0.0;
    // PreAction variables
  double term1 = (double)0;
  // term1 to term6 are plain copies of the three static inputs and the three averages, so
  // sigma_mean_ij is just their sum.
  double term2 = (double)0;
  double term3 = (double)0;
  double term4 = (double)0;
  double term5 = (double)0;
  double term6 = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // For example, static components 40, 10 and 0 with dynamic pairs (30, -10), (20, 0) and
        // (4, 2) give averages 10, 10 and 3, so sigma_mean_ij = 40 + 10 + 0 + 10 + 10 + 3 = 73.
        try {
          // Exp Assignment
          sigma_mLD_ij = (sigma_LD_i1j + sigma_LD_i2j) / 2;
    
          // Exp Assignment
          sigma_mGD_ij = (sigma_GD_i1j + sigma_GD_i2j) / 2;
    
          // Exp Assignment
          sigma_mdD_ij = (sigma_dD_i1j + sigma_dD_i2j) / 2;
    
          // Exp Assignment
          term1 = sigma_GS_j;
    
          // Exp Assignment
          term2 = sigma_LS_j;
    
          // Exp Assignment
          term3 = sigma_dS_j;
    
          // Exp Assignment
          term4 = sigma_mLD_ij;
    
          // Exp Assignment
          term5 = sigma_mGD_ij;
    
          // Exp Assignment
          term6 = sigma_mdD_ij;
    
          // Exp Assignment
          sigma_mean_ij = term1 + term2 + term3 + term4 + term5 + term6;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"sigma_mLD_ij","sigma_mGD_ij","sigma_mdD_ij","sigma_mean_ij"}, new object[]{sigma_mLD_ij,sigma_mGD_ij,sigma_mdD_ij,sigma_mean_ij});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.4
*******************************************************************************
* Description : Function to get back the stress components due to sagging and
*               hogging, sigma_GS_j, for a frame i.
*******************************************************************************/
public bool StressDueToSWHullGirderBM(Ship theShip, DNVRV5LoadingCondition loadCond, GlobalData globalData, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, double y, double z, double Ka, double f_NA, out double beta_j, out double M_sw, out double M_sw_beta_j, out double sigma_GS_j) {
  // The result depends on the two chained rules in the guard. beta_j is read from the loading
  // condition and passed into the stillwater moment dispatcher before the stress is formed from
  // its M_sw_beta_j output.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip","loadCond","globalData","M_sw_sag","M_sw_hog","M_sw_h_min_container","y","z","Ka","f_NA"}, new object[]{theShip,loadCond,globalData,M_sw_sag,M_sw_hog,M_sw_h_min_container,y,z,Ka,f_NA});
  beta_j = 0.0;
  M_sw = 0.0;
  M_sw_beta_j = 0.0;
  sigma_GS_j = 0.0;
    // PreAction variables
  double f_c = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_Executed = true;

  // If reading loadCond fails, for example because it is null, the exception is logged, beta_j
  // stays 0, and the guard still runs with that zero.
  try {
    beta_j = loadCond.FractionOfMaxPermissibleSWBM;
  }
  catch (Exception e) {
    _PreActionExceptionLog(e);
  }
    // RuleBlockStmt
    runExitFunction = (this.StressCorrectionFactor(out f_c) && this.StillwaterBendingMomentIncludingBeta_j(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out M_sw, beta_j, out M_sw_beta_j));
    // The guard is StressCorrectionFactor && the stillwater dispatcher. Because && short-circuits,
    // no moment is computed if f_c fails, and the stress is formed only when a stillwater variant
    // returned true.
    if (runExitFunction) {
      { // RuleBlockScopeOpenStmt
        if (runExitFunction) {
          enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
          if (enabledRtsLogging) _TrueLog();
          // sigma_GS_j = f_c·f_NA·Ka·M_sw_beta_j·(z − zn)/I_Y·10⁻³, so its sign follows z − zn.
          // For example, 0.95·1·1·1000·5/50·0.001 = 0.095. An I_Y of 0 gives Infinity or NaN
          // rather than an exception. Note that y plays no part in the formula.
          try {
            // Exp Assignment
            sigma_GS_j = f_c * f_NA * Ka * M_sw_beta_j * (z - globalData.zn)/globalData.I_Y * Math.Pow(10, -3);
          } catch (Exception e) {
            _TrueActionExceptionLog(e);
          }
        }
      }
    }
  // On failure sigma_GS_j stays 0, but beta_j and the M_sw outputs still hold whatever the
  // pre-action and the dispatcher wrote.
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"beta_j","M_sw","M_sw_beta_j","sigma_GS_j"}, new object[]{beta_j,M_sw,M_sw_beta_j,sigma_GS_j});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.2 Eq.138 and Ch.9 Sec.3 B.5.3 in case of out-of-plane
*******************************************************************************
* Description : Function to get back the stress due to dynamic pressure,
*               sigma_LD_ikj, for a frame i.
*******************************************************************************/
public bool StressDueToDynamicPressure(HotSpotGeneral hotSpotGeneral, double eta_W, double eta_ld, double eta_bd, double P_W_ikj, double P_ld_ikj, double P_bd_ikj, double f_NL, out double sigma_LD_ikj) {
  // This always returns true. The stress is beam-end bending from a weighted pressure, scaled by a
  // position factor K_i along the span length l_bdg.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"hotSpotGeneral","eta_W","eta_ld","eta_bd","P_W_ikj","P_ld_ikj","P_bd_ikj","f_NL"}, new object[]{hotSpotGeneral,eta_W,eta_ld,eta_bd,P_W_ikj,P_ld_ikj,P_bd_ikj,f_NL});
  sigma_LD_ikj = 0.0;
    // PreAction variables
  double Kb = (double)0;
  // These locals start at 0, so a pre-action exception leaves the remaining geometry at 0 and the
  // formulas below still run on those zeros.
  double Kn2 = (double)0;
  double s = (double)0;
  double tw_net = (double)0;
  double l_bdg = (double)0;
  double x_hotSpot = (double)0;
  double K = (double)0;
  double p_w_t = (double)0;
  double K_i = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToDynamicPressure_Executed = true;

  // The geometry comes from hotSpotGeneral; tw_net is taken from its w member. A null
  // hotSpotGeneral is logged here instead of throwing.
  try {
    s = hotSpotGeneral.Spacing;
    Kb = hotSpotGeneral.K_b;
    Kn2 = hotSpotGeneral.K_n2;
    tw_net = hotSpotGeneral.w;
    l_bdg = hotSpotGeneral.l_bdg;
    x_hotSpot = hotSpotGeneral.x_hotSpot;
  }
  catch (Exception e) {
    _PreActionExceptionLog(e);
  }
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // K = Kb·Kn2·s·l_bdg², and only the wave pressure is scaled by f_NL. K_i = 1 − 6x/l +
        // 6x²/l² gives 1 at x = 0, −0.5 at midspan and 1 at x = l. For example, K = 12800, p = 10,
        // K_i = 1 and tw_net = 10 give 128000/120 ≈ 1066.7. A zero l_bdg or tw_net gives NaN or
        // Infinity rather than an exception.
        try {
          // Exp Assignment
          K = Kb * Kn2 * s * l_bdg * l_bdg;
    
          // Exp Assignment
          p_w_t = eta_W * f_NL * P_W_ikj + eta_ld * P_ld_ikj + eta_bd * P_bd_ikj;
    
          // Exp Assignment
          K_i = 1 - 6 * x_hotSpot/l_bdg + 6 * Math.Pow(x_hotSpot, 2)/Math.Pow(l_bdg, 2);
    
          // Exp Assignment
          sigma_LD_ikj = K * p_w_t * K_i / (12 * tw_net);
        } catch (Exception e) {
          // A caught exception leaves sigma_LD_ikj at 0 or at its last assigned value, and the
          // method still returns true.
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"sigma_LD_ikj"}, new object[]{sigma_LD_ikj});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.3 in case of in-plane
*******************************************************************************
* Description : Function to get back the effective breadth of bending of face
*               flange of double bottom transverse floor or plane transverse
*               bulkhead.
*******************************************************************************/
public bool EffectiveBreadthAtEnds(double s, double l_bdg, out double b_eff) {
  // This always returns true. kappa compares l_bdg, scaled by (1 − 1/√3)·1000, against s and picks
  // one of two breadth formulas.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"s","l_bdg"}, new object[]{s,l_bdg});
  b_eff = 0.0;
    // PreAction variables
  double rho = (double)0;
  double kappa = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_EffectiveBreadthAtEnds_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      // The guard is fixed at true; the branch on kappa inside the try is the only case choice.
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // For example, s = 800 and l_bdg = 4 give kappa ≈ 2.113, rho = 1.04/(1 + 3/kappa^1.35) ≈
        // 0.497, and b_eff ≈ 398. Below 1 the else formula equals 0.26·s·kappa, and both branches
        // give 0.26·s at kappa = 1, so b_eff is continuous. rho reaches the cap of 1 near kappa ≈
        // 24.5, after which b_eff = s.
        try {
          // Exp Assignment
          kappa = l_bdg / s * (1 - 1/Math.Sqrt(3)) * 1000;
    
          // IfThenElseStmt
          if(kappa >= 1) 
          {
            // Exp Assignment
            rho = 1.04 / (1 + 3 / Math.Pow(kappa, 1.35));
    
            // Exp Assignment
            b_eff = s * Math.Min(rho, 1);
          }
          else
          {
            // Exp Assignment
            b_eff = 0.26 * l_bdg * (1 - 1/Math.Sqrt(3)) * 1000;
          }
        } catch (Exception e) {
          // Math functions here return NaN or Infinity rather than throwing; for example, s = 0
          // makes kappa infinite, so this catch handles only unexpected exceptions.
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"b_eff"}, new object[]{b_eff});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.4
* Ch.9 Sec.3 B.5.5 in case of out-of-plane
*******************************************************************************
* Description : Function to get back the stress components due to sagging and
*               hogging, sigma_LS_j, for a frame i : The stress in the flange of
*               a double bottom transverse floor or a plane transverse bulkead.
*******************************************************************************/
public bool StressDueToStaticPressure(HotSpotGeneral hotSpotGeneral, double eta_S, double eta_ls, double eta_bs, double P_S_j, double P_ls_j, double P_bs_j, out double sigma_LS_j) {
  // This always returns true. It uses the same beam-end formula as StressDueToDynamicPressure,
  // applied to the weighted static pressures, with no f_NL factor.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"hotSpotGeneral","eta_S","eta_ls","eta_bs","P_S_j","P_ls_j","P_bs_j"}, new object[]{hotSpotGeneral,eta_S,eta_ls,eta_bs,P_S_j,P_ls_j,P_bs_j});
  sigma_LS_j = 0.0;
    // PreAction variables
  double Kb = (double)0;
  double Kn2 = (double)0;
  double s = (double)0;
  double tw_net = (double)0;
  double l_bdg = (double)0;
  double x_hotSpot = (double)0;
  double K = (double)0;
  double p_w_t = (double)0;
  double K_i = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToStaticPressure_Executed = true;

  // These are the same reads as in the dynamic case. A failed read is logged, and the formulas
  // then use the zeros left in the unread locals.
  try {
    s = hotSpotGeneral.Spacing;
    Kb = hotSpotGeneral.K_b;
    Kn2 = hotSpotGeneral.K_n2;
    tw_net = hotSpotGeneral.w;
    l_bdg = hotSpotGeneral.l_bdg;
    x_hotSpot = hotSpotGeneral.x_hotSpot;
  }
  catch (Exception e) {
    _PreActionExceptionLog(e);
  }
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // p_w_t here holds the static weighted pressure eta_S·P_S_j + eta_ls·P_ls_j +
        // eta_bs·P_bs_j. K and K_i follow the dynamic case, so K_i is 1 at the ends and −0.5 at
        // midspan.
        try {
          // Exp Assignment
          K = Kb * Kn2 * s * l_bdg * l_bdg;
    
          // Exp Assignment
          p_w_t = eta_S * P_S_j + eta_ls * P_ls_j + eta_bs * P_bs_j;
    
          // Exp Assignment
          K_i = 1 - 6 * x_hotSpot/l_bdg + 6 * Math.Pow(x_hotSpot, 2)/Math.Pow(l_bdg, 2);
    
          // Exp Assignment
          sigma_LS_j = K * p_w_t * K_i / (12 * tw_net);
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"sigma_LS_j"}, new object[]{sigma_LS_j});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.5.1, Fig.17 and Eq.162
* Unsymmetrical stiffeners (bulb stiffener and flat ball steel)
*******************************************************************************/
public bool UnsymmetricalStiffenerWeb(MStiffener stiffener, MEndConnection endConn, FatigueStiffener fatStiffener, double corrosionFraction, double t_plate_net, HotSpotGeneral hotSpotGeneral) {
  // This dispatcher has no outputs. Its bool is true if either variant returned true.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  
  // Sub1 is always tried first.
  runExitFunction = UnsymmetricalStiffenerWeb_Sub1(stiffener,endConn,fatStiffener,corrosionFraction,t_plate_net,hotSpotGeneral);
  // Sub2 runs when Sub1 failed or when exhaustive evaluation is on. The || keeps a true result
  // from Sub1 even if Sub2 returns false.
  if (!runExitFunction || isExhaustiveEvaluation) runExitFunction = UnsymmetricalStiffenerWeb_Sub2(stiffener,endConn,fatStiffener,corrosionFraction,t_plate_net,hotSpotGeneral) || runExitFunction;

  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.5.4
*******************************************************************************
* Description : Function to get back the flange factor, beta.
*******************************************************************************/
private bool Beta(MStiffener stiffener, double b_f, double b_g, double t_w_net, out double beta) {
  // The guard b_f > 0 keeps both formulas from dividing by zero. A zero, negative or NaN b_f
  // returns false with beta = 0.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"stiffener","b_f","b_g","t_w_net"}, new object[]{stiffener,b_f,b_g,t_w_net});
  beta = 0.0;
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Beta_Executed = true;
    // RuleBlockStmt
    runExitFunction = b_f > 0;
    // When the guard passes, a null stiffener throws inside the try below. That exception is
    // logged, and the method returns true with beta still 0.
    if (runExitFunction) {
      { // RuleBlockScopeOpenStmt
        if (runExitFunction) {
          enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
          if (enabledRtsLogging) _TrueLog();
          // Welded untapered stiffeners use 1 − t_w_net/b_f; all others use 1 − 2·b_g/b_f. For
          // example, b_f = 100 and t_w_net = 10 give 0.9. With b_g = t_w_net/2, as
          // BreadthOfFlangeFromWebCL returns for flats, both formulas agree.
          try {
            // LogStmt
            if ( MEnumStiffenerManufact.WELDED_UNTAPERED == stiffener.Properties.StiffenerManufact) {
              // Exp Assignment
              beta = 1 - t_w_net/b_f;
            }
            else {
              // Exp Assignment
              beta = 1 - 2 * b_g/b_f;
    
            }
          } catch (Exception e) {
            _TrueActionExceptionLog(e);
          }
        }
      }
    }
  // On a failed guard, beta stays 0 and false is returned so the caller can try another path.
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"beta"}, new object[]{beta});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.5.5(Figure 18), except for angle and champered straight.
*******************************************************************************
* Description : Function to get back the breadth of the flange measured from
*               the web centre line, b_g.
*******************************************************************************/
private bool BreadthOfFlangeFromWebCL(MStiffener stiffener, double t_web_net, out double b_g) {
  // Only the FLATS stiffener group succeeds, giving b_g = t_web_net/2. Any other group returns
  // false with b_g = 0.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"stiffener","t_web_net"}, new object[]{stiffener,t_web_net});
  b_g = 0.0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_BreadthOfFlangeFromWebCL_Executed = true;
    // RuleBlockStmt
    runExitFunction = MEnumStiffenerGroup.FLATS == stiffener.Properties.StiffenerGroup;
    // The group test sits outside every try, so a null stiffener or null Properties throws to the
    // caller instead of being logged.
    if (runExitFunction) {
      { // RuleBlockScopeOpenStmt
        if (runExitFunction) {
          enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
          if (enabledRtsLogging) _TrueLog();
          // For example, t_web_net = 12 gives b_g = 6.
          try {
            // Exp Assignment
            b_g = t_web_net / 2;
          } catch (Exception e) {
            _TrueActionExceptionLog(e);
          }
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"b_g"}, new object[]{b_g});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.5.6
*******************************************************************************
* Description : Function to get back the net section modulus, Z_net, and the
*               factor psi_Z.
*******************************************************************************/
private bool PSI_Z(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double h_stf_net, double t_w_net, double t_f_net, out double Z_net, out double psi_Z) {
  // This always returns true. Z_net is copied from fatStiffener rather than computed, and psi_Z =
  // (h_stf_net − t_f_net)²·t_w_net/(4·Z_net·1000).
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"stiffener","fatStiffener","corrosionFraction","h_stf_net","t_w_net","t_f_net"}, new object[]{stiffener,fatStiffener,corrosionFraction,h_stf_net,t_w_net,t_f_net});
  Z_net = 0.0;
  psi_Z = 0.0;
    // PreAction variables
  double tmp = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_PSI_Z_Executed = true;

  // tmp is computed before Z_net is read, so if fatStiffener is null, tmp is set but Z_net stays
  // 0, and psi_Z then becomes Infinity or NaN.
  try {
    tmp = h_stf_net - t_f_net;
    Z_net = fatStiffener.Z_net_fullPlateBreadth;
  }
  catch (Exception e) {
    _PreActionExceptionLog(e);
  }
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // For example, h_stf_net = 300, t_f_net = 15, t_w_net = 10 and Z_net = 500 give
        // 285²·10/2,000,000 ≈ 0.406.
        try {
          // Exp Assignment
          psi_Z = tmp * tmp * t_w_net / (4 * Z_net * 1000);
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"Z_net","psi_Z"}, new object[]{Z_net,psi_Z});
  return runExitFunction;
}

/******************************************************************************
* Ch.9 Sec.3 B.5.5.7
*******************************************************************************
* Description : Function to get back the factors eta and lambda.
*******************************************************************************/
private bool Lambda(MStiffener stiffener, double t_plate_net, double h_stf_net, HotSpotGeneral hotSpotGeneral, double tw_net, double bf, double tf_net, out double eta, out double lambda) {
  // This always returns true. eta combines span, flange, web and plate stiffness, and lambda is a
  // rational function of eta.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"stiffener","t_plate_net","h_stf_net","hotSpotGeneral","tw_net","bf","tf_net"}, new object[]{stiffener,t_plate_net,h_stf_net,hotSpotGeneral,tw_net,bf,tf_net});
  eta = 0.0;
  lambda = 0.0;
    // PreAction variables
  double numerator = (double)0;
  double denom1 = (double)0;
  double denom2 = (double)0;
  double l_bdg = (double)0;
  double bplate = (double)0;
  
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Lambda_Executed = true;

  // bplate and l_bdg default to 0 if either object is null. A zero l_bdg makes eta 0, which gives
  // lambda = 3.
  try {
    bplate = stiffener.bplate;
    l_bdg = hotSpotGeneral.l_bdg;
  }
  catch (Exception e) {
    _PreActionExceptionLog(e);
  }
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // eta = l_bdg⁴·10¹²/(bf³·tf_net·h²·(4h/tw³ + bplate/tp³)), and lambda = 3(1 + eta/280)/(1
        // + eta/40). Lambda falls from 3 at eta = 0 toward 3/7 ≈ 0.43 as eta grows; eta = 40 gives
        // 3·1.1429/2 ≈ 1.714. A zero bf or h_stf_net makes eta infinite and lambda NaN.
        try {
          // Exp Assignment
          numerator = Math.Pow(l_bdg, 4) * Math.Pow(10, 12) ;

          // Exp Assignment
          denom1 = bf * bf * bf * tf_net * h_stf_net * h_stf_net;
    
          // Exp Assignment
          denom2 = 4 * h_stf_net/Math.Pow(tw_net, 3) + bplate/Math.Pow(t_plate_net, 3);
    
          // Exp Assignment
          eta = numerator / (denom1 * denom2);
    
          // Exp Assignment
          lambda = 3 * (1 + eta/280)/(1 + eta/40);

        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
  if (!runExitFunction) { // RuleBlockStmt
    if (enabledRtsLogging) _FalseLog();
    runExitFunction = false;
  }
  if (enabledRtsLogging) rts.ExitPredicate(new string[]{"eta","lambda"}, new object[]{eta,lambda});
  return runExitFunction;
}

/******************************************************************************
* Gets flange dimension of stiffener at hotspot generation location
*******************************************************************************/
private bool GetFlangeDimensions(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction,
                                  double t_w_net, out double b_f, out double t_f_net, out double b_g)
{
  // If both variants fail, false is returned and the outputs keep the values Sub1 wrote, because
  // Sub2's values are copied only when Sub2 succeeds.
  bool runExitFunction = false;
  bool isRtsValid = this.rts != null;
  bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
  bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
  
  // This follows the same try-in-order pattern as the other dispatchers. Sub2 runs only if Sub1
  // fails, or under exhaustive evaluation; its out values are used only when Sub1 failed.
  runExitFunction = GetFlangeDimensions_Sub1(stiffener, fatStiffener, corrosionFraction, 
                                             t_w_net, out b_f, out t_f_net, out b_g);
  
  if (!runExitFunction || isExhaustiveEvaluation)
    if (GetFlangeDimensions_Sub2(stiffener, fatStiffener, corrosionFraction, 
                                               t_w_net, out var b_f2, out var t_f_net2, out var b_g2) && !runExitFunction) { b_f = b_f2; t_f_net = t_f_net2; b_g = b_g2; runExitFunction = true; }
  
  // A true result means at least one variant supplied the flange dimensions that were returned.
  return runExitFunction;
}

/******************************************************************************
* Function to get back the stress correction factor, f_c.
* Note: This is hard-coded as 0.95 for ship structures.
*******************************************************************************/
  private bool StressCorrectionFactor( out double f_c) {
    // This always returns true with f_c = 0.95. As the first operand of the && guard in
    // StressDueToSWHullGirderBM, it never blocks the moment calculation.
    bool runExitFunction = false;
    bool isRtsValid = this.rts != null;
    bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
    bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
    if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{}, new object[]{});
    f_c = 0.0;
    
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressCorrectionFactor_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // The 0.95 feeds straight into sigma_GS_j as a multiplier.
        try {
          // Exp Assignment
          f_c = 0.95;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
        
      }
    }
    if (!runExitFunction) { // RuleBlockStmt
      if (enabledRtsLogging) _FalseLog();
      runExitFunction = false;
    }
    if (enabledRtsLogging) rts.ExitPredicate(new string[]{"f_c"}, new object[]{f_c});
    return runExitFunction;
  }
  
/*****************************************************************************
* Ch.9 Sec.3 B.3.2
******************************************************************************
* Description : Function to get back the correction factor, f_NA.
******************************************************************************/
  public bool f_NA_CorrectionFactor(Ship theShip, double zl, out double f_NA) {
    // This always returns true with f_NA = 1 for every theShip and zl, so the stress it feeds is
    // not changed.
    bool runExitFunction = false;
    bool isRtsValid = this.rts != null;
    bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
    bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
    if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip","zl"}, new object[]{theShip,zl});
    f_NA = 0.0;
    
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactor_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // The try can only catch an exception from the assignment, which cannot throw.
        try {
          // Exp Assignment
          f_NA = 1;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
    }
    if (!runExitFunction) { // RuleBlockStmt
      if (enabledRtsLogging) _FalseLog();
      runExitFunction = false;
    }
    if (enabledRtsLogging) rts.ExitPredicate(new string[]{"f_NA"}, new object[]{f_NA});
    return runExitFunction;
  }

/******************************************************************************
* Ch.9 Sec.3 B.4.2.3 (Ch.9 Sec.3 B.4.2.1 and Ch.9 Sec.3 B.4.2.2)
*******************************************************************************
* Description : Function to get back the stillwater bending moment, Msw_j.
*******************************************************************************/
  private bool StillwaterBendingMomentIncludingBeta_j(Ship theShip, DNVRV5LoadingCondition loadCond, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, out double M_sw, double beta_j, out double M_sw_beta_j) {
    // If all six variants fail, false is returned and the outputs are those Sub1 wrote.
    // StressDueToSWHullGirderBM then skips its stress calculation.
    bool runExitFunction = false;
    bool isRtsValid = this.rts != null;
    bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
    bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;

    // The six variants are tried in order, and the first that returns true stops the chain. Under
    // exhaustive evaluation every variant runs, but M_sw and M_sw_beta_j come from the first
    // variant that returns true. Reordering the calls changes which moment wins.
    runExitFunction = StillwaterBendingMomentIncludingBeta_j_Sub1(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out M_sw, beta_j, out M_sw_beta_j);
    if (!runExitFunction || isExhaustiveEvaluation)
      if (StillwaterBendingMomentIncludingBeta_j_Sub2(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out var M_sw2, beta_j, out var M_sw_beta_j2) && !runExitFunction) { M_sw = M_sw2; M_sw_beta_j = M_sw_beta_j2; runExitFunction = true; }
    if (!runExitFunction || isExhaustiveEvaluation)
      if (StillwaterBendingMomentIncludingBeta_j_Sub3(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out var M_sw3, beta_j, out var M_sw_beta_j3) && !runExitFunction) { M_sw = M_sw3; M_sw_beta_j = M_sw_beta_j3; runExitFunction = true; }
    if (!runExitFunction || isExhaustiveEvaluation)
      if (StillwaterBendingMomentIncludingBeta_j_Sub4(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out var M_sw4, beta_j, out var M_sw_beta_j4) && !runExitFunction) { M_sw = M_sw4; M_sw_beta_j = M_sw_beta_j4; runExitFunction = true; }
    if (!runExitFunction || isExhaustiveEvaluation)
      if (StillwaterBendingMomentIncludingBeta_j_Sub5(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out var M_sw5, beta_j, out var M_sw_beta_j5) && !runExitFunction) { M_sw = M_sw5; M_sw_beta_j = M_sw_beta_j5; runExitFunction = true; }
    if (!runExitFunction || isExhaustiveEvaluation)
      if (StillwaterBendingMomentIncludingBeta_j_Sub6(theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, out var M_sw6, beta_j, out var M_sw_beta_j6) && !runExitFunction) { M_sw = M_sw6; M_sw_beta_j = M_sw_beta_j6; runExitFunction = true; }

    // The outputs come from the first variant that succeeds, whether or not evaluation is
    // exhaustive.
    return runExitFunction;
  }

/*****************************************************************************
* Ch.9 Sec.3 B.5.4.2 only for in-plane
******************************************************************************
* Description : Function to get back the additional stress due to relative
*               deformation between first and the rear ends of the space, Kd,
*               in a frame i.
******************************************************************************/
  public bool StressDueToRelDefTanker(double sigma_LD_ikj, double Kd, out double sigma_dD_ikj) {
    // This always returns true. The result is (Kd − 1) times the magnitude of the dynamic pressure
    // stress, so it is independent of that stress's sign.
    bool runExitFunction = false;
    bool isRtsValid = this.rts != null;
    bool isExhaustiveEvaluation = this.rts == null ? false : this.rts.ExhaustiveEvaluation;
    bool enabledRtsLogging = isRtsValid && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
    if (enabledRtsLogging) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"sigma_LD_ikj","Kd"}, new object[]{sigma_LD_ikj,Kd});
    sigma_dD_ikj = 0.0;
    
    CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToRelDefTanker_Executed = true;
    // RuleBlockStmt
    runExitFunction = true;
    { // RuleBlockScopeOpenStmt
      if (runExitFunction) {
        enabledRtsLogging = enabledRtsLogging && this.rts.ServiceLevel == RuntimeServiceLevel.ENTERPRISE;
        if (enabledRtsLogging) _TrueLog();
        // For example, Kd = 1.2 and sigma_LD_ikj = −100 give 0.2·100 = 20. Kd = 1 gives 0, and Kd
        // below 1 gives a negative result.
        try {
          // Exp Assignment
          sigma_dD_ikj = (Kd - 1) * Math.Abs(sigma_LD_ikj) ;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
        
      }
    }
    if (!runExitFunction) { // RuleBlockStmt
      if (enabledRtsLogging) _FalseLog();
      runExitFunction = false;
    }
    if (enabledRtsLogging) rts.ExitPredicate(new string[]{"sigma_dD_ikj"}, new object[]{sigma_dD_ikj});
    return runExitFunction;
  }


}
}
