using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Defines a graphics factory with its implementors. This class should be subclassed to associate implementors to interfaces.
    /// </summary>
    public abstract class GraphicsFactory : IGraphicsFactory
    {
        /// <summary>
        /// Backend specific implementors
        /// </summary>
        protected readonly Dictionary<System.Type, System.Type> Implementors = new Dictionary<System.Type, System.Type>();

        /// <inheritdoc/>
        public virtual IImplementor Create(System.Type implementorInterface)
        {
            // The indexer throws KeyNotFoundException for an unregistered interface. Subclasses
            // can change creation through CreateOverride without repeating this lookup.
            var implementorType = Implementors[implementorInterface];
            return CreateOverride(implementorType);
        }

        /// <summary>
            /// Registers a graphics implementor type by an implementor interface.
            /// </summary>
            /// <typeparam name="TInterface">Implementor interface which must implement <see cref="IImplementor"/>. The type is not validated for being inside the assembly of <typeparamref name="TImplementor"/></typeparam>
            /// <typeparam name="TImplementor">Backend specific implementor type which must derive from <typeparamref name="TInterface"/>. The type is not validated for being inside assembly</typeparam>
            /// <param name="overwrite">If <see langword="true"/> an implementor already registered to the implementor interface will be overwritten. Else an exception will be thrown.</param>
            /// <exception cref="InvalidOperationException">Thrown if an implementor already exists and is not set to overwrite, or if the implementor type specified is abstract</exception>
        public void Register<TInterface, TImplementor>(bool overwrite = false)
            where TInterface : IImplementor
            where TImplementor : TInterface
        {
            Register(typeof(TInterface), typeof(TImplementor), overwrite);
        }

        /// <summary>
        /// Registers a graphics implementor type by an implementor interface.
        /// </summary>
        /// <param name="interfaceType">Implementor interface which must implement <see cref="IImplementor"/>. The type is not validated for being inside the assembly of <paramref name="implementorType"/></param>
        /// <param name="implementorType">Backend specific implementor type which must derive from <paramref name="interfaceType"/>. The type is not validated for being inside assembly</param>
        /// <param name="overwrite">If <see langword="true"/> an implementor already registered to the implementor interface will be overwritten. Else an exception will be thrown.</param>
        /// <exception cref="InvalidOperationException">Thrown if an implementor already exists and is not set to overwrite, or if the implementor type specified is abstract</exception>
        public void Register(System.Type interfaceType, System.Type implementorType, bool overwrite = false)
        {
            // Abstract types are rejected at registration because Activator would only fail later,
            // at Create.
            if (implementorType.GetTypeInfo().IsAbstract)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The abstract type {0} cannot be registered as an implementors.", implementorType));
            }

            // Without overwrite, registering an interface a second time throws. With overwrite,
            // the last registration wins.
            if (!overwrite && Implementors.ContainsKey(interfaceType))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The implementor interface {0} has already been registered.", interfaceType));
            }

            // Only abstractness is checked. An implementor without a public parameterless
            // constructor still registers and fails only at CreateOverride.
            Implementors[interfaceType] = implementorType;
        }

        /// <summary>
        /// The default path needs a public parameterless constructor on the implementor. Override
        /// it to pass constructor arguments or to use a container.
        /// </summary>
        protected virtual IImplementor CreateOverride(System.Type implementorType)
        {
            return (IImplementor)Activator.CreateInstance(implementorType);
        }
    }
}
