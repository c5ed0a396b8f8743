// CSR-H own code in no CSR-H part: the bracket geometry helpers Get_dL_dX_Circ, Get_dL_dX_TriBracket,
// Get_dL_dX_TripAndBracket, Get_dL_dX_SoftToe and GetDefaultToeHeight that 096 AllRuleBases.2/.3 (GetBendSpanFactors,
// GetBendSpanFactorsMirrored) call, and whose flags GeometryFunctions_*_Executed 096 AllRuleBases.cs declares.
// Written as the RV5 family's copy (047 AllRuleBases.30.cs) computes them: same arguments, same toe height.
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Distances for a circular (radiused) bracket. d_L is the length from the support,
        /// including sup_d, to where the curved edge reaches the stiffener's mid-height above the
        /// toe. d_X is the remaining part of the bracket length b_br.
        /// </summary>
        public bool Get_dL_dX_Circ(double h_stf, double sup_d, double R, double b_br, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "R", "b_br" }, new object[] { h_stf, sup_d, R, b_br });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp = default(double);
            double temp1 = default(double);
            double temp2 = default(double);
            double theta3 = default(double);
            double t_stf = default(double);
            double t = default(double);
            GeometryFunctions_CircularBracket_Executed = true;
            try
            {
                temp2 = h_stf / 2d;
                // This is 45 degrees in radians, the angle used to place the arc centre relative
                // to the bracket corner.
                theta3 = 45 * Math.PI / 180d;
                d_L = 0;
                d_X = 0;
                t = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // Requires a radius of at least b_br. Since the toe height is non-negative, this keeps
            // the Asin argument at or below sqrt(2)/2, so it stays defined.
            ruleResult = R >= b_br;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out t);
                    // temp2 is how far the stiffener mid-height lies above the toe. It is zero
                    // when the stiffener is too shallow to rise above the toe.
                    temp2 = Math.Max(0, h_stf / 2d - t);
                    d_L = b_br;
                    d_X = 0;
                    // If half the stiffener height does not exceed the toe height, the defaults
                    // stay: d_L = b_br and d_X = 0.
                    if (h_stf / 2d > t)
                    {
                        if (h_stf / 2d < b_br)
                        {
                            temp1 = Math.Asin(0.5 * (b_br - t) * Math.Sqrt(2) / R);
                            temp = b_br - t + R * Math.Cos(temp1 + theta3);
                            t_stf = Math.Acos((R * Math.Sin(temp1 + theta3) - temp2) / R);
                            d_L = temp - R * Math.Sin(t_stf);
                            d_X = b_br - t - d_L;
                            d_L = d_L + t;
                        }
                        else
                        {
                            d_L = 0;
                            d_X = b_br;
                        }
                    }
                    // sup_d is added last so that it never enters d_X.
                    d_L = sup_d + d_L;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Distances for a straight triangular bracket. For example, h_stf=300 and a toe of 15 give
        /// temp1=135. With b_br=200 this gives d_L=65 and d_X=135, and then sup_d is added to d_L.
        /// </summary>
        public bool Get_dL_dX_TriBracket(double h_stf, double sup_d, double b_br, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "b_br" }, new object[] { h_stf, sup_d, b_br });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            double temp2 = default(double);
            GeometryFunctions_TriangularBracket_Executed = true;
            try
            {
                d_L = 0;
                d_X = 0;
                temp1 = 0;
                temp2 = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out temp2);
                    temp1 = Math.Max(0, h_stf / 2d - temp2);
                    // When half the stiffener height reaches b_br, d_L stays 0 and the whole
                    // bracket length goes to d_X.
                    if (h_stf / 2d < b_br)
                    {
                        d_L = Math.Max(0, b_br - temp1);
                    }
                    d_X = b_br - d_L;
                    d_L = sup_d + d_L;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Tripping bracket combined with an end bracket. The end bracket length is found without
        /// the support distance, because 0 is passed as sup_d. The inner d_X and the inner return
        /// value are both discarded.
        /// </summary>
        public bool Get_dL_dX_TripAndBracket(double h_stf, bool bUseAft, double trip_brbottom, double toeL, double b_br, double brR, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "bUseAft", "trip_brbottom", "toeL", "b_br", "brR" }, new object[] { h_stf, bUseAft, trip_brbottom, toeL, b_br, brR });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            GeometryFunctions_TrippingBracketAndBracket_Executed = true;
            try
            {
                d_L = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // A positive radius selects the circular bracket, and zero or a negative
                    // radius selects the triangular one.
                    if (brR > 0)
                    {
                        Get_dL_dX_Circ(h_stf, 0, brR, b_br, out d_L, out temp1);
                    }
                    else
                    {
                        Get_dL_dX_TriBracket(h_stf, 0, b_br, out d_L, out temp1);
                    }
                    if (bUseAft == true)
                    {
                        // Measured from the aft side, d_X spans from the tripping bracket bottom
                        // plus its toe back to the end of d_L. For example, 400+50-65 gives 385.
                        d_X = trip_brbottom + toeL - d_L;
                    }
                    else
                    {
                        d_X = b_br - d_L;
                    }
                    // The clamp keeps d_X at or above zero when d_L runs past the reference point.
                    d_X = Math.Max(d_X, 0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Fixed toe height of 15, shared by all bracket geometry routines. Changing it moves every
        /// d_L and d_X they compute.
        /// </summary>
        public bool GetDefaultToeHeight(out double toeHeight)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
            }
#pragma warning disable 219 
            toeHeight = default(double);
#pragma warning restore 219 
            GeometryFunctions_Name_GetDefaultToeHeight_Executed = true;
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    toeHeight = 15d;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "toeHeight" }, new object[] { toeHeight });
            }
            return ruleResult;
        }
        /// <summary>
        /// Soft-toe end. temp1 is the height of the toe arc at distance toe_L. For example, R=100
        /// and toe_L=50 give sqrt(10000-2500)=86.6.
        /// </summary>
        public bool Get_dL_dX_SoftToe(double h_stf, double sup_d, double R, double toe_L, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "R", "toe_L" }, new object[] { h_stf, sup_d, R, toe_L });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            double temp2 = default(double);
            double t = default(double);
            GeometryFunctions_SoftToe_Executed = true;
            try
            {
                d_L = sup_d;
                d_X = 0;
                t = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out t);
                    temp1 = 0;
                    // A radius shorter than toe_L leaves temp1 at 0. Any stiffener that rises
                    // above the toe then takes d_L = 0.
                    if (R >= toe_L)
                    {
                        temp1 = Math.Sqrt(2 * R * toe_L - Math.Pow(toe_L, 2));
                    }
                    temp2 = Math.Max(0, h_stf / 2d - t);
                    d_L = toe_L;
                    if (h_stf / 2d > t)
                    {
                        // Continuing the example with h_stf=200 and a toe of 15: temp2=85 is below
                        // 86.6, so d_L=100-sqrt(10000-1.6^2), about 0.013, and d_X is about
                        // 49.987.
                        if (temp2 < temp1)
                        {
                            d_L = R - Math.Sqrt(Math.Pow(R, 2) - Math.Pow(temp1 - temp2, 2));
                        }
                        else
                        {
                            d_L = 0;
                        }
                    }
                    // d_X is measured before sup_d is added, so d_L + d_X equals toe_L plus the
                    // support distance.
                    d_X = toe_L - d_L;
                    d_L = d_L + sup_d;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
    }
}
