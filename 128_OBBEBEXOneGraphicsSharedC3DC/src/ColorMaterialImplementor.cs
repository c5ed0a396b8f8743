/*
 * Holds the single colour of a flat colour material.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class ColorMaterialImplementor : MaterialImplementor, IColorMaterialImplementor
    {
        public Color Color { get; set; }
    }
}
