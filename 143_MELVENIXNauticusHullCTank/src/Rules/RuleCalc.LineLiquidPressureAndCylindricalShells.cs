/*
 * Feeds inputs into rule objects taken from RuleClient.Rules and reads back their computed
 * results. The pressure method places sample i on an acceleration ellipse, derives an angle,
 * acceleration magnitude and head for the alpha (X) and beta (Y) directions, and evaluates the Pgd
 * rule once for each. The thickness method sets five inputs and reads tmin. Both log a red message
 * and return false when RuleClient is null.
 */
using System;
using System.Windows;
using GALDALOR.ShipRules.Common;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        #region LP251 - Liquid pressure Pgd - 2.3.3
        public static bool LiquidPressurePgdTypeC_OneLine_OK(double xpos, double ypos, double zpos, double r, double rhoh, double ax, double ay, double az, int i, out double X, out double Y, out double Z, out double alpha, out double beta, out double aalpha, out double abeta, out double Zalpha, out double Zbeta, out double palpha, out double pbeta)
        {
            X = 0;
            Y = 0;
            Z = 0;
            alpha = 0;
            beta = 0;
            aalpha = 0;
            abeta = 0;
            Zalpha = 0;
            Zbeta = 0;
            palpha = 0;
            pbeta = 0;
            // All outputs are already zeroed above, so a false return leaves them at 0.
            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Liquid pressure Pgd could not be calculated", System.Windows.Media.Brushes.Red, null);
                return false;
            }
            dynamic pgd = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
            // i of 0 and 31 give the ellipse ends; otherwise Z = -az + az(2i-1)/30, so i = 1 gives
            // -az + az/30 and i = 15 gives -az/30.
            if (i == 0)
                {
                Z = -az;

            }else if(i == 31)
            {
                Z = az;
                
            }
            else
            {
                Z = -az + az * (2 * i - 1) / (2 * 15);
            }
            // At Z = ±az the root is 0, so X and Y vanish at the ends.
            X = ax * Math.Sqrt(1 - Math.Pow(Z, 2) / Math.Pow(az, 2));
            Y = ay * Math.Sqrt(1 - Math.Pow(Z, 2) / Math.Pow(az, 2));
            // Angle of tangent X/(1-Z) in degrees. With Z = 0 and X = 0.6, alpha is about 30.96
            // and aalpha = sqrt(1.36), about 1.166.
            alpha = Math.Atan(X / (1 - Z)) * 180 / Math.PI;
            beta = Math.Atan(Y / (1 - Z)) * 180 / Math.PI;
            aalpha = Math.Sqrt(Math.Pow(X, 2) + Math.Pow(1 - Z, 2));
            abeta = Math.Sqrt(Math.Pow(Y, 2) + Math.Pow(1 - Z, 2));
            // Projects (xpos, zpos) onto the alpha direction, adds r and divides by 1000.
            Zalpha = (xpos * Math.Sin(alpha * Math.PI / 180) + zpos * Math.Cos(alpha * Math.PI / 180) + r) / 1000;
            Zbeta = (ypos * Math.Sin(beta * Math.PI / 180) + zpos * Math.Cos(beta * Math.PI / 180) + r) / 1000;

            // All three inputs are set before Pgd is read, and the result is divided by 100.
            pgd = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
            pgd.cargoDensity = rhoh * 1.0;
            pgd.dimensionlessAcceleration = aalpha * 1.0;
            pgd.pressureHead = Zalpha * 1.0;
            palpha = pgd.Pgd / 100;

            // Reads the object again and overwrites every input, so the beta result uses only beta
            // values.
            pgd = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
            pgd.cargoDensity = rhoh * 1.0;
            pgd.dimensionlessAcceleration = abeta * 1.0;
            pgd.pressureHead = Zbeta * 1.0;
            pbeta = pgd.Pgd / 100;
            return true;
        }
        #endregion

        #region CalculateTankThicknesses
        public static bool CylindricalShellsTmin_OK(double pc, double D0, double sigma_t, double v, double c, out double tmin)
        {
            tmin = 0;
            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Minimum thicknes of cylindrical inner shell could not be calculated", System.Windows.Media.Brushes.Red, null);
                return false;
            }
            // All five inputs must be set before tmin is read.
            dynamic tmin_calc = RuleClient.Rules.CylindricalShellsTmin;
            tmin_calc.pc = pc * 1.0;
            tmin_calc.D0 = D0 * 1.0;
            tmin_calc.sigma_t = sigma_t * 1.0;
            tmin_calc.v = v * 1.0;
            tmin_calc.c = c * 1.0;
            tmin = tmin_calc.tmin;
            return true;
        }
        #endregion
    }
}
