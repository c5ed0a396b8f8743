/*
 * Converts the profile of an ordinary stiffener through ProfileConverterBase. Convert hands
 * ConvertProfile to the inherited ConvertBase; this class only supplies the entity name and the
 * object description for errors, mirroring PillarProfileConverter.
 */
using System;

using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using OcxConceptModel.OcxConceptModel.Attributes;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;

using OcxConceptModel.OcxConceptModel.Methods;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;


namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class StiffenerProfileConverter : ProfileConverterBase
    {
        protected override string EntityName { get; } = "stiffener";

        public void Convert()
        {
            ConvertBase(ConvertProfile);
        }
        protected override string ErrorMessageObjectInfo()
        {
            return $"Profile of stiffener {ItemInfoFormatter.EntityObjectInfo(OcxStiffener)}";
        }

        /// <summary>
        /// Unlike the pillar converter, getNhMaterialId has no default, so every caller states
        /// whether the material is looked up or fixed at id 1.
        /// </summary>
        public StiffenerProfileConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, StiffenerBase conceptStiffener, GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener, bool getNhMaterialId) :
            base(model, geometryService, vessel, dexConverterFactory, conceptStiffener, modelStiffener, getNhMaterialId)
        {
          
        }

        protected override void Validate()
        {
        }
    }
}
