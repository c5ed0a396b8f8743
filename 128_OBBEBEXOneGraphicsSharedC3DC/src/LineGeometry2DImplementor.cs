/*
 * Holds what a 2D line model reads from its geometry: the vertex and index implementors unwrapped
 * from their wrappers, and a cached IndexedPolylineData. LineModel2DImplementor builds Data on
 * first use and reuses it after that.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class LineGeometry2DImplementor : ILineGeometry2DImplementor
    {
        internal IndexCollectionImplementor lineIndices;
        internal VertexCollection2DImplementor vertexCollectionImplementor;

        public IndexCollection LineIndices
        {
            set
            {
                lineIndices = (IndexCollectionImplementor)((AbstractObject)value)?.Implementor;
            }
        }

        public VertexCollection2D Vertices
        {
            set
            {
                vertexCollectionImplementor = (VertexCollection2DImplementor)((AbstractObject)value)?.Implementor;
            }
        }

        public IndexedPolylineData Data { get; set; }
    }
}
