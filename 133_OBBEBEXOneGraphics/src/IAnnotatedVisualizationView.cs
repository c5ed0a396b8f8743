/*
 * Declares the settable display options of an annotated view: toggles for mouse position and
 * coordinate system, a nullable title and subtitle, and background, label and title colors.
 */
namespace OBBEBEX.One.Graphics;

using OBBEBEX.One.Geometry;

public interface IAnnotatedVisualizationView
{
    bool ShowMousePosition { get; set; }

    string? Title { get; set; }

    string? Subtitle { get; set; }

    bool ShowCoordinateSystem { get; set; }

    Color BackgroundTopColor { get; set; }

    Color BackgroundBottomColor { get; set; }

    Color CoordinateSystemLabelColor { get; set; }

    Color TitleColor { get; set; }
}
