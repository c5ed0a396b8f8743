// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry.Spline3D):
// a cubic Hermite spline through points with a tangent at each point, parametrised by chord length.
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public class Spline3D
    {
        private readonly List<Point3D> _points = new List<Point3D>();
        private readonly List<Vector3D> _tangents = new List<Vector3D>();
        private readonly List<double> _parameters = new List<double>();

        /// <summary>Tangents are per unit parameter (chord length).</summary>
        public Spline3D(IList<Point3D> points, IList<Vector3D> tangents)
        {
            double t = 0.0;
            for (int i = 0; i < points.Count; i++)
            {
                if (i > 0)
                {
                    Point3D a = points[i - 1], b = points[i];
                    t += Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y) + (b.Z - a.Z) * (b.Z - a.Z));
                }
                _points.Add(points[i]);
                _tangents.Add(tangents[i]);
                _parameters.Add(t);
            }
        }

        public bool BValid => _points.Count >= 2;

        public double Length => _parameters.Count == 0 ? 0.0 : _parameters[_parameters.Count - 1];

        /// <summary>The parameter of point i; -1 past the last point.</summary>
        public double GetT(int i) => i >= 0 && i < _parameters.Count ? _parameters[i] : -1.0;

        public Point3D GetPoint3D(double t)
        {
            int i = Segment(t, out double s, out double h);
            double h00 = 2 * s * s * s - 3 * s * s + 1, h10 = s * s * s - 2 * s * s + s;
            double h01 = -2 * s * s * s + 3 * s * s, h11 = s * s * s - s * s;
            Point3D p0 = _points[i], p1 = _points[i + 1];
            Vector3D m0 = _tangents[i], m1 = _tangents[i + 1];
            return new Point3D(
                h00 * p0.X + h10 * h * m0.X + h01 * p1.X + h11 * h * m1.X,
                h00 * p0.Y + h10 * h * m0.Y + h01 * p1.Y + h11 * h * m1.Y,
                h00 * p0.Z + h10 * h * m0.Z + h01 * p1.Z + h11 * h * m1.Z);
        }

        /// <summary>The derivative with respect to the parameter.</summary>
        public Vector3D GetDirectionVectorNotNormalized(double t)
        {
            int i = Segment(t, out double s, out double h);
            double d00 = (6 * s * s - 6 * s) / h, d10 = 3 * s * s - 4 * s + 1;
            double d01 = (-6 * s * s + 6 * s) / h, d11 = 3 * s * s - 2 * s;
            Point3D p0 = _points[i], p1 = _points[i + 1];
            Vector3D m0 = _tangents[i], m1 = _tangents[i + 1];
            return new Vector3D(
                d00 * p0.X + d10 * m0.X + d01 * p1.X + d11 * m1.X,
                d00 * p0.Y + d10 * m0.Y + d01 * p1.Y + d11 * m1.Y,
                d00 * p0.Z + d10 * m0.Z + d01 * p1.Z + d11 * m1.Z);
        }

        private int Segment(double t, out double s, out double h)
        {
            int i = 0;
            while (i < _parameters.Count - 2 && t > _parameters[i + 1])
            {
                i++;
            }
            h = _parameters[i + 1] - _parameters[i];
            s = h > 0 ? (t - _parameters[i]) / h : 0.0;
            return i;
        }
    }
}
