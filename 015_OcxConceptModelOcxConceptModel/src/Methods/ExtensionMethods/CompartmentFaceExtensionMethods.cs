/*
 * Builds a text of geometry ids for a compartment face's surface and reports, through guidRef, the
 * GUID reference of the last geometry group found. Groups are appended in this order: NURBS
 * surfaces, 3D planes, reference planes, then the surface reference's local ref. Ids within a
 * group are joined by spaces, but groups are joined with no separator. For example, NURBS ids n1
 * and n2 with plane p1 give "n1 n2p1".
 */
using OcxConceptModel.OcxConceptModel.Compartments;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    public static class CompartmentFaceExtensionMethods
    {
        public static string GetCompositeSurfaceIdAndGuid(this CompartmentFace compartmentFace, ref string guidRef)
        {
            var geometry = string.Empty;

            var surface = compartmentFace.Surface;
            if (surface.NurbsSurface.Any())
            {
                geometry += AggregateWithSpace(surface.NurbsSurface.Select(x => x.Id));
                // Each later group overwrites guidRef, so if no geometry is present the caller's
                // value comes back unchanged.
                guidRef = surface.NurbsSurface.First().GuidRef;
            }

            if (compartmentFace.Surface.Plane3D.Any())
            {
                geometry += AggregateWithSpace(compartmentFace.Surface.Plane3D.Select(x => x.Id));
                guidRef = surface.Plane3D.First().GuidRef;
            }
            
            if (compartmentFace.Surface.RefPlane.Any())
            {
                geometry += AggregateWithSpace(compartmentFace.Surface.RefPlane.Select(x => x.Id));
                guidRef = surface.RefPlane.First().GuidRef;
            }

            if (compartmentFace.Surface.SurfaceRef != null)
            {
                geometry += compartmentFace.Surface.SurfaceRef
                                           .LocalRef;
                if (StringHelper.IsValid(surface.SurfaceRef.GuidRef))
                {
                    guidRef = surface.SurfaceRef.GuidRef;
                }
            }

            return geometry;
        }

        private static string AggregateWithSpace(IEnumerable<string> strings)
        {
            // Aggregate without a seed throws on an empty sequence, which is why each call is
            // guarded by Any.
            return strings.Aggregate((x, y) => x + " " + y);
        }
    }
}
