/*
 * 2D mesh geometry that adds triangle indices and a cached IndexedTriangleData. The index setter
 * uses as, so a wrapper holding another implementor type stores null rather than throwing.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class MeshGeometry2DImplementor : Geometry2DImplementor, IMeshGeometry2DImplementor
    {
        internal IndexCollectionImplementor triangleIndices;

        public IndexCollection TriangleIndices
        {
            set
            {
                triangleIndices = ((AbstractObject)value)?.Implementor as IndexCollectionImplementor;
            }
        }

        public IndexedTriangleData Data { get; set; }
    }
}
