using OcxConceptModel.OcxConceptModel.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConcepeModel.UnboundedGeometry.
    /// </summary>
    public static class UnboundedGeometryExtensionMethods
    {
        /// <summary>
        /// The max number of patch names to use when combining the concatenated name of the 
        /// patches on the UnboundedGeometry.
        /// </summary>
        private const ushort MaxPatchNameCount = 4;

        /// <summary>
        /// Decides whether a specific UnboundedGeometryu instance is singlepatch or multipatch.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <returns>True if the geometry is multipatch otherwise false.</returns>
        public static bool IsComposite(this UnboundedGeometry unboundedGeometry)
        {
            // Counts patches of all kinds: listed surfaces, reference planes, and one for a
            // referenced surface. SurfaceRefs is not counted here.
            var refPlaneCount = RefPlaneCount(unboundedGeometry);
            var surfaceSurfaceCount = ReferencedSurfaceCount(unboundedGeometry);

            var surfaceBaseSurfaces = GetSurfaceBaseSurfaces(unboundedGeometry);

            var totalSurfaceCount = surfaceBaseSurfaces.Count + refPlaneCount + surfaceSurfaceCount;

            // More than one patch in total means composite; zero or one does not.
            return totalSurfaceCount > 1;
        }

        /// <summary>
        /// Checks whether the unbounded geometry has single Plane3D only.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <returns></returns>
        public static bool IsSinglePlane3D(this UnboundedGeometry unboundedGeometry)
        {
            // Null-safe: a null geometry or a null Plane3D list gives false. A Plane3D plus any
            // other patch also gives false.
            return unboundedGeometry?.Plane3D != null && unboundedGeometry.Plane3D.Count == 1
                   && !IsComposite(unboundedGeometry);
        }

        /// <summary>
        /// Checks whether the unbounded geometry has reference surface.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <returns></returns>
        public static bool HasReferenceSurface(this UnboundedGeometry unboundedGeometry)
        {
            return unboundedGeometry?.SurfaceRef != null;
        }

        /// <summary>
        /// Checks whether the unbounded geometry has at least one patch of non-plane geometry.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <returns></returns>
        public static bool IsNonPlanar(this UnboundedGeometry unboundedGeometry)
        {
            // A planar NURBS patch does not count, while any cone, cylinder or sphere does.
            return unboundedGeometry?.NurbsSurface?.Any(x => !x.IsPlane) == true 
                   || unboundedGeometry?.Cone3D?.Any() == true 
                   || unboundedGeometry?.Cylinder3D?.Any() == true 
                   || unboundedGeometry?.Sphere3D?.Any() == true;
        }

        /// <summary>
        /// Gets the name of the unbounded geometry.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <param name="name">The concatenated names of the henclosed surfaces.</param>
        /// <returns></returns>
        public static bool TryToGetName(this UnboundedGeometry unboundedGeometry, out string name)
        {
            name = string.Empty;
            // Names are gathered in a fixed order: listed surfaces, then reference planes, then
            // the referenced surface.
            var names = GetSurfaceBaseSurfaces(unboundedGeometry)
                .Select(x => DescriptionBaseExtensionMethods.GetName(x)).ToList();

            if (unboundedGeometry?.RefPlane != null)
            {
                names.AddRange(unboundedGeometry.RefPlane.Select(x => DescriptionBaseExtensionMethods.GetName(x)));
            }

            if (unboundedGeometry?.SurfaceRef != null)
            {
                names.Add(DescriptionBaseExtensionMethods.GetName(unboundedGeometry.SurfaceRef));
            }

            // False with an empty name when there is nothing to name, including a null geometry.
            if (!names.Any())
            {
                return false;
            }

            // A single patch uses its own name; several use the combined "Patches" form.
            name = names.Count == 1 
                       ? names.First()
                       : GetMultiPatchSurfaceName(names);

            return true;
        }

        /// <summary>
        /// Gets the geometries' face boundary curve collection per patch.
        /// </summary>
        /// <remarks>Those geometries are an abstraction of spatial volume. Each
        /// Geometry does not define more than 1 Surface, in that way Cone3D has
        /// 3 patches (plane surface on the both sides and revolution about the axis surface)
        /// whereas Cylinder3D has only 2 patches (revolution about the axis surface)</remarks>
        /// <param name="unboundedGeometry"></param>
        /// <returns>A list of curves per patch.</returns>
        public static List<OcxCurve> GetFaceBoundaryCurvesPerPatch(this UnboundedGeometry unboundedGeometry)
        {
            var curvesPerPatch = new List<OcxCurve>();

            if (unboundedGeometry == null)
            {
                return curvesPerPatch;
            }

            if (unboundedGeometry.Cone3D != null)
            {
                // The list order matches GetSurfaceBaseSurfaces, so index i here lines up with
                // surface i there.
                curvesPerPatch.AddRange(unboundedGeometry.Cone3D.Select(GetCompositeCurve));
            }

            if (unboundedGeometry.Cylinder3D != null)
            {
                curvesPerPatch.AddRange(unboundedGeometry.Cylinder3D.Select(GetCompositeCurve));
            }

            if (unboundedGeometry.Sphere3D != null)
            {
                curvesPerPatch.AddRange(unboundedGeometry.Sphere3D.Select(GetCompositeCurve));
            }

            if (unboundedGeometry.NurbsSurface != null)
            {
                curvesPerPatch.AddRange(unboundedGeometry.NurbsSurface.Select(GetCompositeCurve));
            }

            if (unboundedGeometry.Plane3D != null)
            {
                curvesPerPatch.AddRange(unboundedGeometry.Plane3D.Select(GetCompositeCurve));
            }

            if (unboundedGeometry.ExtrudedSurface != null)
            {
                curvesPerPatch.AddRange(unboundedGeometry.ExtrudedSurface.Select(GetCompositeCurve));
            }

            return curvesPerPatch;
        }

        /// <summary>
        /// Determines if the unbounded geometry has any geometric reference.
        /// </summary>
        /// <param name="unboundedGeometry"></param>
        /// <returns></returns>
        public static bool HasReferenceGeometry(this UnboundedGeometry unboundedGeometry)
        {
            // Any one of reference planes, a single reference surface, a surface reference list or
            // a Plane3D counts as reference geometry.
            if (unboundedGeometry?.RefPlane?.Count > 0)
            {
                return true;
            }

            if (unboundedGeometry?.SurfaceRef != null)
            {
                return true;
            }

            if (unboundedGeometry?.SurfaceRefs?.Count > 0)
            {
                return true;
            }

            return unboundedGeometry?.Plane3D?.Count > 0;
        }

        private static int RefPlaneCount(UnboundedGeometry unboundedGeometry)
        {
            return unboundedGeometry?.RefPlane?.Count ?? 0;
        }

        private static int ReferencedSurfaceCount(UnboundedGeometry unboundedGeometry)
        {
            return unboundedGeometry?.SurfaceRef == null
                       ? 0
                       : 1;
        }

        private static string GetMultiPatchSurfaceName(
            IReadOnlyCollection<string> names)
        {
            // Only the first four names are joined, but the count shows the full total, e.g. 6
            // names give "Patches (6): a b c d".
            var max = Math.Min(MaxPatchNameCount, names.Count);

            return $"Patches ({names.Count}): {names.Take(max).Aggregate((x, y) => $"{x} {y}")}";
        }

        /// <summary>
        /// The order here sets the order of names in TryToGetName.
        /// </summary>
        private static List<SurfaceBase> GetSurfaceBaseSurfaces(UnboundedGeometry unboundedGeometry)
        {
            var surfaceBaseSurfaces = new List<SurfaceBase>();

            if (unboundedGeometry == null)
            {
                return surfaceBaseSurfaces;
            }

            if (unboundedGeometry.Cone3D != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.Cone3D);
            }

            if (unboundedGeometry.Cylinder3D != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.Cylinder3D);
            }

            if (unboundedGeometry.Sphere3D != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.Sphere3D);
            }

            if (unboundedGeometry.NurbsSurface != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.NurbsSurface);
            }

            if (unboundedGeometry.Plane3D != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.Plane3D);
            }

            if (unboundedGeometry.ExtrudedSurface != null)
            {
                surfaceBaseSurfaces.AddRange(unboundedGeometry.ExtrudedSurface);
            }

            return surfaceBaseSurfaces;
        }

        private static OcxCurve GetCompositeCurve(SurfaceBase surface)
        {
            // The curve reuses the surface's boundary curve object and copies its identity, so
            // curve and surface share Id and GuidRef.
            return new OcxCurve
            {
                Segments = surface.FaceBoundaryCurve,
                Id = surface.Id,
                Name = surface.Name,
                GuidRef = surface.GuidRef
            };
        }
    }
}
