using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

/// <summary>
/// Define a contour material used to display values with a gradient of colors.
/// </summary>
/// <remarks>
/// The material has a dictionary of contour levels with color. This color
/// is used as the base color for color interpolation.
/// The material calculates the underlying color by means of its local coordinates.
/// The first coordinate defines the level of color interpolation
/// with the contour color from <see cref="Colors" />. The second coordinate defines
/// the level of interpolation with the color from <see cref="Color" />.
/// </remarks>
public class ContourMaterial : Material<IContourMaterialImplementor>
{
    public ContourMaterial(IGraphicsFactory factory)
        : base(factory)
    {
    }

    /// <summary>
    /// Gets or sets the dictionary
    /// of contour colors where the data (first argument of vertex coordinate is defined as a value of the key
    /// and the color as a value.
    /// </summary>
    public Dictionary<double, Color> Colors
    {
        // Write-only, so values live only in the implementor and cannot be read back from this
        // class.
        set => Implementor.Colors = value;
    }

    /// <summary>
    /// Sets a value indicating whether this instance is gradient.
    /// </summary>
    public bool IsGradient
    {
        set => Implementor.IsGradient = value;
    }

    /// <summary>
    /// Sets a value indicating whether lighting is enabled.
    /// </summary>
    public bool LightingEnabled
    {
        set => Implementor.LightingEnabled = value;
    }
}
