/*
 * Converts the profile of a pillar with the shared stiffener logic of ProfileConverterBase.
 * Convert passes ConvertProfile to the inherited ConvertBase; apart from the defaulted
 * getNhMaterialId flag, only the entity name and the error description differ from
 * StiffenerProfileConverter.
 */
using System;

using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModelConcept;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;


namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class PillarProfileConverter : ProfileConverterBase
    {
        /// <summary>
        /// Inserted into the error that ConvertProfile logs when no profile converter matches the
        /// section.
        /// </summary>
        protected override string EntityName { get; } = "pillar";

        public void Convert()
        {
            ConvertBase(ConvertProfile);
        }
        protected override string ErrorMessageObjectInfo()
        {
            return $"Profile of pillar {ItemInfoFormatter.EntityObjectInfo(OcxStiffener)}";
        }

        /// <summary>
        /// getNhMaterialId defaults to true, so the material is looked up from the pillar's
        /// MaterialRef unless a caller opts out, in which case MaterialId becomes 1.
        /// </summary>
        public PillarProfileConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, StiffenerBase conceptPillar, GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener, bool getNhMaterialId = true)
            : base(model, geometryService, vessel, dexConverterFactory, conceptPillar, modelStiffener, getNhMaterialId)
        {
        }

        protected override void Validate()
        {
        }
    }
}
