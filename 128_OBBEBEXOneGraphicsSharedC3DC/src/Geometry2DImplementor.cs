/*
 * Base class for 2D geometry implementors. The write-only Vertices setter unwraps the wrapper's
 * Implementor with a direct cast: a null collection stores null, and any other implementor type
 * throws InvalidCastException.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public abstract class Geometry2DImplementor : IGeometry2DImplementor
    {
        internal VertexCollection2DImplementor vertexCollectionImplementor;

        public VertexCollection2D Vertices
        {
            set
            {
                vertexCollectionImplementor = (VertexCollection2DImplementor)((AbstractObject)value)?.Implementor;
            }
        }
    }
}
