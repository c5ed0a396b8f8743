/*
 * Writes each extrusion set setting as a generated C# assignment, with arrays written element by
 * element.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using OBBEBEX.One.Geometry;

    public class ExtrusionSetModel : Model, IExtrusionSetModelImplementor
    {
        #region Implementation of IExtrusionSetModelImplementor

        IMaterialImplementor IExtrusionSetModelImplementor.Material
        {
            // Writes the material's generated variable name, or "null" when no material is given.
            set => this.SetValue(this.Factory.GetName(value));
        }

        public ExtrusionSection Section
        {
            set => this.SetValue("new ExtrusionSection {...}");
        }

        public Point3D[] Positions
        {
            // Each point becomes a Point3D constructor call inside a "new Point3D[] { ... }"
            // initializer.
            set => this.SetListValue(value, v => v.ToCode());
        }

        public double[] TextureCoordinates
        {
            // With the default formatter, [0, 0.5] is written as "new Double[] { 0, 0.5 }",
            // because the array type comes from typeof(T).Name.
            set => this.SetListValue(value);
        }

        public Vector3D[] UpVectors
        {
            set => this.SetListValue(value, v => v.ToCode());
        }

        public double[] OuterDiameters
        {
            // SetListValue formats the array's items, so the diameters are written out element by element.
            set => this.SetListValue(value);
        }
        #endregion
    }
}
