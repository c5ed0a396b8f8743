/*
 * Turns circular-tube library dimensions into an OCX tube section and shifts the reference on U by
 * minus the radius. UpdateOffset reads the Tube block that Export fills, so it must run after
 * Export.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class TubeProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public TubeProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            // Only circular-tube dimensions are accepted. Otherwise the result is null.
            if (GetProfileDimensions(profileProperties) is not DimensionsForCircularTube dimensions)
            {
                return null;
            }

            return new BarSection
            {
                Tube = new BarSectionTube
                {
                    DiameterInMm = dimensions.OuterRadiusInMillimeter * 2,
                    ThicknessInMm = dimensions.WebThicknessInMillimeter
                }
            };
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // Half the diameter is the outer radius, so a diameter of 100 gives a U offset of -50.
            sectionRef.OffsetUInMm = -(barSection.Tube.DiameterInMm / 2);
            sectionRef.OffsetVInMm = 0;
        }
    }
}
