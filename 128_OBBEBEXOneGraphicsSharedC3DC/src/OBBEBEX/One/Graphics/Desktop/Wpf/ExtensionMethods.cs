using System.Windows;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Desktop.Wpf;

using WpfPoint = System.Windows.Point;
using Point = OBBEBEX.One.Geometry.Point;
using MouseButton = Graphics.MouseButton;

/// <summary>
/// Provides WPF specific extension methods for conversion between WPF types and ONE.GRAPHICS types.
/// </summary>
public static class ExtensionMethods
{
    /// <summary>
    /// Convert a point from WPF coordinates to ONE coordinates.
    /// </summary>
    public static Point ToOne(this WpfPoint point)
    {
        // Coordinates are copied unchanged; both types share the same origin and units.
        return new Point(point.X, point.Y);
    }

    /// <summary>
    /// Convert a point from ONE coordinates to WPF coordinates.
    /// </summary>
    public static WpfPoint ToMedia3D(this Point point)
    {
        return new WpfPoint(point.X, point.Y);
    }

    /// <summary>
    /// Convert a rectangle from ONE coordinates to WPF coordinates.
    /// </summary>
    public static Rect ToRect(this Rectangle r)
    {
        // Assumes Width and Height are non-negative, since WPF Rect rejects negative sizes.
        return new Rect(r.Left, r.Top, r.Width, r.Height);
    }

    /// <summary>
    /// Convert a mouse button from WPF to ONE.GRAPHICS.
    /// </summary>
    public static MouseButton ToOne(this System.Windows.Input.MouseButton button)
    {
        switch (button)
        {
            case System.Windows.Input.MouseButton.Left:
                return MouseButton.Left;
            case System.Windows.Input.MouseButton.Middle:
                return MouseButton.Middle;
            case System.Windows.Input.MouseButton.Right:
                return MouseButton.Right;
            case System.Windows.Input.MouseButton.XButton1:
                return MouseButton.XButton1;
            case System.Windows.Input.MouseButton.XButton2:
                return MouseButton.XButton2;
            // Buttons without a mapping fall back to Left instead of throwing.
            default:
                return MouseButton.Left;
        }
    }
}
