/*
 * 3D line geometry backend that holds its line indices as a readable, replaceable index
 * implementor.
 */
namespace OBBEBEX.One.Graphics;

public interface ILineGeometryImplementor : IGeometryImplementor, IImplementor
{
    IIndexCollectionImplementor LineIndices { get; set; }
}
