/*
 * Writes the triangle index assignment of a mesh as generated C#.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;

    public class MeshGeometry : Geometry, IMeshGeometryImplementor
    {
        #region Implementation of IMeshGeometryImplementor

        IIndexCollectionImplementor IMeshGeometryImplementor.TriangleIndices
        {
            // Nothing is kept, so reading throws.
            get => throw new NotSupportedException();
            set => this.Factory.AppendCommand("{0}.TriangleIndices = {1};", this, this.Factory.GetName(value));
        }
        #endregion
    }
}
