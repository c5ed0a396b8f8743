/*
 * 3D mesh geometry backend whose triangle indices are a readable, replaceable index implementor.
 */
namespace OBBEBEX.One.Graphics;

public interface IMeshGeometryImplementor : IGeometryImplementor, IImplementor
{
    IIndexCollectionImplementor TriangleIndices { get; set; }
}
