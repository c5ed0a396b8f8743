/*
 * Feeds the dimensions of an LBarOW bar section into the shared profile-parameter pipeline. The
 * inherited Convert calls the four getters below to fill web height, web thickness, flange breadth
 * and flange thickness on the profile entry. It then clears IsTBar, stamps the type number and
 * name from ProfileType, and runs ConvertTypeSpecific, which this class leaves as the empty
 * default.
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
    public class LBarOWProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        /// <summary>
        /// Assigned once in the constructor; every getter dereferences it without a check, so it
        /// must not be null.
        /// </summary>
        private BarSectionLBarOW BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            // Read through the BarSectionCommonWebFlange view, the same view the LBar, TBar and
            // UBar converters use for their four dimensions.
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
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.FlangeThicknessInMm;
        }
        /// <summary>
        /// The base constructor reads this to name the new profile entry before BarSection is
        /// assigned, which works because the getter returns a constant and touches no field.
        /// </summary>
        protected override ProfileType ProfileType
        {
            get { return ProfileType.LBarOW; }
        }
        #endregion

        public LBarOWProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionLBarOW barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
