/*
 * Contract for nested contexts: register and look up derived contexts by key, create children, and
 * reach outer and root contexts.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public interface IContextDerivation
    {
        void RegisterDerivedContext(object key, IContext? derivedContext);

        IContext? GetDerivedContext(object? key);

        IContext New(object? self);

        IContext New(object? index, object? self);

        IContext? OuterContext { get; }

        IContext RootContext { get; }

        IContext? FindContext(object? contextKey);
    }
}
