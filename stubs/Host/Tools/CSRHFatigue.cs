// Stand-in for the hull application's single-panel fatigue model enumerations
// (GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums, absent host): the members the CSR-H FEM fatigue rule base (153) names.
namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums
{
    /// <summary>Fatigue assessment (FA) or empty-and-cargo (EAC) hold condition; the fatigue tool (075) spells them _1_FA/_2_EAC.</summary>
    public enum FAorEAC
    {
        _0_Undefined,
        _1_FA,
        _2_EAC,
        FA = _1_FA,
        EAC = _2_EAC,
        FatigueAssessment = _1_FA
    }
}

namespace GALDALOR.Nauticus.Hull.FatigueComponent
{
    /// <summary>The fatigue library's special functions: the gamma function and the lower incomplete gamma function.</summary>
    public static class FatigueFunctions
    {
        private static readonly double[] Lanczos =
        {
            0.99999999999980993, 676.5203681218851, -1259.1392167224028, 771.32342877765313,
            -176.61502916214059, 12.507343278686905, -0.13857109526572012, 9.9843695780195716e-6, 1.5056327351493116e-7
        };

        /// <summary>Gamma function Γ(x).</summary>
        public static double DGAMMA(double x)
        {
            if (x < 0.5)
                return System.Math.PI / (System.Math.Sin(System.Math.PI * x) * DGAMMA(1 - x));
            x -= 1;
            double a = Lanczos[0], t = x + 7.5;
            for (int i = 1; i < Lanczos.Length; i++)
                a += Lanczos[i] / (x + i);
            return System.Math.Sqrt(2 * System.Math.PI) * System.Math.Pow(t, x + 0.5) * System.Math.Exp(-t) * a;
        }

        /// <summary>Lower incomplete gamma function γ(a, x) = ∫0..x t^(a-1) e^(-t) dt.</summary>
        public static double DGAMI(double a, double x)
        {
            if (x <= 0)
                return 0;
            double front = System.Math.Exp(a * System.Math.Log(x) - x);
            if (x < a + 1)
            {
                // series: γ(a,x) = x^a e^-x Σ x^n / (a (a+1) ... (a+n))
                double term = 1 / a, sum = term;
                for (int n = 1; n < 500 && System.Math.Abs(term) > System.Math.Abs(sum) * 1e-16; n++)
                {
                    term *= x / (a + n);
                    sum += term;
                }
                return front * sum;
            }
            // continued fraction for Γ(a,x) (modified Lentz), γ = Γ(a) - Γ(a,x)
            double b = x + 1 - a, c = 1 / 1e-300, d = 1 / b, h = d;
            for (int i = 1; i < 500; i++)
            {
                double an = -i * (i - a);
                b += 2;
                d = an * d + b; if (System.Math.Abs(d) < 1e-300) d = 1e-300;
                c = b + an / c; if (System.Math.Abs(c) < 1e-300) c = 1e-300;
                d = 1 / d;
                double del = d * c;
                h *= del;
                if (System.Math.Abs(del - 1) < 1e-16) break;
            }
            return DGAMMA(a) - front * h;
        }
    }
}
