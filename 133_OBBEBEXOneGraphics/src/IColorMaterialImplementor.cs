/*
 * Declares a material implementor whose only extra member is a write-only color.
 */
namespace OBBEBEX.One.Graphics;

public interface IColorMaterialImplementor : IMaterialImplementor
{
    Color Color { set; }
}
