/*
 * Maps an OCX web stiffener with two brackets onto a native end connection and onto a stiffener
 * connection concept. Both paths use GetDoubleBrackets to split the bracket list into a reference
 * bracket and a non-reference bracket, each with its parameters. They then decide which bracket is
 * aft using the same three-step test and assign aft and forward parameters, references and
 * materials from that. The native path always returns true. The concept path also checks both
 * brackets' direction and warns, without stopping, when either bracket is a tripping bracket.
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
    public class WebStiffenerWithDoubleBracketMapper : EndConnectionMapperBase
    {
        /// <summary>
        /// Both are read from the configuration's WebStiffenerWithDoubleBracket in the constructor.
        /// BracketRefs is the list that GetDoubleBrackets splits.
        /// </summary>
        private WebStiffenerRef WebStiffenerRef { get; }
        private List<ConnectedBracketRef> BracketRefs { get; }

        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection, out NhConnectionConfigurationData mappedConnectionData)
        {
            // Its return value is not used; the mapped data is built at the end of this method.
            WebStiffenerSetParameters(WebStiffenerRef, nhEndConnection);
            
            // Splits the pair into the non-reference bracket (1) and the reference bracket (2),
            // with the parameters for each.
            GetDoubleBrackets(BracketRefs, out var nonRefStiffenerWebBracket, out var refStiffenerWebBracket, out var bracketParameters1NonRef, out var bracketParameters2Ref);
            bool bracket2RefIsAft;

            // Decides whether the reference bracket is aft. First it tries the reference bracket's
            // own web-side test, where being on the web side means aft. If that test cannot
            // decide, it uses the non-reference bracket's result, inverted. If neither test
            // decides, IsAft on the reference bracket settles it. For example, if the reference
            // test fails and the non-reference bracket is on the web side, the flag is false.
            if (TryIsBracketOnStiffenerWebSide(refStiffenerWebBracket, WebStiffenerRef, out var bracketOnWebSide))
            {
                bracket2RefIsAft = bracketOnWebSide;
            }
            else if(TryIsBracketOnStiffenerWebSide(nonRefStiffenerWebBracket, WebStiffenerRef, out bracketOnWebSide))
            {
                bracket2RefIsAft = !bracketOnWebSide;
            }
            else
            {
                bracket2RefIsAft = IsAft(refStiffenerWebBracket);
            }

            // This flag routes the parameters and references. When it is true, the reference
            // bracket is aft and the non-reference bracket is forward; when it is false, the roles
            // swap.
            var ocxBracketParametersAft = bracket2RefIsAft ? bracketParameters2Ref : bracketParameters1NonRef;
            var ocxBracketParametersFwd = !bracket2RefIsAft ? bracketParameters2Ref : bracketParameters1NonRef;
            var ocxBracketRefAft = bracket2RefIsAft ? refStiffenerWebBracket : nonRefStiffenerWebBracket;
            var ocxBracketRefFwd = !bracket2RefIsAft ? refStiffenerWebBracket : nonRefStiffenerWebBracket;

            // The aft bracket is written with the Double label and the forward bracket with false.
            // Each bracket's material is set right after its parameters, using the matching aft
            // flag.
            SetAftBracketWithStiffenerParameters(nhEndConnection, ocxBracketParametersAft, "Double", ocxBracketRefAft);
            SetBracketMaterial(nhEndConnection, ocxBracketRefAft, true);
            SetFwdOrDoubleBracketParameters(nhEndConnection, ocxBracketParametersFwd, false, ocxBracketRefFwd);
            SetBracketMaterial(nhEndConnection, ocxBracketRefFwd, false);

            // Bracket1Ref and Bracket2Ref keep the non-reference/reference order from
            // GetDoubleBrackets, not the aft/forward order.
            mappedConnectionData = new NhConnectionConfigurationData
            {
                WebStiffenerRef = WebStiffenerRef,
                Bracket1Ref = nonRefStiffenerWebBracket,
                Bracket2Ref = refStiffenerWebBracket
            };

            return true;
        }

        public WebStiffenerWithDoubleBracketMapper(ConnectionConfiguration ocxConnectionConfiguration, List<Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners, Vessel vessel, List<Stiffener> ocxStiffenerAndFlanges, List<Plate> modelBrackets, OcxConceptModel.Interfaces.IOcxLogger logger, StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets, ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
            WebStiffenerRef = ocxConnectionConfiguration.WebStiffenerWithDoubleBracket.WebStiffener;
            BracketRefs = ocxConnectionConfiguration.WebStiffenerWithDoubleBracket.DoubleBracket;
        }

        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(Stiffener modelStiffener, StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            GetDoubleBrackets(BracketRefs, out var nonRefStiffenerWebBracket, out var refStiffenerWebBracket, out var bracketParameters1NonRef, out var bracketParameters2Ref);
            // Both brackets are direction-checked before the tripping test and before anything is
            // added.
            CheckBracketDirection(stiffenerConnectionConcept, nonRefStiffenerWebBracket);
            CheckBracketDirection(stiffenerConnectionConcept, refStiffenerWebBracket);

            // A tripping bracket in either position is only reported, to the log and to import
            // diagnostics. Mapping continues with the same parameters.
            if (IsOcxTrippingBracket(bracketParameters1NonRef) || IsOcxTrippingBracket(bracketParameters2Ref))
            {
                OcxLogger.LogWarning("Unsuitable end connection (" + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) +
                    ") of type " +
                    $"WebStiffenerWithDoubleBracket detected. Unsupported bracket combination: Web stiffener with " +
                    $"tripping bracket.");

                Tools.ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.StiffenerEndConnectionWarning, Model, OcxConnectionConfiguration, "Unsupported bracket combination: Web stiffener with " +
                    $"tripping bracket.");
            }

            // The aft decision is the same as in TryToMapTypeSpecific, written as a nested
            // conditional. The tests run in the same order, so both outputs place the brackets
            // alike.
            var bracket2RefIsAft = TryIsBracketOnStiffenerWebSide(refStiffenerWebBracket, WebStiffenerRef, out var bracketIsOnWebSideOfStiffener) ?
                bracketIsOnWebSideOfStiffener :
                TryIsBracketOnStiffenerWebSide(nonRefStiffenerWebBracket, WebStiffenerRef, out bracketIsOnWebSideOfStiffener) ?
                    !bracketIsOnWebSideOfStiffener : IsAft(refStiffenerWebBracket);

            var ocxBracketParametersAft = bracket2RefIsAft ? bracketParameters2Ref : bracketParameters1NonRef;
            var ocxBracketParametersFwd = !bracket2RefIsAft ? bracketParameters2Ref : bracketParameters1NonRef;
            var ocxBracketRefAft = bracket2RefIsAft ? refStiffenerWebBracket : nonRefStiffenerWebBracket;
            var ocxBracketRefFwd = !bracket2RefIsAft ? refStiffenerWebBracket : nonRefStiffenerWebBracket;

            // The web stiffener is added to the concept before the bracket template is built.
            AddWebStiffenerToStiffenerConnectionConcept(WebStiffenerRef, modelStiffener, stiffenerConnectionConcept);

            var bracketTemplate = new BracketTemplateParameters();

            // The template is filled in the same order as the native path: aft bracket, its
            // material, forward bracket, its material, then the web stiffener's cope. It is
            // attached to the concept last.
            AddAftBracketWithStiffenerParametersToBracketTemplateParameter(ocxBracketParametersAft, "Double", bracketTemplate, ocxBracketRefAft);
            AddBracketMaterialBracketTemplateParameter(ocxBracketRefAft, true, bracketTemplate);
            AddFwdOrDoubleBracketParametersToBracketTemplateParameter(ocxBracketParametersFwd, false, bracketTemplate, ocxBracketRefFwd);
            AddBracketMaterialBracketTemplateParameter(ocxBracketRefFwd, false, bracketTemplate);
            AddWebStiffenerFeatureCopeToBracketTemplateParameter(WebStiffenerRef, bracketTemplate);

            AddBracketTemplateToStiffenerConnectionConcept(bracketTemplate, stiffenerConnectionConcept);
        }
    }
}
