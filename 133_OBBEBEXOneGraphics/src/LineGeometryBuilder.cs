/*
 * Collects 3D points with paired line indices, then packs both into a line geometry built through
 * the given factory. Each add method numbers its indices from the current position count, so they
 * refer to positions it appends.
 */
using OBBEBEX.One.Geometry;
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics
{
    public class LineGeometryBuilder
    {
        private readonly IList<Point3D> positions;
        private readonly IList<int> lineIndices;

        public LineGeometryBuilder()
        {
            this.positions = new List<Point3D>();
            this.lineIndices = new List<int>();
        }

        public void AddSegment(Point3D p1, Point3D p2)
        {
            // With three positions already stored, this segment gets indices 3 and 4.
            var idx = this.positions.Count;
            this.lineIndices.Add(idx++);
            this.lineIndices.Add(idx);
            this.positions.Add(p1);
            this.positions.Add(p2);
        }

        public void AddPolyline(params Point3D[] points)
        {
            var idx = this.positions.Count;
            var n = points.Length;
            // A point shared by two segments is stored once per segment, so A, B, C added to an
            // empty builder gives positions A, B, B, C and indices 0 to 3. Fewer than two points
            // add nothing.
            for (var i = 0; i + 1 < n; i++)
            {
                this.lineIndices.Add(idx++);
                this.lineIndices.Add(idx++);
                this.positions.Add(points[i]);
                this.positions.Add(points[i + 1]);
            }
        }

        public void AddClosedPolyline(params Point3D[] points)
        {
            var idx = this.positions.Count;
            var n = points.Length;
            for (var i = 0; i < n; i++)
            {
                this.lineIndices.Add(idx++);
                this.lineIndices.Add(idx++);
                this.positions.Add(points[i]);
                // The modulo wraps the last segment back to the first point, so n points give n
                // segments, and a single point gives one zero-length segment.
                this.positions.Add(points[(i + 1) % n]);
            }
        }

        public LineGeometry ToLineGeometry(IGraphicsFactory factory)
        {
            var lineGeometry = new Graphics.LineGeometry(factory);
            lineGeometry.Vertices = new VertexCollection(factory) { Positions = this.positions };
            lineGeometry.LineIndices = new IndexCollection(factory) { Indices = this.lineIndices };
            return lineGeometry;
        }
    }
}
