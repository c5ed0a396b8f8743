namespace OBBEBEX.One.Graphics;

/// <summary>
/// Options for rectangle hit tests; the default mode is Enclosed.
/// </summary>
public class HitTestOptions
{
    public HitTestOptions()
    {
        RectangleHitMode = RectangleHitMode.Enclosed;
    }

    /// <summary>
    /// Gets or sets how the rectangle should be used to determine a hit or not.
    /// </summary>
    public RectangleHitMode RectangleHitMode { get; set; }

    /// <summary>
    /// Gets or sets the maximum number of hits that rectangle hit tests should return. The rectangle hit test will be
    /// canceled as soon as this number of items are retrieved from it. A value of 0 (default) allows unlimited hits.
    /// </summary>
    public int MaximumRectangleHits { get; set; }
}
