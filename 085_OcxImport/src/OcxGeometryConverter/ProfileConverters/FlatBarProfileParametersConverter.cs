/*
 * Maps an OCX flat-bar section onto the shared profile parameters. The bar height becomes the web
 * height, the bar width becomes the web thickness, and the profile type is FlatBar. The flange
 * getters are overridden only to return the base values, so a flat bar gets whatever flange values
 * ProfileParametersConverterBase gives.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class FlatBarProfileParametersConverter : ProfileParametersConverterBase
    {
        private BarSectionFlatBar BarSection { get; }

        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            // The bar's width is taken as its web thickness. For example, a 200 x 12 bar gives web
            // height 200 and web thickness 12.
            return BarSection.WidthInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            // Returns the base value unchanged, because a flat bar has no flange of its own.
            return base.GetFlangeBreathInMm();
        }
        protected override double GetFlangeThicknessInMm()
        {
            return base.GetFlangeThicknessInMm();
        }


        protected override ProfileType ProfileType => ProfileType.FlatBar;

        public FlatBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionFlatBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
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
