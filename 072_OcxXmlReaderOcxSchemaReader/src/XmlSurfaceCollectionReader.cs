/*
 * Reads an OCX surface collection element into a SurfaceCollection. Each supported kind of surface
 * child is gathered into its own list inside an UnboundedGeometry. ReadData passes straight to
 * ReadSurfaceCollection, which runs ReadSurfaces through the base class's exception handling, then
 * sets the GUIDRef and copies the node's XML attributes. The six surface readers are created once
 * in the constructor and reused for every collection.
 */
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlSurfaceCollectionReader : OcxEntityReaderBase<SurfaceCollection>
    {
        private readonly XmlNurbsSurfaceReader _nurbsSurfaceReader;
        private readonly XmlPlane3DReader _plane3DReader;
        private readonly XmlCylinder3DReader _cylinder3DReader;
        private readonly XmlCone3DReader _cone3DReader;
        private readonly XmlExtrudedSurfaceReader _extrudedSurfaceReader;
        private readonly XmlSphere3DReader _sphere3DReader;

        private SurfaceCollection ReadSurfaceCollection(XmlNode ocxSurfaceCollection)
        {
            UnboundedGeometry surface = XmlInvokeAndHandleExceptions(ReadSurfaces, ocxSurfaceCollection);
            // Surface holds whatever XmlInvokeAndHandleExceptions returned. The GUIDRef and the
            // attributes are still read from the same node afterwards.
            var surfacecollection = new SurfaceCollection {Surface = surface, GuidRef = ReadStringAttribute(ocxSurfaceCollection, "ocx:GUIDRef")};

            ReadXmlAttributes(ocxSurfaceCollection, surfacecollection);

            return surfacecollection;
        }

        protected override SurfaceCollection ReadData(XmlNode input)
        {
            return ReadSurfaceCollection(input);
        }

        protected override string ErrorMessageObjectType()
        {
            return "SurfaceCollection";
        }

        /// <summary>
        /// Each surface kind is read with ReadXmlCollection under its own element name, so one
        /// collection may mix kinds. Unlike XmlUnboundedGeometryReader, this method collects no
        /// grid references or surface references.
        /// </summary>
        private UnboundedGeometry ReadSurfaces(XmlNode geometry)
        {
            return new UnboundedGeometry
            {
                NurbsSurface = ReadXmlCollection(geometry, "ocx:NURBSSurface", _nurbsSurfaceReader.ReadAction),
                Plane3D = ReadXmlCollection(geometry, "ocx:Plane3D", _plane3DReader.ReadAction),
                Cylinder3D = ReadXmlCollection(geometry, "ocx:Cylinder3D", _cylinder3DReader.ReadAction),
                Cone3D = ReadXmlCollection(geometry, "ocx:Cone3D", _cone3DReader.ReadAction),
                Sphere3D = ReadXmlCollection(geometry, "ocx:Sphere3D", _sphere3DReader.ReadAction),
                ExtrudedSurface = ReadXmlCollection(geometry, "ocx:ExtrudedSurface", _extrudedSurfaceReader.ReadAction)
            };
        }

        /// <summary>
        /// Every surface reader comes from the factory handed to the base class, and ReadSurfaces
        /// uses them without null checks.
        /// </summary>
        public XmlSurfaceCollectionReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
        {
            _nurbsSurfaceReader = ReaderFactory.Create<XmlNurbsSurfaceReader>();
            _plane3DReader = ReaderFactory.Create<XmlPlane3DReader>();
            _cylinder3DReader = ReaderFactory.Create<XmlCylinder3DReader>();
            _cone3DReader = ReaderFactory.Create<XmlCone3DReader>();
            _extrudedSurfaceReader = ReaderFactory.Create<XmlExtrudedSurfaceReader>();
            _sphere3DReader = ReaderFactory.Create<XmlSphere3DReader>();
        }
    }
}
