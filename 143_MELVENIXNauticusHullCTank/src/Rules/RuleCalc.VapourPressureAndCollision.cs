using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
        public static void MinimumVapourPressureA(double sigma_m, double delta_sigma_A, out double A)
        {
            dynamic dr = RuleClient.Rules.MinimumVapourPressureA();
            dr.sigma_m = sigma_m;
            dr.delta_sigma_A = delta_sigma_A;
            A = dr.A;
        }

        public static void MinimumVapourPressure(double A, double C, double rho_r, out double P0)
        {
            dynamic dr = RuleClient.Rules.MinimumVapourPressure();
            dr.A = A;
            dr.C = C;
            dr.rho_r = rho_r;
            P0 = dr.P0;
        }

        public static bool MinimumVapourPressure_OK(double h, double b, double l, double sigma_m, double delta_sigma_A, double rho_r,
                                            out double C, out double A, out double P0)
        {
            // Out values must be assigned before the early return, so zeros come back whenever
            // false is returned.
            C = 0.0;
            A = 0.0;
            P0 = 0.0;

            // Without a rule client nothing is computed and the caller gets false.
            if (RuleClient == null) return false;

            dynamic dr = RuleClient.Rules.MinimumVapourPressureC();
            dr.h = h;
            dr.b = b;
            dr.l = l;
            C = dr.C;

            dr = RuleClient.Rules.MinimumVapourPressureA();
            dr.sigma_m = sigma_m;
            dr.delta_sigma_A = delta_sigma_A;
            A = dr.A;

            // P0 needs both C and A, so it must be requested after those two.
            dr = RuleClient.Rules.MinimumVapourPressure();
            dr.A = A;
            dr.C = C;
            dr.rho_r = rho_r;
            P0 = dr.P0;

            return true;
        }

        /// <summary>
        /// Shall be applied as the minimum acceleration "a" in x-direction for the strength assessment of primary supporting members in the tanks located forward of the collision bulkhead, unless a smaller value can be justified
        /// Use in the strength assessment as due to ship motion in head sea condition.
        /// </summary>
        public static void CollisionAcceleration(bool UseIGC, double Lpp, out double Acc_collision)
        {
            // With the gas code option the ship length is ignored and the lower bound of the
            // length-based range applies.
            if (UseIGC)
            {
                Acc_collision = 0.5;
                return;
            }

            // Linear between 60 and 100 m, meeting both fixed values at the ends. For example, Lpp
            // = 80 gives 2.0 - 3.0 * 20 / 80 = 1.25, and Lpp = 100 gives 0.5.
            if (Lpp <= 60.0)
                Acc_collision = 2.0;
            else if (Lpp > 100.0)
                Acc_collision = 0.5;
            else
                Acc_collision = 2.0 - 3.0 * (Lpp - 60.0) / 80.0;
        }

    }
}
