/*
 * Describes a round bar to the profile pipeline by its height alone. Only GetWebHeightInMm is
 * overridden, so web thickness, flange breadth and flange thickness all fall back to 0 from
 * ProfileParametersConverterBase. Convert then stamps the RoundBar type number and name.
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
    public class RoundBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionRoundBar BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override ProfileType ProfileType
        {
            get { return ProfileType.RoundBar; }
        }
        #endregion

        public RoundBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionRoundBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            // Kept for the getter; the base constructor has already created the profile entry by
            // the time this runs.
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
