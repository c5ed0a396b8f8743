// Stand-in for the hull application: helper classes of namespaces the OCX import names.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.SurfaceGeometry;

namespace GALDALOR.Commons.SurfaceGeometry.Helpers
{
    /// <summary>Samples a NURBS curve into points; the stand-in keeps the defining points in order.</summary>
    public static class NurbsToSplineCurveConverter
    {
        public static List<PointAtCurveUV> GetNurbsPointsFrom3DNurbsCurve(CurveUV curve) =>
            curve.Definitions.SelectMany(d => d.Points).Select(p => new PointAtCurveUV(p, false)).ToList();
    }
}
