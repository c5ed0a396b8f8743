/*
 * Computes minimum wall thicknesses and dished-end shape factors (beta) for tank shells and dished
 * ends from geometry, pressure and stress inputs. Two methods pass their inputs to dynamic rule
 * objects reached through RuleClient and read tmin back; when RuleClient is null they post a red
 * flow message and return false. Three beta methods refine a thickness guess that starts at 100
 * until two successive values differ by less than 0.1. The graph method instead interpolates beta
 * from tabulated curves, and EndRadiusPoint is plain geometry with no messages. Outputs are zeroed
 * first, so most false returns leave them at 0; the graph method's low-ratio case leaves 999.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        /// <summary>
        /// The result comes entirely from the rule object: the five inputs are set on it and tmin
        /// is read back. Units follow the inline notes, with D0 in m and sigma_t in N/mm^2.
        /// </summary>
        public static bool SphericalShellsTmin_OK(double pc, double D0, double sigma_t, double v, double c, out double tmin)
        {
            tmin = 0;

            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Minimum thicknes of spherical inner shell could not be calculated", Brushes.Red);
                return false;
            }

            // Members are bound at run time through dynamic, so a misspelled property name fails
            // only when this line runs, not at compile time.
            dynamic rules = RuleClient.Rules.SphericalShellsTmin;
            rules.pc = pc;
            rules.D0 = D0; //m
            rules.sigma_t = sigma_t; //N/mm^2
            rules.v = v;
            rules.c = c;

            tmin = rules.tmin;

            return true;
        }

        /// <summary>
        /// Only Da and c go to the rule object. The base thickness it returns then gets a floor
        /// that depends on MaterialType.
        /// </summary>
        public static bool ShellsAndDishedEndsTmin_OK(int MaterialType, double Da, double c, out double tmin)
        {
            tmin = 0;

            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Minimum thicknes of cylindrical inner shell or dished end could not be calculated", Brushes.Red);
                return false;
            }

            dynamic rules = RuleClient.Rules.ShellsAndDishedEndsTmin;
            rules.Da = Da;
            rules.c = c;

            double t = rules.tmin;

            // Example with t = 4.2: type 1 gives max(5, 5.2) = 5.2, type 2 gives 4.2 and type 3
            // gives 7.
            if (MaterialType == 1)
            {
                tmin = Math.Max(5, t + 1);
            }
            else if (MaterialType == 2)
            {
                tmin = Math.Max(3, t);
            }
            else if (MaterialType == 3)
            {
                tmin = Math.Max(7, t);
            }
            else
            {
                // Any other material type returns false with tmin 0 and posts no message, unlike
                // the null-client path.
                return false;
            }

            return true;
        }

        /// <param name="rcyl">R (mm), Half-diameter of Tank</param>
        public static void EndRadiusPoint(int TankEndShape, double rcyl, double kr, double sr, out double px, out double py)
        {
            // Outputs stay (0, 0) unless the shape code is above 1, kr and sr are positive, and sr
            // exceeds both rcyl and kr, which keeps the divisor sr - kr positive.
            px = 0;
            py = 0;

            if (TankEndShape > 1 && sr > 0 && kr > 0 && sr > rcyl && sr > kr)
            {
                // b is a leg of a right triangle with hypotenuse sr - kr and other leg rcyl - kr.
                // Scaling that triangle by sr/(sr - kr) gives c and e. Example: rcyl 1000, kr 100,
                // sr 1600 gives b = sqrt(1500² - 900²) = 1200, c = 1280, e = 960, px = 80, py =
                // 40.
                double b = Math.Sqrt(Math.Pow(sr - kr, 2) - Math.Pow(rcyl - kr, 2));
                double c = sr * b / (sr - kr);
                double e = (rcyl - kr) * c / b;

                px = c - b;
                py = rcyl - e;
            }
        }


        /// <summary>
        /// Calculates beta for the minimum thickness of dished ends,
        /// iterating on the wall thickness until it converges
        /// </summary>
        public static bool DishedEndsBeta_EN13445_OK(double R, double r,double Di, double pc,
            double Sigma_perm, out double beta)
        {
            beta = 0;


            // R and Di are used as divisors below, so non-positive values stop here with a message
            // and beta 0.
            if(R<=0 || Di<=0)
            {
                FlowMessages.Instance.Add("beta for minimum thickness of dished ends could not be calculated", Brushes.Red);
                return false;
            }
            double R_di, r_di, DDi;
            double zeta_2, zeta_1, beta_new;
            // Inputs arrive in mm and are divided by 1000 here. The formulas below multiply by
            // 1000 again where they need mm.
            R_di = R / 1000.0; //R param of dished end in meters
            DDi = Di / 1000.0; //Di param nominal diameter of welded spherical cap in meters
            r_di = r / 1000.0; //r param of dished end in meters
            double t_comp = 100.0; // dummy thickness to start loop
            beta_new = 0.0;
            do
            {
                double t_prev = t_comp;
                // w is thickness over crown radius, capped at 0.04. Example: t_comp 100 with R
                // 2000 mm gives 100 / 2 / 1000 = 0.05, which is capped to 0.04.
                double w = Math.Min(t_comp / R_di / 1000.0, 0.04);
                // Because of the cap, 1/w is at least 25, so lvar15 is at least about 1.398.
                double lvar15 = Math.Log10(1 / w);
                double lvar14 = r_di / DDi;
                double lvar16 = 1.006 - 1 / (6.2 + Math.Pow(90 * w, 4));

                // zeta_1 and zeta_2 are cubic fits in lvar15, both scaled by lvar16, which also
                // depends on w.
                zeta_1 = lvar16 * (-0.3635 * Math.Pow(lvar15, 3) + 2.2124 * Math.Pow(lvar15, 2) - 3.2937 * lvar15 + 1.8873);
                zeta_2 = lvar16 * (-0.1833 * Math.Pow(lvar15, 3) + 1.0383 * Math.Pow(lvar15, 2) - 1.2943 * lvar15 + 0.837);
                // zeta_3 comes from a quadratic in w and is never below 0.5.
                double zeta_3 = Math.Max(0.95 * (0.56 - 1.94 * w - 82.5 * Math.Pow(w, 2)), 0.5);

                // An exact r/Di of 0.06, 0.10 or 0.20 selects one curve directly. Any value
                // strictly between these is interpolated linearly between the two neighbouring
                // curves.
                if (lvar14 == 0.06)
                    beta_new = zeta_1;
                else if (lvar14 == 0.10)
                    beta_new = zeta_2;
                else if (lvar14 == 0.20)
                    beta_new = zeta_3;
                else if (lvar14 > 0.06 && lvar14 < 0.1) // r/Di between 0.06 and 0.1
                {
                    // The factor 25 equals 1/0.04, which makes the weights sum to one. At r/Di =
                    // 0.08 this gives 25 × (0.02·zeta_1 + 0.02·zeta_2), an even mix of both
                    // curves.
                    beta_new = 25.0 * ((0.1 - lvar14) * zeta_1 + (lvar14 - 0.06) * zeta_2);
                }
                else if (lvar14 > 0.10 && lvar14 < 0.2)
                {
                    // The factor 10 equals 1/0.1. At r/Di = 0.15 beta is half zeta_2 plus half
                    // zeta_3.
                    beta_new = 10.0 * ((0.2 - lvar14) * zeta_2 + (lvar14 - 0.1) * zeta_3);
                }
                else
                {
                    // An r/Di below 0.06 or above 0.2 sets beta to 999. The method still returns
                    // true, so callers must inspect the value itself.
                    beta_new = 999;
                }

                // Each new thickness in mm is computed from the current beta, pc, the crown and
                // diameter terms converted back to mm, and Sigma_perm. That thickness feeds w on
                // the next pass.
                t_comp = ((beta_new / 10) * pc * (0.75 * R_di * 1000.0 + 0.2 * DDi * 1000.0) / Sigma_perm);
                // A change of less than 0.1 ends the loop. The while condition below can also end
                // it before this test is met.
                if (Math.Abs(t_prev - t_comp) < 0.1)
                {
                    break;
                }
            }
            while (t_comp >= 0.001 * (DDi + 2 * t_comp));
            // ^ Calculate the thickness t and beta

            beta = beta_new;

            // True is returned whichever exit the loop took.
            return true;
        }

        /// <summary>
        /// Beta and thickness are solved together by fixed-point iteration. The log of t/(Di + 2t)
        /// feeds a cubic fit for beta, and beta feeds the thickness formula. Unlike the method
        /// above, this one also returns the final thickness as tmin.
        /// </summary>
        public static bool DishedEndsBeta_Korbbogen_OK(double Di, double pc, 
            double Sigma_perm, double nu, out double beta, out double tmin)
        {
            beta = 0;
            tmin = 0;

            if (Di <= 0)
            {
                FlowMessages.Instance.Add("beta for minimum thickness of dished ends could not be calculated", Brushes.Red);
                return false;
            }

            double DDi, zeta_new, t_comp;

            DDi = Di / 1000.0; // Di param nominal diameter of welded spherical cap in meters
            t_comp = 100; // dummy thickness to start loop
            zeta_new = 0;

            bool bFlag = true;
            while (bFlag)
            {
                double t_prev = t_comp;
                // Di goes to m and back to mm, so the ratio is thickness over Di + 2t, both in mm.
                // Example: t 100 and Di 2000 give ln(100/2200) ≈ -3.091.
                double log_var = Math.Log(t_comp / (DDi * 1000.0 + 2 * t_comp));
                zeta_new = 1.6582827 - 0.14265696 * log_var - 0.07956602 * Math.Pow(log_var, 2) - 0.013374744 * Math.Pow(log_var, 3);
                // The denominator 40·Sigma_perm·nu − 2·pc·zeta gets smaller as pc or beta grows,
                // which raises the thickness.
                t_comp = DDi * 1000.0 * pc * zeta_new / (40 * Sigma_perm *nu - 2 * pc * zeta_new);

                // bFlag is never cleared, so this convergence test is the loop's only exit.
                if (Math.Abs(t_prev - t_comp) < 0.1)
                {  
                    break;
                }
            }
            
            // Calculate the thickness t and beta
            beta = zeta_new; //Beta
            tmin = t_comp; //Minimum thickness provided by the program.
            return true;
        }

        /// <summary>
        /// The iteration matches the Korbbogen method above, with the same inputs, units and 0.1
        /// exit test. Only the beta fit differs: it is a quartic in the log ratio instead of a
        /// cubic.
        /// </summary>
        public static bool DishedEndsBeta_Kloepper_OK(double Di, double pc,
            double Sigma_perm, double nu, out double beta, out double tmin)
        {
            beta = 0;
            tmin = 0;

            if (Di <= 0)
            {
                FlowMessages.Instance.Add("beta for minimum thickness of dished ends could not be calculated", Brushes.Red);
                return false;
            }

            double DDi, zeta_new, t_comp;

            DDi = Di / 1000.0; // Di param nominal diameter of welded spherical cap in meters
            t_comp = 100; // dummy thickness to start loop
            zeta_new = 0;

            bool bFlag = true;
            while (bFlag)
            {
                double t_prev = t_comp;
                double log_var = Math.Log(t_comp / (DDi * 1000.0 + 2 * t_comp));

                // The fit is evaluated on the natural log of t/(Di + 2t), exactly as in the cubic
                // version.
                zeta_new = -2.4666851 - 4.9432429 * log_var - 1.7637315 * Math.Pow(log_var, 2) - 0.25499872 * Math.Pow(log_var, 3) - 0.011213994 * Math.Pow(log_var, 4);
                t_comp = DDi * 1000.0 * pc * zeta_new / (40 * Sigma_perm * nu - 2 * pc * zeta_new);

                if (Math.Abs(t_prev - t_comp) < 0.1)
                {
                    break;
                }
            }

            // Calculate the thickness t and beta
            beta = zeta_new; //Beta
            tmin = t_comp; //Minimum thickness provided by the program.
            return true;
        }

        /// <summary>
        /// Hemispherical ends get a fixed beta. For other ends beta is read from five curves
        /// tabulated against Hd/Do. Each curve is interpolated linearly along Hd/Do, and the result
        /// is then blended between the two curves that bracket (s − c)/Do.
        /// </summary>
        public static bool DishedEndsBeta_Graphs_OK(bool ThrowMessages, bool IsHemiShperical, 
            double s, double c, double Do, double Hd, 
            out double beta)
        {
            // All five B arrays share this ascending abscissa of Hd/Do values from 0.150 to 0.500.
            // Every array must keep the same length, 42, and the same order.
            double[] Hortolli_Regs = new double[42] {0.150, 0.155, 0.160, 0.165, 0.170, 0.175, 0.180, 0.185, 0.190,
                0.195, 0.200, 0.210, 0.220, 0.230, 0.240, 0.250, 0.260, 0.270, 0.280,
                0.290, 0.300, 0.310, 0.320, 0.330, 0.340, 0.350, 0.360, 0.370, 0.380,
                0.390, 0.400, 0.410, 0.420, 0.430, 0.440, 0.450, 0.458, 0.467, 0.475,
                0.483, 0.492, 0.500};
           
		    //B2 values, curve for (s - c)/Do = 0.04
		    double[] B2_Vals = new double[42] {1.75000, 1.70000, 1.65000, 1.60000, 1.55000, 1.51000, 1.47000,
                                    1.42500, 1.39000, 1.34700, 1.31000, 1.24000, 1.17500, 1.11000,
                                    1.05500, 0.99500, 0.94500, 0.89500, 0.85000, 0.81500, 0.77500,
                                    0.74900, 0.72000, 0.69200, 0.66700, 0.65500, 0.63600, 0.62300,
                                    0.61500, 0.60900, 0.59600, 0.58800, 0.58200, 0.57700, 0.57100,
                                    0.56500, 0.56200, 0.55900, 0.55700, 0.55400, 0.55100, 0.55000};
		
		    //B3 values, curve for (s - c)/Do = 0.02
		    double[] B3_Vals = new double[42] {1.95000, 1.89000, 1.82500, 1.76500, 1.70500, 1.64500, 1.58500,
                                    1.52500, 1.47500, 1.42000, 1.37000, 1.29000, 1.20500, 1.13500,
                                    1.06500, 0.99500, 0.94500, 0.89500, 0.85000, 0.81500, 0.77500,
                                    0.74900, 0.72000, 0.69200, 0.66700, 0.65500, 0.63600, 0.62300,
                                    0.61500, 0.60900, 0.59600, 0.58800, 0.58200, 0.57700, 0.57100,
                                    0.56500, 0.56200, 0.55900, 0.55700, 0.55400, 0.55100, 0.55000};
		
		    //B4 values, curve for (s - c)/Do = 0.01
		    double[] B4_Vals = new double[42] {2.15600, 2.07500, 1.99500, 1.91000, 1.83000, 1.75500, 1.69000,
                                    1.62500, 1.56000, 1.50000, 1.44000, 1.34000,
                                    1.24000, 1.15500, 1.07500, 0.99500, 0.94500, 0.89500, 0.85000, 0.81500, 0.77500,
                                    0.74900, 0.72000, 0.69200, 0.66700, 0.65500, 0.63600, 0.62300,
                                    0.61500, 0.60900, 0.59600, 0.58800, 0.58200, 0.57700, 0.57100,
                                    0.56500, 0.56200, 0.55900, 0.55700, 0.55400, 0.55100, 0.55000};
		
		    //B5 values, curve for (s - c)/Do = 0.005
		    double[] B5_Vals = new double[42] {2.67000, 2.54500, 2.43000, 2.32000, 2.21000, 2.10500, 2.01500,
                                    1.93000, 1.85000, 1.77000, 1.69500, 1.55000, 1.44500, 1.33500,
                                    1.23000, 1.13000, 1.05500, 0.97700, 0.91000, 0.84000,
                                    0.78000, 0.74900, 0.72000, 0.69200, 0.66700, 0.65500, 0.63600, 0.62300,
                                    0.61500, 0.60900, 0.59600, 0.58800, 0.58200, 0.57700, 0.57100,
                                    0.56500, 0.56200, 0.55900, 0.55700, 0.55400, 0.55100, 0.55000};

		    //B6 values, curve for (s - c)/Do = 0.002
		    double[] B6_Vals = new double[42] {4.50000, 4.20000, 3.87500, 3.61000, 3.36000, 3.12600, 2.94500,
                                    2.75000, 2.59000, 2.44500, 2.29000, 2.05000, 1.85000, 1.67500,
                                    1.52000, 1.38000, 1.27000, 1.17000, 1.08000, 0.99500, 0.92000, 0.86000,
                                    0.80500, 0.74500, 0.69500, 0.65500, 0.63600, 0.62300,
                                    0.61500, 0.60900, 0.59600, 0.58800, 0.58200, 0.57700, 0.57100,
                                    0.56500, 0.56200, 0.55900, 0.55700, 0.55400, 0.55100, 0.55000};

            beta = 0;

            // Both this Do check and the lower (s − c)/Do check run only when ThrowMessages is
            // true.
            if (Do <= 0 & ThrowMessages)
            {
                FlowMessages.Instance.Add("beta for minimum thickness of dished ends could not be calculated", Brushes.Red);
                return false;
            }

            // The hemispherical case returns before any ratio is formed, so s, c and Hd are not
            // used.
            if (IsHemiShperical)
            {
                beta = 0.55;
                return true;
            }

            // Interpolate beta from the curves on Hd/Do and (s - c)/Do

            double k_lambda, k_d_quotient, beta2;
            beta2 = 0;
            k_lambda = Hd / Do;
            k_d_quotient = (s - c) / Do;

            // 0.002 is the ratio of the lowest tabulated curve, B6.
            if (k_d_quotient < 0.002 & ThrowMessages)
            {
                beta = 999;
                FlowMessages.Instance.Add("beta for minimum thickness of dished ends could not be calculated: (s - c) / Do is less than 0.002", Brushes.Red);
                return false;
            }

            int beta_geq_index = 0, beta_leq_index = 0;
            double vb, va;

            bool bFlag = false;
            // The loop finds the first abscissa above Hd/Do. Example: Hd/Do = 0.212 stops at i =
            // 12 (0.220), so it is bracketed by indexes 11 (0.210) and 12.
            for (int i = 0; i < 42; i++)
                {
                    if (k_lambda < Hortolli_Regs[i])
                    {
                        // Below 0.150 both indexes stay at 0, so the first table entry is used
                        // without extrapolation.
                        if (i == 0)
                        {
                            bFlag = true;
                            break;
                        }
                        bFlag = true;
                        beta_leq_index = i - 1;
                        beta_geq_index = i;
                        break;
                    }
                }

            // At 0.500 or above no entry is larger, so both indexes clamp to the last entry.
            if (!bFlag)
                {
                    beta_leq_index = 41;
                    beta_geq_index = 41;
                }


            // Each ratio band blends two adjacent curves. vb comes from the curve at the band's
            // upper ratio and va from the one at its lower ratio, weighted by the distance below
            // the upper ratio.
            if (k_d_quotient < 0.005) // (s - c)/Do < 0.005
            {
                if (beta_leq_index != beta_geq_index)
                {
                    // This gives the lower-index value when k_lambda equals that index's abscissa
                    // and moves linearly to the upper-index value.
                    vb = B5_Vals[beta_geq_index] + (B5_Vals[beta_leq_index] - B5_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                    va = B6_Vals[beta_geq_index] + (B6_Vals[beta_leq_index] - B6_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                }
                else
                {
                    vb = B5_Vals[beta_geq_index];
                    va = B6_Vals[beta_geq_index];
                }

                // Example: a ratio of 0.0035 gives weight (0.005 − 0.0035) / 0.003 = 0.5, halfway
                // between B5 and B6.
                beta2 = vb + (va - vb) * ((0.005 - k_d_quotient) / 0.003);
            }

            // 0.005 <= (s - c)/Do < 0.01
            else if ((k_d_quotient) < 0.01)
            {
                if (beta_leq_index != beta_geq_index)
                {
                    vb = B4_Vals[beta_geq_index] + (B4_Vals[beta_leq_index] - B4_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                    va = B5_Vals[beta_geq_index] + (B5_Vals[beta_leq_index] - B5_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                }
                else
                {
                    vb = B4_Vals[beta_geq_index];
                    va = B5_Vals[beta_geq_index];
                }

                // Example: a ratio of 0.0075 gives weight 0.5, so beta is the mean of the B4 and
                // B5 values.
                beta2 = vb + (va - vb) * ((0.01 - k_d_quotient) / 0.005);
            }

            // 0.01 <= (s - c)/Do < 0.02
            else if (k_d_quotient < 0.02)
            {
                if (beta_leq_index != beta_geq_index)
                {
                    vb = B3_Vals[beta_geq_index] + (B3_Vals[beta_leq_index] - B3_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                    va = B4_Vals[beta_geq_index] + (B4_Vals[beta_leq_index] - B4_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                }
                else
                {
                    vb = B3_Vals[beta_geq_index];
                    va = B4_Vals[beta_geq_index];
                }
                // Example: a ratio of 0.0125 gives weight 0.75, so beta lies three quarters of the
                // way from B3 toward B4.
                beta2 = vb + (va - vb) * ((0.02 - k_d_quotient) / 0.01);
            }

            // 0.02 <= (s - c)/Do < 0.04
            else if (k_d_quotient < 0.04)
            {
                if (beta_leq_index != beta_geq_index)
                {
                    vb = B2_Vals[beta_geq_index] + (B2_Vals[beta_leq_index] - B2_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                    va = B3_Vals[beta_geq_index] + (B3_Vals[beta_leq_index] - B3_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                }
                else
                {
                    vb = B2_Vals[beta_geq_index];
                    va = B3_Vals[beta_geq_index];
                }
                // Example: a ratio of 0.03 gives weight 0.5 between B2 and B3.
                beta2 = vb + (va - vb) * ((0.04 - k_d_quotient) / 0.02);
            }

            // (s - c)/Do >= 0.04
            else
            {
                // At 0.04 or above only the B2 curve is used, with no extrapolation beyond it.
                if (beta_leq_index != beta_geq_index)
                {
                    beta2 = B2_Vals[beta_geq_index] + (B2_Vals[beta_leq_index] - B2_Vals[beta_geq_index]) * (1 - (k_lambda - Hortolli_Regs[beta_leq_index]) / (Hortolli_Regs[beta_geq_index] - Hortolli_Regs[beta_leq_index]));
                }
                else
                {
                    beta2 = B2_Vals[beta_geq_index];
                }
            }

            // beta2 starts at 0 and every branch above assigns it, so beta here is always an
            // interpolated table value.
            beta = beta2;

            return true;
        }
    }
}
