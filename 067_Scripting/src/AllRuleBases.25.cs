/*
 * Computes a set of numeric rule values for a ship model, each as an out parameter of a predicate
 * method that returns whether its prerequisite predicates all held. Every method follows the same
 * shape: it optionally reports entry to the runtime service `rts`, sets out values to zero, marks
 * a shared `_Executed` field, short-circuits through its prerequisite `_OK` calls, computes its
 * result inside a try block, and reports the outcome and exit. Values build on one another:
 * `Qwvppos_OK` uses `Qwvpos_OK`, which uses `fqpos_OK`; `Qwvneg_OK` uses `fqneg_OK`; `Mwt_OK` adds
 * `Mwt1_OK` and `Mwt2_OK`, which use `ft1_OK` and `ft2_OK`. Beyond `rts` and the flags, the shared
 * state is the ship model, whose `Loads.CurrentCondition` is switched for a moment while direct
 * loads are read.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Common;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

using C 	= GALDALOR.Nauticus.Hull.CsisModel;
using CH 	= GALDALOR.Nauticus.Hull.CsisModel;
using CS 	= GALDALOR.Nauticus.Hull.Model;
using CSHC = GALDALOR.Nauticus.Hull.CSHModel;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.DataModel;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System.Linq;

namespace Scripting
{
    public partial class AllRuleBases
    {
/// <summary>
/// Returns true when either the hogging chain or the sagging chain fully succeeds and `fp_OK` then
/// succeeds. `Mswp` is `mswmin` plus 0.60 times `mwv` divided by `fp`.
/// </summary>
public bool Mswp_OK(    GALDALOR.Nauticus.Hull.Model.Ship shipHM
        ,                RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_dist
        ,
 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf
        , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
        , out double Mswp
        )
        {
			
            bool _ok = false;
            // `_exhaustive` is read here but not used further in this method.
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            // Monitoring is on only when `rts` exists and runs at the `FullGraph` level. Only then
            // are the entry, the true or false outcome and the exit logged. All methods here
            // repeat this prologue.
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            // The name array and the value array are matched by position, so a change to one needs
            // the same change to the other.
            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}
                    , new object[] { 
                      shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment});

            // Out values must be assigned before any return path. They stay 0.0 if a prerequisite
            // fails or the action throws before assigning.
            Mswp = 0.0;
            double mswmin = 0.0;
            double mwv = 0.0;
            double fp = 0.0; 
            // The flag is set before any prerequisite is checked, so it records that the rule was
            // evaluated, not that it passed.
            HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = true;
            // The `&&` and `||` short-circuit. If `IsHoggingCondition_OK` fails, the sagging chain
            // runs. If the hogging chain fails partway, `mswmin` may already hold a hogging value,
            // but a passing sagging chain assigns both `mswmin` and `mwv` again.
            _ok = 
               (       
         (IsHoggingCondition_OK(rlsdef) && Mswhmin_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, 
        out mswmin ) && Mwvh_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out mwv))
        ||    /*OR*/
       (       
         (IsSaggingCondition_OK(rlsdef) && Mswsmin_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, 
        out mswmin ) && Mwvs_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out mwv))
        ))
        ;
            
            if (_ok)
            {
              // `_TrueLog` runs before `fp_OK`, so a later `fp_OK` failure still returns false
              // after a true was logged.
              if (_monitor)
                  _TrueLog();
              try {
                // `fp` is requested with `fpEnum.Yielding`. When `fp_OK` returns false, `Mswp`
                // keeps its initial 0.0.
                if (!fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Yielding, out fp))
                    _ok = false;
                else {
                // Example: `mswmin` = 100000, `mwv` = 200000, `fp` = 0.8 gives `mwv` = 250000 and
                // `Mswp` = 100000 + 150000 = 250000. An `fp` of 0.0 gives an infinite double here,
                // not an exception.
                mwv = 1.0/fp*mwv;
                Mswp = mswmin + 0.60*mwv;                          
                }
            } catch (System.Exception e) {
                // A caught exception is only logged. `_ok` stays true, so the caller gets true
                // with whatever `Mswp` held when the exception was thrown.
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            // This assignment leaves `_ok` unchanged, since this branch is reached only when it is
            // already false.
            _ok = false;
        }
            // Exit is reported on both the true and the false path, with the out value as it
            // stands.
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Mswp"}
                       , new object[] { 
                         Mswp});
            return _ok;
}
/// <summary>
/// Gives a factor along the length that follows a piecewise table of `x` against `L`. It uses
/// `fnlvh` over the first 0.30·L and `fnlvs` from 0.40·L on.
/// </summary>
bool fqpos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , double x_dist
        , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , AssessmentType assessment
        , out double fqpos
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "x_dist", "rlsdef", "assessment"}
                    , new object[] { 
                      shipHM, x_dist, rlsdef, assessment});

            fqpos = 0.0;
            double x = 0.0;
            double L = 0.0;
            double fnlvh = 0.0;
            double fnlvs = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = true;
            // If reading `L` throws, the exception is logged and `L` stays 0.0. The prerequisites
            // below are still evaluated.
            try {
               L = shipHM.MainDimensions.L;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }
            // `x` is the position returned by `x_OK` from `x_dist`. All three calls must succeed
            // before the table is applied.
            _ok = 
               (       
         (x_OK(shipHM, x_dist, out x) && fnlvh_2024_OK(out fnlvh) && fnlvs_2024_OK(shipHM, assessment, out fnlvs))
        )
        ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // Positions with `x` ≤ 0 skip the table and leave `fqpos` at 0.0. Example with
                    // `L` = 200: `x` = 50 falls in (40, 60] and gives 0.92·`fnlvh`; `x` = 100
                    // falls in (80, 120] and gives 0.7·`fnlvs`.
                    if ( (x > 0.0) ) 
                    { if ( (x <= (0.20 * L)) ) 
                        {  
                        // Interpolates from 0 at `x` = 0 to 0.92·`fnlvh` at 0.20·L, using
                        // `InterpolateValue_OK`. Its boolean result is ignored.
                        InterpolateValue_OK(0, 0.20*L, 0.00, 0.92*fnlvh, x, 
        out fqpos ) ;
                    }
                    else { 
                    if ( (x <= (0.30 * L)) ) 
                        {  
                        fqpos = ( (0.92 * fnlvh));
                    }
                    else { 
                    if ( (x <= (0.40 * L)) ) 
                        {  
                        InterpolateValue_OK(0.30*L, 0.40*L, 0.92*fnlvh, 0.7*fnlvs, x, 
        out fqpos ) ;
                    }
                    else { 
                    if ( (x <= (0.60 * L)) ) 
                        {  
                        fqpos = ( (0.7 * fnlvs));
                    }
                    else { 
                    if ( (x <= (0.70 * L)) ) 
                        {  
                        // This bracket runs from 0.7·`fnlvs` at 0.60·L to the full `fnlvs` at
                        // 0.70·L.
                        InterpolateValue_OK(0.60*L, 0.70*L, 0.7*fnlvs, 1.0*fnlvs, x, 
        out fqpos ) ;
                    }
                    else { 
                    if ( (x <= (0.85 * L)) ) 
                        {  
                        fqpos = ( (1 * fnlvs));
                    }
                    else { 
                    if ( (x <= L) ) 
                        {  
                        // The last bracket falls from `fnlvs` at 0.85·L to 0 at `L`.
                        InterpolateValue_OK(0.85*L, 1.0*L, 1.0*fnlvs, 0, x, 
        out fqpos ) ;
                    }
                    else { 
                    // Positions beyond `L` give 0.
                    fqpos = ( 0);
                }
                }
                }
                }
                }
                }
                } }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "fqpos"}
                       , new object[] { 
                         fqpos});
            return _ok;

        }
/// <summary>
/// Has the same breakpoints as `fqpos_OK`, but the roles of `fnlvh` and `fnlvs` are swapped. The
/// forward part of the table uses `fnlvs` and the aft part uses `fnlvh`.
/// </summary>
bool fqneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , double x_dist
        , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , AssessmentType assessment
        , out double fqneg
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "x_dist", "rlsdef", "assessment"}
                    , new object[] { 
                      shipHM, x_dist, rlsdef, assessment});

            fqneg = 0.0;
            double x = 0.0;
            double L = 0.0;
            double fnlvh = 0.0;
            double fnlvs = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = true;
            try {
               L = shipHM.MainDimensions.L;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }
            _ok = 
               (       
         (x_OK(shipHM, x_dist, out x) && fnlvh_2024_OK(out fnlvh) && fnlvs_2024_OK(shipHM, assessment, out fnlvs))
        )
        ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    if ( (x > 0.0) ) 
                    { if ( (x <= (0.20 * L)) ) 
                        {  
                        // This ramp ends at 0.92·`fnlvs`, where `fqpos_OK` uses `fnlvh`.
                        InterpolateValue_OK(0, 0.20*L, 0.00, 0.92*fnlvs, x, 
        out fqneg ) ;
                    }
                    else { 
                    if ( (x <= (0.30 * L)) ) 
                        {  
                        fqneg = ( (0.92 * fnlvs));
                    }
                    else { 
                    if ( (x <= (0.40 * L)) ) 
                        {  
                        InterpolateValue_OK(0.30*L, 0.40*L, 0.92*fnlvs, 0.7*fnlvs, x, 
        out fqneg ) ;
                    }
                    else { 
                    if ( (x <= (0.60 * L)) ) 
                        {  
                        fqneg = ( (0.7 * fnlvs));
                    }
                    else { 
                    if ( (x <= (0.70 * L)) ) 
                        {  
                        // This bracket goes from 0.7·`fnlvs` to the full `fnlvh`, so the two
                        // factors meet across 0.60·L to 0.70·L.
                        InterpolateValue_OK(0.60*L, 0.70*L, 0.7*fnlvs, 1.0*fnlvh, x, 
        out fqneg ) ;
                    }
                    else { 
                    if ( (x <= (0.85 * L)) ) 
                        {  
                        fqneg = ( (1 * fnlvh));
                    }
                    else { 
                    if ( (x <= L) ) 
                        {  
                        // The last bracket falls from `fnlvh` at 0.85·L to 0 at `L`.
                        InterpolateValue_OK(0.85*L, 1.0*L, 1.0*fnlvh, 0, x, 
        out fqneg ) ;
                    }
                    else { 
                    fqneg = ( 0);
                }
                }
                }
                }
                }
                }
                } }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "fqneg"}
                       , new object[] { 
                         fqneg});
            return _ok;

        }
/// <summary>
/// Picks the first source that applies, in this order: a user-specified value from the loading
/// condition, then direct-calculated loads, then the container equation set, then the rule formula
/// built from `fqpos`.
/// </summary>
public bool Qwvpos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double dist_AP
        ,
 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , AssessmentType assessment
        , out double Qwvpos
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}
                    , new object[] { 
                      shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});

            Qwvpos = 0.0;
            double fqpos = 0.0;
            double Cw = 0.0;
            double f_p = 0.0;
            double B = 0.0;
            double Cb = 0.0;
            double Q = 0.0;
            double fr = 0.0;
            CS.CSRHLoadScenarioEnum loadScenario = default(CS.CSRHLoadScenarioEnum);
            HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = true;
            // The scenario number is cast to the hull model enum. On failure the exception is
            // logged and `loadScenario` keeps its default.
            try {
                    loadScenario = (CS.CSRHLoadScenarioEnum)rlsdef.loadScenario;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }

            // `f_p` is taken with `fpEnum.HorizontalWaveShearForcePositive`. `fr` is used only by
            // the user-specified path, but all six calls must succeed for any path to run.
            _ok = (fqpos_OK(shipHM, dist_AP, rlsdef, assessment, out fqpos)) && (Cw_2024_OK(shipHM, HSRCommon, out Cw)) && (B_OK(shipHM, out B)) && (Cb_OK(shipHM, out Cb)) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.HorizontalWaveShearForcePositive, out f_p)) && (f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // The user-specified value is used only when a current loading condition
                    // exists, the hull girder loads report it as applicable for this scenario, and
                    // this is a strength assessment.
                    if ( (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalShearForceApplicable(loadScenario) && assessment == AssessmentType.StrengthAssessment) )
                    { 
                    // The stored value is scaled by `f_p`/`fr`. The `true` argument asks for the
                    // positive value. Example: `f_p` = 1.0, `fr` = 0.8 and a stored 1000 give
                    // 1250.
                    Qwvpos = (f_p/fr*shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveShearForceSA(loadScenario, true, dist_AP));
                    }
                else { 
                // `flp_OK` runs only when direct data exists. If `flp_OK` fails, this path is
                // skipped and the container or formula path is used.
                if ( (shipHM.DirectCalculatedLoads.HasData && flp_OK(shipHM, dist_AP, out Q)) )
                    {
             // This assigns FullLoad on the shared ship model while the direct loads are read, then
             // puts the earlier value back.
             var condition = shipHM.Loads.CurrentCondition;
             // The `finally` puts the earlier condition back even when `Qwv` throws, before the
             // outer catch logs the exception.
             shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FullLoad;
             try { Qwvpos = (Q*shipHM.DirectCalculatedLoads.Qwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.Qwv_H_p2, dist_AP)); }
             finally { shipHM.Loads.CurrentCondition = condition; }
                    }
                else { 
                if ( (shipHM.ApplicableRules.IsContainerWithS11A) )
                    {
            GALDALOR.Common.MessageLog msgLog = null;
            double _tempX = 0.0;
            double x_pos;
            int segment = 0; 
            segment = 0;
            // The result of `x_OK` is not checked. Its position is divided by `mLrule` to give the
            // relative position `x_pos`.
            x_OK(shipHM, dist_AP, out _tempX);
             x_pos = _tempX/shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
            int equationSet = 0;
            // The segment is fixed at 0 and no message log is passed. The first result goes to
            // `Qwvpos`, and the second result and `equationSet` are discarded.
            OBBEBEX_Pt5_Ch2_Sec3_2_2_4(segment, (shipHM), shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000, x_pos, assessment, f_p, out Qwvpos, out _, out equationSet, msgLog);
                    }
                else { 
                    // Example: `fqpos` = 0.5, `f_p` = 1, `Cw` = 10, `L` = 200, `B` = 30, `Cb` =
                    // 0.8 give 0.52·0.5·1·10·200·30·0.8 = 12480.
                    Qwvpos = ( ((((((0.52*fqpos)*f_p)*Cw)*shipHM.MainDimensions.L)*B)*Cb));
                }
                }
                }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Qwvpos"}
                       , new object[] { 
                         Qwvpos});
            return _ok;
}
/// <summary>
/// Mirrors `Qwvpos_OK` with `fqneg` and the negative variants of each source. The result from the
/// formula path is negative.
/// </summary>
public bool Qwvneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double dist_AP
        ,
 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , AssessmentType assessment
        , out double Qwvneg
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}
                    , new object[] { 
                      shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});

            Qwvneg = 0.0;
            double fqneg = 0.0;
            double Cw = 0.0;
            double f_p = 0.0;
            double B = 0.0;
            double Cb = 0.0;
            double Q = 0.0;
            double fr = 0.0;
            CS.CSRHLoadScenarioEnum loadScenario = default(CS.CSRHLoadScenarioEnum);
            HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = true;
            try {
                    loadScenario = (CS.CSRHLoadScenarioEnum)rlsdef.loadScenario;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }

            // `f_p` here is requested with the same `fpEnum.HorizontalWaveShearForcePositive`
            // value as in `Qwvpos_OK`.
            _ok = (fqneg_OK(shipHM, dist_AP, rlsdef, assessment, out fqneg)) && (Cw_2024_OK(shipHM, HSRCommon, out Cw)) && (B_OK(shipHM, out B)) && (Cb_OK(shipHM, out Cb)) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.HorizontalWaveShearForcePositive, out f_p)) && (f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    if ( (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalShearForceApplicable(loadScenario) && assessment == AssessmentType.StrengthAssessment) )
                    { 
                    // The `false` argument asks the loading condition for the negative stored
                    // value. The same `f_p`/`fr` scaling as in `Qwvpos_OK` applies.
                    Qwvneg = (f_p/fr*shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveShearForceSA(loadScenario, false, dist_AP));
                    }
                else { 
                if ( (shipHM.DirectCalculatedLoads.HasData && flp_OK(shipHM, dist_AP, out Q)) )
                    {
             // The same temporary FullLoad as in Qwvpos_OK while the direct loads are read.
             var condition = shipHM.Loads.CurrentCondition;
             shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FullLoad;
             // Reads load case `Qwv_H_m1`, where `Qwvpos_OK` reads `Qwv_H_p2`.
             try { Qwvneg = (Q*shipHM.DirectCalculatedLoads.Qwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.Qwv_H_m1, dist_AP)); }
             finally { shipHM.Loads.CurrentCondition = condition; }
                    }
                else { 
                if ( (shipHM.ApplicableRules.IsContainerWithS11A) )
                    {
            GALDALOR.Common.MessageLog msgLog = null;
            double x_pos = 0.0;
            int segment = 0; 
            double _tempX = 0.0;
            segment = 0;
            x_OK(shipHM, dist_AP, out _tempX);
             x_pos = _tempX/shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
             int equationSet = 0; 
            // Here the second result of the same call goes to `Qwvneg`, and the first is
            // discarded.
            OBBEBEX_Pt5_Ch2_Sec3_2_2_4(segment, (shipHM), shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000, x_pos, assessment, f_p, out _, out Qwvneg, out equationSet, msgLog);
                    }
                else { 
                    // The leading minus gives the sign. The `Qwvpos_OK` example inputs with
                    // `fqneg` = 0.5 give −12480.
                    Qwvneg = ( ((((((-0.52*fqneg)*f_p)*Cw)*shipHM.MainDimensions.L)*B)*Cb));
                }
                }
                }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Qwvneg"}
                       , new object[] { 
                         Qwvneg});
            return _ok;
}
/// <summary>
/// Returns 0.400 times `Qwvpos`, and fails whenever `Qwvpos_OK` fails. `stiffener` and
/// `bucklinginf` are only logged, not used in the computation.
/// </summary>
bool Qwvppos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_pos
        ,
 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , RuleInterfaces.MELVENIX_RV5.RULEST stiffener
        , RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf
        , AssessmentType assessment
        , out double Qwvppos
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_pos", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"}
                    , new object[] { 
                      shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment});

            Qwvppos = 0.0;
            double Qwvpos = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = true;
            // `x_pos` is passed as the `dist_AP` argument of `Qwvpos_OK`.
            _ok = (Qwvpos_OK(shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, assessment, out Qwvpos)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // Example: `Qwvpos` = 12480 gives `Qwvppos` = 4992.
                    Qwvppos = ( (0.400*Qwvpos));
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Qwvppos"}
                       , new object[] { 
                         Qwvppos});
            return _ok;
}
        /// <summary>
        /// Gives |sin(2·pi·x/L)| for positions from 0 to `L` inclusive, and 0.0 elsewhere.
        /// </summary>
        bool ft1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_dist
        , out double ft1
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_dist"}
                    , new object[] { 
                      shipHM, HSRCommon, x_dist});

            ft1 = 0.0;
            double x = 0.0;
            double pi = 0.0;
            double L = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = true;
            // `L` comes straight from the ship's main dimensions. On failure it stays 0.0 and the
            // exception is logged.
            try {
                    L = shipHM.MainDimensions.L;
                    ft1 = 0.0;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }

            // `pi` comes from `pi_OK` with `HSRCommon`, not from `Math.PI`.
            _ok = (x_OK(shipHM, x_dist, out x)) && (pi_OK(HSRCommon, out pi)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // Outside 0 ≤ x ≤ L, `ft1` keeps its 0.0 while `_ok` stays true.
                    if ( (x >= 0.0 && x <= L) )
                    {
                        // Example with `L` = 200: `x` = 50 gives |sin(pi/2)| = 1, and `x` = 100
                        // gives 0.
                        ft1 = Math.Abs(Math.Sin(2.00*pi*x/L));
                    }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "ft1"}
                       , new object[] { 
                         ft1});
            return _ok;
}
        /// <summary>
        /// Gives sin²(pi·x/L) for positions from 0 to `L` inclusive, and 0.0 elsewhere. The
        /// prologue matches `ft1_OK`.
        /// </summary>
        bool ft2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_dist
        , out double ft2
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_dist"}
                    , new object[] { 
                      shipHM, HSRCommon, x_dist});

            ft2 = 0.0;
            double x = 0.0;
            double pi = 0.0;
            double L = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = true;
            try {
                    L = shipHM.MainDimensions.L;
                    ft2 = 0.0;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }

            _ok = (x_OK(shipHM, x_dist, out x)) && (pi_OK(HSRCommon, out pi)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    if ( (x >= 0.0 && x <= L) )
                    {
                        // Example with `L` = 200: `x` = 100 gives 1, and `x` = 50 gives sin²(pi/4)
                        // = 0.5.
                        ft2 = Math.Pow(Math.Sin(pi*x/L), 2.00);
                    }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "ft2"}
                       , new object[] { 
                         ft2});
            return _ok;
}
       /// <summary>
       /// Combines `ft1` with `Cw`, the square root of `L`/`T_lc`, B², `D` and `Cb`.
       /// </summary>
       bool Mwt1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_dist
        , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , out double Mwt1
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads"}
                    , new object[] { 
                      shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads});

            Mwt1 = 0.0;
            double Cw = 0.0;
            double T_lc = 0.0;
            double B = 0.0;
            double D = 0.0;
            double Cb = 0.0;
            double ft1 = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = true;
            // `T_lc` comes from the load scenario through `Tlc_OK`, not from the ship model.
            _ok = (Cw_2024_OK(shipHM, HSRCommon, out Cw)) && (Tlc_OK(rlsdef, out T_lc)) && (B_OK(shipHM, out B)) && (D_OK(shipHM, out D)) && (Cb_OK(shipHM, out Cb)) && (ft1_OK(shipHM, HSRCommon, x_dist, out ft1)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // Example: `ft1` = 1, `Cw` = 10, `L` = 200, `T_lc` = 12.5 (root 4), `B` = 30,
                    // `D` = 20, `Cb` = 0.8 give 0.4·10·4·900·20·0.8 = 230400.
                    Mwt1 = ((((((0.4*ft1)*Cw)*Math.Sqrt((shipHM.MainDimensions.L/T_lc)))*Math.Pow(B, 2.00))*D)*Cb);
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Mwt1"}
                       , new object[] { 
                         Mwt1});
            return _ok;
}
        /// <summary>
        /// Combines `ft2` with `Cw`, `L`, B² and `Cb`. `rlsdef` and `HSRDesignLoads` are only
        /// logged.
        /// </summary>
        bool Mwt2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double x_dist
        , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , out double Mwt2
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads"}
                    , new object[] { 
                      shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads});

            Mwt2 = 0.0;
            double Cw = 0.0;
            double B = 0.0;
            double Cb = 0.0;
            double ft2 = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = true;
            _ok = (Cw_2024_OK(shipHM, HSRCommon, out Cw)) && (B_OK(shipHM, out B)) && (Cb_OK(shipHM, out Cb)) && (ft2_OK(shipHM, HSRCommon, x_dist, out ft2)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // Example: `ft2` = 1, `Cw` = 10, `L` = 200, `B` = 30, `Cb` = 0.8 give
                    // 0.22·10·200·900·0.8 = 316800.
                    Mwt2 = (((((0.22*ft2)*Cw)*shipHM.MainDimensions.L)*Math.Pow(B, 2.00))*Cb);
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Mwt2"}
                       , new object[] { 
                         Mwt2});
            return _ok;
}
/// <summary>
/// Takes either a user-specified value or `f_p` times (`Mwt1` + `Mwt2`). For offshore rules it then
/// scales the result by capped dynamic-load factors.
/// </summary>
public bool Mwt_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM
        , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
        , double dist_AP
        ,
 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
        , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
        , AssessmentType assessment
        , out double Mwt
        )
        {


            bool _ok = false;
            var _exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
            var _monitor    = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullGraph;

            if (_monitor)
                rts.EnterPredicate(
                    MethodBase.GetCurrentMethod()
                    , new string[] {
                      "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}
                    , new object[] { 
                      shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});

            Mwt = 0.0;
            double f_p = 0.0;
            double Mwt1 = 0.0;
            double Mwt2 = 0.0;
            CS.CSRHLoadScenarioEnum loadScenario = default(CS.CSRHLoadScenarioEnum);
            // `directApproach` tells the offshore step below whether the rule formula was used
            // (true) or the user-specified value (false).
            bool directApproach = false;
            double fPsi = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;
            try {
                    loadScenario = (CS.CSRHLoadScenarioEnum)rlsdef.loadScenario;
                    directApproach = false;
            } catch (System.Exception e) { 
               _PreActionExceptionLog(e); }

            // `f_p` is requested with `fpEnum.HorizontalWaveTorsionalMoment`. Both moment parts
            // must succeed.
            _ok = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.HorizontalWaveTorsionalMoment, out f_p)) && (Mwt1_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt1)) && (Mwt2_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, out Mwt2)) 
             ;
            
            if (_ok)
            {
              if (_monitor)
                  _TrueLog();
              try {
                    // The same three conditions as the user-specified shear paths decide whether
                    // the stored moment replaces the formula.
                    if ( (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedWaveTorsionMomentApplicable(loadScenario) && assessment == AssessmentType.StrengthAssessment) )
                    { 
                    Mwt = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveTorsionMomentSA(loadScenario, dist_AP);
                    }
                else { 
                    // Example: `f_p` = 1, `Mwt1` = 230400, `Mwt2` = 316800 give `Mwt` = 547200.
                    Mwt = (f_p*(Mwt1+Mwt2));
                directApproach = true;
                }
                    // Non-offshore ships keep `Mwt` as computed above. Offshore ships are scaled
                    // according to the path taken and the assessment.
                    if ( (shipHM.ApplicableRules.IsOBBEBEX_Offshore) )
                    {
                    if ( (directApproach) )
                        {
                        if ( (assessment == AssessmentType.StrengthAssessment) )
                            { 
                            // The factor is capped at 1.00, so it can only reduce `Mwt`. A factor
                            // of 0.8 turns 547200 into 437760, and a factor of 1.3 leaves it
                            // unchanged.
                            Mwt = (Mwt*Math.Min(1.00, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario)));
                            }
                        else { 
                        // Fatigue with a loading condition also applies `fPsi`, the relation of
                        // the user curve to the rule curve. Other cases use only the capped factor
                        // from `OffshoreDynamicHullLoadsFactorFLS`.
                        if ( (assessment == AssessmentType.FatigueAssessment && shipHM.Loads.CurrentLoadingCondition != null) )
                            {
                        fPsi = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentFA(dist_AP);
                        Mwt = (Mwt*fPsi*Math.Min(1.00, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP)));
                            }
                        else { 
                            Mwt = (Mwt*Math.Min(1.00, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP)));
                        }
                        }
        }
                else { 
                    // On the user-specified path, the stored value is replaced. The rule moment is
                    // computed again and scaled by `fPsi` for this scenario and by the capped ULS
                    // factor.
                    fPsi = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentSA(loadScenario, dist_AP);
                    Mwt = (f_p*(Mwt1+Mwt2));
                    Mwt = (Mwt*fPsi*Math.Min(1.00, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario)));
                }
                    }
            } catch (System.Exception e) {
                _TrueActionExceptionLog(e); }
        }
        else if (!_ok) {
              if (_monitor) _FalseLog();
            _ok = false;
        }
            // The exit record carries `Mwt` after any offshore scaling.
            if (_monitor)
                rts.ExitPredicate(
                        new string[] {       "Mwt"}
                       , new object[] { 
                         Mwt});
            return _ok;
}
    }
}
