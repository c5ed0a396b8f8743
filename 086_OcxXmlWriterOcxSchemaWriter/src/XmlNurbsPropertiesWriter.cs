/*
 * Writes the NURBSproperties attributes for a Nurbs3D. Degree is Order minus one, so Order 3 gives
 * 2. The counts come from the control point and knot lists, with 0 when a list is null, followed
 * by a constant Open form and the rational flag.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNurbsPropertiesWriter : OcxEntityWriterBase<Nurbs3D>
    {

        public XmlNurbsPropertiesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Nurbs3D nurbs3D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            var numControlPoints = nurbs3D.ControlPoints3D?.Count ?? 0;
            var numberOfKnots = nurbs3D.KnotVector?.Count ?? 0;
            var degree = (int)(nurbs3D.Order - 1);

            WriteAttribute(childNode, "degree", degree);
            WriteAttribute(childNode, "numCtrlPts", numControlPoints);
            WriteAttribute(childNode, "numKnots", numberOfKnots);
            WriteAttribute(childNode, "form", "Open");
            // Lowercases the text of Rational, so True is written as true.
            WriteAttribute(childNode, "isRational", nurbs3D.Rational.ToString().ToLower());

        }
    }
}
