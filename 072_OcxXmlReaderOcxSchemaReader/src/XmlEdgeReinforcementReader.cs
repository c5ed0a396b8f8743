/*
 * Builds an EdgeReinforcement model object from an OCX XML element. ReadData runs the element read
 * through XmlInvokeAndHandleExceptions, copies the generic XML attributes onto the result, and
 * then gives it a unique name with the "EdgeReinforcement_" prefix. The element read delegates
 * each child element to a sub-reader that the constructor creates once from the reader factory.
 * Geometry-related children are read only when ReadGeo is set, and some children depend on the
 * document's schema version.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlEdgeReinforcementReader : OcxEntityReaderBase<EdgeReinforcement>
    {
        private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
        private readonly XmlMassPropertiesReader _massPropertiesReader;
        private readonly XmlSectionRefReader _sectionRefReader;
        private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;
        private readonly XmlOcxItemPtrReader _itemPtrReader;
        private readonly XmlOcxCurveReader _curveReader;
        private readonly XmlInclinationReader _inclinationReader;
        private readonly XmlMaterialRefReader _materialRefReader;
        private readonly XmlGridRefReader _gridRefReader;

        /// <summary>
        /// Order matters here: attributes are copied and the unique name is set only after the
        /// element read has produced an object.
        /// </summary>
        protected override EdgeReinforcement ReadData(System.Xml.XmlNode ocxEdgeReinforcement)
        {
            var edgeReinforcement = XmlInvokeAndHandleExceptions(ReadEdgeReinforcement, ocxEdgeReinforcement);
            ReadXmlAttributes(ocxEdgeReinforcement, edgeReinforcement);

            UniqueNameProvider.SetUniqueName(edgeReinforcement,
                "EdgeReinforcement_");

            return edgeReinforcement;
        }

        private EdgeReinforcement ReadEdgeReinforcement(System.Xml.XmlNode ocxEdgeReinforcement)
        {
            // A missing functionType attribute yields an empty string. That string is kept
            // verbatim next to its enum parse in FunctionType below.
            var functionType = ReadStringAttribute(ocxEdgeReinforcement, "ocx:functionType", "");
            // orientationRule was introduced in v4
            var rule = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadStringAttribute(ocxEdgeReinforcement, "ocx:orientationRule", "")
                : null;


            // Children that are absent come back from ReadXmlItem or ReadXmlCollection as the
            // reader's default. The entries gated on ReadGeo stay null whenever geometry reading
            // is switched off.
            var edgeReinforcement = new EdgeReinforcement
            {
                SectionRef = ReadXmlItem(ocxEdgeReinforcement, "ocx:SectionRef", _sectionRefReader.ReadAction),
                Inclination = ReadGeo
                    ? _inclinationReader.Read(ocxEdgeReinforcement)
                    : null,
                MaterialRef = ReadXmlItem(ocxEdgeReinforcement, "ocx:MaterialRef",
                    _materialRefReader.ReadAction),
                PhysicaProperties = ReadXmlItem(ocxEdgeReinforcement, "ocx:PhysicalProperties",
                    _physicalPropertiesReader.ReadAction),
                MassProperties = ReadXmlItem(ocxEdgeReinforcement, "ocx:MassProperties",
                    _massPropertiesReader.ReadAction),
                FunctionType = new FunctionType(functionType.ToEnum<FunctionTypeEnum>(), functionType),
                ExternalGeometryRef =
                    ReadXmlItem(ocxEdgeReinforcement, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction),
                EdgeCurveRef = ReadGeo
                    ? ReadXmlCollection(ocxEdgeReinforcement, "ocx:EdgeCurveRef", _itemPtrReader.ReadAction)
                    : null,
                HoleContourRef = ReadGeo
                    ? ReadXmlCollection(ocxEdgeReinforcement, "ocx:HoleContourRef", _itemPtrReader.ReadAction)
                    : null,
                GridRef = ReadGeo && DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V3)
                    ? ReadXmlCollection(ocxEdgeReinforcement, "ocx:GridRef", _gridRefReader.ReadAction)
                    : null,
                TraceLine = ReadGeo
                    ? TryToGetChildNode(ocxEdgeReinforcement, "ocx:TraceLine", out var traceLineNode)
                        ? _curveReader.ReadToSingleCurve(traceLineNode)
                        : null
                    : null,
                OrientationRule =
                    rule != null && OrientationRuleParser.TryParse(rule, out var r)
                        ? r
                        : OrientationRule.Undefined
            };

            return edgeReinforcement;
        }

        protected override string ErrorMessageObjectType()
        {
            return "Face Plate";
        }

        /// <summary>
        /// The base constructor runs before this body. The sub-readers are created once here and
        /// reused for every element that this instance reads.
        /// </summary>
        public XmlEdgeReinforcementReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
            ocxDocumentContainer, factory)
        {
            _physicalPropertiesReader = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
            _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
            _sectionRefReader = ReaderFactory.Create<XmlSectionRefReader>();
            _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
            _itemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
            _curveReader = ReaderFactory.Create<XmlOcxCurveReader>();
            _inclinationReader = ReaderFactory.Create<XmlInclinationReader>();
            _materialRefReader = ReaderFactory.Create<XmlMaterialRefReader>();
            _gridRefReader = ReaderFactory.Create<XmlGridRefReader>();
        }
    }
}
