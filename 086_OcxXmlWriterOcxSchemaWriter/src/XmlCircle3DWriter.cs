/*
 * Writes a Circle3D as an element holding its attributes, followed by Diameter in metres, the
 * Center point in metres and the Normal vector. All three values go through one XmlQuantityWriter
 * bound to the circle's node.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCircle3DWriter : OcxEntityWriterBase<Circle3D>
    {
        public XmlCircle3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Circle3D circle3D, string nodeName)
        {
            var circle3DNode = GetChildNode(nodeName);
            WriteXmlAttributes(circle3DNode, circle3D);

            var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(circle3DNode);
            // These three values are written in a fixed order, with no presence or range check.
            xmlQuantityWriter.WriteLengthInM("Diameter", circle3D.Diameter);
            xmlQuantityWriter.WritePoint3DInM("Center", circle3D.Center);
            xmlQuantityWriter.WriteVector3D("Normal", circle3D.Normal);
        }
    }
}
