/*
 * Base that only keeps the factory that created the implementor.
 */
namespace OBBEBEX.One.Graphics.Implementations.Null;

public abstract class Implementor
{
    protected Implementor(GraphicsFactory factory)
    {
        this.Factory = factory;
    }

    protected GraphicsFactory Factory { get; }
}
