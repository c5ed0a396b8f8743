/*
 * Computes the coefficient C_WV_0 for one load case per method, each method being a bool predicate
 * that reports whether its load case applies and, when it does, returns C_WV_0 through its out
 * parameter. Each method first sets its LoadCalculationFactors_..._Executed flag, then chains its
 * load-case test and factor helpers with short-circuit &&, so the first failing step stops the
 * rest. On success, the OST, BSP, HSA, FSM and HSM methods pick the table for the assessment type,
 * choose the 0.1-wide segment of xPrime_vwbm that holds the point, and pass that segment's two
 * ends to InterpolateValue_OK. The BSR method always yields 0.0, and when rts reports
 * TraceAccessed, entry, branch outcome and the out value are logged.
 */
namespace Scripting
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.MELVENIX_RV5;

    public partial class AllRuleBases
    {

        /// <summary>
        /// Predicate for the OST load case. It is true only when IsLoadCaseOST_OK accepts rlsdef
        /// and xPrime_vwbm_OK, fTL_LC_OK and Cb_LC_OK all succeed. On success, C_WV_0 comes from a
        /// table with one row per 0.1 step of xPrime_vwbm from 0.0 to 1.0. Each row's value is a
        /// linear expression in fTL_LC and Cb_LC, and assessment types 0 and 1 use different
        /// tables. When false, C_WV_0 stays 0.0. The sagHog argument is only passed on to
        /// xPrime_vwbm_OK and to the trace.
        /// </summary>
        private bool C_WV_0_OK_Sub2(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing needs both a non-null rts and the TraceAccessed level. Each trace call below
            // is guarded by this flag, so with no runtime service attached the method runs without
            // touching rts.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    // Records the call with parameter names and values in matching order. If a
                    // parameter is added or renamed, both arrays must change together so that
                    // names and values stay aligned.
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            // The out parameter is assigned up front so that every return path, including the
            // false path and a caught exception, leaves C_WV_0 defined, here as 0.0.
            C_WV_0 = 0.0;
            double xPrime_vwbm = 0.0;
            double fTL_LC = 0.0;
            double Cb_LC = 0.0;
            double xValue1 = 0.0;
            double yValue_1 = 0.0;
            double xValue2 = 0.0;
            double yValue_2 = 0.0;
            // The flag is set before any test, so it marks that this OST rule was attempted,
            // whether or not the load case matched.
            LoadCalculationFactors_C_WV_0_OKOST_Executed = true;
            // The && chain runs left to right and stops at the first false. If rlsdef is not an
            // OST case, no ship factors are computed. If xPrime_vwbm_OK fails, fTL_LC and Cb_LC
            // stay 0.0. The factors are read only after the whole chain is true.
            result = IsLoadCaseOST_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
            if (result)
            {

                // Logs that the predicate's condition held, before the table is evaluated.
                if (traceServiceLevel) {  this._TrueLog();  }

                // An exception from the table or from InterpolateValue_OK is caught below, so it
                // never leaves this method. result keeps the value true it had on entry to this
                // block.
                try
                {

                    // The override runs after xPrime_vwbm_OK has already succeeded, so that helper
                    // must still succeed even when the flag forces the value. With 0.5, the "<=
                    // 0.5" row is taken, giving the segment 0.4 to 0.5, and the point sits at its
                    // upper end.
                    if ( calcAtxPrimeHalf )
                    {
                        xPrime_vwbm = 0.5;
                    }
                    // Rows compare with <=, so a point exactly on a grid value falls in the lower
                    // segment. For example, 0.3 lands in the 0.2 to 0.3 row at its upper end. Any
                    // assessment other than 0 or 1 matches neither table, leaving all four segment
                    // values at 0.0 when they are passed on.
                    if((int)assessment == 0)
                    {
                        if (xPrime_vwbm <= 0.0)
                        {
                            // Below the table start, the segment runs from xPrime_vwbm up to 0.0
                            // with equal end values, so the row-0.0 value holds flat to the left.
                            // When xPrime_vwbm is exactly 0.0, both x ends coincide at 0.0.
                            xValue1 = xPrime_vwbm;
                            yValue_1 = (5.14 - 48.4*fTL_LC - 3.2*Cb_LC);
                            xValue2 = 0.0;
                            yValue_2 = yValue_1;
                        }
                        else if(xPrime_vwbm <= 0.1 )
                        {
                            // Worked case with fTL_LC = 0.05, Cb_LC = 0.8 and xPrime_vwbm = 0.05.
                            // The lower end is 5.14 - 2.42 - 2.56 = 0.16 at x = 0.0, and the upper
                            // end is 1.31 - 0.86 - 0.72 = -0.27 at x = 0.1.
                            xValue1 = 0.0;
                            yValue_1 = (5.14 - 48.4*fTL_LC - 3.2*Cb_LC);
                            xValue2 = 0.1;
                            yValue_2 = (1.31 - 17.2*fTL_LC - 0.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.2 )
                        {
                            // Each row's lower value repeats the expression of the previous row's
                            // upper value, which keeps the piecewise curve continuous at the grid
                            // points. Editing one grid expression means changing it in both
                            // adjacent rows.
                            xValue1 = 0.1;
                            yValue_1 = (1.31 - 17.2*fTL_LC - 0.9*Cb_LC);
                            xValue2 = 0.2;
                            yValue_2 = (0.65 - 6.8*fTL_LC - 1.0*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.3 )
                        {
                            xValue1 = 0.2;
                            yValue_1 = (0.65 - 6.8*fTL_LC - 1.0*Cb_LC);
                            xValue2 = 0.3;
                            yValue_2 = (0.17 - 3.0*fTL_LC - 0.7*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.4 )
                        {
                            xValue1 = 0.3;
                            yValue_1 = (0.17 - 3.0*fTL_LC - 0.7*Cb_LC);
                            xValue2 = 0.4;
                            yValue_2 = (-0.28 - 0.5*fTL_LC - 0.3*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.5 )
                        {
                            xValue1 = 0.4;
                            yValue_1 = (-0.28 - 0.5*fTL_LC - 0.3*Cb_LC);
                            xValue2 = 0.5;
                            // Unlike the other rows, the expression at 0.5 has no Cb_LC term, so
                            // at this point the value depends only on fTL_LC.
                            yValue_2 = (-0.6 + 1.3*fTL_LC);
                        }
                        else if(xPrime_vwbm <= 0.6 )
                        {
                            xValue1 = 0.5;
                            yValue_1 = (-0.6 + 1.3*fTL_LC);
                            xValue2 = 0.6;
                            yValue_2 = (-0.8 + 2.6*fTL_LC + 0.2*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.7 )
                        {
                            xValue1 = 0.6;
                            yValue_1 = (-0.8 + 2.6*fTL_LC + 0.2*Cb_LC);
                            xValue2 = 0.7;
                            yValue_2 = (-1.05 + 3.6*fTL_LC + 0.5*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.8 )
                        {
                            xValue1 = 0.7;
                            yValue_1 = (-1.05 + 3.6*fTL_LC + 0.5*Cb_LC);
                            xValue2 = 0.8;
                            yValue_2 = (-1.4 + 4.0*fTL_LC + 1.0*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.9 )
                        {
                            xValue1 = 0.8;
                            yValue_1 = (-1.4 + 4.0*fTL_LC + 1.0*Cb_LC);
                            xValue2 = 0.9;
                            yValue_2 = (-2.31 - 0.2*fTL_LC + 2.5*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 1.0 )
                        {
                            xValue1 = 0.9;
                            yValue_1 = (-2.31 - 0.2*fTL_LC + 2.5*Cb_LC);
                            xValue2 = 1.0;
                            yValue_2 = (-3.35 - 19.3*fTL_LC + 4.6*Cb_LC);
                        }
                        else
                        {
                            // Beyond 1.0, the segment runs from 1.0 to xPrime_vwbm with equal end
                            // values, so the row-1.0 value is held flat to the right.
                            xValue1 = 1.0;
                            yValue_1 = (-3.35 - 19.3*fTL_LC + 4.6*Cb_LC);
                            xValue2 = xPrime_vwbm;
                            yValue_2 = yValue_1;
                        }
                    }
                    else if((int)assessment == 1)
                    {
                        // The assessment-1 table uses the same grid, the same out-of-range
                        // handling and the same continuity between rows, with its own coefficients
                        // in fTL_LC and Cb_LC.
                        if (xPrime_vwbm <= 0.0)
                        {
                            xValue1 = xPrime_vwbm;
                            // Worked case with fTL_LC = 0.05 and Cb_LC = 0.8. The row-0.0 value is
                            // 2.15 - 1.855 + 0.088 = 0.383, and this one value is used for every
                            // xPrime_vwbm at or below 0.0.
                            yValue_1 = (2.15 - 37.1*fTL_LC + 0.11*Cb_LC);
                            xValue2 = 0.0;
                            yValue_2 = yValue_1;
                        }
                        else if(xPrime_vwbm <= 0.1 )
                        {
                            xValue1 = 0.0;
                            yValue_1 = (2.15 - 37.1*fTL_LC + 0.11*Cb_LC);
                            xValue2 = 0.1;
                            yValue_2 = (0.78 - 7.0*fTL_LC - 0.75*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.2 )
                        {
                            xValue1 = 0.1;
                            yValue_1 = (0.78 - 7.0*fTL_LC - 0.75*Cb_LC);
                            xValue2 = 0.2;
                            yValue_2 = (0.76 - 1.5*fTL_LC - 1.28*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.3 )
                        {
                            xValue1 = 0.2;
                            yValue_1 = (0.76 - 1.5*fTL_LC - 1.28*Cb_LC);
                            xValue2 = 0.3;
                            yValue_2 = (0.54 + 1.2*fTL_LC - 1.28*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.4 )
                        {
                            xValue1 = 0.3;
                            yValue_1 = (0.54 + 1.2*fTL_LC - 1.28*Cb_LC);
                            xValue2 = 0.4;
                            yValue_2 = (0.33 + 2.7*fTL_LC - 1.17*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.5 )
                        {
                            xValue1 = 0.4;
                            yValue_1 = (0.33 + 2.7*fTL_LC - 1.17*Cb_LC);
                            xValue2 = 0.5;
                            yValue_2 = (0.12 + 3.5*fTL_LC - 1.02*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.6 )
                        {
                            xValue1 = 0.5;
                            yValue_1 = (0.12 + 3.5*fTL_LC - 1.02*Cb_LC );
                            xValue2 = 0.6;
                            yValue_2 = (-0.05 + 3.9*fTL_LC - 0.89*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.7 )
                        {
                            xValue1 = 0.6;
                            yValue_1 = (-0.05 + 3.9*fTL_LC - 0.89*Cb_LC);
                            xValue2 = 0.7;
                            yValue_2 = (-0.19 + 3.8*fTL_LC - 0.77*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.8 )
                        {
                            xValue1 = 0.7;
                            yValue_1 = (-0.19 + 3.8*fTL_LC - 0.77*Cb_LC);
                            xValue2 = 0.8;
                            yValue_2 = (-0.26 + 3.7*fTL_LC - 0.72*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.9 )
                        {
                            xValue1 = 0.8;
                            yValue_1 = (-0.26 + 3.7*fTL_LC - 0.72*Cb_LC);
                            xValue2 = 0.9;
                            yValue_2 = (-0.49 + 2.6*fTL_LC - 0.29*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 1.0 )
                        {
                            xValue1 = 0.9;
                            yValue_1 = (-0.49 + 2.6*fTL_LC - 0.29*Cb_LC);
                            xValue2 = 1.0;
                            yValue_2 = (-2.04 - 7.6*fTL_LC + 2.41*Cb_LC);
                        }
                        else
                        {
                            xValue1 = 1.0;
                            yValue_1 = (-2.04 - 7.6*fTL_LC + 2.41*Cb_LC);
                            xValue2 = xPrime_vwbm;
                            yValue_2 = yValue_1;
                        }
                    }

                    // The argument order is the lower x, the upper x, the lower y, the upper y,
                    // then the point itself. C_WV_0 is whatever InterpolateValue_OK writes to its
                    // out parameter, since its bool result is not checked here.
                    this.InterpolateValue_OK(xValue1, xValue2, yValue_1, yValue_2, xPrime_vwbm,  out C_WV_0);
                }
                catch(Exception actionException)
                {
                    // The exception is only logged. The method still returns true, and C_WV_0
                    // keeps the value it held when the exception was thrown.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // Logs that the condition failed, whether because of a load-case mismatch or a
                // failing factor helper.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // Records the out value on exit. This is 0.0 on the false path.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            // A true result means the OST case applied and C_WV_0 was evaluated. A false result
            // means this sub-rule did not apply, and the caller should not use C_WV_0.
            return result;
        }

        /// <summary>
        /// Predicate for the BSP load case. It has the same structure and preconditions as the OST
        /// variant: IsLoadCaseBSP_OK, xPrime_vwbm_OK, fTL_LC_OK and Cb_LC_OK must all succeed
        /// before the tables are read. Its rows are linear expressions in fTL_LC and Cb_LC with
        /// their own coefficients, on the grid 0.0 to 1.0 in steps of 0.1, with separate tables for
        /// assessment types 0 and 1. On a false result, C_WV_0 stays 0.0.
        /// </summary>
        private bool C_WV_0_OK_Sub3(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing is enabled only when rts exists and its level is TraceAccessed. Every rts
            // call in this method sits behind this flag.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            // Assigned first so that every exit, including a caught exception before
            // interpolation, leaves the out value defined.
            C_WV_0 = 0.0;
            double xPrime_vwbm = 0.0;
            double fTL_LC = 0.0;
            double Cb_LC = 0.0;
            double xValue1 = 0.0;
            double yValue_1 = 0.0;
            double xValue2 = 0.0;
            double yValue_2 = 0.0;
            // Marks the BSP rule as attempted before the load-case test, so the flag is true even
            // when rlsdef is not BSP.
            LoadCalculationFactors_C_WV_0_OKBSP_Executed = true;
            // Short-circuit order matters. A non-BSP rlsdef skips every factor computation, and a
            // failing helper leaves the later factors at 0.0 while the method returns false.
            result = IsLoadCaseBSP_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
            if (result)
            {

                if (traceServiceLevel) {  this._TrueLog();  }

                try
                {

                    // Forcing 0.5 selects the "<= 0.5" row, where the point is that row's upper
                    // end at x = 0.5. xPrime_vwbm_OK must still have succeeded for this override
                    // to be reached.
                    if ( calcAtxPrimeHalf )
                    {
                        xPrime_vwbm = 0.5;
                    }
                    // Exact grid values fall into the lower segment because each row compares with
                    // <=. An assessment value other than 0 or 1 skips both tables and passes
                    // all-zero segment values on.
                    if((int)assessment == 0)
                    {
                        if (xPrime_vwbm <= 0.0)
                        {
                            // At or below 0.0, both ends carry the row-0.0 value, so the result is
                            // flat to the left of the grid.
                            xValue1 = xPrime_vwbm;
                            yValue_1 = (5.4 - 42.6*fTL_LC - 3.2*Cb_LC);
                            xValue2 = 0.0;
                            yValue_2 = yValue_1;
                        }
                        else if(xPrime_vwbm <= 0.1 )
                        {
                            xValue1 = 0.0;
                            yValue_1 = (5.4 - 42.6*fTL_LC - 3.2*Cb_LC);
                            xValue2 = 0.1;
                            yValue_2 = (1.61 - 10.6*fTL_LC - 1.2*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.2 )
                        {
                            // As in every table here, a row's lower value repeats the previous
                            // row's upper value. This keeps the curve continuous and must be
                            // preserved when coefficients change.
                            xValue1 = 0.1;
                            yValue_1 = (1.61 - 10.6*fTL_LC - 1.2*Cb_LC);
                            xValue2 = 0.2;
                            yValue_2 = (1.31 - 5.0*fTL_LC - 1.4*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.3 )
                        {
                            xValue1 = 0.2;
                            yValue_1 = (1.31 - 5.0*fTL_LC - 1.4*Cb_LC);
                            xValue2 = 0.3;
                            yValue_2 = (0.99 - 3.6*fTL_LC - 1.2*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.4 )
                        {
                            xValue1 = 0.3;
                            yValue_1 = (0.99 - 3.6*fTL_LC - 1.2*Cb_LC);
                            xValue2 = 0.4;
                            yValue_2 = (0.81 - 3.6*fTL_LC - 1.0*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.5 )
                        {
                            xValue1 = 0.4;
                            yValue_1 = (0.81 - 3.6*fTL_LC - 1.0*Cb_LC);
                            xValue2 = 0.5;
                            yValue_2 = (0.75 - 4.0*fTL_LC - 0.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.6 )
                        {
                            xValue1 = 0.5;
                            yValue_1 = (0.75 - 4.0*fTL_LC - 0.9*Cb_LC);
                            xValue2 = 0.6;
                            yValue_2 = (0.85 - 4.3*fTL_LC - 1.0*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.7 )
                        {
                            xValue1 = 0.6;
                            yValue_1 = (0.85 - 4.3*fTL_LC - 1.0*Cb_LC);
                            xValue2 = 0.7;
                            yValue_2 = (1.12 - 4.6*fTL_LC - 1.3*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.8 )
                        {
                            xValue1 = 0.7;
                            yValue_1 = (1.12 - 4.6*fTL_LC - 1.3*Cb_LC);
                            xValue2 = 0.8;
                            yValue_2 = (1.57 - 3.9*fTL_LC - 1.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.9 )
                        {
                            xValue1 = 0.8;
                            yValue_1 = (1.57 - 3.9*fTL_LC - 1.9*Cb_LC);
                            xValue2 = 0.9;
                            yValue_2 = (2.24 + 2.6*fTL_LC - 2.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 1.0 )
                        {
                            xValue1 = 0.9;
                            yValue_1 = (2.24 + 2.6*fTL_LC - 2.9*Cb_LC);
                            xValue2 = 1.0;
                            // The expression at 1.0 carries a much larger fTL_LC coefficient than
                            // its neighbours, so the last segment is far more sensitive to fTL_LC
                            // than the earlier ones.
                            yValue_2 = (1.54 + 50.0*fTL_LC - 3.7*Cb_LC);
                        }
                        else
                        {
                            // Past 1.0, both ends hold the row-1.0 value, so the result stays flat
                            // to the right.
                            xValue1 = 1.0;
                            yValue_1 = (1.54 + 50.0*fTL_LC - 3.7*Cb_LC);
                            xValue2 = xPrime_vwbm;
                            yValue_2 = yValue_1;
                        }
                    }
                    else if((int)assessment == 1)
                    {
                        // The assessment-1 table reuses the grid and the out-of-range rules with
                        // its own coefficients.
                        if (xPrime_vwbm <= 0.0)
                        {
                            xValue1 = xPrime_vwbm;
                            yValue_1 = (4.83 - 35.9*fTL_LC - 2.92*Cb_LC);
                            xValue2 = 0.0;
                            yValue_2 = yValue_1;
                        }
                        else if(xPrime_vwbm <= 0.1 )
                        {
                            xValue1 = 0.0;
                            yValue_1 = (4.83 - 35.9*fTL_LC - 2.92*Cb_LC);
                            xValue2 = 0.1;
                            yValue_2 = (1.94 - 10.5*fTL_LC - 1.59*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.2 )
                        {
                            xValue1 = 0.1;
                            yValue_1 = (1.94 - 10.5*fTL_LC - 1.59*Cb_LC);
                            xValue2 = 0.2;
                            yValue_2 = (1.55 - 7.5*fTL_LC - 1.61*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.3 )
                        {
                            xValue1 = 0.2;
                            yValue_1 = (1.55 - 7.5*fTL_LC - 1.61*Cb_LC);
                            xValue2 = 0.3;
                            yValue_2 = (1.18 - 6.7*fTL_LC - 1.29*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.4 )
                        {
                            xValue1 = 0.3;
                            yValue_1 = (1.18 - 6.7*fTL_LC - 1.29*Cb_LC);
                            xValue2 = 0.4;
                            yValue_2 = (0.91 - 6.4*fTL_LC - 1.03*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.5 )
                        {
                            xValue1 = 0.4;
                            yValue_1 = (0.91 - 6.4*fTL_LC - 1.03*Cb_LC);
                            xValue2 = 0.5;
                            yValue_2 = (0.81 - 6.4*fTL_LC - 0.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.6 )
                        {
                            xValue1 = 0.5;
                            yValue_1 = (0.81 - 6.4*fTL_LC - 0.9*Cb_LC );
                            xValue2 = 0.6;
                            yValue_2 = (0.89 - 7.1*fTL_LC - 0.96*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.7 )
                        {
                            xValue1 = 0.6;
                            yValue_1 = (0.89 - 7.1*fTL_LC - 0.96*Cb_LC);
                            xValue2 = 0.7;
                            yValue_2 = (1.13 - 7.8*fTL_LC - 1.22*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.8 )
                        {
                            xValue1 = 0.7;
                            yValue_1 = (1.13 - 7.8*fTL_LC - 1.22*Cb_LC);
                            xValue2 = 0.8;
                            yValue_2 = (1.46 - 7.2*fTL_LC - 1.64*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.9 )
                        {
                            xValue1 = 0.8;
                            yValue_1 = (1.46 - 7.2*fTL_LC - 1.64*Cb_LC);
                            xValue2 = 0.9;
                            // The expression at 0.9 has no fTL_LC term, so at that grid point the
                            // value depends only on Cb_LC.
                            yValue_2 = (1.56 - 2.03*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 1.0 )
                        {
                            // Worked case with fTL_LC = 0.05, Cb_LC = 0.8 and xPrime_vwbm = 0.95,
                            // which lands in the 0.9 to 1.0 row. The lower end is 1.56 - 1.624 =
                            // -0.064, and the upper end is 0.85 + 0.89 - 0.92 = 0.82.
                            xValue1 = 0.9;
                            yValue_1 = (1.56 - 2.03*Cb_LC);
                            xValue2 = 1.0;
                            yValue_2 = (0.85 + 17.8*fTL_LC - 1.15*Cb_LC);
                        }
                        else
                        {
                            xValue1 = 1.0;
                            yValue_1 = (0.85 + 17.8*fTL_LC - 1.15*Cb_LC);
                            xValue2 = xPrime_vwbm;
                            yValue_2 = yValue_1;
                        }
                    }

                    // The bracketing segment and the point are handed to InterpolateValue_OK,
                    // which fills C_WV_0. Its own bool result does not affect the value this
                    // method returns.
                    this.InterpolateValue_OK(xValue1, xValue2, yValue_1, yValue_2, xPrime_vwbm,  out C_WV_0);
                }
                catch(Exception actionException)
                {
                    // Logged only. result stays true, and C_WV_0 keeps whatever it held when the
                    // exception was thrown.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // The false branch covers a non-BSP rlsdef as well as any failing factor helper.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // The exit trace reports C_WV_0, which is 0.0 when the predicate was false.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            return result;
        }

        /// <summary>
        /// Predicate for the BSR load case. It needs only IsLoadCaseBSR_OK and computes no ship
        /// factors. When the case matches, C_WV_0 is 0.0 for every assessment value and the method
        /// returns true. When it does not, the method also leaves 0.0 but returns false, so callers
        /// must use the bool rather than the value to tell the two apart.
        /// </summary>
        private bool C_WV_0_OK_Sub4(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing depends on a non-null rts at the TraceAccessed level. All later rts calls
            // are guarded by this flag.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            C_WV_0 = 0.0;
            // Set before the load-case test, so it records that the BSR rule ran even when it did
            // not apply.
            LoadCalculationFactors_C_WV_0_OKBSR_Executed = true;
            // There is no xPrime_vwbm, fTL_LC or Cb_LC step, so x_distAP, shipHM, sagHog and
            // calcAtxPrimeHalf do not affect the outcome here.
            result = IsLoadCaseBSR_OK(rlsdef);
            if (result)
            {

                if (traceServiceLevel) {  this._TrueLog();  }

                try
                {

                    // Both assessment branches assign 0.0, and any other assessment value leaves
                    // the earlier 0.0 in place, so the value does not depend on assessment.
                    if((int)assessment == 0)
                    {
                        C_WV_0 = 0.0;
                    }
                    else if((int)assessment == 1)
                    {
                        C_WV_0 = 0.0;
                    }
                }
                catch(Exception actionException)
                {
                    // The exception is logged and the method still returns true with C_WV_0 at
                    // 0.0.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // Logs the false outcome when rlsdef is not a BSR case.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // Exit trace of the out value, which is 0.0 on both paths of this method.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            return result;
        }

        /// <summary>
        /// Predicate for the HSA load case. IsLoadCaseHSA_OK, xPrime_vwbm_OK, fBL_OK, fTL_LC_OK and
        /// Cb_LC_OK must all succeed, in that order. Its single table, for assessment type 0, has
        /// rows that are linear expressions in fBL and Cb_LC on the grid 0.0 to 1.0 in steps of
        /// 0.1. Unlike the other table-based methods, this one can turn a true result into false
        /// inside the try block when the assessment has no table.
        /// </summary>
        private bool C_WV_0_OK_Sub5(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing is active only for a non-null rts at the TraceAccessed level. Each rts call
            // below checks this flag.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            // Assigned first, so a false result, whether from the chain or from an unsupported
            // assessment, leaves C_WV_0 at 0.0.
            C_WV_0 = 0.0;
            double xPrime_vwbm = 0.0;
            double fBL = 0.0;
            double fTL_LC = 0.0;
            double Cb_LC = 0.0;
            double xValue1 = 0.0;
            double yValue_1 = 0.0;
            double xValue2 = 0.0;
            double yValue_2 = 0.0;
            // Marks the HSA rule as attempted before any test is made.
            LoadCalculationFactors_C_WV_0_OKHSA_Executed = true;
            // This chain has five steps, one more than the OST and BSP variants because fBL_OK is
            // added. A failure at any step stops the chain, and the factors after it keep their
            // 0.0 initial values.
            result = IsLoadCaseHSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm) && fBL_OK(shipHM, out fBL) && fTL_LC_OK(shipHM, rlsdef, out fTL_LC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
            if (result)
            {

                // This true log is written before the assessment check below, so a run that ends
                // false for an assessment other than 0 still shows this true entry in the trace.
                if (traceServiceLevel) {  this._TrueLog();  }

                try
                {

                    if ( calcAtxPrimeHalf )
                    {
                        // The override only moves the lookup point. For assessment 0 it selects
                        // the 0.4 to 0.5 row with the point at its upper end, at x = 0.5.
                        xPrime_vwbm = 0.5;
                    }
                    if((int)assessment == 0)
                    {
                        // Grid points fall into the lower segment because each row compares with
                        // <=. As in the other tables, each row's lower value repeats the previous
                        // row's upper value.
                        if (xPrime_vwbm <= 0.0)
                        {
                            // Worked case with fBL = 0.1, Cb_LC = 0.8 and xPrime_vwbm = 0.0. This
                            // row gives -6.78 + 0.23 + 5.6 = -0.95, and both x ends coincide at
                            // 0.0.
                            xValue1 = xPrime_vwbm;
                            yValue_1 = (-6.78 + 2.3*fBL + 7.0*Cb_LC );
                            xValue2 = 0.0;
                            yValue_2 = yValue_1;
                        }
                        else if(xPrime_vwbm <= 0.1 )
                        {
                            xValue1 = 0.0;
                            yValue_1 = (-6.78 + 2.3*fBL + 7.0*Cb_LC );
                            xValue2 = 0.1;
                            yValue_2 = (-1.9 - 2.7*fBL + 2.8*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.2 )
                        {
                            xValue1 = 0.1;
                            yValue_1 = (-1.9 - 2.7*fBL + 2.8*Cb_LC);
                            xValue2 = 0.2;
                            yValue_2 = (-1.21 - 1.7*fBL + 1.6*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.3 )
                        {
                            xValue1 = 0.2;
                            yValue_1 = (-1.21 - 1.7*fBL + 1.6*Cb_LC);
                            xValue2 = 0.3;
                            yValue_2 = (-1.13 - 1.3*fBL + 1.2*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.4 )
                        {
                            xValue1 = 0.3;
                            yValue_1 = (-1.13 - 1.3*fBL + 1.2*Cb_LC);
                            xValue2 = 0.4;
                            yValue_2 = (-1.26 - 0.1*fBL + 0.9*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.5 )
                        {
                            // In this stretch, the fBL coefficient changes sign between rows, from
                            // -0.1 at 0.4 to +0.6 at 0.5, so the effect of fBL on the result
                            // reverses around the middle of the grid.
                            xValue1 = 0.4;
                            yValue_1 = (-1.26 - 0.1*fBL + 0.9*Cb_LC);
                            xValue2 = 0.5;
                            yValue_2 = (-1.23 + 0.6*fBL + 0.5*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.6 )
                        {
                            xValue1 = 0.5;
                            yValue_1 = (-1.23 + 0.6*fBL + 0.5*Cb_LC);
                            xValue2 = 0.6;
                            yValue_2 = (-1.4 + 1.8*fBL + 0.3*Cb_LC );
                        }
                        else if(xPrime_vwbm <= 0.7 )
                        {
                            xValue1 = 0.6;
                            yValue_1 = (-1.4 + 1.8*fBL + 0.3*Cb_LC);
                            xValue2 = 0.7;
                            yValue_2 = (-1.31 + 5.1*fBL - 0.8*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.8 )
                        {
                            xValue1 = 0.7;
                            yValue_1 = (-1.31 + 5.1*fBL - 0.8*Cb_LC);
                            xValue2 = 0.8;
                            yValue_2 = (-1.64 + 9.6*fBL - 1.4*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 0.9 )
                        {
                            xValue1 = 0.8;
                            yValue_1 = (-1.64 + 9.6*fBL - 1.4*Cb_LC);
                            xValue2 = 0.9;
                            yValue_2 = (-3.04 + 21.8*fBL - 1.2*Cb_LC);
                        }
                        else if(xPrime_vwbm <= 1.0 )
                        {
                            xValue1 = 0.9;
                            yValue_1 = (-3.04 + 21.8*fBL - 1.2*Cb_LC);
                            xValue2 = 1.0;
                            yValue_2 = (-6.2 + 24.9*fBL + 4.7*Cb_LC);
                        }
                        else
                        {
                            // Past 1.0, both ends carry the row-1.0 value, so the result is held
                            // flat to the right.
                            xValue1 = 1.0;
                            yValue_1 = (-6.2 + 24.9*fBL + 4.7*Cb_LC);
                            xValue2 = xPrime_vwbm;
                            yValue_2 = yValue_1;
                        }
                    }
                    else
                    {
                        // Only assessment type 0 has a table for this load case.
                        result = false;
                    }

                    // Interpolation runs only while result is still true. For an unsupported
                    // assessment it is skipped, C_WV_0 stays 0.0, and the method returns false.
                    if (result)
                    {
                        this.InterpolateValue_OK(xValue1, xValue2, yValue_1, yValue_2, xPrime_vwbm,  out C_WV_0);
                    }
                }
                catch(Exception actionException)
                {
                    // A caught exception is only logged, and result keeps the value it had at that
                    // moment.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // This false branch covers only a failure in the condition chain. The
                // unsupported-assessment case returns false without reaching this log.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // Exit trace of C_WV_0, which is 0.0 whenever the method returns false.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            return result;
        }

        /// <summary>
        /// Predicate for the FSM load case. It needs IsLoadCaseFSM_OK and xPrime_vwbm_OK only,
        /// because its tables are constant numbers with no ship factors. Each of assessment types 0
        /// and 1 has a row for every 0.1 step from 0.0 to 1.0. The chosen segment is passed to
        /// InterpolateValue_OK, so C_WV_0 depends on the ship only through xPrime_vwbm.
        /// </summary>
        private bool C_WV_0_OK_Sub6(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing requires both a non-null rts and the TraceAccessed level. Each trace call
            // below is guarded by it.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            // Assigned first so every exit leaves C_WV_0 defined, at 0.0 when the predicate is
            // false.
            C_WV_0 = 0.0;
            double xPrime_vwbm = 0.0;
            double xValue1 = 0.0;
            double yValue_1 = 0.0;
            double xValue2 = 0.0;
            double yValue_2 = 0.0;
            // Set before the test, so it marks that the FSM rule was attempted regardless of
            // rlsdef.
            LoadCalculationFactors_C_WV_0_OKFSM_Executed = true;
            // If the load case is not FSM, xPrime_vwbm_OK is not called at all, because && stops
            // at the first false.
            result = IsLoadCaseFSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm);
            if (result)
            {

                if (traceServiceLevel) {  this._TrueLog();  }

                try
                {

                    // With the override, the lookup uses the "<= 0.5" row of the selected table.
                    // For assessment 0 that segment runs from -1.0 at 0.4 to -0.98 at 0.5.
                    if ( calcAtxPrimeHalf )
                    {
                        xPrime_vwbm = 0.5;
                    }
                    if((int)assessment == 0)
                    {
                        // Points exactly on a grid value take the lower row because each row
                        // compares with <=. Any assessment other than 0 or 1 skips both tables and
                        // passes all-zero values on.
                        if (xPrime_vwbm <= 0.0)
                        {
                            // At or below 0.0, both ends are -0.39, so the result is flat to the
                            // left. When xPrime_vwbm is exactly 0.0, the two x ends coincide.
                            xValue1 = xPrime_vwbm;
                            yValue_1 = -0.39;
                            xValue2 = 0.0;
                            yValue_2 = -0.39;
                        }
                        else if(xPrime_vwbm <= 0.1)
                        {
                            xValue1 = 0.0;
                            yValue_1 = -0.39;
                            xValue2 = 0.1;
                            yValue_2 = -0.78;
                        }
                        else if(xPrime_vwbm <= 0.2)
                        {
                            xValue1 = 0.1;
                            yValue_1 = -0.78;
                            xValue2 = 0.2;
                            yValue_2 = -0.95;
                        }
                        else if(xPrime_vwbm <= 0.3)
                        {
                            xValue1 = 0.2;
                            yValue_1 = -0.95;
                            xValue2 = 0.3;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.4)
                        {
                            // Worked case with xPrime_vwbm = 0.35, which lands in the 0.3 to 0.4
                            // row. Both ends are -1.0, so this whole segment is flat.
                            xValue1 = 0.3;
                            yValue_1 = -1.0;
                            xValue2 = 0.4;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.5)
                        {
                            xValue1 = 0.4;
                            yValue_1 = -1.0;
                            xValue2 = 0.5;
                            yValue_2 = -0.98;
                        }
                        else if(xPrime_vwbm <= 0.6)
                        {
                            xValue1 = 0.5;
                            yValue_1 = -0.98;
                            xValue2 = 0.6;
                            yValue_2 = -0.96;
                        }
                        else if(xPrime_vwbm <= 0.7)
                        {
                            xValue1 = 0.6;
                            yValue_1 = -0.96;
                            xValue2 = 0.7;
                            yValue_2 = -0.91;
                        }
                        else if(xPrime_vwbm <= 0.8)
                        {
                            xValue1 = 0.7;
                            yValue_1 = -0.91;
                            xValue2 = 0.8;
                            yValue_2 = -0.81;
                        }
                        else if(xPrime_vwbm <= 0.9)
                        {
                            xValue1 = 0.8;
                            yValue_1 = -0.81;
                            xValue2 = 0.9;
                            yValue_2 = -0.53;
                        }
                        else if(xPrime_vwbm <= 1.0)
                        {
                            // The last in-range row runs from -0.53 at 0.9 to 0.54 at 1.0, so the
                            // values change sign within this segment.
                            xValue1 = 0.9;
                            yValue_1 = -0.53;
                            xValue2 = 1.0;
                            yValue_2 = 0.54;
                        }
                        else
                        {
                            // Past 1.0, both ends are 0.54, so the table value at 1.0 is held for
                            // larger xPrime_vwbm.
                            xValue1 = 1.0;
                            yValue_1 = 0.54;
                            xValue2 = xPrime_vwbm;
                            yValue_2 = 0.54;
                        }
                    }
                    else if((int)assessment == 1)
                    {
                        // The assessment-1 table has the same grid and edge handling. Its left end
                        // is 0.01 and its right end is 0.2.
                        if (xPrime_vwbm <= 0.0)
                        {
                            xValue1 = xPrime_vwbm;
                            yValue_1 = 0.01;
                            xValue2 = 0.0;
                            yValue_2 = 0.01;
                        }
                        else if(xPrime_vwbm <= 0.1)
                        {
                            xValue1 = 0.0;
                            yValue_1 = 0.01;
                            xValue2 = 0.1;
                            yValue_2 = -0.63;
                        }
                        else if(xPrime_vwbm <= 0.2)
                        {
                            xValue1 = 0.1;
                            yValue_1 = -0.63;
                            xValue2 = 0.2;
                            yValue_2 = -0.88;
                        }
                        else if(xPrime_vwbm <= 0.3)
                        {
                            xValue1 = 0.2;
                            yValue_1 = -0.88;
                            xValue2 = 0.3;
                            yValue_2 = -0.97;
                        }
                        else if(xPrime_vwbm <= 0.4)
                        {
                            xValue1 = 0.3;
                            yValue_1 = -0.97;
                            xValue2 = 0.4;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.5)
                        {
                            xValue1 = 0.4;
                            yValue_1 = -1.0;
                            xValue2 = 0.5;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.6)
                        {
                            xValue1 = 0.5;
                            yValue_1 = -1.0;
                            xValue2 = 0.6;
                            yValue_2 = -0.96;
                        }
                        else if(xPrime_vwbm <= 0.7)
                        {
                            xValue1 = 0.6;
                            yValue_1 = -0.96;
                            xValue2 = 0.7;
                            yValue_2 = -0.91;
                        }
                        else if(xPrime_vwbm <= 0.8)
                        {
                            xValue1 = 0.7;
                            yValue_1 = -0.91;
                            xValue2 = 0.8;
                            yValue_2 = -0.8;
                        }
                        else if(xPrime_vwbm <= 0.9)
                        {
                            xValue1 = 0.8;
                            yValue_1 = -0.8;
                            xValue2 = 0.9;
                            yValue_2 = -0.54;
                        }
                        else if(xPrime_vwbm <= 1.0)
                        {
                            xValue1 = 0.9;
                            yValue_1 = -0.54;
                            xValue2 = 1.0;
                            yValue_2 = 0.2;
                        }
                        else
                        {
                            xValue1 = 1.0;
                            yValue_1 = 0.2;
                            xValue2 = xPrime_vwbm;
                            yValue_2 = 0.2;
                        }
                    }
                    // Passes the selected segment and the point on. The resulting C_WV_0 comes
                    // from InterpolateValue_OK's out parameter, and its bool result is not used.
                    InterpolateValue_OK(xValue1, xValue2, yValue_1, yValue_2, xPrime_vwbm, out C_WV_0);
                }
                catch(Exception actionException)
                {
                    // The exception is logged only. The method still returns true, and C_WV_0
                    // keeps its value from before the failure.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // Logs the false outcome, reached when rlsdef is not FSM or when xPrime_vwbm_OK
                // fails.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // Exit trace of C_WV_0.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            return result;
        }

        /// <summary>
        /// Predicate for the HSM load case. It has the same shape as the FSM variant:
        /// IsLoadCaseHSM_OK and xPrime_vwbm_OK gate the calculation, and the constant tables for
        /// assessment types 0 and 1 are indexed by xPrime_vwbm on the grid 0.0 to 1.0 in steps of
        /// 0.1. Both tables reach 1.0 at the right end and stay there beyond it.
        /// </summary>
        private bool C_WV_0_OK_Sub7(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0)
        {
            bool result = false;
            bool exhaustiveEvaluation = this.rts != null && this.rts.ExhaustiveEvaluation;
            // Tracing is enabled only for a non-null rts at the TraceAccessed level. All rts calls
            // in this method depend on this flag.
            bool traceServiceLevel = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.TraceAccessed;
                if (traceServiceLevel)
                {
                    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, x_distAP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
                }
            

            // Assigned first, so a false result leaves C_WV_0 at 0.0 and every path assigns the
            // out parameter.
            C_WV_0 = 0.0;
            double xPrime_vwbm = 0.0;
            double xValue1 = 0.0;
            double yValue_1 = 0.0;
            double xValue2 = 0.0;
            double yValue_2 = 0.0;
            // Marks the HSM rule as attempted before the load-case test.
            LoadCalculationFactors_C_WV_0_OKHSM_Executed = true;
            // Short-circuit order means a non-HSM rlsdef returns false without calling
            // xPrime_vwbm_OK.
            result = IsLoadCaseHSM_OK(rlsdef) && xPrime_vwbm_OK(shipHM, x_distAP, rlsdef, assessment, sagHog, out xPrime_vwbm);
            if (result)
            {

                if (traceServiceLevel) {  this._TrueLog();  }

                try
                {

                    if ( calcAtxPrimeHalf )
                    {
                        // The override selects the 0.4 to 0.5 row. For assessment 0 its upper end
                        // is -1.0, at x = 0.5.
                        xPrime_vwbm = 0.5;
                    }
                    if((int)assessment == 0)
                    {
                        // Grid points take the lower row because each row compares with <=. Each
                        // row's lower value repeats the previous row's upper value, and any
                        // assessment other than 0 or 1 passes zeros on.
                        if (xPrime_vwbm <= 0.0)
                        {
                            // At or below 0.0, both ends are -0.93, so the result is flat to the
                            // left of the grid.
                            xValue1 = xPrime_vwbm;
                            yValue_1 = -0.93;
                            xValue2 = 0.0;
                            yValue_2 = -0.93;
                        }
                        else if(xPrime_vwbm <= 0.1)
                        {
                            // The assessment-0 table is not monotonic at its start: it rises from
                            // -0.93 at 0.0 to -0.64 at 0.1, then falls again toward -1.0 at 0.5.
                            xValue1 = 0.0;
                            yValue_1 = -0.93;
                            xValue2 = 0.1;
                            yValue_2 = -0.64;
                        }
                        else if(xPrime_vwbm <= 0.2)
                        {
                            xValue1 = 0.1;
                            yValue_1 = -0.64;
                            xValue2 = 0.2;
                            yValue_2 = -0.77;
                        }
                        else if(xPrime_vwbm <= 0.3)
                        {
                            xValue1 = 0.2;
                            yValue_1 = -0.77;
                            xValue2 = 0.3;
                            yValue_2 = -0.87;
                        }
                        else if(xPrime_vwbm <= 0.4)
                        {
                            xValue1 = 0.3;
                            yValue_1 = -0.87;
                            xValue2 = 0.4;
                            yValue_2 = -0.93;
                        }
                        else if(xPrime_vwbm <= 0.5)
                        {
                            xValue1 = 0.4;
                            yValue_1 = -0.93;
                            xValue2 = 0.5;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.6)
                        {
                            xValue1 = 0.5;
                            yValue_1 = -1.0;
                            xValue2 = 0.6;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.7)
                        {
                            xValue1 = 0.6;
                            yValue_1 = -1.0;
                            xValue2 = 0.7;
                            yValue_2 = -0.96;
                        }
                        else if(xPrime_vwbm <= 0.8)
                        {
                            xValue1 = 0.7;
                            yValue_1 = -0.96;
                            xValue2 = 0.8;
                            yValue_2 = -0.8;
                        }
                        else if(xPrime_vwbm <= 0.9)
                        {
                            xValue1 = 0.8;
                            yValue_1 = -0.8;
                            xValue2 = 0.9;
                            yValue_2 = -0.18;
                        }
                        else if(xPrime_vwbm <= 1.0)
                        {
                            // The last in-range row runs from -0.18 at 0.9 to 1.0 at 1.0, so the
                            // values cross zero inside this segment.
                            xValue1 = 0.9;
                            yValue_1 = -0.18;
                            xValue2 = 1.0;
                            yValue_2 = 1.0;
                        }
                        else
                        {
                            // Past 1.0, both ends are 1.0, so the result is held flat to the
                            // right.
                            xValue1 = 1.0;
                            yValue_1 = 1.0;
                            xValue2 = xPrime_vwbm;
                            yValue_2 = 1.0;
                        }
                    }
                    else if((int)assessment == 1)
                    {
                        // The assessment-1 table starts flat at -1.0 at and below 0.0, and it also
                        // ends at 1.0 at the right end.
                        if (xPrime_vwbm <= 0.0)
                        {
                            xValue1 = xPrime_vwbm;
                            yValue_1 = -1.0;
                            xValue2 = 0.0;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.1)
                        {
                            xValue1 = 0.0;
                            yValue_1 = -1.0;
                            xValue2 = 0.1;
                            yValue_2 = -0.76;
                        }
                        else if(xPrime_vwbm <= 0.2)
                        {
                            xValue1 = 0.1;
                            yValue_1 = -0.76;
                            xValue2 = 0.2;
                            yValue_2 = -0.81;
                        }
                        else if(xPrime_vwbm <= 0.3)
                        {
                            xValue1 = 0.2;
                            yValue_1 = -0.81;
                            xValue2 = 0.3;
                            yValue_2 = -0.88;
                        }
                        else if(xPrime_vwbm <= 0.4)
                        {
                            xValue1 = 0.3;
                            yValue_1 = -0.88;
                            xValue2 = 0.4;
                            yValue_2 = -0.94;
                        }
                        else if(xPrime_vwbm <= 0.5)
                        {
                            xValue1 = 0.4;
                            yValue_1 = -0.94;
                            xValue2 = 0.5;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.6)
                        {
                            // Worked case with xPrime_vwbm = 0.65 under assessment 1, which lands
                            // in the 0.6 to 0.7 row. Both ends are -1.0, the same flat value that
                            // also covers the 0.5 to 0.6 row.
                            xValue1 = 0.5;
                            yValue_1 = -1.0;
                            xValue2 = 0.6;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.7)
                        {
                            xValue1 = 0.6;
                            yValue_1 = -1.0;
                            xValue2 = 0.7;
                            yValue_2 = -1.0;
                        }
                        else if(xPrime_vwbm <= 0.8)
                        {
                            xValue1 = 0.7;
                            yValue_1 = -1.0;
                            xValue2 = 0.8;
                            yValue_2 = -0.84;
                        }
                        else if(xPrime_vwbm <= 0.9)
                        {
                            xValue1 = 0.8;
                            yValue_1 = -0.84;
                            xValue2 = 0.9;
                            yValue_2 = -0.29;
                        }
                        else if(xPrime_vwbm <= 1.0)
                        {
                            xValue1 = 0.9;
                            yValue_1 = -0.29;
                            xValue2 = 1.0;
                            yValue_2 = 1.0;
                        }
                        else
                        {
                            xValue1 = 1.0;
                            yValue_1 = 1.0;
                            xValue2 = xPrime_vwbm;
                            yValue_2 = 1.0;
                        }
                    }
                    // The chosen segment and the point are passed to InterpolateValue_OK, which
                    // writes C_WV_0. Its bool result is ignored here.
                    InterpolateValue_OK(xValue1, xValue2, yValue_1, yValue_2, xPrime_vwbm, out C_WV_0);
                }
                catch(Exception actionException)
                {
                    // The exception is only logged. The method returns true, with C_WV_0 as it was
                    // before the exception.
                    this._TrueActionExceptionLog(actionException);
                }

            }
            else
            if (!result)
            {

                // Logs the false outcome, reached when rlsdef is not HSM or when xPrime_vwbm_OK
                // fails.
                if (traceServiceLevel) {  this._FalseLog();  }


                result = false;
            }
            if (traceServiceLevel)
            {
                // Exit trace of C_WV_0, which is 0.0 when the predicate was false.
                this.rts.ExitPredicate(new string[] { "C_WV_0" }, new object[] { C_WV_0 });
            }
            return result;
        }
    }
}
