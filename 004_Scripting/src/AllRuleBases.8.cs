using System;
using GALDALOR.BRIX.Rules.Runtime;
using Allegro.Core;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;  // PrCrossSection
using GALDALOR.Nauticus.Hull.Model;  // Ship

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Allowable shear stress for aluminium, applied only to welded members. It returns false
        /// when isWelded is false, and tau then stays 0. Example: f1 = 1 gives tau = 175 / sqrt(3),
        /// about 101.0.
        /// </summary>
        public bool Allowable_hgshear_Alu_Pt3_Ch3_Sc4_313_OK(double f1, bool isWelded, out double tau)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            // Tracing runs only at the Development service level. rts may be null, so every use of
            // rts is guarded by this flag or by a null check.
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "f1", "isWelded" },
                    new object[] { f1, isWelded }
                );
            }

            tau = 0;
            // The executed flag is set before the outcome is known, so it records that the rule
            // was evaluated even when it returns false.
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Alu_Pt3_Ch3_Sc4_313_OK_Executed = true;
            result = isWelded;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Dividing by sqrt(3) turns the 175 reference value into a shear value, and f1
                    // scales it linearly.
                    tau = 175 * f1 / Math.Sqrt(3);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
                if (!result)
                {
                    if (debug) _FalseLog();
                }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "tau" },
                    new object[] { tau }
                 );
            }
            return result;
        }
        /// <summary>
        /// Design vertical bending moment for twin-hull craft. It returns false unless there are
        /// exactly two hulls and the acceleration, Table 1 factor and speed-length checks all
        /// succeed. The &amp;&amp; chain stops at the first false, so the out values of the later
        /// checks keep their defaults.
        /// </summary>
        public bool MB_twin_vertical_Pt3_Ch1_Sc4_221_223_OK(Ship shipHM, out double Ms)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            Ms = 0;
            double L = 0;
            double g = 0;
            double T = 0;
            double Bdist = 0;
            double acg_MB = 0;
            double disv = 0;
            double s = 0;
            double q = 0;
            double M_s2 = 0;
            double z_neutral = 0;
            double Fy = 0;
            double Nhulls = 0;
            double M_s3 = 0;
            double M_SW = 0;
            double Vovsqrtl = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Vertical_Pt3_Ch1_Sc4_221_223_OK_Executed = true;

            try
            {
                L = shipHM.MainDimensions.L;
                T = shipHM.MainDimensions.T;
                Bdist = shipHM.GeneralShipData.Bdist;
                disv = shipHM.MainDimensions.DisplacementHSLC;
                z_neutral = shipHM.GeneralShipData.ZNeutral;
                Fy = shipHM.GeneralShipData.Fy;
                g = 9.81;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // The hull count is checked first, so the acceleration and factor rules are not
            // evaluated for other hull counts.
            result = Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2 &&
                acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg_MB) &&
                Table1_Factors_s_q_Pt3_Ch1_Sc4_221_OK(shipHM, out s, out q) &&
                VoverSqrtL(shipHM, out Vovsqrtl);

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Fast, short craft (V/sqrt(L) at least 3 and L under 50) use the
                    // acceleration-based moment. All others use the still-water moment, and
                    // MB_twin_SW returns false for L under 50. So a slow craft under 50 m leaves
                    // Ms at 0 here, unless the SWATH rule below applies.
                    if (Vovsqrtl >= 3 && L < 50)
                    {
                        if (Table1_Factors_s_q_Pt3_Ch1_Sc4_221_OK(shipHM, out s, out q))
                        {
                            // Example: disv = 100, acg = 9.81, Bdist = 8 and s = 4 give Ms = 100 *
                            // 9.81 * 8 / 4 = 1962.
                            Ms = disv * acg_MB * Bdist / s;
                        }
                    }
                    else
                        if (MB_twin_SW_Pt3_Ch1_Sc4_225_OK(shipHM, out M_SW))
                        {
                            // This scales the still-water moment by the vertical acceleration in
                            // g. With acg = g the moment doubles.
                            M_s2 = M_SW * (1 + acg_MB / g);
                            // This adds the transverse force Fy acting over the lever from half
                            // draught up to the neutral axis.
                            M_s3 = M_SW + Fy * (z_neutral - 0.5 * T);
                            // The larger of the two still-water based moments governs.
                            Ms = Math.Max(M_s2, M_s3);
                        }
                    // The SWATH moment applies only to Catamaran_SWATH hulls and can only raise
                    // Ms, never lower it. For other hull types the rule returns false and Ms is
                    // unchanged.
                    if (MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK(shipHM, out double Msw))
                        Ms = Math.Max(Msw, Ms);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
                if (!result)
                {
                    if (debug) _FalseLog();
                }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "Ms" },
                    new object[] { Ms }
                 );
            }
            return result;
        }
        /// <summary>
        /// Table 1 factors s and q, chosen by service code. This rule always returns true.
        /// </summary>
        public bool Table1_Factors_s_q_Pt3_Ch1_Sc4_221_OK(Ship shipHM, out double s, out double q)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            s = 0;
            q = 0;
            RUNAVRestrictedServiceTypes serType = RUNAVRestrictedServiceTypes.Undefined;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Table1_Factors_S_Q_Pt3_Ch1_Sc4_221_OK_Executed = true;

            try
            {
                serType = shipHM.ApplicableRules.RUNAVServiceCode;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = true;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // This default (s = 4, q = 3) applies to any service code not listed below,
                    // including Undefined. It also applies when reading the code failed, because
                    // serType then stays Undefined.
                    s = 4;
                    q = 3;
                    if (serType == RUNAVRestrictedServiceTypes.UnRestr_100)
                    {
                        s = 5.5;
                        q = 4;
                    }
                    else
                    if (serType == RUNAVRestrictedServiceTypes.UnRestr_150)
                    {
                        s = 6.5;
                        q = 5;
                    }
                    else
                    if (serType == RUNAVRestrictedServiceTypes.UnRestr_200)
                    {
                        s = 7.5;
                        q = 5.5;
                    }
                    else
                    if (serType == RUNAVRestrictedServiceTypes.UnRestr_300 ||
                        serType == RUNAVRestrictedServiceTypes.RestPatrolS ||
                        serType == RUNAVRestrictedServiceTypes.RestPatrolM)
                    {
                        s = 8;
                        q = 6;
                    }
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "s", "q" },
                    new object[] { s, q }
                 );
            }
            return result;
        }
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.cs.cs)
        /// <summary>
        /// Still-water bending moment for twin hulls. It returns false unless there are two hulls
        /// and L is at least 50.
        /// </summary>
        public bool MB_twin_SW_Pt3_Ch1_Sc4_225_OK(Ship shipHM, out double Ms0)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            Ms0 = 0;
            double L = 0;
            double disv = 0;
            double bhalf = 0;
            double B = 0;
            double Nhulls = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SW_Pt3_Ch1_Sc4_225_OK_Executed = true;

            try
            {
                L = shipHM.MainDimensions.L;
                B = shipHM.MainDimensions.B;
                // bhalf is half the distance Bdist, used as the lever of each hull's weight.
                bhalf = 0.5 * shipHM.GeneralShipData.Bdist;
                disv = shipHM.MainDimensions.DisplacementHSLC;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }
        
            result = Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2 && L >= 50;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    ////WL-SW: Still water moments for surface craft using unified algorithm
                    Ms0 = 4.91 * disv * (bhalf - 0.4 * Math.Pow(B, 0.88));

                   }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "Ms0" },
                    new object[] { Ms0 }
                 );
            }
            return result;
        }
        /// <summary>
        /// Design shear force between the twin hulls, S = disv * acg / q. It returns false for
        /// anything but two hulls.
        /// </summary>
        public bool Q_twin_S_Pt3_Ch1_Sc4_223_OK(Ship shipHM, out double S)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            S = 0;
            double disv = 0;
            double s = 0;
            double q = 0;
            double acg_MB = 0;
            double Nhulls = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Twin_S_Pt3_Ch1_Sc4_223_OK_Executed = true;

            try
            {
                disv = shipHM.MainDimensions.DisplacementHSLC;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // The acceleration and Table 1 factor are evaluated before the hull count here, so
            // they run, and are traced, even for other hull counts.
            result = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg_MB) && Table1_Factors_s_q_Pt3_Ch1_Sc4_221_OK(shipHM, out s, out q) &&
                Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2;
                
            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Example: disv = 100, acg = 9.81 and q = 3 give S = 327.
                    S = disv * acg_MB / q;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "S" },
                    new object[] { S }
                 );
            }
            return result;
        }
        /// <summary>
        /// Pitch connecting moment for twin hulls, Mp = disv * acg * L / 8. It returns false for
        /// anything but two hulls.
        /// </summary>
        public bool MB_twin_Pitch_Pt3_Ch1_Sc4_231_OK(Ship shipHM, out double Mp)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            Mp = 0;
            double disv = 0;
            double MbTw = 0;
            double L = 0;
            double Nhulls = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Pitch_Pt3_Ch1_Sc4_231_OK_Executed = true;

            try
            {
                disv = shipHM.MainDimensions.DisplacementHSLC;
                L = shipHM.MainDimensions.L;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out MbTw) 
                && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Example: disv = 100, acg = 9.81 and L = 40 give Mp = 4905.
                    Mp = (disv * MbTw * L) / 8;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "Mp" },
                    new object[] { Mp }
                 );
            }
            return result;
        }
        /// <summary>
        /// Torsional moment for twin hulls, Mt = disv * acg * Bdist / 4. It returns false for
        /// anything but two hulls.
        /// </summary>
        public bool MB_twin_torsional_Pt3_Ch1_Sc4_241_OK(Ship shipHM, out double Mt)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            Mt = 0;
            double disv = 0;
            double MbTw = 0;
            double Bdist = 0;
            double Nhulls = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Torsional_Pt3_Ch1_Sc4_241_OK_Executed = true;

            try
            {
                disv = shipHM.MainDimensions.DisplacementHSLC;
                Bdist = shipHM.GeneralShipData.Bdist;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out MbTw) &&
                Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Example: disv = 100, acg = 9.81 and Bdist = 8 give Mt = 1962.
                    Mt = disv * MbTw * Bdist / 4;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "Mt" },
                    new object[] { Mt }
                 );
            }
            return result;
        }
        /// <summary>
        /// Still-water moment for twin SWATH hulls. It returns false unless there are two hulls and
        /// the hull type is Catamaran_SWATH.
        /// </summary>
        public bool MB_twin_SWATH_Pt3_Ch1_Sc4_222_OK(Ship shipHM, out double Ms)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            Ms = 0;
            double T = 0;
            double B = 0;
            double Nhulls = 0;
            double disv = 0;
            double ZWet = 0;
            double Blat = 0;
            double Alat = 0;
            double longitud_coef = 0;
            double depth_coef = 0;
            RUNAVHullTypeEnums hulltype = RUNAVHullTypeEnums.Undefined;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SWATH_Pt3_Ch1_Sc4_222_OK_Executed = true;

            try
            {
                T = shipHM.MainDimensions.T;
                B = shipHM.MainDimensions.B;
                Alat = shipHM.GeneralShipData.Alat;
                disv = shipHM.MainDimensions.DisplacementHSLC;
                hulltype = shipHM.ApplicableRules.RUNAV_HullType;
                ZWet = shipHM.GeneralShipData.ZWet;
                // depth_coef falls from 1.55 at zero displacement toward 0.8 as disv grows,
                // because tanh tends to 1.
                depth_coef = 1.55 - 0.75 * Math.Tanh(disv / 11000);
                // The coefficients are computed inside the read block, so a failed read leaves
                // them at 0. Double division does not throw, so a zero T or disv gives infinity or
                // NaN here instead of reaching the catch.
                longitud_coef = (0.137 * Alat) / (T * Math.Pow(disv, (1.0 / 3.0)));
                // Blat lies between -2.99 and 2.99 and is zero when longitud_coef equals 0.725.
                Blat = 2.99 * Math.Tanh(longitud_coef - 0.725);
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls) && Nhulls == 2 &&
                hulltype == RUNAVHullTypeEnums.Catamaran_SWATH;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // The lever runs from half draught up to ZWet. Ms changes sign when ZWet is
                    // below 0.5 * T or when Blat is negative.
                    Ms = 0.9 * T * (Math.Pow(disv, (1.0/3.0))) * depth_coef * Blat * (ZWet - 0.5 * T);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "Ms" },
                    new object[] { Ms }
                 );
            }
            return result;
        }
#endif
        /// <summary>
        /// Vertical acceleration at the centre of gravity in three speed regimes, chosen by
        /// V/sqrt(L): at least 10.86, at least 3, and below 3.
        /// </summary>
        public bool acgi_Pt3_Ch1_Sc3_221_OK(Ship shipHM, PrCrossSection prCrossSection, double kh, double VoverL, double Hs, out double acgi)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "prCrossSection", "kh", "VoverL", "Hs" },
                    new object[] { shipHM, prCrossSection, kh, VoverL, Hs }
                );
            }

            acgi = 0;
            double L = 0;
            double T = 0;
            double V = 0;
            double Bpw = 0;
            double cf = 0;
            double g = 0;
            double Fn = 0;
            double Psi = 0;
            double disv = 0;
            double Nhulls = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Acgi_Pt3_Ch1_Sc3_221_OK_Executed = true;

            try
            {
                L = shipHM.MainDimensions.L;
                T = shipHM.MainDimensions.T;
                V = shipHM.GeneralShipData.V;
                Bpw = shipHM.MainDimensions.Bwl2;
                Psi = shipHM.GeneralShipData.DeadriseAngle;
                disv = shipHM.MainDimensions.DisplacementHSLC;
                g = 9.81;
                // 0.5144 converts knots to m/s. Fn is the volumetric Froude number based on
                // disv^(1/3).
                Fn = (0.5144 * V) / (Math.Pow(g * Math.Pow(disv, (1.0 / 3.0)), 0.5));
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

        result = VoverSqrtL(shipHM, out VoverL) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out Nhulls);

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // cf drops linearly with V/sqrt(L) and reaches its floor of 0.5 once V/sqrt(L)
                    // is about 21.74 (1 / 0.046).
                    cf = Math.Max(1.5 - 0.046 * VoverL, 0.5);
                    // Only this top regime multiplies by the number of hulls. The middle regime
                    // uses the hull-type factor kh instead.
                    if (VoverL >= 10.86)
                        acgi = 8.38 * g * cf / Math.Pow((L / Math.Pow(disv, (1.0 / 3.0))), 0.35) * (Hs / Bpw + 0.084) * (50 - Psi) * L
                            * Nhulls * Fn * V * Math.Pow(L, 0.5) * Bpw * Bpw / (1000 * disv);
                    else
                        if (VoverL >= 3)
                        acgi = kh * g / 1650 * (Hs / Bpw + 0.084) * (50 - Psi) * Math.Pow(VoverL, 2) * Bpw * Bpw / disv;
                    else
                        acgi = 6.0 * (Hs / L) * (0.85 + 0.35 * VoverL) * g;

                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
                if (!result)
                {
                    if (debug) _FalseLog();
                }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "acgi" },
                    new object[] { acgi }
                 );
            }
            return result;
        }
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.cs.cs)
        /// <summary>
        /// Hull-type factor kh from Table 3. This rule always returns true.
        /// </summary>
        public bool Hulltype_Pt3_Ch1_Sc3_221Table3_OK(Ship shipHM, out double kh)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            kh = 0;
            RUNAVHullTypeEnums ves_type = RUNAVHullTypeEnums.Undefined;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Hulltype_Pt3_Ch1_Sc3_221Table3_OK_Executed = true;

            try
            {
                ves_type = shipHM.ApplicableRules.RUNAV_HullType;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

        result = true;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // kh = 1.0 is the default for any hull type not listed, including Undefined or
                    // a failed read.
                    kh = 1.0;
                    if (ves_type == RUNAVHullTypeEnums.Mono_Tri)
                        kh = 0.9;
                    else
                    if (ves_type == RUNAVHullTypeEnums.Cat_Mono || ves_type == RUNAVHullTypeEnums.Cat_Cat)
                        kh = 0.8;
                    else
                    if (ves_type == RUNAVHullTypeEnums.Cat_Tri || ves_type == RUNAVHullTypeEnums.Catamaran_SWATH)
                        kh = 0.7;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
                if (!result)
                {
                    if (debug) _FalseLog();
                }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "kh" },
                    new object[] { kh }
                 );
            }
            return result;
        }
        /// <summary>
        /// Design acceleration at the centre of gravity. It is the largest of the computed value,
        /// the given design acceleration and a floor, and it is capped at 6 g.
        /// </summary>
        public bool acg_Pt3_Ch1_Sc3_221_OK(Ship shipHM, out double acg)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            acg = 0;
            double cRUNAV = 0;
            double cRW = 0;
            double acg1 = 0;
            double f_v = 0;
            double VoverL = 0;
            double g = 0;
            RUNAVRestrictedServiceTypes servicerestriction = RUNAVRestrictedServiceTypes.Undefined;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Acg_Pt3_Ch1_Sc3_221_OK_Executed = true;

            try
            {   
                g = 9.81;
                f_v = shipHM.GeneralShipData.DesignAcceleration;
                servicerestriction = shipHM.ApplicableRules.RUNAVServiceCode;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = cRUNAV_Pt3_Ch1_Sc3_221_OK(shipHM, out cRUNAV) && cRW_Pt3_Ch1_Sc3_221_OK(shipHM, out cRW) &&
                VoverSqrtL(shipHM, out VoverL);

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // Example: cRUNAV = 0.24, cRW = 1 and V/sqrt(L) = 5 give 0.24 * 5 * 9.81,
                    // about 11.77. That is above the 1 g floor, so acg is 11.77 unless f_v is
                    // larger.
                    acg1 = cRUNAV * cRW * VoverL * g;
                    // Restricted patrol service uses a floor of 0.5 g, and every other service
                    // code uses 1 g.
                    if (servicerestriction == RUNAVRestrictedServiceTypes.RestPatrolS ||
                        servicerestriction == RUNAVRestrictedServiceTypes.RestPatrolM) 
                        acg = Math.Max(Math.Max(acg1, f_v), 0.5 * g);
                    else
                        acg = Math.Max(Math.Max(acg1, f_v), 1.0 * g);

                   // The cap is applied after the floor, so 6 g is the upper bound even when f_v
                   // is larger.
                   if (acg > 6 * g)
                        acg = 6 * g;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "acg" },
                    new object[] { acg }
                 );
            }
            return result;
        }
#endif
        /// <summary>
        /// Rule factor c. It is 0.36 for patrol notations and 0.24 otherwise. This rule always
        /// returns true.
        /// </summary>
        public bool cRUNAV_Pt3_Ch1_Sc3_221_OK(Ship shipHM, out double cRUNAV)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            cRUNAV = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_CRUNAV_Pt3_Ch1_Sc3_221_OK_Executed = true;

            result = true;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // The default is set before the flags are read, so an exception while reading
                    // them leaves 0.24.
                    cRUNAV = 0.24;
                    if (shipHM.ApplicableRules.IsPatrolM ||
                        shipHM.ApplicableRules.IsPatrolS)
                        cRUNAV = 0.36;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
                if (!result)
                {
                    if (debug) _FalseLog();
                }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "cRUNAV" },
                    new object[] { cRUNAV }
                 );
            }
            return result;
        }
#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.cs.cs)
        /// <summary>
        /// Service-area factor cRW. It falls as the unrestricted range grows and defaults to 1 for
        /// unlisted codes. This rule always returns true.
        /// </summary>
        public bool cRW_Pt3_Ch1_Sc3_221_OK(Ship shipHM, out double cRW)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            cRW = 0;
            RUNAVRestrictedServiceTypes serType = RUNAVRestrictedServiceTypes.Undefined;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_CRW_Pt3_Ch1_Sc3_221_OK_Executed = true;

            try
            {
                serType = shipHM.ApplicableRules.RUNAVServiceCode;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = true;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    cRW = 1;
                    if (serType == RUNAVRestrictedServiceTypes.UnRestr_100)
                    {
                        cRW = 0.90;
                    }
                    else
                        if (serType == RUNAVRestrictedServiceTypes.UnRestr_150)
                    {
                        cRW = 0.75;
                    }
                    else
                        if (serType == RUNAVRestrictedServiceTypes.UnRestr_200)
                    {
                        cRW = 0.66;
                    }
                    else
                        if (serType == RUNAVRestrictedServiceTypes.UnRestr_300)
                    {
                        cRW = 0.6;
                    }
                    else
                if (serType == RUNAVRestrictedServiceTypes.RestPatrolS)
                    {
                        // With cRW = 0 for patrol service, acg1 becomes 0 in the acceleration
                        // rule. acg then comes only from the design acceleration f_v or the 0.5 g
                        // floor.
                        cRW = 0;
                    }
                    else
                        if (serType == RUNAVRestrictedServiceTypes.RestPatrolM)
                    {
                        cRW = 0;
                    }
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "cRW" },
                    new object[] { cRW }
                 );
            }
            return result;
        }
        /// <summary>
        /// Vertical acceleration at position xR, av = kv * acg. It returns false if the
        /// acceleration rule fails.
        /// </summary>
        public bool av_Pt3_Ch1_Sc3_222_OK(Ship shipHM, double xR, out double av)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "xR" },
                    new object[] { shipHM, xR }
                );
            }

            av = 0;
            double kv = 0;
            double acg = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Av_Pt3_Ch1_Sc3_222_OK_Executed = true;

            result = kv_Pt3_Ch1_Sc3_222_OK(shipHM, xR, out kv) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg);

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    av = kv * acg;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "av" },
                    new object[] { av }
                 );
            }
            return result;
        }
        /// <summary>
        /// Longitudinal distribution factor kv. It is 1 up to midlength and rises linearly to 2 at
        /// xR = L. This rule always returns true.
        /// </summary>
        public bool kv_Pt3_Ch1_Sc3_222_OK(Ship shipHM, double xR, out double kv)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "xR" },
                    new object[] { shipHM, xR }
                );
            }

            kv = 0;
            double L = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kv_Pt3_Ch1_Sc3_222_OK_Executed = true;

            try
            {
                // kv is set before L is read, so a failed read leaves kv = 1. With L = 0, double
                // division gives infinity for positive xR, and kv follows.
                kv = 1.0;
                L = shipHM.MainDimensions.L;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = true;

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    if ((xR / L) > 0.5)
                    {
                        // Example: xR / L = 0.75 gives kv = 1.5.
                        kv = 2 * (xR / L);
                    }
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "kv" },
                    new object[] { kv }
                 );
            }
            return result;
        }
        /// <summary>
        /// Lateral acceleration ali. It is the larger of acg / 6 and 0.25 g, so it never falls
        /// below about 2.45.
        /// </summary>
        public bool ali_Pt3_Ch1_Sc3_231_OK(Ship shipHM, out double ali)
        {
            bool result = false;

            if (rts != null)
                _ = rts.ExhaustiveEvaluation;

            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development;
            if (debug)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM" },
                    new object[] { shipHM }
                );
            }

            ali = 0;
            double acg_MB = 0;
            double g = 0;

            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ali_Pt3_Ch1_Sc3_231_OK_Executed = true;

            try
            {
                g = 9.81;
            }
            catch (Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg_MB);

            if (result)
            {
                if (debug) _TrueLog();

                try
                {
                    // The two terms are equal at acg = 1.5 g (about 14.7). Above that, acg / 6
                    // governs.
                    ali = Math.Max(acg_MB / 6.0, 0.25 * g);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else
            {
                if (!result)
                {
                    if (debug) _FalseLog();
                }
            }

            if (debug)
            {
                rts.ExitPredicate(
                    new String[] { "ali" },
                    new object[] { ali }
                 );
            }
            return result;
        }
#endif
    }
}
