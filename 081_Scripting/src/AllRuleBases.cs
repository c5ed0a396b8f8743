/*
 * Provides structural design rules as public methods on one partial class. Each method takes plain
 * numbers, returns its results through out or ref parameters and returns a success flag. Every
 * method follows one frame: read the logging level from the optional runtime services, report
 * entry, set its own public Executed flag, compute inside a try block, then report exit with its
 * outputs. Failures are logged and rethrown, wrapped in ApplicationException, by private helpers
 * at the end. Some rules call others on the same instance, as the web-and-flange interaction check
 * and the principal-axis conversion do.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// This is an adapter class used to help call the "BRIX Rules" code from 
	/// another system, like a program trying to run BRIX Rules outside of the 
	/// BRIX Rules shell.
	/// </summary>
	public partial class AllRuleBases 
	{
    /// <summary>
    /// Optional runtime services shared by every rule on this instance. When it is null, methods
    /// skip the entry, exit and condition reports, and the exception helpers rethrow without
    /// logging. The computed values never depend on it.
    /// </summary>
    private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
    /// <summary>
    /// One public flag per rule method. Each method sets its own flag to true just before
    /// computing, so the flag is already true if that call then throws. Code here only ever sets
    /// these flags, so each one means the rule has run at least once on this instance since it was
    /// created.
    /// </summary>
    public bool TableMELVENIX_Table1_BucklingCurveData_Tablerule_Executed;
    public bool Eurocode3_Factors_Calculate_KLy_Executed;
    public bool Eurocode3_Factors_Calculate_KLz_Executed;
    public bool Eurocode3_Factors_Calculate_C1_Executed;
    public bool Eurocode3_Factors_Calculate_KcTable66_Executed;
    public bool Eurocode3_Factors_Calculate_Plast2topIshape_OK_Executed;
    public bool Eurocode3_Factors_Calculate_Eq59_OK_Executed;
    public bool Eurocode3_Factors_Calculate_MNyRd636_OK_Executed;
    public bool Eurocode3_Factors_Calculate_Eq71_OK_Executed;
    public bool Eurocode3_Factors_Calculate_Eta1bar_OK_Executed;
    public bool Eurocode3_Factors_Calculate_Eta3bar_OK_Executed;
    public bool Eurocode3_Factors_Calculate_Rho629_OK_Executed;
    public bool Eurocode3_Factors_AddLoadActionBySign_OK_Executed;
    public bool Eurocode3_Factors_Calculate_LamdaBar_OK_Executed;
    public bool Eurocode3_Factors_Calculate_LamdaBarLT_OK_Executed;
    public bool Eurocode3_Factors_Calculate_M1epsilony_OK_Executed;
    public bool Eurocode3_Factors_Calculate_M1CmLT_OK_Executed;
    public bool Eurocode3_Factors_Calculate_M1w_OK_Executed;
    /// <summary>
    /// Capacity-rule flags. The MNyRd636 formula exists twice, once in this group and once among
    /// the factor flags above. Each copy sets only its own flag, so a caller tracking which rules
    /// ran must know which copy it called.
    /// </summary>
    public bool Eurocode3_Capacities_Eurocode3_EulerCapacity_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_Ncr_OK_Executed;
    public bool Eurocode3_Capacities_Check_Slenderness_Ratio_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_M1Cmi0_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_M2Cm_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_NRd_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_MRd_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_Avz_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_VplRd_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_VplTRd626_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_VplTRd627_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_VplTRd628_OK_Executed;
    public bool Eurocode3_Capacities_Calculate_Uf1993_1_5_Sect7_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_MNyRd636_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_MNzRd637_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_MNyRd639_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_MNzRd640_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_Uf641_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_Uf644_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_Mcr_OK_Executed;
    public bool Eurocode3_Capacities_Eurocode3_Calculate_Uf_633_OK_Executed;
    public bool Eurocode3_SectionStresses_Calculate_SigmaxIorH_OK_Executed;
    public bool Eurocode3_SectionStresses_Calculate_SigmaxBox_OK_Executed;
    public bool Eurocode3_SectionStresses_Calculate_SigmaxChan_OK_Executed;
    public bool Eurocode3_SectionStresses_Calculate_SigmaxPipe_OK_Executed;
    public bool Eurocode3_SectionStresses_Calculate_SigmaxLsec_OK_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kyy34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kyz34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kzy34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kzz34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kyy12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kyz12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kzy12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1kzz12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1Cyy_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1Cyz_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1Czy_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1Czz_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1bLT_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1cLT_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1dLT_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1eLT_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M1npl_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kyy12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kzz12I_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kzz12RHS_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kyz12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kzy12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B2kzy34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B2kzy12_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kzz34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kyy34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kyz34_Executed;
    public bool Eurocode3_UtilsKijFactors_Calculate_M2B1kzy34_Executed;
    /// <summary>
    /// The classification group also covers the principal-axis rotation helpers. Calling
    /// Local2Principal therefore sets both its own flag and the MyMztoPrincipal flag.
    /// </summary>
    public bool Eurocode3_Table5_2_CrossSectionClassification_Table52_Pipe_Executed;
    public bool Eurocode3_Table5_2_CrossSectionClassification_Table52_1Of3_Executed;
    public bool Eurocode3_Table5_2_CrossSectionClassification_Table52_2Of3_Executed;
    public bool Eurocode3_Table5_2_CrossSectionClassification_CalcPsiAlpha_Executed;
    public bool Eurocode3_Table5_2_CrossSectionClassification_Local2Principal_Executed;
    public bool Eurocode3_Table5_2_CrossSectionClassification_MyMztoPrincipal_Executed;
    public bool Eurocode3_WarpingConstants_Eurocode3_CwChannel_Executed;
    public bool Eurocode3_WarpingConstants_Eurocode3_CwBar_Executed;
    public bool Eurocode3_WarpingConstants_Eurocode3_CwBox_Executed;
    public bool Eurocode3_WarpingConstants_Eurocode3_CwIshape_Executed;
    public bool Eurocode3_WarpingConstants_Eurocode3_CwLsec_Executed;
    /// <summary>
    /// Flags for the table-based warping and torsion constants, the four elastic buckling stresses
    /// and the final slenderness and reduction-factor rules.
    /// </summary>
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Symmetric_I_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_T_Profile_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_U_Profile_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Angle_Equal_Sides_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Hollow_Circle_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Solid_Circle_Executed;
    public bool MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Hollow_Box_Executed;
    public bool MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticColumnBuckling_SigmaEC_Executed;
    public bool MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticTorsionalBuckling_SigmaET_Executed;
    public bool MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticColumnTorsionalBuckling_SigmaETF_Executed;
    public bool MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticLateralTorsionalBuckling_SigmaEV_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Symmetric_I_Profile_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_T_Profile_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_U_Profile_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Angle_Equal_Sides_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Hollow_Circle_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Solid_Circle_Executed;
    public bool MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Hollow_Box_Executed;
    public bool MELVENIX_CG0128_Appendix_F_BucklingCapacity_ReducedSlendernessLambda_Executed;
    public bool MELVENIX_CG0128_Appendix_F_BucklingCapacity_ElastoPlasticBucklingFactor_Executed;

    // Instance members
    
    private static AllRuleBases _instance = null;
    
    /// <summary>
    /// The constructor is public, so besides the shared Instance a caller can create separate
    /// objects. Each one has its own flags and its own runtime services, and both start unset.
    /// </summary>
    public AllRuleBases()
    {
    }

    /// <summary>
    /// Lazily creates one shared object on first read and returns that same object afterwards. The
    /// new object has no runtime services until a caller assigns RuntimeServices, and its flags
    /// persist across every caller that uses Instance.
    /// </summary>
    public static AllRuleBases Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AllRuleBases();
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Plain get and set over rts. Each rule reads rts when it starts, so a new value takes effect
    /// from the next call.
    /// </summary>
    public IRuleRuntimeServices RuntimeServices
    {
        get
        {
            return rts;
        }
        set
        {
            rts = value;
        }
    }
    
    /// <summary>
    /// Maps a buckling-curve enum value to the pair lambda_o and alfa used by
    /// ElastoPlasticBucklingFactor. This is the one rule here whose result can be false: a value
    /// outside the four handled cases leaves both outputs at 0.0. Its Executed flag carries a Table
    /// prefix instead of the Factors or Capacities prefixes used elsewhere.
    /// </summary>
    public bool MELVENIX_Table1_BucklingCurveData_OK(RuleInterfaces::MelvenixBucklingCurveEnum bucklingCurve, out Double lambda_o, out Double alfa) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      // Entry, condition and exit reports need exactly the Logging level. At the Tracing level
      // only the exception helpers write, and at any other level nothing is written.
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        // Parameter names and boxed values are passed as two arrays in matching order. The pattern
        // repeats in every rule, so a new parameter must be added to both arrays at the same
        // position.
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "bucklingCurve" }, 
          new Object[] { bucklingCurve });
      }
      
      // Outputs are assigned before the try so that every path, including an unrecognised curve,
      // leaves the out parameters defined.
      lambda_o = 0.0;
      alfa = 0.0;
      bool ret_value = false;

      // Set before the lookup, so the flag reads true even for an unrecognised value.
      TableMELVENIX_Table1_BucklingCurveData_Tablerule_Executed = true;
      try
      {
        // Assume success; only the final else clears it.
        ret_value = true;
        // Example: Curve_B yields lambda_o = 0.2 and alfa = 0.35, which
        // ElastoPlasticBucklingFactor turns into about 0.593 for a slenderness of 1.0.
        if (bucklingCurve == RuleInterfaces::MelvenixBucklingCurveEnum.Curve_A)
        {
          lambda_o = 0.2;
          alfa = 0.2;
        }
        else if (bucklingCurve == RuleInterfaces::MelvenixBucklingCurveEnum.Curve_B)
        {
          lambda_o = 0.2;
          alfa = 0.35;
        }
        else if (bucklingCurve == RuleInterfaces::MelvenixBucklingCurveEnum.Curve_C)
        {
          lambda_o = 0.2;
          alfa = 0.5;
        }
        else if (bucklingCurve == RuleInterfaces::MelvenixBucklingCurveEnum.Tubular)
        {
          // Tubular returns alfa = 0.0. ElastoPlasticBucklingFactor then skips its curve formula,
          // because that formula needs alpha above zero, so the factor there equals the
          // slenderness passed in.
          lambda_o = 1.14142;
          alfa = 0.0;
        }
        else
        {
          // An integer cast to the enum that matches none of the four names also lands here.
          ret_value = false; // Last decision pattern failed.
        }
      }
      catch (Exception __x)
      {
        // The pre-action helper logs at the Logging or Tracing level and always throws. On failure
        // nothing below runs and no exit report is written.
        _PreActionExceptionLog(__x);
      }
      
      
      
      // Only the condition report differs between the branches; the return value is already
      // settled by the lookup.
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        // Restates false; the branch exists so that the condition report can be written.
        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        // The exit report carries the looked-up pair in the same name-and-value array form as the
        // entry report.
        rts.ExitPredicate(new String[] { 
            "lambda_o", 
            "alfa" 
            },
          new Object[] { 
            lambda_o, 
            alfa 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Returns a fixed buckling-length factor of 1.0 about y for any options value. options appears
    /// only in the entry report, and the method returns true on every path that does not throw.
    /// </summary>
    public bool Calculate_KLy(RuleInterfaces::MelvenixPillarBucklingMemberOptions options, out Double KLy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "options" }, 
          new Object[] { options });
      }
      
      KLy = 0.0;

      Eurocode3_Factors_Calculate_KLy_Executed = true;

      // ret_value starts true and nothing changes it before the test, so the first branch always
      // runs. The same frame repeats in every rule below, and only a thrown exception stops a rule
      // from returning true.
      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          // Writes 'Condition = true' at the Logging level only; the helper checks rts again
          // itself.
          _TrueLog();
        }

        try
        {
          KLy = 1.0;
        }
        catch (Exception __x)
        {
          // The helper logs the failure and always throws an ApplicationException wrapping the
          // caught exception. The caller therefore sees an exception rather than a false result,
          // and the exit report is skipped.
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        // Exit report with the single output; written only at the Logging level.
        rts.ExitPredicate(new String[] { "KLy" }, new Object[] { KLy });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Same as Calculate_KLy for the z axis: KLz is fixed at 1.0 for any options value.
    /// </summary>
    public bool Calculate_KLz(RuleInterfaces::MelvenixPillarBucklingMemberOptions options, out Double KLz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "options" }, 
          new Object[] { options });
      }
      
      KLz = 0.0;

      Eurocode3_Factors_Calculate_KLz_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          KLz = 1.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { "KLz" }, new Object[] { KLz });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes a moment-distribution factor from the two end moments as a quadratic in their
    /// signed ratio, capped at 2.6. The ratio is the smaller end magnitude over the larger,
    /// negative when the ends have opposite signs. Calculate_kcTable66, Calculate_M1Cmi0_OK and
    /// Calculate_M2Cm_OK build the same ratio in their own code.
    /// </summary>
    public bool Calculate_C1(Double M0, Double M1, out Double C1) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "M0", 
                       "M1" }, 
          new Object[] { M0, 
                       M1 });
      }
      
      C1 = 0.0;
      Double MM;
      Double XX;
      Boolean single_curvature;

      Eurocode3_Factors_Calculate_C1_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // The larger end magnitude, used below as the divisor for the ratio.
          MM = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M1));
          single_curvature = false;
          XX = 0.0;
          // If both ends are within 1e-9 of zero, the ratio is set to 1.0. This also keeps the
          // division below from becoming 0 over 0.
          if (System.Math.Abs(M0) < 0.000000001 && System.Math.Abs(M1) < 0.000000001)
          {
            XX = 1.0;
          }
          else
          {
            // Same-sign ends are single curvature. A product of exactly zero (one end zero) counts
            // as double curvature, but the ratio is then 0, so the sign flip changes nothing.
            if (M0 * M1 > 0)
            {
              single_curvature = true;
            }
            // Example: M0 = 100, M1 = -50 gives 50 / 100 = 0.5, then -0.5 because the signs
            // differ.
            XX = System.Math.Min(System.Math.Abs(M0), System.Math.Abs(M1));
            XX = XX / MM;
            if (!single_curvature)
            {
              XX = XX * -1.0;
            }
          }
          // Example continued: 1.77 + 0.52 + 0.27 x 0.25 = 2.3575. Equal same-sign ends (ratio 1)
          // give 1.77 - 1.04 + 0.27 = 1.0.
          C1 = 1.77 - 1.04 * XX + 0.27 * System.Math.Pow(XX, 2.0);
          // Only strongly reversed moments reach the cap: a ratio of -1 gives 3.08, which is
          // reduced to 2.6.
          if (C1 > 2.6)
          {
            C1 = 2.6;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { "C1" }, new Object[] { C1 });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Chooses a correction factor from a moment diagram sampled at both ends and at three inner
    /// stations. Their positions x025, x05 and x075 are fractions of the length between 0 and 1. If
    /// the mid moment lies on the straight line between the ends, the factor follows a formula in
    /// the end-moment ratio. Otherwise one of six fixed values is picked, depending on whether
    /// either half is linear and whether the end moments oppose the middle one.
    /// </summary>
    public bool Calculate_kcTable66(Double M0, Double M025, Double x025, Double M05, Double x05, Double M075, Double x075, Double M1, out Double kc) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "M0", 
                       "M025", 
                       "x025", 
                       "M05", 
                       "x05", 
                       "M075", 
                       "x075", 
                       "M1" }, 
          new Object[] { M0, 
                       M025, 
                       x025, 
                       M05, 
                       x05, 
                       M075, 
                       x075, 
                       M1 });
      }
      
      kc = 0.0;
      Boolean e1;
      Double D;
      Double E;
      Double F;
      Double G;
      Boolean single_curvature;
      Double XX;
      Boolean pos025;
      Boolean pos075;

      Eurocode3_Factors_Calculate_KcTable66_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          kc = 1.0;
          e1 = false;
          // D and E give the straight-line value at x05 between the end moments. For M0 = 0, M1 =
          // 100 and x05 = 0.5, E = 50, so an M05 within 1 of 50 counts as linear.
          D = M1 - M0;
          E = M0 + D * x05;
          F = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M1));
          // The tolerance is 1% of the larger end magnitude. With both ends exactly zero it is
          // zero, and a strict < 0 test cannot pass, so a fully zero diagram never takes the
          // linear branch; it falls through to kc = 0.94.
          G = F / 100.0;
          if (System.Math.Abs(M05 - E) < G)
          {
            e1 = true;
          }
          if (e1)
          {
            single_curvature = false;
            XX = 0.0;
            // Same signed end-moment ratio as Calculate_C1, including the 1.0 substitute when both
            // ends are near zero.
            if (System.Math.Abs(M0) < 0.000000001 && System.Math.Abs(M1) < 0.000000001)
            {
              XX = 1.0;
            }
            else
            {
              if (M0 * M1 > 0.0)
              {
                single_curvature = true;
              }
              XX = System.Math.Min(System.Math.Abs(M0), System.Math.Abs(M1));
              XX = XX / F;
              if (!single_curvature)
              {
                XX = XX * -1.0;
              }
            }
            // Example: ratio -0.5 gives 1 / (1.33 + 0.165) = about 0.669; ratio 1 gives 1 / 1.0 =
            // 1.0. The denominator stays between 1.0 and 1.66 for ratios between 1 and -1.
            kc = 1.0 / (1.33 - 0.33 * XX);
          }
          else
          {
            // The diagram is not linear overall, so test the first half instead, interpolating
            // between M0 and M05 at the relative position x025 / x05 within that half.
            D = M05 - M0;
            E = M0 + D * (x025 / x05);
            F = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M05));
            G = F / 100.0;
            if (System.Math.Abs(M025 - E) < G)
            {
              e1 = true;
            }
            if (!e1)
            {
              // If the first half fails, test the second half measured from the M1 end, where M075
              // sits at (1 - x075) / (1 - x05) of the way toward M05. Either half passing sets e1.
              D = M05 - M1;
              E = M1 + D * ((1.0 - x075) / (1.0 - x05));
              F = System.Math.Max(System.Math.Abs(M1), System.Math.Abs(M05));
              G = F / 100.0;
              if (System.Math.Abs(M075 - E) < G)
              {
                e1 = true;
              }
            }
            pos025 = false;
            pos075 = false;
            // pos025 marks an M0 whose sign is opposite to M05 and whose size is above 1% of M05;
            // pos075 does the same for M1. Example: M0 = -20, M05 = 100 gives a negative product
            // and 20 > 1, so pos025 is true.
            if (M0 * M05 < 0.0 && System.Math.Abs(M0) > System.Math.Abs(M05 / 100.0))
            {
              pos025 = true;
            }
            if (M1 * M05 < 0.0 && System.Math.Abs(M1) > System.Math.Abs(M05 / 100.0))
            {
              pos075 = true;
            }
            // With a linear half the values are 0.77 when both ends oppose the middle, 0.86 when
            // neither does and 0.82 when exactly one does. Without a linear half they are 0.90,
            // 0.94 and 0.91 respectively.
            if (e1)
            {
              kc = 0.82;
              if (pos025 && pos075)
              {
                kc = 0.77;
              }
              if (!pos025 && !pos075)
              {
                kc = 0.86;
              }
            }
            else
            {
              kc = 0.91;
              if (pos025 && pos075)
              {
                kc = 0.9;
              }
              if (!pos025 && !pos075)
              {
                kc = 0.94;
              }
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { "kc" }, new Object[] { kc });
      }
      return ret_value;
    }
    
    public bool Calculate_plast2topIshape_OK(Double Mom, Boolean doubleSym, Double hz, Double tw, Double bt, Double tt, Double bb, Double tb, Double fr, ref Double wyp, Double wzp, Double hp, out Double ztp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Mom", 
                       "doubleSym", 
                       "hz", 
                       "tw", 
                       "bt", 
                       "tt", 
                       "bb", 
                       "tb", 
                       "fr", 
                       "wyp", 
                       "wzp", 
                       "hp" }, 
          new Object[] { Mom, 
                       doubleSym, 
                       hz, 
                       tw, 
                       bt, 
                       tt, 
                       bb, 
                       tb, 
                       fr, 
                       wyp, 
                       wzp, 
                       hp });
      }
      
      ztp = 0.0;
      Double hw;
      Double tbar;
      Double tbarou;
      Double f;
      Double halfA;
      Double zbp;
      Double A;
      Double ctf;
      Double webBot;
      Double webTop;

      Eurocode3_Factors_Calculate_Plast2topIshape_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // Clear web height between the two flanges.
          hw = hz - tt - tb;
          // Half-thicknesses locate each flange centroid from its outer face.
          tbar = 0.5 * tb;
          tbarou = 0.5 * tt;
          A = tw * hw + bt * tt + bb * tb;
          // Extra area term proportional to fr squared, used only when doubleSym is set; fr = 0
          // makes it zero.
          f = 0.8584073464102069 * fr * fr;
          // Lever arm for that extra term, measured from mid-depth toward the top flange.
          ctf = 0.5 * hz - tt - 0.224 * fr;
          halfA = 0.5 * A;
          zbp = 0.0;
          // Half the area must lie on each side of the axis. The axis sits in the top flange if
          // that flange alone holds more than half the area. Otherwise it sits in the bottom
          // flange by the same test, and failing both it lies in the web above the bottom flange.
          if (halfA < bt * tt)
          {
            zbp = hz - halfA / bt;
          }
          else if (halfA < bb * tb)
          {
            zbp = halfA / bb;
          }
          else
          {
            // Example: hz = 300, tw = 10, both flanges 200 x 10 give hw = 280 and A = 6800. Half
            // the area, 3400, exceeds each flange area of 2000, so zbp = (3400 - 2000) / 10 + 10 =
            // 150, the mid-depth, as expected for a symmetric section.
            zbp = (halfA - bb * tb) / tw + tb;
          }
          // Distance from the top face down to the axis; 150 in the example.
          ztp = hz - zbp;
          // Web lengths below and above the axis; 140 each in the example.
          webBot = zbp - tb;
          webTop = ztp - tt;

          // First moments of each part about the axis. In the example: 2000 x 145 twice plus 10 x
          // 140 x 70 twice, giving 776000.
          wyp = bt * tt * (ztp - tbarou) + bb * tb * (zbp - tbar) + tw * webBot * (webBot / 2.0) + tw * webTop * (webTop / 2.0);
          // Minor-axis modulus from each plate's thickness times width squared over 4. Example:
          // (10 x 40000 + 10 x 40000 + 280 x 100) / 4 = 207000.
          wzp = 0.25 * (tt * System.Math.Pow(bt, 2.0) + tb * System.Math.Pow(bb, 2.0) + hw * System.Math.Pow(tw, 2.0));
          // These additions apply only to a doubly symmetric section; the interaction check always
          // passes false.
          if (doubleSym)
          {
            wyp = wyp + f * ctf;
            wzp = wzp + f * (0.5 * tw + 0.224 * fr);
          }
          // Twice the web depth on the compression side: the top part for a positive Mom, the
          // bottom part otherwise, including Mom = 0.
          if (Mom > 0.0)
          {
            hp = 2.0 * (ztp - tt);
          }
          else
          {
            hp = 2.0 * (hz - ztp - tb);
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "ztp" 
            },
          new Object[] { 
            ztp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes the reduction 1 - NEd / Npl, where Npl is the plastic axial resistance of the two
    /// flange areas. Results below zero are replaced by 0.001. Calculate_uf1993_1_5_sect7_OK passes
    /// the absolute NEd and multiplies its flange moment resistance by this value.
    /// </summary>
    public bool Calculate_eq59_OK(Double NEd, Double Af1, Double Af2, Double fyf, Double gammaM0, out Double eq59) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "NEd", 
                       "Af1", 
                       "Af2", 
                       "fyf", 
                       "gammaM0" }, 
          new Object[] { NEd, 
                       Af1, 
                       Af2, 
                       fyf, 
                       gammaM0 });
      }
      
      eq59 = 0.0;
      Double Npl;

      Eurocode3_Factors_Calculate_Eq59_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // Example: flange areas of 2000 each, fyf = 355 and gammaM0 = 1.0 give Npl = 1,420,000;
          // NEd = 710,000 then gives 0.5.
          Npl = (Af1 + Af2) * fyf / gammaM0;
          eq59 = 1.0 - NEd / Npl;
          // Only strictly negative values are replaced. NEd equal to Npl keeps exactly 0.0, while
          // any larger NEd gives 0.001.
          if (eq59 < 0.0)
          {
            eq59 = 0.001;
          }

        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "eq59" 
            },
          new Object[] { 
            eq59 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Reduces the plastic moment about y for axial force. It uses n = NEd / NplRd and the web
    /// share a = (A - 2 b tf) / A, with a capped at 0.5 and the result capped at MplyRd. The
    /// arithmetic matches Eurocode3_Calculate_MNyRd636_OK and Eurocode3_Calculate_MNyRd639_OK, but
    /// this copy sets its own flag, and the interaction check calls this one.
    /// </summary>
    public bool Calculate_MNyRd636_OK(Double MplyRd, Double NEd, Double NplRd, Double A, Double b, Double tf, out Double MNyRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MplyRd", 
                       "NEd", 
                       "NplRd", 
                       "A", 
                       "b", 
                       "tf" }, 
          new Object[] { MplyRd, 
                       NEd, 
                       NplRd, 
                       A, 
                       b, 
                       tf });
      }
      
      MNyRd = 0.0;
      Double n;
      Double a;

      Eurocode3_Factors_Calculate_MNyRd636_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          n = NEd / NplRd;
          // Example: A = 6800, b = 200, tf = 10 give a = 2800 / 6800 = 0.412.
          a = (A - 2.0 * b * tf) / A;
          if (a > 0.5)
          {
            a = 0.5;
          }
          // Example: n = 0.5 gives 0.5 / (1 - 0.206) = 0.630 of MplyRd.
          MNyRd = MplyRd * (1.0 - n) / (1.0 - 0.5 * a);
          // The cap applies when n is small: with a = 0.412, any n below about 0.206 would give
          // more than MplyRd. A negative n also lands here.
          if (MNyRd > MplyRd)
          {
            MNyRd = MplyRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MNyRd" 
            },
          new Object[] { 
            MNyRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes the web-flange interaction value eta1bar + (1 - MfRd / MplRd)(2 eta3bar - 1)^2.
    /// Because the shear term is squared about 0.5, eta3bar = 0.5 adds nothing. Example: eta1bar
    /// 0.6, eta3bar 0.8 and MfRd / MplRd 0.7 give 0.6 + 0.3 x 0.36 = 0.708.
    /// </summary>
    public bool Calculate_eq71_OK(Double eta1bar, Double eta3bar, Double MfRd, Double MplRd, out Double eq71) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "eta1bar", 
                       "eta3bar", 
                       "MfRd", 
                       "MplRd" }, 
          new Object[] { eta1bar, 
                       eta3bar, 
                       MfRd, 
                       MplRd });
      }
      
      eq71 = 0.0;
      Double DD;
      Double F;

      Eurocode3_Factors_Calculate_Eq71_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          DD = 1.0 - MfRd / MplRd;
          F = 2.0 * eta3bar - 1.0;
          eq71 = eta1bar + DD * System.Math.Pow(F, 2.0);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "eq71" 
            },
          new Object[] { 
            eq71 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Absolute moment ratio |MEd / MplRd|. Division of doubles does not throw: MplRd = 0 gives
    /// infinity, or NaN if MEd is also 0.
    /// </summary>
    public bool Calculate_eta1bar_OK(Double MEd, Double MplRd, out Double eta1bar) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MEd", 
                       "MplRd" }, 
          new Object[] { MEd, 
                       MplRd });
      }
      
      eta1bar = 0.0;

      Eurocode3_Factors_Calculate_Eta1bar_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          eta1bar = System.Math.Abs(MEd / MplRd);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "eta1bar" 
            },
          new Object[] { 
            eta1bar 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Absolute shear ratio |VEd / VbwRd|, with the same infinity and NaN outcomes as eta1bar for a
    /// zero divisor.
    /// </summary>
    public bool Calculate_eta3bar_OK(Double VEd, Double VbwRd, out Double eta3bar) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "VEd", 
                       "VbwRd" }, 
          new Object[] { VEd, 
                       VbwRd });
      }
      
      eta3bar = 0.0;

      Eurocode3_Factors_Calculate_Eta3bar_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          eta3bar = System.Math.Abs(VEd / VbwRd);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "eta3bar" 
            },
          new Object[] { 
            eta3bar 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Shear reduction (2 VEd / VplRd - 1)^2, capped at 0.99. Example: a ratio of 0.75 gives 0.5^2
    /// = 0.25. The square is symmetric about a ratio of 0.5, so a ratio of 0.25 also gives 0.25,
    /// and VEd = 0 gives 1, cut to 0.99; callers decide when the reduction applies.
    /// </summary>
    public bool Calculate_rho629_OK(Double VEd, Double VplRd, out Double rho) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "VEd", 
                       "VplRd" }, 
          new Object[] { VEd, 
                       VplRd });
      }
      
      rho = 0.0;
      Double a;

      Eurocode3_Factors_Calculate_Rho629_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 2.0 * VEd / VplRd - 1.0;
          rho = System.Math.Pow(a, 2.0);
          if (rho > 0.99)
          {
            rho = 0.99;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "rho" 
            },
          new Object[] { 
            rho 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Adds the magnitude of action2 in the direction of action1's sign, so the result always grows
    /// away from zero. Example: (5, -3) gives 8 and (-5, 3) gives -8.
    /// </summary>
    public bool AddLoadActionBySign_OK(Double action1, Double action2, out Double action) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "action1", 
                       "action2" }, 
          new Object[] { action1, 
                       action2 });
      }
      
      action = 0.0;

      Eurocode3_Factors_AddLoadActionBySign_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          action = 0.0;
          // The threshold -1e-10 counts zero and tiny negatives as positive, so (0, -3) gives 3.
          if (action1 > -1e-10)
          {
            action = action1 + System.Math.Abs(action2);
          }
          else
          {
            action = action1 - System.Math.Abs(action2);
          }

        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "action" 
            },
          new Object[] { 
            action 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Relative slenderness sqrt(A fy / Ncr). Example: A = 6800, fy = 355, Ncr = 2,414,000 give
    /// sqrt(1.0) = 1.0. A negative Ncr gives NaN and a zero Ncr gives infinity; neither throws.
    /// </summary>
    public bool Calculate_lamdaBar_OK(Double A, Double fy, Double Ncr, out Double lamda) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "A", 
                       "fy", 
                       "Ncr" }, 
          new Object[] { A, 
                       fy, 
                       Ncr });
      }
      
      lamda = 0.0;

      Eurocode3_Factors_Calculate_LamdaBar_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          lamda = System.Math.Sqrt(A * fy / Ncr);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "lamda" 
            },
          new Object[] { 
            lamda 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Lateral-torsional counterpart sqrt(Wy fy / Mcr), with the same NaN and infinity outcomes for
    /// a non-positive Mcr.
    /// </summary>
    public bool Calculate_lamdaBarLT_OK(Double Wy, Double fy, Double Mcr, out Double lamda) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Wy", 
                       "fy", 
                       "Mcr" }, 
          new Object[] { Wy, 
                       fy, 
                       Mcr });
      }
      
      lamda = 0.0;

      Eurocode3_Factors_Calculate_LamdaBarLT_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          lamda = System.Math.Sqrt(Wy * fy / Mcr);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "lamda" 
            },
          new Object[] { 
            lamda 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Relative eccentricity (MyEd / NEd)(A / Wy). Example: MyEd = 50e6, NEd = 5e5, A = 6800, Wy =
    /// 6.8e5 give 100 x 0.01 = 1.0. The sign follows MyEd and NEd, and NEd = 0 gives infinity or
    /// NaN. Calculate_M1CmLT_OK takes its square root.
    /// </summary>
    public bool Calculate_M1epsilony_OK(Double MyEd, Double NEd, Double A, Double Wy, out Double epsilony) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MyEd", 
                       "NEd", 
                       "A", 
                       "Wy" }, 
          new Object[] { MyEd, 
                       NEd, 
                       A, 
                       Wy });
      }
      
      epsilony = 0.0;

      Eurocode3_Factors_Calculate_M1epsilony_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          epsilony = MyEd / NEd * (A / Wy);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "epsilony" 
            },
          new Object[] { 
            epsilony 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Starts from Cmy0, Cmz0 and CmLT = 1.0. It adjusts Cmy and CmLT only when lamdaBar0 exceeds a
    /// threshold built from C1 and two axial ratios. Cmz always equals Cmz0, and when the
    /// adjustment runs CmLT is raised to at least 1.0.
    /// </summary>
    public bool Calculate_M1CmLT_OK(Double lamdaBar0, Double Cmy0, Double Cmz0, Double epsilony, Double aLT, Double NEd, Double Ncrz, Double NcrT, Double NcrTF, Double C1, out Double Cmy, out Double Cmz, out Double CmLT) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "lamdaBar0", 
                       "Cmy0", 
                       "Cmz0", 
                       "epsilony", 
                       "aLT", 
                       "NEd", 
                       "Ncrz", 
                       "NcrT", 
                       "NcrTF", 
                       "C1" }, 
          new Object[] { lamdaBar0, 
                       Cmy0, 
                       Cmz0, 
                       epsilony, 
                       aLT, 
                       NEd, 
                       Ncrz, 
                       NcrT, 
                       NcrTF, 
                       C1 });
      }
      
      Cmy = 0.0;
      Cmz = 0.0;
      CmLT = 0.0;
      Double a;
      Double C;

      Eurocode3_Factors_Calculate_M1CmLT_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Cmy = Cmy0;
          Cmz = Cmz0;
          CmLT = 1.0;
          // The threshold is 0.2 sqrt(C1) times the fourth root of (1 - NEd / Ncrz)(1 - NEd /
          // NcrTF). If exactly one factor is negative, the fourth root is NaN, the comparison
          // below is false and the unadjusted values are returned. Example: NEd = 0 and C1 = 1
          // give C = 0.2.
          a = (1.0 - NEd / Ncrz) * (1.0 - NEd / NcrTF);
          C = 0.2 * System.Math.Sqrt(C1) * System.Math.Pow(a, 0.25);
          if (lamdaBar0 > C)
          {
            // Example: Cmy0 = 0.7, epsilony = 1 and aLT = 0.5 give 0.7 + 0.3 x 0.5 / 1.5 = 0.8. A
            // negative epsilony makes the square root NaN, which carries into Cmy and CmLT.
            Cmy = Cmy0 + (1.0 - Cmy0) * (System.Math.Sqrt(epsilony) * aLT / (1.0 + System.Math.Sqrt(epsilony) * aLT));
            Cmz = Cmz0;
            // This product uses NcrT rather than NcrTF.
            a = (1.0 - NEd / Ncrz) * (1.0 - NEd / NcrT);
            // Example continued with NEd = 0: 0.64 x 0.5 / 1 = 0.32, which is raised to 1.0 below.
            CmLT = System.Math.Pow(Cmy, 2.0) * aLT / System.Math.Sqrt(a);
            if (CmLT < 1.0)
            {
              CmLT = 1.0;
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cmy", 
            "Cmz", 
            "CmLT" 
            },
          new Object[] { 
            Cmy, 
            Cmz, 
            CmLT 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Ratio of plastic to elastic modulus, capped at 1.5. Example: Wpl = 800, Wel = 700 give about
    /// 1.143.
    /// </summary>
    public bool Calculate_M1w_OK(Double Wpl, Double Wel, out Double w) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Wpl", 
                       "Wel" }, 
          new Object[] { Wpl, 
                       Wel });
      }
      
      w = 0.0;

      Eurocode3_Factors_Calculate_M1w_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          w = Wpl / Wel;
          if (w > 1.5)
          {
            w = 1.5;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "w" 
            },
          new Object[] { 
            w 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Checks axial force against the smaller of the two critical forces, but only for a negative
    /// NEd; zero or positive NEd leaves ufEuler at 0.0 and EulerOK true. Example: NEd = -800, Ncry
    /// = 2000, Ncrz = 1000 give 0.8 and true. Exactly 1.0 still passes, because only values above
    /// 1.0 fail.
    /// </summary>
    public bool Eurocode3_EulerCapacity_OK(Double NEd, Double Ncry, Double Ncrz, out Double ufEuler, out Boolean EulerOK) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "NEd", 
                       "Ncry", 
                       "Ncrz" }, 
          new Object[] { NEd, 
                       Ncry, 
                       Ncrz });
      }
      
      ufEuler = 0.0;
      EulerOK = false;

      Eurocode3_Capacities_Eurocode3_EulerCapacity_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          EulerOK = true;
          if (NEd < 0.0)
          {
            ufEuler = System.Math.Abs(NEd) / System.Math.Min(Ncry, Ncrz);
            if (ufEuler > 1.0)
            {
              EulerOK = false;
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "ufEuler", 
            "EulerOK" 
            },
          new Object[] { 
            ufEuler, 
            EulerOK 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Critical force pi^2 E I / L^2. Example: E = 210000, I = 1e7, L = 3000 give about 2.30e6. L =
    /// 0 gives infinity rather than an exception.
    /// </summary>
    public bool Eurocode3_Calculate_Ncr_OK(Double Emodule, Double inertiaI, Double lengthL, out Double Ncr) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Emodule", 
                       "inertiaI", 
                       "lengthL" }, 
          new Object[] { Emodule, 
                       inertiaI, 
                       lengthL });
      }
      
      Ncr = 0.0;

      Eurocode3_Capacities_Eurocode3_Calculate_Ncr_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Ncr = System.Math.Pow(System.Math.PI, 2.0) * Emodule * inertiaI / System.Math.Pow(lengthL, 2.0);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Ncr" 
            },
          new Object[] { 
            Ncr 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Slenderness KL / r and its use ratio against limit. Example: KL = 3000 and r = 40 give 75,
    /// and a limit of 200 gives 0.375.
    /// </summary>
    public bool Check_Slenderness_Ratio_OK(Double KL, Double r, Double limit, out Double slenderValue, out Double usage) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "KL", 
                       "r", 
                       "limit" }, 
          new Object[] { KL, 
                       r, 
                       limit });
      }
      
      slenderValue = 0.0;
      usage = 0.0;

      Eurocode3_Capacities_Check_Slenderness_Ratio_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          slenderValue = KL / r;
          usage = slenderValue / limit;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "slenderValue", 
            "usage" 
            },
          new Object[] { 
            slenderValue, 
            usage 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes an equivalent moment factor from the moment diagram at five stations, the largest
    /// moment Mmax and the axial ratio |NEd| / Ncri. It picks one of three formulas: a linear
    /// diagram, a diagram whose ends are both near zero, or a general diagram using an estimate
    /// built from the station moments. Positive NEd is replaced by zero, so only a negative NEd
    /// moves the factor away from its axial-free value.
    /// </summary>
    public bool Calculate_M1Cmi0_OK(Double M0, Double M025, Double x025, Double M05, Double x05, Double M075, Double x075, Double M1, Double Mmax, Double E, Double I, Double L, Double NEd, Double Ncri, out Double Cmi0) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "M0", 
                       "M025", 
                       "x025", 
                       "M05", 
                       "x05", 
                       "M075", 
                       "x075", 
                       "M1", 
                       "Mmax", 
                       "E", 
                       "I", 
                       "L", 
                       "NEd", 
                       "Ncri" }, 
          new Object[] { M0, 
                       M025, 
                       x025, 
                       M05, 
                       x05, 
                       M075, 
                       x075, 
                       M1, 
                       Mmax, 
                       E, 
                       I, 
                       L, 
                       NEd, 
                       Ncri });
      }
      
      Cmi0 = 0.0;
      Boolean e1;
      Double a;
      Double b;
      Double c;
      Double d;
      Boolean pos0;
      Boolean pos1;
      Double check;
      Boolean single_curvature;
      Double xx;
      Double nn;
      Double XX;
      Double GG;
      Double SM05;
      Double tol;

      Eurocode3_Capacities_Calculate_M1Cmi0_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Cmi0 = 0.0;
          e1 = false;
          // Straight-line test at x05 with a 1% tolerance on the larger end, as in
          // Calculate_kcTable66.
          a = M1 - M0;
          b = M0 + a * x05;
          c = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M1));
          d = c / 100.0;
          if (System.Math.Abs(M05 - b) < d)
          {
            e1 = true;
          }
          pos0 = false;
          pos1 = false;
          // An end counts as near zero when it is below a thousandth of Mmax. With Mmax = 0
          // neither test can pass, since no magnitude is below zero.
          if (System.Math.Abs(M0) < System.Math.Abs(Mmax / 1000.0))
          {
            pos0 = true;
          }
          if (System.Math.Abs(M1) < System.Math.Abs(Mmax / 1000.0))
          {
            pos1 = true;
          }
          // Example: NEd = 500 becomes 0 here, so every branch below reduces to its axial-free
          // value. NEd = -100 with Ncri = 1000 contributes a ratio of 0.1.
          check = NEd;
          if (NEd > 0.0)
          {
            check = 0.0;
          }
          if (e1)
          {
            single_curvature = false;
            xx = 0.0;
            if (System.Math.Abs(M0) < 0.000000001 && System.Math.Abs(M1) < 0.000000001 && System.Math.Abs(Mmax) < 0.000000001)
            {
              xx = 1.0;
            }
            else
            {
              if (M0 * M1 > 0.0)
              {
                single_curvature = true;
              }
              xx = System.Math.Min(System.Math.Abs(M0), System.Math.Abs(M1));
              xx = xx / c;
              if (!single_curvature)
              {
                xx = xx * -1.0;
              }
            }
            // Example with ratio 0.1: equal same-sign ends (xx = 1) give 0.79 + 0.21 + 0.36 x 0.67
            // x 0.1 = 1.024, and fully reversed ends (xx = -1) give 0.58 - 0.048 = 0.532.
            Cmi0 = 0.79 + 0.21 * xx + 0.36 * (xx - 0.33) * (System.Math.Abs(check) / Ncri);
          }
          else if (pos0 & pos1)
          {
            // Both ends are near zero: the same half-linearity tests as Calculate_kcTable66 decide
            // between the two fixed slopes below.
            e1 = false;
            a = M05 - M0;
            b = M0 + a * (x025 / x05);
            c = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M05));
            d = c / 100.0;
            if (System.Math.Abs(M025 - b) < d)
            {
              e1 = true;
            }
            if (!e1)
            {
              a = M05 - M1;
              b = M1 + a * ((1.0 - x075) / (1.0 - x05));
              c = System.Math.Max(System.Math.Abs(M1), System.Math.Abs(M05));
              d = c / 100.0;
              if (System.Math.Abs(M075 - b) < d)
              {
                e1 = true;
              }
            }
            if (e1)
            {
              // Example with ratio 0.1: 0.982 when a half is linear, 1.003 when not.
              Cmi0 = 1.0 - 0.18 * (System.Math.Abs(check) / Ncri);
            }
            else
            {
              Cmi0 = 1.0 + 0.03 * (System.Math.Abs(check) / Ncri);
            }
          }
          else
          {
            nn = 0.0;
            // SM05 cancels against the pi^2 E I / L^2 used below. d therefore reduces to pi^2
            // |0.0642 M1 + 0.1047 GG + 0.0642 M0| / Mmax - 1, where GG is how far M05 lies above
            // the end-moment average.
            SM05 = System.Math.Pow(L, 2.0) / (E * I);
            GG = M05 - 0.5 * (M1 + M0);
            // Example: M0 = M1 = 100, M05 = 150, Mmax = 150 give GG = 50 and a sum of 6.42 + 5.235
            // + 6.42 = 18.075.
            XX = 0.0642 * M1 * SM05 + 0.1047 * GG * SM05 + 0.0642 * M0 * SM05;
            nn = XX;
            tol = 1E-13;
            // A zero Mmax would divide by zero below, so the result is set to 0.0 instead.
            if (System.Math.Abs(Mmax) < tol)
            {
              Cmi0 = 0.0;
            }
            else
            {
              d = System.Math.Pow(System.Math.PI, 2.0) * E * I * System.Math.Abs(nn) / (System.Math.Pow(L, 2.0) * Mmax) - 1.0;
              // Example continued: 9.8696 x 18.075 / 150 - 1 = 0.189, and with ratio 0.1 Cmi0 =
              // 1.019.
              Cmi0 = 1.0 + d * (System.Math.Abs(check) / Ncri);
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cmi0" 
            },
          new Object[] { 
            Cmi0 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes an equivalent uniform moment factor Cm from a moment diagram at five stations. A
    /// linear diagram uses 0.6 + 0.4 times the end ratio, floored at 0.4. Otherwise the formula
    /// depends on whether the mid moment is no larger than the larger end moment, on the ratio
    /// between them, on the end ratio's sign and on whether either half of the diagram is linear.
    /// </summary>
    public bool Calculate_M2Cm_OK(Double M0, Double M025, Double x025, Double M05, Double x05, Double M075, Double x075, Double M1, out Double Cm) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "M0", 
                       "M025", 
                       "x025", 
                       "M05", 
                       "x05", 
                       "M075", 
                       "x075", 
                       "M1" }, 
          new Object[] { M0, 
                       M025, 
                       x025, 
                       M05, 
                       x05, 
                       M075, 
                       x075, 
                       M1 });
      }
      
      Cm = 0.0;
      Boolean e1;
      Double R1;
      Double R2;
      Double dd;
      Double gg;
      Boolean single_curvature;
      Double XX;
      Boolean mom16;
      Double ee;
      Double ww;
      Double MMs;

      Eurocode3_Capacities_Calculate_M2Cm_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Cm = 0.0;
          e1 = false;
          // Straight-line test at x05 with a 1% tolerance on the larger end moment, as in
          // Calculate_kcTable66.
          R1 = M1 - M0;
          R2 = M0 + R1 * x05;
          dd = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M1));
          gg = dd / 100.0;
          if (System.Math.Abs(M05 - R2) < gg)
          {
            e1 = true;
          }
          single_curvature = false;
          XX = 0.0;
          // Signed end ratio as in Calculate_C1. It is computed for every diagram because the
          // non-linear branches also use it.
          if (System.Math.Abs(M0) < 0.000000001 && System.Math.Abs(M1) < 0.000000001)
          {
            XX = 1.0;
          }
          else
          {
            if (M0 * M1 > 0.0)
            {
              single_curvature = true;
            }
            XX = System.Math.Min(System.Math.Abs(M0), System.Math.Abs(M1));
            XX = XX / dd;
            if (!single_curvature)
            {
              XX = XX * -1.0;
            }
          }
          mom16 = false;
          MMs = 0.0;
          ww = 0.0;
          // ee is the end moment with the larger magnitude, keeping its sign; ties pick M0.
          ee = M0;
          if (System.Math.Abs(M1) > System.Math.Abs(M0))
          {
            ee = M1;
          }
          // When the mid moment is no larger than ee, MMs = M05 / ee, which lies between -1 and 1;
          // otherwise ww = ee / M05. Example: ends of 100 with M05 = 50 give MMs = 0.5, and M05 =
          // 200 gives ww = 0.5.
          if (System.Math.Abs(M05) <= System.Math.Abs(ee))
          {
            mom16 = true;
            if (System.Math.Abs(M05) < 0.0000000000001 && System.Math.Abs(ee) < 0.0000000000001)
            {
              // 2.0 marks an effectively zero diagram, a value no real ratio here can reach. It
              // sends Cm to 0.0, which the 0.4 floor below then raises.
              MMs = 2.0;
            }
            else
            {
              MMs = M05 / ee;
            }
          }
          else
          {
            ww = ee / M05;
          }
          if (e1)
          {
            // Example: ratio 1 gives 1.0; ratio -0.5 gives 0.4; ratio -1 gives 0.2, floored to
            // 0.4.
            Cm = 0.6 + 0.4 * XX;
            if (Cm < 0.4)
            {
              Cm = 0.4;
            }
          }
          else
          {
            // Reset e1 and reuse it for half-linearity: first half via x025 / x05, then second
            // half via (1 - x075) / (1 - x05).
            e1 = false;
            R1 = M05 - M0;
            R2 = M0 + R1 * (x025 / x05);
            dd = System.Math.Max(System.Math.Abs(M0), System.Math.Abs(M05));
            gg = dd / 100.0;
            if (System.Math.Abs(M025 - R2) < gg)
            {
              e1 = true;
            }
            if (!e1)
            {
              R1 = M05 - M1;
              R2 = M1 + R1 * ((1.0 - x075) / (1.0 - x05));
              dd = System.Math.Max(System.Math.Abs(M1), System.Math.Abs(M05));
              gg = dd / 100.0;
              if (System.Math.Abs(M075 - R2) < gg)
              {
                e1 = true;
              }
            }
            // The mid moment is within the end range. A non-negative MMs gives 0.2 + 0.8 MMs (MMs
            // = 0.5 gives 0.6). A negative MMs uses the end ratio's sign and e1 to pick one of
            // four expressions.
            if (mom16)
            {
              if (MMs >= 0.0)
              {
                if (MMs == 2.0)
                {
                  Cm = 0.0;
                }
                else
                {
                  Cm = 0.2 + 0.8 * MMs;
                }
              }
              else if (XX >= 0.0)
              {
                // Example: MMs = -0.5 with ratio 0.5 gives 0.1 + 0.4 = 0.5, or 0.4 when a half is
                // linear.
                Cm = 0.1 - 0.8 * MMs;
                if (e1)
                {
                  Cm = -(0.8 * MMs);
                }
              }
              else
              {
                // Example: MMs = -0.5 with ratio -0.5 gives 0.15 + 0.4 = 0.55, or 0.1 + 0.4 = 0.5
                // when a half is linear.
                Cm = 0.1 * (1.0 - XX) - 0.8 * MMs;
                if (e1)
                {
                  Cm = 0.2 * -XX - 0.8 * MMs;
                }
              }
              // The 0.4 floor covers only this within-range group; the branches below have none.
              if (Cm < 0.4)
              {
                Cm = 0.4;
              }
            }
            else if (ww >= 0.0)
            {
              // The mid moment is beyond the ends, with the same sign as ee. Example: ww = 0.5
              // gives 0.975, or 0.95 when a half is linear.
              Cm = 0.95 + 0.05 * ww;
              if (e1)
              {
                Cm = 0.9 + 0.1 * ww;
              }
            }
            else if (XX >= 0.0)
            {
              // An opposite-sign ee with a non-negative end ratio applies the same two expressions
              // as the branch above.
              Cm = 0.95 + 0.05 * ww;
              if (e1)
              {
                Cm = 0.9 + 0.1 * ww;
              }
            }
            else
            {
              // A negative end ratio scales ww by (1 + 2 x ratio). A ratio of -0.5 makes that
              // factor zero, giving 0.95, or 0.9 when a half is linear.
              Cm = 0.95 + 0.05 * ww * (1.0 + 2.0 * XX);
              if (e1)
              {
                Cm = 0.9 + 0.1 * ww * (1.0 + 2.0 * XX);
              }
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cm" 
            },
          new Object[] { 
            Cm 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Axial resistance A fy / gammaM. Example: 6800 x 355 / 1.0 = 2,414,000.
    /// </summary>
    public bool Calculate_NRd_OK(Double A, Double fy, Double gammaM, out Double NRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "A", 
                       "fy", 
                       "gammaM" }, 
          new Object[] { A, 
                       fy, 
                       gammaM });
      }
      
      NRd = 0.0;

      Eurocode3_Capacities_Calculate_NRd_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          NRd = A * fy / gammaM;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "NRd" 
            },
          new Object[] { 
            NRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Bending resistance W fy / gammaM; W may be elastic, plastic or effective, as the caller
    /// chooses.
    /// </summary>
    public bool Calculate_MRd_OK(Double W, Double fy, Double gammaM, out Double MRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "W", 
                       "fy", 
                       "gammaM" }, 
          new Object[] { W, 
                       fy, 
                       gammaM });
      }
      
      MRd = 0.0;

      Eurocode3_Capacities_Calculate_MRd_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          MRd = W * fy / gammaM;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MRd" 
            },
          new Object[] { 
            MRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes shear areas and the web and flange section moduli for one section shape, picked by
    /// the first true flag in the order IorH, Channel, Box, Tshape. chiw is always 1.0, and bIt
    /// copies bItInn except for a box, which computes its own. With no shape flag set, Avz, Ww and
    /// Wfl stay 0.0 and Avy equals Awy. An elasticOnly request replaces the shape-based areas with
    /// the supplied Awz and Awy at the end.
    /// </summary>
    public bool Calculate_Avz_OK(Boolean IorH, Boolean Box, Boolean Channel, Boolean Tshape, Boolean Welded, Boolean elasticOnly, Boolean stfWeb, Double A, Double Awz, Double Awy, Double h, Double tw, Double bt, Double tt, Double bb, Double tb, Double r, Double eta, Double epsilon, Double stfSpace, Int32 Fclass, Int32 Wclass, out Double Ww, out Double Wfl, Double bItInn, out Double bIt, Double AvyInn, out Double Avy, out Double chiw, out Double Avz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "IorH", 
                       "Box", 
                       "Channel", 
                       "Tshape", 
                       "Welded", 
                       "elasticOnly", 
                       "stfWeb", 
                       "A", 
                       "Awz", 
                       "Awy", 
                       "h", 
                       "tw", 
                       "bt", 
                       "tt", 
                       "bb", 
                       "tb", 
                       "r", 
                       "eta", 
                       "epsilon", 
                       "stfSpace", 
                       "Fclass", 
                       "Wclass", 
                       "bItInn", 
                       "AvyInn" }, 
          new Object[] { IorH, 
                       Box, 
                       Channel, 
                       Tshape, 
                       Welded, 
                       elasticOnly, 
                       stfWeb, 
                       A, 
                       Awz, 
                       Awy, 
                       h, 
                       tw, 
                       bt, 
                       tt, 
                       bb, 
                       tb, 
                       r, 
                       eta, 
                       epsilon, 
                       stfSpace, 
                       Fclass, 
                       Wclass, 
                       bItInn, 
                       AvyInn });
      }
      
      Ww = 0.0;
      Wfl = 0.0;
      bIt = 0.0;
      Avy = 0.0;
      chiw = 0.0;
      Avz = 0.0;
      Double dw;
      Double d1;
      Double XX;
      Boolean e1;

      Eurocode3_Capacities_Calculate_Avz_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Ww = 0.0;
          Wfl = 0.0;
          bIt = bItInn;
          Avy = Awy;
          // A positive AvyInn overrides the Awy parameter. Avy already holds the incoming Awy, so
          // the override only affects the elasticOnly step at the end.
          if (AvyInn > 0.0)
          {
            Awy = AvyInn;
          }
          chiw = 1.0;
          Avz = 0.0;
          dw = 0.0;
          if (IorH)
          {
            // Clear web depth between the root radii.
            dw = h - tb - tt - r - r;
            if (!Welded)
            {
              d1 = 0.5 * (tt + tb);
              // Rolled I: the area minus both flanges, plus the web and root strip over the mean
              // flange thickness, floored at eta dw tw. Example: A = 6800, flanges 200 x 10, tw =
              // 10, r = 0, h = 300, eta = 1 give dw = 280 and Avz = 2800 + 100 = 2900, above the
              // 2800 floor. Avy = 6800 - 2800 = 4000.
              Avz = A - bt * tt - bb * tb + (tw + 2.0 * r) * d1;
              XX = eta * dw * tw;
              if (Avz < XX)
              {
                Avz = XX;
              }
              Avy = A - dw * tw;

            }
            else
            {
              Avy = A - dw * tw;
              Avz = eta * dw * tw;
            }
            // Web modulus tw dw^2 / 6, or / 4 when both the flange and web classes are 2 or lower.
            // In the example this gives 130,667 or 196,000.
            Ww = tw * System.Math.Pow(dw, 2.0) / 6.0;
            if (Fclass <= 2 && Wclass <= 2)
            {
              Ww = tw * System.Math.Pow(dw, 2.0) / 4.0;
            }
            // Flange modulus from the narrower flange and the summed thicknesses, / 4 when the
            // flange class alone is 2 or lower. Example: 200 x 400 / 4 = 20,000.
            Wfl = System.Math.Min(bt, bb) * System.Math.Pow(tt + tb, 2.0) / 6.0;
            if (Fclass <= 2)
            {
              Wfl = System.Math.Min(bt, bb) * System.Math.Pow(tt + tb, 2.0) / 4.0;
            }
          }
          else if (Channel)
          {
            dw = h - tb - tt - r - r;
            if (!Welded)
            {
              d1 = 0.5 * (tt + tb);
              // A rolled channel subtracts two top-flange widths over the mean thickness and adds
              // back the web plus one root radius.
              Avz = A - 2.0 * bt * d1 + (tw + r) * d1;
            }
            else
            {
              Avz = eta * dw * tw;
            }
            Avy = A - dw * tw;
            Ww = tw * System.Math.Pow(dw, 2.0) / 6.0;
            if (Fclass <= 2 && Wclass <= 2)
            {
              Ww = tw * System.Math.Pow(dw, 2.0) / 4.0;
            }
            Wfl = bt * System.Math.Pow(tt + tb, 2.0) / 6.0;
            if (Fclass <= 2)
            {
              Wfl = bt * System.Math.Pow(tt + tb, 2.0) / 4.0;
            }
          }
          else if (Box)
          {
            dw = h - tb - tt;
            e1 = false;
            // e1 means all three thicknesses agree within 1% of tt.
            if (System.Math.Abs(tt - tb) < tt / 100.0 && System.Math.Abs(tt - tw) < tt / 100.0)
            {
              e1 = true;
            }
            if (!Welded & e1)
            {
              // A rolled box of uniform thickness splits the area by the side proportions.
              // Example: A = 4000, h = 200, bt = 100 give Avz = 2666.7 and Avy = 1333.3.
              Avz = A * h / (bt + h);
              Avy = A * bt / (bt + h);
            }
            else
            {
              // Otherwise both webs, 2 tw, carry the vertical shear.
              Avz = eta * dw * (2.0 * tw);
              Avy = A - dw * (2.0 * tw);
            }
            Ww = 2.0 * tw * System.Math.Pow(dw, 2.0) / 6.0;
            if (Fclass <= 2 && Wclass <= 2)
            {
              Ww = 2.0 * tw * System.Math.Pow(dw, 2.0) / 4.0;
            }
            Wfl = (tt + tb) * System.Math.Pow(bt, 2.0) / 6.0;
            if (Fclass <= 2)
            {
              Wfl = (tt + tb) * System.Math.Pow(bt, 2.0) / 4.0;
            }
            // Enclosed area between the wall midlines for the box; it replaces bItInn.
            bIt = (h - tt / 2.0 - tb / 2.0) * (bt - tw);
          }
          else if (Tshape)
          {
            // For a T the wider flange is taken as the flange, and equal widths choose tt. Ww and
            // Wfl stay 0.0 for this shape.
            XX = System.Math.Max(bb, bt);
            d1 = tt;
            if (bt < bb)
            {
              d1 = tb;
            }
            dw = h - d1;
            if (!Welded)
            {
              Avz = A - XX * d1 + (tw + 2.0 * r) * d1 / 2.0;
            }
            else
            {
              // A welded T uses the web down to the flange mid-thickness.
              Avz = tw * (h - d1 / 2.0);
            }
            Avy = A - dw * tw;
          }
          if ((IorH | Box | Channel | Tshape))
          {
            if (elasticOnly)
            {
              Avz = Awz;
              Avy = Awy;
              if (IorH)
              {
                // When the smaller flange area is at least 0.6 of the web area, the web alone is
                // the shear area. Example: 2000 / 2800 = 0.714 sets Avz = 2800.
                if (System.Math.Min(bt * tt, bb * tb) / (dw * tw) >= 0.6)
                {
                  Avz = dw * tw;
                }
              }
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Ww", 
            "Wfl", 
            "bIt", 
            "Avy", 
            "chiw", 
            "Avz" 
            },
          new Object[] { 
            Ww, 
            Wfl, 
            bIt, 
            Avy, 
            chiw, 
            Avz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Plastic shear resistance Av (fy / sqrt 3) / gammaM. Example: Av = 2900, fy = 355, gammaM =
    /// 1.0 give about 594,400.
    /// </summary>
    public bool Calculate_VplRd_OK(Double Av, Double fy, Double gammaM, out Double VRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Av", 
                       "fy", 
                       "gammaM" }, 
          new Object[] { Av, 
                       fy, 
                       gammaM });
      }
      
      VRd = 0.0;

      Eurocode3_Capacities_Calculate_VplRd_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          VRd = Av * (fy / System.Math.Sqrt(3.0)) / gammaM;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "VRd" 
            },
          new Object[] { 
            VRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Reduces VplRd for torsional shear stress: sqrt(1 - tautEd / (1.25 lm)) x VplRd, where lm =
    /// fy / sqrt 3 / gammaM. If the ratio exceeds 1, the result stays 0.0. Example: fy = 355 and
    /// gammaM = 1 give lm = 205; tautEd = 64 gives a ratio near 0.25 and a factor near 0.866.
    /// </summary>
    public bool Calculate_VplTRd626_OK(Double tautEd, Double fy, Double gammaM, Double VplRd, out Double VplTRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "tautEd", 
                       "fy", 
                       "gammaM", 
                       "VplRd" }, 
          new Object[] { tautEd, 
                       fy, 
                       gammaM, 
                       VplRd });
      }
      
      VplTRd = 0.0;
      Double lm;

      Eurocode3_Capacities_Calculate_VplTRd626_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          VplTRd = 0.0;
          lm = fy / System.Math.Sqrt(3.0) / gammaM;
          // A ratio of exactly 1 still passes and gives zero; a negative tautEd gives a factor
          // above 1.
          if (tautEd / (1.25 * lm) <= 1.0)
          {
            VplTRd = System.Math.Sqrt(1.0 - tautEd / (1.25 * lm)) * VplRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "VplTRd" 
            },
          new Object[] { 
            VplTRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Same as the previous rule, but also subtracts tauwEd / lm inside the factor. Example: tauwEd
    /// = 20.5 with the previous numbers gives 0.866 - 0.1 = 0.766. The subtraction can drive the
    /// result below zero.
    /// </summary>
    public bool Calculate_VplTRd627_OK(Double tautEd, Double tauwEd, Double fy, Double gammaM, Double VplRd, out Double VplTRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "tautEd", 
                       "tauwEd", 
                       "fy", 
                       "gammaM", 
                       "VplRd" }, 
          new Object[] { tautEd, 
                       tauwEd, 
                       fy, 
                       gammaM, 
                       VplRd });
      }
      
      VplTRd = 0.0;
      Double lm;

      Eurocode3_Capacities_Calculate_VplTRd627_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          VplTRd = 0.0;
          lm = fy / System.Math.Sqrt(3.0) / gammaM;
          if (tautEd / (1.25 * lm) <= 1.0)
          {
            VplTRd = (System.Math.Sqrt(1.0 - tautEd / (1.25 * lm)) - tauwEd / lm) * VplRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "VplTRd" 
            },
          new Object[] { 
            VplTRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Linear reduction (1 - tautEd / lm) x VplRd with no cut-off, so a tautEd above lm gives a
    /// negative result. Example: lm = 205 and tautEd = 41 give 0.8.
    /// </summary>
    public bool Calculate_VplTRd628_OK(Double tautEd, Double fy, Double gammaM, Double VplRd, out Double VplTRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "tautEd", 
                       "fy", 
                       "gammaM", 
                       "VplRd" }, 
          new Object[] { tautEd, 
                       fy, 
                       gammaM, 
                       VplRd });
      }
      
      VplTRd = 0.0;
      Double lm;

      Eurocode3_Capacities_Calculate_VplTRd628_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          lm = fy / System.Math.Sqrt(3.0) / gammaM;
          VplTRd = (1.0 - tautEd / lm) * VplRd;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "VplTRd" 
            },
          new Object[] { 
            VplTRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Checks bending and shear interaction for a web with flanges by composing other rules in a
    /// fixed order. The order is: flange-only plastic modulus, axial reduction of that flange
    /// resistance, full-section plastic modulus, axial reduction of the full resistance, the two
    /// ratios, then either the interaction value or the shear ratio alone. Each nested rule sets
    /// its own flag and writes its own reports, and a nested failure is wrapped again by this
    /// rule's handler.
    /// </summary>
    public bool Calculate_uf1993_1_5_sect7_OK(Boolean Box, Double d, Double tw, Double bteff, Double tt, Double bbeff, Double tb, Double bt, Double bb, Double A, Double NEd, Double VzEd, Double MyEd, Double fy, Double gammaM0, Double NtRd, Double VbwRd, out Double uf1993_1_5_sect7) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Box", 
                       "d", 
                       "tw", 
                       "bteff", 
                       "tt", 
                       "bbeff", 
                       "tb", 
                       "bt", 
                       "bb", 
                       "A", 
                       "NEd", 
                       "VzEd", 
                       "MyEd", 
                       "fy", 
                       "gammaM0", 
                       "NtRd", 
                       "VbwRd" }, 
          new Object[] { Box, 
                       d, 
                       tw, 
                       bteff, 
                       tt, 
                       bbeff, 
                       tb, 
                       bt, 
                       bb, 
                       A, 
                       NEd, 
                       VzEd, 
                       MyEd, 
                       fy, 
                       gammaM0, 
                       NtRd, 
                       VbwRd });
      }
      
      uf1993_1_5_sect7 = 0.0;
      Double wyp;
      Double wzp;
      Double tefWeb;
      Double hp;
      Boolean doubleSym;
      Double fr;
      Double ztp;
      Double MfRd;
      Double eq59;
      Double MplRd;
      Double bMean;
      Double tfMean;
      Double MplyRd;
      Double eta1bar;
      Double eta3bar;

      Eurocode3_Capacities_Calculate_Uf1993_1_5_Sect7_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          wyp = 0.0;
          wzp = 0.0;
          tefWeb = tw;
          hp = 0.0;
          uf1993_1_5_sect7 = 0.0;
          if (Box)
          {
            // A box has two webs, so their thicknesses are summed.
            tefWeb = 2.0 * tw;
          }
          doubleSym = false;
          fr = 0.0;
          // Dividing the web thickness by 100 leaves essentially the flanges, giving the
          // flange-only modulus; ztp is not used. The effective widths bteff and bbeff enter the
          // moduli, while the gross widths bt and bb are used for the axial reduction below.
          this.Calculate_plast2topIshape_OK(MyEd, doubleSym, d, tefWeb / 100.0, bteff, tt, bbeff, tb, fr, ref wyp, wzp, hp, out ztp);
          MfRd = wyp * fy / gammaM0;
          // NEd is passed as an absolute value, so the reduction does not depend on the sign of
          // the axial force.
          this.Calculate_eq59_OK(System.Math.Abs(NEd), bt * tt, bb * tb, fy, gammaM0, out eq59);
          MfRd = MfRd * eq59;
          // The second call, with the real web thickness, overwrites wyp with the full plastic
          // modulus. The helper assigns rather than adds, so the first result does not carry over.
          this.Calculate_plast2topIshape_OK(MyEd, doubleSym, d, tefWeb, bteff, tt, bbeff, tb, fr, ref wyp, wzp, hp, out ztp);
          MplRd = wyp * fy / gammaM0;
          bMean = (bt + bb) / 2.0;
          tfMean = (tt + tb) / 2.0;
          MplyRd = MplRd;
          // Mean flange width and thickness feed the axial reduction. Its output replaces MplRd,
          // while MplyRd keeps the unreduced value.
          this.Calculate_MNyRd636_OK(MplyRd, System.Math.Abs(NEd), NtRd, A, bMean, tfMean, out MplRd);
          this.Calculate_eta1bar_OK(System.Math.Abs(MyEd), MplRd, out eta1bar);
          this.Calculate_eta3bar_OK(System.Math.Abs(VzEd), VbwRd, out eta3bar);
          // When the moment ratio is at least the flange share MfRd / MplRd, the interaction value
          // applies. Otherwise the flanges alone carry the moment and the shear ratio is the
          // result. Example: MfRd / MplRd = 0.7 and eta1bar = 0.6 give eta3bar.
          if (eta1bar >= MfRd / MplRd)
          {
            this.Calculate_eq71_OK(eta1bar, eta3bar, MfRd, MplRd, out uf1993_1_5_sect7);
          }
          else
          {
            uf1993_1_5_sect7 = eta3bar;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "uf1993_1_5_sect7" 
            },
          new Object[] { 
            uf1993_1_5_sect7 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Same arithmetic as Calculate_MNyRd636_OK with the two local names swapped: a is the axial
    /// ratio and n is the capped web share. This copy sets the capacity flag, not the factor flag.
    /// </summary>
    public bool Eurocode3_Calculate_MNyRd636_OK(Double MplyRd, Double NEd, Double NplRd, Double A, Double b, Double tf, out Double MNyRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MplyRd", 
                       "NEd", 
                       "NplRd", 
                       "A", 
                       "b", 
                       "tf" }, 
          new Object[] { MplyRd, 
                       NEd, 
                       NplRd, 
                       A, 
                       b, 
                       tf });
      }
      
      MNyRd = 0.0;
      Double a;
      Double n;

      Eurocode3_Capacities_Eurocode3_Calculate_MNyRd636_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / NplRd;
          n = (A - 2.0 * b * tf) / A;
          if (n > 0.5)
          {
            n = 0.5;
          }
          // Example: a = 0.5 and n = 0.412 give 0.5 / 0.794 = 0.630 MplyRd, the same as the other
          // copy.
          MNyRd = MplyRd * (1.0 - a) / (1.0 - 0.5 * n);
          if (MNyRd > MplyRd)
          {
            MNyRd = MplyRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MNyRd" 
            },
          new Object[] { 
            MNyRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Minor-axis plastic moment under axial force. There is no reduction while the axial ratio a
    /// stays at or below the capped web share n; beyond that the result is MplzRd (1 - m^2) with m
    /// = (a - n) / (1 - n). Example: n = 0.412 and a = 0.6 give m = 0.32 and 0.898 MplzRd. A
    /// negative axial ratio always takes the no-reduction branch.
    /// </summary>
    public bool Eurocode3_Calculate_MNzRd637_OK(Double MplzRd, Double NEd, Double NplRd, Double A, Double b, Double tf, out Double MNzRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MplzRd", 
                       "NEd", 
                       "NplRd", 
                       "A", 
                       "b", 
                       "tf" }, 
          new Object[] { MplzRd, 
                       NEd, 
                       NplRd, 
                       A, 
                       b, 
                       tf });
      }
      
      MNzRd = 0.0;
      Double a;
      Double n;
      Double m;

      Eurocode3_Capacities_Eurocode3_Calculate_MNzRd637_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / NplRd;
          n = (A - 2.0 * b * tf) / A;
          if (n > 0.5)
          {
            n = 0.5;
          }
          MNzRd = 0.0;
          if (a <= n)
          {
            MNzRd = MplzRd;
          }
          else
          {
            m = (a - n) / (1.0 - n);
            MNzRd = MplzRd * (1.0 - System.Math.Pow(m, 2.0));
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MNzRd" 
            },
          new Object[] { 
            MNzRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Arithmetic identical to Eurocode3_Calculate_MNyRd636_OK, including the 0.5 cap on the web
    /// share and the cap at MplyRd; only the flag differs.
    /// </summary>
    public bool Eurocode3_Calculate_MNyRd639_OK(Double MplyRd, Double NEd, Double NplRd, Double A, Double b, Double tf, out Double MNyRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MplyRd", 
                       "NEd", 
                       "NplRd", 
                       "A", 
                       "b", 
                       "tf" }, 
          new Object[] { MplyRd, 
                       NEd, 
                       NplRd, 
                       A, 
                       b, 
                       tf });
      }
      
      MNyRd = 0.0;
      Double a;
      Double n;

      Eurocode3_Capacities_Eurocode3_Calculate_MNyRd639_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / NplRd;
          n = (A - 2.0 * b * tf) / A;
          if (n > 0.5)
          {
            n = 0.5;
          }
          MNyRd = MplyRd * (1.0 - a) / (1.0 - 0.5 * n);
          if (MNyRd > MplyRd)
          {
            MNyRd = MplyRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MNyRd" 
            },
          new Object[] { 
            MNyRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Minor-axis reduction in the same form as the major-axis rules, but with the share (A - 2 h
    /// tw) / A capped at 0.5. Example: A = 4000, h = 200, tw = 5 give 0.5, and an axial ratio of
    /// 0.3 then gives 0.7 / 0.75 = 0.933 MplzRd. For small ratios the result is capped at MplzRd.
    /// </summary>
    public bool Eurocode3_Calculate_MNzRd640_OK(Double MplzRd, Double NEd, Double NplRd, Double A, Double h, Double tw, out Double MNzRd) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MplzRd", 
                       "NEd", 
                       "NplRd", 
                       "A", 
                       "h", 
                       "tw" }, 
          new Object[] { MplzRd, 
                       NEd, 
                       NplRd, 
                       A, 
                       h, 
                       tw });
      }
      
      MNzRd = 0.0;
      Double a;
      Double n;

      Eurocode3_Capacities_Eurocode3_Calculate_MNzRd640_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / NplRd;
          n = (A - 2.0 * h * tw) / A;
          if (n > 0.5)
          {
            n = 0.5;
          }
          MNzRd = MplzRd * (1.0 - a) / (1.0 - 0.5 * n);
          if (MNzRd > MplzRd)
          {
            MNzRd = MplzRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "MNzRd" 
            },
          new Object[] { 
            MNzRd 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Biaxial bending use: (MyEd / MNyRd)^alpha + (MzEd / MNzRd)^beta. When this power sum exceeds
    /// 1, it is replaced by the plain sum of ratios if that is smaller, and the result is never
    /// below either single ratio. Example: ratios 0.6 and 0.5 with alpha = 2 and beta = 1 give 0.36
    /// + 0.5 = 0.86.
    /// </summary>
    public bool Eurocode3_Calculate_uf641_OK(Double MyEd, Double MzEd, Double MNyRd, Double MNzRd, Double alpha, Double beta, out Double uf) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "MyEd", 
                       "MzEd", 
                       "MNyRd", 
                       "MNzRd", 
                       "alpha", 
                       "beta" }, 
          new Object[] { MyEd, 
                       MzEd, 
                       MNyRd, 
                       MNzRd, 
                       alpha, 
                       beta });
      }
      
      uf = 0.0;
      Double ufsum;

      Eurocode3_Capacities_Eurocode3_Calculate_Uf641_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          uf = System.Math.Pow(MyEd / MNyRd, alpha) + System.Math.Pow(MzEd / MNzRd, beta);
          // Example: ratios 0.9 and 0.8 with both exponents 2 give 1.45. The plain sum 1.7 is
          // larger, so 1.45 stays.
          if (uf > 1.0)
          {
            ufsum = MyEd / MNyRd + MzEd / MNzRd;
            if (ufsum < uf)
            {
              uf = ufsum;
            }
          }
          // Ratios are signed, so a negative moment gives a negative ratio. A negative base with a
          // non-integer exponent makes Math.Pow return NaN; these comparisons are then false and
          // NaN is returned.
          if (MyEd / MNyRd > uf)
          {
            uf = MyEd / MNyRd;
          }
          if (MzEd / MNzRd > uf)
          {
            uf = MzEd / MNzRd;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "uf" 
            },
          new Object[] { 
            uf 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Stress check on an effective section. The axial use |NEd| / (Aeff fy / gammaM) is added to
    /// each bending use, where the bending moments include the shift NEd x eN. For a positive NEd
    /// the shift terms are dropped.
    /// </summary>
    public bool Eurocode3_Calculate_uf644_OK(Double NEd, Double MyEd, Double MzEd, Double eNy, Double eNz, Double Aeff, Double Weffy, Double Weffz, Double fy, Double gammaM, out Double ufaxial, out Double ufbendingy, out Double ufbendingz, out Double uf) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "NEd", 
                       "MyEd", 
                       "MzEd", 
                       "eNy", 
                       "eNz", 
                       "Aeff", 
                       "Weffy", 
                       "Weffz", 
                       "fy", 
                       "gammaM" }, 
          new Object[] { NEd, 
                       MyEd, 
                       MzEd, 
                       eNy, 
                       eNz, 
                       Aeff, 
                       Weffy, 
                       Weffz, 
                       fy, 
                       gammaM });
      }
      
      ufaxial = 0.0;
      ufbendingy = 0.0;
      ufbendingz = 0.0;
      uf = 0.0;
      Double sigy;
      Double a;
      Double b;
      Double c;

      Eurocode3_Capacities_Eurocode3_Calculate_Uf644_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          sigy = fy / gammaM;
          a = System.Math.Abs(NEd) / (Aeff * sigy);
          ufaxial = a;
          // Zeroes only the local copies of eNy and eNz; the caller's values are unchanged because
          // they are passed by value.
          if (NEd > 0.0)
          {
            eNy = 0.0;
            eNz = 0.0;
          }
          // Example: NEd = -1e5 and eNy = 10 add -1e6 to MyEd before the absolute value, so the
          // shift can raise or lower the use depending on MyEd's sign.
          b = System.Math.Abs(MyEd + NEd * eNy) / (Weffy * sigy);
          ufbendingy = b;
          c = System.Math.Abs(MzEd + NEd * eNz) / (Weffz * sigy);
          ufbendingz = c;
          uf = a + b + c;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "ufaxial", 
            "ufbendingy", 
            "ufbendingz", 
            "uf" 
            },
          new Object[] { 
            ufaxial, 
            ufbendingy, 
            ufbendingz, 
            uf 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Elastic critical moment pi^2 E Iz / L^2 x sqrt(Iw / Iz + L^2 G It / (pi^2 E Iz)), with G
    /// taken as 0.385 E and no moment-distribution factor applied. A zero Iz gives infinity or NaN
    /// rather than an exception.
    /// </summary>
    public bool Eurocode3_Calculate_Mcr_OK(Double Emodule, Double inertiaIz, Double inertiaIt, Double inertiaIw, Double lengthL, out Double Mcr) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Emodule", 
                       "inertiaIz", 
                       "inertiaIt", 
                       "inertiaIw", 
                       "lengthL" }, 
          new Object[] { Emodule, 
                       inertiaIz, 
                       inertiaIt, 
                       inertiaIw, 
                       lengthL });
      }
      
      Mcr = 0.0;
      Double G;
      Double a;
      Double b;
      Double c;

      Eurocode3_Capacities_Eurocode3_Calculate_Mcr_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {

          G = 0.385 * Emodule;
          a = System.Math.Pow(System.Math.PI, 2.0) * Emodule * inertiaIz / System.Math.Pow(lengthL, 2.0);
          b = inertiaIw / inertiaIz;
          c = System.Math.Pow(lengthL, 2.0) * G * inertiaIt / (System.Math.Pow(System.Math.PI, 2.0) * Emodule * inertiaIz);

          Mcr = a * System.Math.Sqrt(b + c);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Mcr" 
            },
          new Object[] { 
            Mcr 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Member interaction use as the sum of three terms, each also returned: |NEd| over chi NRk /
    /// gammaM, ky |MyEd + deltaMyEd| over chiLT MyRk / gammaM, and kz |MzEd + deltaMzEd| over MzRk
    /// / gammaM. Example: NEd = -500, chi NRk = 1000 and gammaM = 1 give an axial term of 0.5.
    /// </summary>
    public bool Eurocode3_Calculate_uf_633_OK(Double NEd, Double MyEd, Double deltaMyEd, Double MzEd, Double deltaMzEd, Double chi, Double NRk, Double chiLT, Double MyRk, Double MzRk, Double ky, Double kz, Double gammaM, out Double ufax, out Double ufmy, out Double ufmz, out Double uf) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "NEd", 
                       "MyEd", 
                       "deltaMyEd", 
                       "MzEd", 
                       "deltaMzEd", 
                       "chi", 
                       "NRk", 
                       "chiLT", 
                       "MyRk", 
                       "MzRk", 
                       "ky", 
                       "kz", 
                       "gammaM" }, 
          new Object[] { NEd, 
                       MyEd, 
                       deltaMyEd, 
                       MzEd, 
                       deltaMzEd, 
                       chi, 
                       NRk, 
                       chiLT, 
                       MyRk, 
                       MzRk, 
                       ky, 
                       kz, 
                       gammaM });
      }
      
      ufax = 0.0;
      ufmy = 0.0;
      ufmz = 0.0;
      uf = 0.0;

      Eurocode3_Capacities_Eurocode3_Calculate_Uf_633_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {

          ufax = System.Math.Abs(NEd) / (chi * NRk / gammaM);
          ufmy = ky * System.Math.Abs(MyEd + deltaMyEd) / (chiLT * MyRk / gammaM);
          ufmz = kz * System.Math.Abs(MzEd + deltaMzEd) / (MzRk / gammaM);
          uf = ufax + ufmy + ufmz;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "ufax", 
            "ufmy", 
            "ufmz", 
            "uf" 
            },
          new Object[] { 
            ufax, 
            ufmy, 
            ufmz, 
            uf 
            });
      }
      return ret_value;
    }
    
    public bool Calculate_sigmaxIorH_OK(Double N, Double My, Double Mz, Double A, Double Iy, Double Iz, Double hz, Double tw, Double bt, Double tt, Double bb, Double tb, Double zbot, out Double sigma) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "N", 
                       "My", 
                       "Mz", 
                       "A", 
                       "Iy", 
                       "Iz", 
                       "hz", 
                       "tw", 
                       "bt", 
                       "tt", 
                       "bb", 
                       "tb", 
                       "zbot" }, 
          new Object[] { N, 
                       My, 
                       Mz, 
                       A, 
                       Iy, 
                       Iz, 
                       hz, 
                       tw, 
                       bt, 
                       tt, 
                       bb, 
                       tb, 
                       zbot });
      }
      
      sigma = 0.0;
      Double ztop;
      Double sig00;
      Double sigtop;
      Double sigbot;
      Double Mztop;
      Double Mzbot;
      Double sigztop;
      Double sigzbot;
      Double sigtop2;
      Double sigbot2;
      Double sigmax1;
      Double sigmax2;

      Eurocode3_SectionStresses_Calculate_SigmaxIorH_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {

          ztop = 0.0;
          sigma = 0.0;
          // Distance from the axis to the top face; with hz = 300 and zbot = 150 it is 150.
          ztop = hz - zbot;
          sig00 = N / A;
          sigtop = My / Iy * ztop;
          sigbot = My / Iy * zbot;
          Mztop = Mz / Iz * (bt / 2.0);
          Mzbot = Mz / Iz * (bb / 2.0);
          // Top-flange tips subtract the My term; the two tips differ by the sign of the Mz term.
          sigztop = sig00 - sigtop - Mztop;
          sigzbot = sig00 - sigtop + Mztop;
          // Bottom-flange tips add the My term with the bottom distance. For a positive My the top
          // fibres therefore go negative and the bottom ones positive.
          sigtop2 = sig00 + sigbot - Mzbot;
          sigbot2 = sig00 + sigbot + Mzbot;
          sigmax1 = System.Math.Max(System.Math.Abs(sigztop), System.Math.Abs(sigzbot));
          sigmax2 = System.Math.Max(System.Math.Abs(sigtop2), System.Math.Abs(sigbot2));
          // Example: N = 0, Mz = 0, My = 1e8, Iy = 1e8 and zbot = ztop = 150 give 150 at every
          // tip.
          sigma = System.Math.Max(sigmax1, sigmax2);

        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma" 
            },
          new Object[] { 
            sigma 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// The same four-corner stress search for a box section, with one width by shared by both
    /// flanges.
    /// </summary>
    public bool Calculate_sigmaxBox_OK(Double N, Double My, Double Mz, Double A, Double Iy, Double Iz, Double hz, Double tw, Double tt, Double tb, Double by, Double zbot, out Double sigma) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "N", 
                       "My", 
                       "Mz", 
                       "A", 
                       "Iy", 
                       "Iz", 
                       "hz", 
                       "tw", 
                       "tt", 
                       "tb", 
                       "by", 
                       "zbot" }, 
          new Object[] { N, 
                       My, 
                       Mz, 
                       A, 
                       Iy, 
                       Iz, 
                       hz, 
                       tw, 
                       tt, 
                       tb, 
                       by, 
                       zbot });
      }
      
      sigma = 0.0;
      Double ztop;
      Double sig00;
      Double sigtop;
      Double sigbot;
      Double Mztop;
      Double sigztop;
      Double sigzbot;
      Double sigtop2;
      Double sigbot2;
      Double sigmax1;
      Double sigmax2;

      Eurocode3_SectionStresses_Calculate_SigmaxBox_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {

          sigma = 0.0;
          ztop = hz - zbot;
          sig00 = N / A;
          sigtop = My / Iy * ztop;
          sigbot = My / Iy * zbot;
          Mztop = Mz / Iz * (by / 2.0);
          sigztop = sig00 - sigtop - Mztop;
          sigtop2 = sig00 + sigbot - Mztop;
          sigzbot = sig00 - sigtop + Mztop;
          sigbot2 = sig00 + sigbot + Mztop;
          sigmax1 = System.Math.Max(System.Math.Abs(sigztop), System.Math.Abs(sigtop2));
          sigmax2 = System.Math.Max(System.Math.Abs(sigzbot), System.Math.Abs(sigbot2));
          sigma = System.Math.Max(sigmax1, sigmax2);

        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma" 
            },
          new Object[] { 
            sigma 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Corner stresses for a channel whose web is not centred. yleft is the distance to one side
    /// and by - yleft the distance to the other, so the Mz term differs at the two sides.
    /// </summary>
    public bool Calculate_sigmaxChan_OK(Double N, Double My, Double Mz, Double A, Double Iy, Double Iz, Double hz, Double tw, Double tf, Double by, Double zbot, Double yleft, out Double sigma) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "N", 
                       "My", 
                       "Mz", 
                       "A", 
                       "Iy", 
                       "Iz", 
                       "hz", 
                       "tw", 
                       "tf", 
                       "by", 
                       "zbot", 
                       "yleft" }, 
          new Object[] { N, 
                       My, 
                       Mz, 
                       A, 
                       Iy, 
                       Iz, 
                       hz, 
                       tw, 
                       tf, 
                       by, 
                       zbot, 
                       yleft });
      }
      
      sigma = 0.0;
      Double ztop;
      Double Rin;
      Double sig00;
      Double sigtop;
      Double sigbot;
      Double sigztop;
      Double sigzbot;
      Double sigtop2;
      Double sigbot2;
      Double sigmax1;
      Double sigmax2;

      Eurocode3_SectionStresses_Calculate_SigmaxChan_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {

          sigma = 0.0;
          Rin = by - yleft;
          ztop = hz - zbot;
          sig00 = N / A;
          sigtop = My / Iy * ztop;
          sigbot = My / Iy * zbot;
          sigztop = Mz / Iz * yleft;
          sigzbot = Mz / Iz * Rin;
          // sigtop2 and sigbot2 must be computed before sigzbot and sigztop are overwritten on the
          // next two lines, because they read the moment-only values those variables hold now.
          sigtop2 = sig00 + sigbot + sigzbot;
          sigbot2 = sig00 + sigbot - sigztop;
          sigzbot = sig00 - sigtop + sigzbot;
          sigztop = sig00 - sigtop - sigztop;
          sigmax1 = System.Math.Max(System.Math.Abs(sigztop), System.Math.Abs(sigzbot));
          sigmax2 = System.Math.Max(System.Math.Abs(sigtop2), System.Math.Abs(sigbot2));
          sigma = System.Math.Max(sigmax1, sigmax2);

        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma" 
            },
          new Object[] { 
            sigma 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Pipe stress: |N / A| plus the resultant moment sqrt(My^2 + Mz^2) over W, which assumes one
    /// modulus W for every bending direction. Example: My = 3e6, Mz = 4e6, W = 1e5 give 50 plus the
    /// axial part.
    /// </summary>
    public bool Calculate_sigmaxPipe_OK(Double N, Double My, Double Mz, Double A, Double W, out Double sigma) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "N", 
                       "My", 
                       "Mz", 
                       "A", 
                       "W" }, 
          new Object[] { N, 
                       My, 
                       Mz, 
                       A, 
                       W });
      }
      
      sigma = 0.0;
      Double sig00;
      Double sigMoment;

      Eurocode3_SectionStresses_Calculate_SigmaxPipe_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          sig00 = N / A;
          sigMoment = System.Math.Sqrt(System.Math.Pow(My, 2.0) + System.Math.Pow(Mz, 2.0)) / W;
          sigma = System.Math.Abs(sig00) + sigMoment;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma" 
            },
          new Object[] { 
            sigma 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// L-section stress at three points. Each point combines N / A with the y moment and the z
    /// moment, each over a given modulus or times a given distance over the inertia, and the
    /// largest magnitude is returned. The prime distances and the four moduli come from the
    /// caller's section data.
    /// </summary>
    public bool Calculate_sigmaxLsec_OK(Double N, Double My, Double Mz, Double A, Double Iy, Double Iz, Double Wy1, Double Wy2, Double Wz1, Double Wz2, Double gPrime, Double jPrime, Double kPrime3, out Double sigma) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "N", 
                       "My", 
                       "Mz", 
                       "A", 
                       "Iy", 
                       "Iz", 
                       "Wy1", 
                       "Wy2", 
                       "Wz1", 
                       "Wz2", 
                       "gPrime", 
                       "jPrime", 
                       "kPrime3" }, 
          new Object[] { N, 
                       My, 
                       Mz, 
                       A, 
                       Iy, 
                       Iz, 
                       Wy1, 
                       Wy2, 
                       Wz1, 
                       Wz2, 
                       gPrime, 
                       jPrime, 
                       kPrime3 });
      }
      
      sigma = 0.0;
      Double sig1;
      Double sig2;
      Double sig3;
      Double mm;

      Eurocode3_SectionStresses_Calculate_SigmaxLsec_OK_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Double NN0 = N / A;
          sig1 = NN0 + My / Wy2 - Mz / Iz * jPrime;
          sig2 = NN0 + My / Iy * kPrime3 + Mz / Wz2;
          sig3 = NN0 - My / Wy1 - Mz / Iz * gPrime;
          mm = System.Math.Max(System.Math.Abs(sig1), System.Math.Abs(sig2));
          sigma = System.Math.Max(mm, System.Math.Abs(sig3));
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma" 
            },
          new Object[] { 
            sigma 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Interaction factor kyy = Cmy CmLT muy / (1 - NEd / Ncry). Example: 0.9 x 1.0 x 0.95 / 0.8 =
    /// 1.069. NEd equal to Ncry gives infinity, and NEd above Ncry gives a negative result.
    /// </summary>
    public bool Calculate_M1kyy34(Double Cmy, Double CmLT, Double muy, Double NEd, Double Ncry, out Double kyy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "CmLT", 
                       "muy", 
                       "NEd", 
                       "Ncry" }, 
          new Object[] { Cmy, 
                       CmLT, 
                       muy, 
                       NEd, 
                       Ncry });
      }
      
      kyy = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kyy34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // gg falls toward zero as NEd approaches Ncry, raising kyy without limit.
          gg = 1.0 - NEd / Ncry;
          kyy = Cmy * CmLT * muy / gg;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyy" 
            },
          new Object[] { 
            kyy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kyz = Cmz muy / (1 - NEd / Ncrz), with the same divisor behaviour as kyy.
    /// </summary>
    public bool Calculate_M1kyz34(Double Cmz, Double muy, Double NEd, Double Ncrz, out Double kyz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "muy", 
                       "NEd", 
                       "Ncrz" }, 
          new Object[] { Cmz, 
                       muy, 
                       NEd, 
                       Ncrz });
      }
      
      kyz = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kyz34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncrz;
          kyz = Cmz * muy / gg;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyz" 
            },
          new Object[] { 
            kyz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzy = Cmy CmLT muz / (1 - NEd / Ncry); the divisor uses the y critical force even though
    /// this factor pairs with muz.
    /// </summary>
    public bool Calculate_M1kzy34(Double Cmy, Double CmLT, Double muz, Double NEd, Double Ncry, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "CmLT", 
                       "muz", 
                       "NEd", 
                       "Ncry" }, 
          new Object[] { Cmy, 
                       CmLT, 
                       muz, 
                       NEd, 
                       Ncry });
      }
      
      kzy = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kzy34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncry;
          kzy = Cmy * CmLT * muz / gg;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzz = Cmz muz / (1 - NEd / Ncrz).
    /// </summary>
    public bool Calculate_M1kzz34(Double Cmz, Double muz, Double NEd, Double Ncrz, out Double kzz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "muz", 
                       "NEd", 
                       "Ncrz" }, 
          new Object[] { Cmz, 
                       muz, 
                       NEd, 
                       Ncrz });
      }
      
      kzz = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kzz34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncrz;
          kzz = Cmz * muz / gg;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzz" 
            },
          new Object[] { 
            kzz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Like the first kyy form, but also divided by Cyy from Calculate_M1Cyy, so Cyy must be
    /// computed first. Example: Cyy = 1.0 leaves 1.069, and Cyy = 0.9 gives 1.188.
    /// </summary>
    public bool Calculate_M1kyy12(Double Cmy, Double CmLT, Double muy, Double NEd, Double Ncry, Double Cyy, out Double kyy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "CmLT", 
                       "muy", 
                       "NEd", 
                       "Ncry", 
                       "Cyy" }, 
          new Object[] { Cmy, 
                       CmLT, 
                       muy, 
                       NEd, 
                       Ncry, 
                       Cyy });
      }
      
      kyy = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kyy12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncry;
          kyy = Cmy * CmLT * (muy / gg) * (1.0 / Cyy);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyy" 
            },
          new Object[] { 
            kyy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kyz with the extra factor 0.6 sqrt(wz / wy) / Cyz, so Calculate_M1Cyz must run first.
    /// Example: wz = wy leaves 0.6 Cmz muy / (gg Cyz).
    /// </summary>
    public bool Calculate_M1kyz12(Double Cmz, Double muy, Double NEd, Double Ncrz, Double Cyz, Double wz, Double wy, out Double kyz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "muy", 
                       "NEd", 
                       "Ncrz", 
                       "Cyz", 
                       "wz", 
                       "wy" }, 
          new Object[] { Cmz, 
                       muy, 
                       NEd, 
                       Ncrz, 
                       Cyz, 
                       wz, 
                       wy });
      }
      
      kyz = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kyz12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncrz;
          kyz = Cmz * (muy / gg) * (1.0 / Cyz) * 0.6 * System.Math.Sqrt(wz / wy);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyz" 
            },
          new Object[] { 
            kyz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzy with the extra factor 0.6 sqrt(wy / wz) / Czy, using Czy from Calculate_M1Czy.
    /// </summary>
    public bool Calculate_M1kzy12(Double Cmy, Double CmLT, Double muz, Double NEd, Double Ncry, Double Czy, Double wy, Double wz, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "CmLT", 
                       "muz", 
                       "NEd", 
                       "Ncry", 
                       "Czy", 
                       "wy", 
                       "wz" }, 
          new Object[] { Cmy, 
                       CmLT, 
                       muz, 
                       NEd, 
                       Ncry, 
                       Czy, 
                       wy, 
                       wz });
      }
      
      kzy = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kzy12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncry;
          kzy = Cmy * CmLT * (muz / gg) * (1.0 / Czy) * 0.6 * System.Math.Sqrt(wy / wz);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzz divided by Czz from Calculate_M1Czz.
    /// </summary>
    public bool Calculate_M1kzz12(Double Cmz, Double muz, Double NEd, Double Ncrz, Double Czz, out Double kzz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "muz", 
                       "NEd", 
                       "Ncrz", 
                       "Czz" }, 
          new Object[] { Cmz, 
                       muz, 
                       NEd, 
                       Ncrz, 
                       Czz });
      }
      
      kzz = 0.0;
      Double gg;

      Eurocode3_UtilsKijFactors_Calculate_M1kzz12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          gg = 1.0 - NEd / Ncrz;
          kzz = Cmz * (muz / gg) * (1.0 / Czz);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzz" 
            },
          new Object[] { 
            kzz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Computes Cyy = 1 + (wy - 1)(a npl - bLT), floored at Wely / Wply, with a = 2 - 1.6 Cmy^2
    /// lamdaBarmax / wy - 1.6 Cmy^2 lamdaBarmax^2 / wy. Inputs come from Calculate_M1w,
    /// Calculate_M1npl and Calculate_M1bLT. Example: wy = 1 gives 1.0 for any other input, and the
    /// floor then only matters if Wely exceeds Wply.
    /// </summary>
    public bool Calculate_M1Cyy(Double wy, Double Cmy, Double lamdaBarmax, Double npl, Double bLT, Double Wely, Double Wply, out Double Cyy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "wy", 
                       "Cmy", 
                       "lamdaBarmax", 
                       "npl", 
                       "bLT", 
                       "Wely", 
                       "Wply" }, 
          new Object[] { wy, 
                       Cmy, 
                       lamdaBarmax, 
                       npl, 
                       bLT, 
                       Wely, 
                       Wply });
      }
      
      Cyy = 0.0;
      Double a;

      Eurocode3_UtilsKijFactors_Calculate_M1Cyy_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 2.0 - 1.6 * System.Math.Pow(Cmy, 2.0) * lamdaBarmax / wy - 1.6 * System.Math.Pow(Cmy, 2.0) * System.Math.Pow(lamdaBarmax, 2.0) / wy;
          Cyy = 1.0 + (wy - 1.0) * (a * npl - bLT);
          if (Cyy < Wely / Wply)
          {
            Cyy = Wely / Wply;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cyy" 
            },
          new Object[] { 
            Cyy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Cyz = 1 + (wz - 1)(a npl - cLT) with a = 2 - 14 Cmz^2 lamdaBarmax^2 / wz^5, floored at 0.6
    /// sqrt(wz / wy) Welz / Wplz. Example: wz = wy = 1.5 and Welz / Wplz = 0.67 give a floor of
    /// about 0.40.
    /// </summary>
    public bool Calculate_M1Cyz(Double wz, Double Cmz, Double lamdaBarmax, Double npl, Double cLT, Double wy, Double Welz, Double Wplz, out Double Cyz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "wz", 
                       "Cmz", 
                       "lamdaBarmax", 
                       "npl", 
                       "cLT", 
                       "wy", 
                       "Welz", 
                       "Wplz" }, 
          new Object[] { wz, 
                       Cmz, 
                       lamdaBarmax, 
                       npl, 
                       cLT, 
                       wy, 
                       Welz, 
                       Wplz });
      }
      
      Cyz = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M1Cyz_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 2.0 - 14.0 * System.Math.Pow(Cmz, 2.0) * System.Math.Pow(lamdaBarmax, 2.0) / System.Math.Pow(wz, 5.0);
          Cyz = 1.0 + (wz - 1.0) * (a * npl - cLT);
          b = 0.6 * System.Math.Sqrt(wz / wy) * (Welz / Wplz);
          if (Cyz < b)
          {
            Cyz = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cyz" 
            },
          new Object[] { 
            Cyz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Czy mirrors Cyz with y and z swapped: 14 Cmy^2 lamdaBarmax^2 / wy^5, dLT in place of cLT,
    /// and a floor of 0.6 sqrt(wy / wz) Wely / Wply.
    /// </summary>
    public bool Calculate_M1Czy(Double wy, Double Cmy, Double lamdaBarmax, Double npl, Double dLT, Double wz, Double Wely, Double Wply, out Double Czy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "wy", 
                       "Cmy", 
                       "lamdaBarmax", 
                       "npl", 
                       "dLT", 
                       "wz", 
                       "Wely", 
                       "Wply" }, 
          new Object[] { wy, 
                       Cmy, 
                       lamdaBarmax, 
                       npl, 
                       dLT, 
                       wz, 
                       Wely, 
                       Wply });
      }
      
      Czy = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M1Czy_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 2.0 - 14.0 * System.Math.Pow(Cmy, 2.0) * System.Math.Pow(lamdaBarmax, 2.0) / System.Math.Pow(wy, 5.0);
          Czy = 1.0 + (wy - 1.0) * (a * npl - dLT);
          b = 0.6 * System.Math.Sqrt(wy / wz) * (Wely / Wply);
          if (Czy < b)
          {
            Czy = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Czy" 
            },
          new Object[] { 
            Czy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Czz = 1 + (wz - 1)(a - eLT) npl, floored at Welz / Wplz. Unlike Cyy, the LT term is
    /// subtracted before multiplying by npl, so npl = 0 gives exactly 1.0 here, while Cyy would
    /// give 1 - (wy - 1) bLT.
    /// </summary>
    public bool Calculate_M1Czz(Double wz, Double Cmz, Double lamdaBarmax, Double npl, Double eLT, Double Welz, Double Wplz, out Double Czz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "wz", 
                       "Cmz", 
                       "lamdaBarmax", 
                       "npl", 
                       "eLT", 
                       "Welz", 
                       "Wplz" }, 
          new Object[] { wz, 
                       Cmz, 
                       lamdaBarmax, 
                       npl, 
                       eLT, 
                       Welz, 
                       Wplz });
      }
      
      Czz = 0.0;
      Double a;

      Eurocode3_UtilsKijFactors_Calculate_M1Czz_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 2.0 - 1.6 * System.Math.Pow(Cmz, 2.0) * lamdaBarmax / wz - 1.6 * System.Math.Pow(Cmz, 2.0) * System.Math.Pow(lamdaBarmax, 2.0) / wz;
          Czz = 1.0 + (wz - 1.0) * ((a - eLT) * npl);
          if (Czz < Welz / Wplz)
          {
            Czz = Welz / Wplz;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Czz" 
            },
          new Object[] { 
            Czz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// bLT = 0.5 aLT lamdaBar0^2 (MyEd / (chiLT MplyRd))(MzEd / MplzRd). Example: aLT = 0.9,
    /// lamdaBar0 = 0.5 and ratios 0.5 and 0.2 give 0.0113. There is no guard here, so zero
    /// resistances give infinity or NaN.
    /// </summary>
    public bool Calculate_M1bLT(Double aLT, Double lamdaBar0, Double MyEd, Double MzEd, Double chiLT, Double MplyRd, Double MplzRd, out Double bLT) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "aLT", 
                       "lamdaBar0", 
                       "MyEd", 
                       "MzEd", 
                       "chiLT", 
                       "MplyRd", 
                       "MplzRd" }, 
          new Object[] { aLT, 
                       lamdaBar0, 
                       MyEd, 
                       MzEd, 
                       chiLT, 
                       MplyRd, 
                       MplzRd });
      }
      
      bLT = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M1bLT_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = MyEd / (chiLT * MplyRd);
          b = MzEd / MplzRd;
          bLT = 0.5 * aLT * System.Math.Pow(lamdaBar0, 2.0) * a * b;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "bLT" 
            },
          new Object[] { 
            bLT 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// cLT = 10 aLT lamdaBar0^2 / (5 + lamdaBarz^4) x MyEd / (Cmy chiLT MplyRd), or 0.0 when |Cmy|
    /// chiLT MplyRd is not above 1e-13. The guard uses |Cmy| while the division uses the signed
    /// Cmy, so a negative Cmy flips the sign. Example: aLT 0.9, lamdaBar0 0.5, lamdaBarz 1 and
    /// ratio 0.5 give 0.1875.
    /// </summary>
    public bool Calculate_M1cLT(Double aLT, Double lamdaBar0, Double MyEd, Double lamdaBarz, Double Cmy, Double chiLT, Double MplyRd, out Double cLT) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "aLT", 
                       "lamdaBar0", 
                       "MyEd", 
                       "lamdaBarz", 
                       "Cmy", 
                       "chiLT", 
                       "MplyRd" }, 
          new Object[] { aLT, 
                       lamdaBar0, 
                       MyEd, 
                       lamdaBarz, 
                       Cmy, 
                       chiLT, 
                       MplyRd });
      }
      
      cLT = 0.0;
      Double a;
      Double b;
      Double check;

      Eurocode3_UtilsKijFactors_Calculate_M1cLT_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = System.Math.Pow(lamdaBar0, 2.0) / (5.0 + System.Math.Pow(lamdaBarz, 4.0));
          check = 1E-13;
          b = 0.0;
          cLT = 0.0;
          if (System.Math.Abs(Cmy) * chiLT * MplyRd > check)
          {
            b = MyEd / (Cmy * chiLT * MplyRd);
            cLT = 10.0 * aLT * a * b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "cLT" 
            },
          new Object[] { 
            cLT 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// dLT = 2 aLT lamdaBar0 / (0.1 + lamdaBarz^4) times the y ratio MyEd / (Cmy chiLT MplyRd)
    /// times the z ratio MzEd / (Cmz MplzRd). Each ratio stays 0 when its guard fails, which makes
    /// the whole product 0.
    /// </summary>
    public bool Calculate_M1dLT(Double aLT, Double lamdaBar0, Double MyEd, Double lamdaBarz, Double Cmy, Double chiLT, Double MplyRd, Double MzEd, Double Cmz, Double MplzRd, out Double dLT) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "aLT", 
                       "lamdaBar0", 
                       "MyEd", 
                       "lamdaBarz", 
                       "Cmy", 
                       "chiLT", 
                       "MplyRd", 
                       "MzEd", 
                       "Cmz", 
                       "MplzRd" }, 
          new Object[] { aLT, 
                       lamdaBar0, 
                       MyEd, 
                       lamdaBarz, 
                       Cmy, 
                       chiLT, 
                       MplyRd, 
                       MzEd, 
                       Cmz, 
                       MplzRd });
      }
      
      dLT = 0.0;
      Double a;
      Double b;
      Double c;
      Double check;

      Eurocode3_UtilsKijFactors_Calculate_M1dLT_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = lamdaBar0 / (0.1 + System.Math.Pow(lamdaBarz, 4.0));
          b = 0.0;
          c = 0.0;
          check = 1E-13;
          if (System.Math.Abs(Cmy) * chiLT * MplyRd > check)
          {
            b = MyEd / (Cmy * chiLT * MplyRd);
          }
          if (System.Math.Abs(Cmz) * MplzRd > check)
          {
            c = MzEd / (Cmz * MplzRd);
          }
          dLT = 2.0 * aLT * a * b * c;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "dLT" 
            },
          new Object[] { 
            dLT 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// eLT = 1.7 aLT lamdaBar0 / (0.1 + lamdaBarz^4) x MyEd / (Cmy chiLT MplyRd), or 0.0 when the
    /// same guard as cLT fails. Example: aLT 0.9, lamdaBar0 0.5, lamdaBarz 1 and ratio 0.5 give 1.7
    /// x 0.9 x 0.4545 x 0.5 = 0.348.
    /// </summary>
    public bool Calculate_M1eLT(Double aLT, Double lamdaBar0, Double MyEd, Double lamdaBarz, Double Cmy, Double chiLT, Double MplyRd, out Double eLT) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "aLT", 
                       "lamdaBar0", 
                       "MyEd", 
                       "lamdaBarz", 
                       "Cmy", 
                       "chiLT", 
                       "MplyRd" }, 
          new Object[] { aLT, 
                       lamdaBar0, 
                       MyEd, 
                       lamdaBarz, 
                       Cmy, 
                       chiLT, 
                       MplyRd });
      }
      
      eLT = 0.0;
      Double a;
      Double b;
      Double check;

      Eurocode3_UtilsKijFactors_Calculate_M1eLT_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = lamdaBar0 / (0.1 + System.Math.Pow(lamdaBarz, 4.0));
          check = 1E-13;
          b = 0.0;
          eLT = 0.0;
          if (System.Math.Abs(Cmy) * chiLT * MplyRd > check)
          {
            b = MyEd / (Cmy * chiLT * MplyRd);
            eLT = 1.7 * aLT * a * b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "eLT" 
            },
          new Object[] { 
            eLT 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Signed axial ratio NEd / (NRk / gammaM). Example: 500 / (2000 / 1.0) = 0.25.
    /// </summary>
    public bool Calculate_M1npl(Double NEd, Double NRk, Double gammaM, out Double npl) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "NEd", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { NEd, 
                       NRk, 
                       gammaM });
      }
      
      npl = 0.0;

      Eurocode3_UtilsKijFactors_Calculate_M1npl_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          npl = NEd / (NRk / gammaM);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "npl" 
            },
          new Object[] { 
            npl 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kyy = Cmy (1 + (lamdaBary - 0.2) n), capped at Cmy (1 + 0.8 n), with n = NEd / (chiy NRk /
    /// gammaM). For a positive n the cap applies once lamdaBary exceeds 1.0. Example: n = 0.3 and
    /// lamdaBary = 0.7 give 1.15 Cmy; lamdaBary = 1.5 gives 1.39, capped to 1.24 Cmy.
    /// </summary>
    public bool Calculate_M2B1kyy12(Double Cmy, Double lamdaBary, Double NEd, Double chiy, Double NRk, Double gammaM, out Double kyy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "lamdaBary", 
                       "NEd", 
                       "chiy", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { Cmy, 
                       lamdaBary, 
                       NEd, 
                       chiy, 
                       NRk, 
                       gammaM });
      }
      
      kyy = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kyy12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / (chiy * NRk / gammaM);
          b = Cmy * (1.0 + 0.8 * a);
          kyy = Cmy * (1.0 + (lamdaBary - 0.2) * a);
          if (kyy > b)
          {
            kyy = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyy" 
            },
          new Object[] { 
            kyy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzz with slope (2 lamdaBarz - 0.6) and cap Cmz (1 + 1.4 n); for a positive n the cap applies
    /// once lamdaBarz exceeds 1.0. Example: n = 0.3 and lamdaBarz = 0.7 give 1 + 0.8 x 0.3 = 1.24
    /// times Cmz.
    /// </summary>
    public bool Calculate_M2B1kzz12I(Double Cmz, Double lamdaBarz, Double NEd, Double chiz, Double NRk, Double gammaM, out Double kzz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "lamdaBarz", 
                       "NEd", 
                       "chiz", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { Cmz, 
                       lamdaBarz, 
                       NEd, 
                       chiz, 
                       NRk, 
                       gammaM });
      }
      
      kzz = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kzz12I_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / (chiz * NRk / gammaM);
          b = Cmz * (1.0 + 1.4 * a);
          kzz = Cmz * (1.0 + (2.0 * lamdaBarz - 0.6) * a);
          if (kzz > b)
          {
            kzz = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzz" 
            },
          new Object[] { 
            kzz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Same form as Calculate_M2B1kyy12 applied to the z axis: slope (lamdaBarz - 0.2) and cap 0.8
    /// n.
    /// </summary>
    public bool Calculate_M2B1kzz12RHS(Double Cmz, Double lamdaBarz, Double NEd, Double chiz, Double NRk, Double gammaM, out Double kzz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "lamdaBarz", 
                       "NEd", 
                       "chiz", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { Cmz, 
                       lamdaBarz, 
                       NEd, 
                       chiz, 
                       NRk, 
                       gammaM });
      }
      
      kzz = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kzz12RHS_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / (chiz * NRk / gammaM);
          b = Cmz * (1.0 + 0.8 * a);
          kzz = Cmz * (1.0 + (lamdaBarz - 0.2) * a);
          if (kzz > b)
          {
            kzz = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzz" 
            },
          new Object[] { 
            kzz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kyz is 0.6 kzz, so the kzz value must be computed first.
    /// </summary>
    public bool Calculate_M2B1kyz12(Double kzz, out Double kyz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "kzz" }, 
          new Object[] { kzz });
      }
      
      kyz = 0.0;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kyz12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          kyz = 0.6 * kzz;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyz" 
            },
          new Object[] { 
            kyz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzy is 0.6 kyy.
    /// </summary>
    public bool Calculate_M2B1kzy12(Double kyy, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "kyy" }, 
          new Object[] { kyy });
      }
      
      kzy = 0.0;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kzy12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          kzy = 0.6 * kyy;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzy = 1 - lamdaBarz a, floored at 1 - a, with a = 0.05 / (CmLT - 0.25) x n. For a positive a
    /// the floor applies once lamdaBarz exceeds 1.0. Example: CmLT = 1 and n = 0.3 give a = 0.02;
    /// lamdaBarz = 0.5 gives 0.99, and 1.5 gives 0.97, raised to 0.98. CmLT = 0.25 divides by zero.
    /// </summary>
    public bool Calculate_M2B2kzy34(Double lamdaBarz, Double CmLT, Double NEd, Double chiz, Double NRk, Double gammaM, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "lamdaBarz", 
                       "CmLT", 
                       "NEd", 
                       "chiz", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { lamdaBarz, 
                       CmLT, 
                       NEd, 
                       chiz, 
                       NRk, 
                       gammaM });
      }
      
      kzy = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B2kzy34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 0.05 / (CmLT - 0.25) * (NEd / (chiz * NRk / gammaM));
          b = 1.0 - a;
          kzy = 1.0 - lamdaBarz * a;
          if (kzy < b)
          {
            kzy = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Same as the previous rule with 0.1 in place of 0.05, for lamdaBarz of 0.4 or more. Below 0.4
    /// it takes the smaller of 0.6 + lamdaBarz and 1 - lamdaBarz a, without the 1 - a floor.
    /// Example: lamdaBarz = 0.2 and a = 0.04 give min(0.8, 0.992) = 0.8.
    /// </summary>
    public bool Calculate_M2B2kzy12(Double lamdaBarz, Double CmLT, Double NEd, Double chiz, Double NRk, Double gammaM, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "lamdaBarz", 
                       "CmLT", 
                       "NEd", 
                       "chiz", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { lamdaBarz, 
                       CmLT, 
                       NEd, 
                       chiz, 
                       NRk, 
                       gammaM });
      }
      
      kzy = 0.0;
      Double a;
      Double b;
      Double c;

      Eurocode3_UtilsKijFactors_Calculate_M2B2kzy12_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = 0.1 / (CmLT - 0.25) * (NEd / (chiz * NRk / gammaM));
          b = 1.0 - a;
          kzy = 0.0;
          if (lamdaBarz >= 0.4)
          {
            kzy = 1.0 - lamdaBarz * a;
            if (kzy < b)
            {
              kzy = b;
            }
          }
          else
          {
            kzy = 0.6 + lamdaBarz;
            c = 1.0 - lamdaBarz * a;
            if (kzy > c)
            {
              kzy = c;
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzz = Cmz (1 + 0.6 lamdaBarz n), capped at Cmz (1 + 0.6 n), so for a positive n the cap
    /// applies once lamdaBarz exceeds 1.0. Example: n = 0.3 and lamdaBarz = 0.5 give 1.09 Cmz.
    /// </summary>
    public bool Calculate_M2B1kzz34(Double Cmz, Double lamdaBarz, Double NEd, Double chiz, Double NRk, Double gammaM, out Double kzz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmz", 
                       "lamdaBarz", 
                       "NEd", 
                       "chiz", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { Cmz, 
                       lamdaBarz, 
                       NEd, 
                       chiz, 
                       NRk, 
                       gammaM });
      }
      
      kzz = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kzz34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / (chiz * NRk / gammaM);
          b = Cmz * (1.0 + 0.6 * a);
          kzz = Cmz * (1.0 + 0.6 * lamdaBarz * a);
          if (kzz > b)
          {
            kzz = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzz" 
            },
          new Object[] { 
            kzz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kyy in the same form as the previous kzz rule, using the y slenderness and chiy.
    /// </summary>
    public bool Calculate_M2B1kyy34(Double Cmy, Double lamdaBary, Double NEd, Double chiy, Double NRk, Double gammaM, out Double kyy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Cmy", 
                       "lamdaBary", 
                       "NEd", 
                       "chiy", 
                       "NRk", 
                       "gammaM" }, 
          new Object[] { Cmy, 
                       lamdaBary, 
                       NEd, 
                       chiy, 
                       NRk, 
                       gammaM });
      }
      
      kyy = 0.0;
      Double a;
      Double b;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kyy34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          a = NEd / (chiy * NRk / gammaM);
          b = Cmy * (1.0 + 0.6 * a);
          kyy = Cmy * (1.0 + 0.6 * lamdaBary * a);
          if (kyy > b)
          {
            kyy = b;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyy" 
            },
          new Object[] { 
            kyy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// In this form kyz equals kzz.
    /// </summary>
    public bool Calculate_M2B1kyz34(Double kzz, out Double kyz) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "kzz" }, 
          new Object[] { kzz });
      }
      
      kyz = 0.0;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kyz34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          kyz = kzz;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kyz" 
            },
          new Object[] { 
            kyz 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// kzy is 0.8 kyy.
    /// </summary>
    public bool Calculate_M2B1kzy34(Double kyy, out Double kzy) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "kyy" }, 
          new Object[] { kyy });
      }
      
      kzy = 0.0;

      Eurocode3_UtilsKijFactors_Calculate_M2B1kzy34_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          kzy = 0.8 * kyy;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "kzy" 
            },
          new Object[] { 
            kzy 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Classifies a tube from its ratio: class 1 up to 50 epsilon^2, class 2 up to 70, class 3 up
    /// to 90, otherwise class 4. Example: epsilon = 0.81 gives limits of 32.8, 45.9 and 59.0, so a
    /// ratio of 40 is class 2.
    /// </summary>
    public bool Table52_pipe(Double ctRatio, Double epsilon, out Int32 cocs) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "ctRatio", 
                       "epsilon" }, 
          new Object[] { ctRatio, 
                       epsilon });
      }
      
      cocs = 0;
      Double XX;

      Eurocode3_Table5_2_CrossSectionClassification_Table52_Pipe_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          cocs = 4;
          XX = System.Math.Pow(epsilon, 2.0);
          // The three ranges are disjoint, so at most one assignment fires; a NaN ratio matches
          // none and stays class 4.
          if (ctRatio <= 50.0 * XX)
          {
            cocs = 1;
          }
          if (ctRatio > 50.0 * XX && ctRatio <= 70.0 * XX)
          {
            cocs = 2;
          }
          if (ctRatio > 70.0 * XX && ctRatio <= 90.0 * XX)
          {
            cocs = 3;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "cocs" 
            },
          new Object[] { 
            cocs 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Classifies an internal compression part. sdCase 1 uses fixed limits of 72, 83 and 124
    /// epsilon, and sdCase 2 uses 33, 38 and 42 epsilon. Any other case derives the class 3 limit
    /// from psi and the class 2 and class 1 limits from alpha. Example: sdCase 1, epsilon 1 and
    /// ratio 80 give class 2.
    /// </summary>
    public bool Table52_1of3(Int32 sdCase, Double ctRatio, Double epsilon, Double psi, Double alpha, out Int32 cocs) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "sdCase", 
                       "ctRatio", 
                       "epsilon", 
                       "psi", 
                       "alpha" }, 
          new Object[] { sdCase, 
                       ctRatio, 
                       epsilon, 
                       psi, 
                       alpha });
      }
      
      cocs = 0;
      Double cr1;
      Double cr2;
      Double cr3;

      Eurocode3_Table5_2_CrossSectionClassification_Table52_1Of3_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          cocs = 4;
          if (sdCase == 1)
          {
            if (ctRatio <= 72.0 * epsilon)
            {
              cocs = 1;
            }
            if (ctRatio > 72.0 * epsilon && ctRatio <= 83.0 * epsilon)
            {
              cocs = 2;
            }
            if (ctRatio > 83.0 * epsilon && ctRatio <= 124.0 * epsilon)
            {
              cocs = 3;
            }
          }
          else if (sdCase == 2)
          {
            if (ctRatio <= 33.0 * epsilon)
            {
              cocs = 1;
            }
            if (ctRatio > 33.0 * epsilon && ctRatio <= 38.0 * epsilon)
            {
              cocs = 2;
            }
            if (ctRatio > 38.0 * epsilon && ctRatio <= 42.0 * epsilon)
            {
              cocs = 3;
            }
          }
          else
          {
            // Class 3 limit: 42 epsilon / (0.67 + 0.33 psi), or 62 epsilon (1 - psi) sqrt(-psi)
            // for psi of -1 or less. Example: psi = -1 gives 124 epsilon.
            cr1 = 42.0 * epsilon / (0.67 + 0.33 * psi);
            if (psi <= -1.0)
            {
              cr1 = 62.0 * epsilon * (1.0 - psi) * System.Math.Sqrt(-1.0 * psi);
            }
            // The class 2 and class 1 limits switch formulas at alpha = 0.5. Example: alpha = 0.5
            // gives 83 and 72 epsilon, matching sdCase 1, and alpha = 1 gives 38 and 33 epsilon,
            // matching sdCase 2. alpha = 0 divides to infinity, so any ratio within the class 3
            // limit becomes class 1.
            cr2 = 456.0 * epsilon / (13.0 * alpha - 1.0);
            if (alpha <= 0.5)
            {
              cr2 = 41.5 * epsilon / alpha;
            }
            cr3 = 396.0 * epsilon / (13.0 * alpha - 1.0);
            if (alpha <= 0.5)
            {
              cr3 = 36.0 * epsilon / alpha;
            }
            // The tighter tests run only inside the class 3 limit and are applied in the order 3,
            // 2, 1, so the strictest limit passed wins.
            if (ctRatio <= cr1)
            {
              cocs = 3;
              if (ctRatio <= cr2)
              {
                cocs = 2;
              }
              if (ctRatio <= cr3)
              {
                cocs = 1;
              }
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "cocs" 
            },
          new Object[] { 
            cocs 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Classifies an outstand part. sdCase 1 uses 9, 10 and 14 epsilon, and sdCase 2 uses 9 and 10
    /// epsilon over alpha and 21 epsilon sqrt(ksigma). Any other sdCase stays class 4. Example:
    /// sdCase 1, epsilon 1 and ratio 9.5 give class 2.
    /// </summary>
    public bool Table52_2of3(Int32 sdCase, Double ctRatio, Double epsilon, Double ksigma, Double alpha, out Int32 cocs) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "sdCase", 
                       "ctRatio", 
                       "epsilon", 
                       "ksigma", 
                       "alpha" }, 
          new Object[] { sdCase, 
                       ctRatio, 
                       epsilon, 
                       ksigma, 
                       alpha });
      }
      
      cocs = 0;

      Eurocode3_Table5_2_CrossSectionClassification_Table52_2Of3_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          cocs = 4;
          if (sdCase == 1)
          {
            if (ctRatio <= 9.0 * epsilon)
            {
              cocs = 1;
            }
            if (ctRatio > 9.0 * epsilon && ctRatio <= 10.0 * epsilon)
            {
              cocs = 2;
            }
            if (ctRatio > 10.0 * epsilon && ctRatio <= 14.0 * epsilon)
            {
              cocs = 3;
            }
          }
          else if (sdCase == 2)
          {
            if (ctRatio <= 9.0 * epsilon / alpha)
            {
              cocs = 1;
            }
            if (ctRatio > 9.0 * epsilon / alpha && ctRatio <= 10.0 * epsilon / alpha)
            {
              cocs = 2;
            }
            // If 21 epsilon sqrt(ksigma) is below 10 epsilon / alpha, the class 3 range is empty,
            // and a ratio past the class 2 limit is class 4.
            if (ctRatio > 10.0 * epsilon / alpha && ctRatio <= 21.0 * epsilon * System.Math.Sqrt(ksigma))
            {
              cocs = 3;
            }
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "cocs" 
            },
          new Object[] { 
            cocs 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Derives the stress ratio psi and the compressed fraction alpha used by Table52_1of3. psi =
    /// (|N| / A - |M| / Wy) / (|N| / A + |M| / Wy), and alpha = (0.5 d + 0.5 |N| / (tw fy) - tf) /
    /// h, capped at 1.0 but not floored.
    /// </summary>
    public bool calcPsiAlpha(Double fy, Double Ned, Double A, Double MyEd, Double Wy, Double d, Double h, Double tw, Double tf, out Double alpha, out Double psi) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "fy", 
                       "Ned", 
                       "A", 
                       "MyEd", 
                       "Wy", 
                       "d", 
                       "h", 
                       "tw", 
                       "tf" }, 
          new Object[] { fy, 
                       Ned, 
                       A, 
                       MyEd, 
                       Wy, 
                       d, 
                       h, 
                       tw, 
                       tf });
      }
      
      alpha = 0.0;
      psi = 0.0;
      Double c;
      Double Y;
      Double Mply;
      Double od;
      Double MinSig;

      Eurocode3_Table5_2_CrossSectionClassification_CalcPsiAlpha_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // The default -1.0 is kept when both stress parts are essentially zero; it matches what
          // pure bending gives, since a zero axial part makes psi = -1.
          psi = -1.0;
          c = 0.0;
          Y = System.Math.Abs(Ned) / A;
          Mply = System.Math.Abs(MyEd) / Wy;
          od = Mply + Y;
          MinSig = -1.0 * Mply + Y;
          if (od > 1E-10)
          {
            // Example: axial 50 and bending 150 give (50 - 150) / 200 = -0.5; pure axial gives
            // 1.0.
            psi = MinSig / od;
          }
          // c is fixed at 0 above. Example: d = 280, N = 0, tf = 10 and h = 300 give (140 - 10) /
          // 300 = 0.433.
          alpha = 1.0 / h * (0.5 * d + 0.5 * System.Math.Abs(Ned) / (tw * fy) - (tf + c));
          if (alpha > 1.0)
          {
            alpha = 1.0;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "alpha", 
            "psi" 
            },
          new Object[] { 
            alpha, 
            psi 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Rotates the moments at the five stations into principal axes and tracks the signed largest
    /// magnitude about each axis. The moments are passed by reference, so the caller's moments
    /// are converted.
    /// </summary>
    public bool Local2Principal(ref Double My0, ref Double My1, ref Double My025, ref Double My05, ref Double My075, ref Double Mymax, ref Double Mz0, ref Double Mz1, ref Double Mz025, ref Double Mz05, ref Double Mz075, ref Double Mzmax, Double theta) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "My0", 
                       "My1", 
                       "My025", 
                       "My05", 
                       "My075", 
                       "Mymax", 
                       "Mz0", 
                       "Mz1", 
                       "Mz025", 
                       "Mz05", 
                       "Mz075", 
                       "Mzmax", 
                       "theta" }, 
          new Object[] { My0, 
                       My1, 
                       My025, 
                       My05, 
                       My075, 
                       Mymax, 
                       Mz0, 
                       Mz1, 
                       Mz025, 
                       Mz05, 
                       Mz075, 
                       Mzmax, 
                       theta });
      }
      
      Double M0;
      Double M1;

      Eurocode3_Table5_2_CrossSectionClassification_Local2Principal_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // M0 and M1 copy the station-0 pair before the call whose outputs write back into My0
          // and Mz0.
          M0 = My0;
          M1 = Mz0;
          // Outputs come back as (Mv, Mu) and land in (Mz0, My0). After this call the My variables
          // hold Mu and the Mz variables hold Mv, and every station follows the same mapping.
          this.MyMztoPrincipal(M0, M1, theta, out Mz0, out My0);
          // The incoming Mymax and Mzmax are overwritten from station 0, not compared, so their
          // input values do not matter.
          Mymax = My0;
          Mzmax = Mz0;
          M0 = My025;
          M1 = Mz025;
          this.MyMztoPrincipal(M0, M1, theta, out Mz025, out My025);
          // Strict greater-than keeps the earlier station on ties, and the stored maximum keeps
          // its sign. Example: rotated My values of 80, -120, 100, -60 and 30 at stations 0, 0.25,
          // 0.5, 0.75 and 1 give Mymax = -120.
          if (System.Math.Abs(My025) > System.Math.Abs(Mymax))
          {
            Mymax = My025;
          }
          if (System.Math.Abs(Mz025) > System.Math.Abs(Mzmax))
          {
            Mzmax = Mz025;
          }
          M0 = My05;
          M1 = Mz05;
          this.MyMztoPrincipal(M0, M1, theta, out Mz05, out My05);
          if (System.Math.Abs(My05) > System.Math.Abs(Mymax))
          {
            Mymax = My05;
          }
          if (System.Math.Abs(Mz05) > System.Math.Abs(Mzmax))
          {
            Mzmax = Mz05;
          }
          M0 = My075;
          M1 = Mz075;
          this.MyMztoPrincipal(M0, M1, theta, out Mz075, out My075);
          if (System.Math.Abs(My075) > System.Math.Abs(Mymax))
          {
            Mymax = My075;
          }
          if (System.Math.Abs(Mz075) > System.Math.Abs(Mzmax))
          {
            Mzmax = Mz075;
          }
          M0 = My1;
          M1 = Mz1;
          this.MyMztoPrincipal(M0, M1, theta, out Mz1, out My1);
          if (System.Math.Abs(My1) > System.Math.Abs(Mymax))
          {
            Mymax = My1;
          }
          if (System.Math.Abs(Mz1) > System.Math.Abs(Mzmax))
          {
            Mzmax = Mz1;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        // The outputs are all ref parameters, and the exit report lists none of them.
        rts.ExitPredicate(new String[] { 
            
            },
          new Object[] { 
            
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Rotates a moment pair by theta in radians, as Math.Cos and Math.Sin expect: Mu = My cos - Mz
    /// sin and Mv = Mz cos + My sin. The resultant magnitude is preserved. Example: theta = 0
    /// returns Mu = My and Mv = Mz; theta = pi / 2 gives Mu = -Mz and Mv = My.
    /// </summary>
    public bool MyMztoPrincipal(Double My, Double Mz, Double theta, out Double Mv, out Double Mu) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "My", 
                       "Mz", 
                       "theta" }, 
          new Object[] { My, 
                       Mz, 
                       theta });
      }
      
      Mv = 0.0;
      Mu = 0.0;

      Eurocode3_Table5_2_CrossSectionClassification_MyMztoPrincipal_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Mu = My * System.Math.Cos(theta) - Mz * System.Math.Sin(theta);
          Mv = Mz * System.Math.Cos(theta) + My * System.Math.Sin(theta);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Mv", 
            "Mu" 
            },
          new Object[] { 
            Mv, 
            Mu 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for a channel: by^2 hw^2 / 12 times the flange area times (3 F + 2 W) / (6
    /// F + W), where F and W are the flange and web areas and hw = hz - tf. Example: hz = 210, tf =
    /// 10, tw = 6, by = 80 give hw = 200, F = 800, W = 1200, a factor of 4800 / 6000 = 0.8, and Cw
    /// of about 1.37e10.
    /// </summary>
    public bool Eurocode3_CwChannel(Double hz, Double tw, Double tf, Double by, out Double Cw) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "hz", 
                       "tw", 
                       "tf", 
                       "by" }, 
          new Object[] { hz, 
                       tw, 
                       tf, 
                       by });
      }
      
      Cw = 0.0;
      Double hw;
      Double fweb;
      Double ffla;
      Double zz;
      Double ne;

      Eurocode3_WarpingConstants_Eurocode3_CwChannel_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          hw = hz - tf;
          ffla = by * tf;
          fweb = hw * tw;
          ne = System.Math.Pow(by, 2.0) * System.Math.Pow(hw, 2.0) / 12.0;
          // This factor is 0.5 when the web area is zero and approaches 2 as the flange area
          // vanishes.
          zz = (3.0 * ffla + 2.0 * fweb) / (6.0 * ffla + 1.0 * fweb);
          Cw = ne * ffla * zz;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cw" 
            },
          new Object[] { 
            Cw 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for a rectangular bar: d^3 b^3 / 144 x (d^2 - b^2) / (d^2 + b^2). A square
    /// bar gives 0, and swapping d and b flips the sign. Example: d = 100 and b = 10 give 6.94e6 x
    /// 0.980 = about 6.81e6.
    /// </summary>
    public bool Eurocode3_CwBar(Double d, Double b, out Double Cw) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "d", 
                       "b" }, 
          new Object[] { d, 
                       b });
      }
      
      Cw = 0.0;
      Double xxx;

      Eurocode3_WarpingConstants_Eurocode3_CwBar_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          xxx = (System.Math.Pow(d, 2.0) - System.Math.Pow(b, 2.0)) / (System.Math.Pow(d, 2.0) + System.Math.Pow(b, 2.0));
          Cw = 1.0 / 24.0 / 6.0 * System.Math.Pow(d, 3.0) * System.Math.Pow(b, 3.0) * xxx;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cw" 
            },
          new Object[] { 
            Cw 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for a box: ne^2 hw^2 / 24 (flange + web) times the square of (ne^2 web -
    /// hw^2 flange) / (ne^2 web + hw^2 flange), with ne = by - tw and hw measured between flange
    /// midlines. Mom picks the top flange thickness when positive and the bottom one otherwise,
    /// including zero. When ne^2 web equals hw^2 flange the constant is 0.
    /// </summary>
    public bool Eurocode3_CwBox(Double Mom, Double hz, Double tw, Double tt, Double tb, Double by, out Double Cw) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Mom", 
                       "hz", 
                       "tw", 
                       "tt", 
                       "tb", 
                       "by" }, 
          new Object[] { Mom, 
                       hz, 
                       tw, 
                       tt, 
                       tb, 
                       by });
      }
      
      Cw = 0.0;
      Double hw;
      Double flan;
      Double web;
      Double zz;
      Double ne;

      Eurocode3_WarpingConstants_Eurocode3_CwBox_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          hw = hz - tt / 2.0 - tb / 2.0;
          flan = 0.0;
          if (Mom > 0.0)
          {
            flan = tt * by;
          }
          else
          {
            flan = tb * by;
          }
          web = hw * tw;
          ne = by - tw;
          zz = System.Math.Pow(ne, 2.0) * System.Math.Pow(hw, 2.0) / 24.0;
          // ne is reused here for the shape ratio, which is squared below; its earlier meaning, by
          // - tw, is needed only on the line above.
          ne = (System.Math.Pow(ne, 2.0) * web - System.Math.Pow(hw, 2.0) * flan) / (System.Math.Pow(ne, 2.0) * web + System.Math.Pow(hw, 2.0) * flan);
          Cw = zz * (flan + web) * System.Math.Pow(ne, 2.0);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cw" 
            },
          new Object[] { 
            Cw 
            });
      }
      return ret_value;
    }
    
    public bool Eurocode3_CwIshape(Double Mom, Double hz, Double bt, Double tt, Double bb, Double tb, out Double Cw) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "Mom", 
                       "hz", 
                       "bt", 
                       "tt", 
                       "bb", 
                       "tb" }, 
          new Object[] { Mom, 
                       hz, 
                       bt, 
                       tt, 
                       bb, 
                       tb });
      }
      
      Cw = 0.0;
      Double hw;
      Double fa;
      Double fb;
      Double xx;

      Eurocode3_WarpingConstants_Eurocode3_CwIshape_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          hw = hz - tt / 2.0 - tb / 2.0;
          if (Mom > 0.0)
          {
            fa = tt * System.Math.Pow(bt, 3.0) / 12.0;
          }
          else
          {
            fa = tb * System.Math.Pow(bb, 3.0) / 12.0;
          }
          // -Mom > 0 is the negative-moment test; zero fails both tests.
          if (-Mom > 0.0)
          {
            fb = tt * System.Math.Pow(bt, 3.0) / 12.0;
          }
          else
          {
            fb = tb * System.Math.Pow(bb, 3.0) / 12.0;
          }
          // Example: both flanges 200 x 10 and hz = 300 give 6.67e6 for each flange and hw = 290,
          // so Cw = 84100 x 6.67e6 / 2 = about 2.80e11.
          xx = 1.0 / (fa / fb + 1.0);
          Cw = System.Math.Pow(hw, 2.0) * fa * xx;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cw" 
            },
          new Object[] { 
            Cw 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for an angle: (c1^3 t1^3 + c2^3 t2^3) / 36, with leg lengths measured to
    /// the other leg's midline. Example: hz = by = 100 and tw = tf = 10 give c1 = c2 = 95 and 2 x
    /// 857375 x 1000 / 36 = about 4.76e7.
    /// </summary>
    public bool Eurocode3_CwLsec(Double hz, Double tw, Double tf, Double by, out Double Cw) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "hz", 
                       "tw", 
                       "tf", 
                       "by" }, 
          new Object[] { hz, 
                       tw, 
                       tf, 
                       by });
      }
      
      Cw = 0.0;
      Double t1;
      Double c1;
      Double t2;
      Double c2;
      Double f1;
      Double f2;
      Double xx;

      Eurocode3_WarpingConstants_Eurocode3_CwLsec_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          t1 = tw;
          c1 = hz - tf / 2.0;
          t2 = tf;
          c2 = by - tw / 2.0;
          f1 = System.Math.Pow(c1, 3.0) * System.Math.Pow(t1, 3.0);
          f2 = System.Math.Pow(c2, 3.0) * System.Math.Pow(t2, 3.0);
          xx = (f1 + f2) / 36.0;
          Cw = xx;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Cw" 
            },
          new Object[] { 
            Cw 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant hw^2 bf^3 tf / 24 with hw = h + tf. Example: h = 280, bf = 200, tf = 10
    /// give 290^2 x 8e6 x 10 / 24 = about 2.80e11, the same as Eurocode3_CwIshape for that section.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_Symmetric_I(Double h, Double bf, Double tf, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "h", 
                       "bf", 
                       "tf" }, 
          new Object[] { h, 
                       bf, 
                       tf });
      }
      
      c_warp = 0.0;
      Double hw;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Symmetric_I_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          hw = h + tf;
          c_warp = System.Math.Pow(hw, 2.0) * System.Math.Pow(bf, 3.0) * tf / 24.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for a T: (bf^3 tf^3 + 4 web^3 tw^3) / 144 with web = hw + tf / 2. Example:
    /// bf = 200, tf = 10, hw = 195, tw = 10 give (8e9 + 3.2e10) / 144 = about 2.78e8.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_T_profile(Double hw, Double bf, Double tw, Double tf, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "hw", 
                       "bf", 
                       "tw", 
                       "tf" }, 
          new Object[] { hw, 
                       bf, 
                       tw, 
                       tf });
      }
      
      c_warp = 0.0;
      Double web;
      Double ew;
      Double schf;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_T_Profile_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          web = hw + tf / 2.0;
          ew = System.Math.Pow(bf, 3.0) * System.Math.Pow(tf, 3.0);
          schf = 4.0 * System.Math.Pow(web, 3.0) * System.Math.Pow(tw, 3.0);
          c_warp = (ew + schf) / 144.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Warping constant for a U: b^2 h^3 ts (3 h ts + 2 b tb) / (12 (6 h ts + b tb)). Here h is the
    /// side height to the bottom plate's midline and b is the bottom width between the side plates'
    /// midlines. Example: 105 tall, 110 wide, both thicknesses 10 give h = b = 100, 5e14 / 84000 =
    /// about 5.95e9.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_U_profile(Double h_sides_tot, Double b_bottom_tot, Double t_sides, Double t_bottom, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "h_sides_tot", 
                       "b_bottom_tot", 
                       "t_sides", 
                       "t_bottom" }, 
          new Object[] { h_sides_tot, 
                       b_bottom_tot, 
                       t_sides, 
                       t_bottom });
      }
      
      c_warp = 0.0;
      Double tfs;
      Double bbb;
      Double t_bot;
      Double t_sid;
      Double aa;
      Double bb;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_U_Profile_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          tfs = h_sides_tot - t_bottom / 2.0;
          bbb = b_bottom_tot - t_sides;
          t_bot = t_bottom;
          t_sid = t_sides;
          aa = System.Math.Pow(bbb, 2.0) * System.Math.Pow(tfs, 3.0) * t_sid * (3.0 * tfs * t_sid + 2.0 * bbb * t_bot);
          bb = 12.0 * (6.0 * tfs * t_sid + bbb * t_bot);
          c_warp = aa / bb;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Returns 0.0 for any inputs; b and t appear only in the entry report.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_Angle_equal_sides(Double b, Double t, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "b", 
                       "t" }, 
          new Object[] { b, 
                       t });
      }
      
      c_warp = 0.0;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Angle_Equal_Sides_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          c_warp = 0.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Returns 0.0 for any radius and thickness.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_hollow_circle(Double r, Double t, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "r", 
                       "t" }, 
          new Object[] { r, 
                       t });
      }
      
      c_warp = 0.0;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Hollow_Circle_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          c_warp = 0.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Returns 0.0 for any radius.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_solid_circle(Double r, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "r" }, 
          new Object[] { r });
      }
      
      c_warp = 0.0;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Solid_Circle_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          c_warp = 0.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Returns 0.0 for any dimensions, so the torsional buckling stress below gets no warping term
    /// from it.
    /// </summary>
    public bool Melvenix_Table10_Cwarp_hollow_box(Double b_tot, Double h_tot, Double tb, Double tt, Double tw1, Double tw2, out Double c_warp) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "b_tot", 
                       "h_tot", 
                       "tb", 
                       "tt", 
                       "tw1", 
                       "tw2" }, 
          new Object[] { b_tot, 
                       h_tot, 
                       tb, 
                       tt, 
                       tw1, 
                       tw2 });
      }
      
      c_warp = 0.0;

      MELVENIX_CG0128_Table10_WarpingConstants_Melvenix_Table10_Cwarp_Hollow_Box_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          c_warp = 0.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "c_warp" 
            },
          new Object[] { 
            c_warp 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Elastic column buckling stress: the fixed coefficient 9.8696 times E f_end I / (A L^2).
    /// Example: E = 210000, f_end = 1, I / A = 1600, L = 3000 give 9.8696 x 37.33 = about 368.
    /// </summary>
    public bool Melvenix_ElasticColumnBuckling_sigmaEC(Double E_module, Double f_end, Double inertia_I_net, Double area_A_net, Double length_L, out Double sigma_EC) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "E_module", 
                       "f_end", 
                       "inertia_I_net", 
                       "area_A_net", 
                       "length_L" }, 
          new Object[] { E_module, 
                       f_end, 
                       inertia_I_net, 
                       area_A_net, 
                       length_L });
      }
      
      sigma_EC = 0.0;

      MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticColumnBuckling_SigmaEC_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          sigma_EC = 9.869604401089358 * E_module * f_end * (inertia_I_net / (area_A_net * length_L * length_L));
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma_EC" 
            },
          new Object[] { 
            sigma_EC 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Elastic torsional buckling stress: G Isv / Ipol plus the same coefficient times f_end E
    /// c_warp / (Ipol L^2). With a c_warp of 0.0 from the table rules that return zero, only the
    /// first term remains.
    /// </summary>
    public bool Melvenix_ElasticTorsionalBuckling_sigmaET(Double E_module, Double G_module, Double f_end, Double inertia_Isv_net, Double inertia_Ipol_net, Double length_L, Double c_warp, out Double sigma_ET) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "E_module", 
                       "G_module", 
                       "f_end", 
                       "inertia_Isv_net", 
                       "inertia_Ipol_net", 
                       "length_L", 
                       "c_warp" }, 
          new Object[] { E_module, 
                       G_module, 
                       f_end, 
                       inertia_Isv_net, 
                       inertia_Ipol_net, 
                       length_L, 
                       c_warp });
      }
      
      sigma_ET = 0.0;

      MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticTorsionalBuckling_SigmaET_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          sigma_ET = G_module * inertia_Isv_net / inertia_Ipol_net + 9.869604401089358 * f_end * E_module * c_warp / (inertia_Ipol_net * length_L * length_L);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma_ET" 
            },
          new Object[] { 
            sigma_ET 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Combines the column and torsional stresses into a coupled value. With d = 1 - (y0^2 + z0^2)
    /// A / Ipol, a positive d gives the smaller root of d s^2 - (EC + ET) s + EC ET = 0; otherwise
    /// sigma_ET is returned.
    /// </summary>
    public bool Melvenix_ElasticColumnTorsionalBuckling_sigmaETF(Double y0, Double z0, Double area_A_net, Double inertia_Ipol_net, Double sigma_EC, Double sigma_ET, out Double sigma_ETF) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "y0", 
                       "z0", 
                       "area_A_net", 
                       "inertia_Ipol_net", 
                       "sigma_EC", 
                       "sigma_ET" }, 
          new Object[] { y0, 
                       z0, 
                       area_A_net, 
                       inertia_Ipol_net, 
                       sigma_EC, 
                       sigma_ET });
      }
      
      sigma_ETF = 0.0;
      Double c, d;

      MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticColumnTorsionalBuckling_SigmaETF_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          d = 1.0 - (y0 * y0 + z0 * z0) * area_A_net / inertia_Ipol_net;
          if (d > 0.0)
          {
            c = System.Math.Sqrt(System.Math.Pow(sigma_EC + sigma_ET, 2.0) - 4.0 * d * sigma_EC * sigma_ET);
            // Example: y0 = z0 = 0 gives d = 1 and the root min(EC, ET). With EC = 300 and ET =
            // 200, the square root is sqrt(250000 - 240000) = 100 and the result is (500 - 100) /
            // 2 = 200.
            sigma_ETF = (sigma_EC + sigma_ET - c) / (2.0 * d);
          }
          else
          {
            sigma_ETF = sigma_ET;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma_ETF" 
            },
          new Object[] { 
            sigma_ETF 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Elastic lateral-torsional stress f_end pi^2 E Iz c / (Z L^2), where c_param = sqrt(c_warp /
    /// Iz + Isv L^2 / (f_end Iz k (1 + v))) and k is the fixed coefficient 19.739. c_param is
    /// returned as well. A zero f_end or Iz gives infinity or NaN rather than an exception.
    /// </summary>
    public bool Melvenix_ElasticLateralTorsionalBuckling_sigmaEV(Double E_module, Double f_end, Double inertia_I_z, Double inertia_I_sv, Double secMod_Z_yc, Double length_L, Double c_warp, Double vPoisson, out Double sigma_EV, out Double c_param) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "E_module", 
                       "f_end", 
                       "inertia_I_z", 
                       "inertia_I_sv", 
                       "secMod_Z_yc", 
                       "length_L", 
                       "c_warp", 
                       "vPoisson" }, 
          new Object[] { E_module, 
                       f_end, 
                       inertia_I_z, 
                       inertia_I_sv, 
                       secMod_Z_yc, 
                       length_L, 
                       c_warp, 
                       vPoisson });
      }
      
      sigma_EV = 0.0;
      c_param = 0.0;

      MELVENIX_CG0128_5_3_BucklingModes_Melvenix_ElasticLateralTorsionalBuckling_SigmaEV_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          c_param = System.Math.Sqrt(c_warp / inertia_I_z + inertia_I_sv / (f_end * inertia_I_z) * length_L * length_L / (19.739208802178716 * (1.0 + vPoisson)));
          sigma_EV = f_end * System.Math.PI * System.Math.PI * E_module * inertia_I_z * c_param / (secMod_Z_yc * length_L * length_L);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "sigma_EV", 
            "c_param" 
            },
          new Object[] { 
            sigma_EV, 
            c_param 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Torsion constant (2 bf tf^3 + (h + tf) tw^3) / 3. Example: h = 280, bf = 200, tf = 10, tw =
    /// 8 give (400000 + 290 x 512) / 3 = about 182,800.
    /// </summary>
    public bool Melvenix_Table10_Isv_Symmetric_I(Double h, Double bf, Double tf, Double tw, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "h", 
                       "bf", 
                       "tf", 
                       "tw" }, 
          new Object[] { h, 
                       bf, 
                       tf, 
                       tw });
      }
      
      Isv = 0.0;
      Double h1;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Symmetric_I_Profile_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          h1 = h + tf;
          Isv = (2.0 * bf * System.Math.Pow(tf, 3.0) + h1 * System.Math.Pow(tw, 3.0)) / 3.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Torsion constant (bf tf^3 + (hw + tf / 2) tw^3) / 3. Example: bf = 200, tf = 10, hw = 195,
    /// tw = 10 give (200000 + 200000) / 3 = about 133,300.
    /// </summary>
    public bool Melvenix_Table10_Isv_T_profile(Double hw, Double bf, Double tw, Double tf, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "hw", 
                       "bf", 
                       "tw", 
                       "tf" }, 
          new Object[] { hw, 
                       bf, 
                       tw, 
                       tf });
      }
      
      Isv = 0.0;
      Double h1;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_T_Profile_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          h1 = hw + tf / 2.0;
          Isv = (bf * System.Math.Pow(tf, 3.0) + h1 * System.Math.Pow(tw, 3.0)) / 3.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Torsion constant (b tb^3 + 2 h ts^3) / 3, with the same midline dimensions as the U warping
    /// rule. Example: b = h = 100 and both thicknesses 10 give (100000 + 200000) / 3 = 100,000.
    /// </summary>
    public bool Melvenix_Table10_Isv_U_profile(Double h_sides_tot, Double b_bottom_tot, Double t_sides, Double t_bottom, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "h_sides_tot", 
                       "b_bottom_tot", 
                       "t_sides", 
                       "t_bottom" }, 
          new Object[] { h_sides_tot, 
                       b_bottom_tot, 
                       t_sides, 
                       t_bottom });
      }
      
      Isv = 0.0;
      Double tfs;
      Double b;
      Double t_bot;
      Double t_sid;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_U_Profile_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          tfs = h_sides_tot - t_bottom / 2.0;
          b = b_bottom_tot - t_sides;
          t_bot = t_bottom;
          t_sid = t_sides;
          Isv = (b * System.Math.Pow(t_bot, 3.0) + 2.0 * tfs * System.Math.Pow(t_sid, 3.0)) / 3.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Torsion constant 2 b t^3 / 3 for two legs. Example: b = 100, t = 10 give 66,667.
    /// </summary>
    public bool Melvenix_Table10_Isv_Angle_equal_sides(Double b, Double t, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "b", 
                       "t" }, 
          new Object[] { b, 
                       t });
      }
      
      Isv = 0.0;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Angle_Equal_Sides_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Isv = 2.0 * b * System.Math.Pow(t, 3.0) / 3.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Thin-wall tube torsion constant 2 pi r^3 t. Example: r = 100, t = 5 give about 3.14e7.
    /// </summary>
    public bool Melvenix_Table10_Isv_hollow_circle(Double r, Double t, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "r", 
                       "t" }, 
          new Object[] { r, 
                       t });
      }
      
      Isv = 0.0;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Hollow_Circle_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          Isv = 2.0 * System.Math.PI * System.Math.Pow(r, 3.0) * t;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Example: r = 10 gives pi x 10000 / 2 = about 15,708.
    /// </summary>
    public bool Melvenix_Table10_Isv_solid_circle(Double r, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "r" }, 
          new Object[] { r });
      }
      
      Isv = 0.0;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Solid_Circle_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          // Solid circle: Isv = pi r^4 / 2.
          Isv = System.Math.PI * System.Math.Pow(r, 4.0) / 2.0;
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Closed-section torsion constant: 4 h^2 b^2 divided by the sum of each wall's length over its
    /// thickness, with h and b measured between wall midlines. Example: 200 x 100 outside with all
    /// walls 10 gives h = 190, b = 90, a sum of 56 and about 2.09e7. A zero thickness makes its
    /// term infinite, so Isv becomes 0.
    /// </summary>
    public bool Melvenix_Table10_Isv_hollow_box(Double b_tot, Double h_tot, Double tb, Double tt, Double tw1, Double tw2, out Double Isv) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "b_tot", 
                       "h_tot", 
                       "tb", 
                       "tt", 
                       "tw1", 
                       "tw2" }, 
          new Object[] { b_tot, 
                       h_tot, 
                       tb, 
                       tt, 
                       tw1, 
                       tw2 });
      }
      
      Isv = 0.0;
      Double b;
      Double h;

      MELVENIX_CG0128_Table10_TorsionalConstants_Melvenix_Table10_Isv_Hollow_Box_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          h = h_tot - tt / 2.0 - tb / 2.0;
          b = b_tot - tw1 / 2.0 - tw2 / 2.0;
          Isv = 4.0 * h * h * b * b / (h / tw1 + h / tw2 + b / tt + b / tb);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "Isv" 
            },
          new Object[] { 
            Isv 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Reduced slenderness sqrt(ReH / sigmaE). Example: 355 / 1420 gives 0.5. A non-positive sigmaE
    /// gives NaN or infinity; the result feeds ElastoPlasticBucklingFactor.
    /// </summary>
    public bool ReducedSlendernessLambda(Double ReH, Double sigmaE, out Double lambda) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "ReH", 
                       "sigmaE" }, 
          new Object[] { ReH, 
                       sigmaE });
      }
      
      lambda = 0.0;

      MELVENIX_CG0128_Appendix_F_BucklingCapacity_ReducedSlendernessLambda_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          lambda = System.Math.Sqrt(ReH / sigmaE);
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "lambda" 
            },
          new Object[] { 
            lambda 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Reduction factor from the slenderness lambda and the curve pair from the buckling-curve
    /// table. With alpha and lambda_o both above zero it is the smaller root of lambda^2 k^2 - rad
    /// k + 1 = 0, where rad = 1 + alpha (lambda - lambda_o) + lambda^2. In both remaining branches
    /// it returns lambda itself.
    /// </summary>
    public bool ElastoPlasticBucklingFactor(Double lambda, Double lambda_o, Double alpha, out Double k_lambda) 
    { 
      var isExhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
      var rtsIsErrorLogged = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Logging;
      if (rtsIsErrorLogged)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
          new String[] { "lambda", 
                       "lambda_o", 
                       "alpha" }, 
          new Object[] { lambda, 
                       lambda_o, 
                       alpha });
      }
      
      k_lambda = 0.0;
      Double eta;
      Double rad;

      MELVENIX_CG0128_Appendix_F_BucklingCapacity_ElastoPlasticBucklingFactor_Executed = true;

      bool ret_value = true;
           
      if (ret_value)
      {
        
        if (rtsIsErrorLogged)
        {
          _TrueLog();
        }

        try
        {
          if (alpha > 0.0 && lambda_o > 0.0)
          {
            // Example: curve B (0.2, 0.35) with lambda = 1 gives eta = 0.28, rad = 2.28 and k =
            // (2.28 - 1.095) / 2 = about 0.593. At lambda = lambda_o, eta = 0 and k = 1.0.
            eta = alpha * (lambda - lambda_o);
            rad = 1.0 + eta + lambda * lambda;
            // lambda = 0 makes the divisor zero, and since the numerator is also zero when rad is
            // positive, the result is NaN.
            k_lambda = (rad - System.Math.Sqrt(rad * rad - 4.0 * lambda * lambda)) / (2.0 * lambda * lambda);
          }
          else if (lambda > lambda_o)
          {
            k_lambda = lambda;
          }
          else
          {
            k_lambda = lambda;
          }
        }
        catch (Exception __x)
        {
          _TrueActionExceptionLog(__x);
          
        }
      }
      else if (!ret_value)
      {
        
        
        if (rtsIsErrorLogged)
        {
          _FalseLog();
        }

        ret_value = false;
      }

      if (rtsIsErrorLogged)
      {
        rts.ExitPredicate(new String[] { 
            "k_lambda" 
            },
          new Object[] { 
            k_lambda 
            });
      }
      return ret_value;
    }
    
    /// <summary>
    /// Formats the exception message, source and stack trace, and logs the text when rts is set at
    /// the Logging or Tracing level. It always throws an ApplicationException carrying the text,
    /// with the caught exception as its inner exception. Only the buckling-curve lookup uses this
    /// helper.
    /// </summary>
    private void _PreActionExceptionLog(Exception  __x)
    {
      var s = String.Format ("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null)
      {
        if (rts.ServiceLevel == RuntimeServiceLevel.Logging || rts.ServiceLevel == RuntimeServiceLevel.Tracing)
        {
          rts.Logging.Log (s);
        }
      }
      throw new ApplicationException (s, __x);
    }
    
    /// <summary>
    /// Writes 'Condition = true' at the Logging level only; callers have already checked the level,
    /// so this test repeats theirs.
    /// </summary>
    private void _TrueLog()
    {
      if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Logging)
      {
        rts.Logging.Log ("Condition = true");
      }
    }
    
    /// <summary>
    /// Same as the pre-action helper but with a 'True action failed' label. Every computing rule
    /// except the lookup calls it from its catch block, so an exception there never becomes a false
    /// return.
    /// </summary>
    private void _TrueActionExceptionLog(Exception  __x)
    {
      var s = String.Format ("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null)
      {
        if (rts.ServiceLevel == RuntimeServiceLevel.Logging || rts.ServiceLevel == RuntimeServiceLevel.Tracing)
        {
          rts.Logging.Log (s);
        }
      }
      throw new ApplicationException (s, __x);
    }
    
    /// <summary>
    /// Writes 'Condition = false' at the Logging level only; in the lookup it runs for an
    /// unrecognised curve.
    /// </summary>
    private void _FalseLog()
    {
      if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Logging)
      {
        rts.Logging.Log ("Condition = false");
      }
    }
    
    /// <summary>
    /// A third variant of the log-and-throw pattern, with a 'False action failed' label; it uses
    /// the same level test and always throws.
    /// </summary>
    private void _FalseActionExceptionLog(Exception  __x)
    {
      var s = String.Format ("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
      if (rts != null)
      {
        if (rts.ServiceLevel == RuntimeServiceLevel.Logging || rts.ServiceLevel == RuntimeServiceLevel.Tracing)
        {
          rts.Logging.Log (s);
        }
      }
      throw new ApplicationException (s, __x);
    }
  }
}
