/*
 * Writes a ContourBounds element holding optional ContourStart and ContourEnd points. Each point
 * is written only when set, through a quantity writer bound to the new node.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlContourBoundsWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<ContourBounds>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(ContourBounds contourBounds, string nodeName)
        {
            // The element itself is produced even when both points are null, leaving it empty.
            var contourBoundsNode = GetChildNode(nodeName);
            var xmlQuantityWriter = WriterFactory.Create <XmlQuantityWriter>(contourBoundsNode);

            if(contourBounds.ContourStart != null)
            {
                xmlQuantityWriter.WritePoint3DInM("ContourStart", contourBounds.ContourStart);
            }

            if (contourBounds.ContourEnd != null)
            {
                xmlQuantityWriter.WritePoint3DInM("ContourEnd", contourBounds.ContourEnd);
            }
        }
    }
}
