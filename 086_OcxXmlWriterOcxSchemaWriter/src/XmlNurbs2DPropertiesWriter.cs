/*
 * Writes the NURBS property attributes of a Nurbs2D. Degree is derived as Order minus one, so
 * Order 4 gives degree 3. The control point and knot counts come from the lists, with 0 for a null
 * list.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNurbs2DPropertiesWriter : OcxEntityWriterBase<Nurbs2D>
    {
        public XmlNurbs2DPropertiesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Nurbs2D nurbs2D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            var numControlPoints = nurbs2D.ControlPts?.Count ?? 0;
            var numberOfKnots = nurbs2D.KnotVector?.Count ?? 0;
            var degree = (int)(nurbs2D.Order - 1);

            WriteAttribute(childNode, "degree", degree);
            WriteAttribute(childNode, "numCtrlPts", numControlPoints);
            WriteAttribute(childNode, "numKnots", numberOfKnots);
        }
    }
}
