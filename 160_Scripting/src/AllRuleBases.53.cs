using System;

//////////////// FOR GALDALOR.BRIX.Rules  
using GALDALOR.BRIX.Rules;
//////////////// FOR GALDALOR.BRIX.Rules.Runtime;  
using GALDALOR.BRIX.Rules.Runtime;

using RuleInterfaces.MELVENIX_RV5;

//////////////// HULL SERIVCE INTERFACE
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;



namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Runtime services used only for the debug trace. It may be null; every call on it below is
    /// guarded by viewRT, so a null value only means no trace.
    /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

    

    #region Implemented PRED - CWV_OK.hsr_ch4_sc4_loadcases_CWV_OKLCFFatigue
    
    /// <summary>
    /// Set to true as soon as the predicate is entered, before any condition is tested, so it shows
    /// that the rule was evaluated, not that it held. Nothing shown sets it back to false. The
    /// other _Executed flags work the same way.
    /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
    private bool CWV_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      // Tracing happens only when rts is present and at Debug level. Entry, true or false log, and
      // exit are all skipped together otherwise.
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
      // C# requires out values to be assigned on every path. Zeroing them first means a failed
      // rule returns 0, and the exit trace reports that 0.
      CWV = 0;
      double fP1f = 0;
      double fP2f = 0;
      double k = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      int LCF = 0;
      double fT = 0;
      double dTmin = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;
      // The out slot, not the name, picks the factor: CWV is the first output of
      // LoadCombinationFactorsFatigue_OK. The conditions short-circuit, so if the assessment is
      // not Buckling or any earlier check fails, later calls never run and CWV stays 0.
      result = ((assessment == AssessmentType.Buckling) && LC_OK(rlsdef, assessment, out LCF) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(LCF, 0f, 0f, fT, out CWV, out fP1f, out fP2f, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
      }
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      }
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV });
      return result;
    } // end of CWV_OK_Sub1
#endif

    



    #endregion Implemented PRED - CWV_OK

    #region Implemented PRED - CWV_OK.hsr_ch4_sc4_loadcases_CWV_OKLCF
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
    private bool CWV_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
      CWV = 0;
      double fP1f = 0;
      double fP2f = 0;
      double k = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      int LCF = 0;
      double fT = 0;
      double dTmin = 0;
      double L = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;
      // Yielding counterpart of CWV_OK_Sub1. L must be produced by L_1_minThk_OK before the
      // factors are computed, because it is passed in. CWV again takes the first output slot;
      // moving it to another out position would silently return a different factor.
      result = ((assessment == AssessmentType.Yielding) && LC_OK(rlsdef, assessment, out LCF) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L) && LoadCombinationFactors_OK(LCF, 0f, 0f, 0f, fT, L, out CWV, out fP1f, out fP2f, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // Direct calculated loads, when present, replace the rule value. They are indexed by the
          // raw dynLoadCaseNo, not by LCF, which is one lower for dynamic cases. If Cwv throws,
          // the assignment never happens, CWV keeps the rule value and the result stays true; the
          // exception is only logged.
          if (shipHM.DirectCalculatedLoads.HasData)
            CWV = shipHM.DirectCalculatedLoads.Cwv((int)(rlsdef.dynLoadCaseNo));
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV });
      return result;
    } // end of CWV_OK_Sub2
#endif

    



    #endregion Implemented PRED - CWV_OK

    #region Implemented PRED - CWH_OK.hsr_ch4_sc4_loadcases_CWH_OKLCFFatigue
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
    private bool CWH_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
      CWH = 0;
      double fP1f = 0;
      double fP2f = 0;
      double k = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      int LCF = 0;
      double fT = 0;
      double dTmin = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = true;
      // CWH is the third output slot of LoadCombinationFactorsFatigue_OK. The same call shape as
      // the CWV rule, with a different out position, yields a different factor.
      result = ((assessment == AssessmentType.Buckling) && LC_OK(rlsdef, assessment, out LCF) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(LCF, 0f, 0f, fT, out fP1f, out fP2f, out CWH, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
      }
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      }
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });
      return result;
    } // end of CWH_OK_Sub1
#endif

    



    #endregion Implemented PRED - CWH_OK

    #region Implemented PRED - CWH_OK.hsr_ch4_sc4_loadcases_CWH_OKLCF
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
    private bool CWH_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
      CWH = 0;
      double fP1f = 0;
      double fP2f = 0;
      double k = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      int LCF = 0;
      double fT = 0;
      double dTmin = 0;
      double L = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = true;
      // Yielding counterpart of CWH_OK_Sub1. CWH is the third output slot of
      // LoadCombinationFactors_OK.
      result = ((assessment == AssessmentType.Yielding) && LC_OK(rlsdef, assessment, out LCF) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L) && LoadCombinationFactors_OK(LCF, 0f, 0f, 0f, fT, L, out fP1f, out fP2f, out CWH, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // As for CWV: Cwh is indexed by the raw dynLoadCaseNo, and a throw leaves the rule value
          // in place with the result still true.
          if (shipHM.DirectCalculatedLoads.HasData)
            CWH = shipHM.DirectCalculatedLoads.Cwh((int)(rlsdef.dynLoadCaseNo));
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });
      return result;
    } // end of CWH_OK_Sub2
#endif

    



    #endregion Implemented PRED - CWH_OK

    #region Implemented PRED - CQW_OK.hsr_ch4_sc4_loadcases_CQW_OKLCFFatigue
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool CQW_OK_Sub1(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_dist, rlsdef, assessment, sagHog });
      CQW = 0;
      double flpNormalized = 0;
      double fP1f = 0;
      double fP2f = 0;
      double fP3f = 0;
      int LCF = 0;
      double fT = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      double dTmin = 0;
      double k = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = true;
      // CQW depends on position. x_OK normalises x_dist, and flp_OK turns that into the first
      // input factor. CQW is the second output slot. The second input is 0 here; only the CWT
      // rules pass a non-zero value there.
      result = ((assessment == AssessmentType.Buckling) && LC_OK(rlsdef, assessment, out LCF) && x_OK(shipHM, x_dist, out flpNormalized) && flp_OK(shipHM, flpNormalized, out fP3f) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(LCF, fP3f, 0f, fT, out fP1f, out CQW, out fP2f, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
      }
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      }
      if (viewRT)
        rts.ExitPredicate(new string[] { "CQW" }, new object[] { CQW });
      return result;
    } // end of CQW_OK_Sub1
#endif

    



    #endregion Implemented PRED - CQW_OK

    #region Implemented PRED - CQW_OK.hsr_ch4_sc4_loadcases_CQW_OKLCF
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool CQW_OK_Sub2(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, out double CQW)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_dist, rlsdef, assessment, sagHog });
      CQW = 0;
      double flpNormalized = 0;
      double fP1f = 0;
      double fP2f = 0;
      double fP3f = 0;
      int LCF = 0;
      double fT = 0;
      double fsq = 0;
      double fsa = 0;
      double fsf = 0;
      double fe = 0;
      double fet = 0;
      double pfo = 0;
      double fzg = 0;
      double fzb = 0;
      double dTmin = 0;
      double L = 0; // EndLocal for LocalDecl 
      double k = 0;
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = true;
      // Yielding counterpart of CQW_OK_Sub1. The second and third factor inputs are 0, and CQW is
      // the second output slot of LoadCombinationFactors_OK.
      result = ((assessment == AssessmentType.Yielding) && LC_OK(rlsdef, assessment, out LCF) && x_OK(shipHM, x_dist, out flpNormalized) && flp_OK(shipHM, flpNormalized, out fP3f) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L) && LoadCombinationFactors_OK(LCF, fP3f, 0f, 0f, fT, L, out fP1f, out CQW, out fP2f, out dTmin, out k, out fsq, out fsa, out fsf, out fe, out fet, out pfo, out fzg, out fzb));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // As for CWV: Cqw is indexed by the raw dynLoadCaseNo, and a throw leaves the rule value
          // in place.
          if (shipHM.DirectCalculatedLoads.HasData)
            CQW = shipHM.DirectCalculatedLoads.Cqw((int)(rlsdef.dynLoadCaseNo));
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "CQW" }, new object[] { CQW });
      return result;
    } // end of CQW_OK_Sub2
#endif

    



    #endregion Implemented PRED - CQW_OK

    #region Implemented PRED - LC_OK.hsr_ch4_sc4_loadcases_LC_OKInternalLoadCaseNumber2
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool LC_OK_Sub1(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef", "assessment" }, new object[] { rlsdef, assessment });
      LC = 0;
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = true;
      // Static scenarios get LC = -1, a marker kept apart from the zero-based indices the dynamic
      // rule produces.
      result = (IsStaticLoadScenario_OK(rlsdef, assessment));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          LC = -1;
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "LC" }, new object[] { LC });
      return result;
    } // end of LC_OK_Sub1
#endif

    



    #endregion Implemented PRED - LC_OK

    #region Implemented PRED - LC_OK.hsr_ch4_sc4_loadcases_LC_OKInternalLoadCaseNumber1
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool LC_OK_Sub2(RLOAD_SCENARIO rlsdef, AssessmentType assessment, out int LC)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef", "assessment" }, new object[] { rlsdef, assessment });
      LC = 0;
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = true;
      // This condition is the exact negation of the one in LC_OK_Sub1, so for a given scenario and
      // assessment only one of the two sets LC.
      result = (!(IsStaticLoadScenario_OK(rlsdef, assessment)));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // Converts the one-based dynLoadCaseNo to a zero-based index: case 1 gives 0, case 5
          // gives 4. A dynLoadCaseNo of 0 would give -1, the same value the static rule sets.
          LC = ((int)(rlsdef.dynLoadCaseNo) - 1);
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "LC" }, new object[] { LC });
      return result;
    } // end of LC_OK_Sub2
#endif

    



    #endregion Implemented PRED - LC_OK

    #region Implemented PRED - CWT_OK.hsr_ch4_sc4_loadcases_CWT_OKLCFFatigue
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool CWT_OK_Sub1(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment" }, new object[] { shipHM, x_dist, rlsdef, assessment });
      CWT = 0;
      double fP1f = 0;
      double fP2f = 0;
      double fP3f = 0;
      double fP4f = 0;
      double fP5f = 0;
      double fP6f = 0;
      double fP7f = 0;
      double fP8f = 0;
      double pfo = 0;
      double fzg = 0;
      int LCF = 0;
      double flpNormalized = 0;
      double flp_OSTNormalized = 0;
      double fT = 0;
      double dTmin = 0; // EndLocal for LocalDecl 
      double cg8 = 0; // EndInputDepVal
      double fPsi = 0;
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = true;
      // CWT is the fourth output slot. This is the only fatigue rule that passes the normalised
      // flp_OST value as the second factor input. fP6f first receives the flp_OK result and is
      // then passed in as the first input.
      result = ((assessment == AssessmentType.Buckling) && LC_OK(rlsdef, assessment, out LCF) && x_OK(shipHM, x_dist, out flpNormalized) && flp_OK(shipHM, flpNormalized, out fP6f) && flp_OST_OK(shipHM, x_dist, out flp_OSTNormalized) && fT_OK(shipHM, rlsdef, out fT) && LoadCombinationFactorsFatigue_OK(LCF, fP6f, flp_OSTNormalized, fT, out fP1f, out fP2f, out fP3f, out CWT, out fP4f, out fP5f, out dTmin, out fP7f, out fP8f, out pfo, out fzg, out cg8, out fPsi));
      if (result)
      {
        if (viewRT)
          _TrueLog();
      }
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      }
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWT" }, new object[] { CWT });
      return result;
    } // end of CWT_OK_Sub1
#endif

    



    #endregion Implemented PRED - CWT_OK

    #region Implemented PRED - CWT_OK.hsr_ch4_sc4_loadcases_CWT_OKLCF
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
    private bool CWT_OK_Sub2(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWT)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "assessment" }, new object[] { shipHM, x_dist, rlsdef, assessment });
      CWT = 0;
      double fP1f = 0;
      double fP2f = 0;
      double fP3f = 0;
      double fP4f = 0;
      double fP5f = 0;
      double fP6f = 0;
      double fP7f = 0;
      double fP8f = 0;
      double pfo = 0;
      double fzg = 0;
      int LCF = 0;
      double flpNormalized = 0;
      double flp_OSTNormalized = 0;
      double flp_OSANormalized = 0;
      double fT = 0;
      double dTmin = 0;
      double L = 0; // EndLocal for LocalDecl 
      double cg8 = 0;
      double fPsi = 0; // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = true;
      // Yielding counterpart of CWT_OK_Sub1. It adds flp_OSA, which also depends on rlsdef, as the
      // third factor input. CWT is the fourth output slot.
      result = ((assessment == AssessmentType.Yielding) && LC_OK(rlsdef, assessment, out LCF) && x_OK(shipHM, x_dist, out flpNormalized) && flp_OK(shipHM, flpNormalized, out fP6f) && flp_OST_OK(shipHM, x_dist, out flp_OSTNormalized) && flp_OSA_OK(shipHM, x_dist, rlsdef, out flp_OSANormalized) && fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L) && LoadCombinationFactors_OK(LCF, fP6f, flp_OSTNormalized, flp_OSANormalized, fT, L, out fP1f, out fP2f, out fP3f, out CWT, out fP4f, out fP5f, out dTmin, out fP7f, out fP8f, out pfo, out fzg, out cg8, out fPsi));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // As for CWV: Cwt is indexed by the raw dynLoadCaseNo, and a throw leaves the rule value
          // in place.
          if (shipHM.DirectCalculatedLoads.HasData)
            CWT = shipHM.DirectCalculatedLoads.Cwt((int)(rlsdef.dynLoadCaseNo));
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "CWT" }, new object[] { CWT });
      return result;
    } // end of CWT_OK_Sub2
#endif

    



    #endregion Implemented PRED - CWT_OK

    #region Implemented PRED - hC_CL_pfch_OK.hsr_ch4_sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool hC_CL_pfch_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads });
      B2 = 0;
      hC_CL = 0;
      double h1 = 0;
      double h11 = 0;
      double h2 = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = true;
      // Branch for h1 < 0. Here h1 only selects the branch and is not added; hC_CL is built from
      // h11 and h2, and B2 comes from B2_pfch_OK. If h1 is NaN, neither h1 < 0 nor h1 >= 0 holds,
      // so neither hC_CL rule fires.
      result = (h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1) && h1 < 0 && h11_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h11) && h22_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h2) && B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // Example: h11 = 4.2 and h2 = 0.8 give hC_CL = 5.0.
          hC_CL = (h11 + h2);
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "B2", "hC_CL" }, new object[] { B2, hC_CL });
      return result;
    } // end of hC_CL_pfch_OK_Sub1
#endif

    



    #endregion Implemented PRED - hC_CL_pfch_OK

    #region Implemented PRED - hC_CL_pfch_OK.hsr_ch4_sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool hC_CL_pfch_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads });
      B2 = 0;
      hC_CL = 0;
      double h1 = 0;
      double h2 = 0;
      double hhPL = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = true;
      // Complementary branch for h1 >= 0, including exactly 0. hhPL comes from the bottom and top
      // hopper heights, and B2 here comes from the mean hold breadth through Bh_OK rather than
      // B2_pfch_OK.
      result = (h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1) && h1 >= 0 && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hhPL) && h2_pfch_OK(shipHM, HSRCommon, compLoad, csDimensions, HSRDesignLoads, out h2) && Bh_OK(csDimensions.bHoldMean, out B2));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // Example: hhPL = 2.0, h1 = 1.5 and h2 = 0.3 give hC_CL = 3.8.
          hC_CL = (hhPL + h1 + h2);
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "B2", "hC_CL" }, new object[] { B2, hC_CL });
      return result;
    } // end of hC_CL_pfch_OK_Sub2
#endif

    



    #endregion Implemented PRED - hC_CL_pfch_OK

    #region Implemented PRED - Kc_OK.hsr_ch4_sc6_InternalPressuresAndForces_Kc_OKCoefficient2
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool Kc_OK_Sub1(HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, out double Kc)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope" }, new object[] { HSRCommon, compLoad, level1Pos, level2Pos, slope });
      Kc = 0;
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = true;
      // Plate positions listed here get Kc = 0. The sloped upper stool test also takes slope, as
      // the vertical upper stool test in Kc_OK_Sub2 does, so for upper stool plates the slope
      // decides which rule applies. A position matched by neither list leaves no Kc rule true.
      result = (IsTopsideTankBottomPlate_OK(level1Pos) || IsUpperDeck_OK(level1Pos) || IsTransverseUpperStoolBottomPlate_OK(level1Pos) || IsSlopedUpperStoolPlate_OK(level1Pos, slope));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          Kc = 0;
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "Kc" }, new object[] { Kc });
      return result;
    } // end of Kc_OK_Sub1
#endif

    



    #endregion Implemented PRED - Kc_OK

    #region Implemented PRED - Kc_OK.hsr_ch4_sc6_InternalPressuresAndForces_Kc_OKCoefficient
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool Kc_OK_Sub2(HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, out double Kc)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope" }, new object[] { HSRCommon, compLoad, level1Pos, level2Pos, slope });
      Kc = 0;
      double angle = 0;
      double angle_deg = 0;
      double slopeRad = 0; // EndLocal for LocalDecl 
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = true;
      // Math.Sin and Math.Cos take radians, so both the angle of repose and the slope go through
      // DegreesToRadians_OK before use. angle_deg receives the converted angle of repose. slopeRad
      // is both passed in and written back by the second call, so the Slope_OK result is converted
      // in place; the order of these calls matters.
      result = ((IsInnerBottomPlating_OK(level1Pos) || IsHopperTankTop_OK(level1Pos) || IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) || IsLowerStoolPlate_OK(level1Pos) || IsVerticalTransverseUpperStoolPlate_OK(level1Pos, slope) || IsTransverseLowerStoolTopPlate_OK(level1Pos) || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos)) && (AngleOfRepose_OK(compLoad, out angle) && DegreesToRadians_OK(HSRCommon, angle, out angle_deg) && Slope_OK(slope, out slopeRad)) && DegreesToRadians_OK(HSRCommon, slopeRad, out slopeRad));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          // Kc = cos²(slope) + (1 − sin(angle of repose)) · sin²(slope). A horizontal plate (slope
          // 0) gives 1, and a vertical one gives 1 − sin of the angle of repose. Example: slope
          // 45° and angle 30° give 0.5 + 0.5 · 0.5 = 0.75.
          Kc = (Math.Pow(Math.Cos(slopeRad), 2) + ((1 - Math.Sin(angle_deg)) * Math.Pow(Math.Sin(slopeRad), 2)));
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "Kc" }, new object[] { Kc });
      return result;
    } // end of Kc_OK_Sub2
#endif

    



    #endregion Implemented PRED - Kc_OK

    #region Implemented PRED - hair_OK.hsr_ch4_sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue
    
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool hair_OK_Sub1(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, AssessmentType assessment, out double hair)
    {
      bool result = false;
      bool rtsEX = rts != null && rts.ExhaustiveEvaluation;
      bool viewRT = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (viewRT)
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compData", "compLoad", "assessment" }, new object[] { compData, compLoad, assessment });
      hair = 0;
      // EndInputDepVal
      // Reset EXECUTED flag at beginning of each class predicate
      HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = true;
      // Only the Buckling assessment satisfies this rule, and it sets hair to 0. Any other
      // assessment leaves it false.
      result = ((assessment == AssessmentType.Buckling));
      if (result)
      {
        if (viewRT)
          _TrueLog();
        try
        {
          hair = 0;
        }
        catch (Exception e)
        {
          _TrueActionExceptionLog(e);
        }
      } // END ACTION 
      else if (!result)
      {
        if (viewRT)
          _FalseLog();
        result = false;
      } // END ELSE
      if (viewRT)
        rts.ExitPredicate(new string[] { "hair" }, new object[] { hair });
      return result;
    } // end of hair_OK_Sub1
#endif

    



    #endregion Implemented PRED - hair_OK
  }






}
