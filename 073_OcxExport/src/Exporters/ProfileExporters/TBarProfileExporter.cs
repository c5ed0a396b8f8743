/*
 * Maps T-profile, bulb or I-profile library dimensions onto an OCX T-bar section. The lookup is
 * repeated for each of the three type tests, so a missing profile logs its error three times.
 * UpdateOffset then centres the section on U by half the flange width, which needs the TBar block
 * set by Export.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class TBarProfileExporter : ProfileExporterBase, IOcxProfileExporter
    {
        public TBarProfileExporter(IOcxLogger ocxLogger) : base(ocxLogger) { }

        public BarSection Export(ProfileProperties profileProperties)
        {
            if (profileProperties == null) return null;

            BarSection ocxBarSection = null;

            // T-profile dimensions map one to one.
            if (GetProfileDimensions(profileProperties) is DimensionsForTprofile tBar)
            {
                ocxBarSection = new BarSection
                {
                    TBar = new BarSectionTBar
                    {
                        HeightInMm = tBar.ProfileHeightInMillimeter,
                        WebThicknessInMm = tBar.WebThicknessInMillimeter,
                        WidthInMm = tBar.FlangeWidthInMillimeter,
                        FlangeThicknessInMm = tBar.FlangeThicknessInMillimeter
                    }
                };
            }

            // For bulbs, the bulb dimensions' own flange width and flange thickness are used. The
            // L-bar exporter uses bulb width C and web thickness instead.
            if (GetProfileDimensions(profileProperties) is DimensionsForBulb bulbProfile)
            {
                ocxBarSection = new BarSection
                {
                    TBar = new BarSectionTBar
                    {
                        HeightInMm = bulbProfile.ProfileHeightInMillimeter,
                        WebThicknessInMm = bulbProfile.WebThicknessInMillimeter,
                        WidthInMm = bulbProfile.FlangeWidthInMillimeter,
                        FlangeThicknessInMm = bulbProfile.FlangeThicknessInMillimeter,
                    }
                };
            }

            // I-profile dimensions are accepted as well and mapped the same way onto a T-bar. A
            // later matching test overwrites the section built by an earlier one.
            if (GetProfileDimensions(profileProperties) is DimensionsForIprofile iProfile)
            {
                ocxBarSection = new BarSection
                {
                    TBar = new BarSectionTBar
                    {
                        HeightInMm = iProfile.ProfileHeightInMillimeter,
                        WebThicknessInMm = iProfile.WebThicknessInMillimeter,
                        WidthInMm = iProfile.FlangeWidthInMillimeter,
                        FlangeThicknessInMm = iProfile.FlangeThicknessInMillimeter
                    }
                };
            }

            // Null if none of the three dimension types matched.
            return ocxBarSection;
        }

        public void UpdateOffset(BarSection barSection, SectionRef sectionRef)
        {
            // A flange width of 150 gives a U offset of -75, which puts the web on the reference
            // line. V stays zero.
            sectionRef.OffsetUInMm = -(barSection.TBar.WidthInMm / 2);
            sectionRef.OffsetVInMm = 0;
        }
    }
}
