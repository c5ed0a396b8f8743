/*
 * Builds an OCX L-bar section of the OF kind from library L-profile dimensions and carries the
 * flange-to-web weld overlap as its overshoot. The offset update leaves U and V at zero, so the
 * section sits on the reference with no shift.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class LBarOFProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public LBarOFProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            // Only L-profile dimensions are accepted. A missing library entry or a profile of
            // another shape returns null.
            if (GetProfileDimensions(profileProperties) is not DimensionsForLprofile dimensions)
            {
                return null;
            }

            // Overshoot comes from the flange-to-web overlap. The OW exporter fills LBarOW and
            // reads the on-web overlap, and those are the only differences between the two.
            return new BarSection
            {
                LBarOF = new BarSectionLBarOF
                {
                    HeightInMm = dimensions.ProfileHeightInMillimeter,
                    WebThicknessInMm = dimensions.WebThicknessInMillimeter,
                    WidthInMm = dimensions.FlangeWidthInMillimeter,
                    FlangeThicknessInMm = dimensions.FlangeThicknessInMillimeter,
                    OvershootInMm = dimensions.WeldOverlapFlangeToWebInMillimeter
                }
            };
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // Both offsets are zero, unlike the I-bar, T-bar, rectangular-tube and tube exporters,
            // which shift U by half a width or diameter.
            sectionRef.OffsetUInMm = 0;
            sectionRef.OffsetVInMm = 0;
        }
    }
}
