/*
 * Reads a cylinder surface node. The axis is read as a normalized vector, the origin as a point in
 * meters, and the radius and height as lengths in meters. The surface base class then adds its
 * shared properties. The three helper readers are created from the factory in the constructor.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCylinder3DReader : XmlSurfaceBaseReader<Cylinder3D>
    {
        private readonly XmlVector3DReader _vector3DReader;
        private readonly XmlPoint3DReader _point3DReader;
        private readonly XmlQuantityReader _quantityReader;

        protected override Cylinder3D ReadData(XmlNode cylinder3DNode)
        {
            var cylinder3D = new Cylinder3D
            {
                Axis = ReadXmlItem(cylinder3DNode, "ocx:Axis", _vector3DReader.ReadNormalizedAction),
                Origin = ReadXmlItem(cylinder3DNode, "ocx:Origin", _point3DReader.ReadInMetersAction),
                Radius = ReadXmlItem(cylinder3DNode, "ocx:Radius", _quantityReader.ReadLengthInMetersAction),
                Height = ReadXmlItem(cylinder3DNode, "ocx:Height", _quantityReader.ReadLengthInMetersAction)
            };

            // The shared surface properties are applied after the geometric fields, to the same
            // object that is returned.
            ReadBaseProperties(cylinder3DNode, cylinder3D);
            return cylinder3D;
        }

        public XmlCylinder3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
