/*
 * Reads an OCX surface collection into a SurfaceCollection. Read wraps ReadSurfaces in the base
 * class's exception handling and pairs the resulting UnboundedGeometry with the collection's GUID
 * reference. It then copies the schema attributes onto the new object. Each surface kind is read
 * by its own sub-reader, created once in the constructor.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class SurfaceCollectionReader : OcxSchemaReaderBase
    {
        private readonly NurbsSurfaceReader _nurbsSurfaceReader;
        private readonly Plane3DReader _plane3DReader;
        private readonly Cylinder3DReader _cylinder3DReader;
        private readonly Cone3DReader _cone3DReader;
        private readonly ExtrudedSurfaceReader _extrudedSurfaceReader;
        private readonly Sphere3DReader _sphere3DReader;

        /// <summary>
        /// Fills the six surface lists of an UnboundedGeometry; unlike UnboundedGeometryReader, it
        /// sets no reference planes and no surface references.
        /// </summary>
        private UnboundedGeometry ReadSurfaces(SurfaceCollection_T geometry)
        {
            return new UnboundedGeometry
            {
                NurbsSurface = ReadCollection(geometry.NURBSSurface, _nurbsSurfaceReader.ReadAction),
                Plane3D = ReadCollection(geometry.Plane3D, _plane3DReader.ReadAction),
                Cylinder3D = ReadCollection(geometry.Cylinder3D, _cylinder3DReader.ReadAction),
                Cone3D = ReadCollection(geometry.Cone3D, _cone3DReader.ReadAction),
                Sphere3D = ReadCollection(geometry.Sphere3D, _sphere3DReader.ReadAction),
                ExtrudedSurface = ReadCollection(geometry.ExtrudedSurface, _extrudedSurfaceReader.ReadAction)
            };
        }

        private SurfaceCollection Read(SurfaceCollection_T ocxSurfaceCollection)
        {
            var geometry = InvokeAndHandleExceptions(ReadSurfaces, ocxSurfaceCollection);
            // GuidRef becomes an empty string when the GUIDRef attribute is absent.
            var surfaceCollection = new SurfaceCollection
            {
                Surface = geometry,
                GuidRef = ocxSurfaceCollection.GUIDRef.Exists() ? ocxSurfaceCollection.GUIDRef.Value : string.Empty
            };

            ReadAttributes(ocxSurfaceCollection, surfaceCollection);

            return surfaceCollection;
        }

        /// <summary>
        /// Delegate form of Read, in the Func shape that ReadCollection and ReadFirstItem take
        /// elsewhere in these readers.
        /// </summary>
        public Func<SurfaceCollection_T, SurfaceCollection> ReadAction => Read;

        /// <summary>
        /// Type labels supplied to the base class for its error reporting.
        /// </summary>
        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(SurfaceCollection_T).ToString();
        }

        protected override string ErrorMessageObjectType()
        {
            return "SurfaceCollection";
        }

        public SurfaceCollectionReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
        {
            _nurbsSurfaceReader = ReaderFactory.Create<NurbsSurfaceReader>();
            _plane3DReader = ReaderFactory.Create<Plane3DReader>();
            _cylinder3DReader = ReaderFactory.Create<Cylinder3DReader>();
            _cone3DReader = ReaderFactory.Create<Cone3DReader>();
            _extrudedSurfaceReader = ReaderFactory.Create<ExtrudedSurfaceReader>();
            _sphere3DReader = ReaderFactory.Create<Sphere3DReader>();
        }
    }
}
