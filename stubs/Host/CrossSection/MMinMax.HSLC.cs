// Stand-in for the hull application's section extent (GALDALOR.Nauticus.Hull.CrossSection.MMinMax, absent host),
// as the hull girder strength tasks take it: the lowest and highest y and z of the section's plates [mm].
using System;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public class MMinMax
    {
        public double minY { get; set; }
        public double maxY { get; set; }
        public double minZ { get; set; }
        public double maxZ { get; set; }
    }

    public partial class MCrossSection
    {
        /// <summary>Sets minMax to the extent of the section's plate ends; a section without plates leaves it as it is.</summary>
        public void FindMinMax(ref MMinMax minMax)
        {
            if (Plates.Count == 0)
                return;
            minMax.minY = double.MaxValue; minMax.maxY = double.MinValue;
            minMax.minZ = double.MaxValue; minMax.maxZ = double.MinValue;
            foreach (var plate in Plates)
            {
                minMax.minY = Math.Min(minMax.minY, Math.Min(plate.Y1, plate.Y2));
                minMax.maxY = Math.Max(minMax.maxY, Math.Max(plate.Y1, plate.Y2));
                minMax.minZ = Math.Min(minMax.minZ, Math.Min(plate.Z1, plate.Z2));
                minMax.maxZ = Math.Max(minMax.maxZ, Math.Max(plate.Z1, plate.Z2));
            }
        }
    }
}
