/*
 * Writes pipe set settings as generated C# assignments, with lists written element by element.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System.Collections.Generic;

    using OBBEBEX.One.Geometry;

    public class PipeSetModel : Model, IPipeSetModelImplementor
    {
        #region Implementation of IPipeSetModelImplementor

        IMaterialImplementor IPipeSetModelImplementor.Material 
        {
            // Writes the material's generated name, or "null" when none is given.
            set => this.SetValue(this.Factory.GetName(value));
        }

        public int Divisions 
        {
            // An int formats the same in any culture, so 16 is written as 16.
            set => this.SetValue(value);
        }

        public IList<Point3D> Positions
        {
            // Each position is written as a Point3D constructor call inside a Point3D array
            // initializer.
            set => this.SetListValue(value, v => v.ToCode());
        }

        public IList<double> TextureCoordinates
        {
            // [0, 1] gives "new Double[] { 0, 1 }", because the element type name is Double.
            set => this.SetListValue(value);
        }

        public IList<double> InnerDiameters
        {
            // SetListValue formats the list's items, so the diameters are written out element by
            // element.
            set => this.SetListValue(value);
        }

        public IList<double> OuterDiameters
        {
            // Written the same way as the inner diameters.
            set => this.SetListValue(value);
        }

        #endregion
    }
}
