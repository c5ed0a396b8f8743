/*
 * Enumerates camera manipulation modes, from rotating, panning and zooming to None last.
 */
namespace OBBEBEX.One.Graphics;

public enum CameraManipulationMode : int
{
    Rotate,

    Pan,

    Zoom,

    ZoomRectangle,

    SetTarget,

    None,
}
