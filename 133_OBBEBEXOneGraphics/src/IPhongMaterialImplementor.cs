/*
 * Phong material backend with write-only ambient, diffuse and specular colors and a shininess
 * value.
 */
namespace OBBEBEX.One.Graphics;

public interface IPhongMaterialImplementor : IMaterialImplementor, IImplementor
{
    Color Ambient { set; }
    Color Diffuse { set; }
    double Shininess { set; }
    Color Specular { set; }
}
