using System.Reflection;
using Scripting;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Execution;
using Allegro.Task;
using Allegro.Task.SDC;
using GALDALOR.Nauticus.Analysis.Rules.Common.Class;
using GALDALOR.ShipRules.Common.Services.Parser.Data;
using GALDALOR.ShipRules.Interfaces.ClassSociety;
using GALDALOR.ShipRules.Interfaces.ClassSociety.Services;
using GALDALOR.ShipRules.Interfaces.FrameworkApplication.Services;
using GALDALOR.Nauticus.Hull.SectionCharacteristics.DataModel;
using GALDALOR.Nauticus.Hull.SectionCharacteristics.TaskContract;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc;
using GALDALOR.Nauticus.Hull.SectionCharacteristics.Services;
using GALDALOR.Nauticus.Hull.CSISCalc;
using GALDALOR.Nauticus.Hull.ModelQueries.DataInterface;
using GALDALOR.Nauticus.Hull.ModelQueries.ServiceContract;
using GALDALOR.Nauticus.Hull.ModelQueries.RuleServices;
using GALDALOR.Nauticus.Hull.ExplicitCalcRules.Cylinder;
using GALDALOR.Nauticus.Hull.ExplicitCalcRules.ShellPanelFatigue;
using GALDALOR.Common.MessageHandler;
using OBBEBEX.ShipRules.Common.Services;
using GALDALOR.Nauticus.Explicit.RuleServicePlugin.Common;
using GALDALOR.Nauticus.Explicit.RuleServicePlugin.PanelCalc;
using GALDALOR.Nauticus.Explicit.Contract.Utilities;
using GALDALOR.Nauticus.Explicit.Contract.Common;
using GALDALOR.Nauticus.Explicit.Contract.ExplicitRules.PanelCalc.Constants;
using GALDALOR.Nauticus.Explicit.RuleServicePlugin.Utilities;
using GALDALOR.Nauticus.Hull.Utilities;
using GALDALOR.Nauticus.Hull.Utilities.NetworkReports;
using GALDALOR.Nauticus.Hull.Prescriptive.Plugin;
using System.Transactions;
using System;
using GALDALOR.Nauticus.Hull.SectionCharacteristics.UI;
using GALDALOR.Nauticus.Hull.SectionCharacteristics.ViewModel;
using GALDALOR.BRIX.Rules.Model.Validation.Data;
using GALDALOR.BRIX.Rules.Model.Validation;
using GALDALOR.Nauticus.Hull.Analyzer.DataModel;
using GALDALOR.Nauticus.Hull.UI.Settings;
using OBBEBEX.ShipRules.Interfaces.ClassSociety.Services;
using OBBEBEX.ShipRules.Interfaces.ClassSociety;
using Allegro.Core;
using GALDALOR.ShipRules.Core.CriticalParameters;
using Allegro.TaskExecution;
using Allegro;
using GALDALOR.Nauticus.Hull.Analyzer.UI;
using System.Windows;
namespace Scripting
{
public partial class AllRuleBases {
#pragma warning disable 0219, 0414, 1591, 1573
#region RuleIDs: RuleID records corresponding to relevant rules, indicating whether or not they are executed or deprecated.
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
/// <summary>
/// These flags are set when a rule's condition is evaluated, not only when it is true, so they
/// record that the rule was checked.
/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed;
#endif
#endregion
/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Vertical wave shear force, hogging, at the same transverse location where Q scanlings check is specified, for intact ship. The wave shear force is taken as for the still water condition.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
private bool QSW_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Qsw)
{ bool RuleInstance_Return = false;
// Tracing is active only when runtime services exist and are set to measure conformance. With rts
// null the rule still runs, but nothing is logged.
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "rhullgir", "assessment"}, new object[]{shipHM, x_dist, rlsdef, rhullgir, assessment});}


// Outputs are zeroed first so that a false rule, or an exception in the action, leaves 0 rather
// than an unassigned value.
Qsw = 0;

double Cq;
HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = true;
// Only the intact state with a negative CQW on the hogging side selects this rule. The output is
// the negative still-water shear taken directly from the hull girder record, without Math.Abs, so
// its sign is whatever Qs_neg holds.
RuleInstance_Return = (IsIntactCondition_OK(rlsdef) && CQW_OK(shipHM,x_dist,rlsdef, assessment, 
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out Cq) && Cq < 0);
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

Qsw = rhullgir.Qs_neg;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Qsw"}, new object[]{Qsw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in harbour
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
private bool Msw_SectionScantlings_OK_Sub1(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = true;
RuleInstance_Return = (IsHarbourCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// The stored moment is forced negative for sagging whatever sign it was entered with. Example: 500
// or -500 both give -500.
Msw =-Math.Abs(rhullgir.Ms_sagHarb) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in flooded condition sagging
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
private bool Msw_SectionScantlings_OK_Sub2(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = true;
RuleInstance_Return = (IsFloodedSDCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// As for harbour sagging, the flooded sagging moment is forced negative.
Msw =-Math.Abs(rhullgir.Ms_sagFlood) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in flooded condition hogging
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.77.cs
private bool Msw_SectionScantlings_OK_Sub3(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = true;
RuleInstance_Return = (IsFloodedSDCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// Hogging moments are forced positive, so input sign conventions do not matter.
Msw =Math.Abs(rhullgir.Ms_hogFlood) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in harbour
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool Msw_SectionScantlings_OK_Sub4(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = true;
RuleInstance_Return = (IsHarbourCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// Harbour hogging is forced positive.
Msw =Math.Abs(rhullgir.Ms_hogHarb) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in intact condition sagging
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool Msw_SectionScantlings_OK_Sub5(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = true;
RuleInstance_Return = (IsIntactCondition_OK(rlsdef) && IsSaggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// Intact sagging is forced negative.
Msw =-Math.Abs(rhullgir.Ms_sag) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Still water vertical bending moment in intact condition hogging
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool Msw_SectionScantlings_OK_Sub6(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.RHULLGIR rhullgir, out double Msw)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"rlsdef", "rhullgir"}, new object[]{rlsdef, rhullgir});}


Msw = 0;
HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = true;
RuleInstance_Return = (IsIntactCondition_OK(rlsdef) && IsHoggingCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// Intact hogging is forced positive.
Msw =Math.Abs(rhullgir.Ms_hog) ;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"Msw"}, new object[]{Msw});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// fBeta = 0.8 for ultimate strength assessment and seagoing Extreme, Bsr and Bsp
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool fBeta_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fBeta)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "assessment"}, new object[]{shipHM, rlsdef, assessment});}


fBeta = 0;
HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = true;
// All three conditions must hold for 0.8; fBeta_OK_Sub2 tests the exact negation under ULS, so for
// ULS exactly one of the two applies.
RuleInstance_Return = ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS && IsLoadCaseBSRorBSP_OK(shipHM, rlsdef) && IsSeagoingExtremeCondition_OK(rlsdef));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

fBeta = 0.8;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"fBeta"}, new object[]{fBeta});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// fBeta = 1 for all other cases not covered by the clause  5.4.3.2.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool fBeta_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fBeta)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "assessment"}, new object[]{shipHM, rlsdef, assessment});}


fBeta = 0;
HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = true;
// Under ULS this is the complement of Sub1, so fBeta is 1 whenever the condition is not seagoing
// extreme or the load case is not BSR or BSP.
RuleInstance_Return = ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS && (!(IsSeagoingExtremeCondition_OK(rlsdef)) || !IsLoadCaseBSRorBSP_OK(shipHM, rlsdef)));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

fBeta = 1;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"fBeta"}, new object[]{fBeta});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// fBeta = 1 for fatigue assessment
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool fBeta_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fBeta)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "assessment"}, new object[]{shipHM, rlsdef, assessment});}


fBeta = 0;
HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = true;
// For SFA only the assessment type matters; for any type other than ULS or SFA, none of the three
// fBeta rules applies and fBeta_OK would fail.
RuleInstance_Return = ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SFA);
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

fBeta = 1;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"fBeta"}, new object[]{fBeta});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// The wave induced bending moment for intact ship sagging. The scaling factor is used for destinguishing between homogenous and nonhomogenous loadings 
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool MwvLC_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment", "scalingFactorSag", "scalingFactorHog"}, new object[]{shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog});}


MwvLC = 0;

double Mwvc = 0;
double fBeta = 0;
double Mwv = 0;

HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = true;
// The sagging branch applies only while CWV is negative. Together with the hogging rule's Mwvc >=
// 0 test, exactly one of the two fires for a given position and load case. The operands
// short-circuit in order, so Mwvs_OK is not evaluated when fBeta or CWV fail.
RuleInstance_Return = (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWV_OK(shipHM, dist_AP, rlsdef, assessment, 
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, false, out Mwvc) && Mwvc < 0 && 
		Mwvs_OK (shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

if(shipHM.DirectCalculatedLoads.HasData)
{
	// With direct calculated loads, Mwvc and the rule Mwv are ignored and the result is the direct
	// value for this dynamic load case and position, scaled by the sag factor and fBeta. Its sign
	// is whatever the direct analysis gives. CWV_OK and Mwvs_OK must still succeed for the rule to
	// apply.
	MwvLC = scalingFactorSag * fBeta * shipHM.DirectCalculatedLoads.Mwv ((int)rlsdef.dynLoadCaseNo, dist_AP);
}
else
{
	// Example: scalingFactorSag 0.9, Mwv 1000, fBeta 0.8, Mwvc -1 gives MwvLC -720. Math.Abs makes
	// the result negative for sagging whatever sign Mwvs_OK returns, because Mwvc is required to
	// be below zero.
	Mwv = scalingFactorSag * Mwv;
	MwvLC = fBeta * Mwvc * Math.Abs (Mwv);
}
 

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"MwvLC"}, new object[]{MwvLC});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// The wave induced bending moment for intact ship hogging. The scaling factor is used for destinguishing between homogenous and nonhomogenous loadings 
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool MwvLC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment", "scalingFactorSag", "scalingFactorHog"}, new object[]{shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog});}


MwvLC = 0;

double Mwvc = 0;
double fBeta = 0;
double Mwv = 0;

HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = true;
// This is the complement of the sagging rule: Mwvc must be zero or positive. At Mwvc = 0 this
// branch is taken and yields a zero moment in the rule-formula path.
RuleInstance_Return = (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWV_OK(shipHM, dist_AP, rlsdef, assessment, 
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, false, out Mwvc) && Mwvc >= 0 && 
		Mwvh_OK (shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

if(shipHM.DirectCalculatedLoads.HasData)
{
	MwvLC = scalingFactorHog * fBeta * shipHM.DirectCalculatedLoads.Mwv ((int)rlsdef.dynLoadCaseNo, dist_AP);
}
else
{
	Mwv = scalingFactorHog * Mwv;
	// No Math.Abs is used here, unlike the sagging case, so the sign of Mwvh_OK's result carries
	// through. Example: scalingFactorHog 1.1, Mwv 1000, fBeta 1, Mwvc 0.5 gives 550.
	MwvLC = fBeta * Mwvc * Mwv;
}

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"MwvLC"}, new object[]{MwvLC});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// The vertical wave shear force in the seagoing conditions for intact ship. General case where no direct load analysis is performed 
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool QwvLC_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double QwvLC)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});}


QwvLC = 0;

double fBeta = 0;
double Ch = 0;
double Qwv = 0;

HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;
// The shear branch is chosen by the sign of CQW evaluated with the sagging enum: negative uses
// Qwvneg, otherwise the hogging rule uses Qwvpos. Qwvneg_OK is only reached when Ch < 0.
RuleInstance_Return = (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && 
		CQW_OK(shipHM, dist_AP, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, out Ch) && Ch < 0 && 
		Qwvneg_OK (shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

if(shipHM.DirectCalculatedLoads.HasData)
{
	// The direct-load value is used without the homogeneous or nonhomogeneous scaling that the
	// bending-moment rules apply.
	QwvLC = fBeta * shipHM.DirectCalculatedLoads.Qwv ((int)rlsdef.dynLoadCaseNo, dist_AP);
}
else
{
	// Because Ch is negative, the result is negative regardless of Qwv's sign. Example: fBeta 1,
	// Ch -0.7, Qwv 200 gives -140.
	QwvLC = fBeta * Ch * Math.Abs (Qwv); //Note: CQW has negative value
}

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"QwvLC"}, new object[]{QwvLC});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// The vertical wave shear force in the seagoing conditions for intact ship. General case where no direct load analysis is performed 
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool QwvLC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double QwvLC)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});}


QwvLC = 0;

double fBeta = 0;
double Ch = 0;
double Qwv = 0;

HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = true;
RuleInstance_Return = (fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && 
		CQW_OK(shipHM, dist_AP, rlsdef, assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging, out Ch) && Ch >= 0 && 
		Qwvpos_OK (shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Qwv));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

if(shipHM.DirectCalculatedLoads.HasData)
{
	QwvLC = fBeta * shipHM.DirectCalculatedLoads.Qwv ((int)rlsdef.dynLoadCaseNo, dist_AP);
}
else
{
	// Ch is at least zero here and Qwv is used as given, so the result is non-negative only if
	// Qwvpos_OK returns a non-negative value.
	QwvLC = fBeta * Ch * Qwv;
}

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"QwvLC"}, new object[]{QwvLC});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// fnlvs = 1 for fatigue assessment
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool fnlvs_2024_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvs)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "assessment"}, new object[]{shipHM, assessment});}


fnlvs = 0;
HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = true;
// For fatigue, no nonlinear sagging correction is applied.
RuleInstance_Return = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.SFA);
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

fnlvs = 1;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"fnlvs"}, new object[]{fnlvs});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// Ch4.3.2.3, for ultimate strength assessment 
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool fnlvs_2024_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvs)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "assessment"}, new object[]{shipHM, assessment});}


fnlvs = 0;


double Cb = 0;

HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
// The Cb_OK check must succeed before dividing, since a zero Cb would make the result infinite.
RuleInstance_Return = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ULS && Cb_OK(shipHM, out Cb));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

// Example: Cb 0.7 gives 0.58 * 1.4 / 0.7 = 1.16. The factor decreases toward 0.986 as Cb rises to
// 1.
fnlvs = 0.58 * (Cb + 0.7) /Cb;

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"fnlvs"}, new object[]{fnlvs});}
return RuleInstance_Return;
}
#endif

/// <summary>
/// RULE
/// <GROUP>RVPart5Ch1Sec5</GROUP>
/// <VERSION>2020-10-13 11:45:07 UTC</VERSION>
/// The wave induced bending moment for intact ship sagging for fatigue assessment  
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
private bool MwvLC_FA_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOADS lo, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
{ bool RuleInstance_Return = false;
if (this.rts != null){var exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;}var measureConformance = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.MeasureConformance); if (measureConformance) {this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM", "lo", "rlsdef", "HSRCommon", "HSRDesignLoads", "loadingCondition", "scalingFactorSag", "scalingFactorHog"}, new object[]{shipHM, lo, rlsdef, HSRCommon, HSRDesignLoads, loadingCondition, scalingFactorSag, scalingFactorHog});}


MwvLC = 0;

double Mwvc = 0;
double fBeta = 0;
double Mwv;
double? pVertBM = null;
double MwvS11A = 0;
double MwvFA;

HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = true;
// The lookup is wrapped separately so an exception is logged as a pre-action failure and leaves
// pVertBM null, which then makes the rule condition false instead of aborting the whole
// evaluation.
try {
	pVertBM = UtilityMethods.GetVerticalWaveBendingMomentFA (loadingCondition, lo.dist_AP);
}
catch(Exception ex) {
	_PreActionExceptionLog(ex);
}
// pVertBM.HasValue is checked first, so a failed or empty lookup returns false before fBeta, CWV
// or the S11A rule run. That keeps pVertBM.Value below from throwing. fBeta and CWV are evaluated
// with SFA regardless of any caller assessment, because this rule is fatigue-only.
RuleInstance_Return = (pVertBM.HasValue && 
		fBeta_OK(shipHM, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.SFA, out fBeta) && CWV_OK(shipHM, lo.dist_AP, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.SFA, 
		GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging, false, out Mwvc) && Mwvc < 0 && 
		MwvLC_FA_S11A_OK (shipHM, lo, rlsdef, loadingCondition, out MwvFA,out MwvS11A));
if (RuleInstance_Return)
    {if (measureConformance) {_TrueLog();}	try {
	

if(shipHM.ApplicableRules.IsContainerWithS11A)
{
	pVertBM = MwvS11A;
}

// Example: scalingFactorSag 0.9, pVertBM 1000, fBeta 1, Mwvc -0.8 gives Mwv 900 and MwvLC -720.
// Taking the absolute value means the sign always comes from Mwvc, which the condition requires to
// be negative.
Mwv = scalingFactorSag * pVertBM.Value;
MwvLC = fBeta * Mwvc * Math.Abs (Mwv);

   }
  catch (Exception ex_1) { _TrueActionExceptionLog(ex_1); }}
else if (!RuleInstance_Return) {if (measureConformance) {_FalseLog();}RuleInstance_Return = false;}if (measureConformance) { rts.ExitPredicate(new string[]{"MwvLC"}, new object[]{MwvLC});}
return RuleInstance_Return;
}
#endif


#pragma warning restore 0219, 0414, 1591, 1573
}}
