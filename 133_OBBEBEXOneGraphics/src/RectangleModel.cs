/*
 * Builds a flat grid mesh of Length by Width centered on Center, split into Divisions by Divisions
 * cells, with texture coordinates running from 0 to 1 across it. A Length or Width of 0 or less,
 * or fewer than one division, clears the geometry; the defaults give a single 1 by 1 quad.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public class RectangleModel : MeshGeometryModel
{
    private Point3D center;
    private double length;
    private Vector3D lengthDirection;
    private Vector3D upDirection;
    private double width;
    private int divisions;

    public RectangleModel(IGraphicsFactory factory)
        : base(factory)
    {
        BeginInit();
        Divisions = 1;
        Length = 1;
        Width = 1;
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

    public int Divisions
    {
        get { return divisions; }
        set { SetValue(ref divisions, value); }
    }

    protected override void UpdateGeometry()
    {
        if (Length <= 0 || Width <= 0 || divisions < 1)
        {
            Geometry = null;
            return;
        }

        Vector3D lengthDirection = this.lengthDirection.Normalized();
        // The width axis is UpDirection × LengthDirection; with the default Z and Y this is -X.
        Vector3D widthDirection = Vector3D.CrossProduct(upDirection, this.lengthDirection).Normalized();

        // Grid rows run along the length, from +Length/2 at row 0 to -Length/2 at the last row,
        // and columns run from -Width/2 to +Width/2. With Divisions 2 and Length 1, the rows lie
        // at 0.5, 0 and -0.5.
        int points = divisions + 1;
        var mesh = new Point3D[points, points];
        var texture = new Point[points, points];
        for (int i = 0; i < points; i++)
        {
            double l = length * (0.5 - (i / (double)(points - 1)));
            for (int j = 0; j < points; j++)
            {
                double w = width * ((j / (double)(points - 1)) - 0.5);
                mesh[i, j] = Center + (widthDirection * w) + (lengthDirection * l);
                texture[i, j] = new Point(i / (double)(points - 1), j / (double)(points - 1));
            }
        }

        var builder = new MeshGeometryBuilder(false, true);
        builder.AddRegularMesh(mesh, texture, false, false);
        Geometry = builder.ToMeshGeometry(Factory);
    }
}
