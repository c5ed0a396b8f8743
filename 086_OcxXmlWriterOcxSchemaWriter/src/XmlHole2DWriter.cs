/*
 * Writes a Hole2D element with its attributes and one shape description. The parametric form is
 * used when present, otherwise a Contour curve; when both are null, only the attributes are
 * written.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlHole2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : OcxEntityWriterBase<Hole2D>(writerFactory, logger, parentNode)
    {
        protected override void WriteData(Hole2D hole2D, string nodeName)
        {
            var hole2dNode = GetChildNode(nodeName);

            WriteXmlAttributes(hole2dNode, hole2D);

            if (hole2D.ParametricHole2D != null)
            {
                WriterFactory.Create<XmlParametricHole2DWriter>(hole2dNode).Write(hole2D.ParametricHole2D, "ParametricHole2D");
            }
            else if (hole2D.Curve2D != null)
            {
                // Curve2D is wrapped in a one-item list for the curve writer, which writes it
                // under the name Contour.
                WriterFactory.Create<XmlOcxCurve3DWriter>(hole2dNode).Write(new List<OcxCurve>() {hole2D.Curve2D}, "Contour");
            }
            
        }
    }
}
