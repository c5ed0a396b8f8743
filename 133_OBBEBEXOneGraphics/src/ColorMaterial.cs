namespace OBBEBEX.One.Graphics;

/// <summary>
/// Defines a color material.
/// </summary>
public class ColorMaterial : Material<IColorMaterialImplementor>
{
    /// <summary>
    /// Cached so reads need not query the implementor.
    /// </summary>
    private Color color;

    public ColorMaterial(IGraphicsFactory factory)
        : base(factory)
    {
    }

    public ColorMaterial(IGraphicsFactory factory, Color color)
        : base(factory)
    {
        Color = color;
    }

    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    public Color Color
    {
        get => this.color;
        // Writes go to both the implementor and the cache.
        set => Implementor.Color = this.color = value;
    }
}
