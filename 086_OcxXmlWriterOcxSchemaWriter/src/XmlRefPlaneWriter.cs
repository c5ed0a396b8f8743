/*
 * Writes one reference plane as an element named by the caller. The element holds a
 * ReferenceLocation length, taken from the plane's Value and handed to XmlQuantityWriter as a
 * metre value, followed by the common OCX attributes.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlRefPlaneWriter : OcxEntityWriterBase<RefPlane>
  {
    public XmlRefPlaneWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(RefPlane refPlane, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write child node
      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      quantityWriter.WriteLengthInM("ReferenceLocation", refPlane.Value);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, refPlane);
    }
  }
}
