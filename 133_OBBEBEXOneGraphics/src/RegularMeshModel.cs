/*
 * Turns a two-dimensional grid of points into a mesh, with an optional grid of scalar Values that
 * becomes its texture coordinates. When Points is null, the geometry is cleared.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public class RegularMeshModel : MeshGeometryModel
{
    private Point3D[,] points;
    private double[,] values;

    public RegularMeshModel(IGraphicsFactory factory)
        : base(factory)
    {
    }

    public Point3D[,] Points
    {
        get { return points; }
        set { SetValue(ref points, value); }
    }

    public double[,] Values
    {
        get { return values; }
        set { SetValue(ref values, value); }
    }

    protected override void UpdateGeometry()
    {
        if (points == null)
        {
            Geometry = null;
            return;
        }

        Point[,] texcoord = null;
        // Each value goes into both texture coordinate components, so every grid point carries its
        // value as one coordinate; the size of the texture grid is taken from Values.
        if (values != null)
        {
            int width = values.GetUpperBound(0) + 1;
            int height = values.GetUpperBound(1) + 1;
            texcoord = new Point[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    texcoord[i, j] = new Point(values[i, j], values[i, j]);
                }
            }
        }

        var builder = new MeshGeometryBuilder(false, true);
        builder.AddRegularMesh(points, texcoord, false, false);
        Geometry = builder.ToMeshGeometry(Factory);
    }
}
