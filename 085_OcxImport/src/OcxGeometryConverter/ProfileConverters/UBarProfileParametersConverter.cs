/*
 * Maps a UBar section onto a profile entry by reading height, web thickness, width and flange
 * thickness through BarSectionCommonWebFlange, exactly as the L-bar and T-bar converters do. The
 * inherited Convert writes them, clears IsTBar, and sets the UBar type number and name.
 * ConvertTypeSpecific stays empty, so unlike the T-bar case the flag remains false.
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
    public class UBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        /// <summary>
        /// Set only in the constructor; every getter relies on it being non-null.
        /// </summary>
        private BarSectionUBar BarSection { get; }
        #endregion

        #region Overrides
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
            return barSection.WidthInMm;
        }
        protected override double GetFlangeThicknessInMm()
        {
            var barSection = (BarSectionCommonWebFlange)BarSection;
            return barSection.FlangeThicknessInMm;
        }
        /// <summary>
        /// Read by the base constructor to name the new profile entry before BarSection is
        /// assigned, which works because the getter returns a constant.
        /// </summary>
        protected override ProfileType ProfileType
        {
            get { return ProfileType.UBar; }
        }
        #endregion

        public UBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionUBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
