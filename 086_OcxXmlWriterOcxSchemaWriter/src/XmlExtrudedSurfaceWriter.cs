/*
 * Writes an ExtrudedSurface element with its attributes, then BaseCurve and Sweep and an optional
 * SweepCurve, each left out when null. Both curves go through one curve writer on the surface
 * node. Each curve is wrapped in a one-item list and named by the element name passed in.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlExtrudedSurfaceWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<ExtrudedSurface>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(ExtrudedSurface extrudedSurface, string nodeName)
        {
            var extrudedSurfaceNode = GetChildNode(nodeName);
            var xmlCurve3DWriter    = WriterFactory.Create<XmlOcxCurve3DWriter>(extrudedSurfaceNode);

            WriteXmlAttributes(extrudedSurfaceNode, extrudedSurface); 

            // Required elements
            if (extrudedSurface.BaseCurve != null)
            {
                xmlCurve3DWriter.Write(new List<OcxCurve>() {extrudedSurface.BaseCurve}, "BaseCurve");
            }

            // Sweep has its own writer, created on the same surface node, so it sits beside the
            // curves.
            if (extrudedSurface.Sweep != null)
            {
                WriterFactory.Create<XmlSweepWriter>(extrudedSurfaceNode).Write(extrudedSurface.Sweep, "Sweep");
            }

            // Optional elements
            if (extrudedSurface.SweepCurve != null)
            {
                xmlCurve3DWriter.Write(new List<OcxCurve>() { extrudedSurface.SweepCurve }, "SweepCurve");
            }
        }
    }
}
