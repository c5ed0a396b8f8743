/*
 * Treats per-position load vectors as a beam supported at xaft and xfore and derives the support
 * reactions, the total loads and, at each position, bending moments and shear forces in the
 * horizontal (Y) and vertical (Z) planes. Calculate drives the work: it builds running sums of
 * loads and of load times position, fills Fl, Fh and Fv, computes the reactions, then fills the
 * four dictionaries from those sums and the aft reactions. The moment and shear steps read RvAft
 * and RhAft, so the reactions must be computed first.
 */
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;

namespace SYDEVO.CSRH.Rules
{
    public class OptimalEquationCalculator : IBasicCalcProvider
    {
        private readonly double xaft;
        private readonly double xfore;
        private readonly double[] positions;
        public double? RhAft { get; private set; }
        public double? RhFore { get; private set; }
        public double? RvAft { get; private set; }
        public double? RvFore { get; private set; }
        public double? Fh { get; private set; }
        public double? Fl { get; private set; }
        public double? Fv { get; private set; }
        public IDictionary<double, double> MhDict { get; private set; }
        public IDictionary<double, double> MvDict { get; private set; }
        public IDictionary<double, double> QhDict { get; private set; }
        public IDictionary<double, double> QvDict { get; private set; }

        public OptimalEquationCalculator(double xaft, double xfore, double[] positions)
        {
            this.xaft = xaft;
            this.xfore = xfore;
            this.positions = positions;
        }

        /// <summary>
        /// cumulativeLoads[j] is the sum of the loads at positions 0..j, and
        /// cumulativeLoadsByPosition[j] is the sum of each of those loads scaled by its own
        /// position. positions must be non-empty, and a position with no load entry ends the
        /// calculation with KeyNotFoundException.
        /// </summary>
        private void CalculateCummulativeSums(IDictionary<double, Vector3d> loadsOnPosition, out Vector3d[] cumulativeLoads, out Vector3d[] cumulativeLoadsByPosition)
        {
            cumulativeLoads = new Vector3d[positions.Length];
            cumulativeLoadsByPosition = new Vector3d[positions.Length];
            cumulativeLoads[0] = loadsOnPosition[positions[0]];
            cumulativeLoadsByPosition[0] = MultiplyVector(positions, loadsOnPosition, 0);

            for (int j = 1; j < positions.Length; j++)
            {
                if (loadsOnPosition.ContainsKey(positions[j]))
                {
                    cumulativeLoads[j] = loadsOnPosition[positions[j]] + cumulativeLoads[j - 1];
                    cumulativeLoadsByPosition[j] = MultiplyVector(positions, loadsOnPosition, j) + cumulativeLoadsByPosition[j - 1];
                }
                else
                {
                    throw new KeyNotFoundException("This error is most probably caused by orphan nodes in the FE model.");
                }
            }
        }

        /// <summary>
        /// Scales each component of the load at x[j] by x[j], giving that load's first moment about
        /// the origin.
        /// </summary>
        private static Vector3d MultiplyVector(double[] x, IDictionary<double, Vector3d> lumpedForceUsed, int j)
        {
            return Vector3d.MultiplyComponents(new Vector3d(x[j],x[j],x[j]), lumpedForceUsed[x[j]]);
        }

        public void Calculate(IDictionary<double, Vector3d> loadsOnPositions, out double rvfore, out double rvaft, out double rhfore, out double rhaft, out double fl, out double fh, out double fv)
        {
            Vector3d[] cumulativeLoads, cumulativeLoadsByPosition;

            CalculateCummulativeSums(loadsOnPositions, out cumulativeLoads, out cumulativeLoadsByPosition);

            // These totals cover every entry in loadsOnPositions, including keys absent from
            // positions, while the reactions and running sums use positions only.
            fl = loadsOnPositions.Values.Sum(item => item.X);
            fh = loadsOnPositions.Values.Sum(item => item.Y);
            fv = loadsOnPositions.Values.Sum(item => item.Z);

            this.Fl = fl;
            this.Fh = fh;
            this.Fv = fv;

            CalculateReactions(loadsOnPositions);
            this.MvDict = new Dictionary<double, double>();
            this.MhDict = new Dictionary<double, double>();
            this.QhDict = new Dictionary<double, double>();
            this.QvDict = new Dictionary<double, double>();

            CalculateAllMvj(cumulativeLoads, cumulativeLoadsByPosition);
            CalculateAllMhj(cumulativeLoads, cumulativeLoadsByPosition);
            CalculateAllQvj(cumulativeLoads);
            CalculateAllQhj(cumulativeLoads);

            rhaft = this.RhAft.Value;
            rhfore = this.RhFore.Value;
            rvaft = this.RvAft.Value;
            rvfore = this.RvFore.Value;
        }

        private void CalculateReactions(IDictionary<double, Vector3d> loadsOnPositions)
        {
            // Fore reactions are computed before aft ones because the aft values are derived from
            // them; if aft ran first, an RvFore or RhFore left over from an earlier Calculate call
            // would be reused.
            CalculateRvFore(positions, loadsOnPositions);
            CalculateRvAft(positions, loadsOnPositions);
            CalculateRhFore(positions, loadsOnPositions);
            CalculateRhAft(positions, loadsOnPositions);
        }

        private void CalculateAllMvj(Vector3d[] cumulativeLoads, Vector3d[] cumulativeLoadsByPosition)
        {
            MvDict[positions[0]] = (positions[0] - xaft) * this.RvAft.Value;
            for (int j = 1; j < positions.Length; j++)
            {
                var MvJ = (positions[j] - this.xaft) * this.RvAft.Value;
                // The subtracted term equals the sum over earlier positions i of Fz_i × (x_j −
                // x_i), which excludes the load at x_j itself. Example: positions 0 and 10, xaft
                // 0, xfore 10, Fz −5 at each gives RvAft −5, so Mv at 10 = −50 − (−50) = 0.
                MvJ -= (positions[j] * cumulativeLoads[j - 1].Z - cumulativeLoadsByPosition[j - 1].Z);
                MvDict[positions[j]] = MvJ;
            }
        }

        private void CalculateAllMhj(Vector3d[] cumulativeLoads, Vector3d[] cumulativeLoadsByPosition)
        {
            this.MhDict[positions[0]] = (positions[0] - xaft) * this.RhAft.Value;
            for (int j = 1; j < positions.Length; j++)
            {
                var MhJ = (positions[j] - xaft) * this.RhAft.Value;
                // Uses the same scheme as Mv, but the horizontal loads are added, which matches
                // the horizontal reactions keeping the loads' sign.
                MhJ += (positions[j] * cumulativeLoads[j - 1].Y - cumulativeLoadsByPosition[j - 1].Y);
                MhDict[positions[j]] = MhJ;
            }
        }

        private void CalculateAllQvj(Vector3d[] cumulativeLoads)
        {
            var x = this.RvAft.Value;
            QvDict[positions[0]] = x;
            for (int j = 1; j < positions.Length; j++)
            {
                // This is the shear just aft of x_j: the aft reaction minus all vertical loads at
                // earlier positions.
                var QvJ = x - cumulativeLoads[j - 1].Z;
                QvDict[positions[j]] = QvJ;
            }
        }
        private void CalculateAllQhj(Vector3d[] cumulativeLoads)
        {
            var X2 = this.RhAft.Value;
            QhDict[positions[0]] = X2;
            for (int j = 1; j < positions.Length; j++)
            {
                // Horizontal loads are added here, consistent with RhAft being the negated load
                // sum plus RhFore.
                var QhJ = X2 + cumulativeLoads[j - 1].Y;
                QhDict[positions[j]] = QhJ;
            }
        }

        private double Fhi(double xi, IDictionary<double, Vector3d> loadsOnPositions)
        {
            return loadsOnPositions[xi].Y;
        }

        public double CalculateRhAft(double[] x, IDictionary<double, Vector3d> loadsOnPositions)
        {
            double sum = 0;
            for (int i = 0; i < x.Length; i++)
                sum += this.Fhi(x[i], loadsOnPositions);
            // An existing RhFore is reused, so calling this directly with new loads, without first
            // calling CalculateRhFore, uses the earlier fore reaction.
            if (!this.RhFore.HasValue)
                this.CalculateRhFore(x, loadsOnPositions);

            this.RhAft = -sum + this.RhFore.Value;
            return this.RhAft.Value;
        }

        public double CalculateRhFore(double[] x, IDictionary<double, Vector3d> loadsOnPositions)
        {
            double Sum = 0;
            for (int i = 0; i < x.Length; i++)
                Sum += (x[i] - this.xaft) * this.Fhi(x[i], loadsOnPositions);
            // Moment balance about xaft: the load moment divided by the support span; equal xfore
            // and xaft give an infinite or NaN result.
            this.RhFore = Sum / (this.xfore - this.xaft);
            return this.RhFore.Value;
        }

        public double CalculateRvAft(double[] xs, IDictionary<double, Vector3d> loadsOnPositions)
        {
            double sum = xs.Sum(x => Fvi(x, loadsOnPositions));
            if (!this.RvFore.HasValue)
                this.CalculateRvFore(xs, loadsOnPositions);
            // Vertical equilibrium under RvFore's sign convention. Example from above: −10 + 5 =
            // −5.
            this.RvAft = sum + this.RvFore.Value;
            return this.RvAft.Value;
        }

        private static double Fvi(double xi, IDictionary<double, Vector3d> loadsOnPositions)
        {
            return loadsOnPositions[xi].Z;
        }

        public double CalculateRvFore(double[] xs, IDictionary<double, Vector3d> loadsOnPositions)
        {
            double Sum = xs.Sum(x => (x - this.xaft) * Fvi(x, loadsOnPositions)); ;

            Sum = Sum / (this.xfore - this.xaft);
            // Negated so that downward (negative Z) loads give a positive fore reaction. Example:
            // −5 at 0 and at 10 over span 10 gives −(−50 / 10) = 5.
            this.RvFore = -Sum;
            return this.RvFore.Value;
        }
    }
}
