/*
 * Evaluates table-style rule predicates: each method zeroes its out values, picks one row of a
 * piecewise formula or constant table from its inputs (an enum selector and/or numeric ranges),
 * writes that row's result and returns true, or returns false with the outputs left at 0 when no
 * row matches. The methods do not call each other; they share the rts runtime service and the
 * class's logging helpers. When rts reports the TestExecution service level, EnterPredicate
 * records each call's argument names and values, ExitPredicate records its outputs, and the
 * outcome goes to _TrueLog or _FalseLog. Each method also sets its own *_Tablerule_Executed field
 * on every call, before evaluating anything.
 */
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System;
namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Sets pDmin from one of four formulas, chosen by whether the ratio xll/Lll is at or below
    /// 0.75 and whether Lll is at least 100. Every FEA row returns true with pDmin left at 0, so a
    /// true result does not mean a nonzero value. The parameter a is used only in the row for a
    /// ratio above 0.75 with Lll ≥ 100.
    /// </summary>
    public bool pDmin_OK(double xll, double Lll, double a, bool isFEA, out double pDmin)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      // flag gates all the trace calls below. EnterPredicate, _TrueLog or _FalseLog, and
      // ExitPredicate all test this one value, so a traced call gets both an enter record and an
      // exit record.
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        // The name array and the value array are matched by position, so adding or reordering a
        // parameter means changing both arrays together.
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "xll", "Lll", "a", "isFEA" }, new object[] { xll, Lll, a, isFEA });
      }
      // Because the out value is zeroed before the try, every path that ends with flag1 false
      // returns pDmin = 0.
      pDmin = 0;
      bool flag1 = false;
      // The executed marker is raised on every call before any row is tried, so it shows that the
      // table was consulted, not that a row matched.
      PDmin_OK_Tablerule_Executed = true;
      try
      {
        // flag1 starts true, and each unmatched branch below sets it back to false. A branch that
        // assigns pDmin leaves it true.
        flag1 = true;
        // Dividing by a zero Lll does not throw for doubles. A positive xll gives infinity, which
        // goes to the else side, and xll = 0 gives NaN, which fails both this test and the one in
        // the else branch. Example: xll = 60 and Lll = 100 give 0.6, so this side is taken.
        if (xll / Lll <= 0.75)
        {
          // With Lll ≥ 100 and a ratio ≤ 0.75 the value is the constant 34.3, whatever xll is. The
          // Lll < 100 row grows linearly instead: Lll = 50 gives 14.9 + 0.195 · 50 = 24.65.
          if (Lll >= 100)
          {
            if (isFEA)
            {
              pDmin = 0;
            }
            else
            {
              pDmin = 34.3;
            }
          }
          else
          {
            if (Lll < 100)
            {
              if (isFEA)
              {
                pDmin = 0;
              }
              else
              {
                pDmin = 14.9 + 0.195 * Lll;
              }
            }
            else
            {
              flag1 = false;
            }
          }
        }
        else
        {
          if (0.75 < xll / Lll)
          {
            if (Lll >= 100)
            {
              if (isFEA)
              {
                pDmin = 0;
              }
              else
              {
                // Example: xll = 90, Lll = 100 and a = 0.1 give ratio 0.9, factor 4 · 0.9 − 3 =
                // 0.6 and 14.8 + 0.1 · 0 = 14.8, so pDmin = 34.3 + 14.8 · 0.6 = 43.18. At ratio
                // 0.75 the factor is 0, so this row meets the constant 34.3 of the lower-ratio
                // row.
                pDmin = 34.3 + (14.8 + a * (Lll - 100)) * (4 * xll / Lll - 3);
              }
            }
            else
            {
              if (Lll < 100)
              {
                if (isFEA)
                {
                  pDmin = 0;
                }
                else
                {
                  // Example: xll = 81 and Lll = 90 give ratio 0.9, Lll / 9 = 10 and 5 · 0.9 − 2 =
                  // 2.5, so pDmin = 12.2 + 25 + 3.24 = 40.44. At ratio 0.75 this reduces to about
                  // 14.9 + 0.1944 · Lll, close to the 14.9 + 0.195 · Lll used at or below 0.75.
                  pDmin = 12.2 + Lll / 9 * (5 * xll / Lll - 2) + 3.6 * xll / Lll;
                }
              }
              else
              {
                flag1 = false;
              }
            }
          }
          else
          {
            // Reached only when the ratio is NaN, for example with xll = 0 and Lll = 0, because
            // NaN fails both the ≤ test and the > test. pDmin then stays 0 and the call returns
            // false.
            flag1 = false;
          }
        }
      }
      catch (System.Exception exception)
      {
        // The exception is logged and swallowed, and the method then returns whatever flag1 held.
        // flag1 is set true on entering the try, so a throw before any branch resets it still
        // gives a true result, with the out value as it stood at that moment.
        _PreActionExceptionLog(exception);
      }
      // In effect result equals flag1. When tracing, a true outcome is logged through _TrueLog and
      // a false one through _FalseLog.
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        // The exit record carries the final out value, which is 0 when the result is false.
        rts.ExitPredicate(new string[] { "pDmin" }, new object[] { pDmin });
      }
      return result;
    }
    /// <summary>
    /// Computes FBF as sC times a two-part load, switching formulas on whether zF reaches the level
    /// hC + hDB. At or above that level, the first term grows with the square of the depth zF − hC
    /// − hDB using rho, and the second averages the pressure at that level with pBFLE over the
    /// height hC − hLS. Below it, rhoC and a squared tangent of angleOfReposeRad take the place of
    /// rho, the depth becomes hC + hDB − zF, and the height becomes zF − hDB − hLS.
    /// </summary>
    private bool ForceFlooded_OK(double zF, double hC, double hDB, double sC, double rho, double rhoC, double g, double pBFLE, double hLS, double angleOfReposeRad, out double FBF)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "sC", "rho", "rhoC", "g", "pBFLE", "hLS", "angleOfReposeRad" }, new object[] { zF, hC, hDB, sC, rho, rhoC, g, pBFLE, hLS, angleOfReposeRad });
      }
      FBF = 0;
      bool flag1 = false;
      ForceFlooded_OK_Tablerule_Executed = true;
      try
      {
        flag1 = true;
        if (zF >= hC + hDB)
        {
          // Example: sC = 1, rho = 1, g = 10, zF = 5, hC = 2, hDB = 1, pBFLE = 0 and hLS = 0 give
          // depth 2, a first term of 10 · 4 / 2 = 20 and a second term of (20 + 0) / 2 · 2 = 20,
          // so FBF = 40. With zF exactly at hC + hDB the first term is 0 and FBF = sC · pBFLE / 2
          // · (hC − hLS).
          FBF = sC * (rho * g * System.Math.Pow(zF - hC - hDB, 2) / 2 + (rho * g * (zF - hC - hDB) + pBFLE) / 2 * (hC - hLS));
        }
        else
        {
          if (zF < hC + hDB)
          {
            // The squared factor tan(0.785398163 − angleOfReposeRad / 2)² is computed twice; call
            // it T and let D = hC + hDB − zF. Then FBF = sC · rhoC · g · D² · T / 2 + sC · (rhoC ·
            // g · D · T + pBFLE) / 2 · (zF − hDB − hLS). At zF = hC + hDB, D is 0 and this equals
            // the value of the row above, so FBF is continuous where the formula switches.
            FBF = sC * (rhoC * g * System.Math.Pow(hC + hDB - zF, 2) / 2 * System.Math.Pow(System.Math.Tan(0.785398163 - angleOfReposeRad / 2), 2)) + sC * ((rhoC * g * (hC + hDB - zF) * System.Math.Pow(System.Math.Tan(0.785398163 - angleOfReposeRad / 2), 2) + pBFLE) / 2 * (zF - hDB - hLS));
          }
          else
          {
            // Only a NaN in zF, hC or hDB reaches here, since NaN fails both comparisons. FBF then
            // stays 0.
            flag1 = false;
          }
        }
      }
      catch (System.Exception exception)
      {
        _PreActionExceptionLog(exception);
      }
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        rts.ExitPredicate(new string[] { "FBF" }, new object[] { FBF });
      }
      return result;
    }
    /// <summary>
    /// Returns the pressure pBF at height z. It splits first on whether zF is at or above hC + hDB,
    /// then on where z lies relative to zF and to hC + hDB. Where only one medium applies, the term
    /// is either rho · g · (zF − z) or rhoC · g scaled by the squared tangent factor. Where both
    /// apply, the two are added, and rho · (1 − perm) is subtracted inside the tangent-scaled part.
    /// Any z above both zF and hC + hDB matches no row and returns false with pBF = 0.
    /// </summary>
    private bool PressureFlooded_OK(double zF, double hC, double hDB, double z, double rho, double rhoC, double g, double perm, double angleOfReposeRad, out double pBF)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zF", "hC", "hDB", "z", "rho", "rhoC", "g", "perm", "angleOfReposeRad" }, new object[] { zF, hC, hDB, z, rho, rhoC, g, perm, angleOfReposeRad });
      }
      pBF = 0;
      bool flag1 = false;
      PressureFlooded_OK_Tablerule_Executed = true;
      try
      {
        flag1 = true;
        if (zF >= hC + hDB)
        {
          // Example: rho = 1, g = 10, zF = 5, z = 3 and hC + hDB = 2 fall here and give pBF = 10 ·
          // 2 = 20.
          if (zF >= z && z >= hC + hDB)
          {
            pBF = rho * g * (zF - z);
          }
          else
          {
            // Reached when z is above zF or below hC + hDB. Only the second case matches a row, so
            // z > zF returns false.
            if (z < hC + hDB)
            {
              // At z = hC + hDB the added term vanishes, so this row meets the plain rho · g · (zF
              // − z) value of the row above.
              pBF = rho * g * (zF - z) + (rhoC - rho * (1 - perm)) * g * (hC + hDB - z) * System.Math.Pow(System.Math.Tan(0.785398163 - angleOfReposeRad / 2), 2);
            }
            else
            {
              flag1 = false;
            }
          }
        }
        else
        {
          if (zF < hC + hDB)
          {
            // Here zF is below hC + hDB, so z < zF also means z < hC + hDB, and both rho and rhoC
            // contribute at this height.
            if (z < zF)
            {
              pBF = rho * g * (zF - z) + (rhoC * (hC + hDB - z) - rho * (1 - perm) * (zF - z)) * g * System.Math.Pow(System.Math.Tan(0.785398163 - angleOfReposeRad / 2), 2);
            }
            else
            {
              if (zF <= z && z <= hC + hDB)
              {
                // At z = zF this gives the same value as the row above at z = zF, because that
                // row's (zF − z) parts vanish there.
                pBF = rhoC * g * (hC + hDB - z) * System.Math.Pow(System.Math.Tan(0.785398163 - angleOfReposeRad / 2), 2);
              }
              else
              {
                // z is above hC + hDB, which here is also above zF, so no row matches.
                flag1 = false;
              }
            }
          }
          else
          {
            flag1 = false;
          }
        }
      }
      catch (System.Exception exception)
      {
        _PreActionExceptionLog(exception);
      }
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        rts.ExitPredicate(new string[] { "pBF" }, new object[] { pBF });
      }
      return result;
    }
    /// <summary>
    /// Looks up the coefficient pair C_w and C_f for a stiffener type with a switch over a fixed
    /// table. Built sections, angle bars and uniform-thickness profiles all share 75 and 12.
    /// SYMMETRICAL_PROFILE returns true with both outputs set to −1, so a true result does not by
    /// itself mean the coefficients are positive. Any enum value not listed, including an integer
    /// cast to the enum, hits the default and returns false with both outputs at 0.
    /// </summary>
    public bool SlendernessCoeff_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, out double C_w, out double C_f)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffenerType" }, new object[] { stiffenerType });
      }
      C_w = 0;
      C_f = 0;
      bool flag1 = false;
      TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed = true;
      try
      {
        flag1 = true;
        switch (stiffenerType)
        {
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_STEM_BUILT:
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TEE_BUILT:
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.CROSS_BUILT:
            C_w = 75;
            C_f = 12;
            break;
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.ANGLEBAR:
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.UNIFORM_THICKNESS:
            C_w = 75;
            C_f = 12;
            break;
          // Bulbs and flat bars have no flange coefficient, so C_f is 0.
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BULB:
            C_w = 45;
            C_f = 0;
            break;
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLATBAR:
            C_w = 22;
            C_f = 0;
            break;
          case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.SYMMETRICAL_PROFILE:
            C_w = -1;
            C_f = -1;
            break;
          default:
            flag1 = false;
            break;
        }
      }
      catch (System.Exception exception)
      {
        _PreActionExceptionLog(exception);
      }
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        // Both outputs go to the exit record in the order C_w, C_f, matching the name array.
        rts.ExitPredicate(new string[] { "C_w", "C_f" }, new object[] { C_w, C_f });
      }
      return result;
    }
    /// <summary>
    /// Returns a buckling factor K for a plane plate panel. It first dispatches on Case through a
    /// chain of equality tests, then for most cases on ranges of psi and alpha. F_long scales only
    /// the DeckOrSide_Longit rows, and F_tran scales only the transverse-type rows. l_b, d_a and
    /// d_b are read only by Unstiff_shear_same_BoevikImproved. A Case that matches no test, or a
    /// psi or alpha outside that case's ranges, returns false with K = 0. Double arithmetic does
    /// not throw, so alpha = 0 gives an infinite or NaN K rather than an exception.
    /// </summary>
    public bool K_PlanePlatePanel_OK(RuleInterfaces.CSRH.EnumPlanePlateBucklingCase Case, double psi, double alpha, double F_long, double F_tran, double l_b, double d_a, double d_b, out double K)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Case", "psi", "alpha", "F_long", "F_tran", "l_b", "d_a", "d_b" }, new object[] { Case, psi, alpha, F_long, F_tran, l_b, d_a, d_b });
      }
      K = 0;
      bool flag1 = false;
      TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed = true;
      try
      {
        flag1 = true;
        // Example: psi = 1 gives 8.4 / 2.1 = 4, so K = 4 · F_long. The psi bands roughly join: psi
        // = 0 gives 8.4 / 1.1 ≈ 7.64 against 7.63 just below, and psi = −1 gives 7.63 + 6.26 + 10
        // = 23.89 from the middle formula against 5.975 · 4 = 23.9 from the last. A psi above 1
        // matches no band.
        if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.DeckOrSide_Longit)
        {
          if (1 >= psi && psi >= 0)
          {
            K = F_long * 8.4 / (psi + 1.1);
          }
          else
          {
            if (0 > psi && psi > -1)
            {
              K = F_long * (7.63 - psi * (6.26 - 10 * psi));
            }
            else
            {
              if (psi <= -1)
              {
                K = F_long * (5.975 * System.Math.Pow(1 - psi, 2));
              }
              else
              {
                flag1 = false;
              }
            }
          }
        }
        else
        {
          if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.DeckOrSide_Transv)
          {
            // For psi in [0, 1], K = F_tran · 2(1 + 1/α²)² / (1 + psi + (1 − psi)/100 · (2.4/α² +
            // 6.9 · omega)), and only omega differs between the alpha ≤ 6 and alpha > 6 rows.
            // Example: psi = 1 and alpha = 1 give omega = 0 and a denominator of 2, so K = F_tran
            // · 2 · 4 / 2 = 4 · F_tran.
            if (1 >= psi && psi >= 0)
            {
              if (alpha <= 6)
              {
                double omega = (1 - psi) * (alpha - 1);
                K = F_tran * (2 * System.Math.Pow(1 + 1 / System.Math.Pow(alpha, 2), 2) / (1 + psi + (1 - psi) / 100 * (2.4 / System.Math.Pow(alpha, 2) + 6.9 * omega)));
              }
              else
              {
                if (alpha > 6)
                {
                  double omega = 0.6 * (1 - 6 * psi / alpha) * (alpha + 14 / alpha);
                  // omega is capped at 14.5 − 0.35 / α², so for very large alpha the cap, not the
                  // first expression, sets omega.
                  omega = System.Math.Min(omega, 14.5 - 0.35 / System.Math.Pow(alpha, 2));
                  K = F_tran * (2 * System.Math.Pow(1 + 1 / System.Math.Pow(alpha, 2), 2) / (1 + psi + (1 - psi) / 100 * (2.4 / System.Math.Pow(alpha, 2) + 6.9 * omega)));
                }
                else
                {
                  flag1 = false;
                }
              }
            }
            else
            {
              // The test psi ≥ 1 − 4α/3 is the same as alpha ≥ 0.75 · (1 − psi). This range is
              // split into alpha bands measured in multiples of 1 − psi, which is above 1 because
              // psi < 0; psi = −1, for example, gives band edges 12, 6, 3, 2 and 1.5. Every band
              // computes K = 200 · F_tran · (1 + β_e²)² / ((1 − alpha_eff_term)(100 + 2.4 β_e²) +
              // 6.9 ω_e + 23 · term1) with β_e = (1 − psi)/alpha; only ω_e, term1 and
              // alpha_eff_term change.
              if (0 > psi && psi >= 1 - 4 * alpha / 3)
              {
                // Example: psi = −1 and alpha = 13 give β_e = 2/13 ≈ 0.154 and ω_e = 0.6 · (6.5 +
                // 2.15) ≈ 5.19, below its cap of about 14.45. Then K ≈ 200 · 1.048 · F_tran /
                // (100.06 + 35.83) ≈ 1.54 · F_tran.
                if (alpha > 6 * (1 - psi))
                {
                  double beta_e = (1 - psi) / alpha;
                  double omega_e = 0.6 * (1 / beta_e + 14 * beta_e);
                  omega_e = System.Math.Min(omega_e, 14.5 - 0.35 * beta_e);
                  double term1 = 0;
                  double alpha_eff_term = 0;
                  K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                }
                else
                {
                  if (3 * (1 - psi) <= alpha && alpha <= 6 * (1 - psi))
                  {
                    double beta_e = (1 - psi) / alpha;
                    // Here ω_e = alpha / (1 − psi) − 1, which runs from 2 at the lower band edge
                    // to 5 at the upper one.
                    double omega_e = 1 / beta_e - 1;
                    double term1 = 0;
                    double alpha_eff_term = 0;
                    K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                  }
                  else
                  {
                    if (1.5 * (1 - psi) <= alpha && alpha < 3 * (1 - psi))
                    {
                      double beta_e = (1 - psi) / alpha;
                      // alpha_e caps alpha at 3 for the ω_e expression, while β_e still uses the
                      // uncapped alpha.
                      double alpha_e = System.Math.Min(3, alpha);
                      double omega_e = 1 / beta_e - System.Math.Pow(2 - alpha_e * beta_e, 4) - 9 * (alpha_e * beta_e - 1) * (2.0 / 3 - beta_e);
                      double term1 = 0;
                      double alpha_eff_term = 0;
                      K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                    }
                    else
                    {
                      if (1 - psi <= alpha && alpha < 1.5 * (1 - psi))
                      {
                        double beta_e = (1 - psi) / alpha;
                        double alpha_e = System.Math.Min(3, alpha);
                        double omega_e;
                        double term1;
                        double alpha_eff_term;
                        // In this band alpha ≥ 1 − psi > 1, so the else path covers 1 < alpha ≤
                        // 1.5, and its division by 1 − alpha never meets zero.
                        if (alpha > 1.5)
                        {
                          omega_e = 2 * (1 / beta_e - 16 * System.Math.Pow(1 - alpha_e / 3, 4)) * (1 / beta_e - 1);
                          term1 = 3 * beta_e - 2;
                          alpha_eff_term = 0;
                        }
                        else
                        {
                          // psi_alpha_prime is (1.5 − alpha)² for alpha below 1.5 and 0 from 1.5
                          // up. It is squared again inside term1.
                          double psi_alpha_prime = System.Math.Pow(1.5 - System.Math.Min(1.5, alpha), 2);
                          omega_e = 2 * (1.5 / (1 - psi) - 1) * (1 / beta_e - 1);
                          term1 = psi * (1 - 16 * System.Math.Pow(psi_alpha_prime, 2)) / (1 - alpha);
                          alpha_eff_term = 0;
                        }
                        K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                      }
                      else
                      {
                        // This is the lowest band the outer psi test admits. ω_e is fixed at 0,
                        // and the correction moves into char_term1 and char_alpha_eff_term.
                        if (0.75 * (1 - psi) <= alpha && alpha < 1 - psi)
                        {
                          double beta_e = (1 - psi) / alpha;
                          double char_omega_e;
                          double char_term1;
                          double char_alpha_eff_term;
                          double psi_alpha_prime = System.Math.Pow(1.5 - System.Math.Min(1.5, alpha), 2);
                          char_omega_e = 0;
                          char_term1 = 1 + 2.31 * (beta_e - 1) - 48 * (4.0 / 3 - beta_e) * System.Math.Pow(psi_alpha_prime, 2);
                          // For alpha ≥ 1.5, psi_alpha_prime is 0, so char_alpha_eff_term is 0 and
                          // char_term1 reduces to 1 + 2.31 · (β_e − 1).
                          char_alpha_eff_term = 3 * psi_alpha_prime * (beta_e - 1) * (psi_alpha_prime / 1.81 - (alpha - 1) / 1.31);
                          K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - char_alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * char_omega_e + 23 * char_term1);
                        }
                        else
                        {
                          flag1 = false;
                        }
                      }
                    }
                  }
                }
              }
              else
              {
                // Here alpha < 0.75 · (1 − psi). psi is clamped at −1 inside psi_alpha_prime, so
                // for any psi ≤ −1 both psi_alpha_prime and cap_omega_0 are 0 and K = 5.972 ·
                // F_tran · β_e². Example: psi = −2 and alpha = 1 give β_e = 3 and K = 5.972 · 9 ·
                // F_tran ≈ 53.75 · F_tran.
                if (psi < 1 - 4 * alpha / 3)
                {
                  double beta_e = (1 - psi) / alpha;
                  double psi_alpha_prime = 0.5625 * (1 + System.Math.Max(-1, psi));
                  double cap_omega_0 = psi_alpha_prime * (psi_alpha_prime / 1.81 + (1 + 3 * psi) / 5.24);
                  K = 5.972 * F_tran * System.Math.Pow(beta_e, 2) / (1 - cap_omega_0);
                }
                else
                {
                  flag1 = false;
                }
              }
            }
          }
          else
          {
            if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.DeckOrSide_Shear)
            {
              // Both rows of this case use 0.425 + 1/α². Example: alpha = 1 and psi = 0 give 4 ·
              // 1.425 / 1 = 5.7. A psi outside [−1, 1] returns false.
              if (1 >= psi && psi >= 0)
              {
                K = 4 * (0.425 + 1 / System.Math.Pow(alpha, 2)) / (3 * psi + 1);
              }
              else
              {
                if (0 > psi && psi >= -1)
                {
                  // Only the first product scales with 1 + psi; the −5 · psi · (1 − 3.42 · psi)
                  // part is added on its own. So psi = −1 gives 0 + 5 · 4.42 = 22.1.
                  K = 4 * (0.425 + 1 / System.Math.Pow(alpha, 2)) * (1 + psi) - 5 * psi * (1 - 3.42 * psi);
                }
                else
                {
                  flag1 = false;
                }
              }
            }
            else
            {
              if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.InnerBottom_Longit)
              {
                // Example: alpha = 1 and psi = 1 give K = 1.425 · 2 / 2 = 1.425, and psi = −1
                // doubles the factor (3 − psi)/2 from 1 to 2.
                if (1 >= psi && psi >= -1)
                {
                  K = (0.425 + 1 / System.Math.Pow(alpha, 2)) * (3 - psi) / 2;
                }
                else
                {
                  flag1 = false;
                }
              }
              else
              {
                if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.InnerBottom_Transv)
                {
                  // The two rows meet at the 1.64 switch: 1/1.64² + 0.56 + 0.13 · 1.64² ≈ 0.372 +
                  // 0.56 + 0.350 ≈ 1.28. Example: alpha = 1 gives 1.69.
                  if (alpha >= 1.64)
                  {
                    K = 1.28;
                  }
                  else
                  {
                    if (alpha < 1.64)
                    {
                      K = 1 / System.Math.Pow(alpha, 2) + 0.56 + 0.13 * System.Math.Pow(alpha, 2);
                    }
                    else
                    {
                      flag1 = false;
                    }
                  }
                }
                else
                {
                  if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.InnerBottom_Shear)
                  {
                    if (1 >= psi && psi >= 0)
                    {
                      // This equals 4 · (1 + 0.425/α²) / (3 · psi + 1), so the 0.425 sits on 1/α²,
                      // where the DeckOrSide_Shear row has it on 1. At alpha = 1 the two rows give
                      // the same K.
                      K = 4 * (0.425 + System.Math.Pow(alpha, 2)) / ((3 * psi + 1) * System.Math.Pow(alpha, 2));
                    }
                    else
                    {
                      if (0 > psi && psi >= -1)
                      {
                        // For negative psi both parts are divided by α², so here the psi term also
                        // scales with 1/α².
                        K = 4 * (0.425 + System.Math.Pow(alpha, 2)) * (1 + psi) * (1 / System.Math.Pow(alpha, 2)) - 5 * psi * (1 - 3.42 * psi) * (1 / System.Math.Pow(alpha, 2));
                      }
                      else
                      {
                        flag1 = false;
                      }
                    }
                  }
                  else
                  {
                    if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.InnerSide_Longit)
                    {
                      // (0.425 + α²)(3 − psi)/(2α²) equals the InnerBottom_Longit value at alpha =
                      // 1. For other alpha the 0.425 moves onto 1/α² instead.
                      if (1 >= psi && psi >= -1)
                      {
                        K = (0.425 + System.Math.Pow(alpha, 2)) * (3 - psi) / (2 * System.Math.Pow(alpha, 2));
                      }
                      else
                      {
                        flag1 = false;
                      }
                    }
                    else
                    {
                      if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Unstiffened_uniaxial)
                      {
                        // This row and the next ignore psi, so they match for any inputs. Example:
                        // alpha = 1 gives 1 + 0.56 + 0.13 = 1.69.
                        K = 1 + 0.56 / System.Math.Pow(alpha, 2) + 0.13 / System.Math.Pow(alpha, 4);
                      }
                      else
                      {
                        if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Unstiffened_biaxial)
                        {
                          K = 6.97;
                        }
                        else
                        {
                          if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Simplysupp_unstiff_uniaxial)
                          {
                            // Example: alpha = 1 gives 4 + 2.07 + 0.67 = 6.74, the same as the
                            // biaxial row below at alpha = 1 (4 + 2.74).
                            K = 4 + 2.07 / System.Math.Pow(alpha, 2) + 0.67 / System.Math.Pow(alpha, 4);
                          }
                          else
                          {
                            if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Simplysupp_unstiff_biaxial)
                            {
                              // At alpha = 4 the power term is 0, so the two rows meet at K = 4.
                              if (alpha >= 4)
                              {
                                K = 4;
                              }
                              else
                              {
                                if (alpha < 4)
                                {
                                  K = 4 + 2.74 * System.Math.Pow((4 - alpha) / 3, 4);
                                }
                                else
                                {
                                  flag1 = false;
                                }
                              }
                            }
                            else
                            {
                              // This case repeats the DeckOrSide_Transv rows formula for formula,
                              // including their use of F_tran, so a change to one must be made in
                              // the other to keep the two equal.
                              if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Simplysupp_stiff_uniaxial)
                              {
                                if (1 >= psi && psi >= 0)
                                {
                                  if (alpha <= 6)
                                  {
                                    double omega = (1 - psi) * (alpha - 1);
                                    K = F_tran * (2 * System.Math.Pow(1 + 1 / System.Math.Pow(alpha, 2), 2) / (1 + psi + (1 - psi) / 100 * (2.4 / System.Math.Pow(alpha, 2) + 6.9 * omega)));
                                  }
                                  else
                                  {
                                    if (alpha > 6)
                                    {
                                      double omega = 0.6 * (1 - 6 * psi / alpha) * (alpha + 14 / alpha);
                                      omega = System.Math.Min(omega, 14.5 - 0.35 / System.Math.Pow(alpha, 2));
                                      K = F_tran * (2 * System.Math.Pow(1 + 1 / System.Math.Pow(alpha, 2), 2) / (1 + psi + (1 - psi) / 100 * (2.4 / System.Math.Pow(alpha, 2) + 6.9 * omega)));
                                    }
                                    else
                                    {
                                      flag1 = false;
                                    }
                                  }
                                }
                                else
                                {
                                  if (0 > psi && psi >= 1 - 4 * alpha / 3)
                                  {
                                    if (alpha > 6 * (1 - psi))
                                    {
                                      double beta_e = (1 - psi) / alpha;
                                      double omega_e = 0.6 * (1 / beta_e + 14 * beta_e);
                                      omega_e = System.Math.Min(omega_e, 14.5 - 0.35 * beta_e);
                                      double term1 = 0;
                                      double alpha_eff_term = 0;
                                      K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                                    }
                                    else
                                    {
                                      if (3 * (1 - psi) <= alpha && alpha <= 6 * (1 - psi))
                                      {
                                        double beta_e = (1 - psi) / alpha;
                                        double omega_e = 1 / beta_e - 1;
                                        double term1 = 0;
                                        double alpha_eff_term = 0;
                                        K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                                      }
                                      else
                                      {
                                        if (1.5 * (1 - psi) <= alpha && alpha < 3 * (1 - psi))
                                        {
                                          double beta_e = (1 - psi) / alpha;
                                          double alpha_e = System.Math.Min(3, alpha);
                                          double omega_e = 1 / beta_e - System.Math.Pow(2 - alpha_e * beta_e, 4) - 9 * (alpha_e * beta_e - 1) * (2.0 / 3 - beta_e);
                                          double term1 = 0;
                                          double alpha_eff_term = 0;
                                          K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                                        }
                                        else
                                        {
                                          if (1 - psi <= alpha && alpha < 1.5 * (1 - psi))
                                          {
                                            double beta_e = (1 - psi) / alpha;
                                            double alpha_e = System.Math.Min(3, alpha);
                                            double omega_e;
                                            double term1;
                                            double alpha_eff_term;
                                            if (alpha > 1.5)
                                            {
                                              omega_e = 2 * (1 / beta_e - 16 * System.Math.Pow(1 - alpha_e / 3, 4)) * (1 / beta_e - 1);
                                              term1 = 3 * beta_e - 2;
                                              alpha_eff_term = 0;
                                            }
                                            else
                                            {
                                              double psi_alpha_prime = System.Math.Pow(1.5 - System.Math.Min(1.5, alpha), 2);
                                              omega_e = 2 * (1.5 / (1 - psi) - 1) * (1 / beta_e - 1);
                                              term1 = psi * (1 - 16 * System.Math.Pow(psi_alpha_prime, 2)) / (1 - alpha);
                                              alpha_eff_term = 0;
                                            }
                                            K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * omega_e + 23 * term1);
                                          }
                                          else
                                          {
                                            if (0.75 * (1 - psi) <= alpha && alpha < 1 - psi)
                                            {
                                              double beta_e = (1 - psi) / alpha;
                                              double char_omega_e;
                                              double char_term1;
                                              double char_alpha_eff_term;
                                              double psi_alpha_prime = System.Math.Pow(1.5 - System.Math.Min(1.5, alpha), 2);
                                              char_omega_e = 0;
                                              char_term1 = 1 + 2.31 * (beta_e - 1) - 48 * (4.0 / 3 - beta_e) * System.Math.Pow(psi_alpha_prime, 2);
                                              char_alpha_eff_term = 3 * psi_alpha_prime * (beta_e - 1) * (psi_alpha_prime / 1.81 - (alpha - 1) / 1.31);
                                              K = 200 * F_tran * System.Math.Pow(1 + System.Math.Pow(beta_e, 2), 2) / ((1 - char_alpha_eff_term) * (100 + 2.4 * System.Math.Pow(beta_e, 2)) + 6.9 * char_omega_e + 23 * char_term1);
                                            }
                                            else
                                            {
                                              flag1 = false;
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                  else
                                  {
                                    if (psi < 1 - 4 * alpha / 3)
                                    {
                                      double beta_e = (1 - psi) / alpha;
                                      double psi_alpha_prime = 0.5625 * (1 + System.Math.Max(-1, psi));
                                      double cap_omega_0 = psi_alpha_prime * (psi_alpha_prime / 1.81 + (1 + 3 * psi) / 5.24);
                                      K = 5.972 * F_tran * System.Math.Pow(beta_e, 2) / (1 - cap_omega_0);
                                    }
                                    else
                                    {
                                      flag1 = false;
                                    }
                                  }
                                }
                              }
                              else
                              {
                                // Same shape as the simply supported unstiffened biaxial row, but
                                // with base 6.97 and coefficient 3.1. alpha = 1 gives 6.97 + 3.1 =
                                // 10.07, and alpha ≥ 4 gives 6.97.
                                if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Simplysupp_stiff_biaxial)
                                {
                                  if (alpha >= 4)
                                  {
                                    K = 6.97;
                                  }
                                  else
                                  {
                                    if (alpha < 4)
                                    {
                                      K = 6.97 + 3.1 * System.Math.Pow((4 - alpha) / 3, 4);
                                    }
                                    else
                                    {
                                      flag1 = false;
                                    }
                                  }
                                }
                                else
                                {
                                  if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Tripsupp_unstiff)
                                  {
                                    // Uses 1/alpha inside the power term and divides both parts by
                                    // α². alpha = 1 gives 6.97 + 3.1 = 10.07.
                                    K = 6.97 / System.Math.Pow(alpha, 2) + 3.1 / System.Math.Pow(alpha, 2) * System.Math.Pow((4 - 1 / alpha) / 3, 4);
                                  }
                                  else
                                  {
                                    if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Unstiff_shear_opposite)
                                    {
                                      // Example: alpha = 1 gives √3 · (5.34 + 4) = √3 · 9.34 ≈
                                      // 16.18.
                                      K = System.Math.Sqrt(3) * (5.34 + 4 / System.Math.Pow(alpha, 2));
                                    }
                                    else
                                    {
                                      if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Unstiff_shear_same)
                                      {
                                        // Max picks 7.15/α^2.5 while alpha is below about 3.2,
                                        // where 7.15/√alpha equals 4, and picks 4/α² above that.
                                        // Example: alpha = 1 gives √3 · 12.49 ≈ 21.63.
                                        K = System.Math.Sqrt(3) * (5.34 + System.Math.Max(4 / System.Math.Pow(alpha, 2), 7.15 / System.Math.Pow(alpha, (2.5))));
                                      }
                                      else
                                      {
                                        if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Unstiff_shear_same_BoevikImproved)
                                        {
                                          double d_alpha;
                                          double b = l_b;
                                          d_alpha = b * alpha;
                                          // The correction multiplies K by (1 − d_a/d_alpha)(1 −
                                          // d_b/l_b), with d_alpha = l_b · alpha. Example: l_b =
                                          // 1000, alpha = 2, d_a = 200 and d_b = 100 give d_alpha
                                          // = 2000 and a factor of 0.9 · 0.9 = 0.81, so K = √3 ·
                                          // (5.34 + 1) · 0.81 ≈ 8.90. l_b = 0 gives Infinity or
                                          // NaN, not an exception.
                                          double shellcorrFact = (1 - d_a / d_alpha) * (1 - d_b / b);
                                          K = System.Math.Sqrt(3) * (5.34 + 4 / System.Math.Pow(alpha, 2)) * shellcorrFact;
                                        }
                                        else
                                        {
                                          if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Cylindrical_shell_in_shear)
                                          {
                                            // Math.Pow(3, 0.5) is √3, as in the rows above.
                                            // Example: alpha = 1 gives √3 · 4.6 ≈ 7.97.
                                            K = System.Math.Pow(3, 0.5) * (0.6 + 4 / System.Math.Pow(alpha, 2));
                                          }
                                          else
                                          {
                                            if (Case == RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.Edge_shear)
                                            {
                                              K = 8;
                                            }
                                            else
                                            {
                                              flag1 = false;
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      catch (System.Exception exception)
      {
        _PreActionExceptionLog(exception);
      }
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        rts.ExitPredicate(new string[] { "K" }, new object[] { K });
      }
      return result;
    }
    /// <summary>
    /// Returns a buckling factor K for a curved plate panel from d, R and t. Each Case compares d/R
    /// with a multiple of √(R/t) (0.5, 1.63, 1 or 8.7) and uses one formula at or below that limit
    /// and another above it. LongitStiff and ClosedCylShellLongitStiff share one pair of formulas.
    /// Any other Case returns false with K = 0.
    /// </summary>
    public bool K_CurvedPlatePanel_OK(RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase Case, double d, double R, double t, out double K)
    {
      bool result = false;
      if (rts != null)
      {
        bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
      }
      bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.TestExecution;
      if (flag)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Case", "d", "R", "t" }, new object[] { Case, d, R, t });
      }
      K = 0;
      bool flag1 = false;
      TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed = true;
      try
      {
        flag1 = true;
        if (Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.ClosedCylShell)
        {
          // Example: d = 100, R = 1000 and t = 10 give d/R = 0.1, which is below 0.5 · √100 = 5,
          // so K = 1 + 2 · 10000 / 30000 ≈ 1.67.
          if (d / R <= 0.5 * System.Math.Sqrt(R / t))
          {
            K = 1 + 2 * d * d / (3 * R * t);
          }
          else
          {
            if (d / R > 0.5 * System.Math.Sqrt(R / t))
            {
              K = 0.267 * d * d / (R * t) * (3 - d / R * System.Math.Sqrt(t / R));
              // K is floored at 0.4 · d²/(R · t). The floor takes over once the bracket 3 −
              // (d/R)·√(t/R) falls below about 1.5.
              K = System.Math.Max(K, 0.4 * d * d / (R * t));
            }
            else
            {
              // A zero or negative R or t makes these ratios Infinity or NaN rather than throwing.
              // A NaN fails both comparisons, lands here and returns false.
              flag1 = false;
            }
          }
        }
        else
        {
          if (Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.LongitStiff || Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.ClosedCylShellLongitStiff)
          {
            if (d / R <= 1.63 * System.Math.Sqrt(R / t))
            {
              // Example: d = 100, R = 1000 and t = 10 give d/√(R·t) = 1, and both (R·t)^0.175 and
              // d^0.35 equal 10^0.7, so K = 1 + 3 = 4.
              K = d / System.Math.Sqrt(R * t) + 3 * System.Math.Pow(R * t, 0.175) / System.Math.Pow(d, 0.35);
            }
            else
            {
              if (d / R > 1.63 * System.Math.Sqrt(R / t))
              {
                K = 0.3 * d * d / (R * R) + 2.25 * System.Math.Pow(R * R / (d * t), 2);
              }
              else
              {
                flag1 = false;
              }
            }
          }
          else
          {
            if (Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.ClosedCylShellUnstiff)
            {
              // With the same example the limit is √100 = 10, so this row gives 0.6 · 1 + 100/100
              // − 0.3 · 10000/10000 = 1.3.
              if (d / R <= System.Math.Sqrt(R / t))
              {
                K = 0.6 * d / System.Math.Sqrt(R * t) + System.Math.Sqrt(R * t) / d - 0.3 * R * t / System.Math.Pow(d, 2);
              }
              else
              {
                if (d / R > System.Math.Sqrt(R / t))
                {
                  K = 0.3 * d * d / (R * R) + 0.291 * System.Math.Pow(R * R / (d * t), 2);
                }
                else
                {
                  flag1 = false;
                }
              }
            }
            else
            {
              if (Case == RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase.ShellInShear)
              {
                // With the same example, d³/(R^1.5 · t^1.5) = 10^6 / 10^6 = 1, so K = √3 · √(28.3
                // + 0.67) ≈ 9.32.
                if (d / R <= 8.7 * System.Math.Sqrt(R / t))
                {
                  K = System.Math.Sqrt(3) * System.Math.Pow(28.3 + 0.67 * System.Math.Pow(d, 3) / (System.Math.Pow(R, 1.5) * System.Math.Pow(t, 1.5)), 0.5);
                }
                else
                {
                  if (d / R > 8.7 * System.Math.Sqrt(R / t))
                  {
                    K = System.Math.Sqrt(3) * 0.28 * d * d / (R * System.Math.Sqrt(R * t));
                  }
                  else
                  {
                    flag1 = false;
                  }
                }
              }
              else
              {
                flag1 = false;
              }
            }
          }
        }
      }
      catch (System.Exception exception)
      {
        _PreActionExceptionLog(exception);
      }
      result = flag1;
      if (result)
      {
        if (flag)
        {
          _TrueLog();
        }
      }
      else
      {
        if (!result)
        {
          if (flag)
          {
            _FalseLog();
          }
          result = false;
        }
      }
      if (flag)
      {
        rts.ExitPredicate(new string[] { "K" }, new object[] { K });
      }
      return result;
    }
  }
}
