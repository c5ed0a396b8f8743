/*
 * Builds an OCX U bar section from profile properties and sets the section reference offset for
 * it. Export accepts dimensions of either the U profile or the C profile kind and maps both onto
 * the same UBar fields; UpdateOffset then needs the resulting section's UBar.
 */
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class UBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public UBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger)
        {
        }

        #region interfaces
        /// <summary>
        /// Converts NAUTICUS profile properties to a OCX BarSection
        /// </summary>
        /// <param name="profileProperties">the NAUTICUS profile properties</param>
        /// <returns>the OCX BarSection</returns>
        public BarSection Export(GALDALOR.Commons.StructuralModel.Model.ProfileProperties profileProperties)
        {
            // A null input returns null before any dimension lookup.
            if (profileProperties == null)
            {
                return null;
            }
            BarSection barSection = null;

            // Dimensions of the U kind are tried first; only when that cast fails are they looked
            // up again and tried as the C kind. Any other kind leaves barSection null.
            var profileDimension = GetProfileDimensions(profileProperties) as DimensionsForUProfile;
            if (profileDimension != null)
            {
                barSection = new BarSection
                {
                    UBar = new BarSectionUBar
                    {
                        HeightInMm = profileDimension.ProfileHeightInMillimeter,
                        WebThicknessInMm = profileDimension.WebThicknessInMillimeter,
                        WidthInMm = profileDimension.FlangeWidthInMillimeter,
                        FlangeThicknessInMm = profileDimension.FlangeThicknessInMillimeter
                    }
                };
            }
            else
            {
                var cProfileDimension = GetProfileDimensions(profileProperties) as DimensionsForCprofile;
                if (cProfileDimension != null)
                {
                    barSection = new BarSection
                    {
                        UBar = new BarSectionUBar
                        {
                            HeightInMm = cProfileDimension.ProfileHeightInMillimeter,
                            WebThicknessInMm = cProfileDimension.WebThicknessInMillimeter,
                            WidthInMm = cProfileDimension.FlangeWidthInMillimeter,
                            FlangeThicknessInMm = cProfileDimension.FlangeThicknessInMillimeter
                        }
                    };
                }
            }
            return barSection;
        }

        /// <summary>
        /// Update OCX SectionRef by the the offset
        /// </summary>
        /// <param name="barSection">the OCX BarSection</param>
        /// <param name="sectionRef">the OCX SectionRef</param>
        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // The U offset is minus half the web thickness: a 10 mm web gives -5, and a 9 mm web
            // gives -4.5 because the divisor is a double. barSection and its UBar must not be
            // null, so passing a null result from Export here would throw a
            // NullReferenceException.
            sectionRef.OffsetUInMm = -barSection.UBar.WebThicknessInMm / 2d;
            sectionRef.OffsetVInMm = 0;
        }

        #endregion interfaces
    }
}
