/*
 * Writes a sphere element with the common attributes, then an Origin point and a Radius length.
 * Both values are handed to XmlQuantityWriter as metre values.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSphere3DWriter : OcxEntityWriterBase<Sphere3D>
  {
    public XmlSphere3DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Sphere3D sphere3D, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, sphere3D);

      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      // Origin is written before Radius, and one quantity writer serves both children.
      quantityWriter.WritePoint3DInM("Origin", sphere3D.Origin);
    
      quantityWriter.WriteLengthInM("Radius", sphere3D.RadiusInMeters);
    }
  }
}
