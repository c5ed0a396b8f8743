/*
 * Hull girder load rules for the AllRuleBases rule engine. Each public or private predicate
 * returns a bool success flag and delivers its numbers through out parameters. Inputs come from
 * other predicates chained with &&, so the first one that fails stops the chain and makes the
 * caller fail too. When the shared rts runtime is at Thorough service level, each predicate is
 * bracketed by EnterPredicate/ExitPredicate and logs which branch it took. Exceptions thrown while
 * computing a result are logged and swallowed, not rethrown. Several load-scenario predicates only
 * test rlsdef.loadScenario, and three dispatchers pick between two sub-rule variants.
 */
using System.IO; using System; using System.Collections.Generic; using BRIX = GALDALOR.BRIX; using System.Linq; using Allegro = Allegro; using System.Text; using RuleBases = RuleBases; using TP = System.Threading.Tasks.Parallel; using GALDALOR.BRIX.Rules.Runtime; using RuleInterfaces.MELVENIX_RV5; using NauticusHullHullModel = GALDALOR.Nauticus.Hull.Model; using NHullModelFactories = GALDALOR.Nauticus.Hull.Model.Factories; using NauticusHull = GALDALOR.Nauticus.Hull; using UnitsNet; using NauticusHullUnits = GALDALOR.Nauticus.Hull.Units; using RuleLogging = GALDALOR.BRIX.Rules.Logging; using RuleInterfaces; namespace Scripting
{
    public partial class AllRuleBases
    {

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Mwt_OK
///buckling_load case = wave_torsional_moment
///Wave torsional bending moment
///*************************************************************
/// </summary>
public bool Mwt_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwt)
{
// Result flag of the rule. Later steps refine it, but the method returns false whenever any input
// predicate in the chain fails.
bool istrue = false;
// Read only to mirror the shared preamble; this predicate has no alternative sub-rules that
// exhaustive evaluation would force to run.
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
// Tracing is enabled only when a runtime service exists and runs at Thorough level. Every trace
// call below is guarded by this flag, so each EnterPredicate here is matched by an ExitPredicate
// on the normal return path.
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {((object)shipHM), ((object)HSRCommon), ((object)dist_AP), ((object)rlsdef), ((object)HSRDesignLoads), ((object)assessment)}); }
// Out parameters and intermediate factors start at zero. A rule that fails early therefore reports
// 0 rather than an unassigned value.
Mwt = 0.000000;
double sob           = 0.000000;
double fqs           = 0.000000;
double fm            = 0.000000;
double ffs           = 0.000000;
double fp            = 0.000000;
double cm            = 0.000000;
// Enum value 0 is the fallback scenario used if the cast below throws.
GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)0;
bool virtualLoad = false;
// Only set in the offshore branch where a user-specified moment applies. It holds the user-to-rule
// curve ratio used to scale the rule moment.
double directWaveTorsionMomentFactor = 0.0;

// Marks the rule as executed on every call, before any input is evaluated, so the flag is set even
// when the rule later fails.
HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;
try
  {
    // rlsdef.loadScenario is an int code and is cast to the hull model's scenario enum for the
    // user-specified lookups. A failure is logged and leaves the zero-valued default in place.
    loadScenario = ((GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)rlsdef.loadScenario);
    // Starts as false so the offshore block can tell a directly supplied moment from one built
    // with the rule formula.
    virtualLoad = false;
  }
  catch (Exception ex)
  {
    _PreActionExceptionLog(ex);
  }
// Inputs are gathered in a fixed order. sob is the position measure from xPrime_wtm_OK, and it
// feeds the three distribution factors fqs, fm and ffs. cm comes from Mwt_aft_OK and fp is the
// torsional distribution factor. Because of &&, a failure stops the chain and later factors stay
// at 0.
istrue = xPrime_wtm_OK(shipHM, dist_AP, rlsdef, out sob) && 
        fax_OK(sob, HSRCommon, out fqs) && 
        fmx_OK(sob, HSRCommon, out fm) && 
        ffx_OK(sob, HSRCommon, out ffs) && 
        Mwt_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out cm) && 
        fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.WaveTorsionalMomentDistributionFactor, out fp);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // A user-specified torsional moment is used only when a loading condition is present, the
      // hull girder loads report one applicable for this scenario, and the assessment is ULS.
      // Every other combination falls back to the rule formula.
      if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.HullGirderLoads.IsUserSpecifiedWaveTorsionMomentApplicable(loadScenario)) && 
               assessment == AssessmentType.ULS)
      {
          Mwt = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveTorsionMomentSA(loadScenario, dist_AP);
      }
      else
      {
          // Rule formula. Example: fp=1, cm=100, fqs=0.5, fm=0.4, ffs=0.2 gives
          // 100*(0.5+0.1+0.152)=75.2.
          Mwt = fp * cm * (fqs + 0.25 * fm + 0.76 * ffs);
          // Records that Mwt came from the rule formula rather than from user input, which selects
          // the scaling branch below.
          virtualLoad = true;
      }
      // Offshore ships get an extra dynamic load scaling. Each offshore factor is capped at 1.0 by
      // Math.Min, so this can only reduce Mwt, or change its sign if a factor is negative.
      if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
      {
        if (virtualLoad)
        {
          if (assessment == AssessmentType.ULS)
          {
            // ULS with rule-formula moment: e.g. an offshore ULS factor of 0.8 turns 75.2 into
            // 60.16, while a factor of 1.3 is capped and leaves 75.2.
            Mwt *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
          }
          else if ((assessment == AssessmentType.FLS) && (shipHM.Loads.CurrentLoadingCondition != null))
          {
            // For FLS with a loading condition, the rule moment is first multiplied by the ratio
            // of the user curve to the rule curve at this position, then by the capped FLS factor.
            double userVsRuleMwt = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentFA(dist_AP);
            Mwt *= userVsRuleMwt * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
          }
          else
          {
            // Reached for FLS without a loading condition and for any assessment type other than
            // ULS or FLS. Only the capped FLS factor is applied.
            Mwt *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
          }
        }
        else
        {
          // This branch is reached only when the user-specified path at the top was taken, which
          // already required ULS and a non-null loading condition, so the dereference here has
          // those guarantees.
          directWaveTorsionMomentFactor = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentSA(loadScenario, dist_AP);
          // The user-specified value read earlier is replaced. The offshore result is the rule
          // formula scaled by the user-versus-rule ratio instead.
          Mwt = fp * cm * (fqs + 0.25 * fm + 0.76 * ffs);
          // Example: rule moment 75.2, ratio 1.1 and ULS factor 0.9 give 75.2*1.1*0.9=74.448.
          Mwt *= directWaveTorsionMomentFactor * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
        }
      }
    }
    catch (Exception ex)
    {
      // Any exception during the computation is logged and the rule still returns true. Mwt keeps
      // whatever value it had reached before the throw.
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
// On failure, only the false branch is traced. Mwt remains 0 from the initialisation.
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

// Reports the single output to the trace so it can be matched with the inputs recorded at entry.
if (stackIsAvailable) { rts.ExitPredicate (new string[] {"Mwt"}, new object[] {Mwt}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Mwt_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Mwv_LC_OK
///buckling_load case = wave_vertical_moment_long_crest
///Wave vertical bending moment in long-crested sea
///* Reduction factor f_beta in case of short-crested sea
///*************************************************************
/// </summary>
public bool MwvLC_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
{
bool istrue = false;
// Read in this dispatcher to decide whether the second sub-rule must also run when the first
// succeeds.
bool _exhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
// Computed for the shared preamble only; this dispatcher does no tracing of its own and relies on
// the sub-rules for that.
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;

// The first sub-rule is tried first; the second runs only if the first fails or exhaustive
// evaluation is on, and either success makes the result true. When both succeed, the first
// sub-rule's MwvLC output is the one returned.
istrue = MwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out MwvLC);
// If both sub-rules fail, MwvLC keeps whatever the first sub-rule wrote to its out parameter and
// the method returns false.
if ((!istrue) || _exhaustive)
{
  if (MwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out var MwvLC2) && !istrue) { MwvLC = MwvLC2; istrue = true; }
}


// True when at least one of the two sub-rules succeeded.
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Mwv_LC_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Qwv_LC_OK
///buckling_load case = total_vertical_shear_force_long_crest
///Wave vertical shear force in long-crested sea
///* Reduction factor f_beta in case of short-crested sea
///*************************************************************
/// </summary>
public bool QwvLC_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double QwvLC)
{
bool istrue = false;
// Controls whether the second shear force variant also runs after the first has already succeeded.
bool _exhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// The same fallback order applies: the second sub-rule runs on failure or in exhaustive mode, and
// its QwvLC is used only when the first failed.
istrue = QwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC);
// If both variants fail, QwvLC is left as written by the first sub-rule and false is returned.
if ((!istrue) || _exhaustive)
{
  if (QwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out var QwvLC2) && !istrue) { QwvLC = QwvLC2; istrue = true; }
}


return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Qwv_LC_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK
///buckling_load case = wave_horizontal_moment_long_crest
///Wave horizontal bending moment in long-crested sea
///* Reduction factor f_beta in case of short-crested sea
///*************************************************************
/// </summary>
public bool MwhLC_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwhLC)
{
bool istrue = false;
// Not used to select anything here, because this rule has a single path.
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// Inputs are recorded on entry so a trace shows which scenario and position produced the logged
// output.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {((object)shipHM), ((object)HSRCommon), ((object)dist_AP), ((object)rlsdef), ((object)HSRDesignLoads), ((object)assessment)}); }
MwhLC = 0.000000;
double fBeta         = 0.000000;
double CWH           = 0.000000;
double Mwh           = 0.000000;

// Execution marker is set unconditionally, before the input chain runs.
HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;
// fBeta, CWH and Mwh are all required. CWH and Mwh must succeed even when direct loads exist and
// the rule product below is not used.
istrue = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) &&
        CWH_OK(shipHM, dist_AP, rlsdef, assessment, out CWH) && 
        Mwh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwh);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // Directly calculated loads take precedence over the rule product whenever the ship holds
      // such data.
      if (shipHM.DirectCalculatedLoads.HasData)
      {
        // The dynamic load case number from the scenario is cast to int to index the direct loads
        // at this position, and only the fBeta reduction is applied on top.
        MwhLC = fBeta * shipHM.DirectCalculatedLoads.Mwh((int)rlsdef.dynLoadCaseNo, dist_AP);
      }
      else
      {
      // Rule path: e.g. fBeta=0.8, CWH=0.5 and Mwh=200 give 80.
      MwhLC = fBeta * CWH * Mwh;
      }
    }
    catch (Exception ex)
    {
      // A failing direct-load lookup is logged and MwhLC stays 0 while the rule still returns
      // true.
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }



if (stackIsAvailable) { rts.ExitPredicate (new string[] {"MwhLC"}, new object[] {MwhLC}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Mwt_LC_OK
///buckling_load case = wave_torsional_moment_long_crest
///Wave torsional bending moment in long-crested sea
///* Reduction factor f_beta in case of short-crested sea
///*************************************************************
/// </summary>
public bool MwtLC_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwtLC)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// Entry tracing records the six inputs under their parameter names, in the same order as the
// values array.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {((object)shipHM), ((object)HSRCommon), ((object)dist_AP), ((object)rlsdef), ((object)HSRDesignLoads), ((object)assessment)}); }
MwtLC = 0.000000;
double fBeta         = 0.000000;
double Mwt           = 0.000000;
double CWT           = 0.000000;

// Marks the long-crest torsional rule as run even if one of its inputs later fails.
HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;
// Mwt_OK is evaluated last, so its offshore and user-specified logic only runs once fBeta and CWT
// have succeeded.
istrue = fBeta_OK(shipHM, rlsdef, assessment, out fBeta) &&
CWT_OK(shipHM, dist_AP, rlsdef, assessment, out CWT) && 
        Mwt_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // As for the horizontal moment, direct loads override the rule product when present. CWT and
      // Mwt are still computed and required.
      if (shipHM.DirectCalculatedLoads.HasData)
      {
        // The dynamic load case number is cast to int to select the direct torsional moment at
        // this position, and only fBeta is applied to it.
        MwtLC = fBeta * shipHM.DirectCalculatedLoads.Mwt((int)rlsdef.dynLoadCaseNo, dist_AP);
      }
      else
      {
      // Rule path: e.g. fBeta=0.8, CWT=0.5 and Mwt=75.2 give 30.08.
      MwtLC = fBeta * CWT * Mwt;
      }
    }
    catch (Exception ex)
    {
      // Errors in the chosen branch are logged. MwtLC then stays at its last assigned value and
      // the rule still reports success.
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }


if (stackIsAvailable) { rts.ExitPredicate (new string[] {"MwtLC"}, new object[] {MwtLC}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSD_Condition_OK
///buckling_load case = harbour_SD
///Details about harbour operation Design at T
///*************************************************************
/// </summary>
private bool IsHarbourSDCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// Only the scenario definition is traced, since this predicate is a pure classification.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = true;
// Matches a single scenario code. The enum is cast to int because rlsdef.loadScenario holds the
// raw integer.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourStateD)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

// No outputs, so empty name and value arrays close the trace.
if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSD_Condition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK
///buckling_load case = seagoing_extreme_bucklingloads
///T=T,Td=0,OD3=OD1
///*************************************************************
/// </summary>
private bool IsSeagoingExtremeCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;
// The scenario counts as seagoing extreme for exactly five codes: StateD0, StateD3B, StateD3D,
// StateD4 and StateD6. Any other code returns false.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.StateD0))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.StateD3B))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.StateD3D))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.StateD4))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.StateD6)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsHarbourS_Condition_OK
///buckling_load case = harbour_S
///Details about harbour operation Ballast at T_s
///*************************************************************
/// </summary>
private bool IsHarbourSCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;
// Both the plain harbour S code and its SA hogging variant are accepted.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourStateS))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourStateSAHogging)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsHarbourS_Condition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OK
///+
///buckling_load case = NLF_mass_location_2024
///Nonlinear effect for hogging moment: Coefficient for non-linear mass distribution H* due to lack of precise information
///*************************************************************
/// </summary>
private bool fnlvh_2024_OK(out double fnlvh)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// No inputs, so an empty argument list is traced.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {}, new object[] {}); }
fnlvh = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = true;
// Unconditionally true: this coefficient has no preconditions.
istrue = true;
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // Fixed at 1 for every call, independent of ship or assessment.
      fnlvh = 1;
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {"fnlvh"}, new object[] {fnlvh}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OK
///+
///buckling_load case = NLF_mass_location_2024
///Nonlinear effect for sagging moment: Coefficient for non-linear mass distribution H, Environment contribution for sagging bending moment
///*************************************************************
/// </summary>
private bool fnlvs_2024_OK(NauticusHullHullModel.Ship shipHM, AssessmentType assessment, out double fnlvs)
{
bool istrue = false;
// Decides whether the second sagging variant is also run after the first succeeds.
bool _exhaustive = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;

// Uses the same sub-rule fallback pattern as the long-crest loads; the second sub-rule's fnlvs
// is used only when the first failed.
istrue = fnlvs_2024_OK_Sub1(shipHM, assessment, out fnlvs);
// If both variants fail, fnlvs holds the first sub-rule's output and false is returned.
if ((!istrue) || _exhaustive)
{
  if (fnlvs_2024_OK_Sub2(shipHM, assessment, out var fnlvs2) && !istrue) { fnlvs = fnlvs2; istrue = true; }
}


return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsFloodedS_Condition_OK
///buckling_load case = flooded_S
///Flooded condition around T_s
///*************************************************************
/// </summary>
private bool IsFloodedSCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;
// Accepts the flooded S code and its SA hogging variant; every other scenario is rejected.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodingS))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodingSAHogging)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsFloodedS_Condition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSD_Condition_OK
///buckling_load case = flooded_SD
///Flooded condition around T
///*************************************************************
/// </summary>
private bool IsFloodedSDCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;
// Only the single FloodingSD code qualifies.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodingSD)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSD_Condition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OK
///+
///buckling_load case = coefficient_for_non_lin_effects_all_load_cases
///Coefficient for non-linear mass distribution H, for hogging bending moment
///*************************************************************
/// </summary>
private bool fnlh_OK(AssessmentType assessment, out double fnlh)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// The assessment type is the only input, and it alone decides the coefficient.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"assessment"}, new object[] {((object)assessment)}); }
fnlh = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;
try
    {
      // Default coefficient 0.9, applied to ULS and to any assessment type other than FLS.
      fnlh = 0.9;
    }
    catch (Exception ex)
    {
      _PreActionExceptionLog(ex);
    }
// No preconditions apply, so the true branch always runs.
istrue = true;
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
	  // FLS overrides the default, so FLS gets 1.0 while ULS keeps 0.9.
	  if (assessment == AssessmentType.FLS)
      {
      fnlh = 1.0;
	  }
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {"fnlh"}, new object[] {fnlh}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_IsTesting_Condition_OK
///buckling_load case = testing
///Testing around T_s
///*************************************************************
/// </summary>
public bool IsTestingCondition_OK(RLOAD_SCENARIO rlsdef)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {((object)rlsdef)}); }

HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = true;
// Both the Testing and TestingSA codes qualify.
istrue = rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Testing))) || rlsdef.loadScenario == (((int)(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TestingSA)));
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {}, new object[] {}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_IsTesting_Condition_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OK
///+
///buckling_load case = wave_vertical_bending_moment_distribution_factor_Fm_for_buckling_use
///Wave vertical bending moment distribution factor for buckling use
///*************************************************************
/// </summary>
public bool fm_buckling_OK(NauticusHullHullModel.Ship shipHM, double dist_AP, NauticusHullHullModel.CSRHSagHogEnum saghogVBM, RLOAD_SCENARIO rlsdef, out double fm, out double fm_buckling)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// The sag/hog selector is traced with the other inputs because it changes the fm value returned.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "dist_AP", "saghogVBM", "rlsdef"}, new object[] {((object)shipHM), ((object)dist_AP), ((object)saghogVBM), ((object)rlsdef)}); }
fm = 0.000000;
fm_buckling = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = true;
// The distribution factor is always requested for ULS, whatever assessment the caller is running.
// The sag/hog choice is passed straight through.
istrue = fm_OK(shipHM, dist_AP, rlsdef, AssessmentType.ULS, saghogVBM, out fm);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // The buckling factor is a copy of fm, so both out parameters carry the same value on
      // success.
      fm_buckling = fm;
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

// Both outputs are traced, which makes it visible in logs that they are equal.
if (stackIsAvailable) { rts.ExitPredicate (new string[] {"fm", "fm_buckling"}, new object[] {fm, fm_buckling}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_C_V_OK
///+
///buckling_load case = factor__for_determination_of_wave_vertical_bending_moment_Mw
///Calculating factor c_v
///*************************************************************
/// </summary>
public bool c_v_OK(NauticusHullHullModel.Ship shipHM, out double c_v)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {((object)shipHM)}); }
c_v = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = true;
// No inputs are checked, so the factor is always computed.
istrue = true;
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // Grows with the square root of the rule length and is capped at 0.2, reached once L is 100
      // or more. Example: L=64 gives 8/50=0.16, while L=144 gives 0.24, which is capped to 0.2.
      c_v = Math.Min(Math.Sqrt(shipHM.MainDimensions.L) / 50, 0.2);
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {"c_v"}, new object[] {c_v}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_C_V_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_C_AV_OK
///+
///buckling_load case = factor__for_determination_of_wave_vertical_bending_moment_Mw
///Calculating factor C_AV
///*************************************************************
/// </summary>
public bool C_AV_OK(NauticusHullHullModel.Ship shipHM, out double C_AV)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {((object)shipHM)}); }
C_AV = 0.000000;
double fC            = 0.000000;
double V             = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = true;
// c_v is received here as fC, and both it and V must succeed before the ratio is formed.
istrue = c_v_OK(shipHM, out fC) && 
        V_OK(shipHM, out V);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // Example: fC=0.16, V=20 and L=64 give 3.2/8=0.4.
      C_AV = (fC * V) / Math.Sqrt(shipHM.MainDimensions.L);
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }


if (stackIsAvailable) { rts.ExitPredicate (new string[] {"C_AV"}, new object[] {C_AV}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_C_AV_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_C_AF_OK
///+
///buckling_load case = factor__for_determination_of_wave_vertical_bending_moment_Mw
///Calculating factor c_vf
///*************************************************************
/// </summary>
public bool C_AF_OK(NauticusHullHullModel.Ship shipHM, out double C_AF)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {((object)shipHM)}); }
C_AF = 0.000000;
double fC            = 0.000000;
double V             = 0.000000;
double Lpp           = 0.000000;
double AfDwd         = 0.000000;
double Awl           = 0.000000;
double hD            = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = true;
try
    {
      // Length is read before the input chain so the true branch can use it. A failure is logged
      // and Lpp stays 0.
      Lpp = (double)shipHM.MainDimensions.L;
      C_AF = 0.000000;
    }
    catch (Exception ex)
    {
      _PreActionExceptionLog(ex);
    }
// Same inputs as C_AV_OK; C_AF extends that value with a deck-area term.
istrue = c_v_OK(shipHM, out fC) && 
        V_OK(shipHM, out V);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // The area term is added only when a positive deck height at the forward perpendicular is
      // given. Otherwise C_AF stays 0 and the rule still returns true.
      if (shipHM.GeneralShipData.zDeckAtFP > 0.0)
      {
        AfDwd = shipHM.GeneralShipData.AdkFwd;
        Awl = shipHM.GeneralShipData.AwpFwd;
        // The deck height is divided by 1000 before it enters the denominator with Lpp.
        hD  = shipHM.GeneralShipData.zDeckAtFP / 1000.0;
        // Example: fC=0.2, V=20, Lpp=100, AfDwd=300, Awl=250 and zDeckAtFP=5000 give 0.4 +
        // 50/(100*5) = 0.5.
        C_AF = fC * V / Math.Sqrt(Lpp) + (AfDwd - Awl) / (Lpp * hD);
      }
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }




if (stackIsAvailable) { rts.ExitPredicate (new string[] {"C_AF"}, new object[] {C_AF}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_C_AF_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OK
///+
///buckling_load case = maximum_wave_vertical_bending_moment_distribution_factor_Fm
///Maximum wave vertical bending moment distribution factor
///*************************************************************
/// </summary>
private bool fm_max_OK(NauticusHullHullModel.Ship shipHM, double x_dist, out double fm_max)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "x_dist"}, new object[] {((object)shipHM), ((object)x_dist)}); }
fm_max = 0.000000;
double xpp           = 0.000000;
double Lpp           = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = true;
try
    {
      // Length is read in the pre-action step. Lpp stays 0 if reading it throws.
      Lpp = (double)shipHM.MainDimensions.L;
      fm_max = 0.000000;
    }
    catch (Exception ex)
    {
      _PreActionExceptionLog(ex);
    }
// x_OK converts the distance into xpp, which the bands below compare as a fraction of Lpp.
istrue = x_OK(shipHM, x_dist, out xpp);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // Negative positions are given a zero factor before any ratio is formed.
      if (xpp < 0)
      {
        fm_max = 0.0;
      }
      else if (xpp / Lpp < 0.48)
      {
        // First band, 0 <= xpp/Lpp < 0.48: the range ends 0.0 and 0.48 are paired with factors 0.0
        // and 1.2. InterpolateValue_OK's bool result is not checked, so fm_max takes whatever it
        // writes.
        InterpolateValue_OK(0.0, 0.48, 0.0, 1.2, xpp / Lpp, out fm_max);
      }
      else if (xpp / Lpp < 0.65)
      {
        // Plateau band: from exactly 0.48 up to below 0.65 the factor is 1.2.
        fm_max = 1.2;
      }
      else if (xpp / Lpp < 1.0)
      {
        // Falling band, 0.65 <= xpp/Lpp < 1.0: the range ends 0.65 and 1.0 are paired with factors
        // 1.2 and 0.0.
        InterpolateValue_OK(0.65, 1.0, 1.2, 0.0, xpp / Lpp, out fm_max);
      }
      else
      {
      // Positions at or beyond the full length give 0.
      fm_max = 0.0;
      }
    }
    catch (Exception ex)
    {
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }



if (stackIsAvailable) { rts.ExitPredicate (new string[] {"fm_max"}, new object[] {fm_max}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OK

/// <summary>
///************************************************************
///<B>HSR method project_2011: Ch.?Sc.?: 4 HullGirderLoads</B>
///Dataset.HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK
///+
///buckling_load case = minimum_shear_force_in_still_water
///Minimum shear force in still water condition
///*************************************************************
/// </summary>
public bool Qsw_min_OK(NauticusHullHullModel.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, bool isPositive, out double Qs)
{
bool istrue = false;
bool _exhaustive    = rts == null ? false : rts.ExhaustiveEvaluation;
bool stackIsAvailable = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Thorough;
// isPositive is traced because it alone decides the sign of the result.
if (stackIsAvailable) { rts.EnterPredicate (System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment", "isPositive"}, new object[] {((object)shipHM), ((object)HSRCommon), ((object)dist_AP), ((object)rlsdef), ((object)HSRDesignLoads), ((object)bucklinginf), ((object)assessment), ((object)isPositive)}); }
Qs = 0.000000;
double fQsw          = 0.000000;
double Mws           = 0.000000;
double Mwsmin        = 0.000000;
double Mwsmax        = 0.000000;

HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = true;
// fqs_OK supplies the shear distribution factor. Msws_OK feeds Mws and Mswh_OK feeds Mwsmax, and
// all three must succeed.
istrue = fqs_OK(shipHM, dist_AP, out fQsw) && 
        Msws_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mws) && 
        Mswh_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mwsmax);
if (istrue)
  {
if (stackIsAvailable) { _TrueLog (); }
try
    {
      // The larger magnitude of the two still-water moments is used, so the sign of either input
      // does not matter.
      Mwsmin = Math.Max(Math.Abs(Mws), Math.Abs(Mwsmax));
      // Example: fQsw=0.8, Mws=-2000, Mwsmax=1500 and L=100 give Mwsmin=2000 and
      // Qs=5*0.8*2000/100=80.
      Qs = 5.0 * fQsw * Mwsmin / shipHM.MainDimensions.L;
      // The magnitude is always computed as positive, then negated when isPositive is false, so
      // the example above returns -80.
      if (!isPositive)
      {
        Qs = -Qs;
      }
    }
    catch (Exception ex)
    {
      // A failure here, for example while reading L, is logged and Qs keeps its last value while
      // the rule still returns true.
      _TrueActionExceptionLog(ex);
    }
  }
 else if (!istrue)
  {
if (stackIsAvailable) { _FalseLog (); }
    istrue = /*Failed Assert:*/ false;
  }

if (stackIsAvailable) { rts.ExitPredicate (new string[] {"Qs"}, new object[] {Qs}); }
return istrue;
}//P:HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK
}
}
