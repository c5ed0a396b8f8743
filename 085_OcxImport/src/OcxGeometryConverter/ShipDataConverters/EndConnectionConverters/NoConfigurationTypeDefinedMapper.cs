/*
 * Maps an OCX connection configuration that has no specific configuration type onto a native end
 * connection. It sets only the end connection's type code and returns empty mapped data. The
 * stiffener connection concept step adds nothing.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Methods;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public class NoConfigurationTypeDefinedMapper : EndConnectionMapperBase
    {
        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection, out NhConnectionConfigurationData mappedConnectionData)
        {
            // The result starts as true and is never changed, so this mapping always reports
            // success.
            var retVal = true;
            // Every input starts with type code 31.
            nhEndConnection.mType = 31;

            // Only a penetration that has slot parameters changes the code to 32. A penetration
            // without slot parameters, or any other configuration, keeps 31.
            if (OcxConnectionConfiguration is Penetration penetrationEndStructure && penetrationEndStructure.SlotParameters != null)
            {
                nhEndConnection.mType = 32;
            }

            // An empty object is returned instead of null, so the caller gets no bracket or
            // web-stiffener references.
            mappedConnectionData = new NhConnectionConfigurationData();

            return retVal;
        }

        public NoConfigurationTypeDefinedMapper(ConnectionConfiguration ocxConnectionConfiguration, List<Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel vessel, List<Stiffener> ocxStiffenerAndFlanges, List<Plate> modelBrackets, OcxConceptModel.Interfaces.IOcxLogger logger, GALDALOR.Commons.StructuralModelConcept.StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets, ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
        }

        /// <summary>
        /// Empty, so no connection concept data is added for this configuration.
        /// </summary>
        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(Stiffener modelStiffener, GALDALOR.Commons.StructuralModel.StiffenerConnectionConcept stiffenerConnectionConcept)
        {
        }
    }
}
