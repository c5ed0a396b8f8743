/*
 * Writes a CircumCircle3D as an XML element with its attributes. When the circle has at least one
 * position, it adds a Positions child holding one Position entry per point, through
 * WritePoint3DInMAction of a quantity writer bound to that child.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlCircumCircle3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<CircumCircle3D>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(CircumCircle3D circumCircle3D, string nodeName)
        {
            var circumCircleNode = GetChildNode(nodeName);

            WriteXmlAttributes(circumCircleNode, circumCircle3D);

            // A null or empty position list leaves out the Positions element entirely.
            if (circumCircle3D.Positions != null && circumCircle3D.Positions.Count > 0)
            {
                var positionsNode       = GetChildNode("Positions", circumCircleNode);
                var xmlQuantityWriter   = WriterFactory.Create<XmlQuantityWriter>(positionsNode);

                WriteOcxCollection(circumCircle3D.Positions, "Position", xmlQuantityWriter.WritePoint3DInMAction);
            }
        }
    }
}
