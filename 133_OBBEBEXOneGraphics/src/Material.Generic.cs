/*
 * Passes implementor type T to the base and exposes the base implementor cast to T.
 */
namespace OBBEBEX.One.Graphics;

public abstract class Material<T> : Material where T : IMaterialImplementor
{
    protected Material(IGraphicsFactory factory)
        : base(typeof(T), factory)
    {
    }

    protected T Implementor => (T)base.Implementor;
}
