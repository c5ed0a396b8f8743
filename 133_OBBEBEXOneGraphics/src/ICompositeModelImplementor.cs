/*
 * Declares a model implementor holding child models that can be added, removed, cleared, listed or
 * fetched by index.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public interface ICompositeModelImplementor : IModelImplementor
{
    void Add(IModelImplementor model);

    void Clear();

    IModelImplementor GetChild(int index);

    IEnumerable<IModelImplementor> GetChildren();

    void Remove(IModelImplementor model);
}
