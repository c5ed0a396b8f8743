/*
 * Writes mesh model geometry and material assignments as generated C# lines, using each referenced
 * implementor's generated name.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;

    public class MeshGeometryModel : Model, IMeshGeometryModelImplementor
    {
        #region Implementation of IMeshGeometryModelImplementor

        IMaterialImplementor IMeshGeometryModelImplementor.BackMaterial
        {
            // A null back material is written as the literal null.
            set => this.Factory.AppendCommand("{0}.BackMaterial = {1};", this, this.Factory.GetName(value));
        }

        IMeshGeometryImplementor IMeshGeometryModelImplementor.Geometry
        {
            // The geometry is only written out, so reading it throws.
            get => throw new NotSupportedException();
            set => this.Factory.AppendCommand("{0}.Geometry = {1};", this, this.Factory.GetName(value));
        }

        IMaterialImplementor IMeshGeometryModelImplementor.Material
        {
            set => this.Factory.AppendCommand("{0}.Material = {1};", this, this.Factory.GetName(value));
        }

        #endregion
    }
}
