/*
 * Writes a GridRef element with a fixed refType of ocx:GridRef and the reference's attributes. It
 * adds an optional ContourBounds child and an Offset length that appears only when non-zero.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlGridRefWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<GridRef>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(GridRef gridRef, string nodeName)
        {
            var gridRefNode = GetChildNode(nodeName);

            WriteAttribute(gridRefNode, "refType", "ocx:GridRef");
            
            WriteXmlAttributes(gridRefNode, gridRef);

            if (gridRef.ContourBounds != null)
            {
                WriterFactory.Create<XmlContourBoundsWriter>(gridRefNode).Write(gridRef.ContourBounds, "ContourBounds");
            }

            // The comparison with 0.0 is exact. An offset of 0.0 or -0.0 is omitted, while any
            // non-zero value such as 1e-12, or NaN, is written.
            if (!gridRef.OffsetInM.Equals(0.0))
            {
                var xmlQuantityWriter = WriterFactory.Create<XmlQuantityWriter>(gridRefNode);
                xmlQuantityWriter.WriteLengthInM("Offset", gridRef.OffsetInM);
            }
            
        }
    }
}
