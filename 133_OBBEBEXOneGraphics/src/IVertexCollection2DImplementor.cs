/*
 * 2D vertex collection backend with write-only positions and texture coordinates and a readable,
 * settable window height.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IVertexCollection2DImplementor : IImplementor
{
    int WindowHeight { get; set; }
    IList<Point> Positions { set; }
    IList<Point> TextureCoordinates { set; }
}
