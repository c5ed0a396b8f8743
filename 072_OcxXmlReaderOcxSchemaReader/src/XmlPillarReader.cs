/*
 * Builds a Pillar model object from an OCX pillar XML element, delegating section, material,
 * property, connection, penetration and limit children to sub-readers that the constructor creates
 * once. ReadData runs ReadPillar inside the base exception handler, then copies XML attributes and
 * assigns a "Pillar_"-prefixed unique name. Geometry-related members are read only when ReadGeo is
 * set, and the connection, penetration and LimitedBy data are also skipped in viewer-light mode.
 * Non-geometric data such as section, material, properties and function type are always read.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlPillarReader : OcxEntityReaderBase<Pillar>
    {
        private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
        private readonly XmlMassPropertiesReader _massPropertiesReader;
        private readonly XmlConnectionConfigurationReader _connectionConfigurationReader;
        private readonly XmlPenetrationReader _penetrationReader;
        private readonly XmlSectionRefReader _sectionRefReader;
        private readonly XmlCutByReader _cutByReader;
        private readonly XmlLimitedByReader _limitedByReader;
        private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;
        private readonly XmlInclinationReader _inclinationReader;
        private readonly XmlMaterialRefReader _materialRefReader;

        protected override Pillar ReadData(XmlNode ocxPillar)
        {
            // Attributes and the unique name are applied to the pillar only after the wrapped read
            // returns it.
            Pillar dexPillar = XmlInvokeAndHandleExceptions(ReadPillar, ocxPillar);
            ReadXmlAttributes(ocxPillar, dexPillar);
            UniqueNameProvider.SetUniqueName(dexPillar, "Pillar_");

            return dexPillar;
        }

        private Pillar ReadPillar(XmlNode ocxPillar)
        {
            // The curve reader is created for each pillar rather than held in a field.
            var ocxCurveReader = ReaderFactory.Create<XmlOcxCurveReader>();
            string functionTypeString = ReadStringAttribute(ocxPillar, "ocx:functionType");

            // For TraceLine, an "ocx:TraceLine" child is preferred. Without one, the pillar node
            // itself goes to ReadToSingleCurve. Skipped ConnectionConfiguration and Penetrations
            // collections are null, not empty, so consumers must check for null. Unlike panels,
            // LimitedBy here has no override that forces it to be read when geometry is off. The
            // function type keeps both the parsed value and the raw attribute string.
            var dexPillar = new Pillar()
            {
                SectionRef = ReadXmlItem(ocxPillar, "ocx:SectionRef", _sectionRefReader.ReadAction),
                TraceLine = ReadGeo
                    ? TryToGetChildNode(ocxPillar, "ocx:TraceLine", out XmlNode ocxTraceLine)
                          ? ocxCurveReader.ReadToSingleCurve(ocxTraceLine)
                          : ocxCurveReader.ReadToSingleCurve(ocxPillar)
                    : null,
                Inclination = ReadGeo ? _inclinationReader.Read(ocxPillar) : null,
                MaterialRef = ReadXmlItem(ocxPillar,
                                          "ocx:MaterialRef",
                                          _materialRefReader.ReadAction),
                PhysicaProperties = ReadXmlItem(ocxPillar,
                                                "ocx:PhysicalProperties",
                                                _physicalPropertiesReader.ReadAction),
                MassProperties = ReadXmlItem(ocxPillar,
                                              "ocx:MassProperties",
                                              _massPropertiesReader.ReadAction),
                ConnectionConfiguration = ReadGeo && !ForViewerLight() ? ReadXmlCollection(ocxPillar,
                                               "ocx:ConnectionConfiguration",
                                               _connectionConfigurationReader.ReadAction) : null,
                Penetrations = ReadGeo && !ForViewerLight() ? ReadXmlCollection(ocxPillar,
                                               "ocx:Penetration",
                                               _penetrationReader.ReadAction) : null,
                CutBy = ReadGeo ? ReadXmlItem(ocxPillar, "ocx:CutBy", _cutByReader.ReadAction) : null,
                LimitedBy = ReadGeo && !ForViewerLight() ? ReadXmlItem(ocxPillar, "ocx:LimitedBy", _limitedByReader.ReadAction) : null,
                FunctionType = new FunctionType(FunctionTypeParser.Parse(functionTypeString), functionTypeString),
                ExternalGeometryRef = ReadXmlItem(ocxPillar, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction)
            };

            return dexPillar;
        }

        protected override string ErrorMessageObjectType()
        {
            // The fixed object type text this entity supplies to the base class.
            return "Pillar";
        }

        /// <summary>
        /// All sub-reader fields are created here, so ReadPillar can use them without null checks.
        /// </summary>
        public XmlPillarReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
        {
            _physicalPropertiesReader = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
            _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
            _connectionConfigurationReader = ReaderFactory.Create<XmlConnectionConfigurationReader>();
            _penetrationReader = ReaderFactory.Create<XmlPenetrationReader>();
            _sectionRefReader = ReaderFactory.Create<XmlSectionRefReader>();
            _cutByReader = ReaderFactory.Create<XmlCutByReader>();
            _limitedByReader = ReaderFactory.Create<XmlLimitedByReader>();
            _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
            _inclinationReader = ReaderFactory.Create<XmlInclinationReader>();
            _materialRefReader = ReaderFactory.Create<XmlMaterialRefReader>();
        }
    }
}
