/*
 * Maps an OCX web stiffener with one bracket onto a native end connection and onto a stiffener
 * connection concept. Both paths use the web stiffener and bracket stored at construction. They
 * decide whether the bracket is aft from its side of the stiffener web, or from IsAft when that
 * test cannot decide. They then fill either the aft bracket-with-stiffener parameters or the
 * forward bracket parameters, plus the bracket material. The native path always returns true. The
 * concept path also checks bracket direction and warns, without stopping, on a tripping bracket.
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
    public class WebStiffenerWithSingleBracketMapper : EndConnectionMapperBase
    {
        /// <summary>
        /// Both references are read from the configuration's WebStiffenerWithSingleBracket in the
        /// constructor.
        /// </summary>
        private WebStiffenerRef WebStiffenerRef { get; }
        private ConnectedBracketRef BracketRef { get; }

        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection, out NhConnectionConfigurationData mappedConnectionData)
        {
            var ocxBracketParameters = GetBracketParameters(BracketRef);

            // A bracket on the web side counts as aft; when the side cannot be determined, IsAft
            // decides. For example, a bracket found off the web side gives false, so the forward
            // branch below runs.
            var bracketIsAft = TryIsBracketOnStiffenerWebSide(BracketRef, WebStiffenerRef, out var bracketOnWebSide) ? bracketOnWebSide : IsAft(BracketRef);

            // The web stiffener parameters are written before the bracket parameters. Their return
            // value is not used here.
            WebStiffenerSetParameters(WebStiffenerRef, nhEndConnection);

            // Only one of the aft or forward bracket slots is filled. The aft case is labelled
            // Single, and the forward case passes false.
            if (bracketIsAft)
            {
                SetAftBracketWithStiffenerParameters(nhEndConnection, ocxBracketParameters, "Single", BracketRef);
            }
            else
            {
                SetFwdOrDoubleBracketParameters(nhEndConnection, ocxBracketParameters, false, BracketRef);
            }

            // Material is set with the same aft flag chosen above.
            SetBracketMaterial(nhEndConnection, BracketRef, bracketIsAft);

            // Bracket2Ref is left unset because there is only one bracket.
            mappedConnectionData = new NhConnectionConfigurationData
            {
                WebStiffenerRef = WebStiffenerRef,
                Bracket1Ref = BracketRef
            };


            return true;
        }

        public WebStiffenerWithSingleBracketMapper(ConnectionConfiguration ocxConnectionConfiguration, List<Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel vessel, List<Stiffener> ocxStiffenerAndFlanges, List<Plate> modelBrackets, OcxConceptModel.Interfaces.IOcxLogger logger, StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets, ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
            WebStiffenerRef = ocxConnectionConfiguration.WebStiffenerWithSingleBracket.WebStiffener;
            BracketRef = ocxConnectionConfiguration.WebStiffenerWithSingleBracket.SingleBracket;
        }

        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(Stiffener modelStiffener, StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            var ocxBracketParameters = GetBracketParameters(BracketRef);

            // The direction check runs before the tripping test and before anything is added.
            CheckBracketDirection(stiffenerConnectionConcept, BracketRef);

            // A tripping bracket is only reported, to the log and to import diagnostics. Mapping
            // continues with its parameters.
            if (IsOcxTrippingBracket(ocxBracketParameters))
            {
                OcxLogger.LogWarning("Unsuitable end connection (" + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) +
                    ") of type " +
                    $"WebStiffenerWithSingleBracket detected. Unsupported bracket combination: Web stiffener with " +
                    $"tripping bracket.");

                Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.StiffenerEndConnectionWarning, Model, OcxConnectionConfiguration, "Unsupported bracket combination: Web stiffener with " +
                    $"tripping bracket.");
            }

            // Same aft rule as in TryToMapTypeSpecific, so both outputs put the bracket on the
            // same side.
            var bracketIsAft = TryIsBracketOnStiffenerWebSide(BracketRef, WebStiffenerRef, out var bracketOnWebSide) ? bracketOnWebSide : IsAft(BracketRef);

            // The web stiffener is added to the concept before the bracket template is built.
            AddWebStiffenerToStiffenerConnectionConcept(WebStiffenerRef, modelStiffener, stiffenerConnectionConcept);

            var bracketTemplate = new BracketTemplateParameters();

            if (bracketIsAft)
            {
                AddAftBracketWithStiffenerParametersToBracketTemplateParameter(ocxBracketParameters, "Single", bracketTemplate, BracketRef);
            }
            else
            {
                AddFwdOrDoubleBracketParametersToBracketTemplateParameter(ocxBracketParameters, false, bracketTemplate, BracketRef);
            }

            // Material and the web stiffener's feature cope are added after the bracket geometry,
            // and the template is attached to the concept last.
            AddBracketMaterialBracketTemplateParameter(BracketRef, bracketIsAft, bracketTemplate);
            AddWebStiffenerFeatureCopeToBracketTemplateParameter(WebStiffenerRef, bracketTemplate);
            AddBracketTemplateToStiffenerConnectionConcept(bracketTemplate, stiffenerConnectionConcept);
        }
    }
}
