/*
 * Maps an OCX half-round bar section onto the shared profile parameters in the same way as a flat
 * bar. Height becomes the web height and width becomes the web thickness. Flange values come from
 * the base class, and the reported profile type is FlatBar.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class HalfRoundBarProfileParametersConverter : ProfileParametersConverterBase
    {
        private BarSectionHalfRoundBar BarSection { get; }

        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            // The section width is used as the web thickness. For example, a section 30 high and
            // 60 wide gives web height 30 and web thickness 60.
            return BarSection.WidthInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            return base.GetFlangeBreathInMm();
        }
        protected override double GetFlangeThicknessInMm()
        {
            return base.GetFlangeThicknessInMm();
        }


        /// <summary>
        /// FlatBar is returned here, so later steps receive a flat bar with the dimensions above.
        /// </summary>
        protected override ProfileType ProfileType => ProfileType.FlatBar;

        public HalfRoundBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionHalfRoundBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        /// <summary>
        /// Empty, so the section is converted without checks.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
