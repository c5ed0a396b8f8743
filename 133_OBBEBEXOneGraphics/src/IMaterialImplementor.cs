/*
 * Base material backend contract whose only member is a write-only lighting switch.
 */
namespace OBBEBEX.One.Graphics;

public interface IMaterialImplementor : IImplementor
{
    bool LightingEnabled { set; }
}
