/*
 * Holds a triangle's three fixed corner points and derives its area, centroid and unit normal from
 * them. The centroid and normal are computed on first access and cached, with the Undefined
 * sentinel marking a value not yet computed. The four-argument constructor stores a
 * caller-supplied normal, which is then returned as given and never recomputed.
 */
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.NET10;

public class Triangle
{
    private readonly Point3D _p0, _p1, _p2;
    private Vector3D _normal;
    private Point3D _centre;

    public Triangle(Point3D p1, Point3D p2, Point3D p3)
    {
        _p0 = p1;
        _p1 = p2;
        _p2 = p3;
        _centre = Point3D.Undefined;
        _normal = Vector3D.Undefined;
    }

    public Triangle(Point3D p1, Point3D p2, Point3D p3, Vector3D normal)
    {
        _p0 = p1;
        _p1 = p2;
        _p2 = p3;
        _normal = normal;
        _centre = Point3D.Undefined;
    }

    public double Area
    {
        get
        {
            // Area is half the cross-product length of two edge vectors; corners (0,0,0), (1,0,0),
            // (0,1,0) give (1,-1,0)×(0,1,0) = (0,0,1), so 0.5.
            var v1 = _p1 - _p2;
            var v2 = _p2 - _p0;
            var c = Vector3D.CrossProduct(v1, v2);
            return 0.5 * c.Length;
        }
    }


    public Point3D Centre
    {
        get
        {
            if (Point3D.IsUndefined(_centre))
            {
                // Sums the corners as vectors and divides by three before casting back to a point.
                Vector3D value = new();
                value += _p0;
                value += _p1;
                value += _p2;
                value /= 3.0;
                _centre = (Point3D)value;
            }
            return _centre;
        }
    }

    public Vector3D Normal
    {
        get
        {
            if (Vector3D.IsUndefined(_normal))
            {
                // (p0-p1)×(p0-p2) equals (p1-p0)×(p2-p0), so counter-clockwise corners (0,0,0),
                // (1,0,0), (0,1,0) give +Z.
                var v1 = _p0 - _p1;
                var v2 = _p0 - _p2;
                _normal = Vector3D.CrossProduct(v1, v2);
                _normal = _normal.Normalized();
            }
            return _normal;
        }
    }
    public Point3D P0
    {
        get
        {
            return _p0;
        }
    }
    public Point3D P1
    {
        get
        {
            return _p1;
        }
    }
    public Point3D P2
    {
        get
        {
            return _p2;
        }
    }
}
