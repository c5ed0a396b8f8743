/*
 * Exports a square bar as an OCX section that carries only a height, which is read from hollow-box
 * dimensions in the library. The offset update leaves the section unshifted.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class SquareBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public SquareBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            // Only hollow-box dimensions are accepted. Anything else, or a missing library entry,
            // returns null.
            if (GetProfileDimensions(profileProperties) is not DimensionsForHollowBox dimensions)
            {
                return null;
            }

            // Only the profile height is carried over. Width and thickness in the dimensions are
            // dropped.
            return new BarSection
            {
                SquareBar = new BarSectionSquareBar
                {
                    HeightInMm = dimensions.ProfileHeightInMillimeter
                }
            };
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // U and V both stay at zero.
            sectionRef.OffsetUInMm = 0;
            sectionRef.OffsetVInMm = 0;
        }
    }
}
