/*
 * Maps a RectangularTube section onto a profile entry: height becomes web height, wall thickness
 * becomes web thickness and width becomes flange breadth. Flange thickness stays at the base
 * default of 0. The inherited Convert writes these, then sets the RectangularTube type number and
 * name; no type-specific step follows.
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
    public class RectangularTubeProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionRectangularTube BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            // The single wall thickness is stored as web thickness; no separate flange thickness
            // is read.
            return BarSection.ThicknessInMm;
        }
        protected override double GetFlangeBreathInMm()
        {
            // Width lands in FlangeBreadth, which CreateProfile uses as the box width when the
            // entry is flagged as a hollow box.
            return BarSection.WidthInMm;
        }
        protected override ProfileType ProfileType
        {
            get { return ProfileType.RectangularTube; }
        }
        #endregion

        public RectangularTubeProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionRectangularTube barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
