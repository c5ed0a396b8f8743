/*
 * Plain data holder pairing a beam's point list with its material and area; Points starts null.
 */
using System.Collections.Generic;
using SYDEVO.Base.Geometry;

namespace SYDEVO.Base.Structure
{
    public class RefBeam
    {
        public List<Vector3d> Points { get; set; }

        public RefMaterial Material { get; set; }

        public double Area { get; set; }
    }
}
