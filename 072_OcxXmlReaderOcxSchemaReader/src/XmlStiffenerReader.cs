/*
 * Builds a Stiffener model object from an OCX stiffener XML element. ReadData runs ReadStiffener
 * through the base class's exception handling, copies the element's XML attributes onto the result
 * and gives it a unique name with the prefix "Stiffener_". ReadStiffener hands each child element
 * to a sub-reader that the constructor creates once from the reader factory. It skips the
 * geometry-heavy parts when ReadGeo is false or ForViewerLight() is true. The trace line is read
 * last, under its own try/catch, so a bad curve is logged and leaves TraceLine null without losing
 * the rest of the stiffener.
 */
using System;
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlStiffenerReader : OcxEntityReaderBase<Stiffener>
    {
        /// <summary>
        /// There is one sub-reader per kind of child element, each created once in the constructor
        /// and reused for every stiffener node. _endCutReader serves both end cuts, and
        /// _contour3DReader serves both the web contour and the flange contours.
        /// </summary>
        private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
        private readonly XmlMassPropertiesReader _massPropertiesReader;
        private readonly XmlConnectionConfigurationReader _connectionConfigurationReader;
        private readonly XmlPenetrationReader _penetrationReader;
        private readonly XmlSectionRefReader _sectionRefReader;
        private readonly XmlQuantityReader _quantityReader;
        private readonly XmlCutByReader _cutByReader;
        private readonly XmlLimitedByReader _limitedByReader;
        private readonly XmlEndCutReader _endCutReader;
        private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;
        private readonly XmlContour3DReader _contour3DReader;
        private readonly XmlInclinationReader _inclinationReader;
        private readonly XmlMaterialRefReader _materialRefReader;

        /// <summary>
        /// The steps run in a fixed order: the XML attributes are applied to the object that
        /// ReadStiffener built, and only then is the unique name set on it.
        /// </summary>
        protected override Stiffener ReadData(XmlNode ocxStiffener)
        {
            Stiffener stiffener = XmlInvokeAndHandleExceptions(ReadStiffener, ocxStiffener);
            ReadXmlAttributes(ocxStiffener, stiffener);
            UniqueNameProvider.SetUniqueName(stiffener, "Stiffener_");
            return stiffener;
        }

        private Stiffener ReadStiffener(XmlNode ocxStiffener)
        {
            // Unlike the sub-readers held in fields, this curve reader is created anew on each
            // call. It is used only for the trace line at the end of the method.
            XmlOcxCurveReader ocxCurveReader = ReaderFactory.Create<XmlOcxCurveReader>();

            // A missing functionType gives an empty string. That string is still passed to
            // FunctionTypeParser and kept as the raw text in FunctionType.
            string functionType = ReadStringAttribute(ocxStiffener, "ocx:functionType", "");
            
            // orientationRule is read only for schema V32 or later. For older documents the string
            // stays null, and the initializer below then maps it to OrientationRule.Undefined
            // without calling the parser.
            string orientationRuleString = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadStringAttribute(ocxStiffener, "ocx:orientationRule", "")
                : null;
            
            // Some values are read whatever the flags are: section, material, physical and mass
            // properties, offset (in millimetres), function type, external geometry reference,
            // orientation rule and the unprefixed "normal" attribute. Inclination and CutBy need
            // only ReadGeo. Connection configurations, penetrations, LimitedBy, both end cuts and
            // the web and flange contours also need !ForViewerLight(), and otherwise stay null.
            var stiffener = new Stiffener
            {
                SectionRef = ReadXmlItem(ocxStiffener, "ocx:SectionRef", _sectionRefReader.ReadAction),
                Inclination = ReadGeo ? _inclinationReader.Read(ocxStiffener) : null,
                MaterialRef = ReadXmlItem(ocxStiffener, "ocx:MaterialRef", _materialRefReader.ReadAction),
                PhysicaProperties = ReadXmlItem(ocxStiffener, "ocx:PhysicalProperties", _physicalPropertiesReader.ReadAction),
                MassProperties = ReadXmlItem(ocxStiffener, "ocx:MassProperties", _massPropertiesReader.ReadAction),
                ConnectionConfiguration = ReadGeo && !ForViewerLight()
                    ? ReadXmlCollection(ocxStiffener, "ocx:ConnectionConfiguration", _connectionConfigurationReader.ReadAction) : null,
                Penetrations = ReadGeo && !ForViewerLight()
                    ? ReadXmlCollection(ocxStiffener, "ocx:Penetration", _penetrationReader.ReadAction) : null,
                OffsetInMm = ReadXmlItem(ocxStiffener, "ocx:Offset", _quantityReader.ReadLengthInMillimetersAction),
                CutBy = ReadGeo ? ReadXmlItem(ocxStiffener, "ocx:CutBy", _cutByReader.ReadAction) : null,
                LimitedBy = ReadGeo && !ForViewerLight() ? ReadXmlItem(ocxStiffener, "ocx:LimitedBy", _limitedByReader.ReadAction) : null,
                FunctionType = new FunctionType(FunctionTypeParser.Parse(functionType), functionType),
                EndCutEnd1 = ReadGeo && !ForViewerLight()
                    ? ReadXmlItem(ocxStiffener, "ocx:EndCutEnd1", _endCutReader.ReadAction) : null,
                EndCutEnd2 = ReadGeo && !ForViewerLight()
                    ? ReadXmlItem(ocxStiffener, "ocx:EndCutEnd2", _endCutReader.ReadAction) : null,
                WebContour = ReadGeo && !ForViewerLight()
                    ? ReadXmlItem(ocxStiffener, "ocx:WebContour", _contour3DReader.ReadAction) : null,
                FlangeContours = ReadGeo && !ForViewerLight()
                    ? ReadXmlCollection(ocxStiffener, "ocx:FlangeContour", _contour3DReader.ReadAction, true) : null,
                ExternalGeometryRef = ReadXmlItem(ocxStiffener, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction),
                OrientationRule = orientationRuleString  != null && OrientationRuleParser.TryParse(orientationRuleString, out OrientationRule parsedOrientationRule) ? parsedOrientationRule : OrientationRule.Undefined,
                Normal = ReadBoolAttribute(ocxStiffener, "normal")
            };

            // TraceLine starts as null, so a failure in the block below leaves it null rather than
            // half set.
            OcxCurve traceLine = null;
            try
            {
                // When ReadGeo is set, the curve comes from an ocx:TraceLine child if one exists.
                // Otherwise the stiffener node itself is passed to ReadToSingleCurve.
                traceLine = ReadGeo ? ( TryToGetChildNode(ocxStiffener, "ocx:TraceLine", out XmlNode traceLineNode) ? ocxCurveReader.ReadToSingleCurve(traceLineNode) : ocxCurveReader.ReadToSingleCurve(ocxStiffener)) : null;
            }
            catch (Exception e)
            {
                // The error is logged with the stiffener's id and GUIDRef (empty strings when
                // absent) and then swallowed, so the stiffener is still returned.
                OcxLogger.LogError($"Error reading trace line of stiffener id: {ReadStringAttribute(ocxStiffener, "id","")}, guid: {ReadStringAttribute(ocxStiffener, "ocx:GUIDRef","")}. ", e);
            }

            stiffener.TraceLine = traceLine;

            return stiffener;
        }

        protected override string ErrorMessageObjectType()
        {
            return "Stiffener";
        }

        /// <summary>
        /// All sub-readers come from the same factory passed to the base class. ReadStiffener uses
        /// them without null checks, so each must be assigned here.
        /// </summary>
        public XmlStiffenerReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
        {
            _physicalPropertiesReader = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
            _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
            _connectionConfigurationReader = ReaderFactory.Create<XmlConnectionConfigurationReader>();
            _penetrationReader = ReaderFactory.Create<XmlPenetrationReader>();
            _sectionRefReader = ReaderFactory.Create<XmlSectionRefReader>();
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
            _cutByReader = ReaderFactory.Create<XmlCutByReader>();
            _limitedByReader = ReaderFactory.Create<XmlLimitedByReader>();
            _endCutReader = ReaderFactory.Create<XmlEndCutReader>();
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
            _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
            _inclinationReader = ReaderFactory.Create<XmlInclinationReader>();
            _materialRefReader = ReaderFactory.Create<XmlMaterialRefReader>();
        }
    }
}
