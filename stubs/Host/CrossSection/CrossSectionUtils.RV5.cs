// Stand-in for the hull application's cross-section look-ups (GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils,
// absent host) as the RV5 087 hull girder yielding, prescriptive and cross-section properties tasks call them: the
// section's deck corner (MCrossSection.DeckCorner) and highest continuous members above deck are plain data the run
// sets on the section; the look-ups read them back; the stool centroids are calculations the run sets on the section.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MCrossSection
    {
        /// <summary>The deck corner (y, z) [m] of the section, or null when the run has set none.</summary>
        public (double Y, double Z)? DeckCorner { get; set; }

        /// <summary>The host's lower and upper stool centroid heights z at transverse position y [m], set by the run
        /// (the host computes them from the stools' geometry).</summary>
        public System.Func<double, double> LowerStoolCentroidZ { get; set; }
        public System.Func<double, double> UpperStoolCentroidZ { get; set; }
        /// <summary>The highest point (y, z) [m] of the continuous strength members above deck on port and on starboard,
        /// or null when the run has set none.</summary>
        public (double Y, double Z)? HighestContinuousMemberAboveDeckPort { get; set; }
        public (double Y, double Z)? HighestContinuousMemberAboveDeckStarboard { get; set; }
    }

    public static partial class CrossSectionUtils
    {
        /// <summary>The section's deck corner [m]; false with a warning when the section holds none (y, z unchanged).</summary>
        public static bool GetCrossSectionDeckCorner(MCrossSection crossSection, double D, double B, ref double y, ref double z, ref string warning)
        {
            if (crossSection?.DeckCorner == null)
            {
                warning = "No deck corner found in the cross section.";
                return false;
            }
            y = crossSection.DeckCorner.Value.Y;
            z = crossSection.DeckCorner.Value.Z;
            return true;
        }

        public static double GetLowerStoolCentroidZ(MCrossSection crossSection, double y)
        {
            if (crossSection?.LowerStoolCentroidZ == null)
                throw new System.InvalidOperationException("No lower stool centroid is set for the cross section.");
            return crossSection.LowerStoolCentroidZ(y);
        }

        public static double GetUpperStoolCentroidZ(MCrossSection crossSection, double y)
        {
            if (crossSection?.UpperStoolCentroidZ == null)
                throw new System.InvalidOperationException("No upper stool centroid is set for the cross section.");
            return crossSection.UpperStoolCentroidZ(y);
        }

        /// <summary>The section's highest continuous strength member above deck [m] on port (yP, zP) and starboard (yS, zS);
        /// a side the section holds none for is left unchanged.</summary>
        public static void GetCrossSectionContinuousStrengthMemberHeighestYZAboveDeck(MCrossSection crossSection, double D, double B, ref double yP, ref double zP, ref double yS, ref double zS)
        {
            if (crossSection.HighestContinuousMemberAboveDeckPort is { } port)
            {
                yP = port.Y;
                zP = port.Z;
            }
            if (crossSection.HighestContinuousMemberAboveDeckStarboard is { } starboard)
            {
                yS = starboard.Y;
                zS = starboard.Z;
            }
        }
    }
}
