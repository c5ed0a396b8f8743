/*
 * Describes a square bar to the profile pipeline through one section value: HeightInMm is returned
 * both as web height and as web thickness. Flange breadth and thickness stay at the base default
 * of 0. The inherited Convert writes these and sets the SquareBar type number and name.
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
    public class SquareBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionSquareBar BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            // The same value as the height, because a square's side equals its height; a 30 mm bar
            // gives 30 for both dimensions.
            return BarSection.HeightInMm;
        }
        protected override ProfileType ProfileType
        {
            get { return ProfileType.SquareBar; }
        }
        #endregion

        public SquareBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionSquareBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
