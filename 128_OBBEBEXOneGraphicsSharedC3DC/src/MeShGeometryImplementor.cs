/*
 * 3D mesh geometry that adds a triangle index implementor and a cached IndexedTriangleData to the
 * base vertex collection. The index setter casts directly, so a mismatched type throws
 * InvalidCastException.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class MeshGeometryImplementor : GeometryImplementor, IMeshGeometryImplementor
    {
        internal IndexCollectionImplementor triangleIndices;

        public IIndexCollectionImplementor TriangleIndices
        {
            get
            {
                return triangleIndices;
            }
            set
            {
                triangleIndices = (IndexCollectionImplementor)value;
            }
        }

        public IndexedTriangleData Data { get; set; }
    }
}
