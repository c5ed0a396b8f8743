/*
 * Holds a 3D vertex collection's normals, positions and texture coordinates as plain lists, with
 * no checking.
 */
using OBBEBEX.One.Geometry;

using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class VertexCollectionImplementor : IVertexCollectionImplementor
    {
        public IList<Vector3D> Normals { get; set; }

        public IList<Point3D> Positions { get; set; }

        public IList<Point> TextureCoordinates { get; set; }
    }
}
