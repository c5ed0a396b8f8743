using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Linq;
using System.Reflection;

namespace Scripting
{
    /// <summary>
    /// This class holds all methods defined in Rule Bases.
    /// </summary>
    public partial class AllRuleBases
    {
        #region Rule Base elements

        #region C_WH_0_OK

        //--- Rule Base element 6 'OK - OSA - Open Sea'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub1(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            // Tracing runs only when a runtime service exists and its level is Tracking. With rts
            // null, every log call in this method is skipped.
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            // The name array and the values after it are passed side by side, so both must stay in
            // the same order.
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;
            // These locals start at zero. They keep that value if the operator chain stops before
            // the helper that would set them.
            double Cb = 0.0;    // block coefficient
            double fBL = 0.0;   // bottom longitudinal distribution factor
            double xPrime = 0.0;    // x' value returned from xPrime_ok
            double lowerX = 0.0;    // used for interpolation, variable lower x
            double lowerY = 0.0;    // used for interpolation, variable lower y value
            double upperX = 0.0;    // used for interpolation, variable upper x
            double upperY = 0.0;    // used for interpolation, variable upper y value

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKOSA_Executed = true;
            // Action A :
            try
            {
                // This runs before the operators, so it is the value left in C_WH_0 whenever the
                // predicate turns out false.
                C_WH_0 = 0;
            }
            catch (Exception e)
            {
                // A failure here is logged and evaluation still goes on to the operators.
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseOSA_OK(rlsdef) && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out xPrime) && fBL_OK(shipHM, out fBL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
            // The && chain short-circuits. The scenario test runs first, so xPrime, fBL and Cb are
            // computed only for an OSA load case. If any helper returns false, the outputs after
            // it stay at zero and the method returns false.
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // Only FL has a table in this element. For any other assessment, the bounds
                    // keep their initial zeros when InterpolateValue_OK is called.
                    if (assessment == AssessmentType.FL)
                    {
                        // Below the table start the segment is flat, because both y values are the
                        // xPrime = 0 node. At xPrime exactly 0, both x bounds are 0.0 as well.
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // Worked example: fBL = 0.1 and Cb = 0.8 give -6.13 + 0.02 + 8.0 =
                            // 1.89.
                            lowerY = -6.13 + ( 0.2 )* fBL + (10.0) * Cb ;
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            // Each branch covers the span (lower, upper] in steps of 0.1. A value
                            // that sits exactly on a node, such as 0.1, falls in the branch that
                            // ends there.
                            lowerX = 0.0;
                            lowerY = -6.13 + ( 0.2 )* fBL + (10.0) * Cb ;
                            upperX = 0.1;
                            // Each node formula appears twice, as upperY of one branch and lowerY
                            // of the next. A change to one copy must also be made to the other, or
                            // the curve jumps at that node.
                            upperY = -1.8 + ( 2.7 )* fBL + (3.2) * Cb ;
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            // Worked example: fBL = 0.1 and Cb = 0.8 give -1.8 + 0.27 + 2.56 =
                            // 1.03 at this node, and the 0.2 node gives -2.25 + 0.58 + 2.48 =
                            // 0.81. An xPrime of 0.15 is taken between these two values.
                            lowerY = -1.8 + ( 2.7 )* fBL + (3.2) * Cb ;
                            upperX = 0.2;
                            upperY = -2.25 + ( 5.8 )* fBL + (3.1) * Cb ;
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = -2.25 + ( 5.8 )* fBL + (3.1) * Cb ;
                            upperX = 0.3;
                            upperY = -0.89 + ( 3.3 )* fBL + (1.8) * Cb ;
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = -0.89 + ( 3.3 )* fBL + (1.8) * Cb ;
                            upperX = 0.4;
                            upperY = 0.04 + ( 3.0 )* fBL + (0.5) * Cb ;
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = 0.04 + ( 3.0 )* fBL + (0.5) * Cb ;
                            upperX = 0.5;
                            upperY = 0.64 + ( 0.5 )* fBL + (0.1) * Cb ;
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = 0.64 + ( 0.5 )* fBL + (0.1) * Cb ;
                            upperX = 0.6;
                            upperY = 0.65 + ( (-0.6) )* fBL + (0.2) * Cb ;
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = 0.65 + ( (-0.6) )* fBL + (0.2) * Cb ;
                            upperX = 0.7;
                            upperY = 0.72 + ( (-2.0) )* fBL + (0.2) * Cb ;
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = 0.72 + ( (-2.0) )* fBL + (0.2) * Cb ;
                            upperX = 0.8;
                            upperY = 0.98 + ( (-3.2) )* fBL + (-0.1) * Cb ;
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = 0.98 + ( (-3.2) )* fBL + (-0.1) * Cb ;
                            upperX = 0.9;
                            upperY = 2.36 + ( (-4.4) )* fBL + (-2.0) * Cb ;
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = 2.36 + ( (-4.4) )* fBL + (-2.0) * Cb ;
                            upperX = 1.0;
                            upperY = 0.07 + ( (-0.2) )* fBL + (-0.2) * Cb ;
                        }
                        else
                        { 
                            // Beyond the table end the segment is flat at the 1.0 node value. This
                            // formula must therefore match upperY of the 0.9 to 1.0 branch.
                            lowerX = 1.0;
                            lowerY = 0.07 + ( (-0.2) )* fBL + (-0.2) * Cb ;
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    // This is reached for every assessment type once the predicate holds, using
                    // whatever bounds were chosen above.
                    InterpolateValue_OK(lowerX,upperX,lowerY,upperY,xPrime, out C_WH_0);

                }
                catch (Exception e)
                {
                    // An exception in the action is logged but does not change the return value.
                    // The method still returns true with whatever C_WH_0 holds at that point.
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            // C_WH_0 is reported on both outcomes, so a false result is traced together with its
            // default value.
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // Callers must check this result. On false, C_WH_0 still carries the value set before
            // the operators, not an interpolated coefficient.
            return dummy;
        }
#endif

        //--- Rule Base element 7 'OK - OST - Ocean Sea Transit'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub2(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            // Same tracing rule as the other elements: logging happens only at the Tracking level
            // and with a non-null rts.
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;
            // This stays 0.0 if IsLoadCaseOST_OK fails, because xPrime_hwbm_OK is then never
            // called.
            double xPrime = 0.0;    // x' value returned from xPrime_ok
            double lowerX = 0.0;    // used for interpolation, variable lower x
            double lowerY = 0.0;    // used for interpolation, variable lower y value
            double upperX = 0.0;    // used for interpolation, variable upper x
            double upperY = 0.0;    // used for interpolation, variable upper y value

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKOST_Executed = true;
            // Action A :
            try
            {
                // This runs before the operators, so a false predicate leaves this value in C_WH_0
                // instead of the 0 used by the OSA element.
                C_WH_0 = 1E+66;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseOST_OK(rlsdef) && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out xPrime);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // FL and FLN have separate tables here. Any other assessment reaches
                    // InterpolateValue_OK with all bounds still zero.
                    if (assessment == AssessmentType.FL)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // The FL values are constants that do not depend on hull shape
                            // factors. They fall from 0.18 at xPrime 0 to -1.00 across 0.4 to 0.7,
                            // then rise back to 0.0 at 1.0.
                            lowerY = (0.18);
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = (0.18);
                            upperX = 0.1;
                            upperY = (-0.27);
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = (-0.27);
                            upperX = 0.2;
                            upperY = (-0.60);
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = (-0.60);
                            upperX = 0.3;
                            upperY = (-0.87);
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            // Worked example: xPrime = 0.35 uses the nodes (0.3, -0.87) and (0.4,
                            // -1.00).
                            lowerY = (-0.87);
                            upperX = 0.4;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = (-1.00);
                            upperX = 0.5;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = (-1.00);
                            upperX = 0.6;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = (-1.00);
                            upperX = 0.7;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = (-1.00);
                            upperX = 0.8;
                            upperY = (-0.90);
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = (-0.90);
                            upperX = 0.9;
                            upperY = (-0.47);
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = (-0.47);
                            upperX = 1.0;
                            upperY = 0.0;
                        }
                        else
                        { 
                            lowerX = 1.0;
                            // This flat continuation past 1.0 must equal the 1.0 node of the FL
                            // table, which is 0.0.
                            lowerY = (0.0);
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    else if (assessment == AssessmentType.FLN)
                    {
                        // The FLN table uses the same node positions as FL with its own values.
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            lowerY = (0.50);
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = (0.50);
                            upperX = 0.1;
                            upperY = (0.00);
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = (0.00);
                            upperX = 0.2;
                            upperY = (-0.37);
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = (-0.37);
                            upperX = 0.3;
                            upperY = (-0.69);
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = (-0.69);
                            upperX = 0.4;
                            upperY = (-0.97);
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = (-0.97);
                            upperX = 0.5;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = (-1.00);
                            upperX = 0.6;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = (-1.00);
                            upperX = 0.7;
                            upperY = (-1.00);
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = (-1.00);
                            upperX = 0.8;
                            upperY = (-0.79);
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = (-0.79);
                            upperX = 0.9;
                            upperY = (-0.40);
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = (-0.40);
                            upperX = 1.0;
                            upperY = (0.58);
                        }
                        else
                        { 
                            lowerX = 1.0;
                            // For xPrime above 1, the 1.0 node value 0.58 is used flat. It must
                            // match upperY of the 0.9 to 1.0 branch.
                            lowerY = (0.58);
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    // This is called once for either table, or with zero bounds for any other
                    // assessment.
                    InterpolateValue_OK(lowerX,upperX,lowerY,upperY,xPrime, out C_WH_0);

                }
                catch (Exception e)
                {
                    // An exception here is logged only. The method still returns true.
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // On false, C_WH_0 holds the value set before the operators.
            return dummy;
        }
#endif

        //--- Rule Base element 8 'OK - BSP - Bending Seaway Partner'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub3(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            // Tracing is active only at the Tracking level with a non-null rts.
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;
            double xPrime = 0.0;    // x' value returned from xPrime_ok
            // Each shape factor stays zero if the chain stops before its helper runs.
            double fTL = 0.0;   // top longitudinal x-distribution factor, LC
            double fBL = 0.0;   // bottom longitudinal x-distribution factor
            double Cb = 0.0;    // block coefficient
            double lowerX = 0.0;    // used for interpolation, variable lower x
            double lowerY = 0.0;    // used for interpolation, variable lower y value
            double upperX = 0.0;    // used for interpolation, variable upper x
            double upperY = 0.0;    // used for interpolation, variable upper y value

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKBSP_Executed = true;
            // Action A :
            try
            {
                // This runs before the operators and is the value left in C_WH_0 whenever the
                // predicate is false.
                C_WH_0 = 1E+66;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseBSP_OK(rlsdef) && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out xPrime) && fTL_LC_OK(shipHM, rlsdef, out fTL) && fBL_OK(shipHM, out fBL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
            // All five helpers must succeed for either assessment. FL uses only fBL and fTL and
            // FLN uses only fTL and Cb, yet a failure of fBL_OK or Cb_LC_OK still makes the
            // element false for both.
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    if (assessment == AssessmentType.FL)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // Worked example: fBL = 0.1 and fTL = 0.05 give -0.71 + 1.51 - 1.27 =
                            // -0.47.
                            lowerY = -0.71 + ( 15.1 )* fBL + (-25.4) * fTL ;
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = -0.71 + ( 15.1 )* fBL + (-25.4) * fTL ;
                            upperX = 0.1;
                            upperY = -0.27 + ( 8.8 )* fBL + (-14.4) * fTL ;
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = -0.27 + ( 8.8 )* fBL + (-14.4) * fTL ;
                            upperX = 0.2;
                            upperY = -0.04 + ( 7.4 )* fBL + (-16.3) * fTL ;
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = -0.04 + ( 7.4 )* fBL + (-16.3) * fTL ;
                            upperX = 0.3;
                            upperY = -0.03 + ( 7.4 )* fBL + (-17.3) * fTL ;
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = -0.03 + ( 7.4 )* fBL + (-17.3) * fTL ;
                            upperX = 0.4;
                            upperY = 0.01 + ( 6.8 )* fBL + (-16.7) * fTL ;
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = 0.01 + ( 6.8 )* fBL + (-16.7) * fTL ;
                            upperX = 0.5;
                            upperY = -0.02 + ( 6.5 )* fBL + (-15.7) * fTL ;
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = -0.02 + ( 6.5 )* fBL + (-15.7) * fTL ;
                            upperX = 0.6;
                            upperY = -0.10 + ( 6.7 )* fBL + (-15.1) * fTL ;
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = -0.10 + ( 6.7 )* fBL + (-15.1) * fTL ;
                            upperX = 0.7;
                            upperY = -0.24 + ( 7.6 )* fBL + (-15.4) * fTL ;
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = -0.24 + ( 7.6 )* fBL + (-15.4) * fTL ;
                            upperX = 0.8;
                            upperY = -0.31 + ( 8.7 )* fBL + (-17.0) * fTL ;
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = -0.31 + ( 8.7 )* fBL + (-17.0) * fTL ;
                            upperX = 0.9;
                            upperY = -0.47 + ( 10.7 )* fBL + (-19.5) * fTL ;
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = -0.47 + ( 10.7 )* fBL + (-19.5) * fTL ;
                            upperX = 1.0;
                            upperY = -0.35 + ( 14.9 )* fBL + (-29.1) * fTL ;
                        }
                        else
                        { 
                            // Past 1.0 the FL value is held flat at the 1.0 node, so this formula
                            // must match upperY of the 0.9 to 1.0 branch.
                            lowerX = 1.0;
                            lowerY = -0.35 + ( 14.9 )* fBL + (-29.1) * fTL ;
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    else if (assessment == AssessmentType.FLN)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // The FLN formulas use fTL and Cb in place of fBL. Worked example: fTL
                            // = 0.05 and Cb = 0.8 give 1.07 - 0.70 + 0.032 = 0.402.
                            lowerY = 1.07 + ( (-14.0) )* fTL + (0.04) * Cb ;
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = 1.07 + ( (-14.0) )* fTL + (0.04) * Cb ;
                            upperX = 0.1;
                            upperY = 0.55 + ( (-6.9) )* fTL + (0.21) * Cb ;
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = 0.55 + ( (-6.9) )* fTL + (0.21) * Cb ;
                            upperX = 0.2;
                            upperY = 0.92 + ( (-6.7) )* fTL + (-0.32) * Cb ;
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = 0.92 + ( (-6.7) )* fTL + (-0.32) * Cb ;
                            upperX = 0.3;
                            upperY = 2.13 + ( (-8.9) )* fTL + (-1.81) * Cb ;
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = 2.13 + ( (-8.9) )* fTL + (-1.81) * Cb ;
                            upperX = 0.4;
                            upperY = 2.46 + ( (-8.0) )* fTL + (-2.36) * Cb ;
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = 2.46 + ( (-8.0) )* fTL + (-2.36) * Cb ;
                            upperX = 0.5;
                            upperY = 2.49 + ( (-7.2) )* fTL + (-2.49) * Cb ;
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = 2.49 + ( (-7.2) )* fTL + (-2.49) * Cb ;
                            upperX = 0.6;
                            upperY = 2.51 + ( (-7.3) )* fTL + (-2.52) * Cb ;
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = 2.51 + ( (-7.3) )* fTL + (-2.52) * Cb ;
                            upperX = 0.7;
                            upperY = 2.58 + ( (-7.9) )* fTL + (-2.56) * Cb ;
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = 2.58 + ( (-7.9) )* fTL + (-2.56) * Cb ;
                            upperX = 0.8;
                            upperY = 2.66 + ( (-9.0) )* fTL + (-2.55) * Cb ;
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = 2.66 + ( (-9.0) )* fTL + (-2.55) * Cb ;
                            upperX = 0.9;
                            upperY = 2.37 + ( (-12.5) )* fTL + (-1.69) * Cb ;
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = 2.37 + ( (-12.5) )* fTL + (-1.69) * Cb ;
                            upperX = 1.0;
                            upperY = 1.59 + ( (-11.4) )* fTL + (-0.2) * Cb ;
                        }
                        else
                        { 
                            // This flat continuation past 1.0 repeats the FLN 1.0 node formula and
                            // must be kept equal to it.
                            lowerX = 1.0;
                            lowerY = 1.59 + ( (-11.4) )* fTL + (-0.2) * Cb ;
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    // Any assessment other than FL or FLN reaches this call with all bounds still
                    // zero.
                    InterpolateValue_OK(lowerX,upperX,lowerY,upperY,xPrime, out C_WH_0);

                }
                catch (Exception e)
                {
                    // An exception is logged and the method still returns true.
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // On false, C_WH_0 holds the value set before the operators.
            return dummy;
        }
#endif

        //--- Rule Base element 9 'OK - BSR - Bending Still Water Rest'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub4(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            // Tracing is active only at the Tracking level with a non-null rts.
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;
            double xPrime = 0.0;    // x' value returned from xPrime_ok
            double lowerX = 0.0;    // used for interpolation, variable lower x
            double lowerY = 0.0;    // used for interpolation, variable lower y value
            double upperX = 0.0;    // used for interpolation, variable upper x
            double upperY = 0.0;    // used for interpolation, variable upper y value

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKBSR_Executed = true;
            // Action A :
            try
            {
                // This runs before the operators and is the value left in C_WH_0 when the
                // predicate is false.
                C_WH_0 = 1E+66;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseBSR_OK(rlsdef) && xPrime_hwbm_OK(shipHM, x_distAP, rlsdef, out xPrime);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // FL and FLN have separate tables. Any other assessment reaches
                    // InterpolateValue_OK with all bounds still zero.
                    if (assessment == AssessmentType.FL)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // The FL values start at 1.00 at xPrime 0, dip to 0.13 across 0.5 to
                            // 0.6, and end at 0.70 at 1.0.
                            lowerY = (1.00);
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = (1.00);
                            upperX = 0.1;
                            upperY = (0.58);
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = (0.58);
                            upperX = 0.2;
                            upperY = (0.26);
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = (0.26);
                            upperX = 0.3;
                            upperY = (0.18);
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = (0.18);
                            upperX = 0.4;
                            upperY = (0.15);
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = (0.15);
                            upperX = 0.5;
                            upperY = (0.13);
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = (0.13);
                            upperX = 0.6;
                            upperY = (0.13);
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = (0.13);
                            upperX = 0.7;
                            upperY = (0.14);
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = (0.14);
                            upperX = 0.8;
                            upperY = (0.18);
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = (0.18);
                            upperX = 0.9;
                            upperY = (0.26);
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = (0.26);
                            upperX = 1.0;
                            upperY = (0.70);
                        }
                        else
                        { 
                            lowerX = 1.0;
                            // The flat value past 1.0 must match the FL 1.0 node, which is 0.70.
                            lowerY = (0.70);
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    else if (assessment == AssessmentType.FLN)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // The FLN values start at 1.00 at xPrime 0, dip to 0.15 across 0.6 to
                            // 0.7, and end at 0.48 at 1.0.
                            lowerY = (1.00);
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = (1.00);
                            upperX = 0.1;
                            upperY = (0.47);
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = (0.47);
                            upperX = 0.2;
                            upperY = (0.24);
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = (0.24);
                            upperX = 0.3;
                            upperY = (0.21);
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = (0.21);
                            upperX = 0.4;
                            upperY = (0.18);
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = (0.18);
                            upperX = 0.5;
                            upperY = (0.16);
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = (0.16);
                            upperX = 0.6;
                            upperY = (0.15);
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = (0.15);
                            upperX = 0.7;
                            upperY = (0.15);
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = (0.15);
                            upperX = 0.8;
                            upperY = (0.20);
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = (0.20);
                            upperX = 0.9;
                            upperY = (0.28);
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = (0.28);
                            upperX = 1.0;
                            upperY = (0.48);
                        }
                        else
                        { 
                            lowerX = 1.0;
                            // The flat value past 1.0 must match the FLN 1.0 node, which is 0.48.
                            lowerY = (0.48);
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    // This is called once for either table, or with zero bounds for any other
                    // assessment.
                    InterpolateValue_OK(lowerX,upperX,lowerY,upperY,xPrime, out C_WH_0);

                }
                catch (Exception e)
                {
                    // An exception is logged and the method still returns true.
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // On false, C_WH_0 holds the value set before the operators.
            return dummy;
        }
#endif

        //--- Rule Base element 10 'OK - HSA - Heading Sea Aft'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub5(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKHSA_Executed = true;
            // Action A :
            try
            {
                // This equals the initial output, so C_WH_0 is 0 on both the true and the false
                // path.
                C_WH_0 = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseHSA_OK(rlsdef);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // Only FL is handled, and it assigns the 0 already in place. Every assessment
                    // therefore ends with C_WH_0 = 0 here.
                    if (assessment == AssessmentType.FL)
                    {
                        C_WH_0 = 0;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // Since C_WH_0 is 0 either way, this return value is the only thing that tells a
            // matching HSA case from a non-matching one.
            return dummy;
        }
#endif

        //--- Rule Base element 11 'OK - FSM - Following Sea Medium'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub6(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKFSM_Executed = true;
            // Action A :
            try
            {
                // This value is kept when the predicate fails. It is also kept when the predicate
                // holds but the assessment is neither FL nor FLN, because no interpolation runs in
                // this element.
                C_WH_0 = 1E+66;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseFSM_OK(rlsdef);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // There is no table here. A matching FSM case gives 0 for both FL and FLN.
                    if (assessment == AssessmentType.FL)
                    {
                        C_WH_0 = 0;
                    }
                    else if (assessment == AssessmentType.FLN)
                    {
                        C_WH_0 = 0;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // On true with FL or FLN, C_WH_0 is 0. Otherwise it keeps the value set before the
            // operators.
            return dummy;
        }
#endif

        //--- Rule Base element 12 'OK - HSM - Heading Sea Medium'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.99.cs
        private bool C_WH_0_OK_Sub7(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WH_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WH_0 = 0;

            //--- Evaluation:
            LoadCalculationFactors_C_WH_0_OKHSM_Executed = true;
            // Action A :
            try
            {
                // This value is kept when the predicate fails, or when it holds for an assessment
                // other than FL or FLN.
                C_WH_0 = 1E+66;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseHSM_OK(rlsdef);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // There is no table here. A matching HSM case gives 0 for both FL and FLN.
                    if (assessment == AssessmentType.FL)
                    {
                        C_WH_0 = 0;
                    }
                    else if (assessment == AssessmentType.FLN)
                    {
                        C_WH_0 = 0;
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WH_0" }, C_WH_0);

            // On true with FL or FLN, C_WH_0 is 0. Otherwise it keeps the value set before the
            // operators.
            return dummy;
        }
#endif

        #endregion

        #region C_WT_0_OK

        //--- Rule Base element 17 'OK - OSA - Open Sea'
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub1(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double C_WT_0)
        {
            //--- Initialize Return Value:
            bool dummy = false;

            //--- If exhaustive evaluation, we will execute all rule base elements to capture
            // tracking conditions during evaluation:
            bool _exhaustiveEval_ = rts != null && rts.ExhaustiveEvaluation;
            // Tracing is active only at the Tracking level with a non-null rts.
            bool _logging_ = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Tracking;
            if (_logging_)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_distAP", "rlsdef", "assessment" }, shipHM, x_distAP, rlsdef, assessment);

            //--- Initialize Output Arguments:
            C_WT_0 = 0;
            // xPrime here comes from xPrime_wtm_OK, not from xPrime_hwbm_OK as in the C_WH_0
            // elements, so the same x_distAP can map to a different xPrime.
            double xPrime = 0.0;    // x'-from wtm_ok
            double fBL = 0.0;   // bottom longitudinal distribution factor
            double Cb = 0.0;    // block coefficient
            double lowerX = 0.0;    // used for interpolation, variable lower x
            double lowerY = 0.0;    // used for interpolation, variable lower y value
            double upperX = 0.0;    // used for interpolation, variable upper x
            double upperY = 0.0;    // used for interpolation, variable upper y value

            //--- Evaluation:
            LoadCalculationFactors_C_WT_0_OKOSA_Executed = true;
            // Action A :
            try
            {
                // This runs before the operators and is the value left in C_WT_0 when the
                // predicate is false.
                C_WT_0 = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            //--- Operators:
            dummy = IsLoadCaseOSA_OK(rlsdef) && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out xPrime) && fBL_OK(shipHM, out fBL) && Cb_LC_OK(shipHM, rlsdef, out Cb);
            if (dummy) 
            {
                if (_logging_)
                    _TrueLog();

                //--- Action:
                try
                {
                    // Only FL has a table here. Any other assessment reaches InterpolateValue_OK
                    // with all bounds still zero.
                    if (assessment == AssessmentType.FL)
                    {
                        if (xPrime <= 0.0)
                        { 
                            lowerX = xPrime;
                            // Worked example: fBL = 0.1 and Cb = 0.8 give 1.64 + 0.21 - 1.04 =
                            // 0.81.
                            lowerY = 1.64 + ( 2.1 )* fBL + (-1.30) * Cb ;
                            upperX = 0.0;
                            upperY = lowerY;
                        }
                        else if (xPrime <= 0.1)
                        { 
                            lowerX = 0.0;
                            lowerY = 1.64 + ( 2.1 )* fBL + (-1.30) * Cb ;
                            upperX = 0.1;
                            // Each node formula is repeated as lowerY of the next branch, so both
                            // copies must change together.
                            upperY = 3.08 + ( (-3.2) )* fBL + (-2.10) * Cb ;
                        }
                        else if (xPrime <= 0.2)
                        { 
                            lowerX = 0.1;
                            lowerY = 3.08 + ( (-3.2) )* fBL + (-2.10) * Cb ;
                            upperX = 0.2;
                            upperY = 3.57 + ( (-9.3) )* fBL + (-1.60) * Cb ;
                        }
                        else if (xPrime <= 0.3)
                        { 
                            lowerX = 0.2;
                            lowerY = 3.57 + ( (-9.3) )* fBL + (-1.60) * Cb ;
                            upperX = 0.3;
                            upperY = 2.95 + ( (-10.2) )* fBL + (-1.0) * Cb ;
                        }
                        else if (xPrime <= 0.4)
                        { 
                            lowerX = 0.3;
                            lowerY = 2.95 + ( (-10.2) )* fBL + (-1.0) * Cb ;
                            upperX = 0.4;
                            upperY = 1.80 + ( (-11.1) )* fBL + (0.1) * Cb ;
                        }
                        else if (xPrime <= 0.5)
                        { 
                            lowerX = 0.4;
                            lowerY = 1.80 + ( (-11.1) )* fBL + (0.1) * Cb ;
                            upperX = 0.5;
                            upperY = 0.42 + ( (-9.5) )* fBL + (0.5) * Cb ;
                        }
                        else if (xPrime <= 0.6)
                        { 
                            lowerX = 0.5;
                            lowerY = 0.42 + ( (-9.5) )* fBL + (0.5) * Cb ;
                            upperX = 0.6;
                            upperY = (-0.39) + ( (-6.7) )* fBL + (0.5) * Cb ;
                        }
                        else if (xPrime <= 0.7)
                        { 
                            lowerX = 0.6;
                            lowerY = (-0.39) + ( (-6.7) )* fBL + (0.5) * Cb ;
                            upperX = 0.7;
                            upperY = 0.78 + ( (-1.4) )* fBL + (-2.0) * Cb ;
                        }
                        else if (xPrime <= 0.8)
                        { 
                            lowerX = 0.7;
                            lowerY = 0.78 + ( (-1.4) )* fBL + (-2.0) * Cb ;
                            upperX = 0.8;
                            upperY = 1.24 + ( (-0.5) )* fBL + (-2.3) * Cb ;
                        }
                        else if (xPrime <= 0.9)
                        { 
                            lowerX = 0.8;
                            lowerY = 1.24 + ( (-0.5) )* fBL + (-2.3) * Cb ;
                            upperX = 0.9;
                            upperY = 1.12 + ( (-0.7) )* fBL + (-1.7) * Cb ;
                        }
                        else if (xPrime <= 1.0)
                        { 
                            lowerX = 0.9;
                            lowerY = 1.12 + ( (-0.7) )* fBL + (-1.7) * Cb ;
                            upperX = 1.0;
                            upperY = (-0.48) + ( (1.1) )* fBL + (0.8) * Cb ;
                        }
                        else
                        { 
                            lowerX = 1.0;
                            // Past 1.0 the value is held flat at the 1.0 node, so this formula
                            // must match upperY of the 0.9 to 1.0 branch.
                            lowerY = (-0.48) + ( (1.1) )* fBL + (0.8) * Cb ;
                            upperX = xPrime;
                            upperY = lowerY;
                        }
                    }
                    // This is reached for every assessment once the predicate holds.
                    InterpolateValue_OK(lowerX,upperX,lowerY,upperY,xPrime, out C_WT_0);

                }
                catch (Exception e)
                {
                    // An exception is logged and the method still returns true with whatever
                    // C_WT_0 holds.
                    _TrueActionExceptionLog(e);
                }    
            }
            else if (!dummy)
            {
                if (_logging_)
                    _FalseLog();
                
                //--- Return value when consequence is false: 
                dummy = false;
            }
            // C_WT_0 is traced on both outcomes, including the default on the false path.
            if (_logging_)
                rts.ExitPredicate(new string[] { "C_WT_0" }, C_WT_0);

            // Callers must check this result, because on false C_WT_0 holds the value set before
            // the operators.
            return dummy;
        }
#endif

        #endregion

        #endregion
    }
}
