/*
 * Polyline curve holding its 3D points as an ordered list.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class PolyLine3D : Curve3DBase
    {
        public List<Point3D> Points3D { get; set; }
    }
}
