/*
 * Maps hollow-box or bent-corrugated library dimensions onto an OCX rectangular-tube section that
 * has height, width and one wall thickness. Each type test repeats the library lookup, so a
 * missing profile is logged twice. UpdateOffset centres the section across its width and relies on
 * Export having filled the RectangularTube block.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class RectangularTubeProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public RectangularTubeProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            BarSection ocxBarSection = null;

            // For a hollow box, the flange width becomes the tube width and the web thickness
            // becomes the single wall thickness. Any flange thickness in the dimensions is not
            // carried over.
            if (GetProfileDimensions(profileProperties) is DimensionsForHollowBox dimensions)
            {
                ocxBarSection = new BarSection
                {
                    RectangularTube = new BarSectionRectangularTube
                    {
                        HeightInMm = dimensions.ProfileHeightInMillimeter,
                        WidthInMm = dimensions.FlangeWidthInMillimeter,
                        ThicknessInMm = dimensions.WebThicknessInMillimeter
                    }
                };
            }

            // Bent-corrugated dimensions get the same field mapping. If this test also matched, it
            // would replace the section built above.
            if (GetProfileDimensions(profileProperties) is DimensionsForBentCorrugated dimensions2)
            {
                ocxBarSection = new BarSection
                {
                    RectangularTube = new BarSectionRectangularTube
                    {
                        HeightInMm = dimensions2.ProfileHeightInMillimeter,
                        WidthInMm = dimensions2.FlangeWidthInMillimeter,
                        ThicknessInMm = dimensions2.WebThicknessInMillimeter
                    }
                };
            }

            // Null when neither dimension type matched.
            return ocxBarSection;
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // Centres the section on U: a width of 100 gives -50. V is zero.
            sectionRef.OffsetUInMm = -(barSection.RectangularTube.WidthInMm / 2);
            sectionRef.OffsetVInMm = 0;
        }
    }
}
