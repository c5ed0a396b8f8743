using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// A triangle mesh with front and back material. Subclasses build their mesh in UpdateGeometry.
/// </summary>
public class MeshGeometryModel : Model<IMeshGeometryModelImplementor>
{
    private MeshGeometry geometry;
    private Material material;
    private Material backMaterial;

    public MeshGeometryModel(IGraphicsFactory factory)
        : base(factory)
    {
        Factory = factory;
    }

    protected IGraphicsFactory Factory { get; }

    public MeshGeometry Geometry
    {
        get => geometry;
        set
        {
            geometry = value;
            // The implementor always follows the field, and a null geometry clears it there too.
            // The cast expects MeshGeometry's implementor to be an IMeshGeometryImplementor.
            Implementor.Geometry = (IMeshGeometryImplementor)value?.Implementor;
        }
    }

    public Material Material
    {
        get => material;
        set
        {
            material = value;
            Implementor.Material = (IMaterialImplementor)value?.Implementor;
        }
    }

    public Material BackMaterial
    {
        get => backMaterial;
        set
        {
            backMaterial = value;
            Implementor.BackMaterial = (IMaterialImplementor)value?.Implementor;
        }
    }
}

/// <summary>
/// A sphere around Center.
/// </summary>
public class SphereModel : MeshGeometryModel
{
    private Point3D center;
    private double diameter;
    private int divisions;

    public SphereModel(IGraphicsFactory factory)
        : base(factory)
    {
        // The default of 20 divisions goes through SetValue like any caller's value, bracketed by
        // BeginInit and EndInit.
        BeginInit();
        Divisions = 20;
        EndInit();
    }

    public Point3D Center
    {
        get => center;
        set => SetValue(ref center, value);
    }

    public double Diameter
    {
        get => diameter;
        set => SetValue(ref diameter, value);
    }

    public int Divisions
    {
        get => divisions;
        set => SetValue(ref divisions, value);
    }

    protected override void UpdateGeometry()
    {
        // Diameter starts at 0, so a new sphere has no geometry until a positive diameter is set.
        // A zero or negative diameter clears any earlier mesh.
        if (diameter <= 0)
        {
            Geometry = null;
            return;
        }

        var builder = new MeshGeometryBuilder(true, false);
        builder.AddSphere(center, diameter, divisions);
        Geometry = builder.ToMeshGeometry(Factory);
    }
}

/// <summary>
/// Lines drawn with one colour and thickness.
/// </summary>
public class LineModel : Model<ILineModelImplementor>
{
    private Color color;

    public LineModel(IGraphicsFactory factory)
        : base(factory)
    {
    }

    public Color Color
    {
        get => color;
        set => Implementor.Color = color = value;
    }

    /// <summary>
    /// Geometry and Thickness are write-only and kept only in the implementor, unlike Color.
    /// </summary>
    public LineGeometry Geometry
    {
        set => Implementor.Geometry = (ILineGeometryImplementor)value?.Implementor;
    }

    public double Thickness
    {
        set => Implementor.Thickness = value;
    }
}
