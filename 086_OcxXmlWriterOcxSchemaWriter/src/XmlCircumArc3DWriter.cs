/*
 * Writes a CircumArc3D the same way as the 2D arc: attributes on the element, then StartPoint,
 * IntermediatePoint and EndPoint in metres through one XmlQuantityWriter.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCircumArc3DWriter : OcxEntityWriterBase<CircumArc3D>
    {
        public XmlCircumArc3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(CircumArc3D circumArc3D, string nodeName)
        {
            var circumArcNode = GetChildNode(nodeName);
            WriteXmlAttributes(circumArcNode, circumArc3D);

            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(circumArcNode);
            // The three points keep a fixed start, intermediate, end order and are written without
            // any null check.
            xmlQuantityWriter.WritePoint3DInM("StartPoint", circumArc3D.Start);
            xmlQuantityWriter.WritePoint3DInM("IntermediatePoint", circumArc3D.Intermediate);
            xmlQuantityWriter.WritePoint3DInM("EndPoint", circumArc3D.End);
        }
    }

}
