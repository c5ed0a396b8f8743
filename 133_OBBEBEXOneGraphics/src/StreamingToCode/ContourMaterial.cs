/*
 * Writes contour material settings as C# assignments, building a dictionary initializer from the
 * color stops.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class ContourMaterial : Material, IContourMaterialImplementor
    {
        #region Implementation of IContourMaterialImplementor

        public Dictionary<double, Color> Colors
        {
            set
            {
                // Key 0.5 with A=255, R=0, G=0, B=255 becomes "{ 0.5, new Color(255, 0, 0, 255)
                // }". Invariant culture keeps the decimal point.
                var dictionaryInitializer = string.Join(", ", value.Select(v => string.Format(CultureInfo.InvariantCulture, "{{ {0}, new Color({1}, {2}, {3}, {4}) }}", v.Key, v.Value.A, v.Value.R, v.Value.G, v.Value.B)));
                this.SetValue("new Dictionary<double, Color> { " + dictionaryInitializer + "}");
            }
        }

        public bool IsGradient
        {
            // bool.ToString gives "True" or "False", so lowering it yields a C# literal.
            set => this.SetValue(value.ToString().ToLower());
        }

        #endregion
    }
}
