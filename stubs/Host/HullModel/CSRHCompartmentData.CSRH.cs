// Stand-in for the hull application's compartment (GALDALOR.Nauticus.Hull.Model.CompartmentData, base of CSRHCompartmentData; absent
// host), the extents the CSR-H rule project's PSM and corrugated bulkhead tasks read: plain data a run or test fills.
// The compartment geometry queries of the CSR-H 025 effective net thickness, sloshing and prescriptive calculation tasks
// (stringer connection areas, sloshing pressure areas, extreme points of the rotated compartment) are the host's
// calculations: the run sets them (they throw when unset).
namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CompartmentData
    {
        /// <summary>Transverse extent of the compartment [mm].</summary>
        public double MinY { get; set; }
        public double MaxY { get; set; }
        /// <summary>Floors and wash bulkheads between the compartment's transverse bulkheads.</summary>
        public int NumberOfFloors { get; set; }
        public int NumberOfWashBulkheads { get; set; }
    }

    public partial class CSRHCompartmentData
    {
        /// <summary>x of the compartment's aft and forward transverse bulkheads [m].</summary>
        public double TransverseBulkheadAftX { get; set; }
        public double TransverseBulkheadFwdX { get; set; }

        public void GetTransverseBulkheadPositions(ref double xAft, ref double xFwd)
        {
            xAft = TransverseBulkheadAftX;
            xFwd = TransverseBulkheadFwdX;
        }

        /// <summary>Net (50 % corrosion deducted) shear area of a wash bulkhead and of the transverse primary supporting
        /// members [m2], and the net moment of inertia of the transverse primary supporting members [m4].</summary>
        public double NetShearAreaWashBulkhead { get; set; }
        public double NetShearAreaTransversePSM { get; set; }
        public double NetMomentOfInertiaTransversePSM { get; set; }

        /// <summary>The host's test whether a plate segment (x, lower and upper z [m]) lies opposite the connection area of
        /// a stringer of the tank, given the double bottom and deck heights [m]; it fills, one entry per such stringer, the
        /// stringer height, the spans above and below, the stringer length and breadth. Set by the run.</summary>
        public System.Func<double, double, double, double, double, System.Collections.Generic.List<double>, System.Collections.Generic.List<double>,
            System.Collections.Generic.List<double>, System.Collections.Generic.List<double>, System.Collections.Generic.List<double>, bool> StringerConnectionAreaTest { get; set; }

        public bool IsSegmentInStringerConnectionArea(double x, double zStart, double zEnd, double h_db, double h_dk,
            System.Collections.Generic.List<double> z_st_k, System.Collections.Generic.List<double> h_k, System.Collections.Generic.List<double> h_k_1,
            System.Collections.Generic.List<double> l_st_k, System.Collections.Generic.List<double> b_st_k)
        {
            if (StringerConnectionAreaTest == null)
                throw new System.InvalidOperationException("No stringer connection areas are set for compartment " + Name + ".");
            return StringerConnectionAreaTest(x, zStart, zEnd, h_db, h_dk, z_st_k, h_k, h_k_1, l_st_k, b_st_k);
        }

        /// <summary>The host's longitudinal sloshing area test at (x, z) [m]: whether it lies in the area, with the sloshing
        /// length and the x of the bulkhead [m]. Set by the run.</summary>
        public System.Func<double, double, (bool InArea, double SloshingLength, double XBulkhead)> LongitudinalSloshingPressureArea { get; set; }

        public bool IsPositionInLongitudinalSloshingPressureArea(double x, double z, ref double l_slh, ref double xBhd)
        {
            if (LongitudinalSloshingPressureArea == null)
                throw new System.InvalidOperationException("No longitudinal sloshing pressure areas are set for compartment " + Name + ".");
            var area = LongitudinalSloshingPressureArea(x, z);
            l_slh = area.SloshingLength;
            xBhd = area.XBulkhead;
            return area.InArea;
        }

        /// <summary>The host's transverse sloshing area test at (x, y, z) [m]: whether it lies in the area, with the sloshing
        /// breadth and the y of the bulkhead [m]. Set by the run.</summary>
        public System.Func<double, double, double, (bool InArea, double SloshingBreadth, double YBulkhead)> TransverseSloshingPressureArea { get; set; }

        public bool IsPositionInTransverseSloshingPressureArea(double x, double y, double z, ref double b_slh, ref double yBhd)
        {
            if (TransverseSloshingPressureArea == null)
                throw new System.InvalidOperationException("No transverse sloshing pressure areas are set for compartment " + Name + ".");
            var area = TransverseSloshingPressureArea(x, y, z);
            b_slh = area.SloshingBreadth;
            yBhd = area.YBulkhead;
            return area.InArea;
        }

        /// <summary>The host's lowest and highest point of the compartment with the section rotated by the angle [deg] about
        /// the x or the y axis. Set by the run.</summary>
        public System.Func<double, GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector> LowestPointRotatedXaxis { get; set; }
        public System.Func<double, GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector> HighestPointRotatedXaxis { get; set; }
        public System.Func<double, GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector> LowestPointRotatedYaxis { get; set; }
        public System.Func<double, GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector> HighestPointRotatedYaxis { get; set; }

        public GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector GetLowestPointRotatedXaxis(double angle) => RotatedPoint(LowestPointRotatedXaxis, angle, "lowest", "x");
        public GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector GetHighestPointRotatedXaxis(double angle) => RotatedPoint(HighestPointRotatedXaxis, angle, "highest", "x");
        public GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector GetLowestPointRotatedYaxis(double angle) => RotatedPoint(LowestPointRotatedYaxis, angle, "lowest", "y");
        public GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector GetHighestPointRotatedYaxis(double angle) => RotatedPoint(HighestPointRotatedYaxis, angle, "highest", "y");

        private GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector RotatedPoint(System.Func<double, GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector> point, double angle, string which, string axis)
        {
            if (point == null)
                throw new System.InvalidOperationException("No " + which + " point about the " + axis + " axis is set for compartment " + Name + ".");
            return point(angle);
        }
    }
}
