/*
 * Maps a TBar section onto a profile entry and marks it as a T-bar. The inherited Convert fills
 * the four dimensions through the getters here, forces IsTBar to false, and sets the TBar type
 * number and name. Only then does it call ConvertTypeSpecific, which sets IsTBar back to true.
 * ProfileConverterBase checks that flag on the stiffener's first profile entry to shift the
 * longitudinal offset by half the flange breadth.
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
    public class TBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionTBar BarSection { get; }
        #endregion

        #region Overrides

        /// <summary>
        /// Must stay in ConvertTypeSpecific: a flag set anywhere earlier would be overwritten by
        /// the reset Convert performs after filling the dimensions.
        /// </summary>
        protected override void ConvertTypeSpecific()
        {
            ProfileProperties.Properties.IsTBar = true;
        }

        protected override double GetWebHeightInMm()
        {
            var barSection = (BarSectionCommonWebFlange) BarSection;
            return barSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.WebThicknessInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            // Example: WidthInMm 150 becomes FlangeBreadth 150, which can move the stiffener 75 mm
            // along U during the offset calculation.
            return barSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.FlangeThicknessInMm;
        }
        protected override ProfileType ProfileType
        {
            get { return ProfileType.TBar; }
        }
        #endregion

        public TBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionTBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
