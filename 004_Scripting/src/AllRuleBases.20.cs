/*
 * Each public method here is one rule calculation, and all of them share the same shell. The shell
 * counts the messages that range checks add to the MessageLog, runs any prerequisite rules in a
 * short-circuit && chain, and then writes the formula's results into out parameters. The returned
 * bool reports only whether the checks and prerequisites passed. Rules feed each other: fL, fm and
 * SigmaLim feed Wel, while a0, kv, GetQfromfQ, fQ and c0 feed ax_ay_az. When the runtime service
 * rts is at the Exhaustive level, every rule traces entry inputs, a true or false branch and exit
 * outputs, so nested rules produce nested traces.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Model;



#region AllRuleBases Implementation

namespace Scripting
{
  public partial class AllRuleBases
  {


#pragma warning restore

    /// <summary>
    /// Computes ofL = 1 − 0.89·|iSigL|/iRy after checking iRy against 235..685, so the sign of
    /// iSigL does not matter. For iSigL = 100 and iRy = 355 the result is 1 − 89/355 ≈ 0.749. Wel
    /// runs this rule first and divides by its result, so an fL near zero (|iSigL| close to
    /// iRy/0.89) makes Wel very large.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL(int iMode, double iSigL, double iRy, out double ofL, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      // The tracing decision is taken once, so EnterPredicate and ExitPredicate are either both
      // called or both skipped; a null rts means no tracing at all.
      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iSigL", "iRy", "uMessageLog" }, new object[] { iMode, iSigL, iRy, uMessageLog });

      // The out parameters are assigned before the try block because C# requires them to be
      // definitely assigned on every path, including the path where the checks throw.
      ofL = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0;
      // This flag is set on entry, before any check, so it records that the rule was attempted
      // even when the rule then fails.
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_FL_Executed = true;
      try
      {
        oNumErr = 0;
        ofL = 0.0;
        // Snapshot of the log size. Every message the checks below append, whatever its kind,
        // later counts as one error.
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_NotStrictWithin("Ry", iRy, 235, 685, out nRes, uMessageLog);
        // oNumErr is the number of messages the range check added; zero means it appended nothing.
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL);
      }
      // The rule succeeds only when the checks added no messages, and the formula below runs only
      // on that path.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL = (oNumErr <= 0);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
          _TrueLog();
          
        try
        {
          ofL = 1.0 - 0.89 * Math.Abs(iSigL) / iRy;
          // This information message is appended after oNumErr was computed, so it never counts as
          // an error of this rule. A rule chained after this one takes its own snapshot of the log
          // size, so the message is not counted there either.
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [4.2];fL", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
        {
          // An exception in the formula is logged here but does not change the return value, which
          // the checks already decided; ofL keeps whatever it held when the exception occurred.
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL = false;
      }
      // Reports the final outputs on both branches, so a failed rule is traced with its outputs
      // still at zero.
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL)
        rts.ExitPredicate(new[] { "ofL", "oNumErr" }, new object[] { ofL, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL;

      #endregion
    }

    /// <summary>
    /// Computes oAs = iFs·√300·iGammaM/oSigmaLim. The fm rule first derives oFm from iRm and iRy,
    /// and SigmaLim then turns iRy and oFm into oSigmaLim. Example: iFs = 10, iGammaM = 1.02 and
    /// oSigmaLim = 200 give 10·17.32·1.02/200 ≈ 0.883.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As(int iMode, double iFs, double iGammaM, double iRm, double iRy, double iSigL, out double oAs, out double oSigmaLim, out double oFm, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iFs", "iGammaM", "iRm", "iRy", "iSigL", "uMessageLog" }, new object[] { iMode, iFs, iGammaM, iRm, iRy, iSigL, uMessageLog });

      oAs = 0.0; oSigmaLim = 0.0; oFm = 0.0; oNumErr = 0; int nErr = 0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As_Executed = true;
      try
      {
        oNumErr = 0;
        oAs = 0.0; oFm = 0.0; oSigmaLim = 0.0;
        nErr = uMessageLog.Count;
        // Nothing is checked between the snapshot and this difference, so oNumErr is zero here and
        // only the sub-rules in the chain below can fail this rule.
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As);
      }
      // The order matters because SigmaLim needs the oFm that fm produces. If fm fails, SigmaLim
      // is not called and oSigmaLim stays 0. Each sub-rule overwrites oNumErr with its own count,
      // so after a failure oNumErr holds the failing sub-rule's count.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As = (oNumErr <= 0) && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out oFm, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(iMode, iRy, oFm, out oSigmaLim, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
          _TrueLog();
          
        try
        {
          oAs = (iFs * Math.Sqrt(300) * iGammaM) / oSigmaLim;
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.2.2];As", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As)
        rts.ExitPredicate(new[] { "oAs", "oSigmaLim", "oFm", "oNumErr" }, new object[] { oAs, oSigmaLim, oFm, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As;

      #endregion
    }

    /// <summary>
    /// Computes oWel = 1000·iM·iKsp·iGammaM/(oFL·oSigmaLim) after checking iKsp against 1.0..1.2.
    /// The ksp rule yields 1.0, 1.03 or 1.15 for the profile types it handles, all inside that
    /// range. Example: iM = 5, iKsp = 1.15, iGammaM = 1.0, oFL = 0.75 and oSigmaLim = 200 give
    /// 5750/150 ≈ 38.3.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel(int iMode, double iM, double iGammaM, double iSigL, double iRm, double iRy, double iKsp, out double oWel, out double oSigmaLim, out double oFm, out double oFL, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iM", "iGammaM", "iSigL", "iRm", "iRy", "iKsp", "uMessageLog" }, new object[] { iMode, iM, iGammaM, iSigL, iRm, iRy, iKsp, uMessageLog });

      oWel = 0.0; oSigmaLim = 0.0; oFm = 0.0; oFL = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel_Executed = true;
      try
      {
        oNumErr = 0;
        oWel = 0.0; oFm = 0.0; oSigmaLim = 0.0; oFL = 0.0;
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_NotStrictWithin("ksp", iKsp, 1.0, 1.2, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel);
      }
      // fL runs first, then fm, then SigmaLim using fm's oFm. An earlier failure leaves the later
      // outputs at 0 and oNumErr set by the rule that failed.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel = (oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_fL(iMode, iSigL, iRy, out oFL, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out oFm, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(iMode, iRy, oFm, out oSigmaLim, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
          _TrueLog();
          
        try
        {
          // Double division does not throw, so an oFL or oSigmaLim of zero gives infinity or NaN
          // in oWel instead of reaching the catch below.
          oWel = (1000 * iM * iKsp * iGammaM) / (oFL * oSigmaLim);
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.6 [4.2];Wel", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel)
        rts.ExitPredicate(new[] { "oWel", "oSigmaLim", "oFm", "oFL", "oNumErr" }, new object[] { oWel, oSigmaLim, oFm, oFL, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel;

      #endregion
    }

    /// <summary>
    /// Computes oSigmax = iF/iAeff·10 once iAeff has passed its check against 0..1E+99. For iF = 50
    /// and iAeff = 20 the result is 50/20·10 = 25.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax(int iMode, double iF, double iAeff, int iType, double iLambda, double iRy, double iRm, out double oSigmax, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iF", "iAeff", "iType", "iLambda", "iRy", "iRm", "uMessageLog" }, new object[] { iMode, iF, iAeff, iType, iLambda, iRy, iRm, uMessageLog });

      oSigmax = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax_Executed = true;
      try
      {
        oNumErr = 0;
        oSigmax = 0.0;
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_StrictWithin("Aeff", iAeff, 0, 1E+99, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax);
      }
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax = (oNumErr <= 0);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
          _TrueLog();
          
        try
        {
          // Evaluation runs left to right: the division happens first and the factor 10 is applied
          // to its quotient.
          oSigmax = iF / iAeff * 10;
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [3.5.3];Sigmax", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax)
        rts.ExitPredicate(new[] { "oSigmax", "oNumErr" }, new object[] { oSigmax, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax;

      #endregion
    }

    /// <summary>
    /// Maps the stiffener profile type to oksp: FlatBar and AngleBar give 1.0, IProfile gives 1.03,
    /// and TProfile, UPanel and CProfile give 1.15. The enum's integer value is first checked to
    /// lie in 1..7 and to differ from 5. A value that passes the checks but matches none of the
    /// listed members leaves oksp at 0.0 while the rule still returns true.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp(int iMode, StiffenerTypeEnum iProfType, out double oksp, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iProfType", "uMessageLog" }, new object[] { iMode, iProfType, uMessageLog });

      oksp = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0; int nProfileType = 0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_Ksp_Executed = true;
      try
      {
        oNumErr = 0;
        oksp = 0.0;
        nErr = uMessageLog.Count;
        // The enum is cast to int so the numeric range and inequality checks can be applied to it.
        nProfileType = (int) iProfType;
        OBBEBEX_Check_Parameter_NotStrictWithin("ProfileType", nProfileType, 1, 7, out nRes, uMessageLog);
        // Both checks append to the same log, so a value that fails both adds two to oNumErr.
        OBBEBEX_Check_Parameter_NotEqual("ProfileType", nProfileType, 5, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp);
      }
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp = (oNumErr <= 0);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
          _TrueLog();
          
        try
        {
          if (iProfType == StiffenerTypeEnum.FlatBar || iProfType == StiffenerTypeEnum.AngleBar)
          {
            oksp = 1.0;
          }
          else if (iProfType == StiffenerTypeEnum.IProfile)
          {
            oksp = 1.03;
          }
          else if (iProfType == StiffenerTypeEnum.TProfile || iProfType == StiffenerTypeEnum.UPanel || iProfType == StiffenerTypeEnum.CProfile)
          {
            oksp = 1.15;
          }
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [4.5];ksp", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp)
        rts.ExitPredicate(new[] { "oksp", "oNumErr" }, new object[] { oksp, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_ksp;

      #endregion
    }

    /// <summary>
    /// Computes oAw = 10·iFs·iGamma·iGammaM/oTauLim. oTauLim comes from the TauLim rule, which
    /// takes iRy and the oFm that fm produced. Example: iFs = 20, iGamma = 1.0, iGammaM = 1.02 and
    /// oTauLim = 120 give 204/120 = 1.7.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_5_3_2_Aw(int iMode, double iFs, double iGammaM, double iGamma, double iRm, double iRy, out double oAw, out double oTauLim, out double oFm, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iFs", "iGammaM", "iGamma", "iRm", "iRy", "uMessageLog" }, new object[] { iMode, iFs, iGammaM, iGamma, iRm, iRy, uMessageLog });

      oAw = 0.0; oTauLim = 0.0; oFm = 0.0; oNumErr = 0; int nErr = 0; double oK = 0.0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_5_3_2_Aw_Executed = true;
      try
      {
        oNumErr = 0;
        oAw = 0.0; oFm = 0.0; oTauLim = 0.0;
        nErr = uMessageLog.Count;
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw);
      }
      // TauLim also writes a second value into the local oK, which this rule neither uses nor
      // returns. TauLim is called only when fm succeeded, because it needs fm's oFm.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw = (oNumErr <= 0) && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out oFm, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim(iMode, iRy, oFm, out oTauLim, out oK, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
          _TrueLog();
          
        try
        {
          oAw = (10 * iFs * iGamma * iGammaM) / oTauLim;
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [5.3.2];Aw", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw)
        rts.ExitPredicate(new[] { "oAw", "oTauLim", "oFm", "oNumErr" }, new object[] { oAw, oTauLim, oFm, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Aw;

      #endregion
    }

    /// <summary>
    /// Derives oa0 from the ship model. It first checks L, V and BUW against 0..1E+99 and LCG
    /// against 0..L. It then runs the cv, c0 and HighSpeedCoefficient rules in order, and finally
    /// combines cv with a speed ratio and a beam-based scale in the formula below.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0(int iMode, Ship shipHM, out double oa0, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0 = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "shipHM", "uMessageLog" }, new object[] { iMode, shipHM, uMessageLog });

      oa0 = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0; double cv = 0.0; double oV = 0.0; double displ = 0.0; double CBScale = 0.0; double ck0 = 0.0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_A0_Executed = true;
      try
      {
        oNumErr = 0;
        oa0 = 0.0;
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_StrictWithin("L", shipHM.MainDimensions.L, 0, 1E+99, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_StrictWithin("LCG", shipHM.MainDimensions.LCG, 0, shipHM.MainDimensions.L, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_StrictWithin("V", shipHM.GeneralShipData.V, 0, 1E+99, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_StrictWithin("BUW", shipHM.MainDimensions.BUW, 0, 1E+99, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0);
      }
      // c0 receives the service code in its string form. Any failure in this chain skips the
      // formula and leaves oa0 at 0.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0 = (oNumErr <= 0) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(iMode, shipHM.MainDimensions.L, shipHM.GeneralShipData.V, out cv, out oNumErr, uMessageLog) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, shipHM.MainDimensions.L, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), out ck0, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_HighSpeedCoefficient(iMode, shipHM.GeneralShipData.V, shipHM.MainDimensions.DisplacementHSLC, out oV, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
          _TrueLog();
          
        try
        {
          oa0 = ck0 * shipHM.MainDimensions.CbHSLC / (shipHM.MainDimensions.L*shipHM.MainDimensions.L) * Math.Pow((0.6*shipHM.GeneralShipData.V + 2.3 * Math.Sqrt(shipHM.MainDimensions.L)), 2);
          // The 0.1667 exponent works as a sixth root: for a DisplacementHSLC of 100, 100^0.1667 ≈
          // 2.155, so displ ≈ 15.43.
          displ = 7.16 * Math.Pow(shipHM.MainDimensions.DisplacementHSLC, 0.1667);
          oV = shipHM.GeneralShipData.V / displ;
          // Only BUW is range-checked here, not Bwl. Example: Bwl = 5, L = 30, LCG = 12 and BUW =
          // 5 give 3·25/(18·5) ≈ 0.833.
          CBScale = 3.0 * shipHM.MainDimensions.Bwl * shipHM.MainDimensions.Bwl / ((shipHM.MainDimensions.L - shipHM.MainDimensions.LCG) * shipHM.MainDimensions.BUW);
          // Continuing the example with V = 30 gives oV ≈ 30/15.43 ≈ 1.944 and CBScale^0.9 ≈
          // 0.849. With cv = 0.2, oa0 ≈ 0.2·1.944·0.849 ≈ 0.330.
          oa0 = cv * oV * Math.Pow(CBScale, 0.9);
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.1 [1.6.2];a0", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0 == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0 = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0)
        rts.ExitPredicate(new[] { "oa0", "oNumErr" }, new object[] { oa0, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0;

      #endregion
    }

    /// <summary>
    /// Computes the factor okv from where the position iXdL lies relative to the centre-of-gravity
    /// ratio LCG/L. It checks iXdL against 0..1 and both L and LCG against 0.1..999. fv0 is taken
    /// from HighSpeedCoefficient using iV0 and iDelta rather than the ship model's own speed and
    /// displacement.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv(int iMode, Ship shipHM, double iXdL, double iV0, double iDelta, out double okv, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "shipHM", "iXdL", "iV0", "iDelta", "uMessageLog" }, new object[] { iMode, shipHM, iXdL, iV0, iDelta, uMessageLog });

      okv = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0; double fv0 = 0.0; double oXdLCOG = 0.0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_Kv_Executed = true;
      try
      {
        oNumErr = 0;
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_NotStrictWithin("XdL", iXdL, 0, 1, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_NotStrictWithin("L", shipHM.MainDimensions.L, 0.1, 999, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_NotStrictWithin("LCG", shipHM.MainDimensions.LCG, 0.1, 999, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv);
      }
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv = (oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_HighSpeedCoefficient(iMode, iV0, iDelta, out fv0, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
          _TrueLog();
          
        try
        {
          oXdLCOG = shipHM.MainDimensions.LCG / shipHM.MainDimensions.L;
          // Example: LCG = 12 and L = 30 give a ratio of 0.4. Positions at or before the ratio
          // take the first branch; positions after it take the second.
          if (iXdL <= oXdLCOG)
          {
            // In this branch iXdL is at most the ratio, so the difference is never negative, and
            // both branches give 1 at iXdL equal to the ratio. Example: iXdL = 0.2 and fv0 = 2
            // give 1 + 0.2/10/2 = 1.01.
            okv = 1+Math.Max(0,(oXdLCOG-iXdL)/10/fv0);
          }
          else
          {
            // This value rises linearly to 2 at iXdL = 1; iXdL = 0.7 with a ratio of 0.4 gives 2 −
            // 0.3/0.6 = 1.5. The branch runs only when iXdL exceeds the ratio, so with iXdL at
            // most 1 the divisor 1 − ratio is positive.
            okv = 2-(1-iXdL)/(1-oXdLCOG);
          }

          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.2 [1.2.2];kv", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv)
        rts.ExitPredicate(new[] { "okv", "oNumErr" }, new object[] { okv, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv;

      #endregion
    }

    /// <summary>
    /// Computes ofQ = log10((25/iN)·iQ)/log10(Q0) after checking iN against 25..1000 and iQ against
    /// the two limits built below. Example: if the Q0 sub-rule returned 1e-8, then iN = 25 and iQ =
    /// 1e-5 give −5/−8 = 0.625. iN = 50 turns the product into 5e-6, giving ≈ −5.301/−8 ≈ 0.663.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ(int iMode, int iN, double iQ, out double ofQ, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "iN", "iQ", "uMessageLog" }, new object[] { iMode, iN, iQ, uMessageLog });

      ofQ = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0; double lowerQLimit = 0.0; double upperQLimit = 0.0; double Q0 = 0.0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_FQ_Executed = true;
      try
      {
        oNumErr = 0;
        ofQ = 0.0; Q0 = 0.0;
        nErr = uMessageLog.Count;
        // The limits are built with Math.Pow, so the accepted iQ range is 1e-8..1e-5.
        lowerQLimit = Math.Pow(10, -8);
        upperQLimit = Math.Pow(10, -5);
        OBBEBEX_Check_Parameter_NotStrictWithin("n", iN, 25, 1000, out nRes, uMessageLog);
        OBBEBEX_Check_Parameter_NotStrictWithin("Q", iQ, lowerQLimit, upperQLimit, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ);
      }
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ = (oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_Q0(iMode, out Q0, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
          _TrueLog();
          
        try
        {
          // 25.0 forces floating-point division. Integer 25/iN would truncate to 0 for any iN
          // above 25, and Math.Log10(0) returns negative infinity.
          ofQ = Math.Log10((25.0 / iN) * iQ) / Math.Log10(Q0);
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [2];fQ", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ)
        rts.ExitPredicate(new[] { "ofQ", "oNumErr" }, new object[] { ofQ, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ;

      #endregion
    }

    /// <summary>
    /// Combines a0, the kv factor (stored in ky), a Q looked up from iFQType, the fQ factor and
    /// c0's coefficient c1 into the three accelerations. a0 and kv read dimensions from shipHM,
    /// while c0 and the ax formula use the separate iL argument. The Q from GetQfromfQ must also
    /// pass fQ's range check, otherwise the whole rule fails.
    /// </summary>
    public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(int iMode, Ship shipHM, double iXdL, double iL, double iCB, double iB, double iV0, double iDelta, int iN, string iRSA, int iFQType, double iz, out double oax, out double oay, out double oaz, out double ofQ, out int oNumErr, MessageLog uMessageLog)
    {
      #region combine

      bool Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az = false;

      if (rts != null && rts.ExhaustiveEvaluation) { }

      var exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Exhaustive;

      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "iMode", "shipHM", "iXdL", "iL", "iCB", "iB", "iV0", "iDelta", "iN", "iRSA", "iFQType", "iz", "uMessageLog" }, new object[] { iMode, shipHM, iXdL, iL, iCB, iB, iV0, iDelta, iN, iRSA, iFQType, iz, uMessageLog });

      oax = 0.0; oay = 0.0; oaz = 0.0; ofQ = 0.0; oNumErr = 0; int nErr = 0; int nRes = 0; double c1 = 0.0; double a0 = 0.0; double ay1 = 0.0; double ay2 = 0.0; double ky = 0.0; double Q = 0.0;
      OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_Ax_Ay_Az_Executed = true;
      try
      {
        oNumErr = 0;
        nErr = uMessageLog.Count;
        OBBEBEX_Check_Parameter_StrictWithin("B", iB, 0, 1E+99, out nRes, uMessageLog);
        oNumErr = uMessageLog.Count - nErr;
      }
      catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
      {
        _PreActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az);
      }
      // The sub-rules run strictly in this order and stop at the first failure. In that case every
      // later output, including ofQ, stays at its initial 0, and oNumErr holds the failing
      // sub-rule's count.
      Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az = (oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_a0(iMode, shipHM, out a0, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_kv(iMode, shipHM, iXdL, iV0, iDelta, out ky, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_GetQfromfQ(iMode, iFQType, out Q, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_fQ(iMode, iN, Q, out ofQ, out oNumErr, uMessageLog) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out c1, out oNumErr, uMessageLog);

      if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
      {        
        if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
          _TrueLog();
          
        try
        {
          // Example: a0 = 0.330, ky = 1.5 and ofQ = 1 give oaz ≈ 0.495 and ay1 = 0.35·(1 + 0.495)
          // ≈ 0.523.
          oaz = a0 * ky * ofQ;
          ay1 = 0.35 * (1 + ky * a0) * ofQ;
          // With c1 = 3, iz = 2 and iB = 5 the term is 3·2/25 = 0.24. iB passed its check above,
          // which guards this division.
          ay2 = c1 * iz / (iB * iB) * ofQ;
          oay = Math.Max(ay1, ay2);
          // The 0.5 floor is applied after the fQ scaling and is not itself multiplied by fQ. In
          // the example, the maximum of 0.523 and 0.24 stays at 0.523.
          oay = Math.Max(oay, 0.5);

          oax = 5.8 * a0 * iz / iL * ofQ;
          // Unlike ay's floor, this floor scales with fQ. In the example, 5.8·0.330·2/30 ≈ 0.128
          // is raised to 0.3.
          oax = Math.Max(oax, 0.3*ofQ);
          if (iMode == 1) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.2 [2];Ax;Ay;Az", null);
        }
        catch (Exception ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
        {
          _TrueActionExceptionLog(ex_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az);
        }
      }
      else if (Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az == false)
      {
         if(exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
          _FalseLog();
          
         Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az = false;
      }
      if (exhaustive_evaluation_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az)
        rts.ExitPredicate(new[] { "oax", "oay", "oaz", "ofQ", "oNumErr" }, new object[] { oax, oay, oaz, ofQ, oNumErr });
      // Return Value
      return Sclt_true_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az;

      #endregion
    }

  }
}
#endregion
