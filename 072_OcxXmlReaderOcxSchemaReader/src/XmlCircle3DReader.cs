/*
 * Builds one Circle3D from a circle node by reading its normal, center and diameter children with
 * three helper readers, then copying the node's attributes onto the new object. The helper readers
 * are created from the reader factory in the constructor, and ReadToLocal uses them, so they must
 * exist before it runs.
 */
using System.Collections.Generic;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircle3DReader : OcxSchemaReaderBase
    {
        private XmlPoint3DReader Point3DReader { get; }

        private XmlVector3DReader Vector3DReader { get; }

        private XmlQuantityReader QuantityReader { get; }

        public List<Circle3D> ReadToLocal(XmlNode dexCircle3D)
        {
            // The normal is normalized as it is read, while the center and the diameter are
            // converted to meters by the point and quantity helpers.
            var item = new Circle3D
            {
                Normal = ReadXmlItem(dexCircle3D, "ocx:Normal", Vector3DReader.ReadNormalizedAction),
                Center = ReadXmlItem(dexCircle3D, "ocx:Center", Point3DReader.ReadInMetersAction),
                Diameter = ReadXmlItem(dexCircle3D, "ocx:Diameter", QuantityReader.ReadLengthInMetersAction)
            };
            ReadXmlAttributes(dexCircle3D, item);
            // Always returns exactly one circle, wrapped in a list.
            return new List<Circle3D> {item};
        }

        public XmlCircle3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
