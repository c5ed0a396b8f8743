/*
 * Holds a 2D point geometry's vertex implementor, unwrapped from its wrapper with a direct cast,
 * and a slot for the PointData built from it.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PointGeometry2DImplementor : IPointGeometry2DImplementor
    {
        internal VertexCollection2DImplementor vertexCollectionImplementor;
        public VertexCollection2D Vertices
        {
            set
            {
                vertexCollectionImplementor = (VertexCollection2DImplementor)((AbstractObject)value)?.Implementor;
            }
        }

        public PointData Data { get; set; }
    }
}
