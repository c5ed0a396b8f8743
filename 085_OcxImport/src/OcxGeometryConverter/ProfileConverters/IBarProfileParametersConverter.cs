/*
 * Maps an OCX I-bar section onto the shared profile parameters. Height and web thickness describe
 * the web, the section width and flange thickness describe the flange, and the profile type is
 * IBar. Nothing is validated before conversion.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class IBarProfileParametersConverter : ProfileParametersConverterBase
    {
        private BarSectionIBar BarSection { get; }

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
            // The overall section width becomes the flange breadth. For example, an I-bar 300 high
            // and 150 wide gives web height 300 and flange breadth 150.
            return BarSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            return BarSection.FlangeThicknessInMm;
        }


        protected override ProfileType ProfileType => ProfileType.IBar;

        public IBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionIBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
