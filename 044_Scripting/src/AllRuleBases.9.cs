using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Description;
using GALDALOR.BRIX.Rules.Exchange;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.GeometricData.Common;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
  public partial class AllRuleBases
  { 

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
    /// <summary>
    /// Stress multiplier for the elastic buckling limit state. Exceptions inside the calculation
    /// are logged and the method still returns true, with the output possibly left at 0.
    /// </summary>
    public bool gamma_c_elastic_sc_OK(
      double P_z,
      double E,
      double tau,
      double spacing,
      double t_p,
      double R_eH_plate,
      double l_stf,
      double m1,
      double m2,
      double sigma_x,
      double sigma_y,
      double A_s,
      double c_factor,
      out double gamma_c_elastic)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "P_z", "E", "tau", "spacing", "t_p", "R_eH_plate", "l_stf", "m1", "m2", "sigma_x", "sigma_y", "A_s", "c_factor" }, new object[] { P_z, E, tau, spacing, t_p, R_eH_plate, l_stf, m1, m2, sigma_x, sigma_y, A_s, c_factor });
      #region Out Param Initializations
      gamma_c_elastic = 0.0;
      #endregion
      #region Intermediate Attribute Declarations
      double c = 0.0;
      double d = 0.0;
      double e = 0.0;
      double f = 0.0;
      #endregion
      #region Task Code
      // The executed flag is set before any calculation, so it is true even when the calculation
      // throws and is only logged.
      this.HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // Tensile (negative) longitudinal stress is clamped to zero so it cannot reduce the
          // denominator. Only the local copy changes; the caller's value is untouched because it
          // is passed by value.
          if (sigma_x < 0.0)
          {
            sigma_x = 0.0;
          }

          // Switch to generic plate expression as in BV III-747-126:"Use of the NEW RULES for evaluating GLOBAL HULL STRENGTH"
          e = t_p * Math.Sqrt(R_eH_plate * E * (m1 / Math.Pow(l_stf, 2) + m2 / Math.Pow(spacing, 2)));

          c = (P_z * spacing / t_p) + Math.Sqrt(2) * e;

          // Several effects add into this denominator. Negative shear is taken by magnitude. The
          // transverse term is scaled by c_factor, and the longitudinal term by the
          // stiffener-to-plate area ratio and (pi*spacing/l_stf)^2. Example: spacing 800 and l_stf
          // 3200 give (pi/4)^2, about 0.617.
          d = sigma_x * (1 + A_s / (spacing * t_p)) * Math.Pow((Math.PI * spacing / l_stf), 2) + 2 * c_factor * sigma_y + Math.Sqrt(2) * Math.Abs(tau);

          // A denominator within 1e-5 of zero yields a multiplier of 0 rather than a huge or
          // infinite ratio. Callers therefore see 0 when no stress acts.
          if (Math.Abs(d) < 0.00001)
          {
            gamma_c_elastic = 0.0;
          }
          else
          {
            f = c / d;

            // If the shear contribution f*|tau| does not exceed the plate term e, the ratio is
            // recomputed with only the pressure part P_z*spacing/t_p. The sqrt(2)*e term is then
            // dropped from the numerator. Example: P_z 0.1, spacing 800, t_p 16 gives c = 5.0.
            if ((f * Math.Abs(tau) - e) <= 0.0)
            {
              c = P_z * spacing / t_p;
              f = c / d;
            }

            gamma_c_elastic = f;

          }
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "gamma_c_elastic" }, new object[] { gamma_c_elastic });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
    public bool c_1_OK(
      MELVENIX_RV5.EnumAssessmentMethod assessmentMethod,
      MELVENIX_RV5.EnumAcceptanceCriteriaSet loadType,
      MELVENIX_RV5.EnumStructureTypeForReductionFactor structureTypeForReductionFactor,
      double alpha,
      out double c_1)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "assessmentMethod", "loadType", "structureTypeForReductionFactor", "alpha" }, new object[] { assessmentMethod, loadType, structureTypeForReductionFactor, alpha });
      #region Out Param Initializations
      c_1 = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = true;
      // Generated this region to enable debugging of declaration and pre action blocks, all logic can be safely placed outside this region
      #region Debugging of declaration and pre action blocks
      {
        // <CDecls>
        // </CDecls>
        // <PreAction>
        try
        {
          // The default of 1.0 survives when neither branch below matches.
          c_1 = 1.0;
        }
        // <ActionExceptionHandler>
        #region For return: ERROR
        catch (System.Exception __ActionException) { this._PreActionExceptionLog(__ActionException); }
        #endregion
        // </ActionExceptionHandler>
      }
      #endregion
      // <Constraints>
      if (true)
      {
        if (__trace)
          this._TrueLog();
        try
        {
          // <TrueAction>
          if (loadType == MELVENIX_RV5.EnumAcceptanceCriteriaSet.OperationInTransitStowedPos && (assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.General || assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.SimplifiedOther || assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.SimplifiedTankers))
          {
            // Transit-stowed load cases under these three methods take no reduction from c_1.
            c_1 = 0.0;
          }
          else if (structureTypeForReductionFactor == MELVENIX_RV5.EnumStructureTypeForReductionFactor.NoneCLP || structureTypeForReductionFactor == MELVENIX_RV5.EnumStructureTypeForReductionFactor.NoneTriplePlates || assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.General || assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.SimplifiedOther || assessmentMethod == MELVENIX_RV5.EnumAssessmentMethod.SimplifiedTankers)
          {
            // Values of alpha at or below 1 give 0, and alpha 2 gives 0.5. Alpha 0 gives 1 -
            // infinity in double arithmetic, which Max turns into 0 without an exception.
            c_1 = Math.Max(1 - (1 / alpha), 0.0);
          }
        }
        // <TruePreActionExceptionHandler>
        #region For return: ERROR
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "c_1" }, new object[] { c_1 });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
    public bool b_eff_1_sc_OK(
      double C_x1,
      double C_x2,
      double spacing,
      double spacing1,
      double spacing2,
      double sigma_x,
      out double b_eff_1)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "C_x1", "C_x2", "spacing", "spacing1", "spacing2", "sigma_x" }, new object[] { C_x1, C_x2, spacing, spacing1, spacing2, sigma_x });
      #region Out Param Initializations
      b_eff_1 = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // Positive sigma_x takes the mean of the two reduced side breadths; zero or negative
          // stress uses the full spacing. Example: C_x1 0.8, spacing1 800, C_x2 0.6, spacing2 700
          // gives (640 + 420)/2 = 530.
          if (sigma_x > 0.0)
          {
            b_eff_1 = (C_x1 * spacing1 + C_x2 * spacing2) / 2;
          }
          else
          {
            b_eff_1 = spacing;
          }
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "b_eff_1" }, new object[] { b_eff_1 });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.48.cs
    public bool F_tran_OK(
      bool isTransFramedEPPofSingleSideBC,
      int noOfTrippingBrackets,
      bool shellPlateDividedByMFTRB,
      out double F_tran)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "isTransFramedEPPofSingleSideBC", "noOfTrippingBrackets", "shellPlateDividedByMFTRB" }, new object[] { isTransFramedEPPofSingleSideBC, noOfTrippingBrackets, shellPlateDividedByMFTRB });
      #region Out Param Initializations
      F_tran = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = true;
      // Generated this region to enable debugging of declaration and pre action blocks, all logic can be safely placed outside this region
      #region Debugging of declaration and pre action blocks
      {
        // <CDecls>
        // </CDecls>
        // <PreAction>
        try
        {
          // Non-transversely-framed cases keep 1.0.
          F_tran = 1.0;
        }
        // <ActionExceptionHandler>
        #region For return: ERROR
        catch (System.Exception __ActionException) { this._PreActionExceptionLog(__ActionException); }
        #endregion
        // </ActionExceptionHandler>
      }
      #endregion
      // <Constraints>
      if (true)
      {
        if (__trace)
          this._TrueLog();
        try
        {
          // <TrueAction>
          if ((isTransFramedEPPofSingleSideBC == true))
          {
            // 1.15 is the base for transversely framed cases. Bracket counts other than 1 or 2
            // keep 1.15, even when the shell plate is divided.
            F_tran = 1.15;
            if (shellPlateDividedByMFTRB)
            {
              if (noOfTrippingBrackets == 1)
                F_tran = 1.25;
              else if (noOfTrippingBrackets == 2)
                F_tran = 1.33;
            }
          }
        }
        // <TruePreActionExceptionHandler>
        #region For return: ERROR
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "F_tran" }, new object[] { F_tran });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.49.cs
    /// <summary>
    /// Returns the largest of four interaction terms and whether term1 was the one chosen.
    /// </summary>
    public bool PlateInteractionFormula_OK(
      double gamma_c,
      double S,
      double sig_x,
      double sig_y,
      double tau,
      double sig_cx,
      double sig_cx_exp1,
      double sig_cy,
      double sig_cy_exp1,
      double tau_c,
      double tau_c_exp1,
      double beta_p,
      double B,
      double e_0,
      out double max_term,
      out bool isTerm1)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "gamma_c", "S", "sig_x", "sig_y", "tau", "sig_cx", "sig_cx_exp1", "sig_cy", "sig_cy_exp1", "tau_c", "tau_c_exp1", "beta_p", "B", "e_0" }, new object[] { gamma_c, S, sig_x, sig_y, tau, sig_cx, sig_cx_exp1, sig_cy, sig_cy_exp1, tau_c, tau_c_exp1, beta_p, B, e_0 });
      #region Out Param Initializations
      max_term = 0.0;
      isTerm1 = false;
      #endregion
      #region Intermediate Attribute Declarations
      double term1 = 0.0;
      double term2 = 0.0;
      double term3 = 0.0;
      double term4 = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = true;
      // Generated this region to enable debugging of declaration and pre action blocks, all logic can be safely placed outside this region
      #region Debugging of declaration and pre action blocks
      {
        // <CDecls>
        // </CDecls>
        // <PreAction>
        try
        {
          term1 = 0.0;
          term2 = 0.0;
          term3 = 0.0;
          term4 = 0.0;
        }
        // <ActionExceptionHandler>
        #region For return: ERROR
        catch (System.Exception __ActionException) { this._PreActionExceptionLog(__ActionException); }
        #endregion
        // </ActionExceptionHandler>
      }
      #endregion
      // <Constraints>
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // term1 is always formed. A negative stress ratio raised to a fractional e_0 gives NaN
          // from Math.Pow rather than an exception. Every comparison against NaN is false, which
          // steers the selection below.
          term1 = Math.Pow(gamma_c * sig_x * S / sig_cx_exp1, e_0) - B * Math.Pow(gamma_c * sig_x * S / sig_cx_exp1, e_0 / 2.0) * Math.Pow(gamma_c * sig_y * S / sig_cy_exp1, e_0 / 2.0) + Math.Pow(gamma_c * sig_y * S / sig_cy_exp1, e_0) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c_exp1, e_0);

          // term2 is only formed for non-negative sig_x and otherwise stays 0. That 0 can then
          // never win the maximum unless all other terms are also 0 or below.
          if (sig_x >= 0.0)
            term2 = Math.Pow(gamma_c * sig_x * S / sig_cx, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c, 2 / Math.Pow(beta_p, 0.25));
          if (sig_y >= 0.0)
            term3 = Math.Pow(gamma_c * sig_y * S / sig_cy, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(gamma_c * Math.Abs(tau) * S / tau_c, 2 / Math.Pow(beta_p, 0.25));
          // term4 is the pure shear ratio with exponent 1, so it is always formed regardless of
          // stress signs.
          term4 = gamma_c * Math.Abs(tau) * S / tau_c;

          // isTerm1 is true only when term1 is strictly larger than the competitors it is compared
          // with. On ties the later term is chosen and isTerm1 stays false.
          isTerm1 = false;
          // This nested comparison returns the largest of the four terms without a loop. A term of
          // 0 from a skipped branch can still be selected when all others are 0 or below.
          if (term1 > term2)
          {
            if (term3 > term4)
            {
              if (term1 > term3)
              {
                max_term = term1;
                isTerm1 = true;
              }
              else max_term = term3;
            }
            else if (term1 > term4)
            {
              max_term = term1;
              isTerm1 = true;
            }
            else max_term = term4;
          }
          else
          {
            if (term3 > term4)
            {
              if (term2 > term3) max_term = term2;
              else max_term = term3;
            }
            else if (term2 > term4) max_term = term2;
            else max_term = term4;
          }
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "max_term", "isTerm1" }, new object[] { max_term, isTerm1 });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.49.cs
    public bool beta_p_OK(
      double b,
      double t_p,
      double R_eH_P,
      double E,
      out double beta_p)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "b", "t_p", "R_eH_P", "E" }, new object[] { b, t_p, R_eH_P, E });
      #region Out Param Initializations
      beta_p = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // Plate slenderness. Example: b 800, t_p 16, R_eH_P 355, E 206000 gives
          // 50*sqrt(0.001723), about 2.08. A t_p of 0 yields infinity rather than an exception.
          beta_p = b / t_p * Math.Sqrt(R_eH_P / E);
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "beta_p" }, new object[] { beta_p });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.49.cs
    public bool sigma_cx_OK(
      double C_x,
      double R_eH_P,
      out double sigma_cx)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "C_x", "R_eH_P" }, new object[] { C_x, R_eH_P });
      #region Out Param Initializations
      sigma_cx = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // Ultimate buckling stress scales yield by the reduction factor. Example: C_x 0.7 with
          // 355 gives 248.5.
          sigma_cx = C_x * R_eH_P;
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "sigma_cx" }, new object[] { sigma_cx });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.49.cs
    public bool sigma_cy_OK(
      double C_y,
      double R_eH_P,
      out double sigma_cy)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "C_y", "R_eH_P" }, new object[] { C_y, R_eH_P });
      #region Out Param Initializations
      sigma_cy = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // Same scaling as for sigma_cx. Example: C_y 0.5 with 355 gives 177.5.
          sigma_cy = C_y * R_eH_P;
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "sigma_cy" }, new object[] { sigma_cy });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.49.cs
    /// <summary>
    /// Curved plate interaction value. Values above 1 indicate the combined stress exceeds capacity
    /// at the given gamma_c and S.
    /// </summary>
    public bool CurvedPlateInteractionFormula_OK(
      double gamma_c,
      double S,
      double sig_ax,
      double sig_tg,
      double tau,
      double C_ax,
      double C_tg,
      double C_tau,
      double R_eH_p,
      out double max_term)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "gamma_c", "S", "sig_ax", "sig_tg", "tau", "C_ax", "C_tg", "C_tau", "R_eH_p" }, new object[] { gamma_c, S, sig_ax, sig_tg, tau, C_ax, C_tg, C_tau, R_eH_p });
      #region Out Param Initializations
      max_term = 0.0;
      #endregion
      #region Task Code
      this.HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // The cross term is a plain product, while the axial and tangential terms use exponent
          // 1.25 and shear is squared. Squaring makes the sign of tau irrelevant. Negative axial
          // or tangential ratios raised to 1.25 give NaN.
          max_term = Math.Pow((gamma_c * sig_ax * S / (C_ax * R_eH_p)), 1.25) - 0.5 * (gamma_c * sig_ax * S / (C_ax * R_eH_p)) * (gamma_c * sig_tg * S / (C_tg * R_eH_p)) + Math.Pow((gamma_c * sig_tg * S / (C_tg * R_eH_p)), 1.25) + Math.Pow((gamma_c * tau * Math.Sqrt(3) * S / (C_tau * R_eH_p)), 2);
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "max_term" }, new object[] { max_term });
      #endregion
      #endregion
      #endregion
      return ret;
    }
#endif

    /// <summary>
    /// Sets the safety factors, the Yes/No verdict and the utilisation on resultCase. It returns
    /// false only when the safety factors cannot be derived.
    /// </summary>
    public bool VerticalHGBendingMomentCriteria_OK(
      Ship theShip,
      MELVENIX_RV5.FinalResultsIntact resultCase,
      double XPositionInmm)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm" }, new object[] { theShip, resultCase, XPositionInmm });
      #region Intermediate Attribute Declarations
      double gamma_R = 0.0;
      double gamma_M = 0.0;
      double gamma_DB = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_VerticalHGBendingMomentCriteria_OK_Executed = true;
      // Generated this region to enable debugging of predicates, all logic can be safely placed outside this region
      #region Debugging of constraint logic
      {
        // <Acceptable>
        // Constraints:
        if (SafetyFactorUltimateBending_OK(theShip, resultCase, XPositionInmm, out gamma_M, out gamma_DB, out gamma_R))
        {
          if (__trace)
            this._TrueLog();

          // <TrueAction>
          try
          {
            // The factors are stored on the result before the verdict, so they are recorded even
            // if a later step throws and is only logged.
            resultCase.gamma_R = gamma_R;
            resultCase.gamma_M = gamma_M;
            resultCase.gamma_DB = gamma_DB;

            // The check passes when |M| does not exceed |M_u| divided by gamma_R. With gamma_R at
            // 0 the division gives infinity in double arithmetic, so any finite M would pass. The
            // outer predicate only reaches here after SafetyFactorUltimateBending_OK succeeded.
            if (Math.Abs(resultCase.M) <= Math.Abs(resultCase.M_u) / (gamma_R))
            {
              resultCase.isOK = "Yes";
            }
            else
            {
              resultCase.isOK = "No!";
            }

            // This percentage is skipped when M_u or gamma_R is zero. It uses signed M and M_u, so
            // opposite signs give a negative percentage, and M of 0 gives infinity. Example: M_u
            // 10000, M 5000, gamma_R 1.21 gives 10000/6050*100, about 165.3.
            if (Math.Abs(resultCase.M_u) > 0.0 && gamma_R > 0.0)
              resultCase.RequirementPercent = resultCase.M_u / (resultCase.M * gamma_R) * 100;
          }
          // <TruePreActionExceptionHandler>
          #region For return true: OK
          catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
          #endregion
          // </TruePreActionExceptionHandler>
          ret = true;
        }
        else if (true)
        {
          if (__trace)
            this._FalseLog();
          ret = false;
        }
        #endregion
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { }, new object[] { });
      #endregion
      #endregion
      #endregion
      return ret;
    }

    // <Utility Tasks>
    private bool SafetyFactorUltimateBending_OK(Ship theShip, MELVENIX_RV5.FinalResultsIntact resultCase, double XPositionInmm, out double gamma_M, out double gamma_DB, out double gamma_R)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm" }, new object[] { theShip, resultCase, XPositionInmm });
      #region Out Param Initializations
      gamma_M = 0.0;
      gamma_DB = 0.0;
      gamma_R = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorUltimateBending_OK_Executed = true;
      // <Acceptable>
      // Constraints:
      if (SafetyFactorDoubleBottomBending_OK(theShip, resultCase, XPositionInmm, out gamma_DB) && SafetyFactorMaterialGeometricPrediction_OK(theShip, out gamma_M))
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // The resistance factor is the product of the two factors. Example: 1.1 * 1.1 = 1.21,
          // and a container ship on the wide seagoing case gets 1.05 * 1.15, about 1.21.
          gamma_R = gamma_M * gamma_DB;
          
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "gamma_M", "gamma_DB", "gamma_R" }, new object[] { gamma_M, gamma_DB, gamma_R });
      #endregion
      #endregion
      #endregion
      return ret;
    }

    /// <summary>
    /// Double-bottom factor: 1.0 for sagging; 1.25 for listed bulk notations with holds that may be
    /// empty; container ships 1.10 or 1.15 by breadth and condition; 1.0 under IsOBBEBEX_RUNAV;
    /// otherwise 1.10.
    /// </summary>
    private bool SafetyFactorDoubleBottomBending_OK(Ship theShip, MELVENIX_RV5.FinalResultsIntact resultCase, double XPositionInmm, out double gamma_DB)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip", "resultCase", "XPositionInmm" }, new object[] { theShip, resultCase, XPositionInmm });
      #region Out Param Initializations
      gamma_DB = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorDoubleBottomBending_OK_Executed = true;

      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // The comparison is an exact, case-sensitive match on "Sag". Any other string, including
          // empty or differently cased text, falls through to the hogging branches.
          if (resultCase.HogOrSag == "Sag")
          {
            gamma_DB = 1.0;
          }
          else if (theShip.ApplicableRules.HoldsMayBeEmpty && (theShip.ApplicableRules.ShipAdditionalNotationRV5 == ShipTypeNotationsRV5.AdditionalNotations.BulkCarrierESP ||
                                                               theShip.ApplicableRules.ShipAdditionalNotationRV5 == ShipTypeNotationsRV5.AdditionalNotations.OreBulkOilCarrier ||
                                                               theShip.ApplicableRules.ShipAdditionalNotationRV5 == ShipTypeNotationsRV5.AdditionalNotations.OilCarrierOboDBSideTank))
          {
            gamma_DB = 1.25;
          }
          else if (theShip.ApplicableRules.IsContainerCarrier)
          {
            // The threshold sits just under 32.26 so a breadth stored as 32.26 with rounding error
            // still counts as wide.
            if (theShip.MainDimensions.B >= 32.259999)
            {
              // Only the exact string "Seagoing" gets 1.15 here. "Seagoing-B>32.26m" and every
              // other condition get 1.10.
              if (resultCase.Condition == "Seagoing")    // resultCase.Condition may be 'Seagoing-B>32.26m' or 'Seagoing'
                gamma_DB = 1.15;
              else
                gamma_DB = 1.10;
            }
            else
            {
              gamma_DB = 1.15;
            }
          }
          else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
            gamma_DB = 1.0;
          else
            gamma_DB = 1.10;
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "gamma_DB" }, new object[] { gamma_DB });
      #endregion
      #endregion
      #endregion
      return ret;
    }

    /// <summary>
    /// Design bending moment for the case, combining still-water and wave parts with partial
    /// factors. Wide container ships in the "Seagoing-B&gt;32.26m" condition use the helper's wave
    /// factor instead of gamma_W.
    /// </summary>
    public bool HG_UltimateBendingLoads_OK(
      Ship theShip,
      double XPositionInmm,
      double gamma_S,
      double gamma_W,
      double fBeta,
      bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values,
      double MDMin,
      double MDMax,
      MELVENIX_RV5.FinalResultsIntact resultCase)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip", "XPositionInmm", "gamma_S", "gamma_W", "fBeta", "UseMELVENIX_RV5_GlobalULS_WIVLevel2Values", "MDMin", "MDMax", "resultCase" }, new object[] { theShip, XPositionInmm, gamma_S, gamma_W, fBeta, UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, MDMin, MDMax, resultCase });
      #region Intermediate Attribute Declarations
      double gamma_HWT_1_0 = 0.0;
      double gamma_HWT_HMON = 0.0;
      double MinusMoverMTarget = 0.0;
      double PlusMoverMTarget = 0.0;
      double Factor_Largest_Wave_Load_Effect = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_HG_UltimateBendingLoads_OK_Executed = true;
      // Generated this region to enable debugging of predicates, all logic can be safely placed outside this region
      #region Debugging of constraint logic
      {
        // <Acceptable>
        // Constraints:
        if (gamma_S > 0 && gamma_W > 0)
        {
          if (__trace)
            this._TrueLog();

          // <TrueAction>
          try
          {
            resultCase.gamma_S = gamma_S;
            resultCase.gamma_W = gamma_W;
            if (theShip.ApplicableRules.IsContainerCarrier && theShip.MainDimensions.B >= 32.259999)
            {
              // Only this exact condition string uses the wide-ship wave factor. The helper's
              // return value is ignored, so its outputs are used as assigned, including their
              // initial zeros.
              if (resultCase.Condition == "Seagoing-B>32.26m")
              {
                SafetyFactorWideContainerShips_OK(theShip, XPositionInmm, gamma_W, UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, resultCase.HogOrSag, resultCase.M_wv, MDMin, MDMax, out gamma_HWT_1_0, out gamma_HWT_HMON, out MinusMoverMTarget, out PlusMoverMTarget, out Factor_Largest_Wave_Load_Effect);

                // gamma_DU holds the plus-side moment ratio from the helper.
                resultCase.gamma_DU = PlusMoverMTarget;
                resultCase.gamma_WH = gamma_HWT_1_0;
                resultCase.gamma_WH_HMON = gamma_HWT_HMON;
                // Example: gamma_S 1.0, M_sw_U 3000, factor 1.2, M_wv 5000 gives M = 3000 + 6000 =
                // 9000.
                resultCase.M = resultCase.gamma_S * resultCase.M_sw_U + Factor_Largest_Wave_Load_Effect * resultCase.M_wv;
              }
              else
              {
                resultCase.M = resultCase.gamma_S * resultCase.M_sw_U + resultCase.gamma_W * resultCase.M_wv;
              }
            }
            else
            {
              // Non-wide or non-container ships use the plain sum gamma_S*M_sw_U + gamma_W*M_wv.
              resultCase.M = resultCase.gamma_S * resultCase.M_sw_U + resultCase.gamma_W * resultCase.M_wv;             
            }
          }
          // <TruePreActionExceptionHandler>
          #region For return true: OK
          catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
          #endregion
          // </TruePreActionExceptionHandler>
          ret = true;
        }
        else if (true)
        {
          if (__trace)
            this._FalseLog();
          ret = false;
        }
        #endregion
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { }, new object[] { });
      #endregion
      #endregion
      #endregion
      return ret;
    }

    private bool SafetyFactorMaterialGeometricPrediction_OK(Ship theShip, out double gamma_M)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
      #region Out Param Initializations
      gamma_M = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorMaterialGeometricPrediction_OK_Executed = true;
      // <Acceptable>
      // Constraints:
      if (true)
      {
        if (__trace)
          this._TrueLog();

        // <TrueAction>
        try
        {
          // The container test comes first, so a container ship gets 1.05 even if IsOBBEBEX_RUNAV is
          // also set.
          if (theShip.ApplicableRules.IsContainerCarrier)
            gamma_M = 1.05;
          else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
            gamma_M = 1.2;
          else
            gamma_M = 1.1;
        }
        // <TruePreActionExceptionHandler>
        #region For return true: OK
        catch (System.Exception __TrueActionException) { this._TrueActionExceptionLog(__TrueActionException); }
        #endregion
        // </TruePreActionExceptionHandler>
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "gamma_M" }, new object[] { gamma_M });
      #endregion
      #endregion
      #endregion
      return ret;
    }

    public bool CH5_Sec2_PartialSafetyFactors_OK(
      string designLoadScenario,
      out double gamma_S,
      out double gamma_W)
    {
      bool ret = false;
      #region Predicate Logic (Scoring decomp logic)
      #region Optional Logic
      bool exhaustive = this.rts != null && this.rts.ExhaustiveEvaluation;
      #endregion
      #region Business Logic
      bool __trace = ((this.rts != null) && (this.rts.ServiceLevel == RuntimeServiceLevel.Diagnostic));
      if (__trace)
        rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "designLoadScenario" }, new object[] { designLoadScenario });
      #region Out Param Initializations
      gamma_S = 0.0;
      gamma_W = 0.0;
      #endregion
      #region Task Code
      this.HullGirderUltimateStrength_Ch5_Sec2_CH5_Sec2_PartialSafetyFactors_OK_Executed = true;

      // <Acceptable>
      // Constraints:
      if (CH5_Sec2_PartialSafetyFactors(designLoadScenario, out gamma_S, out gamma_W))
      {
        if (__trace)
          this._TrueLog();
        ret = true;
      }
      else if (true)
      {
        if (__trace)
          this._FalseLog();
        ret = false;
      }
      #endregion
      #region Tracer Return Outcome
      if (__trace)
        this.rts.ExitPredicate(new string[] { "gamma_S", "gamma_W" }, new object[] { gamma_S, gamma_W });
      #endregion
      #endregion
      #endregion
      return ret;
    }
  }
}
