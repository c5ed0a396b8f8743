/*
 * Declares a mouse-coordinates event handler and a contract for reading the mouse's 3D position,
 * marking a nullable selected point and setting overlay options.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public delegate void MouseCoordinatesEventHandler(object sender, MouseCoordinatesEventArgs e);

public interface ICoordinateInspector
{
    CoordinateOverlayOptions OverlayOptions { get; set; }

    Point3D? GetCurrentMousePosition();

    void SetSelectedPoint(Point3D? point);
}
