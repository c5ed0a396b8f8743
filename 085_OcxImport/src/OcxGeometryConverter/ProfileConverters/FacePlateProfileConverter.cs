/*
 * Converts the profile of a face plate stiffener by passing ConvertProfile to the base class's
 * ConvertBase. The constructor forwards the OCX face plate, the model stiffener and the
 * material-id flag to ProfileConverterBase unchanged. The error prefix and entity name are
 * supplied here for the base class to use.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using Profile = GALDALOR.Commons.StructuralModel.Model.Profile;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class FacePlateProfileConverter : ProfileConverterBase
    {
        public void Convert()
        {
            // ConvertProfile is handed to ConvertBase as the step to run, not called directly
            // here.
            ConvertBase(ConvertProfile);
        }

        protected override string ErrorMessageObjectInfo()
        {
            // Prefixes the OCX stiffener's entity info so that a logged error identifies the face
            // plate whose profile failed.
            return "Profile of face plate " + ItemInfoFormatter.EntityObjectInfo(OcxStiffener);
        }

        /// <summary>
        /// getNhMaterialId defaults to true when the caller omits it.
        /// </summary>
        public FacePlateProfileConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.StiffenerBase conceptFacePlate, GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener, bool getNhMaterialId = true) : base(model, geometryService, vessel, dexConverterFactory, conceptFacePlate, modelStiffener, getNhMaterialId)
        {
        }

        protected override string EntityName { get; } = "face plate";

        /// <summary>
        /// Empty, so no checks run before conversion.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}
