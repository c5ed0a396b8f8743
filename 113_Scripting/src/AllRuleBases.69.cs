/*
 * Implements rule predicates that first check whether they apply to a load scenario and, if they
 * do, return numeric coefficients. The e and F methods pick constant values from tables keyed by
 * assessment type and hull position, and the Lref methods compute one value from ship dimensions.
 * Every method has the same shape: it opens a trace on rts when detailed logging is on, zeroes its
 * outputs, sets its own Executed flag, tests a load-case guard plus any short-circuited input
 * getters, fills outputs only when the guard passes, then closes the trace with the final outputs.
 * After a passing guard, any exception is logged and swallowed, so the method still returns true.
 * Combinations that no table covers also return true, with outputs left at 0.0.
 */
using System;
using System.Reflection;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using Model = GALDALOR.Nauticus.Hull.Model;
using AssessmentType = RuleInterfaces.CSRH.AssessmentType;
using PressureCoefficientPositionEnum = RuleInterfaces.CSRH.PressureCoefficientPositionEnum;


namespace Scripting
{
  public partial class AllRuleBases	
  {

    
    #region RULE METHODS

    /// <summary>
    /// Applies only to load cases accepted by IsLoadCaseOSA_OK, and fills values only for the
    /// Isolated_Panel assessment. Any other assessment, or a position that no branch matches,
    /// returns true with all five outputs at 0.0, so the return value alone cannot tell a covered
    /// case from an uncovered one.
    /// </summary>
    private bool e_coeff_OK_Sub4(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
    {
      bool bResult=false;
       // predLog is true only when rts exists and its service level is Detailed. Every trace call
       // below checks it first, so a null rts skips tracing instead of failing.
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       // The trace opens before any output is assigned. ExitPredicate closes it at the end on both
       // the true and false paths.
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum"  ,  "rlsdef"  ,  "assessment"  }, new object[] {posEnum  ,  rlsdef  ,  assessment  } );
       // Outputs start at zero, so the false path and any unmatched branch return a defined 0.0
       // for every value.
       e1 = 0.0;
       e2 = 0.0;
       e3 = 0.0;
       e4 = 0.0;
       e5 = 0.0;
       // The Executed flag is set before the guard, so it records that the rule was evaluated even
       // when the load case does not match.
       ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = true;
       bResult = (IsLoadCaseOSA_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       // Anything thrown inside is passed to _TrueActionExceptionLog and not rethrown. The method
       // then still returns true, with whatever outputs were assigned before the throw.
       try
       {
       if (assessment == AssessmentType.Isolated_Panel)
       {
          // Bottom takes a single row for every OSA case, with no test of the sub-case methods.
          if (posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            e1 = 0.627;
            e2 = 0.356;
            e3 = -1.763;
            e4 = 0.279;
            e5 = 0.25;
          }
	  else if ( ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) )
          {
            // && binds tighter than ||, so this row is chosen for (a 1P or 2P case with
            // Port_Side_shell) or (a 1S or 2S case with Starboard_Side_shell). The later branches
            // are built the same way, with the two sub-case groups swapping which position they
            // pair with.
            e1 = 0.591;
            e2 = 0.304;
            e3 = 2.854;
            e4 = -0.611;
            e5 = 0.674;
          }
	  else if ( ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) )
          {
            // A 1P or 2P case at Deck gets the same row as a 1S or 2S case at
            // Side_Tank_Western_Bulkhead.
            e1 = 0.614;
            e2 = 0.761;
            e3 = 0.986;
            e4 = -0.585;
            e5 = 0.637;
          }
	  else if ( ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) )
          {
            // Mirror of the previous row: Side_Tank_Western_Bulkhead for 1P or 2P cases, and Deck
            // for 1S or 2S cases.
            e1 = 1.018;
            e2 = -0.018;
            e3 = 5.874;
            e4 = 0.717;
            e5 = 0.377;
          }
	  else if ( ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) )
          {
            // Starboard_Side_shell for 1P or 2P, and Port_Side_shell for 1S or 2S. If the OSA
            // guard passes but none of the four sub-case tests do, only Bottom gets nonzero
            // values.
            e1 = 1.41;
            e2 = -0.011;
            e3 = -0.899;
            e4 = -0.087;
            e5 = 0.02;
          }
       }
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        // On the false path the outputs keep their zero start values and only the false outcome is
        // logged.
        if(predLog)_FalseLog();
       bResult = false;
      }
      // ExitPredicate receives the final outputs, which include zeros on the false path or when no
      // branch matched.
      if(predLog)
        this.rts.ExitPredicate(new string[] {"e1"  ,  "e2"  ,  "e3"  ,  "e4"  ,  "e5"  }, new object[] {e1  ,  e2  ,  e3  ,  e4  ,  e5  } );

      // The result reports only whether the guard passed, not whether a table row was found.
      return bResult;
    }

    /// <summary>
    /// Follows the same pattern as e_coeff_OK_Sub4, but is gated on IsLoadCaseHSA_OK and has no
    /// sub-case tests. Port and starboard shell share one row, as do Deck and
    /// Side_Tank_Western_Bulkhead. Only Isolated_Panel is filled; other assessments return true
    /// with zeros.
    /// </summary>
    private bool e_coeff_OK_Sub5(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
    {
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum"  ,  "rlsdef"  ,  "assessment"  }, new object[] {posEnum  ,  rlsdef  ,  assessment  } );
       e1 = 0.0;
       e2 = 0.0;
       e3 = 0.0;
       e4 = 0.0;
       e5 = 0.0;
       // Set before the HSA guard, so it becomes true whether or not this rule applies.
       ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = true;
       bResult = (IsLoadCaseHSA_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       if (assessment == AssessmentType.Isolated_Panel)
       {
          // The row does not depend on side, so swapping Port_Side_shell for Starboard_Side_shell
          // leaves all five values unchanged.
          if (posEnum == PressureCoefficientPositionEnum.Port_Side_shell || posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell)
          {
            e1 = 0.01;
            e2 = 1.001;
            e3 = 0.39;
            e4 = -0.765;
            e5 = 1.835;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Deck || posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead)
          {
            e1 = 0.072;
            e2 = 0.602;
            e3 = 1.668;
            e4 = -0.943;
            e5 = 2.008;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            // Bottom is tested last. Positions outside the three branches keep 0.0 while the
            // method still returns true.
            e1 = -0.015;
            e2 = 0.732;
            e3 = 4.151;
            e4 = -1.066;
            e5 = 2.409;
          }
       }
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"e1"  ,  "e2"  ,  "e3"  ,  "e4"  ,  "e5"  }, new object[] {e1  ,  e2  ,  e3  ,  e4  ,  e5  } );

      return bResult;
    }

    /// <summary>
    /// Gated on IsLoadCaseFSM_OK. Unlike the two methods above, it has a second table for
    /// Hull_Girder. An assessment other than these two still returns true with all outputs at 0.0.
    /// </summary>
    private bool e_coeff_OK_Sub6(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
    {
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum"  ,  "rlsdef"  ,  "assessment"  }, new object[] {posEnum  ,  rlsdef  ,  assessment  } );
       e1 = 0.0;
       e2 = 0.0;
       e3 = 0.0;
       e4 = 0.0;
       e5 = 0.0;
       // Set before the FSM guard, so it marks the call even when the guard fails.
       ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = true;
       bResult = (IsLoadCaseFSM_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       if (assessment == AssessmentType.Isolated_Panel)
       {
          // Port and starboard shell share one row here, so the result ignores side.
          if (posEnum == PressureCoefficientPositionEnum.Port_Side_shell || posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell)
          {
            e1 = 0.373;
            e2 = 0.436;
            e3 = -1.015;
            e4 = 0.157;
            e5 = 0.726;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Deck || posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead)
          {
            e1 = 0.199;
            e2 = 1.422;
            e3 = 0.506;
            e4 = 0.574;
            e5 = 0.419;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            e1 = -0.56;
            e2 = 4.644;
            e3 = -0.671;
            e4 = 2.229;
            e5 = -0.249;
          }
       }
	  else if (assessment == AssessmentType.Hull_Girder)
       {
          // The Hull_Girder table uses the same three position groups in the same order as the
          // Isolated_Panel table, but with different values. For example, Bottom gives e1 = -0.248
          // here against -0.56 for Isolated_Panel.
          if (posEnum == PressureCoefficientPositionEnum.Port_Side_shell || posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell)
          {
            e1 = 0.339;
            e2 = 0.716;
            e3 = -1.435;
            e4 = 0.697;
            e5 = 0.122;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Deck || posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead)
          {
            e1 = 0.285;
            e2 = 1.764;
            e3 = -2.282;
            e4 = 1.286;
            e5 = -0.358;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            e1 = -0.248;
            e2 = 3.045;
            e3 = -2.504;
            e4 = 1.797;
            e5 = -0.208;
          }
       }
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"e1"  ,  "e2"  ,  "e3"  ,  "e4"  ,  "e5"  }, new object[] {e1  ,  e2  ,  e3  ,  e4  ,  e5  } );

      return bResult;
    }

    /// <summary>
    /// Has the same two-table structure as e_coeff_OK_Sub6, but is gated on IsLoadCaseHSM_OK and
    /// sets its own Executed flag.
    /// </summary>
    private bool e_coeff_OK_Sub7(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
    {
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum"  ,  "rlsdef"  ,  "assessment"  }, new object[] {posEnum  ,  rlsdef  ,  assessment  } );
       e1 = 0.0;
       e2 = 0.0;
       e3 = 0.0;
       e4 = 0.0;
       e5 = 0.0;
       ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = true;
       bResult = (IsLoadCaseHSM_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       if (assessment == AssessmentType.Isolated_Panel)
       {
          // Side does not matter: Port_Side_shell and Starboard_Side_shell read the same five
          // values.
          if (posEnum == PressureCoefficientPositionEnum.Port_Side_shell || posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell)
          {
            e1 = 0.09;
            e2 = 0.51;
            e3 = 3.26;
            e4 = -0.25;
            e5 = 1.11;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Deck || posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead)
          {
            e1 = 0.02;
            e2 = 0.86;
            e3 = 3.4;
            e4 = -0.07;
            e5 = 0.99;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            e1 = -0.25;
            e2 = -0.97;
            e3 = 2.04;
            e4 = 0.35;
            e5 = 1.62;
          }
       }
	  else if (assessment == AssessmentType.Hull_Girder)
       {
          // The Hull_Girder branch runs only when the assessment is not Isolated_Panel. Each
          // assessment therefore reads exactly one of the two tables.
          if (posEnum == PressureCoefficientPositionEnum.Port_Side_shell || posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell)
          {
            e1 = -0.387;
            e2 = 0.383;
            e3 = 5.565;
            e4 = -0.35;
            e5 = 1.756;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Deck || posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead)
          {
            e1 = -1.03;
            e2 = 4.153;
            e3 = 0.705;
            e4 = 0.241;
            e5 = 1.594;
          }
	  else if ( posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            e1 = -1.388;
            e2 = 5.592;
            e3 = -3.324;
            e4 = 1.128;
            e5 = 1.34;
          }
       }
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      // The trace closes with whichever table row was chosen, or with zeros.
      if(predLog)
        this.rts.ExitPredicate(new string[] {"e1"  ,  "e2"  ,  "e3"  ,  "e4"  ,  "e5"  }, new object[] {e1  ,  e2  ,  e3  ,  e4  ,  e5  } );

      return bResult;
    }


    /// <summary>
    /// BSR rule
    /// </summary>

    private bool Lref_OK_Sub1(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
      // bResult holds the combined guard: the load case first, then L_OK, g_OK and Tr_OK in that
      // order.
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       Lref = 0.0;
       double Lpp=0.0;
       double g=0.0;
       double Tr=0.0;
       ExternalPressure_Coefficients_Lref_OKBSR_Executed = true;
       // && short-circuits, so a failing check stops the later getters from running. Lref then
       // stays 0.0, and Lpp, g and Tr are used only when all four succeed.
       bResult = (IsLoadCaseBSR_OK(rlsdef) && L_OK(shipHM, out Lpp) && g_OK(HSRCommon, out g) && Tr_OK(shipHM, HSRCommon, rlsdef , HSRDesignLoads, out Tr));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       // Tr is capped at 30, so any larger value gives the same Lref as 30. Example: Lpp = 200, g
       // = 9.81, Tr = 10 gives 2530 * 200 / 981 ≈ 515.8. Tr = 40 is cut to 30 and gives 2530 * 200
       // / 8829 ≈ 57.3.
       Tr = Math.Min(Tr, 30.0);
       // This is double arithmetic, so a zero Tr or g gives an infinite Lref instead of an
       // exception, and the method still returns true.
       Lref = 2530.0 * (Lpp/(g * Math.Pow((Tr), 2)) );
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"Lref"  }, new object[] {Lref  } );

      return bResult;
    }

    /// <summary>
    /// BSP rule
    /// </summary>

    private bool Lref_OK_Sub2(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
      // Gated on IsLoadCaseBSP_OK and L_OK. The divisor comes straight from rlsdef.Tlc, which the
      // guard does not check.
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       Lref = 0.0;
       double Lpp=0.0;
       ExternalPressure_Coefficients_Lref_OKBSP_Executed = true;
       bResult = (IsLoadCaseBSP_OK(rlsdef) && L_OK(shipHM, out Lpp));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       // Example: Lpp = 200 and Tlc = 10 give 302 * 20^0.4 ≈ 302 * 3.314 ≈ 1001. A zero Tlc makes
       // the ratio infinite, and a negative ratio makes Math.Pow return NaN; neither case throws.
       Lref = 302.0 * Math.Pow(Lpp/rlsdef.Tlc, 0.4);
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"Lref"  }, new object[] {Lref  } );

      return bResult;
    }

    /// <summary>
    /// OST rule
    /// </summary>

    private bool Lref_OK_Sub3(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
      // Same inputs and guard shape as Lref_OK_Sub2, but gated on IsLoadCaseOST_OK.
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       Lref = 0.0;
       double Lpp=0.0;
       // The flag is set before the OST guard, so it records that the rule was tried.
       ExternalPressure_Coefficients_Lref_OKOST_Executed = true;
       bResult = (IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out Lpp));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       // Example: Lpp = 200 and Tlc = 10 give 375 * 20^0.3 ≈ 375 * 2.457 ≈ 921. Because the
       // exponent is smaller than in Lref_OK_Sub2, Lref grows more slowly as the ratio rises.
       Lref = 375.0 * Math.Pow(Lpp/rlsdef.Tlc, 0.3) ;
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"Lref"  }, new object[] {Lref  } );

      return bResult;
    }
    /// <summary>
    /// OSA rule
    /// </summary>

    private bool Lref_OK_Sub4(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
      // Gated on IsLoadCaseOSA_OK, then L_OK and B_OK. Lref depends only on the ratio Lpp/B, not
      // on anything in the scenario beyond the load-case test.
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       Lref = 0.0;
       double Lpp=0.0;
       double B=0.0;
       ExternalPressure_Coefficients_Lref_OKOSA_Executed = true;
       // If B_OK fails after L_OK succeeds, Lpp has been read but is not used, and Lref stays 0.0.
       bResult = (IsLoadCaseOSA_OK(rlsdef) && L_OK(shipHM, out Lpp) && B_OK(shipHM, out B));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       // Example: Lpp = 200 and B = 32 give 132 * 6.25^0.8 ≈ 132 * 4.33 ≈ 572. The literal 132 is
       // an int, but the product is double because Math.Pow returns double.
       Lref = 132 * Math.Pow(Lpp/B, 0.8) ;
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"Lref"  }, new object[] {Lref  } );

      return bResult;
    }

    /// <summary>
    /// HSA rule
    /// </summary>

    private bool Lref_OK_Sub5(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref)
    {
      // Only the HSA load-case test gates this rule. The ship and design-load arguments are only
      // passed to the trace.
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       Lref = 0.0;
       ExternalPressure_Coefficients_Lref_OKHSA_Executed = true;
       bResult = (IsLoadCaseHSA_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       // Any HSA case gets the same fixed value, so Lref here does not vary with the ship.
       Lref = 522.0;
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      if(predLog)
        this.rts.ExitPredicate(new string[] {"Lref"  }, new object[] {Lref  } );

      return bResult;
    }
       
      /// <summary>
      /// Shared by two load-case families: the guard accepts either HSM or FSM, then requires
      /// Cwp_LC_OK, which takes both the ship and the scenario and yields Cwp.
      /// </summary>
      private bool Lref_OK_Sub6(Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Lref) 
      { 
          bool bResult=false; 
          bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed); 
          if (predLog) 
            this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"  ,  "rlsdef"  ,  "HSRCommon"  ,  "HSRDesignLoads"  }, new object[] {shipHM  ,  rlsdef  ,  HSRCommon  ,  HSRDesignLoads  } );
       
       Lref = 0.0; 
       double Cwp=0.0; 
       // One Executed flag covers both HSM and FSM cases, so it cannot show which of the two was
       // matched.
       ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = true; 
       bResult = ( (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && Cwp_LC_OK(shipHM, rlsdef, out Cwp)); 
       if(bResult == true)
       { 
          if(predLog) _TrueLog(); 
          try 
          { 
             // The negative exponent makes Lref fall as Cwp grows. Example: Cwp = 0.8 gives 358 *
             // 0.8^-1.3 ≈ 358 * 1.337 ≈ 479, and Cwp = 1.0 gives exactly 358. A Cwp of zero gives
             // an infinite Lref without throwing.
             Lref = 358.0 * Math.Pow(Cwp  ,  -1.3 ) ;
           } 
          catch(Exception ex) 
          { 
            _TrueActionExceptionLog(ex); 
          } 
         } 
         else if(bResult==false) 
         { 
            if(predLog) 
            _FalseLog(); 
          bResult = false; 
         }   
         // The trace closes with the computed Lref, or with 0.0 when the guard failed.
         if(predLog) 
            this.rts.ExitPredicate(new string[] {"Lref"}, new object[] {Lref}); 
          return bResult; 
      } 

    /// <summary>
    /// Returns a single coefficient F for OST load cases. Position matching works as in
    /// e_coeff_OK_Sub4: Bottom is chosen regardless of sub-case, and the other four positions are
    /// paired by the 1P or 2P group versus the 1S or 2S group. It has both an Isolated_Panel and a
    /// Hull_Girder table; other assessments return true with F at 0.0.
    /// </summary>
    private bool f_coeff_OK_Sub1(RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double F)
    {
      bool bResult=false;
       bool exhEval = ((this.rts != null) && this.rts.ExhaustiveEvaluation), predLog = ((this.rts != null) && this.rts.ServiceLevel == RuntimeServiceLevel.Detailed);
       if (predLog)
         this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"posEnum"  ,  "rlsdef"  ,  "assessment"  }, new object[] {posEnum  ,  rlsdef  ,  assessment  } );
       F = 0.0;
       // Set before the OST guard, so it becomes true even for non-OST scenarios.
       ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = true;
       bResult = (IsLoadCaseOST_OK(rlsdef));
       if(bResult == true)
       {
       if(predLog) _TrueLog();
       try
       {
       if (assessment == AssessmentType.Isolated_Panel)
       {
          // Bottom is tested first and needs no sub-case test, so it wins for every OST case.
          if (posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            F = 7.528;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) )
          {
            // Mixed && and || group as (1P or 2P case with Port_Side_shell) or (1S or 2S case with
            // Starboard_Side_shell).
            F = 72.176;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) )
          {
            F = 4.143;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) )
          {
            F = 2.624;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) )
          {
            // If OST passes but none of 1P, 2P, 1S or 2S do, only Bottom receives a value in this
            // table.
            F = 9.557;
          }
       }
	  else if (assessment == AssessmentType.Hull_Girder)
       {
          // Hull_Girder repeats the same branch conditions in the same order as the Isolated_Panel
          // table, but with its own values.
          if (posEnum == PressureCoefficientPositionEnum.Bottom)
          {
            F = 1.646;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) )
          {
            F = 0.299;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) )
          {
            F = 19.607;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Side_Tank_Western_Bulkhead ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Deck ) )
          {
            F = -0.496;
          }
	  else if ( ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Starboard_Side_shell ) || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) ) && ( posEnum == PressureCoefficientPositionEnum.Port_Side_shell ) )
          {
            // As in the Isolated_Panel table, an OST case outside the four sub-case groups leaves
            // F at 0.0 for every position except Bottom.
            F = -1.043;
          }
       }
        }catch(Exception ex){_TrueActionExceptionLog(ex);}
      }
      else if(bResult==false)
      {
        if(predLog)_FalseLog();
       bResult = false;
      }
      // The trace closes with the final F, including 0.0 when no branch matched or the guard
      // failed.
      if(predLog)
        this.rts.ExitPredicate(new string[] {"F"  }, new object[] {F  } );

      return bResult;
    }

    #endregion
  }
}
