/*
 * Builds a rectangular frame of four bars around Center as a mesh. The rectangle is spanned by
 * LengthDirection and by the cross product of LengthDirection and UpDirection. UpdateGeometry
 * recomputes the corners, then either builds bars with a square section from explicit quads or
 * sweeps a circular profile along the four sides. Length, Width and Diameter start at 0, so no
 * geometry exists until all three are set positive.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public class RectangleFrameModel : MeshGeometryModel
{
    private Point3D center;
    private double diameter;
    private int divisions;
    private double length;
    private Vector3D lengthDirection;
    private Vector3D upDirection;
    private double width;

    public RectangleFrameModel(IGraphicsFactory factory)
        : base(factory)
    {
        BeginInit();
        Divisions = 4;
        Center = Point3D.Origin;
        LengthDirection = Vector3D.UnitY;
        UpDirection = Vector3D.UnitZ;
        EndInit();
    }

    public Point3D Center
    {
        get { return center; }
        set { SetValue(ref center, value); }
    }

    public double Diameter
    {
        get { return diameter; }
        set { SetValue(ref diameter, value); }
    }

    public int Divisions
    {
        get { return divisions; }
        set { SetValue(ref divisions, value); }
    }

    public double Length
    {
        get { return length; }
        set { SetValue(ref length, value); }
    }

    public Vector3D LengthDirection
    {
        get { return lengthDirection; }

        set { SetValue(ref lengthDirection, value); }
    }

    public Vector3D UpDirection
    {
        get { return upDirection; }
        set { SetValue(ref upDirection, value); }
    }

    public double Width
    {
        get { return width; }
        set { SetValue(ref width, value); }
    }

    protected override void UpdateGeometry()
    {
        if (Length <= 0 || Width <= 0 || Diameter <= 0)
        {
            Geometry = null;
            return;
        }

        // The width axis is LengthDirection × UpDirection; with the default Y and Z this is +X.
        Vector3D widthDirection = Vector3D.CrossProduct(lengthDirection, upDirection).Normalized();
        Vector3D longDir = lengthDirection.Normalized();
        Vector3D upDir = upDirection.Normalized();

        // The corners go around the rectangle in order. With Length 4 and Width 2 at the origin
        // and the default directions, p1 = (1,-2,0), p2 = (1,2,0), p3 = (-1,2,0) and p4 =
        // (-1,-2,0).
        Point3D p1 = Center - (longDir * Length * 0.5) + (widthDirection * Width * 0.5),
            p2 = Center + (longDir * Length * 0.5) + (widthDirection * Width * 0.5),
            p3 = Center + (longDir * Length * 0.5) - (widthDirection * Width * 0.5),
            p4 = Center - (longDir * Length * 0.5) - (widthDirection * Width * 0.5);

        var builder = new MeshGeometryBuilder(true, false);
        // Four divisions use 16 explicit quads that give each bar a square section with side
        // Diameter. There is a top set (+h), a bottom set (-h) and two side sets, and the corner
        // points are offset by half the diameter along l and w so that neighbouring bars meet at
        // the corners.
        if (divisions == 4)
        {
            // difference between top and bottom
            Vector3D l = longDir * (diameter * 0.5),
                w = widthDirection * (diameter * 0.5),
                h = upDir * (diameter * 0.5);

            builder.AddPolygon(new[] { p1 + h + w - l, p2 + h + w + l, p2 + h - w - l, p1 + h - w + l });
            builder.AddPolygon(new[] { p2 + h + w + l, p3 + h - w + l, p3 + h + w - l, p2 + h - w - l });
            builder.AddPolygon(new[] { p3 + h - w + l, p4 + h - w - l, p4 + h + w + l, p3 + h + w - l });
            builder.AddPolygon(new[] { p4 + h - w - l, p1 + h + w - l, p1 + h - w + l, p4 + h + w + l });

            builder.AddPolygon(new[] { p1 - h - w + l, p2 - h - w - l, p2 - h + w + l, p1 - h + w - l });
            builder.AddPolygon(new[] { p2 - h - w - l, p3 - h + w - l, p3 - h - w + l, p2 - h + w + l });
            builder.AddPolygon(new[] { p3 - h + w - l, p4 - h + w + l, p4 - h - w - l, p3 - h - w + l });
            builder.AddPolygon(new[] { p4 - h + w + l, p1 - h - w + l, p1 - h + w - l, p4 - h - w - l });

            builder.AddPolygon(new[] { p1 - h + w - l, p2 - h + w + l, p2 + h + w + l, p1 + h + w - l });
            builder.AddPolygon(new[] { p2 - h + w + l, p3 - h - w + l, p3 + h - w + l, p2 + h + w + l });
            builder.AddPolygon(new[] { p3 - h - w + l, p4 - h - w - l, p4 + h - w - l, p3 + h - w + l });
            builder.AddPolygon(new[] { p4 - h - w - l, p1 - h + w - l, p1 + h + w - l, p4 + h - w - l });

            builder.AddPolygon(new[] { p1 + h - w + l, p2 + h - w - l, p2 - h - w - l, p1 - h - w + l });
            builder.AddPolygon(new[] { p2 + h - w - l, p3 + h + w - l, p3 - h + w - l, p2 - h - w - l });
            builder.AddPolygon(new[] { p3 + h + w - l, p4 + h + w + l, p4 - h + w + l, p3 - h + w - l });
            builder.AddPolygon(new[] { p4 + h + w + l, p1 + h - w + l, p1 - h - w + l, p4 - h + w + l });
        }
        else
        {
            // Any other count sweeps a circle of that many points along the sides p1-p2, p2-p3,
            // p3-p4 and p4-p1, each oriented by UpDirection, with the ends capped.
            Point[] circle = MeshGeometryBuilder.GetCircle(divisions, diameter, true);
            var dir = new[] { upDir, upDir, upDir, upDir };
            var pts = new[] { p1, p2, p2, p3, p3, p4, p4, p1 };

            builder.AddSegments(pts, dir, null, circle, true, true, true);
        }

        Geometry = builder.ToMeshGeometry(Factory);
    }
}
