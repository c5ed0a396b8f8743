/*
 * Works out one numeric factor, C_QW_0 or C_WH_0, for a ship, a position, a load scenario and an
 * assessment type, with each method serving one load case. Every method runs the same sequence. It
 * optionally records a trace entry, resets its out value, sets a shared *_Executed field and runs
 * a short-circuit predicate that tests the load case and fetches inputs. If the predicate holds,
 * it branches on the assessment type. The table methods pick the segment of a piecewise table,
 * with nodes every 0.1 from 0 to 1, that contains the abscissa, and pass its two end points to
 * InterpolateValue_OK; the rest assign fixed values. When the predicate fails, the out value keeps
 * its early default and the method returns false.
 */
using System;
using System.Diagnostics;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true only when IsLoadCaseHSM_OK accepts rlsdef and xPrime_vwsf_OK supplies an
        /// abscissa; C_QW_0 then comes from the ULS_Intact or ULS_Flooded node table. No pre-action
        /// default is assigned here, so a failed predicate leaves C_QW_0 at 0. sagHog is used only
        /// as an input to xPrime_vwsf_OK and in the trace record.
        /// </summary>
        private bool C_QW_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double C_QW_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing is on only when rts exists and its level is Trace. Every later use of rts in
            // this method sits behind this flag, so a null rts is never dereferenced.
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                // The name array and the value array are matched by position. A parameter added to
                // the signature must be added to both at the same index, or the trace will pair
                // names with the wrong values.
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog });
            }
            
            // C# requires the out value to be set on every path; 0 is what the caller receives
            // when the predicate is false.
            C_QW_0 = 0;
            // The variables below hold intermediate results.
            double InterpX_xPrime_vwsf = 0;
            // x1, y1 and x2, y2 are the two end points of the table segment chosen below. If
            // assessment matches neither branch, they stay 0 and are still passed on.
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            
            // The flag is set before the predicate is evaluated, so it records that this rule was
            // attempted, not that it succeeded.
            LoadCalculationFactors_C_QW_0_OKHSM_Executed = true;
            // && short-circuits: when the load case is rejected, xPrime_vwsf_OK is not called and
            // InterpX_xPrime_vwsf stays 0. Both checks must pass for the method to return true.
            predicateResult = (this.IsLoadCaseHSM_OK(rlsdef) && this.xPrime_vwsf_OK(shipHM, rlsdef, assessment, x_distAP, sagHog, out InterpX_xPrime_vwsf));
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              // An exception thrown while choosing the segment or interpolating goes to
              // _TrueActionExceptionLog and is not rethrown; predicateResult stays true in that
              // case.
              try
              {
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    // Below 0, the segment runs from the abscissa itself to 0 with both ordinates
                    // at -0.6, so the value is held at the first node rather than extrapolated. At
                    // exactly 0, both abscissas are 0.
                    if ((InterpX_xPrime_vwsf <= 0))
                    {
                        x1 = InterpX_xPrime_vwsf;
                        y1 = (-0.6);
                        x2 = 0;
                        y2 = (-0.6);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.1))
                    {
                        // Each following branch covers one interval 0.1 wide, closed on the right,
                        // so a value on a node such as 0.1 falls in the lower interval. Each
                        // segment starts at the previous segment's end point, so the curve is
                        // continuous, and changing a node value means changing it in both
                        // neighbouring branches.
                        x1 = 0;
                        y1 = (-0.6);
                        x2 = 0.1;
                        y2 = (-0.67);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = (-0.67);
                        x2 = 0.2;
                        y2 = (-0.78);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = (-0.78);
                        x2 = 0.3;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (-1);
                        x2 = 0.4;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.5))
                    {
                        // Worked example: for 0.45 the segment is (0.4, -1) to (0.5, -0.3). The
                        // straight line between those points at 0.45 gives -0.65.
                        x1 = 0.4;
                        y1 = (-1);
                        x2 = 0.5;
                        y2 = (-0.3);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = (-0.3);
                        x2 = 0.6;
                        y2 = 1;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.7))
                    {
                        // Between 0.6 and 0.7 both ordinates are 1, so any abscissa in that
                        // interval yields 1.
                        x1 = 0.6;
                        y1 = 1;
                        x2 = 0.7;
                        y2 = 1;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = 1;
                        x2 = 0.8;
                        y2 = 0.94;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = 0.94;
                        x2 = 0.9;
                        y2 = 0.76;
                    }
                    else if ((InterpX_xPrime_vwsf <= 1))
                    {
                        x1 = 0.9;
                        y1 = 0.76;
                        x2 = 1;
                        y2 = 0;
                    }
                    else
                    {
                        // Above 1, the segment runs from 1 to the abscissa with equal ordinates,
                        // so the value stays at the last node, 0 in the intact table.
                        x1 = 1;
                        y1 = 0;
                        x2 = InterpX_xPrime_vwsf;
                        y2 = y1;
                    };
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    // ULS_Flooded has its own node values with the same interval layout. It is
                    // held at -0.78 below 0 and at -0.57 above 1.
                    if ((InterpX_xPrime_vwsf <= 0))
                    {
                        x1 = InterpX_xPrime_vwsf;
                        y1 = (-0.78);
                        x2 = 0;
                        y2 = (-0.78);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.1))
                    {
                        x1 = 0;
                        y1 = (-0.78);
                        x2 = 0.1;
                        y2 = (-0.62);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = (-0.62);
                        x2 = 0.2;
                        y2 = (-0.7);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = (-0.7);
                        x2 = 0.3;
                        y2 = (-0.87);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (-0.87);
                        x2 = 0.4;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.5))
                    {
                        // Flooded example: for 0.45 the segment is (0.4, -1) to (0.5, -0.22). The
                        // straight line at the midpoint gives -0.61.
                        x1 = 0.4;
                        y1 = (-1);
                        x2 = 0.5;
                        y2 = (-0.22);
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = (-0.22);
                        x2 = 0.6;
                        y2 = 0.83;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = 0.83;
                        x2 = 0.7;
                        y2 = 0.87;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = 0.87;
                        x2 = 0.8;
                        y2 = 0.82;
                    }
                    else if ((InterpX_xPrime_vwsf <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = 0.82;
                        x2 = 0.9;
                        y2 = 0.69;
                    }
                    else if ((InterpX_xPrime_vwsf <= 1))
                    {
                        x1 = 0.9;
                        y1 = 0.69;
                        x2 = 1;
                        y2 = (-0.57);
                    }
                    else
                    {
                        x1 = 1;
                        y1 = (-0.57);
                        x2 = InterpX_xPrime_vwsf;
                        y2 = y1;
                    };
                };
                // The arguments go in the order x1, x2, y1, y2 and then the abscissa, not as point
                // pairs. Reordering them would pair the wrong values. The returned flag is kept
                // only in a local variable.
                bool InterpolateValue_OK_result = InterpolateValue_OK(x1, x2, y1, y2, InterpX_xPrime_vwsf, out C_QW_0);
              }
              catch (Exception e)
              {
                 // Logs the failure; the method still goes on to its exit trace and returns true.
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               // The false log is written only under tracing, and C_QW_0 stays at the 0 set at the
               // top.
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // The exit record reports the final C_QW_0 on every path, so a trace of a failed
              // predicate shows 0.
              this.rts.ExitPredicate(new string[] {"C_QW_0"}, new object[] {C_QW_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// Computes C_WH_0 for scenarios accepted by IsLoadCaseOSA_OK. Its node ordinates are not
        /// constants: each is a constant plus multiples of fBL_OK_result and Cb_LC_result. Only
        /// ULS_Intact has a table. For any other assessment the predicate can still succeed, the
        /// four end points passed on are all 0, and whatever InterpolateValue_OK returns becomes
        /// C_WH_0. The pre-action default is 0.
        /// </summary>
        private bool C_WH_0_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                // This method has no sagHog, so the trace arrays list four inputs; they must stay
                // aligned with the signature.
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // The variables below hold intermediate results.
            double InterpX_xPrime_hwbm = 0;
            // fBL_OK_result and Cb_LC_result hold the ship values that scale the node formulas
            // below; they stay 0 if the predicate stops before reaching their helpers.
            double fBL_OK_result = 0;
            double Cb_LC_result = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            
            // This flag is set before the predicate runs, so it is true even when the load case is
            // rejected.
            LoadCalculationFactors_C_WH_0_OKOSA_Executed = true;
            // The pre-action default is what C_WH_0 holds when the predicate fails. It is 0 here,
            // while Sub2, Sub3, Sub4, Sub6 and Sub7 of C_WH_0 use 1e+66.
            try
            {
                C_WH_0 = 0;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // The four helpers run left to right and stop at the first failure. A rejected load
            // case skips the ship lookups, and all four must succeed for the method to return
            // true.
            predicateResult = (this.IsLoadCaseOSA_OK(rlsdef) && this.xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out InterpX_xPrime_hwbm) && this.fBL_OK(shipHM, out fBL_OK_result) && this.Cb_LC_OK(shipHM, rlsdef, out Cb_LC_result));
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                // Worked example with fBL_OK_result 0.5 and Cb_LC_result 0.8: the node at 0 is
                // -6.13 + 0.1 + 8 = 1.97 and the node at 0.1 is -1.8 + 1.35 + 2.56 = 2.11. An
                // abscissa of 0.05 lies midway on that line, at 2.04.
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        // Below 0, both ordinates use the node-0 formula, so the value is held
                        // there.
                        x1 = InterpX_xPrime_hwbm;
                        y1 = (((-6.13) + (0.2 * fBL_OK_result)) + (10 * Cb_LC_result));
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        // Each node formula appears twice, as y2 of one branch and y1 of the next.
                        // The two copies must stay identical, or the curve will jump at that node.
                        x1 = 0;
                        y1 = (((-6.13) + (0.2 * fBL_OK_result)) + (10 * Cb_LC_result));
                        x2 = 0.1;
                        y2 = (((-1.8) + (2.7 * fBL_OK_result)) + (3.2 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = (((-1.8) + (2.7 * fBL_OK_result)) + (3.2 * Cb_LC_result));
                        x2 = 0.2;
                        y2 = (((-2.25) + (5.8 * fBL_OK_result)) + (3.1 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = (((-2.25) + (5.8 * fBL_OK_result)) + (3.1 * Cb_LC_result));
                        x2 = 0.3;
                        y2 = (((-0.89) + (3.3 * fBL_OK_result)) + (1.8 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (((-0.89) + (3.3 * fBL_OK_result)) + (1.8 * Cb_LC_result));
                        x2 = 0.4;
                        y2 = (((0.04) + (3 * fBL_OK_result)) + (0.5 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        x1 = 0.4;
                        y1 = (((0.04) + (3 * fBL_OK_result)) + (0.5 * Cb_LC_result));
                        x2 = 0.5;
                        y2 = (((0.64) + (0.5 * fBL_OK_result)) + (0.1 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        // From the 0.6 node onward, the fBL_OK_result coefficient turns negative;
                        // the sign is written as subtraction in the formula, not as a negative
                        // constant.
                        x1 = 0.5;
                        y1 = (((0.64) + (0.5 * fBL_OK_result)) + (0.1 * Cb_LC_result));
                        x2 = 0.6;
                        y2 = (((0.65) - (0.6 * fBL_OK_result)) + (0.2 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = (((0.65) - (0.6 * fBL_OK_result)) + (0.2 * Cb_LC_result));
                        x2 = 0.7;
                        y2 = (((0.72) - (2 * fBL_OK_result)) + (0.2 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = (((0.72) - (2 * fBL_OK_result)) + (0.2 * Cb_LC_result));
                        x2 = 0.8;
                        y2 = (((0.98) - (3.2 * fBL_OK_result)) - (0.1 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = (((0.98) - (3.2 * fBL_OK_result)) - (0.1 * Cb_LC_result));
                        x2 = 0.9;
                        y2 = (((2.36) - (4.4 * fBL_OK_result)) - (2 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = (((2.36) - (4.4 * fBL_OK_result)) - (2 * Cb_LC_result));
                        x2 = 1;
                        y2 = (((0.07) - (0.2 * fBL_OK_result)) - (0.2 * Cb_LC_result));
                    }
                    else
                    {
                        // Above 1, the value is held at the node-1 formula, 0.07 - 0.2·fBL -
                        // 0.2·Cb.
                        x1 = 1;
                        y1 = (((0.07) - (0.2 * fBL_OK_result)) - (0.2 * Cb_LC_result));
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                };
                // For ULS_Flooded and any other assessment, the end points here are all 0.
                bool InterpolateValue_OK_result = InterpolateValue_OK(x1, x2, y1, y2, InterpX_xPrime_hwbm, out C_WH_0);
              }
              catch (Exception e)
              {
                 // Logs the exception; predicateResult stays true, so the caller cannot tell from
                 // the return value that the interpolation failed.
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // Reports the final C_WH_0, which is 0 after a failed predicate because of the
              // default above.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// Sets C_WH_0 from constant node tables for ULS_Intact and ULS_Flooded when
        /// IsLoadCaseOST_OK accepts the scenario and xPrime_hwbm_OK supplies an abscissa. The
        /// pre-action default is 1e+66, so a caller that reads C_WH_0 after a false return gets
        /// 1e+66, not 0.
        /// </summary>
        private bool C_WH_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // The variables below hold intermediate results.
            double InterpX_xPrime_hwbm = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            
            // Marks the rule as attempted before the predicate is known.
            LoadCalculationFactors_C_WH_0_OKOST_Executed = true;
            try
            {
                // Overwrites the 0 set above, so 1e+66 is the value left in C_WH_0 when the
                // predicate fails.
                C_WH_0 = 1e+66;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // If IsLoadCaseOST_OK is false, xPrime_hwbm_OK is not called and the abscissa stays 0.
            predicateResult = (this.IsLoadCaseOST_OK(rlsdef) && this.xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out InterpX_xPrime_hwbm));
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    // Below 0, the value is held at 0.18.
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        x1 = InterpX_xPrime_hwbm;
                        y1 = 0.18;
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        y1 = 0.18;
                        x2 = 0.1;
                        y2 = (-0.27);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = (-0.27);
                        x2 = 0.2;
                        y2 = (-0.6);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        // Worked example: for 0.25 the segment is (0.2, -0.6) to (0.3, -0.87). The
                        // straight line at the midpoint gives -0.735.
                        x1 = 0.2;
                        y1 = (-0.6);
                        x2 = 0.3;
                        y2 = (-0.87);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (-0.87);
                        x2 = 0.4;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        // From 0.3 to 0.7, every node is -1, so any abscissa from the 0.3 node
                        // through 0.7 yields -1.
                        x1 = 0.4;
                        y1 = (-1);
                        x2 = 0.5;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = (-1);
                        x2 = 0.6;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = (-1);
                        x2 = 0.7;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = (-1);
                        x2 = 0.8;
                        y2 = (-0.9);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = (-0.9);
                        x2 = 0.9;
                        y2 = (-0.47);
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = (-0.47);
                        x2 = 1;
                        y2 = 0;
                    }
                    else
                    {
                        // Above 1, the value is held at 0.
                        x1 = 1;
                        y1 = 0;
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    // The flooded table starts at 0.5 below 0 and is held at 0.58 above 1. It
                    // falls to -1 at the 0.5 node and stays there through 0.7.
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        x1 = InterpX_xPrime_hwbm;
                        y1 = 0.5;
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        y1 = 0.5;
                        x2 = 0.1;
                        y2 = 0;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = 0;
                        x2 = 0.2;
                        y2 = (-0.37);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = (-0.37);
                        x2 = 0.3;
                        y2 = (-0.69);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (-0.69);
                        x2 = 0.4;
                        y2 = (-0.97);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        x1 = 0.4;
                        y1 = (-0.97);
                        x2 = 0.5;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = (-1);
                        x2 = 0.6;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = (-1);
                        x2 = 0.7;
                        y2 = (-1);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = (-1);
                        x2 = 0.8;
                        y2 = (-0.79);
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        // Flooded example: for 0.85 the segment is (0.8, -0.79) to (0.9, -0.4),
                        // giving -0.595 at the midpoint.
                        x1 = 0.8;
                        y1 = (-0.79);
                        x2 = 0.9;
                        y2 = (-0.4);
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = (-0.4);
                        x2 = 1;
                        y2 = 0.58;
                    }
                    else
                    {
                        x1 = 1;
                        y1 = 0.58;
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                };
                // If assessment is neither ULS_Intact nor ULS_Flooded, all four end points are 0
                // and the call still replaces the 1e+66 default with whatever it produces.
                bool InterpolateValue_OK_result = InterpolateValue_OK(x1, x2, y1, y2, InterpX_xPrime_hwbm, out C_WH_0);
              }
              catch (Exception e)
              {
                 // Logs the exception; the method still returns true.
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // Reports the final C_WH_0: 1e+66 after a failed predicate, otherwise the
              // interpolated value.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// Handles scenarios accepted by IsLoadCaseBSP_OK. Its node ordinates are formulas in three
        /// ship values: ULS_Intact nodes combine fBL_OK_result and fTL_LC_result, and ULS_Flooded
        /// nodes combine fTL_LC_result and Cb_LC_result. All five predicate helpers must succeed,
        /// even though each assessment uses only two of the three values. On failure, C_WH_0 is
        /// left at the 1e+66 default.
        /// </summary>
        private bool C_WH_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // The variables below hold intermediate results.
            double InterpX_xPrime_hwbm = 0;
            // These three ship values feed the node formulas; each stays 0 if an earlier helper in
            // the predicate fails.
            double fTL_LC_result = 0;
            double fBL_OK_result = 0;
            double Cb_LC_result = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            
            LoadCalculationFactors_C_WH_0_OKBSP_Executed = true;
            try
            {
                // This default survives a false predicate and also survives an exception inside
                // the table code if that happens before InterpolateValue_OK writes C_WH_0.
                C_WH_0 = 1e+66;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // Evaluation order is load case, abscissa, fTL_LC_OK, fBL_OK, Cb_LC_OK. The first
            // helper to fail stops the chain, so the later helpers do not run.
            predicateResult = (this.IsLoadCaseBSP_OK(rlsdef) && this.xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out InterpX_xPrime_hwbm) && this.fTL_LC_OK(shipHM, rlsdef, out fTL_LC_result) && this.fBL_OK(shipHM, out fBL_OK_result) && this.Cb_LC_OK(shipHM, rlsdef, out Cb_LC_result));
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                // Worked example with fBL_OK_result 0.3 and fTL_LC_result 0.1: the node at 0 is
                // -0.71 + 4.53 - 2.54 = 1.28 and the node at 0.1 is -0.27 + 2.64 - 1.44 = 0.93. An
                // abscissa of 0.05 gives 1.105 on that line.
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        // Below 0, the value is held at the node-0 formula.
                        x1 = InterpX_xPrime_hwbm;
                        y1 = (((-0.71) + (15.1 * fBL_OK_result)) - (25.4 * fTL_LC_result));
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        // As in the other tables, each node formula is repeated as the next
                        // branch's start ordinate, and the two copies must match.
                        y1 = (((-0.71) + (15.1 * fBL_OK_result)) - (25.4 * fTL_LC_result));
                        x2 = 0.1;
                        y2 = (((-0.27) + (8.8 * fBL_OK_result)) - (14.4 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = (((-0.27) + (8.8 * fBL_OK_result)) - (14.4 * fTL_LC_result));
                        x2 = 0.2;
                        y2 = (((-0.04) + (7.4 * fBL_OK_result)) - (16.3 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = (((-0.04) + (7.4 * fBL_OK_result)) - (16.3 * fTL_LC_result));
                        x2 = 0.3;
                        y2 = (((-0.03) + (7.4 * fBL_OK_result)) - (17.3 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = (((-0.03) + (7.4 * fBL_OK_result)) - (17.3 * fTL_LC_result));
                        x2 = 0.4;
                        y2 = (((0.01) + (6.8 * fBL_OK_result)) - (16.7 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        x1 = 0.4;
                        y1 = (((0.01) + (6.8 * fBL_OK_result)) - (16.7 * fTL_LC_result));
                        x2 = 0.5;
                        y2 = (((-0.02) + (6.5 * fBL_OK_result)) - (15.7 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = (((-0.02) + (6.5 * fBL_OK_result)) - (15.7 * fTL_LC_result));
                        x2 = 0.6;
                        y2 = (((-0.1) + (6.7 * fBL_OK_result)) - (15.1 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = (((-0.1) + (6.7 * fBL_OK_result)) - (15.1 * fTL_LC_result));
                        x2 = 0.7;
                        y2 = (((-0.24) + (7.6 * fBL_OK_result)) - (15.4 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = (((-0.24) + (7.6 * fBL_OK_result)) - (15.4 * fTL_LC_result));
                        x2 = 0.8;
                        y2 = (((-0.31) + (8.7 * fBL_OK_result)) - (17 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = (((-0.31) + (8.7 * fBL_OK_result)) - (17 * fTL_LC_result));
                        x2 = 0.9;
                        y2 = (((-0.47) + (10.7 * fBL_OK_result)) - (19.5 * fTL_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = (((-0.47) + (10.7 * fBL_OK_result)) - (19.5 * fTL_LC_result));
                        x2 = 1;
                        y2 = (((-0.35) + (14.9 * fBL_OK_result)) - (29.1 * fTL_LC_result));
                    }
                    else
                    {
                        // Above 1, the value is held at the node-1 formula, -0.35 + 14.9·fBL -
                        // 29.1·fTL.
                        x1 = 1;
                        y1 = (((-0.35) + (14.9 * fBL_OK_result)) - (29.1 * fTL_LC_result));
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    // Worked example with fTL_LC_result 0.1 and Cb_LC_result 0.8: node 0 is 1.07 -
                    // 1.4 + 0.032 = -0.298 and node 0.1 is 0.55 - 0.69 + 0.168 = 0.028. An
                    // abscissa of 0.05 gives -0.135.
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        x1 = InterpX_xPrime_hwbm;
                        y1 = ((1.07 - (14 * fTL_LC_result)) + (0.04 * Cb_LC_result));
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        y1 = ((1.07 - (14 * fTL_LC_result)) + (0.04 * Cb_LC_result));
                        x2 = 0.1;
                        y2 = ((0.55 - (6.9 * fTL_LC_result)) + (0.21 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = ((0.55 - (6.9 * fTL_LC_result)) + (0.21 * Cb_LC_result));
                        x2 = 0.2;
                        // From this node on, the Cb_LC_result term is subtracted rather than
                        // added, so keep track of its sign when editing the flooded formulas.
                        y2 = ((0.92 - (6.7 * fTL_LC_result)) - (0.32 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = ((0.92 - (6.7 * fTL_LC_result)) - (0.32 * Cb_LC_result));
                        x2 = 0.3;
                        y2 = ((2.13 - (8.9 * fTL_LC_result)) - (1.81 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = ((2.13 - (8.9 * fTL_LC_result)) - (1.81 * Cb_LC_result));
                        x2 = 0.4;
                        y2 = ((2.46 - (8 * fTL_LC_result)) - (2.36 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        x1 = 0.4;
                        y1 = ((2.46 - (8 * fTL_LC_result)) - (2.36 * Cb_LC_result));
                        x2 = 0.5;
                        y2 = ((2.49 - (7.2 * fTL_LC_result)) - (2.49 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = ((2.49 - (7.2 * fTL_LC_result)) - (2.49 * Cb_LC_result));
                        x2 = 0.6;
                        y2 = ((2.51 - (7.3 * fTL_LC_result)) - (2.52 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = ((2.51 - (7.3 * fTL_LC_result)) - (2.52 * Cb_LC_result));
                        x2 = 0.7;
                        y2 = ((2.58 - (7.9 * fTL_LC_result)) - (2.56 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = ((2.58 - (7.9 * fTL_LC_result)) - (2.56 * Cb_LC_result));
                        x2 = 0.8;
                        y2 = ((2.66 - (9 * fTL_LC_result)) - (2.55 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = ((2.66 - (9 * fTL_LC_result)) - (2.55 * Cb_LC_result));
                        x2 = 0.9;
                        y2 = ((2.37 - (12.5 * fTL_LC_result)) - (1.69 * Cb_LC_result));
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = ((2.37 - (12.5 * fTL_LC_result)) - (1.69 * Cb_LC_result));
                        x2 = 1;
                        y2 = ((1.59 - (11.4 * fTL_LC_result)) - (0.2 * Cb_LC_result));
                    }
                    else
                    {
                        // Above 1, the flooded value is held at 1.59 - 11.4·fTL - 0.2·Cb.
                        x1 = 1;
                        y1 = ((1.59 - (11.4 * fTL_LC_result)) - (0.2 * Cb_LC_result));
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                };
                // With an assessment that matches neither branch, the end points passed here are
                // all 0.
                bool InterpolateValue_OK_result = InterpolateValue_OK(x1, x2, y1, y2, InterpX_xPrime_hwbm, out C_WH_0);
              }
              catch (Exception e)
              {
                 // Logs the exception; predicateResult remains true.
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // Exit trace with the final C_WH_0.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// Sets C_WH_0 from constant tables for scenarios accepted by IsLoadCaseBSR_OK. Both the
        /// ULS_Intact and ULS_Flooded tables start at 1 at the 0 node and keep all node values
        /// positive. On failure, C_WH_0 is left at the 1e+66 default.
        /// </summary>
        private bool C_WH_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // The variables below hold intermediate results.
            double InterpX_xPrime_hwbm = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            
            // Set before the predicate, regardless of its outcome.
            LoadCalculationFactors_C_WH_0_OKBSR_Executed = true;
            try
            {
                C_WH_0 = 1e+66;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // Two checks: load case first, then the abscissa from xPrime_hwbm_OK.
            predicateResult = (this.IsLoadCaseBSR_OK(rlsdef) && this.xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out InterpX_xPrime_hwbm));
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    // Below 0, the value is held at 1.
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        x1 = InterpX_xPrime_hwbm;
                        y1 = 1;
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        y1 = 1;
                        x2 = 0.1;
                        y2 = 0.58;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = 0.58;
                        x2 = 0.2;
                        y2 = 0.26;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = 0.26;
                        x2 = 0.3;
                        y2 = 0.18;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = 0.18;
                        x2 = 0.4;
                        y2 = 0.15;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        // From 0.4 to 0.7, the intact table stays between 0.13 and 0.15, so the
                        // value changes little across that range.
                        x1 = 0.4;
                        y1 = 0.15;
                        x2 = 0.5;
                        y2 = 0.13;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = 0.13;
                        x2 = 0.6;
                        y2 = 0.13;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = 0.13;
                        x2 = 0.7;
                        y2 = 0.14;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = 0.14;
                        x2 = 0.8;
                        y2 = 0.18;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = 0.18;
                        x2 = 0.9;
                        y2 = 0.26;
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        // Worked example: for 0.95 the segment is (0.9, 0.26) to (1, 0.7), giving
                        // 0.48 at the midpoint.
                        x1 = 0.9;
                        y1 = 0.26;
                        x2 = 1;
                        y2 = 0.7;
                    }
                    else
                    {
                        // Above 1, the value is held at 0.7.
                        x1 = 1;
                        y1 = 0.7;
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    // The flooded table also starts at 1 and falls steeply to 0.47 by 0.1.
                    if ((InterpX_xPrime_hwbm <= 0))
                    {
                        x1 = InterpX_xPrime_hwbm;
                        y1 = 1;
                        x2 = 0;
                        y2 = y1;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.1))
                    {
                        x1 = 0;
                        y1 = 1;
                        x2 = 0.1;
                        y2 = 0.47;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.2))
                    {
                        x1 = 0.1;
                        y1 = 0.47;
                        x2 = 0.2;
                        y2 = 0.24;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.3))
                    {
                        x1 = 0.2;
                        y1 = 0.24;
                        x2 = 0.3;
                        y2 = 0.21;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.4))
                    {
                        x1 = 0.3;
                        y1 = 0.21;
                        x2 = 0.4;
                        y2 = 0.18;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.5))
                    {
                        x1 = 0.4;
                        y1 = 0.18;
                        x2 = 0.5;
                        y2 = 0.16;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.6))
                    {
                        x1 = 0.5;
                        y1 = 0.16;
                        x2 = 0.6;
                        y2 = 0.15;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.7))
                    {
                        x1 = 0.6;
                        y1 = 0.15;
                        x2 = 0.7;
                        y2 = 0.15;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.8))
                    {
                        x1 = 0.7;
                        y1 = 0.15;
                        x2 = 0.8;
                        y2 = 0.2;
                    }
                    else if ((InterpX_xPrime_hwbm <= 0.9))
                    {
                        x1 = 0.8;
                        y1 = 0.2;
                        x2 = 0.9;
                        y2 = 0.28;
                    }
                    else if ((InterpX_xPrime_hwbm <= 1))
                    {
                        x1 = 0.9;
                        y1 = 0.28;
                        x2 = 1;
                        y2 = 0.48;
                    }
                    else
                    {
                        // Above 1, the flooded value is held at 0.48. For an abscissa of 1.3, the
                        // segment runs from (1, 0.48) to (1.3, 0.48), so the result is 0.48.
                        x1 = 1;
                        y1 = 0.48;
                        x2 = InterpX_xPrime_hwbm;
                        y2 = y1;
                    };
                };
                // The end points are all 0 when assessment matches neither branch, and the call
                // then replaces the 1e+66 default.
                bool InterpolateValue_OK_result = InterpolateValue_OK(x1, x2, y1, y2, InterpX_xPrime_hwbm, out C_WH_0);
              }
              catch (Exception e)
              {
                 // Logs the exception without changing the return value.
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// For scenarios accepted by IsLoadCaseHSA_OK, the return value depends only on that check.
        /// C_WH_0 ends up 0 on every path: it is reset to 0, given a 0 default, and set to 0 again
        /// for ULS_Intact. Any other assessment keeps the 0 default. No table, abscissa or ship
        /// value is involved, so shipHM and x_distAP appear only in the trace.
        /// </summary>
        private bool C_WH_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // Set before the load-case check, so it is true even when the check fails.
            LoadCalculationFactors_C_WH_0_OKHSA_Executed = true;
            try
            {
                // The default here is 0, unlike the 1e+66 used in Sub6 and Sub7.
                C_WH_0 = 0;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // The predicate is the load-case check alone; no helper values are fetched.
            predicateResult = this.IsLoadCaseHSA_OK(rlsdef);
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                // Only ULS_Intact is named here; ULS_Flooded and any other assessment rely on the
                // 0 default.
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    C_WH_0 = 0;
                };
              }
              catch (Exception e)
              {
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // The exit trace records 0 whether the predicate held or not.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// For scenarios accepted by IsLoadCaseFSM_OK, sets C_WH_0 to 0 for ULS_Intact and for
        /// ULS_Flooded. An assessment outside those two leaves the 1e+66 default in place even
        /// though the method returns true. A failed load-case check also leaves 1e+66 and returns
        /// false.
        /// </summary>
        private bool C_WH_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // This rule's own flag, set before the check runs.
            LoadCalculationFactors_C_WH_0_OKFSM_Executed = true;
            try
            {
                // 1e+66 is the value reported in C_WH_0 both after a false predicate and after a
                // true predicate with an unlisted assessment.
                C_WH_0 = 1e+66;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            predicateResult = this.IsLoadCaseFSM_OK(rlsdef);
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                // Both named assessments give the same value, 0.
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    C_WH_0 = 0;
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    C_WH_0 = 0;
                };
              }
              catch (Exception e)
              {
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // The exit trace shows 0 or 1e+66, depending on which path was taken.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

        /// <summary>
        /// Same shape as Sub6, but the gate is IsLoadCaseHSM_OK, the same check that gates
        /// C_QW_0_OK_Sub7. ULS_Intact and ULS_Flooded yield 0. Other assessments keep the 1e+66
        /// default while the method returns true, and a rejected load case returns false with
        /// 1e+66.
        /// </summary>
        private bool C_WH_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            bool predicateResult=false;
            bool isExhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            bool isTraced = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (isTraced)
            {
                this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, new object[] { shipHM, x_distAP, rlsdef, assessment });
            }
            
            C_WH_0 = 0;
            // This flag is separate from the C_QW_0 flag set by the method above, even though both
            // rules check the same load case.
            LoadCalculationFactors_C_WH_0_OKHSM_Executed = true;
            try
            {
                // The default is overwritten below only when the predicate holds and the
                // assessment is one of the two named types.
                C_WH_0 = 1e+66;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);                
            }
            // The return value comes from this single load-case check; no inputs are fetched.
            predicateResult = this.IsLoadCaseHSM_OK(rlsdef);
            if(predicateResult) 
            { 
                if(isTraced)
                {
                    this._TrueLog();
                }

              try
              {
                if ((assessment == AssessmentType.ULS_Intact))
                {
                    C_WH_0 = 0;
                }
                else if ((assessment == AssessmentType.ULS_Flooded))
                {
                    C_WH_0 = 0;
                };
              }
              catch (Exception e)
              {
                 this._TrueActionExceptionLog(e);                 
              }
                
            }
            else if((!predicateResult))
            {
               if(isTraced)
               {
                  this._FalseLog();
               }
               predicateResult=false;
            }
                        if(isTraced)
            {
              // The exit trace reports C_WH_0 as left by whichever path ran: 0 for a named
              // assessment, otherwise 1e+66.
              this.rts.ExitPredicate(new string[] {"C_WH_0"}, new object[] {C_WH_0});
            }
            
                        return predicateResult;
                    

        }

    }
}
