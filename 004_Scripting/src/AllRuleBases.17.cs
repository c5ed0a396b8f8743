using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;


namespace Scripting
{
   /// <summary>
   /// Collection of all rule bases.
   /// </summary>
   /// <namespace path="BELVARA.Common"/>
   /// <namespace path="BELVARA.Common/DotNetCode"/>
   public partial class AllRuleBases
   {
      /// <summary>
      /// Yielding criterion for the hull structure  
      /// [H1.15.5]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/1_15_5"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim"/>
      public bool OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim(int iMode, double iRk, double ifm, out double oTauLim, out double oTk, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_212 = false;
         var exhaustiveEvaluation_263 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_7 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_7 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iRk", "ifm", "uMessageLog"}, new object[]{iMode, iRk, ifm, uMessageLog});
         }
         oTauLim = 0;
         oTk = 0;
         oNumErr = 0;
         var numMessages_214 = 0;
         var undefStateParaIndex_218 = 0;
         // This executed flag is set on entry, even when the checks fail afterwards.
         OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim_Executed = true;
         try
         {
            // line:5

            // <Action>

            oNumErr = 0; // line:10

            oTauLim = 0; // line:7

            oTk = 0; // line:8

            numMessages_214 = uMessageLog.Count; // line:11

            // The count is taken before the parameter checks, so oNumErr is always 0 here.
            // It is taken again after the checks below, so their problems block the computation.
            oNumErr = uMessageLog.Count - numMessages_214; // line:12


            // <V3_f_pr_Pcond checks="true" line="14">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim" line="14">
            OBBEBEX_Check_Parameter_StrictWithin("fm", ifm, 0, 1E+99, out undefStateParaIndex_218, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="15">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim" line="15">
            OBBEBEX_Check_Parameter_NotStrictWithin("Rk", iRk, 0, 685, out undefStateParaIndex_218, uMessageLog);

            oNumErr = uMessageLog.Count - numMessages_214;
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>
            // </Action>
         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_BooleanExpression>
         returningValue_212 = 
            oNumErr <= 0;
         // </V3_f_BooleanExpression>


         if( returningValue_212 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_7 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:17

               oTk = iRk / System.Math.Sqrt(3); // line:18

               oTauLim = ifm * oTk; // line:19

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.1 Sec.4 [1.15.5];Tk;TauLim", null);
            }
            catch( System.Exception __ex_10 )
            {
               _TrueActionExceptionLog(__ex_10);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_212 )
         {
            if( isServiceLogging_7 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_212 = false; // line:22
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>

         if( isServiceLogging_7 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oTauLim", "oTk", "oNumErr"}, new object[]{oTauLim, oTk, oNumErr});
         }

         return returningValue_212;
      }

      /// <summary>
      /// Buckling criterion for continuous longitudinally stiffened plate panels 
      /// and for stiffened curved plate panels  
      /// [H2.2]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_2_BucklingCriterionForLongitudinallyStiffenedPlate"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_ca"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_ca(int iMode, double ia, double ib, out double oca, out double oAlpha, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_213 = false;
         var exhaustiveEvaluation_266 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_8 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_8 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ib", "uMessageLog"}, new object[]{iMode, ia, ib, uMessageLog});
         }
         oca = 0;
         oAlpha = 0;
         oNumErr = 0;
         var ocb_217 = 0.0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Ca_Executed = true;
         try
         {
            // line:24

            // <Action>

            oNumErr = 0; // line:28

            oca = 0; // line:26

            oAlpha = 0; // line:27
            // </Action>
         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_213 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha(iMode, ia, ib, out oAlpha, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(iMode, oAlpha, out ocb_217, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_213 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_8 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:31

               if( ocb_217 >= 2.5 )
               // line:32
               {
                  oca = 1; // line:33
               }
               else
               {
                  // This is for beta below 2.5. For example, beta = 1 gives (1.5/1.9)^2 = 0.623,
                  // so ca = 1/sqrt(1.623) = 0.785. At beta = 2.5 the term is 0 and ca = 1, which
                  // matches the branch above.
                  oca = (2.5 - ocb_217) / ( ocb_217 * ocb_217 + 0.9); // line:35

                  oca = 1 + System.Math.Pow(oca, 2); // line:36

                  oca = 1 / System.Math.Sqrt(oca); // line:37
               }
               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.2];ca", null);
            }
            catch( System.Exception __ex_11 )
            {
               _TrueActionExceptionLog(__ex_11);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_213 )
         {
            if( isServiceLogging_8 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_213 = false; // line:40
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_8 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oca", "oAlpha", "oNumErr"}, new object[]{oca, oAlpha, oNumErr});
         }

         return returningValue_213;
      }

      /// <summary>
      /// function static
      /// [H2.2, F2.5]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_2_BucklingCriterionForLongitudinallyStiffenedPlate"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha(int iMode, double ia, double ib, out double oAlpha, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_214 = false;
         var exhaustiveEvaluation_267 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_9 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_9 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ib", "uMessageLog"}, new object[]{iMode, ia, ib, uMessageLog});
         }
         oAlpha = 0;
         oNumErr = 0;
         var numMessages_215 = 0;
         var undefStateParaIndex_220 = 0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha_Executed = true;
         try
         {
            // line:42

            // <Action>

            oNumErr = 0; // line:46

            oAlpha = 0; // line:44

            numMessages_215 = uMessageLog.Count; // line:48


            // <V3_f_pr_Pcond checks="true" line="49">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha" line="49">
            OBBEBEX_Check_Parameter_NotEqual("a", ia, 0, out undefStateParaIndex_220, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="50">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha" line="50">
            OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0.001, 1E+99, out undefStateParaIndex_220, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="51">
            // <V3_f_aux_IfExpression id="priv_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha" line="51">
            OBBEBEX_Check_Parameter_NotStrictWithin("b", ib, 0.001, 1E+99, out undefStateParaIndex_220, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_215; // line:53


         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_214 = 
            oNumErr <= 0;
         // </V3_f_BooleanExpression>


         if( returningValue_214 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_9 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:55

               oAlpha = ia / ib; // line:56

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.1 [1.5];Alpha", null);
            }
            catch( System.Exception __ex_12 )
            {
               _TrueActionExceptionLog(__ex_12);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_214 )
         {
            if( isServiceLogging_9 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_214 = false; // line:58
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_9 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oAlpha", "oNumErr"}, new object[]{oAlpha, oNumErr});
         }

         return returningValue_214;
      }

      /// <summary>
      /// function static
      /// [H2.2, F2.5]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_2_BucklingCriterionForLongitudinallyStiffenedPlate"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(int iMode, double iAlpha, out double oBeta, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_215 = false;
         var exhaustiveEvaluation_268 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_10 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_10 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iAlpha", "uMessageLog"}, new object[]{iMode, iAlpha, uMessageLog});
         }
         oBeta = 0;
         oNumErr = 0;
         var numMessages_216 = 0;
         var undefStateParaIndex_221 = 0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta_Executed = true;
         try
         {
            // line:59

            // <Action>

            oNumErr = 0; // line:63

            oBeta = 0; // line:61

            numMessages_216 = uMessageLog.Count; // line:65


            // <V3_f_pr_Pcond checks="true" line="66">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta" line="66">
            OBBEBEX_Check_Parameter_StrictWithin("alpha", iAlpha, 0, 1E+99, out undefStateParaIndex_221, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_216; // line:68


         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_215 = 
            oNumErr <= 0;
         // </V3_f_BooleanExpression>


         if( returningValue_215 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_10 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:70

               oBeta = 1 / iAlpha; // line:71

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.6 Sec.1 [1.5];beta", null);
            }
            catch( System.Exception __ex_13 )
            {
               _TrueActionExceptionLog(__ex_13);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_215 )
         {
            if( isServiceLogging_10 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_215 = false; // line:73
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_10 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oBeta", "oNumErr"}, new object[]{oBeta, oNumErr});
         }

         return returningValue_215;
      }

      /// <summary>
      /// function static
      /// [H2.2,T2.1]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_2_BucklingCriterionForLongitudinallyStiffenedPlate"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_cr"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_cr(int iMode, double ia, double ir, out double ocr, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_216 = false;
         var exhaustiveEvaluation_269 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_11 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_11 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ir", "uMessageLog"}, new object[]{iMode, ia, ir, uMessageLog});
         }
         ocr = 0;
         oNumErr = 0;
         var numMessages_218 = 0;
         var undefStateParaIndex_222 = 0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Cr_Executed = true;
         try
         {
            // line:75

            // <Action>

            oNumErr = 0; // line:79

            ocr = 0; // line:77

            numMessages_218 = uMessageLog.Count; // line:81


            // <V3_f_pr_Pcond checks="true" line="82">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Cr" line="82">
            OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, 1E+99, out undefStateParaIndex_222, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_218; // line:83


         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_216 = 
            oNumErr <= 0;
         // </V3_f_BooleanExpression>


         if( returningValue_216 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_11 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:84

               if(ir==0)
               // line:85
               {
                  ocr = 1; // line:86
               }
               else
               {
                  // For a curved panel, cr = 1 - a/(2r), bounded below by 0.75. For example, a =
                  // 600 and r = 1000 give 0.7, which is raised to 0.75. A zero r means a flat
                  // plate and gives cr = 1.
                  ocr = 1 - ia/(2*ir); // line:88

                  ocr = System.Math.Max(0.75, ocr); // line:89
               }
               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.2];cr", null);
            }
            catch( System.Exception __ex_14 )
            {
               _TrueActionExceptionLog(__ex_14);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_216 )
         {
            if( isServiceLogging_11 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_216 = false; // line:91
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_11 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"ocr", "oNumErr"}, new object[]{ocr, oNumErr});
         }

         return returningValue_216;
      }

      /// <summary>
      /// t, including correction for the effect of the axial loads 
      /// [H2.4.2]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_tnetplate"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_tnetplate(int iMode, double ia, double ib, double ir, double ip, double iRy, double iRm, double iSigmaL, double iTauL, double iGammaM, bool iIsLongitudinalStiffened, bool iIsShellOrStrengthDeck, out double ot, out double ofL, out double ofm, out double oAlpha, out double oCa, out double ocr, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_217 = false;
         var exhaustiveEvaluation_270 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_12 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_12 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ib", "ir", "ip", "iRy", "iRm", "iSigmaL", "iTauL", "iGammaM", "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "uMessageLog"}, new object[]{iMode, ia, ib, ir, ip, iRy, iRm, iSigmaL, iTauL, iGammaM, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, uMessageLog});
         }
         ot = 0;
         ofL = 0;
         ofm = 0;
         oAlpha = 0;
         oCa = 0;
         ocr = 0;
         oNumErr = 0;
         var numMessages_219 = 0;
         var undefStateParaIndex_223 = 0;
         var cr_224 = 0.0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_Tnetplate_Executed = true;
         try
         {
            // line:95

            // <Action>

            oNumErr = 0; // line:103

            cr_224 = 0; // line:104

            ofL = 0; // line:104

            ofm = 0; // line:104

            oAlpha = 0; // line:104

            oCa = 0; // line:104

            ocr = 0; // line:104

            ot = 0; // line:108

            numMessages_219 = uMessageLog.Count; // line:106


            // <V3_f_pr_Pcond checks="true" line="110">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_Tnetplate" line="110">
            OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, 1E+66, out undefStateParaIndex_223, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_219; // line:113

         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_217 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_ca(iMode, ia, ib, out oCa, out oAlpha, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_cr(iMode, ia, ir, out cr_224, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_fL(iMode, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, out ofL, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out ofm, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_217 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_12 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:120

               ot = 15.81 * ia * System.Math.Sqrt(ip*iGammaM/(ofm*ofL*iRy)) * oCa * cr_224; // line:121

               // cr is kept in a local until success so that ocr stays 0 when a later step fails.
               ocr = cr_224; // line:123

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.2];t", null);
            }
            catch( System.Exception __ex_15 )
            {
               _TrueActionExceptionLog(__ex_15);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_217 )
         {
            if( isServiceLogging_12 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_217 = false; // line:125
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_12 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"ot", "ofL", "ofm", "oAlpha", "oCa", "ocr", "oNumErr"}, new object[]{ot, ofL, ofm, oAlpha, oCa, ocr, oNumErr});
         }

         return returningValue_217;
      }

      /// <summary>
      /// tmin
      /// [H2.4.1]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_tmin"/>
      public bool OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_tmin(int iMode, int iElementType, string iRSA, double iz, double iT, double iL, double iRy, out double otmin, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_218 = false;
         var exhaustiveEvaluation_271 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_13 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_13 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iElementType", "iRSA", "iz", "iT", "iL", "iRy", "uMessageLog"}, new object[]{iMode, iElementType, iRSA, iz, iT, iL, iRy, uMessageLog});
         }
         otmin = 0;
         oNumErr = 0;
         var numMessages_220 = 0;
         var undefStateParaIndex_225 = 0;
         var c0_226 = 0.0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin_Executed = true;
         try
         {
            // line:127

            // <Action>

            oNumErr = 0; // line:134

            c0_226 = 0; // line:135

            otmin = 0; // line:129

            numMessages_220 = uMessageLog.Count; // line:137


            // <V3_f_pr_Pcond checks="true" line="138">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin" line="138">
            OBBEBEX_Check_Parameter_NotStrictWithin("ElementType", iElementType, 0, 3, out undefStateParaIndex_225, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="139">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin" line="139">
            OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 300, out undefStateParaIndex_225, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="140">
            // <V3_f_aux_IfExpression id="priv_3_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin" line="140">
            OBBEBEX_Check_Parameter_NotStrictWithin("L", iL, 24, 300, out undefStateParaIndex_225, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="141">
            // <V3_f_aux_IfExpression id="priv_4_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin" line="141">
            OBBEBEX_Check_Parameter_StrictWithin("mRy", iRy, 0, 686, out undefStateParaIndex_225, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_220; // line:143


         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_218 = 
            oNumErr <= 0 && 
            MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out c0_226, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_218 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_13 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:145

               if(iElementType==0)
               // line:146
               {
                  // ElementType picks the base thickness: 0 uses 14*sqrt(L/Ry), and 1 uses 10 or 7
                  // depending on height. Any other value that passes the 0 to 3 check falls to the
                  // fixed 5 or 3.
                  otmin = 14* System.Math.Sqrt(iL/iRy); // line:147
               }
               else if(iElementType==1)
               // line:149
               {
                  // Type 1 elements at or below T plus half of c0 use the larger coefficient of
                  // 10.
                  if(iz <= iT +c0_226/2)
                  // line:150
                  {
                     otmin = 10* System.Math.Sqrt(iL/iRy); // line:151
                  }
                  else
                  {
                     otmin = 7* System.Math.Sqrt(iL/iRy); // line:154
                  }
               }
               else if(iElementType==2)
               // line:157
               {
                  otmin = 5; // line:158
               }
               else
               {
                  otmin = 3; // line:161
               }

               // 0.5 is always taken off every case, including the fixed values. For example, type
               // 0 with L = 100 and Ry = 235 gives 14*0.652 - 0.5 = 8.63.
               otmin = otmin - 0.5; // line:164

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.1];tmin", null);
            }
            catch( System.Exception __ex_16 )
            {
               _TrueActionExceptionLog(__ex_16);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_218 )
         {
            if( isServiceLogging_13 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_218 = false; // line:166
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_13 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"otmin", "oNumErr"}, new object[]{otmin, oNumErr});
         }

         return returningValue_218;
      }

      /// <summary>
      /// t
      /// [H2.4.3]
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_t"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_t(int iMode, double ia, double ib, double i_f, double iFE, double iRy, double iRm, double iGammaM, out double ot, out double ofm, out double ocf, out double oF, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_219 = false;
         var exhaustiveEvaluation_272 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_14 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_14 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ib", "i_f", "iFE", "iRy", "iRm", "iGammaM", "uMessageLog"}, new object[]{iMode, ia, ib, i_f, iFE, iRy, iRm, iGammaM, uMessageLog});
         }
         ot = 0;
         ofm = 0;
         ocf = 0;
         oF = 0;
         oNumErr = 0;
         var numMessages_221 = 0;
         var undefStateParaIndex_227 = 0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_T_Executed = true;
         try
         {
            // line:169

            // <Action>

            oNumErr = 0; // line:179

            ot = 0; // line:176

            ofm = 0; // line:177

            ocf = 0; // line:178

            oF = 0; // line:180

            numMessages_221 = uMessageLog.Count; // line:173


            // <V3_f_pr_Pcond checks="true" line="181">
            // <V3_f_aux_IfExpression id="priv_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_T" line="181">
            OBBEBEX_Check_Parameter_NotStrictWithin("f", i_f, 0, 1E+99, out undefStateParaIndex_227, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="182">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_T" line="182">
            OBBEBEX_Check_Parameter_NotStrictWithin("FE", iFE, 0, 1E+99, out undefStateParaIndex_227, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            // <V3_f_pr_Pcond checks="true" line="183">
            // <V3_f_aux_IfExpression id="priv_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_T" line="183">
            OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, ib, out undefStateParaIndex_227, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_221; // line:185
         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_219 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out ofm, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_c(iMode, i_f, ia, ib, out ocf, out oF, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_219 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_14 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:188

               ot = ocf * System.Math.Sqrt(iFE* iGammaM / (ofm*iRy)); // line:189

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.3];t", null);
            }
            catch( System.Exception __ex_17 )
            {
               _TrueActionExceptionLog(__ex_17);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_219 )
         {
            if( isServiceLogging_14 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_219 = false; // line:191
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_14 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"ot", "ofm", "ocf", "oF", "oNumErr"}, new object[]{ot, ofm, ocf, oF, oNumErr});
         }

         return returningValue_219;
      }

      /// <summary>
      /// function static
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_c"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_c(int iMode, double i_f, double ia, double ib, out double oC, out double oF, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_220 = false;
         var exhaustiveEvaluation_273 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_15 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_15 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "i_f", "ia", "ib", "uMessageLog"}, new object[]{iMode, i_f, ia, ib, uMessageLog});
         }
         oC = 0;
         oF = 0;
         oNumErr = 0;
         var numMessages_222 = 0;
         var ocb_228 = 0.0;
         var fa_229 = 0.0;
         var icLine_b_230 = 0.0;
         var icLine_b_1_231 = 0.0;
         var icLine_b_2_232 = 0.0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_C_Executed = true;
         try
         {
            // line:193

            // <Action>

            oNumErr = 0; // line:202

            oC = 0; // line:200

            oF = 0; // line:201

            numMessages_222 = uMessageLog.Count; // line:195

            // Nothing is checked before this line, so the difference is always 0. The f check
            // happens in the chain below.
            oNumErr = uMessageLog.Count - numMessages_222;

         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_220 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha(iMode, ia, ib, out fa_229, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(iMode, fa_229, out ocb_228, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F(iMode, ia, ib, out oF, out oNumErr, uMessageLog) && 
            OBBEBEX_Check_Parameter_NotStrictWithin("f", i_f, 0, 1E+99, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_220 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_15 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:204

               icLine_b_1_231 = System.Math.Min(1, (i_f / oF)); // line:205



               // The factor c is chosen from two formula bands on f/F, which is capped at 1 first:
               // below 0.3 a square-root curve, from 0.3 to 1 a straight line. When f/F is 0 or
               // less, or when beta lies below 1 or between 1 and 2.5 outside the handled ranges,
               // no branch assigns oC and it stays 0.
               if ( 0 < icLine_b_1_231 && icLine_b_1_231< 0.3)
               // line:206
               {
                  //20170403 a-case must not be here 20130712                
                  if (ocb_228 == 1)
                  // line:207
                  {
                     // At f/F = 0.1 this gives 26 - sqrt(0.1*(656 - 84.9)) = 26 - 7.56 = 18.44.
                     oC = 26 - System.Math.Sqrt(icLine_b_1_231*(656 - 849*icLine_b_1_231)) ; // line:208
                  }
                  else if (ocb_228 >= 2.5)
                  // line:209
                  {
                     // At f/F = 0.1 this gives 27.8 - sqrt(0.1*(1003 - 138.9)) = 27.8 - 9.30 =
                     // 18.50.
                     oC = 27.8 - System.Math.Sqrt(icLine_b_1_231*(1003 - 1389*icLine_b_1_231)); // line:210
                  }
                  else if (1 < ocb_228 && ocb_228 < 2.5)
                  // line:212
                  {
                     //linear interpolation start
                     icLine_b_230 = 26 - System.Math.Sqrt(icLine_b_1_231*(656 - 849*icLine_b_1_231));
                     icLine_b_2_232 = 27.8 - System.Math.Sqrt(icLine_b_1_231*(1003 - 1389*icLine_b_1_231));
                     // Linear interpolation in beta between the beta = 1 curve and the beta = 2.5
                     // curve, spread over the span of 1.5. For example, beta = 1.75 lands halfway
                     // between the two values.
                     oC = icLine_b_230 + (icLine_b_2_232-icLine_b_230)/1.5*(ocb_228 - 1);
                     //linear interpolation end
                  }
               }
               else if( 0.3 <= icLine_b_1_231 && icLine_b_1_231 <= 1)
               // line:217
               {
                  //20170403 a-case must not be here
                  if (ocb_228 == 1)
                  // line:218
                  {
                     // At f/F = 0.3 this gives 15.02. The curve in the low band reaches about 15.3
                     // there, so the two bands do not meet exactly.
                     oC = 16.7 - 5.6*icLine_b_1_231; // line:219
                  }
                  else if (ocb_228 >= 2.5)
                  // line:220
                  {
                     oC = 16.7 - 7.2*icLine_b_1_231; // line:221
                  }
                  else if (1 < ocb_228 && ocb_228 < 2.5)
                  // line:223
                  {
                     //linear interpolation start
                     icLine_b_230 = 16.7 - 5.6*icLine_b_1_231;
                     icLine_b_2_232 = 16.7 - 7.2*icLine_b_1_231;
                     // The same interpolation as in the low band. For example, with f/F = 0.5 the
                     // beta = 1 value is 13.9 and the beta = 2.5 value is 13.1, so beta = 1.75
                     // gives 13.5.
                     oC = icLine_b_230 + (icLine_b_2_232-icLine_b_230)/1.5*(ocb_228 - 1);
                     //linear interpolation end
                  }
               }

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.3.1];c", null);
            }
            catch( System.Exception __ex_18 )
            {
               _TrueActionExceptionLog(__ex_18);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_220 )
         {
            if( isServiceLogging_15 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_220 = false; // line:225
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_15 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oC", "oF", "oNumErr"}, new object[]{oC, oF, oNumErr});
         }

         return returningValue_220;
      }

      /// <summary>
      /// function static
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F(int iMode, double ia, double ib, out double oA, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_221 = false;
         var exhaustiveEvaluation_274 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_16 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_16 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "ia", "ib", "uMessageLog"}, new object[]{iMode, ia, ib, uMessageLog});
         }
         oA = 0;
         oNumErr = 0;
         var numMessages_223 = 0;
         var fa_233 = 0.0;
         var ocb_234 = 0.0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F_Executed = true;
         try
         {
            // line:227

            // <Action>

            oNumErr = 0; // line:233

            oA = 0; // line:231

            numMessages_223 = uMessageLog.Count; // line:229


            // <V3_f_pr_Pcond checks="true" line="234">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F" line="234">
            oNumErr = uMessageLog.Count - numMessages_223; // line:236
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>
         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_221 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha(iMode, ia, ib, out fa_233, out oNumErr, uMessageLog) && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(iMode, fa_233, out ocb_234, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_221 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_16 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:238

               oA = System.Math.Min(ocb_234,2.5) * ia * ia; // line:246

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.3.1];F", null);
            }
            catch( System.Exception __ex_19 )
            {
               _TrueActionExceptionLog(__ex_19);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_221 )
         {
            if( isServiceLogging_16 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_221 = false; // line:248
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_16 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"oA", "oNumErr"}, new object[]{oA, oNumErr});
         }

         return returningValue_221;
      }

      /// <summary>
      /// Buckling strength criterion  
      /// HTML documentation can be found in  path="P_CMD_RUNAV_2023.07.docm/6_P3_6_ResistancesAndCapabilities/3_H_HullGirderYieldingAndBucklingStrengthChecks/UltimateLimitStates/OverallStrengthChecks/2_4_BucklingCapacityOfContinuousPlatePanels"
      /// </summary>
      /// <constructor path="BELVARA.Common/DotNetCode" name="OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_fL"/>
      public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_fL(int iMode, bool iIsLongitudinalStiffened, bool iIsShellOrStrengthDeck, double iRy, double iSigmaL, double iTauL, out double ofL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
      {
         var returningValue_222 = false;
         var exhaustiveEvaluation_275 = rts == null ? false : rts.ExhaustiveEvaluation;
         var isServiceLogging_17 = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.service;

         if( isServiceLogging_17 )
         {
            // During the computation, notify about the entry into the operation.
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"iMode", "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "iRy", "iSigmaL", "iTauL", "uMessageLog"}, new object[]{iMode, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, uMessageLog});
         }
         ofL = 0;
         oNumErr = 0;
         var numMessages_224 = 0;
         var undefStateParaIndex_235 = 0;
         OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_FL_Executed = true;
         try
         {
            // line:250

            // <Action>

            oNumErr = 0; // line:267

            ofL = 0; // line:259

            numMessages_224 = uMessageLog.Count; // line:254


            // <V3_f_pr_Pcond checks="true" line="268">
            // <V3_f_aux_IfExpression id="priv_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_FL" line="268">
            OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out undefStateParaIndex_235, uMessageLog);
            // </V3_f_aux_IfExpression>
            // </V3_f_pr_Pcond>

            oNumErr = uMessageLog.Count - numMessages_224; // line:256

            // <!-- = currently checked by another S2-check (OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_CheckfL)-->
         }
         catch (System.Exception ex)
         {
            _PreActionExceptionLog(ex);
         }

         // <V3_f_pr_sComputation>
         // _NO_Dyn_Rely:

         // <V3_f_BooleanExpression>
         returningValue_222 = 
            oNumErr <= 0 && 
            OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_CheckfL(iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, out oNumErr, uMessageLog);
         // </V3_f_BooleanExpression>


         if( returningValue_222 )
         {
            // <V3_f_bl_TrueExprBlock>
            if( isServiceLogging_17 )
            {
               // Log that the true-branch executed.
               _TrueLog();
            }
            try
            {
               // line:270

               if(iIsLongitudinalStiffened)
               // line:271
               {
                  // For longitudinally stiffened panels the sigma term stays inside the root and
                  // only 0.07 of |sigma|/Ry is taken off afterwards. For example, tau = 0 and
                  // sigma/Ry = 0.5 give sqrt(1.265 - 0.249) - 0.035 = 1.008 - 0.035 = 0.973.
                  ofL = 1.265 - 3.8 * System.Math.Pow((iTauL / iRy),2) - 0.995* System.Math.Pow((iSigmaL/iRy),2); // line:272

                  // Max(0, ...) keeps Sqrt from returning NaN when the stresses drive the inner
                  // value negative. The subtraction after it can still make fL negative.
                  ofL = System.Math.Sqrt(System.Math.Max(0, ofL)) - 0.07* System.Math.Abs(iSigmaL)/iRy; // line:273

                  // The factor is capped at 1. With no stress the root of 1.265 would otherwise
                  // give about 1.125.
                  ofL = System.Math.Min(1, ofL); // line:274
               }
               else
               {
                  // Without longitudinal stiffening, sigma leaves the root and the full |sigma|/Ry
                  // is subtracted. The same sigma/Ry = 0.5 gives 1.125 - 0.5 = 0.625.
                  ofL = 1.265 - 3.8 * System.Math.Pow((iTauL / iRy),2); // line:277

                  ofL = System.Math.Sqrt(System.Math.Max(0, ofL)) - System.Math.Abs(iSigmaL)/iRy; // line:278

                  ofL = System.Math.Min(1, ofL); // line:279
               }

               // Shell and strength deck plating gets an extra cap of 0.77, applied after the cap
               // at 1.
               if( iIsShellOrStrengthDeck ) ofL = System.Math.Min(ofL,0.77); // line:281

               if( iMode == 1 ) uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.4.2];F", null);
            }
            catch( System.Exception __ex_20 )
            {
               _TrueActionExceptionLog(__ex_20);
            }
            // </V3_f_bl_TrueExprBlock>
         }
         else if( !returningValue_222 )
         {
            if( isServiceLogging_17 )
            {
               // Log that the result of the expression was false.
               _FalseLog();
            }

            // <V3_f_bl_FalseExprBlock>
            returningValue_222 = false; // line:283
            // </V3_f_bl_FalseExprBlock>
         }
         // </V3_f_IfExpression>
         // </V3_f_pr_sComputation>

         if( isServiceLogging_17 )
         {
            // During the computation, notify about the exit from the operation.
            rts.ExitPredicate(new string[]{"ofL", "oNumErr"}, new object[]{ofL, oNumErr});
         }

         return returningValue_222;
      }

   }

}
