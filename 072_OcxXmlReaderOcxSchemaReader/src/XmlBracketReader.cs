/*
 * Reads one ocx:Bracket element into a Bracket object, using ten helper readers created once from
 * the factory. ReadData wraps the actual read in exception handling, then copies the element's
 * attributes and gives the bracket a unique name. ReadBracket reads geometry only when ReadGeo is
 * set. The bracket type inside the bracket parameters is then derived from the parsed function
 * type, with Conventional as the fallback and a logged warning for types outside the three bracket
 * cases.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlBracketReader : OcxEntityReaderBase<Bracket>
    {
        private readonly XmlContour3DReader _contour3DReader;
        private readonly XmlUnboundedGeometryReader _unboundedGeometryReader;
        private readonly XmlStiffenedByReader _stiffenedByReader;
        private readonly XmlPhysicalPropertiesReader _physicalPropertiesReader;
        private readonly XmlMassPropertiesReader _massPropertiesReader;
        private readonly XmlPlateMaterialReader _plateMaterialReader;
        private readonly XmlQuantityReader _quantityReader;
        private readonly XmlBracketParametersReader _bracketParametersReader;
        private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;
        private readonly XmlLimitedByReader _limitedByReader;

        public XmlBracketReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
            _unboundedGeometryReader = ReaderFactory.Create<XmlUnboundedGeometryReader>();
            _stiffenedByReader = ReaderFactory.Create<XmlStiffenedByReader>();
            _physicalPropertiesReader = ReaderFactory.Create<XmlPhysicalPropertiesReader>();
            _massPropertiesReader = ReaderFactory.Create<XmlMassPropertiesReader>();
            _plateMaterialReader = ReaderFactory.Create<XmlPlateMaterialReader>();
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
            _bracketParametersReader = ReaderFactory.Create<XmlBracketParametersReader>();
            _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
            _limitedByReader = ReaderFactory.Create<XmlLimitedByReader>();
        }

        protected override Bracket ReadData(XmlNode dexSchemaBracket)
        {
            // Attributes and the unique name are applied to the result of the wrapped read, after
            // the element's child items have been read.
            var bracket = XmlInvokeAndHandleExceptions(ReadBracket, dexSchemaBracket);
            ReadXmlAttributes(dexSchemaBracket, bracket);
            // The name prefix is the type name plus an underscore, "Bracket_".
            UniqueNameProvider.SetUniqueName(bracket, $"{nameof(Bracket)}_");
            return bracket;
        }

        protected override string ErrorMessageObjectType() => nameof(Bracket);

        private Bracket ReadBracket(XmlNode ocxBracket)
        {
            // The raw attribute text is kept next to its parsed enum value in FunctionType.
            string functionTypeString = ReadStringAttribute(ocxBracket, "ocx:functionType");
            // Unbounded geometry, outer and inner contours and LimitedBy are read only when
            // ReadGeo is true, and LimitedBy is also skipped when ForViewerLight() returns true;
            // skipped items stay null. A missing plate material falls back to
            // XmlPlateMaterialReader.DefaultPlateMaterial.
            var result = new Bracket
            {
                UnboundedGeometry = ReadGeo ? ReadXmlItem(ocxBracket, "ocx:UnboundedGeometry", _unboundedGeometryReader.ReadAction) : null,
                StiffenedBy = ReadXmlItem(ocxBracket, "ocx:StiffenedBy", _stiffenedByReader.ReadAction),
                OuterContour =  ReadGeo ? ReadXmlItem(ocxBracket, "ocx:OuterContour", _contour3DReader.ReadAction) : null,
                PhysicaProperties = ReadXmlItem(ocxBracket, "ocx:PhysicalProperties", _physicalPropertiesReader.ReadAction),
                MassProperties = ReadXmlItem(ocxBracket, "ocx:MassProperties", _massPropertiesReader.ReadAction),
                PlateMaterial = ReadXmlItem(ocxBracket, "ocx:PlateMaterial", _plateMaterialReader.ReadAction, XmlPlateMaterialReader.DefaultPlateMaterial),
                OffsetInMm = ReadXmlItem(ocxBracket, "ocx:Offset", _quantityReader.ReadLengthInMillimetersAction),
                BracketParameters = ReadXmlItem(ocxBracket, "ocx:BracketParameters", _bracketParametersReader.ReadAction),
                FunctionType = new FunctionType(FunctionTypeParser.Parse(functionTypeString), functionTypeString),
                ExternalGeometryRef = ReadXmlItem(ocxBracket, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction),
                LimitedBy = ReadGeo && !ForViewerLight() ? ReadXmlItem(ocxBracket, "ocx:LimitedBy", _limitedByReader.ReadAction) : null,
                InnerContour =  ReadGeo ? ReadXmlItem(ocxBracket, "ocx:InnerContour", _contour3DReader.ReadAction) : null
            };
            // This must run after the object is built, because it needs both FunctionType and
            // BracketParameters from the initializer.
            MapBracketType(result);

            return result;
        }


        /// <summary>
        /// Leaves the bracket unchanged when it is null, has no parsed function type, or has no
        /// bracket parameters; otherwise it always sets BracketType. For example,
        /// eBRACKET__Tripping gives Tripping, while any value outside the three bracket cases logs
        /// a warning and gives Conventional.
        /// </summary>
        private void MapBracketType(Bracket? bracket)
        {
            FunctionTypeEnum? functionType = bracket?.FunctionType?.EnumValue;
            BracketParameters? bracketParameters = bracket?.BracketParameters;
            if (!functionType.HasValue || bracketParameters == null)
            {
                return;
            }

            switch (functionType)
            {
                case FunctionTypeEnum.eBRACKET__End_bracket:
                    bracketParameters.BracketType = EnumOcxBracketType.EndBracket;
                    break;
                case FunctionTypeEnum.eBRACKET__Tripping:
                    bracketParameters.BracketType = EnumOcxBracketType.Tripping;
                    break;
                case FunctionTypeEnum.eBRACKET:
                    bracketParameters.BracketType = EnumOcxBracketType.Conventional;
                    break;
                default:
                    // The ! operators rely on the early return above, which has already ruled out
                    // a null bracket and null parameters.
                    LogInvalidBracketTypeWarning(bracket!, functionType);
                    bracket!.BracketParameters!.BracketType = EnumOcxBracketType.Conventional;
                    break;
            }
        }

        /// <summary>
        /// The warning names the unexpected function type and the bracket, and states that
        /// Conventional was assigned.
        /// </summary>
        private void LogInvalidBracketTypeWarning(Bracket bracket, FunctionTypeEnum? functionType)
        {
            OcxLogger.LogWarning($"Invalid function type ({functionType}) " +
                                 $"of bracket {ItemInfoFormatter.EntityObjectInfo(bracket)}. " +
                                 "Type 'Conventional' is assigned.");
        }
    }
}
