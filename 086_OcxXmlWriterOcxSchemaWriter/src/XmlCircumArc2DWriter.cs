/*
 * Writes a CircumArc2D as an element with its attributes and three points, each in metres: start,
 * intermediate and end, which define an arc through them.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCircumArc2DWriter : OcxEntityWriterBase<CircumArc2D>
    {
        public XmlCircumArc2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(CircumArc2D circumArc2D, string nodeName)
        {
            var circumArcNode = GetChildNode(nodeName);
            WriteXmlAttributes(circumArcNode, circumArc2D);

            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(circumArcNode);
            // These points go through the same point-in-metres writer that the 3D arc uses. All
            // three are written unconditionally, in start, intermediate, end order.
            xmlQuantityWriter.WritePoint3DInM("StartPoint", circumArc2D.Start);
            xmlQuantityWriter.WritePoint3DInM("IntermediatePoint", circumArc2D.Intermediate);
            xmlQuantityWriter.WritePoint3DInM("EndPoint", circumArc2D.End);
        }
    }
}
