/*
 * Writes a 3D polyline as an element with its XML attributes, followed by one Point3D child per
 * point with coordinates in metres.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlPolyline3DWriter : OcxEntityWriterBase<PolyLine3D>
    {
        public XmlPolyline3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(PolyLine3D polyLine3D, string nodeName)
        {
            var polyLine3DNode = GetChildNode(nodeName);
            WriteXmlAttributes(polyLine3DNode, polyLine3D);

            // A null or empty point list is not treated as an error. The element stays, without
            // point children, and a warning is logged.
            if (polyLine3D.Points3D != null && polyLine3D.Points3D.Count > 0)
            {
                var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(polyLine3DNode);
                WriteOcxCollection(polyLine3D.Points3D, "Point3D", quantityWriter.WritePoint3DInMAction);
            }
            else
            {
                Logger.LogWarning($"No points found in PolyLine3D object for node {nodeName}");
            }
        }
    }
}
