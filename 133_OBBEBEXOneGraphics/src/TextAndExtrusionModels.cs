using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// A text placed in space along TextDirection, with UpDirection as its up side.
/// </summary>
public class OrientedTextItem
{
    public OrientedTextItem(string text, Point3D position, Vector3D textDirection, Vector3D upDirection)
    {
        Text = text;
        Position = position;
        TextDirection = textDirection;
        UpDirection = upDirection;
    }

    public string Text { get; set; }

    public Point3D Position { get; set; }

    public Vector3D TextDirection { get; set; }

    public Vector3D UpDirection { get; set; }

    public HorizontalAlignment HorizontalAlignment { get; set; }

    public VerticalAlignment VerticalAlignment { get; set; }
}

/// <summary>
/// Texts lying in space. All properties are write-only and pass straight to the back end.
/// </summary>
public class OrientedTextModel : Model<IOrientedTextModelImplementor>, ITextModel
{
    public OrientedTextModel(IGraphicsFactory factory) : base(factory) { }

    public Color Foreground { set { this.Implementor.Foreground = value; } }

    public Color Background { set { this.Implementor.Background = value; } }

    public Color PinColor { set { this.Implementor.PinColor = value; } }

    public Color BorderColor { set { this.Implementor.BorderColor = value; } }

    public double Padding { set { this.Implementor.Padding = value; } }

    public Vector Offset { set { this.Implementor.Offset = value; } }

    public bool IsDoubleSided { set { this.Implementor.IsDoubleSided = value; } }

    public bool IsFlipped { set { this.Implementor.IsFlipped = value; } }

    public IEnumerable<OrientedTextItem> Items { set { this.Implementor.Items = value; } }

    public double Size { set { this.Implementor.Size = value; } }
}

/// <summary>
/// The 2D cross-section swept along an extrusion: its outline points, the edge index pairs and the
/// cap triangle indices.
/// </summary>
public class ExtrusionSection
{
    public Point[] Positions { get; set; }

    public int[] EdgeIndices { get; set; }

    public int[] CapIndices { get; set; }
}

/// <summary>
/// One section swept along the segments of a centre line. All properties pass straight to the back end.
/// </summary>
public class ExtrusionSetModel : Model<IExtrusionSetModelImplementor>
{
    public ExtrusionSetModel(IGraphicsFactory factory) : base(factory)
    {
    }

    public Material Material
    {
        set => this.Implementor.Material = (IMaterialImplementor)value?.Implementor;
    }

    public ExtrusionSection Section
    {
        set => this.Implementor.Section = value;
    }

    public Point3D[] Positions
    {
        set => this.Implementor.Positions = value;
    }

    public Vector3D[] UpVectors
    {
        set => this.Implementor.UpVectors = value;
    }

    public double[] TextureCoordinates
    {
        set => this.Implementor.TextureCoordinates = value;
    }
}
