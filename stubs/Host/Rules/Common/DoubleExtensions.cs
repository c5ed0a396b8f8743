// Stand-in for the hull application's number helpers (GALDALOR.ShipRules.Common.DoubleExtensions; absent host) that
// the rule projects' result writers round thicknesses with.
using System;

namespace GALDALOR.ShipRules.Common
{
    public static class DoubleExtensions
    {
        /// <summary>The value rounded to the nearest half (12.26 gives 12.5, 12.24 gives 12.0).</summary>
        public static double RoundToHalf(this double value) => Math.Round(value * 2.0, MidpointRounding.AwayFromZero) / 2.0;
    }
}
