/*
 * Supplies bulb-flat dimensions to the shared profile-parameter conversion in
 * ProfileParametersConverterBase. Web height and web thickness come from the OCX bar section
 * passed to the constructor, and the profile type is fixed to BulbFlatBar. The flange getters are
 * not overridden, so the base class supplies the flange values.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class BulbFlatProfileParametersConverter : ProfileParametersConverterBase
    {
        /// <summary>
        /// Set once in the constructor and dereferenced by both web getters, so it has to be
        /// present before the base class asks for dimensions.
        /// </summary>
        private BarSectionBulbFlat BarSection { get; }

        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }

        protected override double GetWebThicknessInMm()
        {
            return BarSection.WebThicknessInMm;
        }

        protected override ProfileType ProfileType => ProfileType.BulbFlatBar;


        public BulbFlatProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionBulbFlat barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        /// <summary>
        /// Empty, so no checks run on the bar section before conversion.
        /// </summary>
        protected override void Validate()
        {
            
        }
    }
}
