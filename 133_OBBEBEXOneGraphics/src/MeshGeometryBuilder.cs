using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Builds triangle meshes (arrows, tubes, spheres, revolved profiles, grids, polygons) and turns
/// them into a <see cref="MeshGeometry"/>. Normals and texture coordinates are kept only when
/// asked for at construction.
/// </summary>
public class MeshGeometryBuilder
{
    private readonly bool generateNormals;
    private readonly bool generateTextureCoordinates;

    public MeshGeometryBuilder(bool generateNormals, bool generateTextureCoordinates)
    {
        this.generateNormals = generateNormals;
        this.generateTextureCoordinates = generateTextureCoordinates;
    }

    public IList<Point3D> Positions { get; } = new List<Point3D>();

    public IList<Vector3D> Normals { get; } = new List<Vector3D>();

    public IList<Point> TextureCoordinates { get; } = new List<Point>();

    public IList<int> TriangleIndices { get; } = new List<int>();

    /// <summary>
    /// Points on a circle of the given diameter in the section plane; a closed circle repeats its
    /// first point at the end.
    /// </summary>
    public static Point[] GetCircle(int divisions, double diameter, bool closed)
    {
        var points = new List<Point>();
        for (int i = 0; i < divisions; i++)
        {
            double theta = 2 * Math.PI * i / divisions;
            points.Add(new Point(Math.Cos(theta) * diameter / 2, Math.Sin(theta) * diameter / 2));
        }

        if (closed && divisions > 0)
        {
            points.Add(points[0]);
        }

        return points.ToArray();
    }

    public MeshGeometry ToMeshGeometry(IGraphicsFactory factory)
    {
        return new MeshGeometry(factory)
        {
            Vertices = new VertexCollection(factory)
            {
                Positions = this.Positions.ToList(),
                Normals = this.generateNormals ? this.Normals.ToList() : null,
                TextureCoordinates = this.generateTextureCoordinates ? this.TextureCoordinates.ToList() : null
            },
            TriangleIndices = new IndexCollection(factory) { Indices = this.TriangleIndices.ToList() }
        };
    }

    /// <summary>
    /// An arrow from p1 to p2: a shaft of the given diameter and a head twice as wide whose length
    /// is headLength diameters. The texture value runs from startValue to endValue.
    /// </summary>
    public void AddArrow(Point3D p1, Point3D p2, double diameter, int divisions, double startValue, double endValue, double headLength)
    {
        var direction = p2 - p1;
        double length = direction.Length;
        double r = diameter / 2;
        double head = diameter * headLength;
        var profile = new[]
        {
            new Point(0, 0), new Point(0, r), new Point(length - head, r), new Point(length - head, 2 * r), new Point(length, 0)
        };
        var values = profile.Select(p => startValue + (endValue - startValue) * (length > 0 ? p.X / length : 0)).ToArray();
        this.AddSurfaceOfRevolution(profile, p1, direction, values, divisions);
    }

    /// <summary>
    /// Turns a profile of (distance along axis, radius) points about the axis through origin.
    /// </summary>
    public void AddSurfaceOfRevolution(Point[] points, Point3D origin, Vector3D axis, double[] textureValues, int divisions, bool isProfileClosed = false)
    {
        var a = axis.Normalized();
        var u = FindAnyPerpendicular(a);
        var v = Vector3D.CrossProduct(a, u);
        int n = points.Length;

        // Profile orientation decides which side of each profile segment faces outwards.
        double area = 0;
        for (int j = 0; j < n; j++)
        {
            var p = points[j];
            var q = points[(j + 1) % n];
            area += p.X * q.Y - q.X * p.Y;
        }

        double sign = area > 0 ? 1 : -1;
        var profileNormals = new Point[n];
        for (int j = 0; j < n; j++)
        {
            var t = SegmentDirection(points, j, isProfileClosed);
            profileNormals[j] = new Point(sign * t.Y, -sign * t.X);
        }

        int start = this.Positions.Count;
        for (int i = 0; i <= divisions; i++)
        {
            double theta = 2 * Math.PI * i / divisions;
            var radial = u * Math.Cos(theta) + v * Math.Sin(theta);
            for (int j = 0; j < n; j++)
            {
                var p = points[j];
                var normal = a * profileNormals[j].X + radial * profileNormals[j].Y;
                this.AddVertex(origin + a * p.X + radial * p.Y, normal, new Point(textureValues?[j] ?? 0, 0));
            }
        }

        int segments = isProfileClosed ? n : n - 1;
        for (int i = 0; i < divisions; i++)
        {
            for (int j = 0; j < segments; j++)
            {
                int j1 = (j + 1) % n;
                this.AddQuad(start + i * n + j, start + (i + 1) * n + j, start + (i + 1) * n + j1, start + i * n + j1);
            }
        }
    }

    /// <summary>
    /// A flat convex polygon, split into a fan of triangles.
    /// </summary>
    public void AddPolygon(IList<Point3D> points)
    {
        var normal = new Vector3D();
        for (int i = 0; i < points.Count; i++)
        {
            var p = points[i];
            var q = points[(i + 1) % points.Count];
            normal += new Vector3D((p.Y - q.Y) * (p.Z + q.Z), (p.Z - q.Z) * (p.X + q.X), (p.X - q.X) * (p.Y + q.Y));
        }

        normal = normal.Normalized();
        int start = this.Positions.Count;
        foreach (var p in points)
        {
            this.AddVertex(p, normal, new Point(0, 0));
        }

        for (int i = 1; i + 1 < points.Count; i++)
        {
            this.AddTriangle(start, start + i, start + i + 1);
        }
    }

    /// <summary>
    /// A sphere of the given diameter with divisions around and divisions / 2 from pole to pole.
    /// </summary>
    public void AddSphere(Point3D center, double diameter, int divisions)
    {
        int phiDivisions = Math.Max(divisions / 2, 2);
        double r = diameter / 2;
        int start = this.Positions.Count;
        for (int i = 0; i <= divisions; i++)
        {
            double theta = 2 * Math.PI * i / divisions;
            for (int j = 0; j <= phiDivisions; j++)
            {
                double phi = Math.PI * j / phiDivisions;
                var n = new Vector3D(Math.Cos(theta) * Math.Sin(phi), Math.Sin(theta) * Math.Sin(phi), Math.Cos(phi));
                this.AddVertex(center + n * r, n, new Point((double)i / divisions, (double)j / phiDivisions));
            }
        }

        int rows = phiDivisions + 1;
        for (int i = 0; i < divisions; i++)
        {
            for (int j = 0; j < phiDivisions; j++)
            {
                this.AddQuad(start + i * rows + j, start + i * rows + j + 1, start + (i + 1) * rows + j + 1, start + (i + 1) * rows + j);
            }
        }
    }

    /// <summary>
    /// A grid of points joined into quads; closed directions join the last row or column to the first.
    /// </summary>
    public void AddRegularMesh(Point3D[,] points, Point[,] textureCoordinates, bool closed0, bool closed1)
    {
        int rows = points.GetLength(0);
        int columns = points.GetLength(1);
        int start = this.Positions.Count;
        for (int i = 0; i < rows; i++)
        {
            for (int j = 0; j < columns; j++)
            {
                var du = points[Math.Min(i + 1, rows - 1), j] - points[Math.Max(i - 1, 0), j];
                var dv = points[i, Math.Min(j + 1, columns - 1)] - points[i, Math.Max(j - 1, 0)];
                var normal = Vector3D.CrossProduct(dv, du).Normalized();
                this.AddVertex(points[i, j], normal, textureCoordinates != null ? textureCoordinates[i, j] : new Point(0, 0));
            }
        }

        int rowQuads = closed0 ? rows : rows - 1;
        int columnQuads = closed1 ? columns : columns - 1;
        for (int i = 0; i < rowQuads; i++)
        {
            for (int j = 0; j < columnQuads; j++)
            {
                int i1 = (i + 1) % rows;
                int j1 = (j + 1) % columns;
                this.AddQuad(start + i * columns + j, start + i1 * columns + j, start + i1 * columns + j1, start + i * columns + j1);
            }
        }
    }

    /// <summary>
    /// Tubes along the segments given by point pairs, with the section lying across each segment
    /// and its y axis along the segment's up vector. The texture values are per point.
    /// </summary>
    public void AddSegments(IList<Point3D> points, IList<Vector3D> upVectors, IList<double> values, IList<Point> section, bool isSectionClosed, bool isSmooth, bool addCaps)
    {
        int count = section.Count;
        bool wraps = isSectionClosed && !(count > 1 && section[0] == section[count - 1]);
        for (int s = 0; s + 1 < points.Count; s += 2)
        {
            var p0 = points[s];
            var p1 = points[s + 1];
            Frame(p1 - p0, upVectors[s / 2], out var x, out var y);
            int start = this.Positions.Count;
            for (int end = 0; end < 2; end++)
            {
                double value = values?[s + end] ?? 0;
                for (int k = 0; k < count; k++)
                {
                    var offset = x * section[k].X + y * section[k].Y;
                    this.AddVertex(points[s + end] + offset, isSmooth ? offset.Normalized() : offset, new Point(value, 0));
                }
            }

            int quads = wraps ? count : count - 1;
            for (int k = 0; k < quads; k++)
            {
                int k1 = (k + 1) % count;
                this.AddQuad(start + k, start + count + k, start + count + k1, start + k1);
            }

            if (addCaps)
            {
                this.AddPolygon(Enumerable.Range(0, count).Select(k => this.Positions[start + k]).Reverse().ToList());
                this.AddPolygon(Enumerable.Range(0, count).Select(k => this.Positions[start + count + k]).ToList());
            }
        }
    }

    /// <summary>
    /// Sweeps a section along the segments given by point pairs (one up vector per segment): a
    /// quad for every section edge (index pairs) and the cap triangles at both ends. The texture
    /// coordinates are per point.
    /// </summary>
    public void AddExtrudedSegments(Point3D[] positions, Vector3D[] upVectors, double[] textureCoordinates, Point[] section, int[] edgeIndices, int[] capIndices)
    {
        for (int s = 0; s + 1 < positions.Length; s += 2)
        {
            var p0 = positions[s];
            var p1 = positions[s + 1];
            Frame(p1 - p0, upVectors[s / 2], out var x, out var y);
            var axis = (p1 - p0).Normalized();
            double t0 = textureCoordinates?[s] ?? 0;
            double t1 = textureCoordinates?[s + 1] ?? 0;
            Vector3D Offset(int k) => x * section[k].X + y * section[k].Y;

            for (int e = 0; e + 1 < edgeIndices.Length; e += 2)
            {
                var a = Offset(edgeIndices[e]);
                var b = Offset(edgeIndices[e + 1]);
                var normal = Vector3D.CrossProduct(b - a, axis).Normalized();
                int start = this.Positions.Count;
                this.AddVertex(p0 + a, normal, new Point(t0, 0));
                this.AddVertex(p0 + b, normal, new Point(t0, 0));
                this.AddVertex(p1 + b, normal, new Point(t1, 0));
                this.AddVertex(p1 + a, normal, new Point(t1, 0));
                this.AddTriangle(start, start + 1, start + 2);
                this.AddTriangle(start, start + 2, start + 3);
            }

            if (capIndices == null)
            {
                continue;
            }

            foreach (var (p, normal, t, reverse) in new[] { (p0, -axis, t0, true), (p1, axis, t1, false) })
            {
                int start = this.Positions.Count;
                for (int k = 0; k < section.Length; k++)
                {
                    this.AddVertex(p + Offset(k), normal, new Point(t, 0));
                }

                for (int c = 0; c + 2 < capIndices.Length; c += 3)
                {
                    if (reverse)
                    {
                        this.AddTriangle(start + capIndices[c], start + capIndices[c + 2], start + capIndices[c + 1]);
                    }
                    else
                    {
                        this.AddTriangle(start + capIndices[c], start + capIndices[c + 1], start + capIndices[c + 2]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pipes along the segments given by point pairs: outer and inner wall and the two end rings.
    /// Diameters are per segment, texture coordinates per point.
    /// </summary>
    public void AddPipes(IList<Point3D> positions, IList<double> textureCoordinates, IList<double> outerDiameters, IList<double> innerDiameters, int divisions)
    {
        for (int s = 0; s + 1 < positions.Count; s += 2)
        {
            double length = positions[s].DistanceTo(positions[s + 1]);
            double outer = outerDiameters[s / 2] / 2;
            double inner = (innerDiameters?[s / 2] ?? 0) / 2;
            double t0 = textureCoordinates?[s] ?? 0;
            double t1 = textureCoordinates?[s + 1] ?? 0;
            var profile = inner > 0
                ? new[] { new Point(0, inner), new Point(0, outer), new Point(length, outer), new Point(length, inner) }
                : new[] { new Point(0, 0), new Point(0, outer), new Point(length, outer), new Point(length, 0) };
            this.AddSurfaceOfRevolution(profile, positions[s], positions[s + 1] - positions[s], new[] { t0, t0, t1, t1 }, divisions, inner > 0);
        }
    }

    private static Vector3D FindAnyPerpendicular(Vector3D n)
    {
        var u = Vector3D.CrossProduct(Vector3D.UnitY, n);
        if (u.LengthSquared < 1e-6)
        {
            u = Vector3D.CrossProduct(Vector3D.UnitX, n);
        }

        return u.Normalized();
    }

    private static void Frame(Vector3D direction, Vector3D up, out Vector3D x, out Vector3D y)
    {
        var d = direction.Normalized();
        y = (up - d * Vector3D.DotProduct(up, d)).Normalized();
        x = Vector3D.CrossProduct(y, d);
    }

    /// <summary>
    /// The unit direction of the profile at point j: the next segment, or the previous one where
    /// the next has no length (a repeated point).
    /// </summary>
    private static Point SegmentDirection(Point[] points, int j, bool closed)
    {
        int n = points.Length;
        Point Direction(int from, int to)
        {
            double dx = points[to].X - points[from].X;
            double dy = points[to].Y - points[from].Y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            return length > 0 ? new Point(dx / length, dy / length) : Point.Undefined;
        }

        var next = j + 1 < n || closed ? Direction(j, (j + 1) % n) : Point.Undefined;
        if (!Point.IsUndefined(next))
        {
            return next;
        }

        var previous = j > 0 || closed ? Direction((j - 1 + n) % n, j) : Point.Undefined;
        return Point.IsUndefined(previous) ? new Point(1, 0) : previous;
    }

    private void AddVertex(Point3D position, Vector3D normal, Point textureCoordinate)
    {
        this.Positions.Add(position);
        this.Normals.Add(normal);
        this.TextureCoordinates.Add(textureCoordinate);
    }

    private void AddTriangle(int a, int b, int c)
    {
        this.TriangleIndices.Add(a);
        this.TriangleIndices.Add(b);
        this.TriangleIndices.Add(c);
    }

    /// <summary>
    /// Two triangles, wound so that they face the way of the vertex normals.
    /// </summary>
    private void AddQuad(int a, int b, int c, int d)
    {
        var facing = Vector3D.CrossProduct(this.Positions[b] - this.Positions[a], this.Positions[c] - this.Positions[a]);
        var normal = this.Normals[a] + this.Normals[b] + this.Normals[c] + this.Normals[d];
        if (Vector3D.DotProduct(facing, normal) < 0)
        {
            (b, d) = (d, b);
        }

        this.AddTriangle(a, b, c);
        this.AddTriangle(a, c, d);
    }
}
