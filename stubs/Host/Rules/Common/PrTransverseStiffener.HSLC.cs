// Stand-in for the hull application's prescriptive transverse stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrTransverseStiffener; absent host), the further members the HSLC buckling task (007) reads: its bending efficiency
// (plain data a run fills) and the length along it that a plate field (EPP) covers.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener
    {
        /// <summary>Bending efficiency of the stiffener [%] (100: fully effective).</summary>
        public double BendingEfficiency { get; set; } = 100;

        public double GetBendingEfficiency() => BendingEfficiency;

        /// <summary>Length [mm] of the stiffener (StartY/StartZ to EndY/EndZ) that the piece from start to end covers
        /// when laid onto the stiffener's line in the section (y, z); 0 where they do not meet.</summary>
        public double GetOverlapLength(OBBEBEX.One.Geometry.Point3D start, OBBEBEX.One.Geometry.Point3D end)
        {
            double dy = EndY - StartY, dz = EndZ - StartZ;
            double length = System.Math.Sqrt(dy * dy + dz * dz);
            if (length <= 0)
                return 0;
            double t1 = ((start.Y - StartY) * dy + (start.Z - StartZ) * dz) / length;
            double t2 = ((end.Y - StartY) * dy + (end.Z - StartZ) * dz) / length;
            double from = System.Math.Max(0, System.Math.Min(t1, t2));
            double to = System.Math.Min(length, System.Math.Max(t1, t2));
            return System.Math.Max(0, to - from);
        }
    }
}
