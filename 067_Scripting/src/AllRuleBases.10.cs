/*
 * Each method here looks up rule coefficients from a fixed table. Each one maps its inputs through
 * nested branches to one or more out values, and returns true only when a table row matched. Every
 * method follows the same steps. It zeroes its outputs and sets its own *_Tablerule_Executed
 * field. It then sets a local PermanenceFactor to true, which any unmatched branch clears, and
 * hands exceptions to _PreActionExceptionLog. When rts is non-null and its ServiceLevel is
 * IncludeTraceMessages_RuleExecution, a method reports its inputs through EnterPredicate, its
 * verdict through _TrueLog or _FalseLog, and its outputs through ExitPredicate. The methods share
 * no state except rts, the logging helpers and the executed fields.
 */
namespace Scripting {
  public partial class AllRuleBases {

    #region user predicates
    // Table: Pt.3 Ch.10 Sec.4  Permissible  bending stress coeff C_s
        // ConditionChapter: "≥0" And "≤0" And"F-F–F-S–S-S"
        // ResultChapter "C_s"
    public bool C_s_slh_OK(double sigma_hg, double p, string BC, double alpha_s, double beta_s, double R_eH, double C_s_max, out double C_s)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    // The trace flag is read once. For this call, the enter, true/false and exit trace calls below
    // either all run or none do, and with rts null nothing is traced.
    if (IncludeTraceMessages_RuleExecution) {
      // Parameter names and boxed values go in as two parallel arrays in signature order. Keep
      // both arrays in step when the signature changes.
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sigma_hg","p","BC","alpha_s","beta_s","R_eH","C_s_max"}, new object[] {
      sigma_hg, p, BC, alpha_s, beta_s, R_eH, C_s_max
      });
    }
      // C_s starts at 0, so every false return leaves it at 0 rather than at a partial result. C#
      // also requires an out parameter to be assigned on every path before return.
      C_s = 0;
      var PermanenceFactor = false;
      // The executed field is set before any branch is tried. It records that the table was
      // consulted, not that a row matched.
      this.TableRV5_Pt3_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed = true;
      try
      {
        // PermanenceFactor starts true, and each branch that finds no table row sets it false. Its
        // value at the end of the try block becomes the return value.
        PermanenceFactor = true;
        // Selection goes by the sign of sigma_hg, then the sign of p, then BC. With sigma_hg ≥ 0
        // and p ≤ 0, F-F and F-S use the stress formula and S-S takes C_s_max. p > 0 swaps which
        // boundary conditions use the formula, and sigma_hg < 0 swaps them again. A NaN sigma_hg
        // or p fails both comparisons and returns false.
        if (sigma_hg >= 0)
        {
          if (p <= 0)
          {
            // BC is compared with ordinal, case-sensitive string equality. So "f-f", " F-F" or
            // null fall through to the final else and return false with C_s = 0.
            if (BC == "F-F")
            {
              if (BC == "F-F")
              {
                // Because of Math.Abs, the sign of sigma_hg only picks the branch. Example:
                // sigma_hg = 100, alpha_s = 1, beta_s = 0.95 and R_eH = 235 give 0.95 − 0.4255 =
                // 0.5245. Nothing bounds the result below, so a stress above beta_s·R_eH/alpha_s
                // makes C_s negative.
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                // This caps the formula at C_s_max: with C_s_max = 0.85 the 0.5245 above is kept.
                // With alpha_s = 0 the result reduces to min(beta_s, C_s_max).
                C_s = System.Math.Min(C_s, C_s_max);
              }
              else
              {
                PermanenceFactor = false;
              }
            }
            else if (BC == "F-S")
            {
              if (BC == "F-S")
              {
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                C_s = System.Math.Min(C_s, C_s_max);

              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else if (BC == "S-S")
            {
              if (BC == "S-S")
              {
                // Under these signs the S-S row takes C_s_max directly, and alpha_s, beta_s and
                // R_eH are not read.
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else
              PermanenceFactor = false;
          }
          else if (p > 0)
          {
            // With p > 0 and non-negative sigma_hg the roles flip: F-F and F-S take C_s_max, and
            // only S-S uses the formula.
            if (BC == "F-F")
            {
              if (BC == "F-F")
              {
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }
            }
            else if (BC == "F-S")
            {
              if (BC == "F-S")
              {
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else if (BC == "S-S")
            {
              if (BC == "S-S")
              {
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                C_s = System.Math.Min(C_s, C_s_max);
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else
              PermanenceFactor = false;
          }
          else
            PermanenceFactor = false;
        }
        else if (sigma_hg < 0)
        {
          // With sigma_hg < 0 and p ≤ 0 the rows match the p > 0 case above: F-F and F-S take
          // C_s_max, and S-S uses the formula.
          if (p <= 0)
          {
            if (BC == "F-F")
            {
              if (BC == "F-F")
              {
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else if (BC == "F-S")
            {
              if (BC == "F-S")
              {
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }
            }
            else if (BC == "S-S")
            {
              if (BC == "S-S")
              {
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                C_s = System.Math.Min(C_s, C_s_max);
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else
              PermanenceFactor = false;
          }

          else if (p > 0)
          {
            // With sigma_hg < 0 and p > 0 the rows match the sigma_hg ≥ 0, p ≤ 0 case. Example:
            // sigma_hg = −100 with the values above still gives 0.5245, since only |sigma_hg|
            // enters the formula.
            if (BC == "F-F")
            {
              if (BC == "F-F")
              {
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                C_s = System.Math.Min(C_s, C_s_max);
              }
              else
              {
                PermanenceFactor = false;
              }


            }
            else if (BC == "F-S")
            {
              if (BC == "F-S")
              {
                C_s = beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH;
                C_s = System.Math.Min(C_s, C_s_max);
              }
              else
              {
                PermanenceFactor = false;
              }

            }
            else if (BC == "S-S")
            {
              if (BC == "S-S")
              {
                C_s = C_s_max;
              }
              else
              {
                PermanenceFactor = false;
              }
            }
            else
              PermanenceFactor = false;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    // An exception caught above was passed to _PreActionExceptionLog and not rethrown. The verdict
    // is therefore whatever PermanenceFactor held when it was thrown.
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      // ExitPredicate runs for true and false results alike, so a failed lookup is traced with C_s
      // = 0.
      rts.ExitPredicate(new string[] {"C_s"}, new object[] {
      C_s
      });
    }
      // A false return leaves C_s at 0, so callers need to check the result before using C_s.
      return _ReturnValue;
    }

    // Table: Ch.5 Sec.1  Permissable  hull girder bending stress sigma_perm
        // ConditionChapter: "HS1-HS2" And "X<0.1" And"0.1<X<0.3" And"0.3<X<0.7" And"0.7<X<0.9" And"X>0.9" And"HS3-HS4" And"X<0.1" And"0.1<X<0.3" And"0.3<X<0.7" And"0.7<X<0.9" And"X>0.9" And"HG1-HG2" And"0.1<X<0.3" And"0.3<X<0.7" And"0.7<X<0.9" And"X>0.9 & X<0.0" And"HG3-HG4" And"0.1<X<0.3" And"0.3<X<0.7" And"0.7<X<0.9" And"X>0.9 & X<0.0"
        // ResultChapter "Permissable1 < k>&sigma_perm<>125</k>/<k>&Permissable2 < k>&sigma_perm<>100+250x/L</k>/<k>&Permissable3 < k>&sigma_perm<>175</k>/<k>&Permissable4 < k>&sigma_perm<>350-250x/L</k>/<k>&Permissable5 < k>&sigma_perm<>125</k>/<k>&Permissable6 < k>&sigma_perm<>95</k>/<k>&Permissable7 < k>&sigma_perm<>76.5+185x/L</k>/<k>&Permissable8 < k>&sigma_perm<>132</k>/<k>&Permissable9 < k>&sigma_perm<>261.5-185x/L</k>/<k>&Permissable10 < k>&sigma_perm<>95</k>"
    public bool PermissibleHullGirderBendingStress(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, double x, double L, double k, out double sigma_perm)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"loadScenario","x","L","k"}, new object[] {
      loadScenario, x, L, k
      });
    }
      // sigma_perm stays 0 when the scenario is outside HS1–HS4 and HG1–HG4, or when x / L is NaN.
      sigma_perm = 0;
      var PermanenceFactor = false;
      // The table is marked as consulted before the lookup, matched or not.
      this.TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
          // HS1 to HS4 share the higher curve, and HG1 to HG4 use the lower one. Any other
          // scenario returns false.
          if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HS1) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HS2) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HS3) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HS4))
          {
            // x / L is recomputed in each test. The edges 0.1 and 0.9 fall in the end bands, and
            // 0.3 and 0.7 fall in the middle band. Values below 0 or above 1 still land in an end
            // band. L = 0 makes x / L infinite or NaN, and NaN fails every test, returning false.
            if (x / L <= 0.1)
          {
            // Every result is divided by k, so k = 0.78 turns 125 into about 160.3. k = 0 gives
            // infinity rather than an exception.
            sigma_perm = 125 / k;
          }
            else if ((x / L > 0.1) && (x / L < 0.3))
          {
            // The bands join without steps: this gives 125 at x/L = 0.1 and 175 at 0.3. Example:
            // x/L = 0.2 with k = 1 gives (100 + 50) / 1 = 150.
            sigma_perm = ((100 + 250 * (x / L)) / k);
          }
            else if ((x / L >= 0.3) && (x / L <= 0.7))
          {
            sigma_perm = 175 / k;
          }
            else if ((x / L > 0.7) && (x / L < 0.9))
          {
            // This mirrors the rising ramp: 350 − 175 = 175 at 0.7 and 350 − 225 = 125 at 0.9,
            // meeting the neighbouring bands.
            sigma_perm = (350 - 250 * (x / L)) / k;
          }
            else if (x / L >= 0.9)
          {
            sigma_perm = 125 / k;
          }
          else
            PermanenceFactor = false;
          }

          else if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HG1) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HG2) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HG3) || (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HG4))
          {
            // The HG curve uses the same band edges with lower values: 95 at the ends and 132 in
            // the middle.
            if (x / L <= 0.1)
          {
            sigma_perm = 95 / k;
          }
            else if ((x / L > 0.1) && (x / L < 0.3))
          {
            // This joins its neighbours: 76.5 + 18.5 = 95 at 0.1 and 76.5 + 55.5 = 132 at 0.3.
            sigma_perm = ((76.5 + 185 * (x / L)) / k);
          }
            else if ((x / L >= 0.3) && (x / L <= 0.7))
          {
            sigma_perm = 132 / k;
          }
            else if ((x / L > 0.7) && (x / L < 0.9))
          {
            // This falls back from 261.5 − 129.5 = 132 at 0.7 to 261.5 − 166.5 = 95 at 0.9.
            sigma_perm = (261.5 - 185 * (x / L)) / k;
          }
            else if (x / L >= 0.9)
          {
            sigma_perm = 95 / k;
          }
          else
            PermanenceFactor = false;
        }
          else
            PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"sigma_perm"}, new object[] {
      sigma_perm
      });
    }
      return _ReturnValue;
    }

    // Table: Hull Structural Rules (HSR) Ch.6 Sc.6  Table 2, PSM definitions of bs, as and Cs_max
        // ConditionChapter: "WSD" And "Longitudinal member" And"Horizontal"
        // ConditionChapter2: "ULS" And "Longitudinal member" And"Horizontal W/O single LBH"
        // ResultChapter "bs<=0.95, as=1, Cs_max=0.85"
        // ResultChapter2 "bs<=0.85, as=0, Cs_max=0.85"
    public bool PSM_Definitions_bs_as_and_Cs_max_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool isLongitudinalMember, string designLoadSet, bool collisionBulkhead, out double alpha_s, out double beta_s, out double C_s_max)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"AC","isLongitudinalMember","designLoadSet","collisionBulkhead"}, new object[] {
      AC, isLongitudinalMember, designLoadSet, collisionBulkhead
      });
    }
      // All three outputs stay 0 for any acceptance criteria set other than WSD or ULS.
      alpha_s = 0;
      beta_s = 0;
      C_s_max = 0;
      var PermanenceFactor = false;
      this.TableHSR_Ch6_Sc6_Table2_PSM_Definitions_Bs_As_And_Cs_Max_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // Under WSD the row depends on member direction and designLoadSet. Under ULS it depends on
        // direction only, and designLoadSet and collisionBulkhead are not read.
        if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.WSD))
        {
          if (isLongitudinalMember)
          {
            // designLoadSet is matched exactly against WB-3, TK-2 and FD-1. Any other string,
            // including null or another letter case, takes the second row (0.85, 1, 0.7). The
            // second test is the exact negation of the first, so one of the two always applies.
            if ((designLoadSet == "WB-3") || (designLoadSet == "TK-2") || (designLoadSet == "FD-1"))
            {
              beta_s = 0.95;
              alpha_s = 1;
              C_s_max = 0.85;
            }
            else if ((designLoadSet != "WB-3") && (designLoadSet != "TK-2") && (designLoadSet != "FD-1"))
            {
              beta_s = 0.85;
              alpha_s = 1;
              C_s_max = 0.7;
            }
            else
              PermanenceFactor = false;
          }
          else if (!isLongitudinalMember)
          {
            // collisionBulkhead only matters for FD-1, and only for non-longitudinal members. FD-1
            // without a collision bulkhead gets 0.85/0/0.85, while FD-1 with one drops to the
            // 0.7/0/0.7 row.
            if ((designLoadSet == "WB-3") || (designLoadSet == "TK-2" || (designLoadSet == "FD-1" && (!collisionBulkhead))))
            {
              beta_s = 0.85;
              // With alpha_s = 0 the stress term in C_s_slh_OK's formula vanishes, and C_s there
              // reduces to min(beta_s, C_s_max), here 0.85.
              alpha_s = 0;
              C_s_max = 0.85;
            }
            else if ((designLoadSet != "WB-3") && (designLoadSet != "TK-2") && (designLoadSet != "FD-1" || (collisionBulkhead)))
            {
              beta_s = 0.7;
              alpha_s = 0;
              C_s_max = 0.7;
            }
            else
              PermanenceFactor = false;
          }
          else
            PermanenceFactor = false;
        }
        else if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS))
        {
          if (isLongitudinalMember)
          {
            // The ULS longitudinal values equal the WSD longitudinal row for WB-3, TK-2 and FD-1.
            beta_s = 0.95;
            alpha_s = 1;
            C_s_max = 0.85;
          }
          else if (!isLongitudinalMember)
          {
            // The ULS non-longitudinal values equal the WSD non-longitudinal row for WB-3 and
            // TK-2.
            beta_s = 0.85;
            alpha_s = 0;
            C_s_max = 0.85;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"alpha_s", "beta_s", "C_s_max"}, new object[] {
      alpha_s, beta_s, C_s_max
      });
    }
      return _ReturnValue;
    }

    // Table: Pt.3 Ch.6 Sec.6  Table 5
        // ConditionChapter: "Assessment AC" And"ULS-P" And"ULS-L1"
        // ResultChapter "C_s1=0.85,</br></br>C_s2=0.7,</br></br>C_tau=0.7" And"C_s1=0.95</br></br>C_s2=0.85</br></br>C_tau=0.85"
    public bool PermStressCoeffGrillage_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, out double Cs1, out double Cs2, out double Ctau)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"AC"}, new object[] {
      AC
      });
    }
      // Cs1, Cs2 and Ctau stay 0 for any acceptance criteria set other than ULS_P, ULS_L1 or
      // ULS_L2.
      Cs1 = 0;
      Cs2 = 0;
      Ctau = 0;
      var PermanenceFactor = false;
      // The table is marked as consulted before the lookup, whether or not AC matches.
      this.TableRV5_Pt3_Ch6_Sec6_Table5_PermStressCoeffGrillage_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // ULS_P gets the lower set. ULS_L1 and ULS_L2 share one set that is 0.1 higher for Cs1 and
        // 0.15 higher for Cs2 and Ctau.
        if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_P))
        {
          Cs1 = 0.85;
          Cs2 = 0.7;
          Ctau = 0.7;
        }
        else if ((AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_L1)) || (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_L2)))
        {
          Cs1 = 0.95;
          Cs2 = 0.85;
          Ctau = 0.85;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"Cs1", "Cs2", "Ctau"}, new object[] {
      Cs1, Cs2, Ctau
      });
    }
      return _ReturnValue;
    }

    // Table: Pt.3 Ch.6 Sec.4    Table 3  Corrugations – definition of β's and α's and Cs_max
        // ConditionChapter: "B) ULS" And"-B) Single Cargo Hold Empty + Water outside ship for HOLD condition, SLS - MIN" And"Longitudinal corrugaton direction" And"Horizontal corrugaton direction" And"Longitudinal corrugaton direction" And"Vertical corrugaton direction"
        // ResultChapter "β_s=0.85</br></br>α_s=1</br></br>C_s,max=0.75" And"β_s=0.75</br></br>α_s=0</br></br>C_s,max=0.75"
    public bool Corrugations_definition_of_betas_alphas_Cs_max(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, bool bLongitudinalCorrugation, bool bHorizontalCorrugation, out double betas, out double alfas, out double Cs_max)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"AC","bLongitudinalCorrugation","bHorizontalCorrugation"}, new object[] {
      AC, bLongitudinalCorrugation, bHorizontalCorrugation
      });
    }
      // All three outputs stay 0 when AC is not ULS_P, ULS_L1 or ULS_L2.
      betas = 0;
      alfas = 0;
      Cs_max = 0;
      var PermanenceFactor = false;
      this.TableRV5_Pt3_Ch6_Sec4_Table_3_Betas_Alphas_Cs_Max_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // Other ACs than the 3 listed in Table 3 will return not OK.
        if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_P))
        {
          // alfas is 1 only when both flags are true. If either flag is false, the alfas = 0 row
          // applies, because the second test is the exact negation of the first. In that row betas
          // equals Cs_max.
          if (bLongitudinalCorrugation && bHorizontalCorrugation)
          {
            betas = 0.85;
            alfas = 1;
            Cs_max = 0.75;
          }
          else if ((!bLongitudinalCorrugation) || (!bHorizontalCorrugation))
          {
            betas = 0.75;
            alfas = 0;
            Cs_max = 0.75;
          }
          else
            PermanenceFactor = false;
        }
        else if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_L1))
        {
          // Example: ULS_L1 with bLongitudinalCorrugation true and bHorizontalCorrugation false
          // gives betas 0.85, alfas 0 and Cs_max 0.85.
          if (bLongitudinalCorrugation && bHorizontalCorrugation)
          {
            betas = 1;
            alfas = 1;
            Cs_max = 0.85;
          }
          else if ((!bLongitudinalCorrugation) || (!bHorizontalCorrugation))
          {
            betas = 0.85;
            alfas = 0;
            Cs_max = 0.85;
          }
          else
            PermanenceFactor = false;
        }
        else if (AC == (global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ULS_L2))
        {
          // ULS_L2 matches ULS_L1 except that Cs_max, and betas in the second row, rise to 0.9.
          if (bLongitudinalCorrugation && bHorizontalCorrugation)
          {
            betas = 1;
            alfas = 1;
            Cs_max = 0.9;
          }
          else if ((!bLongitudinalCorrugation) || (!bHorizontalCorrugation))
          {
            betas = 0.9;
            alfas = 0;
            Cs_max = 0.9;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"betas", "alfas", "Cs_max"}, new object[] {
      betas, alfas, Cs_max
      });
    }
      return _ReturnValue;
    }

    // Table: Hull Structural Rules (HSR) Ch.8 Sc.5  Table 6, Plate buckling coefficient B and e0
        // ConditionChapter: "Oxx≥0 and Oyy≥0" And"-Oxx<0 or  Oyy<0"
        // ResultChapter "B=0.7-0.3βp/α2</br></br>e0=2/(βp)0.25" And"B=1</br></br>e0=2"
    public bool B_and_e0_PlateBuckling_OK(double sig_x, double sig_y, double alpha, double beta_p, out double B, out double e_0)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"sig_x","sig_y","alpha","beta_p"}, new object[] {
      sig_x, sig_y, alpha, beta_p
      });
    }
      // B and e_0 stay 0 only if neither row matches, which needs a NaN stress.
      B = 0;
      e_0 = 0;
      var PermanenceFactor = false;
      this.TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // Both stresses non-negative selects the formula row, and either one negative selects B =
        // 1, e_0 = 2. A NaN sig_x with non-negative sig_y fails both tests and returns false, but
        // with a negative sig_y the second row still matches.
        if (sig_x >= 0 && sig_y >= 0)
        {
          // Example: beta_p = 1.6 and alpha = 2 give B = 0.7 − 0.48 / 4 = 0.58. alpha = 0 with
          // non-zero beta_p divides by zero and yields an infinite B, not an exception.
          B = 0.7 - 0.3 * beta_p / (System.Math.Pow(alpha, 2));
          // With beta_p = 1.6, beta_p^0.25 ≈ 1.125, so e_0 ≈ 1.78. beta_p = 0 gives infinity and a
          // negative beta_p gives NaN, and both are returned with true.
          e_0 = 2 / (System.Math.Pow(beta_p, 0.25));
        }
        else if (sig_x < 0 || sig_y < 0)
        {
          B = 1;
          // These fixed values apply whatever alpha and beta_p are.
          e_0 = 2;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"B", "e_0"}, new object[] {
      B, e_0
      });
    }
      return _ReturnValue;
    }

    // Table: Pt.3 Ch.13    Table 2 Fweld
        // ConditionChapter: "Shear strength 1" And"Shear strength 2" And"Shear strength 3" And"Local bending moment 1" And"Local bending moment 2" And"Local bending moment 3" And"Initial membrane sigma-x 1" And"Initial membrane sigma-x 2" And"Initial membrane sigma-y" And"Shear stress"
        // ResultChapter "Fweld=no less than 15%"
    public bool Welding_fweld_ok(int No, bool percent70ofspan, out double fweld)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"No","percent70ofspan"}, new object[] {
      No, percent70ofspan
      });
    }
      // fweld is a fraction (0.15, not 15) and stays 0 when No is outside 1 to 10.
      fweld = 0;
      var PermanenceFactor = false;
      // The table is marked as consulted even when No matches no row.
      this.TableOBBEBEX_Pt3_Ch13_Welding_Table2_Fweld_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // No selects a row from 1 to 10. percent70ofspan changes the result only for rows 2 to 5,
        // where false gives 0.1 more: for example, row 3 gives 0.25 when true and 0.35 when false.
        // Rows 1 and 6 to 10 return the same value either way.
        if (No == 1)
        {
          if(percent70ofspan)
          {
            fweld = 0.15;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.15;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 2)
        {
          if(percent70ofspan)
          {
            fweld = 0.15;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.25;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 3)
        {
          if(percent70ofspan)
          {
            fweld = 0.25;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.35;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 4)
        {
          if(percent70ofspan)
          {
            fweld = 0.2;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.3;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 5)
        {
          if(percent70ofspan)
          {
            fweld = 0.25;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.35;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 6)
        {
          if(percent70ofspan)
          {
            fweld = 0.3;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.3;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 7)
        {
          if(percent70ofspan)
          {
            fweld = 0.4;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.4;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 8)
        {
          if(percent70ofspan)
          {
            fweld = 0.45;
          }
          else if(!percent70ofspan)
          {
            fweld = 0.45;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 9)
        {
          if (percent70ofspan)
          {
            fweld = 0.25;
          }
          else if (!percent70ofspan)
          {
            fweld = 0.25;
          }
          else
            PermanenceFactor = false;
        }
        else if (No == 10)
        {
          if (percent70ofspan)
          {
            fweld = 0.4;
          }
          else if (!percent70ofspan)
          {
            fweld = 0.4;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"fweld"}, new object[] {
      fweld
      });
    }
      return _ReturnValue;
    }

    // Table: Pt.3 Ch.6 Sc.7 ConnectionStrength fc
        // ConditionChapter: "True" And"False" And"(0;14]" And"(14;31]" And"(31;58]" And">58" And"True" And"(0;14]" And"(14;31]" And"(31;58]" And">58"
        // ResultChapter "1.85" And"0.68+0.0172*ls/Aw" And"1.85-0.0441*(Aw-14)" And"1.1-0.013*(Aw-31)" And"0.75" And"1.85" And"0.68+0.0172*ls/Aw" And"1.85-0.0441*(Aw-14)" And"1.1-0.013*(Aw-31)" And"0.75"
    public bool ConnectionStrength_fc_ok(bool IsSymmetrical, double Aw, double ls, out double fc)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"IsSymmetrical","Aw","ls"}, new object[] {
      IsSymmetrical, Aw, ls
      });
    }
      // fc stays 0 only when Aw is NaN. Otherwise the four Aw bands cover every value, with zero
      // and negatives in the first band.
      fc = 0;
      var PermanenceFactor = false;
      this.TableOBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_Fc_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // Aw picks the band and IsSymmetrical then picks the formula. The non-symmetric formula is
        // the same in every band, so for it the band makes no difference to the result.
        if (Aw <= 14)
        {
          if (IsSymmetrical)
          {
            fc = 1.85;
          }
          else if (!IsSymmetrical)
          {
            // Example: ls = 500 and Aw = 20 give 0.68 + 0.0172·25 = 1.11. Aw = 0 divides by zero
            // and yields infinity, or NaN when ls is also 0, still returned with true.
            fc = 0.68 + 0.0172 * ls / Aw;
          }
          else
            PermanenceFactor = false;
        }
        else if (14 < Aw && Aw <= 31)
        {
          if (IsSymmetrical)
          {
            // This falls linearly from 1.85 at Aw = 14 to 1.85 − 0.7497 ≈ 1.10 at Aw = 31, joining
            // the next band. Example: Aw = 20 gives 1.85 − 0.2646 = 1.5854.
            fc = 1.85 - 0.0441 * (Aw - 14);
          }
          else if (!IsSymmetrical)
          {
            fc = 0.68 + 0.0172 * ls / Aw;
          }
          else
            PermanenceFactor = false;
        }

        else if (31 < Aw && Aw <= 58)
        {
          if (IsSymmetrical)
          {
            // This falls from 1.1 at Aw = 31 to 1.1 − 0.351 = 0.749 at Aw = 58, close to the
            // constant 0.75 used above 58.
            fc = 1.1 - 0.013 * (Aw - 31);
          }
          else if (!IsSymmetrical)
          {
            fc = 0.68 + 0.0172 * ls / Aw;
          }
          else
            PermanenceFactor = false;
        }
        else if (Aw > 58)
        {
          if (IsSymmetrical)
          {
            fc = 0.75;
          }
          else if (!IsSymmetrical)
          {
            fc = 0.68 + 0.0172 * ls / Aw;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"fc"}, new object[] {
      fc
      });
    }
      // The result is true for any non-NaN Aw.
      return _ReturnValue;
    }

    // Chapter 13 - Table 1
        // ConditionChapter: "Thinner stiffener web 1" And"Thinner stiffener web 2" And"Thicker stiffener web 1" And"Thicker stiffener web 2"
        // ResultChapter "4 mm" And"3.5 mm" And"5 mm" And"4 mm"
    public bool Welding_minLegLength_ok(double tw, bool isTankOrHoldBulk, out double minLegLength)
    {
        bool _ReturnValue = false;
        /* ExhaustiveEvaluation is not available for simple rule methods */
    bool IncludeTraceMessages_RuleExecution = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.IncludeTraceMessages_RuleExecution;
    if (IncludeTraceMessages_RuleExecution) {
      rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"tw","isTankOrHoldBulk"}, new object[] {
      tw, isTankOrHoldBulk
      });
    }
      // minLegLength stays 0 only when tw is NaN. Otherwise the four tw bands cover every value,
      // zero and negatives included.
      minLegLength = 0;
      var PermanenceFactor = false;
      this.TableOBBEBEX_Pt3_Ch13_Welding_Table1_MinLegLength_Tablerule_Executed = true;
      try
      {
        PermanenceFactor = true;
        // The bands are ≤ 5.5, (5.5, 8], (8, 12.5] and > 12.5, each with its upper edge inclusive.
        // Tank or hold gets 4, 4.5, 5 and 5.5 across them, and otherwise 3.5, 3.5, 4 and 4.5.
        // Example: tw = 10 with isTankOrHoldBulk true gives 5, and tw = 8 exactly falls in the
        // second band.
        if (tw <= 5.5)
        {
          if (isTankOrHoldBulk)
          {
            minLegLength = 4;
          }
          else if (!isTankOrHoldBulk)
          {
            minLegLength = 3.5;
          }
          else
            PermanenceFactor = false;
        }
        else if (5.5 < tw && tw <= 8)
        {
          if (isTankOrHoldBulk)
          {
            minLegLength = 4.5;
          }
          else if (!isTankOrHoldBulk)
          {
            minLegLength = 3.5;
          }
          else
            PermanenceFactor = false;
        }
        else if (8 < tw && tw <= 12.5)
        {
          if (isTankOrHoldBulk)
          {
            minLegLength = 5;
          }
          else if (!isTankOrHoldBulk)
          {
            minLegLength = 4;
          }
          else
            PermanenceFactor = false;
        }
        else if (tw > 12.5)
        {
          if (isTankOrHoldBulk)
          {
            minLegLength = 5.5;
          }
          else if (!isTankOrHoldBulk)
          {
            minLegLength = 4.5;
          }
          else
            PermanenceFactor = false;
        }
        else
          PermanenceFactor = false;
      }
      catch(System.Exception ex)
      {_PreActionExceptionLog(ex);}
    _ReturnValue = PermanenceFactor;
    if (_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {_TrueLog();}
    }
    else if (!_ReturnValue) {
      if (IncludeTraceMessages_RuleExecution) {
      _FalseLog();
      }
      _ReturnValue = false;
    }
    if (IncludeTraceMessages_RuleExecution) {
      rts.ExitPredicate(new string[] {"minLegLength"}, new object[] {
      minLegLength
      });
    }
      // The result is true for any non-NaN tw, with minLegLength set from the matched band.
      return _ReturnValue;
    }

    #endregion
  }
}
