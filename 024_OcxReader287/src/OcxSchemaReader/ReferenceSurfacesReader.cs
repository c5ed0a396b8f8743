/*
 * Reads schema reference surfaces into a ReferenceSurfaces model object. Each surface kind (NURBS,
 * plane, cone, sphere, cylinder, extruded) is read by its own reader, created once in the
 * constructor. The results are then split so that each UnboundedGeometry in the Surface list holds
 * exactly one surface. Surface collections are read separately through SurfaceCollectionReader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class ReferenceSurfacesReader : OcxSchemaReaderBase
    {
        private readonly NurbsSurfaceReader _nurbsSurfaceReader;
        private readonly Plane3DReader _plane3DReader;
        private readonly SurfaceCollectionReader _surfaceCollectionReader;
        private readonly Cone3DReader _cone3DReader;
        private readonly Cylinder3DReader _cylinder3DReader;
        private readonly Sphere3DReader _sphere3DReader;
        private readonly ExtrudedSurfaceReader _extrudedSurfaceReader;

        /// <summary>
        /// The surface list is read through InvokeAndHandleExceptions, while the collections are
        /// read directly with ReadCollection.
        /// </summary>
        private ReferenceSurfaces Read(ReferenceSurfaces_T geometry) => new()
        {
            Surface = InvokeAndHandleExceptions(ReadReferenceSurface, geometry),
            SurfaceCollection = ReadCollection(geometry.SurfaceCollection, _surfaceCollectionReader.ReadAction)
        };

        public Func<ReferenceSurfaces_T, ReferenceSurfaces> ReadAction => Read;

        /// <summary>
        /// Returns the full schema type name including its namespace, e.g.
        /// "OCX_Schema.ocx.ReferenceSurfaces_T".
        /// </summary>
        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(ReferenceSurfaces_T).ToString();
        }

        protected override string ErrorMessageObjectType()
        {
            // Returns the short model type name "ReferenceSurfaces", without a namespace.
            return nameof(ReferenceSurfaces);
        }

        /// <summary>
        /// First reads all six surface kinds into one aggregate UnboundedGeometry, then splits it
        /// up.
        /// </summary>
        private List<UnboundedGeometry> ReadReferenceSurface(ReferenceSurfaces_T geometry)
        {
            var unboundedGeometry = new UnboundedGeometry
            {
                NurbsSurface = ReadCollection(geometry.NURBSSurface, _nurbsSurfaceReader.ReadAction),
                Plane3D = ReadCollection(geometry.Plane3D, _plane3DReader.ReadAction),
                Cone3D = ReadCollection(geometry.Cone3D, _cone3DReader.ReadAction),
                Sphere3D = ReadCollection(geometry.Sphere3D, _sphere3DReader.ReadAction),
                Cylinder3D = ReadCollection(geometry.Cylinder3D, _cylinder3DReader.ReadAction),
                ExtrudedSurface = ReadCollection(geometry.ExtrudedSurface, _extrudedSurfaceReader.ReadAction),
            };
            // Produces one UnboundedGeometry per surface, with only that surface's list set. Order
            // is all NURBS, then planes, cones, spheres, cylinders and extruded surfaces. For
            // example, 2 NURBS surfaces and 1 plane give 3 entries: two single-NURBS entries
            // followed by one single-plane entry.
            return unboundedGeometry.NurbsSurface.Select(x => new UnboundedGeometry() { NurbsSurface = new List<NurbsSurface>() { x } })
                    .Concat(unboundedGeometry.Plane3D.Select(x => new UnboundedGeometry() { Plane3D = new List<Plane3D>() { x } })
                    .Concat(unboundedGeometry.Cone3D.Select(x => new UnboundedGeometry() { Cone3D = new List<Cone3D>() { x } })
                    .Concat(unboundedGeometry.Sphere3D.Select(x => new UnboundedGeometry() { Sphere3D = new List<Sphere3D>() { x } })
                    .Concat(unboundedGeometry.Cylinder3D.Select(x => new UnboundedGeometry() { Cylinder3D = new List<Cylinder3D>() { x } })
                    .Concat(unboundedGeometry.ExtrudedSurface.Select(x => new UnboundedGeometry() { ExtrudedSurface = new List<ExtrudedSurface>() { x } })))))).ToList();
        }

        public ReferenceSurfacesReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
        {
            _nurbsSurfaceReader = ReaderFactory.Create<NurbsSurfaceReader>();
            _plane3DReader = ReaderFactory.Create<Plane3DReader>();
            _cone3DReader = ReaderFactory.Create<Cone3DReader>();
            _sphere3DReader = ReaderFactory.Create<Sphere3DReader>();
            _cylinder3DReader = ReaderFactory.Create<Cylinder3DReader>();
            _surfaceCollectionReader = ReaderFactory.Create<SurfaceCollectionReader>();
            _extrudedSurfaceReader = ReaderFactory.Create<ExtrudedSurfaceReader>();
        }
    }
}
