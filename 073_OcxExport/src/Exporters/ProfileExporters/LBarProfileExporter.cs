/*
 * Maps library profiles onto an OCX L-bar section. It accepts either true L-profiles or bulb
 * profiles, and bulbs are approximated as an L whose flange is as thick as the web. Each type test
 * repeats the library lookup, so a missing profile logs its error once for each test before the
 * method returns null. The offset update always leaves the reference unshifted.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class LBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public LBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection? Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            // L-profile dimensions map one to one onto height, web thickness, flange width and
            // flange thickness.
            if (GetProfileDimensions(profileProperties) is DimensionsForLprofile lProfile)
            {
                return new BarSection
                {
                    LBar = new BarSectionLBar
                    {
                        HeightInMm = lProfile.ProfileHeightInMillimeter,
                        WebThicknessInMm = lProfile.WebThicknessInMillimeter,
                        WidthInMm = lProfile.FlangeWidthInMillimeter,
                        FlangeThicknessInMm = lProfile.FlangeThicknessInMillimeter
                    }
                };
            }

            // Reached only when the first test failed. The dimensions are fetched again, so a
            // profile missing from the library is logged a second time here.
            if (GetProfileDimensions(profileProperties) is DimensionsForBulb bulbProfile)
            {
                 // A bulb has no flange of its own, so its bulb width C serves as the width and
                 // the web thickness doubles as the flange thickness. A bulb with a 10 mm web
                 // therefore gets a 10 mm flange.
                 return new BarSection
                 {
                     LBar = new BarSectionLBar
                    {
                        HeightInMm = bulbProfile.ProfileHeightInMillimeter,
                        WebThicknessInMm = bulbProfile.WebThicknessInMillimeter,
                        WidthInMm = bulbProfile.BulbWidthCInMillimeter,
                        FlangeThicknessInMm = bulbProfile.WebThicknessInMillimeter,
                    }
                 };
            }

            // Any other dimension type, or none, gives null, which the caller treats as no
            // section.
            return null;
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // U and V both stay at zero.
            sectionRef.OffsetUInMm = 0;
            sectionRef.OffsetVInMm = 0;
        }
    }
}
