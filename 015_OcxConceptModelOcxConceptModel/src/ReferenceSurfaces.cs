/*
 * Reference surfaces, held both as single unbounded geometries and as surface collections.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class ReferenceSurfaces
    {
        public List<UnboundedGeometry> Surface { get; set; }
        public List<SurfaceCollection> SurfaceCollection { get; set; }
    }
}
