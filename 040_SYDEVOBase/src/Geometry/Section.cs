/*
 * Represents a plane by a normal and an offset point on it, and classifies points, triangles and
 * edges against that plane. The constructors normalize the normal; the vector-offset ones also
 * move the offset to the plane's point nearest the origin. Distance, Projected and SideOf all
 * measure n·(p - offset). Intersect combines Projected and SideOf to decide between an edge lying
 * in the plane, a single crossing point, or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYDEVO.Base.Geometry
{
    public class Section : ISurface
    {
        private Vector3d normal;
        private Vector3d offset;

        /// <summary>
        /// Constructor, normal and point are normalized
        /// </summary>
        /// <param name="normal"></param>
        /// <param name="offset"></param>
        public Section(Vector3d normal, Vector3d offset)
        {
            this.normal = normal;
            this.offset = offset;
            Normalize();
        }

        /// <summary>
        /// offset is a signed distance along the normal: normal (0,0,2) with offset 5 puts the
        /// plane at z = 5.
        /// </summary>
        public Section(Vector3d normal, double offset)
        {
            this.normal = Vector3d.Normalize(normal);
            this.offset = this.normal * offset;
        }

        /// <summary>
        /// The normal is the cross product of the two directions. Parallel v1 and v2 give a zero
        /// normal, which Normalize turns into NaN components.
        /// </summary>
        public Section(Vector3d v1, Vector3d v2, Vector3d offset)
        {
            normal = Vector3d.Cross(Vector3d.Normalize(v1), Vector3d.Normalize(v2));
            this.offset = offset;
            Normalize();
        }

        /// <summary>
        /// The setters store the values as given, without Normalize, so a non-unit normal scales
        /// the results of Distance and Projected.
        /// </summary>
        public Vector3d Normal
        {
            get { return normal; }
            set { normal = value; }
        }

        public Vector3d Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        /// <summary>
        /// Intersection of a section and an edge of a mesh.
        /// </summary>
        /// <param name="section"></param>
        /// <param name="edge"></param>
        /// <returns></returns>
        public static Geometry Intersect(Section section, Edge edge)
        {
            edge = Edge.NormalizePointsOrder(edge);


            Vector3d projectedStart = section.Projected(edge.Start);
            Vector3d projectedEnd = section.Projected(edge.End);

            // If projecting both endpoints leaves them exactly unchanged, the edge lies in the
            // plane and is returned whole.
            if (projectedStart.Equals(edge.Start) && projectedEnd.Equals(edge.End))
                return new Geometry(new List<ICurve> { edge });

            // An endpoint exactly on the plane (side 0) also counts as a different side. The
            // crossing is interpolated by the endpoints' distances to the plane: a start 1 above
            // and an end 3 below give the point one quarter of the way from start.
            if (section.SideOf(edge.Start) != section.SideOf(edge.End))
            {
                double leftDistance = (projectedStart - edge.Start).Length;
                double rightDistance = (edge.End - projectedEnd).Length;
                Vector3d point = edge.Start + (edge.End - edge.Start) * leftDistance / (leftDistance + rightDistance);
                return new Geometry(new List<Vector3d>() { point });
            }
            return new Geometry();
        }

        public double Distance(Vector3d p)
        {
            Vector3d q = p - offset;
            return Math.Abs(Vector3d.Dot(normal, q));
        }

        public Geometry Intersection(Edge edge)
        {
            return Section.Intersect(this, edge);
        }

        public Vector3d Projected(Vector3d p)
        {
            Vector3d q = p - offset;
            double scalar = Vector3d.Dot(normal, q);
            return p - normal * scalar;
        }

        public int SideOf(Vector3d point)
        {
            Vector3d q = point - offset;
            double scalar = Vector3d.Dot(normal, q);
            if (scalar > 0) return 1;
            if (scalar < 0) return -1;
            return 0;
        }

        /// <summary>
        /// Check triangle against section <br />
        /// 1 - all triangle points are above the seciton
        /// 0 - intersection or triangle is located at section
        /// -1 - all triangle points are under the section
        /// </summary>
        /// <param name="triangle"></param>
        /// <returns></returns>
        public int SideOf(Triangle triangle)
        {
            int p0Side = SideOf(triangle.P0);
            int p1Side = SideOf(triangle.P1);
            int p2Side = SideOf(triangle.P2);

            // One vertex exactly on the plane makes the sides mixed, so 0 is returned even when
            // the other two vertices are above.
            if (p0Side == p1Side && p1Side == p2Side)
                return p0Side;

            return 0;
        }

        /// <summary>
        /// Keeps only the offset's component along the unit normal: normal (0,0,2) and offset
        /// (3,4,5) become (0,0,1) and (0,0,5).
        /// </summary>
        private void Normalize()
        {
            normal = Vector3d.Normalize(normal);
            offset = normal * Vector3d.Dot(normal, offset);
        }
    }

}
