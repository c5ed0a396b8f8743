/*
 * Writes what stiffens a structure. One element holds every Stiffener child, written through
 * XmlStiffenerWriter, followed by every EdgeReinforcement child, written through
 * XmlEdgeReinforcementWriter.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlStiffenedByWriter : OcxEntityWriterBase<StiffenedBy>
  {
    public XmlStiffenedByWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(StiffenedBy stiffenedBy, string nodeName)
    {

      // The element is created before either list is checked, so it appears even when both lists
      // are null or empty. stiffenedBy itself must not be null, because its lists are read
      // directly.
      var parentNode = GetChildNode(nodeName);

      // Write child node
      if (stiffenedBy.Stiffeners != null && stiffenedBy.Stiffeners.Any())
      {
        var stiffenerWriter = WriterFactory.Create<XmlStiffenerWriter>(parentNode);
        WriteOcxCollection(stiffenedBy.Stiffeners, "Stiffener", stiffenerWriter.WriteAction);
      }

      // Write child node
      if (stiffenedBy.EdgeReinforcements != null && stiffenedBy.EdgeReinforcements.Any())
      {
        var edgeReinforcementWriter = WriterFactory.Create<XmlEdgeReinforcementWriter>(parentNode);
        WriteOcxCollection(stiffenedBy.EdgeReinforcements, "EdgeReinforcement", edgeReinforcementWriter.WriteAction);
      }
    }
  }
}
