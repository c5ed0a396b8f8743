/*
 * Reads a circumcircle node into one CircumCircle3D. Its positions come from the node's
 * ocx:Positions collection, with each point converted to meters, and the node's attributes are
 * applied afterwards. The result is returned as a one-element list.
 */
using System.Collections.Generic;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircumCircle3DReader : OcxSchemaReaderBase
    {
        private XmlPoint3DReader Point3DReader { get; }

        public List<CircumCircle3D> ReadToLocal(XmlNode dexCircumCircle3D)
        {
            var item = new CircumCircle3D
            {
                Positions = ReadXmlCollection(dexCircumCircle3D, "ocx:Positions", Point3DReader.ReadInMetersAction)
            };
            ReadXmlAttributes(dexCircumCircle3D, item);
            return new List<CircumCircle3D> { item };
        }

        public XmlCircumCircle3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        }
    }
}
