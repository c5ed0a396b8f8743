/*
 * Maps a Tube section onto a profile entry: the diameter becomes web height and the wall thickness
 * becomes web thickness, while the flange values stay at the base default of 0. The inherited
 * Convert writes these and then sets the type number and name from ProfileType.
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
    public class TubeProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionTube BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            // Diameter, not radius: for entries flagged as circular tubes, CreateProfile halves
            // WebHeight, so a 200 mm tube becomes a radius of 100.
            return BarSection.DiameterInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            return BarSection.ThicknessInMm;
        }
        protected override ProfileType ProfileType
        {
            get { return ProfileType.RoundBar; }
        }
        #endregion

        public TubeProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionTube barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
