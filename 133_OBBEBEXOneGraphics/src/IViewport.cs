/*
 * Viewport contract exposing a read-only width and height.
 */
namespace OBBEBEX.One.Graphics;

public interface IViewport
{
    double Width { get; }
    double Height { get; }
}
