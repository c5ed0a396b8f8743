/*
 * 3D vertex collection backend taking normals, positions and 2D texture coordinates as write-only
 * lists.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public interface IVertexCollectionImplementor : IImplementor
{
    IList<Vector3D> Normals { set; }
    IList<Point3D> Positions { set; }
    IList<Point> TextureCoordinates { set; }
}
