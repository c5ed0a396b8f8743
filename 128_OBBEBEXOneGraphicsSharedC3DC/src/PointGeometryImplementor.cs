/*
 * Holds a 3D point geometry's vertex implementor, cast from its interface so that a mismatched
 * type throws, and a slot for the PointData built from it.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PointGeometryImplementor : IPointGeometryImplementor
    {
        internal VertexCollectionImplementor vertexCollectionImplementor;

        public IVertexCollectionImplementor Vertices
        {
            set
            {
                vertexCollectionImplementor = (VertexCollectionImplementor)value;
            }
        }

        public PointData Data { get; set; }
    }
}
