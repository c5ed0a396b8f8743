/*
 * Writes a Nurbs2D as an element holding a NURBSproperties child, an optional KnotVector, and a
 * ControlPtList. The control points are written as 3D coordinates with Z fixed at 0, in metres,
 * each with its weight.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlNurbs2DWriter : OcxEntityWriterBase<Nurbs2D>
    {
        public XmlNurbs2DWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(Nurbs2D nurbs2D, string nodeName)
        {
            var childNode = GetChildNode(nodeName);
            WriteXmlAttributes(childNode, nurbs2D);
            var xmlNurbsPropertiesWriter = WriterFactory.Create<XmlNurbs2DPropertiesWriter>(childNode);
            // The properties are written even when there are no knots or control points, and then
            // show counts of 0.
            xmlNurbsPropertiesWriter.Write(nurbs2D, "NURBSproperties");

            if (nurbs2D.KnotVector != null && nurbs2D.KnotVector.Count > 0)
            {
                var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(childNode);
                quantityWriter.WriteKnotVector("KnotVector", nurbs2D.KnotVector);
            }

            if (nurbs2D.ControlPts != null && nurbs2D.ControlPts.Count > 0)
            {
                var controlPointListNode = GetChildNode("ControlPtList", childNode);
                foreach (var point in nurbs2D.ControlPts)
                {
                    var controlPointNode = GetChildNode("ControlPoint", controlPointListNode);
                    // The invariant culture keeps '.' as the decimal separator whatever the
                    // machine's locale; a point (1.5, 2) gives "1.5 2 0".
                    var coordinates = $"{point.Point.X.ToString(System.Globalization.CultureInfo.InvariantCulture)} {point.Point.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)} 0";
                    WriteAttribute(controlPointNode, "coordinates", coordinates);
                    WriteAttribute(controlPointNode, "unit", UnitsWriter.MeterId);
                    // The weight is formatted the same way, so a weight of 1 becomes "1".
                    WriteAttribute(controlPointNode, "weight", point.Weight.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
