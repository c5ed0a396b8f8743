/*
 * Reads a Plane3D surface from XML: its origin, normal, in-plane U direction and limits, followed
 * by the properties shared by all surfaces through the base reader.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlPlane3DReader : XmlSurfaceBaseReader<Plane3D>
    {
        private readonly XmlVector3DReader _vector3DReader;
        private readonly XmlPoint3DReader _point3DReader;
        private readonly XmlLimitedByReader _limitedByReader;

        protected override Plane3D ReadData(XmlNode dexPlane3D)
        {
            // For schema V32 or later the origin comes from "ocx:PointOnSurface", and for earlier
            // schemas from "ocx:Origin". Both are read in meters. Normal falls back to
            // Vector3D.Undefined, while UDirection gets no explicit default.
            var plane = new Plane3D()
            {
                Origin = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                    ? ReadXmlItem(dexPlane3D, "ocx:PointOnSurface", _point3DReader.ReadInMetersAction)
                    : ReadXmlItem(dexPlane3D, "ocx:Origin", _point3DReader.ReadInMetersAction),
                Normal = ReadXmlItem(dexPlane3D, "ocx:Normal", _vector3DReader.ReadNormalizedAction, Vector3D.Undefined),
                UDirection = ReadXmlItem(dexPlane3D, "ocx:UDirection", _vector3DReader.ReadNormalizedAction),
                LimitedBy = ReadXmlItem(dexPlane3D, "ocx:LimitedBy", _limitedByReader.ReadAction)
            };

            // Base surface properties are read onto the same plane after the plane-specific
            // members have been filled.
            ReadBaseProperties(dexPlane3D, plane);
            return plane;
        }

        public XmlPlane3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            _limitedByReader = ReaderFactory.Create<XmlLimitedByReader>();
        }
    }
}
