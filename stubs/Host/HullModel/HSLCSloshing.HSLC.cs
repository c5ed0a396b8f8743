// Stand-in for the hull application's HSLC compartment and local-scantling members the HSLC sloshing task (007's
// CHSLCPrescriptive_SloshingPressureTaskModel) reads (GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData,
// GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling; absent host): plain data a run or test fills.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>A longitudinal sloshing pressure area of a tank [m]: its x and z range, the tank length lt taken
    /// for the wash pressure and the x of the bulkhead it lies at.</summary>
    public class HSLCSloshingPressureArea
    {
        public double XFrom { get; set; }
        public double XTo { get; set; }
        public double ZFrom { get; set; }
        public double ZTo { get; set; }
        public double Lt { get; set; }
        public double XBhd { get; set; }
    }

    public partial class HSLCCompartmentData
    {
        public List<HSLCSloshingPressureArea> LongitudinalSloshingPressureAreas { get; } = new List<HSLCSloshingPressureArea>();

        /// <summary>True when (x, z) [m] lies in one of the tank's longitudinal sloshing pressure areas; lt and xBhd
        /// are that area's, else zero.</summary>
        public bool IsPositionInLongitudinalSloshingPressureArea(double x, double z, out double lt, out double xBhd)
        {
            foreach (var area in LongitudinalSloshingPressureAreas)
            {
                if (x >= area.XFrom && x <= area.XTo && z >= area.ZFrom && z <= area.ZTo)
                {
                    lt = area.Lt;
                    xBhd = area.XBhd;
                    return true;
                }
            }
            lt = 0.0;
            xBhd = 0.0;
            return false;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrLocalScantling
    {
        public bool IsTransverseWashBulkhead { get; set; }
        public bool IsTransverseWebFrame { get; set; }
    }
}
