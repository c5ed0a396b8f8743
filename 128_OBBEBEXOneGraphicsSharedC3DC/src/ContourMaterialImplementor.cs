/*
 * Holds a contour material's map from value to colour, and whether that map is drawn as a
 * gradient.
 */
using OBBEBEX.One.Geometry;

using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class ContourMaterialImplementor : MaterialImplementor, IContourMaterialImplementor
    {
        public Dictionary<double, Color> Colors { get; set; }

        public bool IsGradient { get; set; }
    }
}
