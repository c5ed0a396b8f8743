// Stand-in for the hull application's cross-section look-ups (GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils,
// absent host) as the RV5 087 hull girder yielding task calls them: the section's deck corner is plain data the run sets
// on the section (MCrossSection.DeckCorner); the look-up reads it back.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MCrossSection
    {
        /// <summary>The deck corner (y, z) [m] of the section, or null when the run has set none.</summary>
        public (double Y, double Z)? DeckCorner { get; set; }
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
    }
}
