/*
 * Writes a super-elliptical shape. The element gets the common attributes, Height and Width
 * lengths handed over as metre values, and an exponent attribute.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSuperEllipticalWriter : OcxEntityWriterBase<SuperElliptical>
  {
    public XmlSuperEllipticalWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(SuperElliptical superElliptical, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, superElliptical);

      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      // A becomes Height and B becomes Width, so swapping these two lines would transpose the
      // shape.
      quantityWriter.WriteLengthInM("Height", superElliptical.A);
      quantityWriter.WriteLengthInM("Width", superElliptical.B);
      WriteAttribute(parentNode, "exponent", superElliptical.Exponent);
    }
  }
}
