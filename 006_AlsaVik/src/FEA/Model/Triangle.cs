/*
 * A triangle over three Vector points that provides area, centre, normal, distance to its plane
 * and a test for whether a projected point lies inside. Centre, Normal and VertexNormals are
 * computed on first read and cached. A normal passed to the constructor is used as given and is
 * never recomputed.
 */
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

namespace AlsaVik.FEA.Model
{
    public class Triangle
    {
        /// <summary>
        /// Constructor arguments p1, p2 and p3 are stored in _p0, _p1 and _p2, in that order.
        /// </summary>
        private readonly Vector _p0, _p1, _p2;
        private Vector[] _vertexNormals;
        private Vector _normal, _centre;

        public Triangle(Vector p1, Vector p2, Vector p3)
        {
            this._p0 = p1;
            this._p1 = p2;
            this._p2 = p3;
            _centre = null;
        }

        public Triangle(Vector p1, Vector p2, Vector p3, Vector normal)
        {
            this._p0 = p1;
            this._p1 = p2;
            this._p2 = p3;
            this._normal = normal;
            _centre = null;
        }

        public double Area
        {
            get
            {
                // Half the length of the cross product of two edges from _p0. For points (0,0,0),
                // (2,0,0) and (0,2,0) the cross product has length 4, giving an area of 2; the
                // edge direction affects only the sign, not the area.
                Vector e1 = new Vector(_p0, _p1);
                Vector e2 = new Vector(_p0, _p2);
                Vector v = Vector.cross(e1, e2);
                return 0.5 * v.length();
            }
        }

        public Vector Centre
        {
            get
            {
                if (_centre == null)
                {
                    _centre = new Vector();
                    _centre.add(_p0);
                    _centre.add(_p1);
                    _centre.add(_p2);
                    _centre.scale(1.0 / 3);
                }

                // Each read returns a new Vector built from the cached centre.
                return new Vector(_centre);
            }
        }

        public bool Degenerated
        {
            get
            {
                // Only coincident vertices count, as judged by Vector.Equals; distinct collinear
                // points return false.
                if (_p0.Equals(_p1) || _p1.Equals(_p2) || _p2.Equals(_p0))
                    return true;

                return false;
            }
        }

        public Vector Normal
        {
            get
            {
                // When no normal was passed in, it is computed once as the unit cross product of
                // the two edges from _p0, and the cached object itself is returned.
                if (_normal == null)
                {
                    Vector e1 = new Vector(_p1, _p0);
                    Vector e2 = new Vector(_p2, _p0);
                    _normal = Vector.cross(e1, e2);
                    _normal.unit();
                }
                return _normal;

            }
        }

        public Vector P0
        {
            get
            {
                return _p0;
            }
        }

        public Vector P1
        {
            get
            {
                return _p1;
            }
        }

        public Vector P2
        {
            get
            {
                return _p2;
            }
        }

        public Vector[] Points
        {
            get
            {
                return new Vector[] { _p0, _p1, _p2 };
            }
        }

        public Vector[] VertexNormals
        {
            get
            {
                if (_vertexNormals == null)
                {
                    Vector normal = this.Normal;
                    // All three entries are the same face normal.
                    _vertexNormals = new Vector[] { normal, normal, normal };
                }

                return _vertexNormals;
            }
        }

        public double DistancePointToPlane(Vector point)
        {
            // A null point gives 0, the same result as a point lying in the plane.
            if (point == null)
            {
                return 0;
            }

            // The point is moved into a LocalSystem built on the three vertices and the absolute
            // local z is returned; globalPoint receives the local coordinates.
            LocalSystem local = new LocalSystem(P0, P1, P2);
            Vector globalPoint = new Vector();
            local.PointGlobalToLocal(point, globalPoint);
            return System.Math.Abs(globalPoint.z);
        }

        public bool IsProjectedPointInside(Vector point, double tol)
        {
            if (point == null)
            {
                return false;
            }
            bool inside = true;

            // The points are listed twice so that indices i, i+1 and i+2 wrap around: i=0 gives
            // (p0,p1,p2), i=1 gives (p1,p2,p0) and i=2 gives (p2,p0,p1).
            var testPoints = new System.Collections.Generic.List<Vector>();
            testPoints.AddRange(Points);
            testPoints.AddRange(Points);

            for (int i = 0; i < 3 && inside; i++)
            {
                Vector p0, p1, p2;
                p0 = testPoints[i];
                p1 = testPoints[i + 1];
                p2 = testPoints[i + 2];
                LocalSystem local = new LocalSystem(p0, p1, p2);
                Vector globalPoint = new Vector();
                local.PointGlobalToLocal(point, globalPoint);
                // The point is outside as soon as its local y in any of the three edge-based
                // systems falls below -tol; a positive tol accepts points just past an edge. Only
                // y is tested, so the point's height above the plane is ignored, and the loop
                // stops at the first failing edge.
                if (globalPoint.y < -tol)
                    inside = false;

            }
            return inside;
        }
    }
}
