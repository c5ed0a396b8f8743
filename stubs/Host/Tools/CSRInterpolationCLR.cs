// Stand-in for the hull application's rule interpolation library (GALDALOR.Belvara.Commons.RuleInterpolation.CLR
// .CSRInterpolationCLR; absent host), the two calls the FEM fatigue tasks make (139 and 153 StressAtXshiftWeld/Web).
// Each stress array holds sigX, sigY and tauXY of one element (read at the element centre); the result holds the
// same three components at the point x from the hot spot. The elements come from the tool's (u, v) element grid
// (FEMfatigueTool.Hot_Spot_data): along u the element next to the hot spot has its centre at width1 / 2 and the
// next one out at width1 + width2 / 2, and the stress is taken on the straight line through those two centres.
namespace GALDALOR.Belvara.Commons.RuleInterpolation.CLR
{
    public class CSRInterpolationCLR
    {
        /// <summary>
        /// Type A hot spot: the stress at x on the line through the hot spot that is the common edge of two rows
        /// of elements (v = 0 and v = 1). Each row is given outer element first, then the element next to the hot
        /// spot (the callers' order 0, 1, 4, 5 on the left and 3, 2, 7, 6 on the right). Each row is taken on the
        /// line through its two centres at x; the common edge lies midway between the rows' centres.
        /// </summary>
        public double[] HotSpotTypeA(double[] outerRow0, double[] nextRow0, double[] outerRow1, double[] nextRow1, double x, double width1, double width2)
        {
            double[] row0 = AtX(nextRow0, outerRow0, x, width1, width2);
            double[] row1 = AtX(nextRow1, outerRow1, x, width1, width2);
            double[] result = new double[row0.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (row0[i] + row1[i]) / 2.0;
            }
            return result;
        }

        /// <summary>
        /// Cruciform joint web: the stress at x on the line through the centres of the near element (width / 2
        /// from the hot spot) and the far element (1.5 width), both of the one element width.
        /// </summary>
        public double[] CruciformJointWeb(double[] sigmaNear, double[] sigmaFar, double x, double elementWidth)
        {
            return AtX(sigmaNear, sigmaFar, x, elementWidth, elementWidth);
        }

        private static double[] AtX(double[] next, double[] outer, double x, double width1, double width2)
        {
            double xNext = width1 / 2.0;
            double xOuter = width1 + width2 / 2.0;
            double[] result = new double[next.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = next[i] + (outer[i] - next[i]) * (x - xNext) / (xOuter - xNext);
            }
            return result;
        }
    }
}
