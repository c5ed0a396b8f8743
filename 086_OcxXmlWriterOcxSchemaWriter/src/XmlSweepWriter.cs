/*
 * Writes a sweep element with a Vector3D direction followed by a SweepLength handed over as a
 * metre value. Unlike most writers here, it adds no common attributes.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSweepWriter : OcxEntityWriterBase<Sweep>
  {
    public XmlSweepWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Sweep sweep, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);
      var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(parentNode);
      quantityWriter.WriteVector3D("Vector3D", sweep.Vector3D);
      quantityWriter.WriteLengthInM("SweepLength", sweep.LengthInM);
    }
  }
}
