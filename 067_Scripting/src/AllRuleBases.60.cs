using System;
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.LoadingCondition;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.BRIX.Rules.Tasks;
using Analysis = GALDALOR.Analysis;

namespace Scripting {
    public partial class AllRuleBases{
        //--- Hull Rules ---

        bool f_SL(double xR, RuleInterfaces.MELVENIX_RV5.SlamRes slP)
        {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            // EnterPredicate and ExitPredicate are called only at the Hui service level and always
            // as a pair, so any early return added between them would leave the trace unbalanced.
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "xR", "slP"}, new object[] { xR, slP});
            double slope = 0.0;
            double xRdL = 0.0;
            double res = 0.0;
            // The flag is set before any computation, so it records that the check ran even when
            // the computation later throws.
            HSR_Ch4_Sc5_32_BottomSlammingPressure_F_SL_Executed = true;

	        try
            {
                slope = 0.0;
                // Double division does not throw, so L = 0 gives an infinite or NaN ratio instead
                // of reaching the catch. Every band test below is then false and f_SL keeps 0.
                xRdL = xR / slP.L;
                res = Math.Max(0.0, xRdL);
                res = Math.Min(1.0, res);
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            // The return value reflects only this predicate. An exception in a computation is
            // logged by the catch and the method still returns true with whatever output was last
            // set.
            predicateResult = C2(slP);
            if (predicateResult)
            {
                if (bool_huiTracking) _TrueLog();
                try
                {
                    slope = 0.0;
                    // Each band is tested against C2 as just written by C2(slP), so C2 must run
                    // before this block. With CB = 0.8 and L = 200, C2 = 0.344 and the breakpoints
                    // are 0.5, 0.844 and 0.994. At or below 0.5 of L the factor stays 0.
                    if ((xRdL > 0.5) && (xRdL < 0.5 + slP.C2))
                    {
                        // Rises linearly from 0 at 0.5 to 1 at 0.5 + C2, for example 0.581 at xRdL
                        // = 0.7 when C2 = 0.344. The exact value 0.5 + C2 falls to the next
                        // branch, which also gives 1.
                        GetLinYofX( 0.5 ,  0.5 + slP.C2 ,  0 ,  1 ,  xRdL ,  out  slope);
                    }
                    else if ((xRdL >= 0.5 + slP.C2) && (xRdL <= 0.65 + slP.C2))
                    {
                        slope = 1.0;
                    }
                    else if ((xRdL >= 0.65 + slP.C2) && (xRdL < 1.0))
                    {
                        // Falls linearly from 1 at 0.65 + C2 to 0.5 at xR = L. When C2 reaches its
                        // 0.35 cap, 0.65 + C2 equals 1.0, this band is empty, and xRdL = 1.0 is
                        // caught by the flat branch above.
                        GetLinYofX( 0.65 + slP.C2 ,  1 ,  1 ,  0.5 ,  xRdL ,  out  slope);
                    }
                    else if (xRdL >= 1.0)
                    {
                        slope = 0.5;
                    }
                    slP.f_SL = slope;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate(new string[] { }, new object[] { });
            return predicateResult;
        }

        bool C2(RuleInterfaces.MELVENIX_RV5.SlamRes slP)
        {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "slP"}, new object[] { slP});
            HSR_Ch4_Sc5_32_BottomSlammingPressure_C2_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if (bool_huiTracking) _TrueLog();
                try
                {
                    // Capped at 0.35. For example, CB = 0.8 and L = 200 give 0.264 + 0.08 = 0.344,
                    // which stays under the cap.
                    slP.C2 = Math.Min(0.35, 0.33 * slP.CB + (slP.L / 2500));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate(new string[] { }, new object[] { });
            return predicateResult;
        }

        bool CSL_et(RuleInterfaces.MELVENIX_RV5.SlamRes slP)
        {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "slP"}, new object[] { slP});
            double tfdL = 0.0;
            HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Et_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if (bool_huiTracking) _TrueLog();
                try
                {
                    // For Tf_e = 8 and L = 200, 0.04^0.2 = 0.525, so C_SL_et = 5.95 - 5.516 =
                    // 0.434. The result turns negative once Tf_e / L exceeds about 0.058. A
                    // negative draft makes Math.Pow return NaN.
                    tfdL = Math.Pow((slP.Tf_e / slP.L), 0.2);
                    slP.C_SL_et =  5.95 - ( 10.5   *  tfdL );
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate(new string[] { }, new object[] { });
            return predicateResult;
        }

        bool C1(RuleInterfaces.MELVENIX_RV5.SlamRes slP)
        {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "slP"}, new object[] { slP});
            HSR_Ch4_Sc5_32_BottomSlammingPressure_C1_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if (bool_huiTracking) _TrueLog();
                try
                {
                    slP.C1 = 0.0;
                    // Stays 0 up to L = 180 and is continuous there. For L = 250, 70^0.705 is
                    // about 20, so C1 = -0.25.
                    if (slP.L > 180.0)
                    {
                        slP.C1 =  -0.0125   *  Math.Pow( ( slP.L - 180 ) ,  0.705 );
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate(new string[] { }, new object[] { });
            return predicateResult;
        }

        bool CSL_ft(RuleInterfaces.MELVENIX_RV5.SlamRes slP)
        {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "slP"}, new object[] { slP});
            double tfdL = 0.0;
            HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Ft_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if (bool_huiTracking) _TrueLog();
                try
                {
                    // Same formula as CSL_et but using Tf_f, so the two coefficients differ only
                    // by draft.
                    tfdL = Math.Pow((slP.Tf_f / slP.L), 0.2);
                    slP.C_SL_ft =  5.95 - ( 10.5   *  tfdL );
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate(new string[] { }, new object[] { });
            return predicateResult;
        }

        //--- Material Rules ---

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool MaterialFactor_k_OK(
                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
                double yieldReh,
                double tensionRm,
                string materialName,
                out double k) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool bool_huiTracking = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui));
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "steelType", "yieldReh", "tensionRm", "materialName" },
                    new object[] { steelType, yieldReh, tensionRm, materialName });
            k = 0.0;
            GALDALOR.Nauticus.Hull.CsisModel.RuleCategories ruleCategories = 0;
            int dateOfApproval = 0;
            double tCk = 0.0;
            HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;

            predicateResult = true;
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    // Default to STL rule category (60)
                    ruleCategories = GALDALOR.Nauticus.Hull.CsisModel.RuleCategories.STL;
                    // Category, approval value and tCk are fixed here, so k depends only on the
                    // four inputs. If the library call throws, k stays 0.0 and the method still
                    // returns true.
                    dateOfApproval = 201807;
                    tCk = 20.0;
                    // Call the core material factor computation with STL category
                    k = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(
                        steelType, yieldReh, tensionRm, materialName, tCk, ruleCategories, dateOfApproval);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "k" }, new object[] { k });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool GetSteelGradeFromYield(double Reh, out string steelGrade) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ((rts != null) && rts.ExhaustiveEvaluation);
            bool bool_huiTracking = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui));
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "Reh" },
                    new object[] { Reh });
            steelGrade = null;
            HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;

            predicateResult = true;
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    // Each band includes its lower bound: 355 gives VL-36 and 460 gives VL-47.
                    // Below 235 the grade is an empty string rather than null. Every path assigns
                    // a value, so null remains only if this block throws.
                    if (Reh < 235) {
                        steelGrade = "";
                    } else if (Reh < 265) {
                        steelGrade = "VL-NS";
                    } else if (Reh < 315) {
                        steelGrade = "VL-27";
                    } else if (Reh < 355) {
                        steelGrade = "VL-32";
                    } else if (Reh < 390) {
                        steelGrade = "VL-36";
                    } else if (Reh < 460) {
                        steelGrade = "VL-40";
                    } else {
                        steelGrade = "VL-47";
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "steelGrade" }, new object[] { steelGrade });
            return predicateResult;
        }
#endif

        //--- Ship Rules ---

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool x_Rule(double xAP, double Lpp, double L, out double xR) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "xAP", "Lpp", "L"}, new object[] { xAP, Lpp, L});
            xR = 0.0;
            CommonFunctions_X_Rule_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    // Moves the origin forward by Lpp - L. For xAP = 50, Lpp = 200 and L = 195, xR
                    // = 45. fxL_to_distAP_OK applies the reverse shift.
                    xR = (xAP - (Lpp - L));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "xR" }, new object[] { xR });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool Deg2Rad(double angDeg, out double angRad) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "angDeg"}, new object[] { angDeg});
            angRad = 0.0;
            CommonFunctions_Deg2Rad_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    angRad = ((angDeg * Math.PI) / 180);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "angRad" }, new object[] { angRad });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool Rad2Deg(double angRad, out double angDeg) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "angRad"}, new object[] { angRad});
            angDeg = 0.0;
            CommonFunctions_Rad2Deg_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    angDeg = ((angRad * 180) / Math.PI);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "angDeg" }, new object[] { angDeg });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool GetLinYofX(double x1, double x2, double y1, double y2, double Xpos, out double YofX) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x1", "x2", "y1", "y2", "Xpos"}, new object[] { x1, x2, y1, y2, Xpos});
            YofX = 0.0;
            CommonFunctions_LinIntYofX_Executed = true;

	        try
            {
                // Resets the output before the main block, so a failure there still leaves a
                // defined 0.0.
                YofX = 0.0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    // No clamping, so an Xpos outside [x1, x2] extrapolates along the same line.
                    // When x1 == x2 the division yields infinity or NaN without throwing.
                    YofX = ((((Xpos - x1) * (y2 - y1)) / (x2 - x1)) + y1);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "YofX" }, new object[] { YofX });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool GetSplineYofX(double[] x, double[] y, double Xpos, out double YofX) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x", "y", "Xpos"}, new object[] { x, y, Xpos});
            YofX = 0.0;
            CommonFunctions_InterpolCubSpline_Executed = true;

	        try
            {
                YofX = 0.0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "YofX" }, new object[] { YofX });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool GetPrincipalStress(double SigX, double SigY, double TauXY, out double Sig1, out double Sig2, out double fi_deg) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "SigX", "SigY", "TauXY"}, new object[] { SigX, SigY, TauXY});
            Sig1 = 0.0;
            Sig2 = 0.0;
            fi_deg = 0.0;
            double temp = 0.0;
            CommonFunctions_PrincipalStress_Executed = true;

	        try
            {
                Sig1 = 0.0;
                Sig2 = 0.0;
                fi_deg = 0.0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    // temp is the Mohr circle radius and never negative, so Sig1 >= Sig2 always.
                    // For SigX = 100, SigY = 0 and TauXY = 0, Sig1 = 100, Sig2 = 0 and fi_deg = 0.
                    temp = (Math.Pow(((SigX - SigY) / 2), 2) + Math.Pow(TauXY, 2));
                    temp = Math.Sqrt(temp);
                    Sig1 = (((SigX + SigY) / 2) + temp);
                    Sig2 = (((SigX + SigY) / 2) - temp);
                    // Atan keeps fi_deg within (-90, 90). When TauXY is 0 and SigY is the larger
                    // stress, the ratio is 0/0, so fi_deg becomes NaN without reaching the catch.
                    temp = (TauXY / (Sig1 - SigY));
                    fi_deg = ((Math.Atan(temp) * 180) / Math.PI);
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "Sig1", "Sig2", "fi_deg" }, new object[] { Sig1, Sig2, fi_deg });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool GetParabYofX(ListDouble x, ListDouble y, double Xpos, out double YofX) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x", "y", "Xpos" }, new object[] { x, y, Xpos });
            YofX = 0.0;
            double temp1 = 0.0;
            double temp2 = 0.0;
            double temp3 = 0.0;
            double temp4 = 0.0;
            CommonFunctions_QuadraticInterpolation_Executed = true;

            try {
                YofX = 0.0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            // Only x[0..2] and y[0..2] are used, and this indexing lies outside any try block, so
            // both lists must hold at least three values. Repeated abscissae return false with
            // YofX left at 0.
            predicateResult = ((x[0] != x[1]) && (x[0] != x[2]) && (x[1] != x[2]));
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    // Fits y = temp1·x² + temp2·x + temp3 through the three points. For (0,0),
                    // (1,1) and (2,4), temp4 = 2, temp1 = 1, temp2 = 0 and temp3 = 0, giving YofX
                    // = Xpos².
                    temp4 = (x[2] - x[0]) / (x[1] - x[0]);
                    temp1 = (y[2] - y[1] * temp4 + y[0] * temp4 - y[0]) / (Math.Pow(x[2], 2) - Math.Pow(x[0], 2) - Math.Pow(x[1], 2) * temp4 + Math.Pow(x[0], 2) * temp4);
                    temp2 = ((y[1] - y[0]) + temp1 * (Math.Pow(x[0], 2) - Math.Pow(x[1], 2))) / (x[1] - x[0]);
                    temp3 = y[0] - temp1 * Math.Pow(x[0], 2) - temp2 * x[0];
                    YofX = temp1 * Math.Pow(Xpos, 2) + temp2 * Xpos + temp3;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool GetLineParams(double x1, double y1, double x2, double y2, out double K, out double C) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x1", "y1", "x2", "y2" }, new object[] { x1, y1, x2, y2 });
            K = 0.0;
            C = 0.0;
            CommonFunctions_LineParameters_Executed = true;

            // setting default value for output variables
            try {
                K = 0.0;
                C = 0.0;
            }
            catch (Exception e) { _PreActionExceptionLog(e); }

            predicateResult = true;
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    // Y = K * X + C
                    if (x1 == x2) {
                        // With a slope of 1e20, K and C stay finite for equal abscissae, and C
                        // becomes y1 - 1e20·x1.
                        K = 1.0E+020;
                        C = y1 - K * x1;
                    } else {
                        // For (1, 2) and (3, 6), K = 2 and C = 0.
                        K = (y2 - y1) / (x2 - x1);
                        C = y1 - K * x1;
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "K", "C" }, new object[] { K, C });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool fxL_to_distAP_OK(Ship shipHM, double fxl, out double dist_AP) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
    		if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "fxl"}, new object[] { shipHM, fxl});
            dist_AP = 0.0;
            CommonFunctions_FxL_To_DistAP_OK_Executed = true;

	        predicateResult = true;
            if (predicateResult)
            {
                if ( bool_huiTracking ) _TrueLog();
                try
                {
                    // fxl is clamped to [0, 1] first, so results lie between Lbp - L and Lbp. For
                    // fxl = 0.5, L = 195 and Lbp = 200, dist_AP = 97.5 + 5 = 102.5.
                    dist_AP = (((Math.Max(0, Math.Min(1.0, fxl))) * shipHM.MainDimensions.L) + (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L));
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult)
            {
                if ( bool_huiTracking ) _FalseLog();
                predicateResult = false;
            }
            if ( bool_huiTracking ) rts.ExitPredicate( new string[] { "dist_AP" }, new object[] { dist_AP });
            return predicateResult;
        }
#endif

        // --- General Functions Rules ---

        public bool RoundThicknessToHalfMM(double thickness, out double roundedThickness){
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "thickness"}, new object[] { thickness});
            roundedThickness = 0.0;
            CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed = true;

            predicateResult = true;
            if (predicateResult){
                if (bool_huiTracking) _TrueLog();
                try{
                    // Halves are rounded away from zero: 7.25 gives 14.5, then 15, then 7.5. The
                    // default rounding in RoundToHalfUnit would give 7.0 for the same input.
                    roundedThickness =  Math.Round( 2 * thickness,   MidpointRounding.AwayFromZero)  / 2 ;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult){
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate( new string[] { "roundedThickness" }, new object[] { roundedThickness });
            return predicateResult;
        }

        public bool CeilThicknessToHalfMM(double thickness, out double roundedThickness){
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "thickness"}, new object[] { thickness});
            roundedThickness = 0.0;
            CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed = true;

            predicateResult = true;
            if (predicateResult){
                if (bool_huiTracking) _TrueLog();
                try{
                    // Always rounds up to the next half: 7.01 gives 7.5, 7.5 is unchanged, and
                    // -7.2 gives -7.0, toward zero.
                    roundedThickness =  Math.Ceiling( 2 * thickness)  / 2 ;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult){
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate( new string[] { "roundedThickness" }, new object[] { roundedThickness });
            return predicateResult;
        }

        public bool RoundToHalfUnit(double value, out double roundedValue){
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "value"}, new object[] { value});
            roundedValue = 0.0;
            CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed = true;

            predicateResult = true;
            if (predicateResult){
                if (bool_huiTracking) _TrueLog();
                try{
                    // Uses the default midpoint rule, which rounds to even: 7.25 gives 14.5, then
                    // 14, then 7.0, and 7.75 gives 8.0. This is unlike RoundThicknessToHalfMM.
                    roundedValue =  Math.Round( 2 * value)  / 2 ;
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult){
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate( new string[] { "roundedValue" }, new object[] { roundedValue });
            return predicateResult;
        }

        // --- Superstructure Rules ---

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool t_net_min_superstructure_deck_OK(Ship shipHM, bool isExposedDeck, int tierNumber, out double t) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "isExposedDeck", "tierNumber"}, new object[] { shipHM, isExposedDeck, tierNumber});
            t = 0.0;
            double t_net_min_L_2 = 0.0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = true;

            // If L_2_minThk_OK fails, t stays 0.0 and false is returned. Its value is used only in
            // the exposed first-tier case.
            predicateResult = L_2_minThk_OK( shipHM.MainDimensions.L ,  out  t_net_min_L_2);

            if (predicateResult){
                if (bool_huiTracking) _TrueLog();
                try{
                    t =  4.5;
                    // The increment applies only when all three conditions hold. With 150 from
                    // L_2_minThk_OK, t = 4.5 + 1.5 = 6.0. Every other deck keeps 4.5.
                    if (isExposedDeck &&
                        (tierNumber == 1) &&
                        (shipHM.GeneralShipData.noDecksAbove07D == 1)) {
                        t =  4.5  +   0.01   *  t_net_min_L_2;
                    }
                }
                catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult){
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate( new string[] { "t" }, new object[] { t });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool t_net_min_superstructure_end_OK(Ship shipHM, int tierNumber, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead, out double t) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "tierNumber", "level1Pos", "isProtectedFrontBulkhead"}, new object[] { shipHM, tierNumber, level1Pos, isProtectedFrontBulkhead});
            t = 0.0;
            double t_net_min_L_2 = 0.0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = true;

            predicateResult = L_2_minThk_OK( shipHM.MainDimensions.L ,  out  t_net_min_L_2);

            if (predicateResult){
                if (bool_huiTracking) _TrueLog();
                try{
                    // Tier 0 and negative tiers take the first-tier value. Tiers 2 and 3 use a
                    // base 1 lower, and tier 4 and above get a flat 4.0 that ignores length. With
                    // 150 from L_2_minThk_OK, tiers give 5.5, 4.5 and 4.0.
                    if (tierNumber <= 1) {
                        t =  4  +   0.01   *  t_net_min_L_2;
                    } else if (tierNumber < 4) {
                        t =  3  +   0.01   *  t_net_min_L_2;
                    } else {
                        t = 4.0;
                    }
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            }
            else if (!predicateResult){
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking) rts.ExitPredicate( new string[] { "t" }, new object[] { t });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool Dll_OK(Ship shipHM, out double Dll) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            Dll = 0.0;
            HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = true;

            // A Dll of zero is accepted. A negative value returns false with Dll left at 0.0.
            predicateResult = (shipHM.MainDimensions.Dll >= 0.0);
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    Dll = (shipHM.MainDimensions.Dll);
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "Dll" }, new object[] { Dll });
            return predicateResult;
        }
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool t_net_min_superstructure(double p, double b, double alpha_p, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double Ca, out double t) {
            bool predicateResult = false;
            bool bool_exhaustiveEvaluation = ( ( rts != null ) && rts.ExhaustiveEvaluation );
            bool bool_huiTracking = ( ( rts != null ) && ( rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Hui ) );
            if (bool_huiTracking)
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "p", "b", "alpha_p", "steelType", "ReH", "tensileRm", "materialName", "Ca" }, new object[] { p, b, alpha_p, steelType, ReH, tensileRm, materialName, Ca });
            t = 0.0;
            double c_rp_temp = 0.0;
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = true;

            // If c_rp_OK fails, t stays 0.0 and the thickness formula is skipped.
            predicateResult = c_rp_OK(out c_rp_temp);
            if (predicateResult) {
                if (bool_huiTracking) _TrueLog();
                try {
                    // Math.Abs makes inward and outward pressure give the same thickness. For
                    // alpha_p = 1, b = 700 and a root argument of 0.01, t = 0.0158 · 700 · 0.1 =
                    // 1.106. Zero Ca or ReH gives infinity rather than throwing.
                    t = 0.0158 * alpha_p * b * Math.Sqrt((c_rp_temp * Math.Abs(p)) / (Ca * ReH));
                } catch (Exception e) { _TrueActionExceptionLog(e); }
            } else if (!predicateResult) {
                if (bool_huiTracking) _FalseLog();
                predicateResult = false;
            }
            if (bool_huiTracking)
                rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            return predicateResult;
        }
#endif
    }
}
