/*
 * Maps a bulb-flat profile's dimensions onto a bulb-flat bar section and sets the section offsets
 * to zero. Export returns null when the profile properties are null or their dimensions are not
 * bulb dimensions, so callers must handle a missing section.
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
    public class BulbFlatProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public BulbFlatProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger)
        {
        }

        public BarSection? Export(ProfileProperties? profileProperties)
        {
            if (profileProperties == null) return null;
            
            if (GetProfileDimensions(profileProperties) is not DimensionsForBulb dimensionsForBulb) return null;

            // Lengths are copied in millimeters and the neck angle in degrees, matching the units
            // in the target field names; no conversion is applied.
            return new BarSection
            {
                BulbFlat = new BarSectionBulbFlat
                {
                    HeightInMm = dimensionsForBulb.ProfileHeightInMillimeter,
                    FlangeWidthInMm = dimensionsForBulb.FlangeWidthInMillimeter,
                    WebThicknessInMm = dimensionsForBulb.WebThicknessInMillimeter,
                    BulbAngleInDeg = dimensionsForBulb.BulbNeckAngleInDegrees,
                    BulbOuterRadiusInMm = dimensionsForBulb.BulbToWebOuterRadiusInMillimeter,
                    BulbInnerRadiusInMm = dimensionsForBulb.BulbToWebInnerRadiusInMillimeter,
                    BulbTopRadiusInMm = dimensionsForBulb.BulbWebEndRadiusInMillimeter,
                    BulbBottomRadiusInMm = dimensionsForBulb.BulbNoseRadiusInMillimeter
                }
            };
        }

        /// <summary>
        /// Requires a non-null sectionRef, because the null-forgiving operator only silences the
        /// warning and a null reference would throw; barSection is ignored and both offsets become
        /// 0.
        /// </summary>
        public void UpdateOffset(BarSection? barSection, SectionRef? sectionRef)
        {
            // Unused parameter, no offset related to bulb
            sectionRef!.OffsetUInMm = 0;
            sectionRef.OffsetVInMm = 0;
        }

    }
}
