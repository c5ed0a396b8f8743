/*
 * Immutable line segment between two Vector3d points, used as an ICurve and compared without
 * regard to direction. Equals accepts the same two endpoints in either order, and GetHashCode
 * orders the endpoints first so that reversed edges hash alike. Helper methods find a shared or
 * the other endpoint between edges, walk a given length from one end, and put the endpoints in a
 * fixed order through NormalizePointsOrder.
 */
using System;
using System.Linq;

namespace SYDEVO.Base.Geometry
{
    public class Edge : ICurve, IEquatable<Edge>
    {
        private readonly Vector3d end;
        private readonly Vector3d start;

        public Edge(Vector3d start, Vector3d end)
        {
            this.start = start;
            this.end = end;
        }

        /// <summary>
        ///     Gets normalized version of given edge. Normalize means to always supply <c>startPoint</c> that is not lesser
        ///     than <c>endPoint</c> according to Lesser method. this can be helpfull when checking Equals of edges.
        /// </summary>
        /// <param name="edge"></param>
        /// <returns></returns>
        public static Edge NormalizePointsOrder(Edge edge)
        {
            // Lesser compares X, then Y, then Z; for start (0,0,0) and end (1,0,0) it is true, so
            // the result runs from (1,0,0) to (0,0,0), while an edge whose two points are equal
            // comes back unchanged.
            if (Lesser(edge.Start, edge.End))
            {
                return new Edge(edge.End, edge.start);
            }
            return edge;
        }

        /// <summary>
        ///     Gets a point that is common with the two edges.
        /// </summary>
        /// <param name="edge"></param>
        /// <returns>A instance of Vector3d or null.</returns>
        public Vector3d CommonPoint(Edge edge)
        {
            // Start is tested first, so when both ends are shared the result is Start; null means
            // no endpoint matches.
            if (Start.Equals(edge.Start) || Start.Equals(edge.End))
            {
                return Start;
            }
            if (End.Equals(edge.Start) || End.Equals(edge.End))
            {
                return End;
            }
            return null;
        }

        public Edge Copy()
        {
            // The new edge refers to the same Vector3d instances as this one.
            return new Edge(start, end);
        }

        public override bool Equals(object obj)
        {
            if (obj is Edge)
            {
                return Equals((obj as Edge));
            }
            // An argument that is not an Edge falls back to object equality.
            return base.Equals(obj);
        }

        public bool Equals(Edge other)
        {
            if (other.End.Equals(end) && other.Start.Equals(start))
            {
                return true;
            }
            if (other.End.Equals(start) && other.Start.Equals(end))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            Vector3d startPoint;
            Vector3d endPoint;

            // Ordering the endpoints with Vector3fComparer gives start-end and end-start the same
            // hash, as Equals needs; the weighted sum of coordinates is then hashed as a double.
            if (new Vector3fComparer().Compare(start, end) < 0)
            {
                startPoint = start;
                endPoint = end;
            }
            else
            {
                startPoint = end;
                endPoint = start;
            }

            return
                (1.1 * startPoint.X + 1.2 * startPoint.Y + 1.3 * startPoint.Z + 1.4 * endPoint.X + 1.5 * endPoint.Y +
                 1.6 * endPoint.Z).GetHashCode();
        }

        public Vector3d GetOtherEnd(Vector3d point)
        {
            if (start.Equals(point))
            {
                return end;
            }
            if (end.Equals(point))
            {
                return start;
            }
            return null;
        }

        public Vector3d GetPointAtLength(float length, Vector3d from)
        {
            if (from.Equals(start))
            {
                // The direction is scaled to the requested length, so for start (0,0,0), end
                // (4,0,0) and length 1 it becomes (1,0,0); lengths longer than the edge, or
                // negative, are not clamped and give points off the segment.
                var direction = end - start;
                direction *= length / direction.Length;
                return start + direction;
            }
            if (from.Equals(end))
            {
                var direction = start - end;
                direction *= length / direction.Length;
                return end + direction;
            }
            // from must equal one of the endpoints; any other point is rejected here.
            throw new ArgumentException("you must pass end or start of this edge to this function.");
        }

        public Vector3d UncommonPoint(Edge edge)
        {
            if (Start == edge.Start || Start == edge.End)
            {
                return End;
            }
            if (End == edge.Start || End == edge.End)
            {
                return Start;
            }
            return null;
        }

        private static bool Lesser(Vector3d a, Vector3d b)
        {
            if (a.X < b.X)
            {
                return true;
            }
            if (a.X > b.X)
            {
                return false;
            }
            if (a.Y < b.Y)
            {
                return true;
            }
            if (a.Y > b.Y)
            {
                return false;
            }
            if (a.Z < b.Z)
            {
                return true;
            }
            return false;
        }

        public double Length => (Start - End).Length;

        public Vector3d End => end;

        public Vector3d Start => start;
    }
}
