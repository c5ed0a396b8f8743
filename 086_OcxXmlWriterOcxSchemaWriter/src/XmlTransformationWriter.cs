/*
 * Writes a transformation as an Origin point handed over in metres, followed by PrimaryAxis and
 * SecondaryAxis vectors, all through one XmlQuantityWriter. No common attributes are written for
 * this element.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlTransformationWriter : OcxEntityWriterBase<Transformation>
  {
    public XmlTransformationWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Transformation transformation, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      quantityWriter.WritePoint3DInM("Origin", transformation.Origin);

      // Both axes go through WriteVector3D, the same call the sweep writer uses for its direction.
      quantityWriter.WriteVector3D("PrimaryAxis", transformation.PrimaryAxis);

      quantityWriter.WriteVector3D("SecondaryAxis", transformation.SecondaryAxis);
        
    }
  }
}
