/*
 * Holds a 3D line geometry's index and vertex implementors, plus a slot for the
 * IndexedPolylineData built from them. Unlike the 2D variant, it receives implementors directly
 * rather than wrappers; a mismatched type throws InvalidCastException, and null stores null.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class LineGeometryImplementor : ILineGeometryImplementor
    {
        internal IndexCollectionImplementor lineIndicesImplementor;
        internal VertexCollectionImplementor vertexCollectionImplementor;

        public IIndexCollectionImplementor LineIndices
        {
            get
            {
                return lineIndicesImplementor;
            }
            set
            {
                lineIndicesImplementor = (IndexCollectionImplementor)value;
            }
        }

        public IVertexCollectionImplementor Vertices
        {
            set
            {
                vertexCollectionImplementor = (VertexCollectionImplementor)value;
            }
        }

        public IndexedPolylineData Data { get; set; }
    }
}
