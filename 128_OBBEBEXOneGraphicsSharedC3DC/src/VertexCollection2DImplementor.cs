/*
 * Holds a 2D vertex collection: positions, texture coordinates, and the window height that
 * LineModel2DImplementor passes to SetData.
 */
using OBBEBEX.One.Geometry;

using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class VertexCollection2DImplementor : IVertexCollection2DImplementor
    {
        public int WindowHeight { get; set; }

        public IList<Point> Positions { get; set; }

        public IList<Point> TextureCoordinates { get; set; }
    }
}
