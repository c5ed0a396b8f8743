using System;

namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Defines an object containing an implementor.
    /// </summary>
    public abstract class AbstractObject
    {
        /// <summary>
        /// The implementor is created once in the constructor and never replaced. A factory with no
        /// registration for implementorType fails here, inside construction.
        /// </summary>
        protected AbstractObject(System.Type implementorType, IGraphicsFactory factory)
        {
            Implementor = factory.Create(implementorType);
        }

        /// <summary>
        /// Gets the implementor responsible for performing heavy operations such as rendering. The implementor is
        /// created through a backend specific <see cref="IGraphicsFactory"/>. An <see cref="Implementor"/> provides
        /// a method to return an instance implementing the interface <see cref="IImplementor"/> specified.
        /// </summary>
        public IImplementor Implementor { get; }
    }
}
