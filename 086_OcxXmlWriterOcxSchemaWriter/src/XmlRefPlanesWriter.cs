/*
 * Writes a set of reference planes. Each RefPlane entry goes through XmlRefPlaneWriter under the
 * name RefPlane, and the isMainSystem attribute is added afterwards. If refPlanes is null, the
 * null-conditional chain yields null and the attribute falls back to "false". Otherwise
 * bool.ToString gives "True" or "False", which is lowered to "true" or "false".
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlRefPlanesWriter : OcxEntityWriterBase<RefPlanes>
  {
    public XmlRefPlanesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(RefPlanes refPlanes, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

      // Write grid planes
      if (refPlanes?.RefPlane is not null && refPlanes.RefPlane.Count > 0)
      {
        var refPlaneWriter = WriterFactory.Create<XmlRefPlaneWriter>(parentNode);
        WriteOcxCollection(refPlanes.RefPlane, "RefPlane", refPlaneWriter.WriteAction);
      }

      // Write mandatory attributes
      this.WriteAttribute(parentNode, "isMainSystem", refPlanes?.IsMainSystem.ToString().ToLowerInvariant() ?? "false");
    }
  }
}
