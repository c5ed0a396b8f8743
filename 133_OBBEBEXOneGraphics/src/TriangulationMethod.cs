/*
 * Ways to split a shape into triangles: a fan, a strip or a centered fan.
 */
namespace OBBEBEX.One.Graphics;

public enum TriangulationMethod
{
    TriangleFan,
    TriangleStrip,
    CenteredTriangleFan,
}
