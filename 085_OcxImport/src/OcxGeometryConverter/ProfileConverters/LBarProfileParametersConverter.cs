/*
 * Maps an LBar bar section onto the profile entry of a model stiffener. Convert, inherited from
 * ProfileParametersConverterBase, pulls height, web thickness, width and flange thickness through
 * the getters here. It then resets IsTBar, sets the type number and generated name from
 * ProfileType.LBar, and calls the empty ConvertTypeSpecific; the entry itself is created by the
 * base constructor.
 */
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using OcxImport.OcxGeometryConverter;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class LBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        /// <summary>
        /// Only set by the constructor; a null section would throw in the first getter that Convert
        /// calls.
        /// </summary>
        private BarSectionLBar BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            var barSection = (BarSectionCommonWebFlange) BarSection;
            return barSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange) BarSection;
            return barSection.WebThicknessInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            // WidthInMm is stored as FlangeBreadth, which CreateProfile copies to
            // FlangeWidthInMillimeter in its general branch when it builds the profile name.
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.FlangeThicknessInMm;
        }
        /// <summary>
        /// Also used as the entry Name in the base constructor, which runs before BarSection is
        /// set; this works only because the getter returns a constant.
        /// </summary>
        protected override ProfileType ProfileType
        {
            get { return ProfileType.LBar; }
        }
        #endregion

        public LBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionLBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
