/*
 * Evaluates rule predicates for external pressure and for the related coefficients fh and fyz.
 * Each method checks whether its case applies, using load case, assessment type, position and
 * helper checks. When it applies, the method writes a coefficient or pressure to its out
 * parameter. When it does not, the out value stays at the 0 it was set to on entry, except where a
 * helper in the condition assigns it. Every method follows the same order: optional tracing on
 * entry, setting its `_Executed` flag, prefetching inputs under `_PreActionExceptionLog`, a
 * short-circuit condition, the action under `_TrueActionExceptionLog`, and optional tracing on
 * exit. Tracing runs only when the shared runtime `rts` exists at Basic service level.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using Runtime = GALDALOR.BRIX.Rules.Runtime;
using Basis = GALDALOR.Nauticus.Hull.Basis.Core;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules;
using RSL = GALDALOR.ShipRules.RuleServiceLibrary;
using System.Reflection;
using System.Linq;
using SrData = System.Collections.IEnumerable;
namespace Scripting {
    public partial class AllRuleBases {
        #region [CH4 SC5 PACKAGE] CH4 SC5 External pressure

        /// <summary>
        ///  Coefficient n of Ch4Sc5 OK (Sub 5)
        /// </summary>
        private bool Coefficient_n_OfCh4Sc5_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, System.Double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out System.Double n) {
            // Reads the shared runtime once, so the null test and every later tracing call use the
            // same instance even if the field changes meanwhile.
            var _rts = rts; 
         // True only when a runtime is present and asks for exhaustive evaluation; a null runtime
         // gives false through the null-conditional.
         var _es = _rts?.ExhaustiveEvaluation==true;
            // Gates every tracing call in this method: with no runtime, or a level other than
            // Basic, nothing is entered, logged or exited.
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            // Entry and exit tracing use the same `_b` test, so an EnterPredicate is never left
            // without its matching ExitPredicate. The name array and value array must stay
            // parallel and in parameter order.
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","x_dist","level1Pos","HSRDesignLoads"}, new Object[] {shipHM,HSRCommon,x_dist,level1Pos,HSRDesignLoads}); 
            bool _result;
            // An out parameter must be assigned before any return; 0 is what callers receive when
            // the predicate is false.
            n = 0;



            // Ship length defaults to 0 and keeps that value if reading it throws.
            double L_2 = 0;
            // Filled only by `L_2_minThk_OK`, so it stays 0 when an earlier check in the condition
            // fails.
            double ChanL = 0;
       
            // The flag is set before the condition is evaluated, so it records that this predicate
            // was reached, whatever its outcome.
            HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = true;

            // A failure reading the main dimensions is logged and swallowed rather than thrown;
            // evaluation then continues with `L_2` still 0.
            try {
              L_2=shipHM.MainDimensions.L;
            } catch (Exception ex) {
              _PreActionExceptionLog(ex);
            }
            // The `&&` chain short-circuits: `L_2_minThk_OK` runs, and sets `ChanL`, only when
            // both the front-bulkhead and first-tier checks pass. Exceptions thrown by these
            // checks are not caught here.
            _result = 
            IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) &&
            Is1stTierOfDeckhouse_OK(HSRDesignLoads) &&
            L_2_minThk_OK(L_2, out ChanL)
            ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // Linear in `ChanL`; for example, `ChanL` = 60 gives n = 20 + 5 = 25, and `ChanL`
                // = 0 gives 20.
                n= 20+(ChanL/12);
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            // Reports the out value as it stands, which is 0 on the false branch.
            if (_b) _rts.ExitPredicate(new String[]{"n"}, new Object[]{n}); 
            return _result;
        }

        /// <summary>
        ///  Cb of Ch4Sc5ExposedDeck OK (Sub 1)
        /// </summary>
        private bool CbOfCh4Sc5ExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, System.Double x_dist, out System.Double Cb) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","level1Pos","x_dist"}, new Object[] {shipHM,HSRCommon,level1Pos,x_dist}); 
            bool _result;
            Cb = 0;


            // Holds the block coefficient read from the ship; it stays 0 if the read throws.
            double cb = 0;

            // Sub 1 and Sub 2 set different flags, so each flag shows which of the two variants
            // ran.
            HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = true;

            try {
              cb=shipHM.MainDimensions.Cb;
            } catch (Exception ex) {
              _PreActionExceptionLog(ex);
            }
            // This is the negation of Sub 2's condition: it is true unless the position is both an
            // aft end bulkhead and forward of amidships. Given the same inputs, at most one of Sub
            // 1 and Sub 2 returns true.
            _result = 
              !IsAftEndBulkhead_OK(level1Pos) ||
              !IsForwardOfAmidships_OK(shipHM, x_dist)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // Clamps the block coefficient to [0.6, 0.8]. For example, 0.55 gives 0.6, 0.72
                // stays 0.72 and 0.85 gives 0.8. A failed read leaves `cb` at 0, which gives 0.6.
                Cb= Math.Min(Math.Max(cb, 0.6), 0.8);
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"Cb"}, new Object[]{Cb}); 
            return _result;
        }

        /// <summary>
        ///  Cb of Ch4Sc5ExposedDeck OK (Sub 2)
        /// </summary>
        private bool CbOfCh4Sc5ExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, System.Double x_dist, out System.Double Cb) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","level1Pos","x_dist"}, new Object[] {shipHM,HSRCommon,level1Pos,x_dist}); 
            bool _result;
            Cb = 0;



            HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = true;
            try {
              // The value is discarded; the read only makes a failing main-dimensions access show
              // up through the pre-action log, as in the other variants.
              _ = shipHM.MainDimensions.Cb;
            } catch (Exception ex) {
              _PreActionExceptionLog(ex);
            }

            // Only an aft end bulkhead forward of amidships reaches this branch; all other
            // positions are handled by Sub 1.
            _result = 
              IsAftEndBulkhead_OK(level1Pos) &&
              IsForwardOfAmidships_OK(shipHM, x_dist)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // Fixed at the upper bound of Sub 1's clamp range, whatever the ship's actual
                // block coefficient.
                Cb= 0.8;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"Cb"}, new Object[]{Cb}); 
            return _result;
        }

        /// <summary>
        /// Z coordinate is above or is below - various pressures shall be assigned based on that
        /// </summary>
        private bool IsUnderWaterline_OK_Sub1(System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"zl","rlsdef"}, new Object[] {zl,rlsdef}); 
            bool _result;

            // Set by `zWaterLine_OK` but not used in the comparison; the helper still has to
            // return true for the result to be true.
            double zWaterline = 0.0;
            double z = 0.0;

            // Although this is Sub 1 of the underwater check, it sets the "not under waterline"
            // flag, and its test is the above-zero case.
            HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = true;
            // True only when both helpers succeed and the converted z is strictly positive. If
            // either helper fails, this variant and Sub 2 both return false.
            _result = 
              zWaterLine_OK(rlsdef, out zWaterline) &&
              z_OK(zl, out z) && 
              z > 0;
            if(_result) {
              if (_b) _TrueLog(); 
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            if (_b) _rts.ExitPredicate(new String[]{}, new Object[]{}); 
            return _result;
        }

        /// <summary>
        /// The counterpart of Sub 1. With the same inputs and successful helpers, z ≤ 0 makes this
        /// variant true and Sub 1 false; z = 0 counts as here.
        /// </summary>
        private bool IsUnderWaterline_OK_Sub2(System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"zl","rlsdef"}, new Object[] {zl,rlsdef}); 
            bool _result;

            double zWaterline = 0.0;
            double z = 0.0;

            // Sets a separate flag from Sub 1, so each flag shows which of the two tests ran.
            HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = true;

            // Differs from Sub 1 only in the final comparison `z <= 0`, so the two variants split
            // the z axis at zero with no gap.
            _result = 
              zWaterLine_OK(rlsdef, out zWaterline) &&
              z_OK(zl, out z) &&
              z <= 0;
            if(_result) {
              if (_b) _TrueLog(); 
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            if (_b) _rts.ExitPredicate(new String[]{}, new Object[]{}); 
            return _result;
        }

        /// <summary>
        /// External pressure on exposed deck OK (Sub 1)
        /// </summary>
        private bool pDExternalPressureOnExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Boolean isFEA, out System.Double pD) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment","isFEA"}, new Object[] {shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment,isFEA}); 
            bool _result;
            pD = 0;



            // Marks the fatigue variant of the exposed-deck pressure as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = true;

            // Looks at the assessment type alone. Load case, position and design loads play no
            // part, so any fatigue assessment takes this branch.
            _result = 
              assessment==RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // Fatigue assessment gives zero exposed-deck pressure, and the predicate returns
                // true.
                pD= 0;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"pD"}, new Object[]{pD}); 
            return _result;
        }

        /// <summary>
        /// External pressure on exposed deck OK (Sub 2)
        /// </summary>
        private bool pDExternalPressureOnExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Boolean isFEA, out System.Double pD) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment","isFEA"}, new Object[] {shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment,isFEA}); 
            bool _result;
            pD = 0;
            // These locals are filled in turn by the helpers in the condition. Each stays 0 when
            // an earlier helper in the `&&` chain fails.
            double L_1 = 0.0;
            double ll = 0.0;
            double a = 0.0;
            double pDmin = 0.0;
            double pW = 0.0;
            double Cper = 0.0;
            double z = 0.0;
            double z_d = 0.0;
            double z_f = 0.0;
            double y_d = 0.0;
            double z50 = 0.0;

            // Marks the HSM/HSA/FSM variant as evaluated before its load-case test runs.
            HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = true;

            try {
              // For HSM/HSA/FSM z, zdeck and z50 have no scale difference, i.e. convert all to meters
              z = (zl / 1000);
              // Deck height is divided by 1000 for the hydrostatic term. The undivided `z_d` below
              // is passed to `pW_OK`, so that helper receives the unscaled value.
              z_f = (HSRDesignLoads.z_dc / 1000);
              z50 = (HSRDesignLoads.zFD / 1000);

              // Deck breadth and height are used without conversion as the point at which `pW_OK`
              // evaluates the wave pressure.
              y_d = HSRDesignLoads.y_dc;
              z_d = HSRDesignLoads.z_dc;
            } catch (Exception ex) {
              _PreActionExceptionLog(ex);
            }
            // Only load cases HSM, HSA and FSM qualify. The bracketed chain then computes L_1, ll,
            // a, the minimum deck pressure `pDmin` and `pW`, in that order. Finally `Cper` is
            // derived from z, z50 and `pDmin`. Because of short-circuiting, a failure stops the
            // chain and leaves later values at 0.
            _result = 
              (IsLoadCaseHSM_OK (rlsdef) || IsLoadCaseHSA_OK (rlsdef) || IsLoadCaseFSM_OK (rlsdef)) &&
              (
              xLL_OK (shipHM, x_dist, out L_1) &&
              Lll_OK (shipHM, out ll) &&
              CoefficientaInTableForExternalPressureOnExposedDecks_OK (shipHM, out a) &&
              pDmin_OK (L_1, ll, a, isFEA, out pDmin) &&
              pW_OK (shipHM, HSRCommon, x_dist, y_d, z_d, rlsdef, HSRDesignLoads, assessment, out pW)
              ) &&
              CoefficientForPressureOnExposedDecks_OK (z, z50, pDmin, out Cper);
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // The result is the larger of the scaled minimum and the wave pressure minus the
                // hydrostatic head between the point and deck height. For example, with
                // `Cper`·`pDmin` = 5, `pW` = 20, ρ = 1.025, g = 9.81 and z − z_f = 1, the head
                // term is 20 − 10.06 = 9.94, so `pD` = 9.94.
                pD = Math.Max(Cper * pDmin, pW  - HSRCommon.rho_seawater * HSRCommon.g * (z  - z_f));

                // For a recessed upper deck, the value from the line above is replaced.
                if (HSRDesignLoads.isRecessUppDeck) {
                  // Passes y_dc and |yRecessUppDeck| as positions, with `pW` and 0 as their
                  // values, and evaluates at |yl|. The hydrostatic correction from the previous
                  // step is not carried over.
                  InterpolateValue_OK((HSRDesignLoads.y_dc), Math.Abs(HSRDesignLoads.yRecessUppDeck),  pW, 0, Math.Abs(yl), out pD);
                  // Re-applies the scaled minimum, because the interpolated value can fall below
                  // it.
                  pD = Math.Max(Cper * pDmin, pD);
                }
                else if (HSRDesignLoads.isRecessLowDeck) {
                  // A recessed lower deck takes only the scaled minimum pressure; the wave
                  // pressure and head terms are ignored.
                  pD = Cper * pDmin;
                }

                // Floors the result at 0, so a large hydrostatic head never yields a negative
                // pressure.
                pD = Math.Max(pD, 0);
              } catch (Exception ex) {
                // If any step throws, `pD` keeps whatever was last assigned before the failure,
                // and the method still returns true.
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"pD"}, new Object[]{pD}); 
            return _result;
        }


        /// <summary>
        /// External pressure on exposed deck OK (Sub 3)
        /// </summary>
        private bool pDExternalPressureOnExposedDeck_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, System.Boolean isFEA, out System.Double pD) {
          var _rts = rts;
          var _es = _rts?.ExhaustiveEvaluation==true;
          var _b = _rts != null && _rts.ServiceLevel == RuntimeServiceLevel.Basic;
          if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment","isFEA"}, new Object[] {shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment,isFEA}); 
          bool _result;
          pD = 0;

          // Local pars
          double pW_up = 0.0;
          // Wave pressure on the opposite side: `pW_OK` is called at −y_dc, while `pW_up` is taken
          // at +y_dc.
          double pW_low = 0.0;
          double y_d = 0.0;
          double y_Neg_d = 0.0;
          double z_d = 0.0;
          double z = 0.0;
          double z50 = 0.0;


          // Marks the BSR/BSP/OST/OSA variant as evaluated.
          HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = true;

          try {
            y_d = HSRDesignLoads.y_dc;
            y_Neg_d = -HSRDesignLoads.y_dc;
            z_d = HSRDesignLoads.z_dc;

            // For BSR/BSP/OST/OSA z, zdeck and z50 have no scale difference, i.e. convert all to meters
            z = (zl / 1000);
            // Unlike the HSM/HSA/FSM variant, which uses `zFD`, the reference height here is deck
            // height `z_dc` divided by 1000.
            z50 = (z_d / 1000);
          } catch (Exception ex) {
            _PreActionExceptionLog(ex);
          }
          // Accepts load cases BSR, BSP, OST and OSA. Wave pressure is evaluated at both deck
          // edges (+y_dc and −y_dc); if either call fails, the method returns false with `pD` = 0.
          _result = 
            (IsLoadCaseBSR_OK (rlsdef) || IsLoadCaseBSP_OK (rlsdef) || IsLoadCaseOST_OK (rlsdef) || IsLoadCaseOSA_OK (rlsdef)) &&
            pW_OK (shipHM, HSRCommon, x_dist, y_d, z_d, rlsdef, HSRDesignLoads, assessment, out pW_up) &&
            pW_OK (shipHM, HSRCommon, x_dist, y_Neg_d, z_d, rlsdef, HSRDesignLoads, assessment, out pW_low) ;
          if(_result) {
            if (_b) _TrueLog();
            try {
                          // Uses +y_dc and −y_dc as the positions, with `pW_up` and `pW_low` as
                          // their values, and evaluates at the signed yl so the two sides can
                          // differ.
                          InterpolateValue_OK((HSRDesignLoads.y_dc), -HSRDesignLoads.y_dc,  pW_up, pW_low, yl, out pD);

              // Subtracts the hydrostatic head between the point and deck height. A point above
              // the deck (z > z50) lowers the pressure.
              pD = (pD  - HSRCommon.rho_seawater * HSRCommon.g * (z  - z50));

              // For a recessed upper deck, the value from the head step is replaced by an edge
              // pressure whenever yRecessUppDeck is nonzero. A zero value skips both inner tests
              // and keeps the head-corrected value.
              if (HSRDesignLoads.isRecessUppDeck) {
                // Recess on the positive side: the pressure is 0 if the opposite edge is the
                // larger, otherwise `pW_up`. For example, `pW_up` = 12 and `pW_low` = 8 give 12.
                if (HSRDesignLoads.yRecessUppDeck > 0) {
                  if (pW_low > pW_up) {
                    pD = 0;
                  }
                  else {
                    pD = pW_up;
                  }
                }

                // Recess on the negative side is the mirror case: the pressure is 0 if `pW_up` is
                // the larger, otherwise `pW_low`. Equal edge pressures keep the edge value in both
                // branches.
                if (HSRDesignLoads.yRecessUppDeck < 0) {
                  if (pW_low < pW_up) {
                    pD = 0;
                  }
                  else {
                    pD = pW_low;
                  }
                }

                // Uses the chosen `pD` at y_dc and 0 at |yRecessUppDeck|, evaluated at |yl|, and
                // writes back into `pD`.
                InterpolateValue_OK((HSRDesignLoads.y_dc), Math.Abs(HSRDesignLoads.yRecessUppDeck), pD, 0, Math.Abs(yl), out pD);
              }
              else if (HSRDesignLoads.isRecessLowDeck) {
                // A recessed lower deck gets no external pressure in these load cases.
                pD = 0;
              }

              // Floors at zero; negative values from the head subtraction or the interpolation end
              // up as 0.
              pD = Math.Max(pD, 0);
            } catch (Exception ex) {
              _TrueActionExceptionLog(ex);
            }
          } 
          else if(!_result) {
            if (_b) _FalseLog(); 
            _result= false;
          }
          
          if (_b) _rts.ExitPredicate(new String[]{"pD"}, new Object[]{pD}); 
          return _result;
        }

        #endregion
        #region [CH4 SC5 PACKAGE] fh over the range of 0 < yl < yeff

        /// <summary>
        /// fh_OK (Sub 1)
        /// </summary>
        private bool fh_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fh) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fh = 0;


            // Marks the FSM fatigue variant of fh as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = true;
            // Requires load case FSM together with fatigue assessment; Sub 3 covers FSM with LSA.
            _result = 
              IsLoadCaseFSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // A constant for FSM; Sub 3 gives the same 2.6 under LSA.
                fh= 2.6;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fh"}, new Object[]{fh}); 
            return _result;
        }

        /// <summary>
        /// fh_OK (Sub 2)
        /// </summary>
        private bool fh_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fh) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fh = 0;
            double fT = 0.0;

            // Marks the HSM fatigue variant of fh as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = true;
            // `fT_OK` runs only after the load case and assessment match, so `fT` stays 0 on
            // earlier failure.
            _result = 
              IsLoadCaseHSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
              fT_OK(shipHM, rlsdef, out fT)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // The factor (1.21 − 0.66·fT) falls linearly with fT and is negative above fT ≈
                // 1.83. For example, fT = 1 gives 2.75·0.55 = 1.5125, and fT = 0.5 gives 2.75·0.88
                // = 2.42.
                fh= 2.75* (1.21 - 0.66 * fT);
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fh"}, new Object[]{fh}); 
            return _result;
        }

        /// <summary>
        /// fh_OK (Sub 3)
        /// </summary>
        private bool fh_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fh) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fh = 0;


            // Marks the FSM LSA variant of fh as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = true;
            // Same load case as Sub 1 but for LSA assessment; the two differ only in the
            // assessment type tested.
            _result = 
              IsLoadCaseFSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.LSA
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                fh= 2.6;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fh"}, new Object[]{fh}); 
            return _result;
        }

        /// <summary>
        /// fh_OK (Sub 4)
        /// </summary>
        private bool fh_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fh) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fh = 0;
            double fT = 0.0;

            // Marks the HSA variant of fh as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = true;
            // Unlike the HSM variants, no assessment type is tested here, so HSA matches under any
            // assessment.
            _result = 
              IsLoadCaseHSA_OK(rlsdef) &&
              fT_OK(shipHM, rlsdef, out fT)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // Uses the same fT factor with multiplier 2.4. For example, fT = 1 gives 2.4·0.55
                // = 1.32.
                fh= 2.4* (1.21 - 0.66 * fT);
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fh"}, new Object[]{fh}); 
            return _result;
        }

        /// <summary>
        /// fh_OK (Sub 5)
        /// </summary>
        private bool fh_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fh) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fh = 0;
            double fT = 0.0;

            // Marks the HSM LSA variant of fh as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = true;
            // Pairs with Sub 2: the same load case and fT factor, but for LSA assessment and with
            // multiplier 3.
            _result = 
              IsLoadCaseHSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.LSA &&
              fT_OK(shipHM, rlsdef, out fT)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // For example, fT = 1 gives 3·0.55 = 1.65, and fT = 0.5 gives 3·0.88 = 2.64.
                fh= 3* (1.21 - 0.66 * fT);
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fh"}, new Object[]{fh}); 
            return _result;
        }

        #endregion
        #region [CH4 SC5 PACKAGE] Design pressure on lower decks

        /// <summary>
        /// fyz_OK (Sub 1)
        /// </summary>
        private bool fyz_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fyz) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fyz = 0;


            // Load-case index, y, z, draught and side factor, each filled in turn by the helpers
            // in the condition.
            int LC = 0;
            double y = 0;
            double z = 0;
            double TLCI = 0;
            double fyb = 0;


            // Marks the OST fatigue variant of fyz as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = true;
            // Here the final helper computes `fyz` itself and there is no action block. Whatever
            // `fyzFatigue_OST_OK` writes is kept even when it returns false, because `fyz` is
            // assigned only through that out argument.
            _result = 
              IsLoadCaseOST_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
              LC_OK(rlsdef, assessment, out LC) &&
              z_OK(zl, out z) &&
              y_OK(yl, out y) &&
              Tlci_OK(rlsdef, out TLCI) &&
              fyb_OK(shipHM, yl, rlsdef, out fyb) &&
              fyzFatigue_OST_OK(LC, y, z, TLCI, fyb, out fyz)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fyz"}, new Object[]{fyz}); 
            return _result;
        }

        /// <summary>
        /// fyz_OK (Sub 2)
        /// </summary>
        private bool fyz_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fyz) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fyz = 0;

            int LC = 0;
            double y = 0;
            double z = 0;
            double TLCI = 0;
            double fyb1 = 0;

            // Marks the BSP fatigue variant of fyz as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = true;
            // Mirrors the OST variant but uses `fyb1_OK`, which takes no load scenario, and ends
            // in `fyzFatigue_BSP_OK`, which writes `fyz`.
            _result = 
              IsLoadCaseBSP_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
              LC_OK(rlsdef, assessment, out LC) &&
              z_OK(zl, out z) &&
              y_OK(yl, out y) &&
              Tlci_OK(rlsdef, out TLCI) &&
              fyb1_OK(shipHM, yl, out fyb1) &&
              fyzFatigue_BSP_OK(LC, y, z, TLCI, fyb1, out fyz)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fyz"}, new Object[]{fyz}); 
            return _result;
        }

        /// <summary>
        /// fyz_OK (Sub 3)
        /// </summary>
        private bool fyz_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fyz) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fyz = 0;

            double z = 0;
            double TLCI = 0;
            double fyb = 0;

            // Marks the FSM fatigue variant of fyz as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = true;
            // Needs only z, the draught `TLCI` and `fyb`; no load-case index or converted y is
            // computed here.
            _result = 
              IsLoadCaseFSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
              z_OK(zl, out z) &&
              Tlci_OK(rlsdef, out TLCI) &&
              fyb_OK(shipHM, yl, rlsdef, out fyb)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // z is scaled by the draught and the side factor plus 1 is added. For example, z =
                // 5, `TLCI` = 10 and `fyb` = 0.2 give 0.5 + 0.2 + 1 = 1.7. A zero `TLCI` gives an
                // infinite or NaN double rather than an exception.
                fyz= z/TLCI+fyb+1;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fyz"}, new Object[]{fyz}); 
            return _result;
        }

        /// <summary>
        /// fyz_OK (Sub 4)
        /// </summary>
        private bool fyz_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, System.Double x_dist, System.Double yl, System.Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Double fyz) {
            var _rts = rts; 
         var _es = _rts?.ExhaustiveEvaluation==true;
            var _b = _rts != null && _rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Basic;
            if (_b)  _rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] {"shipHM","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"}, new Object[] {shipHM,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment}); 
            bool _result;
            fyz = 0;

            double z = 0;
            double TLCI = 0;
            double fyb = 0;

            // Marks the HSM fatigue variant of fyz as evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = true;
            // Same as the FSM fatigue variant except for the load-case test; the formula below is
            // identical.
            _result = 
              IsLoadCaseHSM_OK(rlsdef) &&
              assessment== RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue &&
              z_OK(zl, out z) &&
              Tlci_OK(rlsdef, out TLCI) &&
              fyb_OK(shipHM, yl, rlsdef, out fyb)
              ;
            if(_result) {
              if (_b) _TrueLog(); 
              try {
                // The same formula as Sub 3: for example, z = −2, `TLCI` = 8 and `fyb` = 0.5 give
                // −0.25 + 0.5 + 1 = 1.25.
                fyz= z/TLCI+fyb+1;
              } catch (Exception ex) {
                _TrueActionExceptionLog(ex);
              }
            } 
            else if(!_result) {
              if (_b) _FalseLog(); 
              _result= false;
            }
            
            if (_b) _rts.ExitPredicate(new String[]{"fyz"}, new Object[]{fyz}); 
            return _result;
        }
        #endregion
    }
}
