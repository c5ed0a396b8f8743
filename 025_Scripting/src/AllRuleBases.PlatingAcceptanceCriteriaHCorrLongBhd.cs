namespace Scripting
{
   public partial class AllRuleBases
   {
      /// <summary>
      /// Factors of the permissible bending stress coefficient C_CB of a longitudinal corrugated bulkhead
      /// (HSR Ch6 Sec4, the table behind C_CB_OK, whose longitudinal branch calls it): C_CB = beta_CB -
      /// alpha_CB |sigma_hg| / R_eH, at most C_CB_max. AC_S (AC1): 0.9, 0.5, 0.75; AC_SD (AC2): 1.05, 0.5, 0.9, the
      /// maxima C_CB_OK takes for transverse and vertically corrugated bulkheads (the RV5 table's LRFD and
      /// LRFD_moderate rows). Any other set matches no row: false, with all factors 0.
      /// </summary>
      public bool PlatingAcceptanceCriteriaHCorrLongBhd_OK(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, out double alpha_CB, out double beta_CB, out double C_CB_max)
      {
          bool doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging)
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"AC"}, new object[]{AC});
          alpha_CB = 0d;
          beta_CB = 0d;
          C_CB_max = 0d;
          bool expressionExecuted = true;
          TableHSR_Ch6_Sc4_PlatingAcceptanceCriteriaHCorrLongBhd_Tablerule_Executed = true;
          if (AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_S || AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC1)
          {
              beta_CB = 0.9;
              alpha_CB = 0.5;
              C_CB_max = 0.75;
          }
          else if (AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_SD || AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC2)
          {
              beta_CB = 1.05;
              alpha_CB = 0.5;
              C_CB_max = 0.9;
          }
          else
          {
              expressionExecuted = false;
          }
          if (doLogging)
              rts.ExitPredicate(new[] {"alpha_CB", "beta_CB", "C_CB_max"}, new object[]{alpha_CB, beta_CB, C_CB_max});
          return expressionExecuted;
      }
   }
}
