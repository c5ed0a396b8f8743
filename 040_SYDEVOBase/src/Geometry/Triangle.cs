/*
 * Holds three fixed vertices plus an optional face normal and optional per-vertex normals, and
 * derives area, edges, adjacency and a face normal from them on demand. The face normal is
 * computed lazily from the vertex winding and cached in the only mutable field. The
 * per-vertex-normal constructor reads it at once so it can be flipped to agree with n1. Equality
 * and hashing ignore vertex order by first sorting the vertices with Vector3fComparer.
 */
using System;
using System.Collections.Generic;

namespace SYDEVO.Base.Geometry
{
    public class Triangle : IEquatable<Triangle>
    {
        /// <summary>
        /// Parameters p1, p2 and p3 are stored in fields p0, p1 and p2, one index lower.
        /// </summary>
        public Triangle(Vector3d p1, Vector3d p2, Vector3d p3)
        {
            p0 = p1;
            this.p1 = p2;
            this.p2 = p3;

        }

        /// <summary>
        /// The given normal is kept as is, without normalization; if it is null, Normal computes
        /// one later.
        /// </summary>
        public Triangle(Vector3d p1, Vector3d p2, Vector3d p3, Vector3d normal)
        {
            p0 = p1;
            this.p1 = p2;
            this.p2 = p3;
            this.normal = normal;
        }

        public Triangle(Vector3d p1, Vector3d p2, Vector3d p3, Vector3d n1, Vector3d n2, Vector3d n3)
        {
            p0 = p1;
            this.p1 = p2;
            this.p2 = p3;

            // Check that normal points the same as vertex normals
            if (Vector3d.Dot(Normal, n1) < 0.0)
                normal = -normal;

            vertexNormals = new Vector3d[] { n1, n2, n3 };
        }

        /// <summary>
        /// Half the length of the cross product: (0,0,0), (1,0,0), (0,1,0) gives 0.5.
        /// </summary>
        public double Area
        {
            get
            {
                Vector3d a = p1 - p0;
                Vector3d b = p2 - p0;
                Vector3d c = Vector3d.Cross(a, b);
                return 0.5 * c.Length;
            }
        }

        /// <summary>
        /// Only exactly coincident vertices count; three distinct collinear points are not
        /// degenerated even though their Area is 0.
        /// </summary>
        public bool Degenerated
        {
            get
            {
                if (p0.Equals(p1) || p1.Equals(p2) || p2.Equals(p0))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// The edges follow the winding p0→p1→p2→p0, and each call builds a new Edge.
        /// </summary>
        public Edge Edge0
        {
            get { return new Edge(p0, p1); }
        }

        public Edge Edge1
        {
            get { return new Edge(p1, p2); }
        }

        public Edge Edge2
        {
            get { return new Edge(p2, p0); }
        }

        public Vector3d Normal
        {
            get
            {
                // cross(p0-p1, p0-p2) equals cross(p1-p0, p2-p0), which is the right-hand normal
                // of the p0, p1, p2 winding. For a zero-area triangle the normalization gives NaN
                // components.
                if (normal == null)
                {
                    normal = Vector3d.Normalize(Vector3d.Cross(p0 - p1, p0 - p2));
                }

                return normal;
            }
        }

        public Vector3d P0
        {
            get { return p0; }
        }

        public Vector3d P1
        {
            get { return p1; }
        }

        public Vector3d P2
        {
            get { return p2; }
        }

        public Vector3d[] Points
        {
            get
            {
                return new Vector3d[] { p0, p1, p2 };
            }
        }

        /// <summary>
        /// Returns the stored array itself when there is one, otherwise three references to the
        /// face normal.
        /// </summary>
        public Vector3d[] VertexNormals
        {
            get
            {
                if (vertexNormals != null)
                    return vertexNormals;

                Vector3d normal = Normal;
                return new Vector3d[] { normal, normal, normal };
            }
        }

        readonly Vector3d p0;
        readonly Vector3d p1;
        readonly Vector3d p2;

        readonly Vector3d[] vertexNormals = null;
        Vector3d normal = null;

        /// <summary>
        /// Sorts copies of both vertex lists so that vertex order and winding are ignored, then
        /// compares exact coordinates.
        /// </summary>
        public bool Equals(Triangle other)
        {
            var points = new List<Vector3d>();
            var otherPoints = new List<Vector3d>();
            points.AddRange(new Vector3d[] { p0, p1, p2 });
            otherPoints.AddRange(new Vector3d[] { other.P0, other.P1, other.P2 });
            points.Sort(new Vector3fComparer());
            otherPoints.Sort(new Vector3fComparer());

            for (int i = 0; i < 3; i++)
            {
                if (!points[i].Equals(otherPoints[i]))
                    return false;
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj is Triangle)
                return Equals(obj as Triangle);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Matches p by coordinates through Vector3d ==, and returns the two edges that meet at
        /// that vertex, or null when p is not a vertex.
        /// </summary>
        public Edge[] GetAdjacentEdges(Vector3d p)
        {
            if (p == p0)
                return new Edge[] { Edge0, Edge2 };
            else if (p == p1)
                return new Edge[] { Edge0, Edge1 };
            else if (p == p2)
                return new Edge[] { Edge1, Edge2 };

            return null;
        }

        public Edge[] GetEdges()
        {
            return new Edge[] { Edge0, Edge1, Edge2 };
        }

        /// <summary>
        /// Hashes the sorted vertices' two-decimal strings, so triangles that are Equal always
        /// share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            var points = new List<Vector3d>();
            points.AddRange(new Vector3d[] { p0, p1, p2 });
            points.Sort(new Vector3fComparer());
            return (points[0].ToString() + points[1] + points[2]).GetHashCode();
        }

        /// <summary>
        /// Returns the two edges that edge does not match under Edge.Equals, or null when it
        /// matches none of the three.
        /// </summary>
        public Edge[] GetOtherEdges(Edge edge)
        {
            if (edge.Equals(Edge0))
                return new Edge[] { Edge1, Edge2 };
            if (edge.Equals(Edge1))
                return new Edge[] { Edge0, Edge2 };
            if (edge.Equals(Edge2))
                return new Edge[] { Edge0, Edge1 };
            return null;
        }
    }

}
