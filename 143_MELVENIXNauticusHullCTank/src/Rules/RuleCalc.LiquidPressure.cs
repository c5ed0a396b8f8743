/*
 * Computes the liquid pressure Pgd at tank point (x, y, z) by sampling 32 points on an
 * acceleration ellipse with semi-axes ax, ay and az. At each point it evaluates pressure in the xz
 * plane (alpha) and the yz plane (beta), and keeps the maxima. Each evaluation writes density,
 * acceleration length and pressure head into the shared rules object from RuleClient and then
 * reads Pgd back. With SetTable, each sample and the maxima are also stored in the current model's
 * TankPointsForPressure.
 */
using System;
using System.Windows.Media;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        /// <summary>
        /// Returns false, with all three outputs at 0, when no rule client exists. Otherwise it
        /// returns true with the per-plane maxima and their larger value.
        /// </summary>
        public static bool LiquidPressurePgdTypeC_OK(double x, double y, double z, double r, bool IsHemisphericalend, double kr, double l, double rhoh, double ax, double ay, double az, bool SetTable, out double Pgd_xz_Max, out double Pgd_yz_Max, out double PgdMax)
        {
            PgdMax = 0;
            Pgd_xz_Max = 0;
            Pgd_yz_Max = 0;
            // The table is cleared and repositioned before the RuleClient check, so a failed call
            // still leaves it empty.
            if (SetTable)
            {
                MainVM.CurrentInstance.Model.TankPointsForPressure.Results.Clear();
                MainVM.CurrentInstance.Model.TankPointsForPressure.xPos = x;
                MainVM.CurrentInstance.Model.TankPointsForPressure.yPos = y;
                MainVM.CurrentInstance.Model.TankPointsForPressure.zPos = z;
            }
            if (RuleClient == null)
            {
                FlowMessages.Instance.Add("Liquid pressure Pgd could not be calculated", Brushes.Red, null, null, null, null);
                return false;
            }
            var Rules = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
            double zPoint;
            double pBeta;
            double pAlphaMax = 0;
            double pBetaMax = 0;
            // Samples run from -az to az inclusive.
            for(var i = 0; i < 32; i++)
            {
                if (i == 0)
                {
                    zPoint = -az;
                }
                else if(i==31)
                {
                    zPoint = az;
                }
                else
                {
                    // Interior samples are centred in 15 equal steps of az/15; with az = 1, i = 1
                    // gives -0.9667 and i = 30 gives 0.9667.
                    zPoint = -az + az * (2 * i - 1) / 30.0;
                }
                // Half-width of the ellipse at zPoint; it is 0 at both end samples, where zPoint
                // equals ±az.
                var xAlpha = ax * Math.Sqrt(1 - Math.Pow(zPoint, 2) / Math.Pow(az, 2));
                var yBeta = ay * Math.Sqrt(1 - Math.Pow(zPoint, 2) / Math.Pow(az, 2));
                double alpha;
                double beta;
                // Skips the angle calculation when 1 - zPoint would be zero. The check uses the
                // literal 1, not az.
                if (zPoint != 1)
                {
                    // Angles in degrees of the vector from (0, 1) to the ellipse point; they are
                    // converted back to radians below.
                    alpha = Math.Atan(xAlpha / (1 - zPoint)) * 180 / Math.PI;
                    beta = Math.Atan(yBeta / (1 - zPoint)) * 180 / Math.PI;
                }
                else
                {
                    alpha = 0;
                    beta = 0;
                }
                //length of vector a
                var aAlpha = Math.Sqrt(Math.Pow(xAlpha, 2) + Math.Pow(1 - zPoint, 2));
                //length of vector a
                var aBeta = Math.Sqrt(Math.Pow(yBeta, 2) + Math.Pow(1 - zPoint, 2));
                // Pressure head along the alpha direction. The non-hemispherical branch adds l to
                // x and a knuckle term built from kr and r.
                double zAlpha;
                if (IsHemisphericalend)
                {
                    zAlpha = (x * Math.Sin(alpha * Math.PI / 180.0) - z * Math.Cos(alpha * Math.PI / 180.0) + r) / 1000;
                }
                else
                {
                    //Liquid pressure from over/topdeck [m]
                    zAlpha = ((x + l) * Math.Sin(alpha * Math.PI / 180.0) - z * Math.Cos(alpha * Math.PI / 180.0) + kr + (r - kr) * Math.Cos(alpha * Math.PI / 180.0)) / 1000;
                }
                //Liquid pressure from over/topdeck [m]
                var zBeta = (y * Math.Sin(beta * Math.PI / 180.0) - z * Math.Cos(beta * Math.PI / 180.0) + r) / 1000;
                // All three inputs must be set before Pgd is read, because the same rules object
                // serves both planes.
                Rules = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
                Rules.cargoDensity = rhoh;
                Rules.dimensionlessAcceleration = aAlpha;
                Rules.pressureHead = zAlpha;
                double pAlpha = (double)(Rules.Pgd / 100.0);
                // The maxima start at 0, so results are never negative.
                pAlphaMax = Math.Max(pAlpha, pAlphaMax);
                Rules = RuleClient.Rules.InternalLiquidPressureForLiquefiedGasTank;
                Rules.cargoDensity = rhoh;
                Rules.dimensionlessAcceleration = aBeta;
                Rules.pressureHead = zBeta;
                pBeta = (double)(Rules.Pgd / 100.0);
                pBetaMax = Math.Max(pBeta, pBetaMax);
                if (SetTable)
                {
                    MainVM.CurrentInstance.Model.TankPointsForPressure.Results.Add(new Results_TankPoints
                    {
                        X = xAlpha,
                        Y = yBeta,
                        Z = zPoint,
                        Alpha = alpha,
                        Beta = beta,
                        Aalpha = aAlpha,
                        Abeta = aBeta,
                        Zalpha = zAlpha,
                        Zbeta = zBeta,
                        Palpha = pAlpha,
                        Pbeta = pBeta
                    });
                }
            }
            Pgd_xz_Max = pAlphaMax;
            Pgd_yz_Max = pBetaMax;
            // The governing pressure is the larger of the two plane maxima.
            PgdMax = Math.Max(pAlphaMax, pBetaMax);
            if (SetTable)
            {
                // Maxima are stored only with SetTable, matching the per-sample rows.
                MainVM.CurrentInstance.Model.TankPointsForPressure.pAlpha_Max = pAlphaMax;
                MainVM.CurrentInstance.Model.TankPointsForPressure.pBeta_Max = pBetaMax;
                MainVM.CurrentInstance.Model.TankPointsForPressure.p_Max = PgdMax;
            }
            return true;
        }
    }
}
