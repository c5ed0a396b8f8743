/*
 * Turns a library I-profile into an OCX bar section with an I-bar shape, then shifts the section
 * reference sideways by half the flange width. Export must run first, because UpdateOffset reads
 * the I-bar block that Export fills.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class IBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public IBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            // Dimensions are looked up by profile name. A missing entry, which the base class has
            // already logged, or a non-I-profile result returns null.
            if (GetProfileDimensions(profileProperties) is not DimensionsForIprofile dimensions)
            {
                return null;
            }

            return new BarSection
            {
                IBar = new BarSectionIBar
                {
                    HeightInMm = dimensions.ProfileHeightInMillimeter,
                    WebThicknessInMm = dimensions.WebThicknessInMillimeter,
                    WidthInMm = dimensions.FlangeWidthInMillimeter,
                    FlangeThicknessInMm = dimensions.FlangeThicknessInMillimeter
                }
            };
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // U moves by minus half the flange width, so a width of 200 gives -100; V stays at
            // zero.
            sectionRef.OffsetUInMm = -(barSection.IBar.WidthInMm / 2);
            sectionRef.OffsetVInMm = 0;
        }
    }
}
