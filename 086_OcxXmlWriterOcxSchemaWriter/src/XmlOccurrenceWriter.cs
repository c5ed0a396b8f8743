/*
 * Writes an Occurrence element containing its ChildRef pointers, written by XmlOcxItemPtrWriter,
 * followed by its own attributes. A null ChildRef leaves the element with attributes only.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.DesignView;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlOccurrenceWriter : OcxEntityWriterBase<Occurrence>
    {
        public XmlOccurrenceWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Occurrence occurrence, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            if(occurrence.ChildRef != null)
            {
                var xmlOcxItemPtrWriter = WriterFactory.Create<XmlOcxItemPtrWriter>(childNode);
                WriteOcxCollection(occurrence.ChildRef, "", xmlOcxItemPtrWriter.Write);
            }
            
            WriteXmlAttributes(childNode, occurrence);
        }
    }
}
