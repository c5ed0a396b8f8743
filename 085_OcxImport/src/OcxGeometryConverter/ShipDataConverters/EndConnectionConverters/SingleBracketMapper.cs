/*
 * Maps an OCX single-bracket end connection in two forms: onto a native end connection, and onto a
 * stiffener connection concept built from bracket template parameters. Both paths read the
 * parameters of the one bracket stored at construction and accept it only when it is a tripping
 * bracket. IsAft decides which side the bracket is on. A non-tripping bracket is logged as
 * unsuitable. The native path then returns false, while the concept path also sends a diagnostics
 * warning and builds no template.
 */
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Methods;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;
using Plate = GALDALOR.Commons.StructuralModel.Model.Plate;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public class SingleBracketMapper : EndConnectionMapperBase
    {
        /// <summary>
        /// Taken from the configuration's SingleBracket in the constructor. Both mapping paths read
        /// it.
        /// </summary>
        private ConnectedBracketRef ConnectedBracket { get; }

        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection, out NhConnectionConfigurationData mappedConnectionData)
        {
            // Assigned first so that the out parameter is set even on the early false return.
            mappedConnectionData = null;
            var ocxBracketParameters = GetBracketParameters(ConnectedBracket);
            // Computed before the tripping check so that the tripping-parameter step and the
            // material step below use the same side.
            var bracketIsAft = IsAft(ConnectedBracket);

            if (IsOcxTrippingBracket(ocxBracketParameters)) //Handling tripping bracket
            {
                SetTrippingBracketParameters(ocxBracketParameters, nhEndConnection, bracketIsAft, ConnectedBracket);
            }
            else
            {
                // The warning names the recommended Tripping type and the type actually found.
                OcxLogger.LogWarning("Unsuitable end connection (" + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) +
                    ") of type " +
                    $"SingleBracket detected. {EnumOcxBracketType.Tripping} type is recommended" +
                    $" (type {ocxBracketParameters.BracketType} defined.");

                // Returning false here means bracket material is never set and
                // mappedConnectionData stays null.
                return false;
            }

            // Material is set only after the tripping parameters, using the same aft flag.
            SetBracketMaterial(nhEndConnection, ConnectedBracket, bracketIsAft);

            // Only Bracket1Ref is filled, because a single bracket has no second bracket and no
            // web stiffener.
            mappedConnectionData = new NhConnectionConfigurationData
            {
                Bracket1Ref = ConnectedBracket
            };

            return true;
        }

        public SingleBracketMapper(ConnectionConfiguration ocxConnectionConfiguration, List<Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel vessel, List<Stiffener> ocxStiffenerAndFlanges, List<Plate> modelBrackets, OcxConceptModel.Interfaces.IOcxLogger logger, StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets, ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
            ConnectedBracket = ocxConnectionConfiguration.SingleBracket;
        }

        /// <summary>
        /// Sets the StiffenerConnectionConceptType for the bracket end connection type and adds it to the provided stiffenerConnectionConcept
        /// </summary>
        /// <param name="modelStiffener"></param>
        /// <param name="stiffenerConnectionConcept"></param>
        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(Stiffener modelStiffener, StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            var bracketParameters = GetBracketParameters(ConnectedBracket);

            // The direction check runs before the tripping test, so it also applies to brackets
            // that are rejected below.
            CheckBracketDirection(stiffenerConnectionConcept, ConnectedBracket);

            if (!IsOcxTrippingBracket(bracketParameters))
            {
                OcxLogger.LogWarning("Unsuitable end connection (" + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) +
                    ") of type " +
                    $"SingleBracket detected. {EnumOcxBracketType.Tripping} type is recommended" +
                    $" (type {bracketParameters.BracketType} defined.");
                // Unlike the native path, a rejected bracket here is also sent to import
                // diagnostics as a stiffener end connection warning.
                Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.StiffenerEndConnectionWarning, Model, OcxConnectionConfiguration, $"SingleBracket detected. {EnumOcxBracketType.Tripping} type is recommended" +
                    $" (type {bracketParameters.BracketType} defined.");
                // The method returns before any bracket or template is added.
                return;
            }

            var bracketIsAft = IsAft(ConnectedBracket);
            // This template is filled by the next two calls and attached to the connection concept
            // last.
            var ocxBracketTemplate = new BracketTemplateParameters();

            AddTrippingBracketParametersToBracketTemplateParameter(bracketParameters, ocxBracketTemplate, ConnectedBracket);
            AddBracketMaterialBracketTemplateParameter(ConnectedBracket, bracketIsAft, ocxBracketTemplate);

            // The tripping bracket is added to the concept first, then the template that carries
            // its parameters and material.
            AddTrippingBracketToStiffenerConnectionConcept(modelStiffener, ocxBracketTemplate, stiffenerConnectionConcept, bracketIsAft);

            AddBracketTemplateToStiffenerConnectionConcept(ocxBracketTemplate, stiffenerConnectionConcept);
        }
    }
}
