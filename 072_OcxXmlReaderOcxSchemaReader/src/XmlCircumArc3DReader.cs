/*
 * Reads a three-point circumference arc. The point reader converts the start, intermediate and end
 * children to meters, and ReadToLocal packs the three points into a CircumArc3D and then copies
 * the node's attributes onto it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircumArc3DReader : OcxSchemaReaderBase
    {
        private XmlPoint3DReader Point3DReader { get; }

        public List<Point3D> ReadToLocal3D(XmlNode dexCircumArc3D)
        {
            // The array order fixes the list order: index 0 is the start, 1 the intermediate point
            // and 2 the end. The list always has three entries, because a missing child still
            // takes up its slot.
            return new XmlNode[]
            {
                FirstOrDefaultChildNode(dexCircumArc3D, "ocx:StartPoint"),
                FirstOrDefaultChildNode(dexCircumArc3D, "ocx:IntermediatePoint"),
                FirstOrDefaultChildNode(dexCircumArc3D, "ocx:EndPoint"),
            }.Select(x => Point3DReader.ReadInMetersAction(x)).ToList();
        }

        public CircumArc3D ReadToLocal(XmlNode dexCircumArc3D)
        {
            // Relies on the fixed three-entry order of ReadToLocal3D for the indexes used below.
            var points = ReadToLocal3D(dexCircumArc3D);
            var item = new CircumArc3D
            {
                Start = points[0],
                Intermediate = points[1],
                End = points[2],
            };
            ReadXmlAttributes(dexCircumArc3D, item);
            return item;
        }

        public XmlCircumArc3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }
    }
}
