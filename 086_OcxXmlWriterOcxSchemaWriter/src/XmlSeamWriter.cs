/*
 * Writes a seam element with the common attributes. When the seam has a curve, it also gets a
 * TraceLine child that holds that single curve as a CompositeCurve3D, written through
 * XmlOcxCurve3DWriter.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSeamWriter : OcxEntityWriterBase<Seam>
  {
    public XmlSeamWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(Seam seam, string nodeName)
    {
      // Parent node
      var parentNode = GetChildNode(nodeName);

      // Write common xml attributes
      WriteXmlAttributes(parentNode, seam);

      // Write child node
      if (seam.Curve is not null)
      {
        // This TraceLine node is obtained without a parent argument and is then appended to the
        // seam element explicitly, before the curve writer is built on it.
        var traceLineNode = GetChildNode("TraceLine");
        parentNode.AppendChild(traceLineNode);
        var ocxCurve3DWriter = WriterFactory.Create<XmlOcxCurve3DWriter>(traceLineNode);
        ocxCurve3DWriter.Write(new List<OcxCurve> { seam.Curve }, "CompositeCurve3D");
      }
    }
  }
}
