/*
 * Maps an OCX connection configuration made of two brackets onto the model's end connection and
 * stiffener connection concept. The constructor takes the bracket reference list from the
 * configuration's DoubleBracket. Both overrides start by resolving that list into a first and a
 * second reference and parameters through GetDoubleBrackets. Each bracket is then handled in turn,
 * with a flag telling the shared base helpers whether it fills the first or the second bracket
 * slot. One override writes bracket values and materials onto the EndConnection and returns the
 * two references. The other checks the tripping-bracket combination, reports unsuitable pairs and
 * builds a bracket template for the concept.
 */
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ExportImportHMX;
using OcxConceptModel;
using OcxConceptModel.Interfaces;
using System.Linq;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.OcxGeometryConverter.Tools;
using ConnectionConfiguration = OcxConceptModel.OcxConceptModel.ConnectionConfigurations.ConnectionConfiguration;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters.EndConnectionConverters
{
    public class DoubleBracketMapper : EndConnectionMapperBase
    {
        private List<ConnectedBracketRef> BracketRefs { get; }

        protected override bool TryToMapTypeSpecific(EndConnection nhEndConnection,
            out NhConnectionConfigurationData mappedConnectionData)
        {
            mappedConnectionData = null;
            bool hasErrors = true;

            GetDoubleBrackets(BracketRefs, out ConnectedBracketRef firstBracketRef,
                out ConnectedBracketRef secondBracketRef,
                out BracketParameters firstBracketParameters, out BracketParameters secondBracketParameters);

            // The array order matters: element one is the first bracket, which NoneIsTripping
            // reads with First and the loop below writes to the first slot.
            BracketParameters[] nonNullBracketParameters = { firstBracketParameters, secondBracketParameters };

            // The == comparison with firstBracketParameters decides for each element whether it is
            // written as the first or the second bracket, and picks the matching bracket reference
            // to go with it.
            foreach (BracketParameters bracket in nonNullBracketParameters)
            {
                SetFwdOrDoubleBracketParameters(nhEndConnection, bracket, bracket == firstBracketParameters,
                    bracket == firstBracketParameters ? firstBracketRef : secondBracketRef);
            }

            // mSupportStiffener is set to 1 only when neither bracket is of type Tripping; with
            // one or two tripping brackets it is left as it was on the end connection.
            if (NoneIsTripping(nonNullBracketParameters))
                nhEndConnection.mSupportStiffener = 1;

            // Materials are set once per bracket, the boolean choosing the first or the second
            // slot, matching the order used for the parameters above.
            SetBracketMaterial(nhEndConnection, firstBracketRef, true);
            SetBracketMaterial(nhEndConnection, secondBracketRef, false);

            // The result carries the same pair of references used for the parameters and
            // materials, in the same first and second order.
            mappedConnectionData = new NhConnectionConfigurationData()
            {
                Bracket1Ref = firstBracketRef,
                Bracket2Ref = secondBracketRef
            };
            return hasErrors;
        }

        /// <summary>
        /// Reads only the first and last elements, so it relies on the two-bracket array built by
        /// the caller; one tripping bracket paired with any other type returns false.
        /// </summary>
        private static bool NoneIsTripping(BracketParameters[] bracketParameters)
        {
            return
                !(bracketParameters.First().BracketType == EnumOcxBracketType.Tripping ||
                  bracketParameters.Last().BracketType == EnumOcxBracketType.Tripping);
        }

        public DoubleBracketMapper(ConnectionConfiguration ocxConnectionConfiguration, List<OcxConceptModel.OcxConceptModel.Bracket> ocxBrackets, List<OcxConceptModel.OcxConceptModel.Stiffener> ocxStiffeners,
            Vessel vessel, List<GALDALOR.Commons.StructuralModel.Model.Stiffener> ocxStiffenerAndFlanges, List<GALDALOR.Commons.StructuralModel.Model.Plate> modelBrackets, IOcxLogger logger, StructuralPart model) :
            base(ocxConnectionConfiguration, ocxBrackets,
                ocxStiffeners, vessel, ocxStiffenerAndFlanges, modelBrackets, logger, model)
        {
            BracketRefs = ocxConnectionConfiguration.DoubleBracket;
        }

        protected override void TryToSetStiffenerConnectionConceptTypeSpecific(GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener,
            StiffenerConnectionConcept stiffenerConnectionConcept)
        {
            GetDoubleBrackets(BracketRefs, out ConnectedBracketRef firstBracketRef,
                out ConnectedBracketRef secondBracketRef,
                out BracketParameters firstBracketParameters, out BracketParameters secondBracketParameters);

            // Each bracket reference is checked against the concept on its own, before the
            // tripping rules below are applied.
            CheckBracketDirection(stiffenerConnectionConcept, firstBracketRef);
            CheckBracketDirection(stiffenerConnectionConcept, secondBracketRef);

            // Two tripping brackets are reported as unsuitable through both a log warning and an
            // import diagnostic, but the template is still built afterwards.
            if (IsOcxTrippingBracket(firstBracketParameters) && IsOcxTrippingBracket(secondBracketParameters))
            {
                OcxLogger.LogWarning("Unsuitable end connection (" + ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration) + ") of type DoubleBracket detected. Unsupported bracket combination: Two tripping brackets.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.UnsuitableEndConnectionForStiffenerOrFlange, Model, this.OcxConnectionConfiguration, "Unsupported bracket combination: Two tripping brackets.");
            }

            // A pair with no tripping bracket is reported the same way; only a pair with exactly
            // one tripping bracket passes both checks silently.
            if (!IsOcxTrippingBracket(firstBracketParameters) && !IsOcxTrippingBracket(secondBracketParameters))
            {
                OcxLogger.LogWarning($"Unsuitable end connection ({ItemInfoFormatter.DescriptionInfo(OcxConnectionConfiguration)}) of type " +
                    $"DoubleBracket detected. One {EnumOcxBracketType.Tripping} type is recommended.");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.UnsuitableEndConnectionForStiffenerOrFlange, Model, this.OcxConnectionConfiguration, $"DoubleBracket detected. One {EnumOcxBracketType.Tripping} type is recommended.");
            }

            BracketParameters[] bracketParameters = { firstBracketParameters, secondBracketParameters };

            BracketTemplateParameters bracketTemplateParameters = new BracketTemplateParameters();

            foreach (BracketParameters parameters in bracketParameters)
            {
                AddFwdOrDoubleBracketParametersToBracketTemplateParameter(parameters,
                    parameters == firstBracketParameters, bracketTemplateParameters,
                    parameters == firstBracketParameters ? firstBracketRef : secondBracketRef);
            }

            AddBracketMaterialBracketTemplateParameter(firstBracketRef, true, bracketTemplateParameters);
            AddBracketMaterialBracketTemplateParameter(secondBracketRef, false, bracketTemplateParameters);

            // isTrippingBracket ends true only when the first bracket is tripping and the second
            // is not. Tripping plus another type gives true, two tripping brackets are reset to
            // false, and a non-tripping first bracket gives false whatever the second is.
            bool isTrippingBracket = IsOcxTrippingBracket(firstBracketParameters);

            if (isTrippingBracket && IsOcxTrippingBracket(secondBracketParameters))
                isTrippingBracket = false;

            // The tripping entry is added with the filled template and the flag from above; the
            // same template object is then attached to the concept.
            AddTrippingBracketToStiffenerConnectionConcept(modelStiffener, bracketTemplateParameters, stiffenerConnectionConcept, isTrippingBracket);
            AddBracketTemplateToStiffenerConnectionConcept(bracketTemplateParameters, stiffenerConnectionConcept);
        }
    }
}
