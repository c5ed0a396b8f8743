using System.IO;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Defines an image material.
/// </summary>
public class ImageMaterial : Material<IImageMaterialImplementor>
{
    public ImageMaterial(IGraphicsFactory factory)
        : base(factory)
    {
    }

    /// <summary>
    /// Gets or sets the source.
    /// </summary>
    public Stream Source
    {
        // Write-only; the stream is handed on to the implementor.
        set => Implementor.Source = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the image should be tiled (repeated).
    /// </summary>
    public bool Tile
    {
        set => Implementor.Tile = value;
    }
}
