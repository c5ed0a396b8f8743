/*
 * Writes a symmetrical hole shape. The element gets the common attributes, then Height and Width
 * lengths passed to XmlQuantityWriter as metre values.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSymmetricalHoleWriter : OcxEntityWriterBase<SymmetricalHole>
  {
    public XmlSymmetricalHoleWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(SymmetricalHole symmetricalHole, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, symmetricalHole);

      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      // Height comes before Width, the same order the super-elliptical shape uses.
      quantityWriter.WriteLengthInM("Height", symmetricalHole.Height);
      quantityWriter.WriteLengthInM("Width", symmetricalHole.Width);

    }
  }
}
