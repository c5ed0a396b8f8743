/*
 * Holds the terms of a Phong material: ambient, diffuse and specular colours, plus a shininess
 * value.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PhongMaterialImplementor : MaterialImplementor, IPhongMaterialImplementor
    {
        public Color Ambient { get; set; }
        public Color Diffuse { get; set; }
        public double Shininess { get; set; }
        public Color Specular { get; set; }
    }
}
