/*
 * Writes a Bracket as an element carrying its attributes, an optional functionType attribute and
 * optional child parts in a fixed sequence. WriteData gets the bracket node and handles each part
 * that is present. For each such part it asks the writer factory for the matching writer bound to
 * that node and passes it the part and the element name. Parts that are null are skipped. Offset
 * is written directly as a millimetre quantity, and only when it is positive.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlBracketWriter : OcxEntityWriterBase<Bracket>
    {
        public XmlBracketWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Bracket bracket, string nodeName)
        {
            var girderNode = GetChildNode(nodeName);
            // The quantity writer is created up front but is used only for Offset.
            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(girderNode);
            WriteXmlAttributes(girderNode, bracket);

            // PhysicalProperties
            if (bracket.PhysicaProperties != null)
            {
                // Child elements appear in the order of these calls.
                WriterFactory.Create<XmlPhysicalPropertiesWriter>(girderNode).Write(bracket.PhysicaProperties, "PhysicalProperties");
            }

            // ExternalGeometryRef
            if (bracket.ExternalGeometryRef != null)
            {
                WriterFactory.Create<XmlExternalGeometryRefWriter>(girderNode).Write(bracket.ExternalGeometryRef, "ExternalGeometryRef");
            }

            // FunctionType
            if (bracket.FunctionType != null)
            {
                // functionType is written as an attribute holding the name FunctionTypeParser
                // returns for the enum value. Because it is an attribute, its place in this
                // sequence does not change element order.
                WriteAttribute(girderNode, "functionType", FunctionTypeParser.ParseToFunctionTypeName(bracket.FunctionType?.EnumValue));
            }

            // BracketParameters
            if (bracket.BracketParameters != null)
            {
                WriterFactory.Create<XmlBracketParametersWriter>(girderNode).Write(bracket.BracketParameters, "BracketParameters");
            }

            // Material (PlateMaterial)
            if (bracket.PlateMaterial != null)
            {
                WriterFactory.Create<XmlPlateMaterialWriter>(girderNode).Write(bracket.PlateMaterial, "PlateMaterial");
            }

            // Offset
            if (bracket.OffsetInMm > 0)
            {
                // Zero or negative offsets are omitted. For example, 0 mm produces no Offset
                // element, while 12.5 mm does.
                xmlQuantityWriter.WriteLengthInMm("Offset", bracket.OffsetInMm);
            }

            // OuterContour
            if (bracket.OuterContour != null)
            {
                // OuterContour and InnerContour use the same curve writer under different element
                // names. LimitedBy and CutBy sit between them, so moving these calls changes the
                // output order.
                WriterFactory.Create<XmlOcxCurve3DWriter>(girderNode).Write(bracket.OuterContour, "OuterContour");
            }

            // UnboundedGeometry
            if (bracket.UnboundedGeometry != null)
            {
                WriterFactory.Create<XmlUnboundedGeometryWriter>(girderNode).Write(bracket.UnboundedGeometry, "UnboundedGeometry");
            }

            // LimitedBy
            if (bracket.LimitedBy != null)
            {
                WriterFactory.Create<XmlLimitedByWriter>(girderNode).Write(bracket.LimitedBy, "LimitedBy");
            }

            // CutBy
            if (bracket.CutBy != null)
            {
                WriterFactory.Create<XmlCutByWriter>(girderNode).Write(bracket.CutBy, "CutBy");
            }

            // InnerContour
            if (bracket.InnerContour != null)
            {
                WriterFactory.Create<XmlOcxCurve3DWriter>(girderNode).Write(bracket.InnerContour, "InnerContour");
            }

            // StiffenedBy
            if (bracket.StiffenedBy != null)
            {
                WriterFactory.Create<XmlStiffenedByWriter>(girderNode).Write(bracket.StiffenedBy, "StiffenedBy");
            }
        }
    }
}
