/*
 * Holds the text and swatch color for one legend row.
 */
namespace OBBEBEX.One.Graphics;

public class LegendItem(string text, Color color)
{
    public Color Color { get; set; } = color;

    public string Text { get; set; } = text;
}
