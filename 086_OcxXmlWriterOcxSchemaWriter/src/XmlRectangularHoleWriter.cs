/*
 * Writes a rectangular hole as an element with its XML attributes and its height and width in
 * metres. A fillet radius is added only when it is positive.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlRectangularHoleWriter : OcxEntityWriterBase<Rectangular>
    {
        public XmlRectangularHoleWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Rectangular rectangularHole, string nodeName)
        {
            var node = GetChildNode(nodeName);
            WriteXmlAttributes(node, rectangularHole);
            var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(node);
            quantityWriter.WriteLengthInM("Height", rectangularHole.Height);
            quantityWriter.WriteLengthInM("Width", rectangularHole.Width);
            
            // A zero or negative fillet radius is omitted, while height and width are always
            // written, even when they are zero.
            if (rectangularHole.FilletRadius > 0)
                quantityWriter.WriteLengthInM("FilletRadius", rectangularHole.FilletRadius);
        }
    }
}
