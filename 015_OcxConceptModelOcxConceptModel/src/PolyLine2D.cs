/*
 * Polyline curve holding its points as a list of Point3D values.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class PolyLine2D : Curve3DBase
    {
        public List<Point3D> Points2D { get; set; }
    }
}
