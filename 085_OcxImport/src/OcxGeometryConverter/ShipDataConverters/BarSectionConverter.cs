/*
 * Each OCX bar section gets its own profile converter from a factory built on the shared converter
 * factory, and that converter adds the converted profile to the library itself, so Convert returns
 * nothing and keeps no state.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.ProfileConverters;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    /// <summary>
    /// Converts OCX BarSections to HMX NauticusHullBarSectionLibrary
    /// </summary>
    internal class BarSectionConverter : DexConverterBase
    {
        public void Convert(BarSection[] barsections)
        {
            foreach (var barSection in barsections)
            {
                var profileConverterFactory = new ProfileParametersConverterFactory(DexConverterFactory);
                // The second argument is passed as null; when the factory returns null for a
                // section, the null-conditional call skips it and the loop moves to the next
                // section.
                var profileConverter        = profileConverterFactory.Create(barSection, null);
                profileConverter?.ConvertAndAddToLibraray();
            }
        }

        public BarSectionConverter(
            StructuralPart model,
            IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory) : base(model, geometryService, vessel, dexConverterFactory)
        {
        }

        protected override void Validate()
        {
        }
    }
}
