/*
 * Supplies five-term coefficient sets for the external pressure calculation, with one predicate
 * per load-case family: c_coeff_OK_Sub7 covers HSM, and d_coeff_OK_Sub1 to Sub5 cover BSR, BSP,
 * OST, OSA and HSA. Each method sets its five out values to zero, raises its own *_Executed field,
 * and tests rlsdef with the family's IsLoadCase..._OK predicate. That test alone decides the
 * returned bool. Only when the test is true does the method pick a constant set from assessment
 * and posEnum, so a false return always comes with all-zero coefficients. When the shared runtime
 * service rts runs at the StandardDocumentationOfRuleExecutions level, each call is wrapped by
 * EnterPredicate and ExitPredicate, with _TrueLog or _FalseLog in between. Exceptions raised while
 * the coefficients are being chosen are logged and not rethrown.
 */
#pragma warning disable 1591 //Missing XML-Comment

using System;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

using System.Reflection;
using RuleInterfaces.CSRH;
using System.Diagnostics;

using Hull = GALDALOR.Nauticus.Hull;

namespace Scripting
{
    public partial class AllRuleBases        
    {

    
   /// <summary>
   /// Returns whether rlsdef is in the HSM load-case family and, if so, the c1 to c5 set for
   /// posEnum under the given assessment. Positions pair up: BottomIII and BottomSSJ share one set,
   /// and SideIII and SideSSJ share another, while DeckIII has its own. Any other position, or an
   /// assessment other than HullGirder or LocalLoad, returns true with all five values left at 0.0.
   /// </summary>
   private  bool c_coeff_OK_Sub7 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double c1 , out double c2 , out double c3 , out double c4 , out double c5 )
   {
     bool result_p07_15 = false; 
     // The assert only runs in debug builds. In release builds a null rts just turns logging off
     // through the null checks below, and the method still computes its result.
     Debug.Assert(rts != null);
     bool logEntered7 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     // Logging is on only at the StandardDocumentationOfRuleExecutions service level. Every later
     // EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call is gated on this flag, so the
     // coefficients and the return value do not depend on it.
     bool logActive7 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive7) {
       // Records the call with the names and values of the three inputs. The ExitPredicate call at
       // the end of the method closes this entry, so both calls must stay under the same flag.
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     // All out values get 0.0 before the load-case test. A false result, an unmatched position or
     // a caught exception therefore all hand back a defined all-zero set, and the compiler's
     // definite-assignment rule for out parameters is met on every path.
     c1 = 0.0 ;
     c2 = 0.0 ;
     c3 = 0.0 ;
     c4 = 0.0 ;
     c5 = 0.0 ;
     // The flag is raised before the load-case test, so it marks that this predicate was
     // evaluated, not that it matched. It stays true even when the method returns false.
     ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = true ; 
     // This call alone decides the return value. It sits outside the try block, so an exception
     // from it is not caught here and goes on to the caller.
     result_p07_15 = IsLoadCaseHSM_OK ( rlsdef ) ; 
     if (result_p07_15) {
       if (logActive7) {
         _TrueLog (  ) ; 
       }  
       
       // The try guards only the coefficient lookup. A caught exception is passed to
       // _TrueActionExceptionLog and the method still returns true.
       try {  
         
         if (assessment==AssessmentType.HullGirder)
         { 
           if (posEnum==PressureCoefficientPositionEnum.BottomIII||posEnum==PressureCoefficientPositionEnum.BottomSSJ) { 
             // Example: assessment HullGirder with posEnum BottomSSJ lands here and returns true
             // with c1 = -5.8, c2 = 0.0, c3 = -45.7, c4 = -1.7 and c5 = -0.1. c2 is written as 0.0
             // even though it already holds that value.
             c1 = -5.8 ; 
             c2 = 0.0 ; 
             c3 = -45.7 ; 
             c4 = -1.7 ; 
             c5 = -0.1 ; 
                } else 
                    if ( (posEnum == PressureCoefficientPositionEnum.SideIII) || (posEnum == PressureCoefficientPositionEnum.SideSSJ) ) { 
             // SideIII and SideSSJ share this set, for example c1 = 7.0 and c5 = -2.2 under
             // HullGirder.
             c1 = 7.0 ; 
             c2 = 5.8 ; 
             c3 = 13.5 ; 
             c4 = 0.2 ; 
             c5 = -2.2 ; 
                    } else 
                        if (posEnum == PressureCoefficientPositionEnum.DeckIII) { 
             // DeckIII is the last position tested. A posEnum other than the five named in this
             // chain matches no branch and keeps the zeros, while the method still returns true.
             c1 = 2.2 ; 
             c2 = -0.3 ; 
             c3 = 15.9 ; 
             c4 = 6.4 ; 
             c5 = 0.2 ; 
                        }
         }
         else 
             
             if (assessment==AssessmentType.LocalLoad)
             { 
                 if ( (posEnum == PressureCoefficientPositionEnum.BottomIII) || (posEnum == PressureCoefficientPositionEnum.BottomSSJ) ) { 
               // The LocalLoad table uses the same position pairing as the HullGirder table but
               // has different constants. For example, SideIII gives c1 = 0.6, c2 = 8.8, c3 = 6.7,
               // c4 = -0.2 and c5 = -0.7.
               c1 = -0.9 ; 
               c2 = -1.2 ; 
               c3 = -19.3 ; 
               c4 = 0.8 ; 
               c5 = -0.6 ; 
                 } else 
                     if ( (posEnum == PressureCoefficientPositionEnum.SideIII) || (posEnum == PressureCoefficientPositionEnum.SideSSJ) ) { 
               c1 = 0.6 ; 
               c2 = 8.8 ; 
               c3 = 6.7 ; 
               c4 = -0.2 ; 
               c5 = -0.7 ; 
                     } else 
                         if (posEnum == PressureCoefficientPositionEnum.DeckIII) { 
               c1 = -1.4 ; 
               c2 = 14.6 ; 
               c3 = -3.1 ; 
               c4 = 4.2 ; 
               c5 = -2.2 ; 
                         }
             }
       
            
       }
       catch (System.Exception _exc) {  
         // Because the exception is swallowed, result_p07_15 stays true, so the caller sees a
         // matched load case whatever the lookup reached.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p07_15) ) {
         // This path is reached only when the load-case test failed, so the out values are still
         // all 0.0 when ExitPredicate reports them.
         if ( logActive7 ) {
           _FalseLog (  ) ; 
         }  
         result_p07_15 = false ; 
       }   
       
      
     if (logActive7) {
       // Reports the five outputs on both the true and the false path, which closes the entry
       // opened by EnterPredicate.
       rts.ExitPredicate(new string[] { "c1" , "c2" , "c3" , "c4" , "c5" },c1 ,c2 ,c3 ,c4 ,c5 );
     }  
       
      
     return result_p07_15 ; 
   } 
   /// <summary>
   /// Follows the same pattern as c_coeff_OK_Sub7 for the BSR family and produces d1 to d5. DeckIII
   /// gets one set whatever the sub-case. Bottom and side positions are resolved against the BSR
   /// sub-case: each branch accepts either a 1P or 2P sub-case at one position or a 1S or 2S
   /// sub-case at the mirrored position, so one block of constants serves both.
   /// </summary>
   private  bool d_coeff_OK_Sub1 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double d1 , out double d2 , out double d3 , out double d4 , out double d5 )
   {
     bool result_p08_15 = false; 
     Debug.Assert(rts != null);
     bool logEntered8 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     bool logActive8 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive8) {
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     d1 = 0.0 ;
     d2 = 0.0 ;
     d3 = 0.0 ;
     d4 = 0.0 ;
     d5 = 0.0 ;
     // Set before the IsLoadCaseBSR_OK test, so the flag records that the predicate was evaluated,
     // not that it matched.
     ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = true ; 
     result_p08_15 = IsLoadCaseBSR_OK ( rlsdef ) ; 
     if (result_p08_15) {
       if (logActive8) {
         _TrueLog (  ) ; 
       }  
       
       // Besides enum comparisons, the conditions below call the sub-case predicates, so an
       // exception from one of them is caught here. Each branch assigns its constants only after
       // its condition has been evaluated. An exception therefore leaves d1 to d5 at zero while
       // the method still returns true.
       try {  
         
         if (assessment==AssessmentType.HullGirder)
         { 
           if (posEnum==PressureCoefficientPositionEnum.DeckIII)
           { 
             // DeckIII is tested first and ignores the sub-case, so any BSR case at DeckIII under
             // HullGirder gets d1 = -14.28 through d5 = 3.081.
             d1 = -14.28 ; 
             d2 = -11.838 ; 
             d3 = 26.531 ; 
             d4 = 12.386 ; 
             d5 = 3.081 ; 
              } else 
                  if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
             // This branch runs when ((1P or 2P) and BottomProsta) or ((1S or 2S) and BottomDesra)
             // holds, because && binds tighter than || in the condition. Example: a 1S sub-case at
             // BottomDesra gets d1 = 1.694, d2 = -33.81, d3 = 45.153, d4 = -10.644 and d5 =
             // -3.341. The same sub-case at BottomProsta skips to the last branch and gets d1 =
             // -2.277.
             d1 = 1.694 ; 
             d2 = -33.81 ; 
             d3 = 45.153 ; 
             d4 = -10.644 ; 
             d5 = -3.341 ; 
                  } else 
                      if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
             // Side positions paired with the sub-case: 1P or 2P with SideProsta, or 1S or 2S with
             // SideDesra.
             d1 = 15.715 ; 
             d2 = -84.594 ; 
             d3 = 131.536 ; 
             d4 = -53.334 ; 
             d5 = -0.763 ; 
                      } else 
                          if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
             // Mirror of the previous branch: the side position on the other side from the
             // sub-case, for example 1P or 2P with SideDesra. A 1S sub-case at SideProsta, for
             // instance, ends here with d1 = 0.472.
             d1 = 0.472 ; 
             d2 = -1.118 ; 
             d3 = 0.238 ; 
             d4 = 1.285 ; 
             d5 = -0.794 ; 
                          } else 
                              if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
             // Bottom position on the other side from the sub-case. If rlsdef is a BSR case for
             // which none of the four sub-case predicates holds, no bottom or side branch can
             // match, so only DeckIII gets non-zero values.
             d1 = -2.277 ; 
             d2 = -2.727 ; 
             d3 = -39.012 ; 
             d4 = -0.163 ; 
             d5 = 0.427 ; 
                              }
         }
         else 
             
             if (assessment==AssessmentType.LocalLoad)
             { 
                 if (posEnum==PressureCoefficientPositionEnum.DeckIII)
                 { 
               // The LocalLoad table repeats the HullGirder branch structure and order with its
               // own constants. For example, DeckIII gives d1 = -0.426, d2 = 0.32, d3 = -0.264, d4
               // = -0.322 and d5 = -0.58.
               d1 = -0.426 ; 
               d2 = 0.32 ; 
               d3 = -0.264 ; 
               d4 = -0.322 ; 
               d5 = -0.58 ; 
                 } else 
                     if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
               d1 = 0.94 ; 
               d2 = -0.667 ; 
               d3 = -1.048 ; 
               d4 = 1.21 ; 
               d5 = -1.886 ; 
                     } else 
                         if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
               d1 = 0.771 ; 
               d2 = -0.206 ; 
               d3 = 0.332 ; 
               d4 = 0.835 ; 
               d5 = -1.103 ; 
                         } else 
                             if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
               // LocalLoad, side position on the other side from the sub-case, for example a 2S
               // sub-case at SideProsta.
               d1 = -2.419 ; 
               d2 = -0.582 ; 
               d3 = -0.105 ; 
               d4 = 5.263 ; 
               d5 = -3.618 ; 
                             } else 
                                 if ( (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseBSR_1S_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
               d1 = 0.591 ; 
               d2 = 0.003 ; 
               d3 = -0.529 ; 
               d4 = 0.718 ; 
               d5 = -0.802 ; 
                                 }
             }
       
            
       }
       catch (System.Exception _exc) {  
         // Swallowing the exception keeps result_p08_15 true, so the caller sees a matched load
         // case with all-zero coefficients.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p08_15) ) {
         if ( logActive8 ) {
           // Only reached when IsLoadCaseBSR_OK was false, so d1 to d5 are all 0.0 at this point.
           _FalseLog (  ) ; 
         }  
         result_p08_15 = false ; 
       }   
       
      
     if (logActive8) {
       // Reports the outputs on every path, closing the entry opened by EnterPredicate.
       rts.ExitPredicate(new string[] { "d1" , "d2" , "d3" , "d4" , "d5" },d1 ,d2 ,d3 ,d4 ,d5 );
     }  
       
      
     return result_p08_15 ; 
   } 
   /// <summary>
   /// BSP version of d_coeff_OK_Sub1. It has the same branch structure and order, but uses the BSP
   /// sub-case predicates and its own constants.
   /// </summary>
   private  bool d_coeff_OK_Sub2 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double d1 , out double d2 , out double d3 , out double d4 , out double d5 )
   {
     bool result_p09_15 = false; 
     Debug.Assert(rts != null);
     bool logEntered9 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     bool logActive9 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive9) {
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     d1 = 0.0 ;
     d2 = 0.0 ;
     d3 = 0.0 ;
     d4 = 0.0 ;
     d5 = 0.0 ;
     // Raised before the IsLoadCaseBSP_OK test, so the flag is true after any call, whether or not
     // it matched.
     ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = true ; 
     // The family test alone decides the return value. It is outside the try block, so an
     // exception from it reaches the caller.
     result_p09_15 = IsLoadCaseBSP_OK ( rlsdef ) ; 
     if (result_p09_15) {
       if (logActive9) {
         _TrueLog (  ) ; 
       }  
       
       try {  
         
         if (assessment==AssessmentType.HullGirder)
         { 
           if (posEnum==PressureCoefficientPositionEnum.DeckIII)
           { 
             d1 = -0.994 ; 
             d2 = -0.016 ; 
             d3 = 0.481 ; 
             d4 = 1.287 ; 
             d5 = -1.437 ; 
              } else 
                  if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
             // Example: a 2P sub-case at BottomProsta under HullGirder gets d1 = 0.717, d2 =
             // -0.25, d3 = 1.503, d4 = 0.58 and d5 = -0.964. A 2S sub-case at BottomDesra gets the
             // same set.
             d1 = 0.717 ; 
             d2 = -0.25 ; 
             d3 = 1.503 ; 
             d4 = 0.58 ; 
             d5 = -0.964 ; 
                  } else 
                      if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
             d1 = -2.34 ; 
             d2 = 19.483 ; 
             d3 = -26.525 ; 
             d4 = -0.038 ; 
             d5 = -7.042 ; 
                      } else 
                          if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
             d1 = 13.639 ; 
             d2 = -22.862 ; 
             d3 = -15.472 ; 
             d4 = -6.449 ; 
             d5 = -0.157 ; 
                          } else 
                              if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
             // Bottom position on the other side from the sub-case, for example 1P at BottomDesra.
             d1 = -3.639 ; 
             d2 = -3.533 ; 
             d3 = 27.909 ; 
             d4 = 3.865 ; 
             d5 = -1.629 ; 
                              }
         }
         else 
             
             if (assessment==AssessmentType.LocalLoad)
             { 
                 if (posEnum==PressureCoefficientPositionEnum.DeckIII)
                 { 
               // The LocalLoad table, with the same order of tests: DeckIII first, then paired
               // bottom, paired side, opposite side and opposite bottom.
               d1 = -2.53 ; 
               d2 = 3.736 ; 
               d3 = 1.473 ; 
               d4 = -1.881 ; 
               d5 = 5.793 ; 
                 } else 
                     if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
               d1 = 0.78 ; 
               d2 = -2.22 ; 
               d3 = 13.669 ; 
               d4 = 3.842 ; 
               d5 = 1.463 ; 
                     } else 
                         if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
               d1 = 0.576 ; 
               d2 = -1.753 ; 
               d3 = 10.768 ; 
               d4 = -0.262 ; 
               d5 = 3.66 ; 
                         } else 
                             if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
               // Example: LocalLoad with a 1S sub-case at SideProsta gets d1 = -4.245, d2 =
               // -10.666, d3 = 50.0, d4 = -19.671 and d5 = 25.814.
               d1 = -4.245 ; 
               d2 = -10.666 ; 
               d3 = 50.0 ; 
               d4 = -19.671 ; 
               d5 = 25.814 ; 
                             } else 
                                 if ( (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseBSP_1S_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
               d1 = 0.377 ; 
               d2 = -2.686 ; 
               d3 = 49.936 ; 
               d4 = -8.439 ; 
               d5 = 8.751 ; 
                                 }
             }
       
            
       }
       catch (System.Exception _exc) {  
         // The exception is logged and swallowed, and result_p09_15 stays true.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p09_15) ) {
         if ( logActive9 ) {
           _FalseLog (  ) ; 
         }  
         result_p09_15 = false ; 
       }   
       
      
     if (logActive9) {
       // Reports d1 to d5, all zero on the false path, and closes the EnterPredicate entry.
       rts.ExitPredicate(new string[] { "d1" , "d2" , "d3" , "d4" , "d5" },d1 ,d2 ,d3 ,d4 ,d5 );
     }  
       
      
     return result_p09_15 ; 
   } 
   /// <summary>
   /// OST version of d_coeff_OK_Sub1. It has the same DeckIII-first structure and side pairing, but
   /// uses the OST sub-case predicates and its own constants.
   /// </summary>
   private  bool d_coeff_OK_Sub3 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double d1 , out double d2 , out double d3 , out double d4 , out double d5 )
   {
     bool result_p10_15 = false; 
     Debug.Assert(rts != null);
     bool logEntered10 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     bool logActive10 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive10) {
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     d1 = 0.0 ;
     d2 = 0.0 ;
     d3 = 0.0 ;
     d4 = 0.0 ;
     d5 = 0.0 ;
     // Set before the IsLoadCaseOST_OK test, so the flag records evaluation, not a match.
     ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = true ; 
     result_p10_15 = IsLoadCaseOST_OK ( rlsdef ) ; 
     if (result_p10_15) {
       if (logActive10) {
         _TrueLog (  ) ; 
       }  
       
       try {  
         
         if (assessment==AssessmentType.HullGirder)
         { 
           if (posEnum==PressureCoefficientPositionEnum.DeckIII)
           { 
             d1 = -0.14 ; 
             d2 = 0.37 ; 
             d3 = -2.998 ; 
             d4 = 0.719 ; 
             d5 = -1.39 ; 
              } else 
                  if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
             // Example: a 1P sub-case at BottomProsta under HullGirder gets d1 = 0.199, d2 =
             // -0.031, d3 = 0.019, d4 = 0.019 and d5 = -0.04.
             d1 = 0.199 ; 
             d2 = -0.031 ; 
             d3 = 0.019 ; 
             d4 = 0.019 ; 
             d5 = -0.04 ; 
                  } else 
                      if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
             d1 = 1.118 ; 
             d2 = -0.765 ; 
             d3 = -10.078 ; 
             d4 = 0.895 ; 
             d5 = -1.868 ; 
                      } else 
                          if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
             d1 = 0.445 ; 
             d2 = -0.033 ; 
             d3 = -8.632 ; 
             d4 = 1.453 ; 
             d5 = -2.323 ; 
                          } else 
                              if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
             d1 = 0.051 ; 
             d2 = -0.218 ; 
             d3 = -3.599 ; 
             d4 = 0.736 ; 
             d5 = -1.33 ; 
                              }
         }
         else 
             
             if (assessment==AssessmentType.LocalLoad)
             { 
                 if (posEnum==PressureCoefficientPositionEnum.DeckIII)
                 { 
               // The LocalLoad table for OST. DeckIII still ignores the sub-case and gives d1 =
               // 1.058 through d5 = 1.6.
               d1 = 1.058 ; 
               d2 = -0.347 ; 
               d3 = -0.261 ; 
               d4 = -1.628 ; 
               d5 = 1.6 ; 
                 } else 
                     if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
               d1 = 0.431 ; 
               d2 = 0.886 ; 
               d3 = -1.234 ; 
               d4 = -0.09 ; 
               d5 = 0.535 ; 
                     } else 
                         if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
               d1 = 0.58 ; 
               d2 = -0.391 ; 
               d3 = -0.43 ; 
               d4 = -0.395 ; 
               d5 = 1.084 ; 
                         } else 
                             if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
               // Example: LocalLoad with a 2S sub-case at SideProsta, or 2P at SideDesra, gets d1
               // = 7.983, d2 = 28.687, d3 = -5.148, d4 = 49.999 and d5 = -37.954.
               d1 = 7.983 ; 
               d2 = 28.687 ; 
               d3 = -5.148 ; 
               d4 = 49.999 ; 
               d5 = -37.954 ; 
                             } else 
                                 if ( (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseOST_1S_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
               d1 = -0.504 ; 
               d2 = 9.912 ; 
               d3 = 19.512 ; 
               d4 = 10.076 ; 
               d5 = -3.904 ; 
                                 }
             }
       
            
       }
       catch (System.Exception _exc) {  
         // Logged and swallowed, and result_p10_15 stays true with zero coefficients.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p10_15) ) {
         if ( logActive10 ) {
           _FalseLog (  ) ; 
         }  
         result_p10_15 = false ; 
       }   
       
      
     if (logActive10) {
       rts.ExitPredicate(new string[] { "d1" , "d2" , "d3" , "d4" , "d5" },d1 ,d2 ,d3 ,d4 ,d5 );
     }  
       
      
     return result_p10_15 ; 
   } 
   /// <summary>
   /// OSA version of d_coeff_OK_Sub1, but with only a HullGirder table. For LocalLoad, or any other
   /// assessment, it returns true whenever IsLoadCaseOSA_OK holds but leaves d1 to d5 at 0.0.
   /// </summary>
   private  bool d_coeff_OK_Sub4 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double d1 , out double d2 , out double d3 , out double d4 , out double d5 )
   {
     bool result_p11_15 = false; 
     Debug.Assert(rts != null);
     bool logEntered11 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     bool logActive11 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive11) {
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     d1 = 0.0 ;
     d2 = 0.0 ;
     d3 = 0.0 ;
     d4 = 0.0 ;
     d5 = 0.0 ;
     // Raised before the IsLoadCaseOSA_OK test, so the flag is true after every call.
     ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = true ; 
     result_p11_15 = IsLoadCaseOSA_OK ( rlsdef ) ; 
     if (result_p11_15) {
       if (logActive11) {
         _TrueLog (  ) ; 
       }  
       
       try {  
         
         // There is no LocalLoad branch after this one, so a LocalLoad call skips straight past
         // the try block's lookup with all values still zero.
         if (assessment==AssessmentType.HullGirder)
         { 
           if (posEnum==PressureCoefficientPositionEnum.DeckIII)
           { 
             d1 = 1.234 ; 
             d2 = 0.451 ; 
             d3 = -2.049 ; 
             d4 = 0.532 ; 
             d5 = 0.127 ; 
              } else 
                  if ( (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ||  (IsLoadCaseOSA_1S_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ) { 
             d1 = 0.652 ; 
             d2 = -0.131 ; 
             d3 = -1.807 ; 
             d4 = 0.034 ; 
             d5 = -0.119 ; 
                  } else 
                      if ( (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ||  (IsLoadCaseOSA_1S_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ) { 
             d1 = 0.708 ; 
             d2 = -0.022 ; 
             d3 = -0.972 ; 
             d4 = 0.093 ; 
             d5 = -0.255 ; 
                      } else 
                          if ( (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideDesra ||  (IsLoadCaseOSA_1S_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.SideProsta ) { 
             // Side position on the other side from the sub-case, for example 1S at SideProsta,
             // which gets d1 = 0.724 and d5 = -0.164.
             d1 = 0.724 ; 
             d2 = 0.274 ; 
             d3 = 0.099 ; 
             d4 = 0.441 ; 
             d5 = -0.164 ; 
                          } else 
                              if ( (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2P_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomDesra ||  (IsLoadCaseOSA_1S_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ) ) && posEnum==PressureCoefficientPositionEnum.BottomProsta ) { 
             // Bottom position on the other side from the sub-case. As in the other BSR-style
             // tables, an OSA case with none of the four sub-cases set only reaches the DeckIII
             // branch.
             d1 = 0.76 ; 
             d2 = -0.107 ; 
             d3 = 0.107 ; 
             d4 = -0.004 ; 
             d5 = -0.006 ; 
                              }
         }
       
            
       }
       catch (System.Exception _exc) {  
         // Logged and swallowed, and result_p11_15 stays true.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p11_15) ) {
         if ( logActive11 ) {
           _FalseLog (  ) ; 
         }  
         result_p11_15 = false ; 
       }   
       
      
     if (logActive11) {
       // Reports d1 to d5 and closes the EnterPredicate entry.
       rts.ExitPredicate(new string[] { "d1" , "d2" , "d3" , "d4" , "d5" },d1 ,d2 ,d3 ,d4 ,d5 );
     }  
       
      
     return result_p11_15 ; 
   } 
   /// <summary>
   /// HSA version of the coefficient predicates. Positions pair as in c_coeff_OK_Sub7: BottomIII
   /// with BottomSSJ, SideIII with SideSSJ, and DeckIII alone. There is no sub-case test, and only
   /// HullGirder has constants, so LocalLoad returns true with all-zero values.
   /// </summary>
   private  bool d_coeff_OK_Sub5 ( PressureCoefficientPositionEnum posEnum , RLOAD_SCENARIO rlsdef , AssessmentType assessment , out double d1 , out double d2 , out double d3 , out double d4 , out double d5 )
   {
     bool result_p12_15 = false; 
     Debug.Assert(rts != null);
     bool logEntered12 = ((rts != null)  &&  (rts.ExhaustiveEvaluation)); 
     bool logActive12 = ((rts != null)  &&  (rts.ServiceLevel == RuntimeServiceLevel.StandardDocumentationOfRuleExecutions)); 
     if (logActive12) {
       rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[]{"posEnum","rlsdef","assessment"},posEnum ,rlsdef ,assessment );
     }  
     d1 = 0.0 ;
     d2 = 0.0 ;
     d3 = 0.0 ;
     d4 = 0.0 ;
     d5 = 0.0 ;
     // Raised before the IsLoadCaseHSA_OK test, so it records evaluation, not a match.
     ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = true ; 
     result_p12_15 = IsLoadCaseHSA_OK ( rlsdef ) ; 
     if (result_p12_15) {
       if (logActive12) {
         _TrueLog (  ) ; 
       }  
       
       try {  
         
         if (assessment==AssessmentType.HullGirder)
         { 
           // No sub-case predicate is consulted here, so each set applies to both members of its
           // position pair.
           if ( (posEnum == PressureCoefficientPositionEnum.BottomIII) || (posEnum == PressureCoefficientPositionEnum.BottomSSJ) ) { 
             d1 = 0.573 ; 
             d2 = -0.581 ; 
             d3 = -2.328 ; 
             d4 = 0.644 ; 
             d5 = -0.902 ; 
                } else 
                    if ( (posEnum == PressureCoefficientPositionEnum.SideIII) || (posEnum == PressureCoefficientPositionEnum.SideSSJ) ) { 
             d1 = 0.569 ; 
             d2 = -0.461 ; 
             d3 = -2.39 ; 
             d4 = 0.724 ; 
             d5 = -0.994 ; 
                    } else 
                        if (posEnum == PressureCoefficientPositionEnum.DeckIII) { 
             // Example: HullGirder at DeckIII gets d1 = 0.566, d2 = -0.327, d3 = -2.408, d4 =
             // 0.802 and d5 = -1.141.
             d1 = 0.566 ; 
             d2 = -0.327 ; 
             d3 = -2.408 ; 
             d4 = 0.802 ; 
             d5 = -1.141 ; 
                        }
         }
       
            
       }
       catch (System.Exception _exc) {  
         // Logged and swallowed, and result_p12_15 stays true.
         _TrueActionExceptionLog (_exc) ; 
       }
       
    
     }
     else 
       if ( ! (result_p12_15) ) {
         if ( logActive12 ) {
           _FalseLog (  ) ; 
         }  
         result_p12_15 = false ; 
       }   
       
      
     if (logActive12) {
       // Reports the five outputs on every path, closing the entry opened by EnterPredicate.
       rts.ExitPredicate(new string[] { "d1" , "d2" , "d3" , "d4" , "d5" },d1 ,d2 ,d3 ,d4 ,d5 );
     }  
       
      
     return result_p12_15 ; 
   }  
    }

}
