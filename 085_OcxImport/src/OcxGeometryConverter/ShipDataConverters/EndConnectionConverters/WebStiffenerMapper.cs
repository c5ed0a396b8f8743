/*
 * Maps an OCX web-stiffener end connection with no bracket onto a native end connection and onto a
 * stiffener connection concept. The native path delegates entirely to WebStiffenerSetParameters
 * and always returns true. The concept path adds the web stiffener, then a bracket template that
 * holds only the web stiffener's feature cope.
 */
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public class WebStiffenerMapper : EndConnectionMapperBase
    {
        /// <summary>
        /// Read from the configuration's WebStiffener property in the constructor.
        /// </summary>
        private WebStiffenerRef WebStiffenerRef { get; }

        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection, out NhConnectionConfigurationData mappedConnectionData)
        {
            // The value from WebStiffenerSetParameters becomes the mapped data, and true is
            // returned whatever it contains.
            mappedConnectionData = WebStiffenerSetParameters(WebStiffenerRef, nhEndConnection);
            return true;
        }

        public WebStiffenerMapper(ConnectionConfiguration ocxConnectionConfiguration, List<Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel vessel, List<Stiffener> ocxStiffenerAndFlanges, List<Plate> modelBrackets, OcxConceptModel.Interfaces.IOcxLogger logger, StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets, ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
            WebStiffenerRef = ocxConnectionConfiguration.WebStiffener;
        }

        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(Stiffener modelStiffener, StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            AddWebStiffenerToStiffenerConnectionConcept(WebStiffenerRef, modelStiffener, stiffenerConnectionConcept);

            // A template is built even though there is no bracket, because the feature cope is
            // carried as a bracket template parameter.
            var bracketTemplate = new BracketTemplateParameters();

            AddWebStiffenerFeatureCopeToBracketTemplateParameter(WebStiffenerRef, bracketTemplate);

            // The template is attached after the cope has been added to it.
            AddBracketTemplateToStiffenerConnectionConcept(bracketTemplate, stiffenerConnectionConcept);
        }
    }
}
