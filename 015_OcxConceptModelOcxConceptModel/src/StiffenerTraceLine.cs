/*
 * Stiffener trace line as a list of 3D points.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class StiffenerTraceLine
    {
        public List<Point3D> TraceLine3D { get; set; }
    }
}
