/*
 * Maps an OCX LBarOF section onto the shared profile parameters. Height and web thickness describe
 * the web, width and flange thickness describe the flange, and the profile type is LBarOF. The
 * constructor stores the section and passes everything else to ProfileParametersConverterBase.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class LBarOFProfileParametersConverter : ProfileParametersConverterBase
    {
        private BarSectionLBarOF BarSection { get; }

        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            return BarSection.WebThicknessInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            // The section width becomes the flange breadth. For example, a section 250 high and 90
            // wide gives web height 250 and flange breadth 90.
            return BarSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            return BarSection.FlangeThicknessInMm;
        }


        protected override ProfileType ProfileType => ProfileType.LBarOF;

        public LBarOFProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionLBarOF barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        /// <summary>
        /// Empty, so no checks run before conversion.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
