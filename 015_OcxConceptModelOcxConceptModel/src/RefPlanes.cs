/*
 * Set of reference planes with an origin and a main-system flag.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class RefPlanes
    {
        public List<RefPlane> RefPlane { get; set; }
        public Point3D Origin { get; set; }
        public bool IsMainSystem { get; set; }
    }
}
