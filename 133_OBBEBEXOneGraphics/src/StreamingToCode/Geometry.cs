/*
 * Base for generated-code geometries, writing the vertex collection assignment.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    public abstract class Geometry : Implementor, IGeometryImplementor
    {
        #region Implementation of IGeometryImplementor

        IVertexCollectionImplementor IGeometryImplementor.Vertices
        {
            // Writes the collection's generated name, or null when none is given.
            set => this.Factory.AppendCommand("{0}.Vertices = {1};", this, this.Factory.GetName(value));
        }
        #endregion
    }
}
