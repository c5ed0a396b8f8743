#define RULEBUILDER
#define MANUAL

using System;
using System.Reflection;
using System.Runtime;

using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.CLI;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Units;  
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.Tasks;






namespace Scripting {
public partial class AllRuleBases { 


    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
    private bool QSW_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double Qsw)  {
    // Entry, exit and true/false logging happen only when a runtime service exists and its service
    // level is PredicateTrueFalse.
    bool QSW_OK_Sub5 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "rhullgir", "assessment"}, new object[] {shipHM, x_dist, rlsdef, rhullgir, assessment });
    // Out values start at 0, so a false result always returns Qsw as 0. CQW_LC is assigned only if
    // IsIntactCondition_OK passes first.
    Qsw = default(Double); Double CQW_LC = default (Double);
    // The executed flag is set before the condition is tested, so it records that the predicate
    // was evaluated, not that it held.
    HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = true;

    // The sign of CQW_LC picks the shear. Zero or above selects Qs_pos; QSW_OK_Sub6 takes strictly
    // negative values. Zero lands here in sagging, whereas the wave moment split sends zero to
    // hogging.
    QSW_OK_Sub5 = IsIntactCondition_OK( rlsdef  )	&& CQW_OK( shipHM , x_dist , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHSag_LC1 , out CQW_LC ) && CQW_LC >= 0;

    if(QSW_OK_Sub5) {
    if (loggingEnabled) _TrueLog();
    try {
    // An exception while reading the value is logged and swallowed. The predicate still returns
    // true, with Qsw left at 0.
    Qsw  =  rhullgir.Qs_pos ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!QSW_OK_Sub5){
    if (loggingEnabled) _FalseLog();
    QSW_OK_Sub5 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Qsw"}, new object[] {Qsw});
    return  QSW_OK_Sub5;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
    private bool QSW_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double Qsw)  {
    bool QSW_OK_Sub6 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "rhullgir", "assessment"}, new object[] {shipHM, x_dist, rlsdef, rhullgir, assessment });
    Qsw = default(Double); Double CQW_LC = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = true;

    // Only strictly negative CQW_LC selects Qs_neg. This call passes the hogging enum, so CQW_LC
    // may differ from the value seen by QSW_OK_Sub5.
    QSW_OK_Sub6 = IsIntactCondition_OK( rlsdef  )	&& CQW_OK( shipHM , x_dist , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHog_LC1 , out CQW_LC ) && CQW_LC < 0;

    if(QSW_OK_Sub6) {
    if (loggingEnabled) _TrueLog();
    try {
    Qsw  =  rhullgir.Qs_neg ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!QSW_OK_Sub6){
    if (loggingEnabled) _FalseLog();
    QSW_OK_Sub6 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Qsw"}, new object[] {Qsw});
    return  QSW_OK_Sub6;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
    private bool Msw_SectionScantlings_OK_Sub1(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub1 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = true;

    // The six Msw predicates pair harbour, flooded and intact conditions each with sagging or
    // hogging. Each takes the matching stored moment.
    Msw_SectionScantlings_OK_Sub1 = IsHarbourCondition_OK( rlsdef  )	&& IsSaggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub1) {
    if (loggingEnabled) _TrueLog();
    try {
    // Sagging moments are forced negative whatever sign Ms_sagHarb is stored with, so a stored
    // 1200 or -1200 both give -1200. The hogging predicates force positive values instead.
    Msw  =  -Math.Abs( rhullgir.Ms_sagHarb );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub1){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub1 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub1;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
    private bool Msw_SectionScantlings_OK_Sub2(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub2 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = true;

    Msw_SectionScantlings_OK_Sub2 = IsFloodedSDCondition_OK( rlsdef  )	&& IsSaggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub2) {
    if (loggingEnabled) _TrueLog();
    try {
    Msw  =  -Math.Abs( rhullgir.Ms_sagFlood );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub2){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub2 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub2;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
    private bool Msw_SectionScantlings_OK_Sub3(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub3 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = true;

    Msw_SectionScantlings_OK_Sub3 = IsFloodedSDCondition_OK( rlsdef  )	&& IsHoggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub3) {
    if (loggingEnabled) _TrueLog();
    try {
    // Hogging moments are forced positive, so a stored -800 gives 800.
    Msw  =  Math.Abs( rhullgir.Ms_hogFlood );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub3){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub3 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub3;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool Msw_SectionScantlings_OK_Sub4(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub4 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = true;

    Msw_SectionScantlings_OK_Sub4 = IsHarbourCondition_OK( rlsdef  )	&& IsHoggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub4) {
    if (loggingEnabled) _TrueLog();
    try {
    Msw  =  Math.Abs( rhullgir.Ms_hogHarb );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub4){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub4 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub4;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool Msw_SectionScantlings_OK_Sub5(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub5 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = true;

    Msw_SectionScantlings_OK_Sub5 = IsIntactCondition_OK( rlsdef  )	&& IsSaggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub5) {
    if (loggingEnabled) _TrueLog();
    try {
    Msw  =  -Math.Abs( rhullgir.Ms_sag );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub5){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub5 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub5;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool Msw_SectionScantlings_OK_Sub6(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir,  out Double Msw)  {
    bool Msw_SectionScantlings_OK_Sub6 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "rhullgir"}, new object[] {rlsdef, rhullgir });
    Msw = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = true;

    Msw_SectionScantlings_OK_Sub6 = IsIntactCondition_OK( rlsdef  )	&& IsHoggingCondition_OK( rlsdef );

    if(Msw_SectionScantlings_OK_Sub6) {
    if (loggingEnabled) _TrueLog();
    try {
    Msw  =  Math.Abs( rhullgir.Ms_hog );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!Msw_SectionScantlings_OK_Sub6){
    if (loggingEnabled) _FalseLog();
    Msw_SectionScantlings_OK_Sub6 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"Msw"}, new object[] {Msw});
    return  Msw_SectionScantlings_OK_Sub6;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool fBeta_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double fBeta)  {
    bool fBeta_OK_Sub1 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "assessment"}, new object[] {shipHM, rlsdef, assessment });
    fBeta = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = true;

    // Sub1 and Sub2 split ULTIMATE_STRENGTH. Sub1 needs both a BSR or BSP load case and the
    // seagoing extreme condition, and Sub2 holds for the negation of that pair, so exactly one
    // applies. Assessment types other than ULTIMATE_STRENGTH and FATIGUE match none of the three,
    // leaving fBeta at 0.
    fBeta_OK_Sub1 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULTIMATE_STRENGTH	&& IsLoadCaseBSRorBSP_OK( shipHM , rlsdef )	&& IsSeagoingExtremeCondition_OK( rlsdef );

    if(fBeta_OK_Sub1) {
    if (loggingEnabled) _TrueLog();
    try {
    // This is a fixed factor for BSR and BSP in the extreme condition; the ship's own fBeta is not
    // consulted.
    fBeta  =  0.95 ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!fBeta_OK_Sub1){
    if (loggingEnabled) _FalseLog();
    fBeta_OK_Sub1 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"fBeta"}, new object[] {fBeta});
    return  fBeta_OK_Sub1;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool fBeta_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double fBeta)  {
    bool fBeta_OK_Sub2 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "assessment"}, new object[] {shipHM, rlsdef, assessment });
    fBeta = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = true;

    fBeta_OK_Sub2 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULTIMATE_STRENGTH	&& ( !IsSeagoingExtremeCondition_OK( rlsdef ) || !IsLoadCaseBSRorBSP_OK( shipHM , rlsdef ) );

    if(fBeta_OK_Sub2) {
    if (loggingEnabled) _TrueLog();
    try {
    // The extreme condition is tested again because Sub2 is also reached when it holds but the
    // load case is not BSR or BSP. Only then do HSM, FSM, OSA and OST take the ship's fBeta; every
    // other case gets 1.
    fBeta  =  IsSeagoingExtremeCondition_OK( rlsdef ) ?  
    (   IsLoadCaseHSM_OK( rlsdef ) || IsLoadCaseFSM_OK( rlsdef ) || IsLoadCaseOSA_OK( rlsdef ) || IsLoadCaseOST_OK( rlsdef ) ?  shipHM.ApplicableRules.fBeta    :  1   )   :  1 ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!fBeta_OK_Sub2){
    if (loggingEnabled) _FalseLog();
    fBeta_OK_Sub2 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"fBeta"}, new object[] {fBeta});
    return  fBeta_OK_Sub2;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool fBeta_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double fBeta)  {
    bool fBeta_OK_Sub3 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "assessment"}, new object[] {shipHM, rlsdef, assessment });
    fBeta = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = true;

    // Fatigue always uses a heading factor of 1, whatever the load case or condition.
    fBeta_OK_Sub3 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE;

    if(fBeta_OK_Sub3) {
    if (loggingEnabled) _TrueLog();
    try {
    fBeta  =  1 ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!fBeta_OK_Sub3){
    if (loggingEnabled) _FalseLog();
    fBeta_OK_Sub3 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"fBeta"}, new object[] {fBeta});
    return  fBeta_OK_Sub3;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool MwvLC_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double scalingFactorSag, double scalingFactorHog,  out Double MwvLC)  {
    bool MwvLC_OK_Sub1 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment", "scalingFactorSag", "scalingFactorHog"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog });
    MwvLC = default(Double); Double Cwv_pk = default (Double); Double z = default (Double); Double flvline = default (Double); Double Mwvs = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = true;

    // CWV_OK runs twice. The call with true yields Cwv_pk, which only selects this sagging branch
    // when negative. The call with false yields z, the multiplier used below. flvline receives the
    // fBeta factor. All four checks must succeed even when direct loads later replace the rule
    // values. Because && stops at the first failure, later out values then stay at 0.
    MwvLC_OK_Sub1 = fBeta_OK( shipHM , rlsdef , assessment , out flvline )	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHSag_LC1 , true , out Cwv_pk ) && Cwv_pk < 0	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHSag_LC1 , false , out z )	&& Mwvs_OK( shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out Mwvs );

    if(MwvLC_OK_Sub1) {
    if (loggingEnabled) _TrueLog();
    try {
    // In the rule path Math.Abs strips the signs of scalingFactorSag and Mwvs, so the result's
    // sign comes only from flvline and z. With direct loads, the sign follows the stored Mwv value
    // and scalingFactorSag instead. For example, flvline 0.95, z -1, scalingFactorSag 1.2 and Mwvs
    // 500 give 0.95 * -1 * 600 = -570.
    MwvLC  =  shipHM.DirectCalculatedLoads.HasData ?  scalingFactorSag * flvline * shipHM.DirectCalculatedLoads.Mwv((int)rlsdef.dynLoadCaseNo, dist_AP)  :  flvline * z * Math.Abs( scalingFactorSag * Mwvs );
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!MwvLC_OK_Sub1){
    if (loggingEnabled) _FalseLog();
    MwvLC_OK_Sub1 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"MwvLC"}, new object[] {MwvLC});
    return  MwvLC_OK_Sub1;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool MwvLC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double scalingFactorSag, double scalingFactorHog,  out Double MwvLC)  {
    bool MwvLC_OK_Sub2 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment", "scalingFactorSag", "scalingFactorHog"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog });
    MwvLC = default(Double); Double Cwv_pk = default (Double); Double z = default (Double); Double flvline = default (Double); Double Mwvh = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = true;

    // Cwv_pk of exactly zero selects hogging here, because the sagging counterpart requires it to
    // be strictly negative.
    MwvLC_OK_Sub2 = fBeta_OK( shipHM , rlsdef , assessment , out flvline )	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHog_LC1 , true , out Cwv_pk ) && Cwv_pk >= 0	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHog_LC1 , false , out z )	&& Mwvh_OK( shipHM , HSRCommon , dist_AP , rlsdef , HSRDesignLoads , assessment , out Mwvh );

    if(MwvLC_OK_Sub2) {
    if (loggingEnabled) _TrueLog();
    try {
    // There is no Math.Abs here, so the result's sign is the product of the signs of
    // scalingFactorHog, Mwvh, flvline and z. For example, 1.0 * 400 * 1.0 * 0.8 gives 320.
    MwvLC  =  shipHM.DirectCalculatedLoads.HasData ? scalingFactorHog * flvline * shipHM.DirectCalculatedLoads.Mwv((int)rlsdef.dynLoadCaseNo, dist_AP)  :  scalingFactorHog*Mwvh * flvline * z ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!MwvLC_OK_Sub2){
    if (loggingEnabled) _FalseLog();
    MwvLC_OK_Sub2 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"MwvLC"}, new object[] {MwvLC});
    return  MwvLC_OK_Sub2;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool QwvLC_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double QwvLC)  {
    bool QwvLC_OK_Sub1 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
    QwvLC = default(Double); Double Cqw = default (Double); Double Cwv_pk = default (Double); Double flvline = default (Double); Double Qwvs = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;

    // Sagging versus hogging is decided by the sign of Cwv_pk, the same test the moment predicates
    // use, not by Cqw. Cqw is only the multiplier below.
    QwvLC_OK_Sub1 = fBeta_OK( shipHM , rlsdef , assessment , out flvline )	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHSag_LC1 , true , out Cwv_pk ) && Cwv_pk < 0	&& CQW_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHSag_LC1 , out Cqw )	&& Qwvs_OK( shipHM , HSRCommon , rlsdef , HSRDesignLoads , assessment , dist_AP , out Qwvs );

    if(QwvLC_OK_Sub1) {
    if (loggingEnabled) _TrueLog();
    try {
    // The direct-load path applies only flvline and no scaling factor. In the rule path Math.Abs
    // removes the sign of Qwvs, so the sign comes from flvline and Cqw. For example, flvline 1,
    // Cqw -0.6 and Qwvs 250 give -150.
    QwvLC  =  shipHM.DirectCalculatedLoads.HasData ? flvline * shipHM.DirectCalculatedLoads.Qwv((int)rlsdef.dynLoadCaseNo, dist_AP)  :  flvline * Cqw * Math.Abs(Qwvs) ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!QwvLC_OK_Sub1){
    if (loggingEnabled) _FalseLog();
    QwvLC_OK_Sub1 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"QwvLC"}, new object[] {QwvLC});
    return  QwvLC_OK_Sub1;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool QwvLC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double QwvLC)  {
    bool QwvLC_OK_Sub2 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
    QwvLC = default(Double); Double Cqw = default (Double); Double Cwv_pk = default (Double); Double flvline = default (Double); Double Qwvh = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = true;

    QwvLC_OK_Sub2 = fBeta_OK( shipHM , rlsdef , assessment , out flvline )	&& CWV_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHog_LC1 , true , out Cwv_pk ) && Cwv_pk >= 0	&& CQW_OK( shipHM , dist_AP , rlsdef , assessment , GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.CSRHog_LC1 , out Cqw )	&& Qwvh_OK( shipHM , HSRCommon , rlsdef , HSRDesignLoads , assessment , dist_AP , out Qwvh );

    if(QwvLC_OK_Sub2) {
    if (loggingEnabled) _TrueLog();
    try {
    // Qwvh enters without Math.Abs, so its own sign carries into the result, unlike Qwvs in the
    // sagging branch.
    QwvLC  =  shipHM.DirectCalculatedLoads.HasData ? flvline * shipHM.DirectCalculatedLoads.Qwv((int)rlsdef.dynLoadCaseNo, dist_AP)  :  flvline * Cqw * Qwvh ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!QwvLC_OK_Sub2){
    if (loggingEnabled) _FalseLog();
    QwvLC_OK_Sub2 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"QwvLC"}, new object[] {QwvLC});
    return  QwvLC_OK_Sub2;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool fnlvs_2024_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double fnlvs)  {
    bool fnlvs_2024_OK_Sub1 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "assessment"}, new object[] {shipHM, assessment });
    fnlvs = default(Double);
    HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = true;

    fnlvs_2024_OK_Sub1 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE;

    if(fnlvs_2024_OK_Sub1) {
    if (loggingEnabled) _TrueLog();
    try {
    // Fatigue uses a factor of 1 and never calls Cb_OK.
    fnlvs  =  1 ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!fnlvs_2024_OK_Sub1){
    if (loggingEnabled) _FalseLog();
    fnlvs_2024_OK_Sub1 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"fnlvs"}, new object[] {fnlvs});
    return  fnlvs_2024_OK_Sub1;
		
  }
#endif
    #pragma warning restore 162



    #pragma warning disable 162 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
    private bool fnlvs_2024_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,  out Double fnlvs)  {
    bool fnlvs_2024_OK_Sub2 = false;  if (rts != null) {var debug = rts.ExhaustiveEvaluation ;} var loggingEnabled = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.PredicateTrueFalse);
    if (loggingEnabled)  rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "assessment"}, new object[] {shipHM, assessment });
    fnlvs = default(Double); Double cb = default (Double);
    HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = true;

    // Cb_OK must succeed. If it fails, neither fnlvs predicate holds for strength and fnlvs stays
    // 0.
    fnlvs_2024_OK_Sub2 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULTIMATE_STRENGTH	&& Cb_OK( shipHM , out cb );

    if(fnlvs_2024_OK_Sub2) {
    if (loggingEnabled) _TrueLog();
    try {
    // For example, cb 0.7 gives 0.5789 * 1.4 / 0.7 = 1.1578 and cb 0.8 gives about 1.0854, so the
    // factor falls as cb grows. A cb of 0 yields positive infinity in double arithmetic, which
    // throws nothing, so the catch does not see it.
    fnlvs  =  0.5789 * (cb + 0.7)/cb ;
    } catch (Exception ex) {_TrueActionExceptionLog(ex);}
    ;
    }
    else if(!fnlvs_2024_OK_Sub2){
    if (loggingEnabled) _FalseLog();
    fnlvs_2024_OK_Sub2 = false;
    }
		
    if (loggingEnabled)  rts.ExitPredicate(new string[] {"fnlvs"}, new object[] {fnlvs});
    return  fnlvs_2024_OK_Sub2;
		
  }
#endif
    #pragma warning restore 162
 
} // end of AllRuleBases
} // End of namespace Scripting
