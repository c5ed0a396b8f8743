using System;
using Common = GALDALOR.BRIX.Rules.Common;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.DataAccess;
using RuleInterfaces.MELVENIX_RV5;
using CsisModel = GALDALOR.Nauticus.Hull.CsisModel;
using HullModel = GALDALOR.Nauticus.Hull.HullModel;
#region FactoryIncludeRegion
#endregion FactoryIncludeRegion
namespace Scripting
{
   public partial class AllRuleBases
   {
      #region FactoryGeneratedPropertiesRegion
      #endregion FactoryGeneratedPropertiesRegion
      #region FactoryGeneratedFieldsRegion
      #endregion FactoryGeneratedFieldsRegion
      #region FactoryGeneratedMethodsRegion
      /// <summary>
      /// Picks the F coefficient for OSA load cases by hull position and assessment type. It
      /// returns true when rlsdef is an OSA case, and F then holds the matched coefficient or 0.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool f_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double F)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         // Enter/exit tracing and the condition logs run only at Full service level. With rts null
         // the lookup still works but nothing is logged.
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            // The argument names must stay in the same order as the values that follow. Change
            // both lists together when parameters change.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         // The out parameter is assigned before any test because it must be set on every return
         // path. This 0.0 is also what the caller and the exit trace see when the condition is
         // false or no branch matches.
         F = 0.0;
         // The flag is set before the condition is evaluated, so it records that this rule was
         // reached even when the load case does not apply.
         ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = true;
         // The result says whether the load case applies, not whether a coefficient was found.
         // Callers must check it before trusting F.
         __result__ = IsLoadCaseOSA_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               // Only Yield is handled here. For Buckling or any other assessment, F keeps 0.0
               // while the method still returns true. The same happens when no position branch
               // matches, such as an OSA case that is none of 1P, 2P, 1S or 2S. Each else-if calls
               // the load-case predicates again, so they run once per branch tested.
               if(assessment == AssessmentType.Yield)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     // Bottom is tested first and ignores the P/S variant, so every OSA case gets
                     // this factor at the bottom. If a scenario passed both a P and an S check,
                     // the earlier branch in this chain would win.
                     F = 8.656;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     // Reached because && binds tighter than ||: either a 1P or 2P case at Port,
                     // or a 1S or 2S case at Starboard. The two halves mirror each other, so a
                     // case's own side gets this factor whichever side that is.
                     F = 2.758;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     // Same mirroring for the quarters. A P case at PortQtr or an S case at
                     // StarbQtr gets this factor.
                     F = 1.874;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     // Opposite quarter. A P case at StarbQtr or an S case at PortQtr gets this
                     // factor.
                     F = 1.408;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     // Opposite side. A P case at Starboard or an S case at Port gets this factor.
                     F = 1.08;
                  }
               }
            }
            catch(Exception __x)
            {
               // This call always throws an ApplicationException. A failure in the lookup
               // therefore leaves the method without returning and without writing the exit trace.
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            // This runs on both the true and false paths and reports whatever F holds, including
            // the initial 0.0.
            rts.ExitPredicate(new string[] {"F"}, F);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks F for the HSM, FSM, HSA, BSP and BSR cases, which share one constant set regardless
      /// of position.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool f_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double F)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         F = 0.0;
         ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
         // || stops at the first load-case family that matches, so later predicates may not be
         // evaluated.
         __result__ = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               // Yield and Buckling both give 0.0, and any other assessment keeps the initial 0.0.
               // F from this method is therefore always 0.0.
               if(assessment == AssessmentType.Yield)
               {
                  F = 0.0;
               }
               else if(assessment == AssessmentType.Buckling)
               {
                  F = 0.0;
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"F"}, F);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks the G coefficient for OST load cases. Both assessments use the same branch order and
      /// side mirroring as the F lookup for OSA.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool g_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double G)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         G = 0.0;
         ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = true;
         __result__ = IsLoadCaseOST_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               if(assessment == AssessmentType.Yield)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     G = 0.214;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     G = 0.963;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     G = 0.249;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     G = 0.367;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     G = 0.339;
                  }
               }
               else if(assessment == AssessmentType.Buckling)
               {
                  // Buckling has its own table. Some of its entries are negative, so callers must
                  // not assume G is at least zero.
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     G = 1.228;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     G = 0.531;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     G = -3.849;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     G = 0.731;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     G = 0.145;
                  }
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"G"}, G);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks G for OSA load cases. Like the OSA F lookup, only Yield sets a value, and Buckling
      /// returns true with G at 0.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool g_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double G)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         G = 0.0;
         ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = true;
         __result__ = IsLoadCaseOSA_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               if(assessment == AssessmentType.Yield)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     G = 0.231;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     G = 0.296;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     G = 0.296;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     G = 0.264;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     G = 0.837;
                  }
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"G"}, G);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks G for the HSM, FSM, HSA, BSP and BSR cases. The result is always 0.0, as with F.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool g_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double G)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         G = 0.0;
         ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
         __result__ = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               if(assessment == AssessmentType.Yield)
               {
                  G = 0.0;
               }
               else if(assessment == AssessmentType.Buckling)
               {
                  G = 0.0;
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"G"}, G);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks the H coefficient for OST load cases, with separate Yield and Buckling tables in the
      /// same branch order.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool h_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         H = 0.0;
         ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = true;
         __result__ = IsLoadCaseOST_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               if(assessment == AssessmentType.Yield)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     H = 0.958;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     H = 1.973;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     H = 0.641;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     H = 0.708;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     H = 0.869;
                  }
               }
               else if(assessment == AssessmentType.Buckling)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     H = 0.983;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     // Buckling H can be negative here and at the same-side quarter, so sign
                     // checks on H would reject valid values.
                     H = -0.024;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     H = -2.451;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     H = 0.597;
                  }
                  else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     H = 0.61;
                  }
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"H"}, H);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks H for OSA load cases. Only Yield sets a value, and other assessments return true
      /// with H at 0.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool h_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         H = 0.0;
         ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = true;
         __result__ = IsLoadCaseOSA_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               if(assessment == AssessmentType.Yield)
               {
                  if(posEnum == PressureCoefficientPositionEnum.Bottom)
                  {
                     H = 0.851;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard)
                  {
                     H = 0.579;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr)
                  {
                     H = 0.578;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.StarbQtr || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.PortQtr)
                  {
                     H = 0.661;
                  }
                  else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port)
                  {
                     H = 1.718;
                  }
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"H"}, H);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Picks H for the HSM, FSM, HSA, BSP and BSR cases. Here H is 1.0, where F and G are 0.0.
      /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
      private bool h_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H)
      {
         bool __result__ = false;
         if(rts != null)
         {
            Boolean RuleExhaustive = rts.ExhaustiveEvaluation;
         }
         bool __IsScriptingLoggingActive__ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
         if(__IsScriptingLoggingActive__)
         {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"posEnum","rlsdef","assessment"}, posEnum, rlsdef, assessment);
         }
         H = 0.0;
         ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
         __result__ = IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef);
         if(__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _TrueLog();
            }
            try
            {
               // Only Yield and Buckling give 1.0. Any other assessment value leaves H at its
               // initial 0.0 while the method still returns true.
               if(assessment == AssessmentType.Yield)
               {
                  H = 1.0;
               }
               else if(assessment == AssessmentType.Buckling)
               {
                  H = 1.0;
               }
            }
            catch(Exception __x)
            {
               _TrueActionExceptionLog(__x);
            }
         }
         else if(!__result__)
         {
            if(__IsScriptingLoggingActive__)
            {
               _FalseLog();
            }
            __result__ = false;
         }
         if(__IsScriptingLoggingActive__)
         {
            rts.ExitPredicate(new string[] {"H"}, H);
         }
         return __result__;
      }
#endif
      /// <summary>
      /// Always throws after optional logging, and the original exception is kept as the
      /// InnerException. The error is logged at Full or Minimal, whereas condition logs need Full.
      /// The throw happens even when rts is null.
      /// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
      private void _PreActionExceptionLog(Exception __x)
      {
         // The message carries the exception text, its source and its stack trace. The prefix
         // names the stage that failed.
         string ErrMessageForBrix = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
         if(rts != null)
         {
            if(rts.ServiceLevel == RuntimeServiceLevel.Full|| rts.ServiceLevel == RuntimeServiceLevel.Minimal)
            {
               rts.Logging.Log(ErrMessageForBrix);
            }
         }
         throw new ApplicationException(ErrMessageForBrix, __x);
      }
#endif
      /// <summary>
      /// Writes a log line only at Full service level. It does nothing when rts is null.
      /// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
      private void _TrueLog()
      {
         if(rts != null)
         {
            if(rts.ServiceLevel == RuntimeServiceLevel.Full)
            {
               rts.Logging.Log("Condition = true");
            }
         }
      }
#endif
      /// <summary>
      /// Used by every coefficient lookup above to turn a failure inside the true branch into an
      /// ApplicationException.
      /// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
      private void _TrueActionExceptionLog(Exception __x)
      {
         string ErrMessageForBrix = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
         if(rts != null)
         {
            if(rts.ServiceLevel == RuntimeServiceLevel.Full|| rts.ServiceLevel == RuntimeServiceLevel.Minimal)
            {
               rts.Logging.Log(ErrMessageForBrix);
            }
         }
         throw new ApplicationException(ErrMessageForBrix, __x);
      }
#endif
      /// <summary>
      /// Counterpart of _TrueLog for a condition that did not hold, with the same Full-only rule.
      /// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
      private void _FalseLog()
      {
         if(rts != null)
         {
            if(rts.ServiceLevel == RuntimeServiceLevel.Full)
            {
               rts.Logging.Log("Condition = false");
            }
         }
      }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
      private void _FalseActionExceptionLog(Exception __x)
      {
         string ErrMessageForBrix = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
         if(rts != null)
         {
            if(rts.ServiceLevel == RuntimeServiceLevel.Full|| rts.ServiceLevel == RuntimeServiceLevel.Minimal)
            {
               rts.Logging.Log(ErrMessageForBrix);
            }
         }
         throw new ApplicationException(ErrMessageForBrix, __x);
      }
#endif
      #endregion FactoryGeneratedMethodsRegion
   }
}
