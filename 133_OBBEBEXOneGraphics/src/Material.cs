/*
 * Abstract root for materials that forwards the implementor type and factory to AbstractObject.
 */
using System;

namespace OBBEBEX.One.Graphics;

public abstract class Material : AbstractObject
{
    protected Material(Type implementorType, IGraphicsFactory factory)
        : base(implementorType, factory)
    {
    }
}
