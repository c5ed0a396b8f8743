/*
 * Unbounded geometry: lists of planes, NURBS surfaces, reference planes, surface references,
 * cylinders, cones, spheres and extruded surfaces.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class UnboundedGeometry
    {
        public List<Plane3D> Plane3D { get; set; }
        public List<NurbsSurface> NurbsSurface { get; set; }
        public List<RefPlane> RefPlane { get; set; }
        public List<OcxItemPtr> SurfaceRefs { get; set; }
        /// <summary>
        /// First entry of SurfaceRefs; null when that list is null or empty, because a null Count
        /// fails the &gt; 0 test.
        /// </summary>
        public OcxItemPtr SurfaceRef
        {
            get {
                return SurfaceRefs?.Count > 0 ? SurfaceRefs[0] : null;
            }
        }
        public List<Cylinder3D> Cylinder3D { get; set; }
        public List<Cone3D> Cone3D { get; set; }
        public List<Sphere3D> Sphere3D { get; set; }
        public List<ExtrudedSurface> ExtrudedSurface { get; set; }
    }
}
