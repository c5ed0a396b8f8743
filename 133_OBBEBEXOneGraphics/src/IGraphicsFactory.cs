/*
 * Factory contract that builds an implementor object from the interface type passed in.
 */
using System;

namespace OBBEBEX.One.Graphics;

public interface IGraphicsFactory
{
    IImplementor Create(Type implementorInterface);
}
