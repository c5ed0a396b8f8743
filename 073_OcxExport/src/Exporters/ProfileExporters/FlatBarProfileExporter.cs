/*
 * Maps a flat-bar profile's dimensions onto a flat-bar section and sets zero section offsets,
 * returning null when the properties are null or are not flat-bar dimensions.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class FlatBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public FlatBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger)
        {
        }

        public BarSection? Export(ProfileProperties? profileProperties)
        {
            if (profileProperties == null) return null;
            
            if (GetProfileDimensions(profileProperties) is not DimensionsForFlatBar dimensionsForFlatBar) return null;

            // The section width is taken from the web thickness, since a flat bar is a single web;
            // the height comes from the profile height.
            return new BarSection
            {
                FlatBar = new BarSectionFlatBar
                {
                    HeightInMm = dimensionsForFlatBar.ProfileHeightInMillimeter,
                    WidthInMm = dimensionsForFlatBar.WebThicknessInMillimeter
                }
            };
        }

        /// <summary>
        /// Like the bulb exporter, this requires a non-null sectionRef and ignores barSection.
        /// </summary>
        public void UpdateOffset(BarSection? barSection, SectionRef? sectionRef)
        {
            // Unused parameter, no offset related to flat bar
            sectionRef!.OffsetUInMm = 0;
            sectionRef.OffsetVInMm = 0;
        }
    }
}
