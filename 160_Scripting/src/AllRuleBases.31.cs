using System;
using System.Reflection;

namespace Scripting

{
  public partial class AllRuleBases
  {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts = null;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed;
#endif

///<Summary>
///(Wave load cases OSA (2S))
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
    private bool IsLoadCaseOSA_2S_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseOSA_2S_OK = false;

      // Read here but not used in this predicate; only the combined OR helper uses exhaustive
      // evaluation.
      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      // Tracing calls are made only when a runtime is attached at the business-fact-access level;
      // otherwise the predicate runs untraced.
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        // The executed flag is set whenever the method is entered, whether the test passes or not.
        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = true;
      {
        // OSA (2S) is identified only by dynamic case number 22.
        loc_IsLoadCaseOSA_2S_OK = ((rlsdef.dynLoadCaseNo == 22));
        if( loc_IsLoadCaseOSA_2S_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseOSA_2S_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseOSA_2S_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseOSA_2S_OK

      // Predicates without out values exit with empty arrays; those with out values pass them so
      // the trace records the result.
      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseOSA_2S_OK;
    }
#endif

///<Summary>
///(Wave load case BSR)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.29.cs
    private bool IsLoadCaseBSR_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseBSR_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = true;
      {
        // True if any of the four BSR variants holds; evaluation stops at the first match.
        loc_IsLoadCaseBSR_OK = (((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))));
        if( loc_IsLoadCaseBSR_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseBSR_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseBSR_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseBSR_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseBSR_OK;
    }
#endif

///<Summary>
///(Wave load case BSP)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseBSP_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseBSP_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = true;
      {
        loc_IsLoadCaseBSP_OK = (((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))));
        if( loc_IsLoadCaseBSP_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseBSP_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseBSP_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseBSP_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseBSP_OK;
    }
#endif

///<Summary>
///(Wave load case BSR or BSP)
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseBSRorBSP_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseBSRorBSP_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef"}, 
      shipHM, rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = true;
      {
        // shipHM is recorded in the trace but not used in the test.
        loc_IsLoadCaseBSRorBSP_OK = (((IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef))));
        if( loc_IsLoadCaseBSRorBSP_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseBSRorBSP_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseBSRorBSP_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseBSRorBSP_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseBSRorBSP_OK;
    }
#endif

///<Summary>
///(Longitudinal inertial load case HSM)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseHSM_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseHSM_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = true;
      {
        loc_IsLoadCaseHSM_OK = (((IsLoadCaseHSM_1_OK(rlsdef) || IsLoadCaseHSM_2_OK(rlsdef))));
        if( loc_IsLoadCaseHSM_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseHSM_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseHSM_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseHSM_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseHSM_OK;
    }
#endif

///<Summary>
///(LongitudinalInertialLoadCase HSA)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseHSA_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseHSA_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = true;
      {
        loc_IsLoadCaseHSA_OK = (((IsLoadCaseHSA_1_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef))));
        if( loc_IsLoadCaseHSA_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseHSA_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseHSA_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseHSA_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseHSA_OK;
    }
#endif

///<Summary>
///(Longitudinal inertial load cases FSM)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseFSM_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseFSM_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = true;
      {
        loc_IsLoadCaseFSM_OK = (((IsLoadCaseFSM_1_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef))));
        if( loc_IsLoadCaseFSM_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseFSM_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseFSM_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseFSM_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseFSM_OK;
    }
#endif

///<Summary>
///(Wave torsional load case OST)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseOST_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseOST_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = true;
      {
        loc_IsLoadCaseOST_OK = (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef))));
        if( loc_IsLoadCaseOST_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseOST_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseOST_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseOST_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseOST_OK;
    }
#endif

///<Summary>
///(Wave torsional load case OSA)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsLoadCaseOSA_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
    )
    {

      bool loc_IsLoadCaseOSA_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = true;
      {
        loc_IsLoadCaseOSA_OK = (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef))));
        if( loc_IsLoadCaseOSA_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsLoadCaseOSA_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsLoadCaseOSA_OK = false;
        }
    
      } // end of evaluation: IsLoadCaseOSA_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsLoadCaseOSA_OK;
    }
#endif

///<Summary>
///(Static load scenario)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool IsStaticLoadScenario_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
    )
    {

      bool loc_IsStaticLoadScenario_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "assessment"}, 
      rlsdef, assessment);
      }



        this.HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = true;
      {
        // Only strength assessments qualify, and only scenarios 1, 4, 7 and 19.
        loc_IsStaticLoadScenario_OK = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength) && (rlsdef.loadScenario == 1 || rlsdef.loadScenario == 4 || rlsdef.loadScenario == 7 || rlsdef.loadScenario == 19));
        if( loc_IsStaticLoadScenario_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
        }
        else if( loc_IsStaticLoadScenario_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_IsStaticLoadScenario_OK = false;
        }
    
      } // end of evaluation: IsStaticLoadScenario_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {}, new object [] {});

      return loc_IsStaticLoadScenario_OK;
    }
#endif

///<Summary>
///(FactorForTorsionalMomentOST)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5.3.2.3.1 Ref: [1])
///</Summary>
///<Param name="x_dist">{dimensionless}</Param>
///<Param name="flp_OST">{dimensionless}</Param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool flp_OST_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      double x_dist,    //{dimensionless}
      out double flp_OST    //{dimensionless}
    )
    {

      bool loc_flp_OST_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist"}, 
      shipHM, x_dist);
      }



        flp_OST = 0.0;
double x = 0.0;
double shipL = 0.0;
double fxl = 0.0;

        this.HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = true;
      {
        // A failure reading L is logged and shipL stays 0; the division below then gives infinity
        // or NaN, which picks the last band.
        try { shipL = shipHM.MainDimensions.L; } catch (Exception rtsException) {     _PreActionExceptionLog(rtsException); }
        // x and fxl are both derived from x_dist; if either check fails flp_OST stays 0.
        loc_flp_OST_OK = ((x_OK(shipHM, x_dist, out x) && fxl_OK(shipHM, x_dist, out fxl)));
        if( loc_flp_OST_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        // Bands are split at 0.2, 0.4, 0.65 and 0.85 of L. Example: fxl 0.1 in the first band
        // gives 0.5; fxl 0.5 in the third band gives 0.24.
        if(((x/shipL) < 0.2)){
    flp_OST = (((5.0 * fxl)));
        }
        else if(((x/shipL) < 0.4)){
    flp_OST = 1.0;
        }
        else if(((x/shipL) < 0.65)){
    flp_OST = (((((-7.6) * fxl) + 4.04)));
        }
        else if(((x/shipL) < 0.85)){
    flp_OST = (((-0.9)));
        }
        else
        {
    flp_OST = ((((6.0 * fxl) - 6.0)));
        }
        
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_flp_OST_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_flp_OST_OK = false;
        }
    
      } // end of evaluation: Flp_OST_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"flp_OST"}, new object [] {flp_OST});

      return loc_flp_OST_OK;
    }
#endif

///<Summary>
///(FactorForTorsionalMomentOSA)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5.2.2.3.1 Ref: [1])
///</Summary>
///<Param name="x_pos">{dimensionless}</Param>
///<Param name="flp_OSA">{dimensionless}</Param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    private bool flp_OSA_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      double x_pos,    //{dimensionless}
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      out double flp_OSA    //{dimensionless}
    )
    {

      bool loc_flp_OSA_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_pos", "rlsdef"}, 
      shipHM, x_pos, rlsdef);
      }



        flp_OSA = 0.0;
double x = 0.0;
double shipL = 0.0;
double fxl = 0.0;
double fT = 0.0;

        this.HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = true;
      {
        // If L cannot be read, shipL stays 0 and x/shipL becomes infinite or NaN with no
        // exception, so it falls into the last band.
        try { shipL = shipHM.MainDimensions.L; } catch (Exception rtsException) {     _PreActionExceptionLog(rtsException); }
        loc_flp_OSA_OK = ((x_OK(shipHM, x_pos, out x) && fxl_OK(shipHM, x_pos, out fxl) && fT_OK(shipHM, rlsdef, out fT)));
        if( loc_flp_OSA_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        // Three bands along the length, split at 0.4 L and 0.6 L, each scaled by 0.2 + 0.3 fT.
        // Example: fT 1 and x/L 0.3 give -0.5.
        if(((x/shipL) < 0.4)){
    flp_OSA = (((((-1.0) * ((0.2 + (0.3 * fT)))))));
        }
        else if(((x/shipL) < 0.6)){
    // In the middle band fxl blends the factor; the scaling term turns the sign from negative to
    // positive as fxl rises past about 0.487.
    flp_OSA = (((((((-1.0) * ((0.2 + (0.3 * fT)))))) * ((5.6 - (11.5 * fxl))))));
        }
        else
        {
    flp_OSA = ((((1.3 * (0.2 + (0.3 * fT))))));
        }
        
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_flp_OSA_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_flp_OSA_OK = false;
        }
    
      } // end of evaluation: Flp_OSA_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"flp_OSA"}, new object [] {flp_OSA});

      return loc_flp_OSA_OK;
    }
#endif

///<Summary>
///(LoadCaseEDW)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    public bool LC_enum_OK(
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      out GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum LC
    )
    {

      bool loc_LC_enum_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, 
      rlsdef);
      }


      LC = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.NONE;

        this.HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = true;
      {
        // Before the range check LC is set to raw value 23, so an out-of-range case number still
        // returns false with that value rather than NONE.
        try { LC = (GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum)23; } catch (Exception rtsException) {     _PreActionExceptionLog(rtsException); }
        // Only case numbers 1 to 22 are mapped; each of them has its own branch below.
        loc_LC_enum_OK = ((rlsdef.dynLoadCaseNo > 0 && rlsdef.dynLoadCaseNo < 23));
        if( loc_LC_enum_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        if(((rlsdef.dynLoadCaseNo == 1))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSMP1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 2))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSMP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 3))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSRP1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 4))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSRP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 5))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSPP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 6))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSPP1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 7))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 8))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 9))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSAP1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 10))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSAP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 11))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSPS1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 12))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSPS2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 13))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSRS2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 14))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BSRS1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 15))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSAS1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 16))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSAS2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 17))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM3)));
        }
        else if(((rlsdef.dynLoadCaseNo == 18))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM4)));
        }
        else if(((rlsdef.dynLoadCaseNo == 19))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OSTP1)));
        }
        else if(((rlsdef.dynLoadCaseNo == 20))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OSTP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 21))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OSAP2)));
        }
        else if(((rlsdef.dynLoadCaseNo == 22))){
    LC = (((GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OSAP1)));
        }
        
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_LC_enum_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_LC_enum_OK = false;
        }
    
      } // end of evaluation: LC_enum_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"LC"}, new object [] {LC});

      return loc_LC_enum_OK;
    }
#endif

///<Summary>
///(NonDimensionalRollPeriod)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.6.3.1.4.4 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
    public bool TR_nonDim_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
      out double Tr_nonDim
    )
    {

      bool loc_TR_nonDim_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads"}, 
      shipHM, HSRCommon, rlsdef, HSRDesignLoads);
      }



        Tr_nonDim = 0.0;
double L = 0.0;
double g = 0.0;
double Tr = 0.0;

        this.HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = true;
      {
        // If L, g or Tr cannot be obtained the result stays 0 and false is returned.
        loc_TR_nonDim_OK = ((L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)));
        if( loc_TR_nonDim_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        // Tr times the square root of g/L. Example: Tr 12 s, g 9.81, L 200 m gives about 2.66.
        Tr_nonDim = (((Tr * Math.Pow(g/L, 0.5))));
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_TR_nonDim_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_TR_nonDim_OK = false;
        }
    
      } // end of evaluation: TR_nonDim_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"Tr_nonDim"}, new object [] {Tr_nonDim});

      return loc_TR_nonDim_OK;
    }
#endif

///<Summary>
///(AngleBetweenPanelAndHorizontalPlane)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5.3.2.1.2 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
    private bool Slope_OK(
      double slope_in,    //{rad}
      out double slope    //{rad}
    )
    {

      bool loc_Slope_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"slope_in"}, 
      slope_in);
      }


      slope = 0.0;

        this.HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = true;
      {
        // Zero is accepted and negative angles are rejected; the value passes through unchanged.
        loc_Slope_OK = ((slope_in >= 0));
        if( loc_Slope_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        slope = (((slope_in)));
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_Slope_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_Slope_OK = false;
        }
    
      } // end of evaluation: Slope_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"slope"}, new object [] {slope});

      return loc_Slope_OK;
    }
#endif

///<Summary>
///(MeanBreadthOfTheCargoHold)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5 Ref: [1])
///</Summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
    private bool Bh_OK(
      double bHoldMean_in,    //{mm}
      out double Bh    //{m, mm}
    )
    {

      bool loc_Bh_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"bHoldMean_in"}, 
      bHoldMean_in);
      }


      Bh = 0.0;

        this.HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = true;
      {
        // Only a strictly positive breadth is accepted, which also keeps later divisions by B from
        // dividing by zero.
        loc_Bh_OK = ((bHoldMean_in > 0));
        if( loc_Bh_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        // Converts millimetres to metres, e.g. 24500 becomes 24.5.
        Bh = (((bHoldMean_in/1000)));
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_Bh_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_Bh_OK = false;
        }
    
      } // end of evaluation: Bh_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"Bh"}, new object [] {Bh});

      return loc_Bh_OK;
    }
#endif

///<Summary>
///(AverageHeadOfHoldForBulkCargoLoadedToTheUpperDeck)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5.3.2.1.5 Ref: [1])
///</Summary>
///<Param name="hc">{m}</Param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
    public bool hC_BulkLoadedToUpperDeck(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
      RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions,
      out double hc    //{m}
    )
    {

      bool loc_hC_BulkLoadedToUpperDeck = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "compData", "compLoad", "csDimensions"}, 
      shipHM, compData, compLoad, csDimensions);
      }



        hc = 0.0;
double HPU = 0.0;
double S0 = 0.0;
double S = 0.0;
double B = 0.0;
double L = 0.0;
double Vh = 0.0;

        this.HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = true;
      {
        // Applies only to load type 5; for any other type none of the helper checks run and hc
        // stays 0. Hatch and hold lengths are multiplied by 1000 before the calls, so the helpers
        // receive millimetres.
        loc_hC_BulkLoadedToUpperDeck = ((compLoad.LoadType == (GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum)5 && hHPU_OK(shipHM, csDimensions.ZTopsideBottom, csDimensions.InnerBottomHeightCL, out HPU) && Bh_OK(csDimensions.bHoldMean, out B) && Lh_OK(compData.Length * 1000, out L) && Vhc_OK(compData.LengthOfHatch * 1000, compData.BreadthOfHatch * 1000, csDimensions.zDeckHatch, compData.TopOfHatch * 1000, out Vh) && S0_OK(csDimensions.YTopsideBottom, csDimensions.YTopsideTop, csDimensions.ZTopsideBottom, csDimensions.ZTopsideTop, csDimensions.zDeckHatch, out S0)));
        if( loc_hC_BulkLoadedToUpperDeck ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        
        // S adds the hatch volume spread over the hold length to the area S0.
        S = (((S0 + Vh/L)));
        // The head is HPU plus the area spread over the mean hold breadth. Example: HPU 15, S0 20,
        // Vh 60, L 30, B 20 gives S = 22 and hc = 16.1.
        hc = (((HPU + S/B)));
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_hC_BulkLoadedToUpperDeck == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_hC_BulkLoadedToUpperDeck = false;
        }
    
      } // end of evaluation: HC_BulkLoadedToUpperDeck

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"hc"}, new object [] {hc});

      return loc_hC_BulkLoadedToUpperDeck;
    }
#endif

///<Summary>
///(AverageHeadOfHoldForHeavyBulkCargoNotLoadedToUpperDeck)
///(Defined in OBBEBEX-OS-C101 Ch.4 Sec.5.3.2.1.8 Ref: [1])
///</Summary>
///<Param name="hc">{m}</Param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
    public bool hC_HeavyBulkCargoNotLoadedToUpperDeck_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
      RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions,
      double yl,    //{m}
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
      out double hc    //{m}
    )
    {

      bool loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK = false;

      bool rts_ExhaustiveEvaluation = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsed = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

      if (rts_PredicateIsUsed)
      { this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "yl", "rlsdef", "HSRDesignLoads"}, 
      shipHM, HSRCommon, compData, compLoad, csDimensions, yl, rlsdef, HSRDesignLoads);
      }



        hc = 0.0;
double hC_CL_pfch = 0.0;
double B = 0.0;
double B2 = 0.0;
double y = 0.0;
double AoR_deg = 0.0;
double AoR = 0.0;

        this.HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = true;
      {
        // All six inputs must be obtained before any head is computed; the && chain stops at the
        // first failing check, so later out values stay at their initial zero.
        loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK = ((IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && hC_CL_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL_pfch) && y_OK(yl, out y) && Bh_OK(csDimensions.bHoldMean, out B) && AngleOfRepose_OK(compLoad, out AoR_deg) && DegreesToRadians_OK(HSRCommon, AoR_deg, out AoR)));
        if( loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK ) {
          if( rts_PredicateIsUsed ) _TrueLog();
          try {
        // Within a quarter of the mean hold breadth either side of the centreline the full
        // centreline head applies; y is taken by magnitude, so port and starboard are treated
        // alike.
        if(((Math.Abs(y) <= (B/4)))){
    hc = (((hC_CL_pfch)));
        }
        else if(((Math.Abs(y) <= (B2/2)))){
    // Between a quarter of the hold breadth and half of B2 the head falls off linearly with
    // distance from B/4, at the tangent of half the angle of repose. Example: hC_CL_pfch 10 m, B
    // 20 m, |y| 7 m, angle 60 degrees gives 10 - 2 * tan(30 degrees), about 8.85 m.
    hc = (((hC_CL_pfch - ((Math.Abs(y) - (B/4))) * Math.Tan(AoR/2))));
        }
        else
        {
    // Outside half of B2 the head is zero.
    hc = (((0.0)));
        }
        
         } catch (Exception rtsException) {     _TrueActionExceptionLog(rtsException);
        }
          
        }
        else if( loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK == false )
        {
          if( rts_PredicateIsUsed ) _FalseLog();
          loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK = false;
        }
    
      } // end of evaluation: HC_HeavyBulkCargoNotLoadedToUpperDeck_OK

      if( rts_PredicateIsUsed ) this.rts.ExitPredicate(new string [] {"hc"}, new object [] {hc});

      return loc_hC_HeavyBulkCargoNotLoadedToUpperDeck_OK;
    }
#endif

///<Summary>
///(Average head for vertical force - limited by the height of topside at port and starboard side)
///</Summary>
///<Param name="B2">{2m}</Param>
///<Param name="hC_CL">{m}</Param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
    private bool hC_CL_pfch_OK(
      GALDALOR.Nauticus.Hull.Model.Ship shipHM,
      RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData,
      GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
      RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions,
      RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
      RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
      out double B2,    //{2m}
      out double hC_CL    //{m}
    )
    {

      bool rts_ExhaustiveEvaluationXOR = (this.rts != null) ? this.rts.ExhaustiveEvaluation : false;
      bool rts_PredicateIsUsedXOR = (this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.BusinessFactAccessRules);

        bool loc_hC_CL_pfch_OK = false;
      bool loc_hC_CL_pfch_OK_Sub1 = false;
      bool loc_hC_CL_pfch_OK_Sub2 = false;

      // The first branch always runs and assigns both out parameters, which the compiler requires
      // before the method returns since the second branch may be skipped.
      loc_hC_CL_pfch_OK_Sub1 = hC_CL_pfch_OK_Sub1(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL); // Evaluate OR branch(1 of 2): hC_CL_pfch_OK_Sub1

      if( (!loc_hC_CL_pfch_OK_Sub1) || rts_ExhaustiveEvaluationXOR)
      {
      // Runs only when the first branch failed or exhaustive evaluation is on. In exhaustive mode
      // it runs even after the first branch succeeded; its out values are then discarded, so
      // B2 and hC_CL keep the first branch's values.
      double loc_B2_Sub2 = 0.0;
      double loc_hC_CL_Sub2 = 0.0;
      loc_hC_CL_pfch_OK_Sub2 = hC_CL_pfch_OK_Sub2(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out loc_B2_Sub2, out loc_hC_CL_Sub2); // Evaluate OR branch (2 of 2): hC_CL_pfch_OK_Sub2
      if( !loc_hC_CL_pfch_OK_Sub1 ) { B2 = loc_B2_Sub2; hC_CL = loc_hC_CL_Sub2; }

      }

      // The result is true if either branch held; the name says XOR but this is a plain OR of the
      // two sub-results.
      loc_hC_CL_pfch_OK = (loc_hC_CL_pfch_OK_Sub1 || loc_hC_CL_pfch_OK_Sub2 );		// disjunction

      return loc_hC_CL_pfch_OK;
    } // end of (XOR) branch of evaluation: hC_CL_pfch_OK
#endif

  } // End rule base AllRuleBases

} // End Scripting namespace
