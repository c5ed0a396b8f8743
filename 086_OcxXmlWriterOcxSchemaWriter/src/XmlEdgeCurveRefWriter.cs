/*
 * Writes an OcxItemPtr as an edge curve reference. The element gets a fixed refType of
 * ocx:FreeEdgeCurve3D, then the pointer's own attributes and an optional ContourBounds child.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlEdgeCurveRefWriter : OcxEntityWriterBase<OcxItemPtr>
    {
        private XmlContourBoundsWriter ContourBoundsWriter { get; }

        public XmlEdgeCurveRefWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
            ContourBoundsWriter = WriterFactory.Create<XmlContourBoundsWriter>(parentNode);
        }

        protected override void WriteData(OcxItemPtr ocxItemPtr, string nodeName)
        {
            var edgeCurveRefNode = GetChildNode(nodeName);

            WriteAttribute(edgeCurveRefNode, "refType", "ocx:FreeEdgeCurve3D");
            WriteXmlAttributes(edgeCurveRefNode, ocxItemPtr);
            if (ocxItemPtr.ContourBounds != null)
            {
                // The contour writer is bound to edgeCurveRefNode, so ContourBounds nests inside
                // the reference element.
                WriterFactory.Create<XmlContourBoundsWriter>(edgeCurveRefNode).Write(ocxItemPtr.ContourBounds, "ContourBounds");
            }
        }
    }
}
