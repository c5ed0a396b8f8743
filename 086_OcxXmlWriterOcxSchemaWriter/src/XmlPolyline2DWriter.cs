/*
 * Writes a 2D polyline as an element with its XML attributes and one Point3D child per point. The
 * quantity writer formats each point as space-separated coordinates in metres.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPolyline2DWriter : OcxEntityWriterBase<PolyLine2D>
    {
        public XmlPolyline2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(PolyLine2D polyLine2D, string nodeName)
        {
            var polyLine2DNode = GetChildNode(nodeName);
            WriteXmlAttributes(polyLine2DNode, polyLine2D);

            if (polyLine2D.Points2D != null && polyLine2D.Points2D.Count > 0)
            {
                var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(polyLine2DNode);
                WriteOcxCollection(polyLine2D.Points2D, "Point3D", quantityWriter.WritePoint3DInMAction);
            }
            else
            {
                // When there are no points, the element and its attributes are still written and
                // only a warning naming the node is logged.
                Logger.LogWarning($"No points found in PolyLine2D object for node {nodeName}");
            }
        }
    }
}
