/*
 * Adapts Autofac to the IContainerAdapter registration and resolution API. Registrations go to a
 * ContainerBuilder and are also recorded in a type set, which the IfMissing methods consult
 * because the builder cannot be queried. The first resolve, or CreateExtensionContainer, builds
 * the container once. Resolves that pass an id go through child lifetime scopes kept in a map
 * under that id until ReleaseServiceLifeTimeScope disposes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace OBBEBEX.Sigma.ApplicationCore.Autofac
{
    /// <summary>
    /// Wrapper around the Autofac service container that hides the nontrivial API and exposes a simpler interface.
    /// </summary>
    /// <seealso cref="IContainerAdapter" />
    public class ServiceContainerAdapter : IContainerAdapter
    {
        private readonly ContainerBuilder containerBuilder;
        /// <summary>
        /// Every service type registered through this adapter, plus the concrete types registered
        /// through RegisterType with one type parameter; read only by IsRegistered.
        /// </summary>
        private readonly HashSet<Type> registeredTypes = new HashSet<Type>();
        /// <summary>
        /// Created on the first scoped resolve; maps each caller id to its open child scope.
        /// </summary>
        private Dictionary<object, ILifetimeScope> lifetimeScopeMap;
        /// <summary>
        /// Null until the first build; after that, registrations added to the builder do not reach
        /// it.
        /// </summary>
        private IContainer container;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceContainerAdapter" /> class.
        /// </summary>
        public ServiceContainerAdapter()
        {
            this.containerBuilder = new ContainerBuilder();
        }

        /// <inheritdoc />
        public void RegisterInstance<TInterface>(TInterface instance) where TInterface : class
        {
            this.containerBuilder.RegisterInstance(instance);
            // Records TInterface, so a later RegisterTypeIfMissing for that interface is skipped.
            this.registeredTypes.Add(typeof(TInterface));
        }

        /// <inheritdoc />
        public IExtensionContainer CreateExtensionContainer()
        {
            // Builds the container first if no resolve has built it yet.
            this.EnsureContainer();
            return new ExtensionContainer(this.container);
        }

        /// <inheritdoc />
        public void RegisterType<TImplementation>(ServiceLifetimeOption scope)
        {
            var implementationType = typeof(TImplementation);
            // The registration exposes the type under these interfaces only, e.g. a class
            // implementing IFoo and IDisposable resolves as either one, but the concrete type
            // itself is not a resolvable service, even though it is recorded below.
            var interfaceTypes = GetSupportedServices(implementationType);

            var registrationBuilder = this.containerBuilder.RegisterType(implementationType).As(interfaceTypes);
            this.registeredTypes.Add(implementationType);
            foreach (var iface in interfaceTypes)
            {
                this.registeredTypes.Add(iface);
            }

            // Values outside the three cases add no lifetime call and leave Autofac's default,
            // instance per dependency.
            switch (scope)
            {
                case ServiceLifetimeOption.SingleInstance:
                    registrationBuilder.SingleInstance();
                    break;
                case ServiceLifetimeOption.InstancePerDependency:
                    registrationBuilder.InstancePerDependency();
                    break;
                case ServiceLifetimeOption.InstancePerLifetimeScope:
                    registrationBuilder.InstancePerLifetimeScope();
                    break;
            }
        }

        /// <inheritdoc />
        public void RegisterType<TInterface, TImplementation>(ServiceLifetimeOption scope)
            where TImplementation : TInterface
        {
            // Unlike the one-type overload, only the interface is exposed and recorded.
            this.RegisterType(typeof(TInterface), typeof(TImplementation), scope);
        }

        /// <inheritdoc />
        public void RegisterType(Type interfaceType, Type implementationType, ServiceLifetimeOption scope)
        {
            var registrationBuilder = this.containerBuilder.RegisterType(implementationType).As(interfaceType);
            // The implementation type is not recorded, so RegisterTypeIfMissing with one type
            // parameter for it will still register it.
            this.registeredTypes.Add(interfaceType);

            switch (scope)
            {
                case ServiceLifetimeOption.SingleInstance:
                    registrationBuilder.SingleInstance();
                    break;
                case ServiceLifetimeOption.InstancePerDependency:
                    registrationBuilder.InstancePerDependency();
                    break;
                case ServiceLifetimeOption.InstancePerLifetimeScope:
                    registrationBuilder.InstancePerLifetimeScope();
                    break;
            }
        }

        /// <inheritdoc />
        public void RegisterTypeIfMissing<TImplementation>(ServiceLifetimeOption scope)
        {
            // Checks the concrete type, which RegisterType of one type parameter records along
            // with its interfaces.
            bool registered = this.IsRegistered(typeof(TImplementation));
            if (!registered)
            {
                this.RegisterType<TImplementation>(scope);
            }
        }

        /// <inheritdoc />
        public void RegisterTypeIfMissing<TInterface, TImplementation>(ServiceLifetimeOption scope)
            where TImplementation : TInterface
        {
            // Checks the interface only, so an implementation already registered for it wins over
            // TImplementation.
            bool registered = this.IsRegistered(typeof(TInterface));
            if (!registered)
            {
                this.RegisterType<TInterface, TImplementation>(scope);
            }
        }

        /// <inheritdoc />
        public void RegisterTypeIfMissing(Type interfaceType, Type implementationType, ServiceLifetimeOption scope)
        {
            bool registered = this.IsRegistered(interfaceType);
            if (!registered)
            {
                this.RegisterType(interfaceType, implementationType, scope);
            }
        }

        /// <inheritdoc />
        public TInterface Resolve<TInterface>() where TInterface : class
        {
            this.EnsureContainer();
            // Throws if TInterface is not registered; TryResolve returns null instead.
            return this.container.Resolve<TInterface>();
        }

        /// <inheritdoc />
        public object Resolve(Type interfaceType)
        {
            this.EnsureContainer();
            return this.container.Resolve(interfaceType);
        }

        /// <inheritdoc />
        public TInterface TryResolve<TInterface>() where TInterface : class
        {
            this.EnsureContainer();
            // Autofac leaves instance null when nothing is registered, so the method returns null.
            this.container.TryResolve(out TInterface instance);
            return instance;
        }

        /// <inheritdoc />
        public object TryResolve(Type interfaceType)
        {
            this.EnsureContainer();
            this.container.TryResolve(interfaceType, out object instance);
            return instance;
        }

        /// <inheritdoc />
        public TInterface Resolve<TInterface>(object serviceLifeTimeID) where TInterface : class
        {
            // Reuses the scope already opened for this id, so scoped registrations yield one
            // instance per id until that scope is released.
            var scope = this.EnsureLifetimeScope(serviceLifeTimeID);
            return scope.Resolve<TInterface>();
        }

        /// <inheritdoc />
        public object Resolve(Type interfaceType, object serviceLifeTimeID)
        {
            var scope = this.EnsureLifetimeScope(serviceLifeTimeID);
            return scope.Resolve(interfaceType);
        }

        public TInterface TryResolve<TInterface>(object serviceLifeTimeID) where TInterface : class
        {
            var scope = this.EnsureLifetimeScope(serviceLifeTimeID);
            // Like the root TryResolve, this returns null when the service is not registered in
            // the scope.
            scope.TryResolve(out TInterface instance);
            return instance;
        }

        public object TryResolve(Type interfaceType, object serviceLifeTimeId)
        {
            var scope = this.EnsureLifetimeScope(serviceLifeTimeId);
            scope.TryResolve(interfaceType, out object instance);
            return instance;
        }

        public void ReleaseServiceLifeTimeScope(object serviceLifeTimeId)
        {
            // An id never used, or no scope opened yet, is a no-op; otherwise the scope is removed
            // from the map and then disposed along with the instances it owns.
            if (this.lifetimeScopeMap != null && this.lifetimeScopeMap.ContainsKey(serviceLifeTimeId))
            {
                using (this.lifetimeScopeMap[serviceLifeTimeId])
                {
                    this.lifetimeScopeMap.Remove(serviceLifeTimeId);
                }
            }
        }

        /// <summary>
        /// Gets the supported services for the specified implementation type.
        /// </summary>
        /// <param name="implementationType">Type of the implementation.</param>
        /// <returns>Array of types.</returns>
        private static Type[] GetSupportedServices(Type implementationType)
        {
            var result = new HashSet<Type>();
            // Walks the type and each base type; GetInterfaces already includes inherited
            // interfaces, and the set drops repeats.
            while (implementationType != null)
            {
                var implementationInterfaces = implementationType.GetInterfaces();
                foreach (var implementationInterface in implementationInterfaces)
                {
                    // IsPublic is false for nested interfaces, even public ones, so those are not
                    // exposed.
                    if (implementationInterface.IsPublic)
                    {
                        result.Add(implementationInterface);
                    }
                }
                implementationType = implementationType.BaseType;
            }

            return result.ToArray();
        }

        /// <summary>
        /// Builds the container if neccessary.
        /// </summary>
        private void EnsureContainer()
        {
            if (this.container == null)
            {
                // Build runs only once; registrations made after this point are not part of the
                // built container.
                this.container = this.containerBuilder.Build();
            }
        }

        /// <summary>
        /// Ensures the lifetime scope.
        /// </summary>
        /// <param name="lifetimeScopeTag">The lifetime scope tag.</param>
        /// <returns>Lifetime scope.</returns>
        /// <exception cref="System.InvalidOperationException">Missing lifetime scope service.</exception>
        private ILifetimeScope EnsureLifetimeScope(object lifetimeScopeTag)
        {
            this.EnsureContainer();

            if (this.lifetimeScopeMap == null)
            {
                this.lifetimeScopeMap = new Dictionary<object, ILifetimeScope>();
            }

            // If the map contains the scope, return it
            if (this.lifetimeScopeMap.ContainsKey(lifetimeScopeTag))
            {
                return this.lifetimeScopeMap[lifetimeScopeTag];
            }

            // Create lifetime scope and save it in the map

            var parent = this.TryResolve<ILifetimeScope>();
            // Resolving ILifetimeScope from the root yields the root scope itself, so the new
            // scope is a direct child tagged with the caller's id.
            if (parent != null)
            {
                var newScope = parent.BeginLifetimeScope(lifetimeScopeTag);
                this.lifetimeScopeMap.Add(lifetimeScopeTag, newScope);
                return newScope;
            }

            // Reached only if ILifetimeScope cannot be resolved from the container.
            throw new InvalidOperationException("Missing lifetime scope service.");
        }

        /// <summary>
        /// Determines if a service of the provided type is registered in the container.
        /// </summary>
        /// <param name="serviceType">Service type.</param>
        /// <returns>If a service is registered.</returns>
        private bool IsRegistered(Type serviceType)
        {
            // Exact type match only: a recorded interface does not count for its implementation,
            // or the reverse.
            return this.registeredTypes.Contains(serviceType);
        }
    }
}
