using System;

namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Interface for an IoC implementation
    /// </summary>
    public interface IContainerAdapter : IContainerFacade
    {
        /// <summary>
        /// Registers an instance with the IoC-container
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <param name="instance"></param>
        void RegisterInstance<TInterface>(TInterface instance) where TInterface : class;

        /// <summary>
        /// Registers a type with the IoC container
        /// </summary>
        /// <typeparam name="TImplementation">The type to register</typeparam>
        /// <param name="option"></param>
        void RegisterType<TImplementation>(ServiceLifetimeOption option);

        /// <summary>
        /// Registers a type with the IoC container
        /// </summary>
        /// <typeparam name="TInterface">The interface implemented by <typeparamref name="TImplementation"/></typeparam>
        /// <typeparam name="TImplementation">The type to register which implements <typeparamref name="TInterface"/></typeparam>
        /// <param name="option"></param>
        void RegisterType<TInterface, TImplementation>(ServiceLifetimeOption option)
            where TImplementation : TInterface;

        /// <summary>
        /// Registers a type with the IoC container
        /// </summary>
        /// <param name="interfaceType">The interface implemented by <paramref name="implementationType"/></param>
        /// <param name="implementationType">The type to register which implements <paramref name="interfaceType"/></param>
        /// <param name="option"></param>
        void RegisterType(Type interfaceType, Type implementationType, ServiceLifetimeOption option);

        /// <summary>
        /// Registers a type with the IoC container, if the implementation does not already exist
        /// </summary>
        /// <typeparam name="TImplementation">The type to register</typeparam>
        /// <param name="option"></param>
        void RegisterTypeIfMissing<TImplementation>(ServiceLifetimeOption option);

        /// <summary>
        /// Registers a type with the IoC container, if the implementation does not already exist
        /// </summary>
        /// <typeparam name="TInterface">The interface implemented by <typeparamref name="TImplementation"/></typeparam>
        /// <typeparam name="TImplementation">The type to register which implements <typeparamref name="TInterface"/></typeparam>
        /// <param name="option">Lifetime; a single shared instance unless given</param>
        void RegisterTypeIfMissing<TInterface, TImplementation>(ServiceLifetimeOption option = ServiceLifetimeOption.SingleInstance)
            where TImplementation : TInterface;

        /// <summary>
        /// Registers a type with the IoC container, if the implementation does not already exist
        /// </summary>
        /// <param name="interfaceType">The interface implemented by <paramref name="implementationType"/>s</param>
        /// <param name="implementationType">The type to register which implements <paramref name="interfaceType"/></param>
        /// <param name="option"></param>
        void RegisterTypeIfMissing(Type interfaceType, Type implementationType, ServiceLifetimeOption option);

        /// <summary>
        /// Creates a new child container used to hold extension dependencies
        /// </summary>
        /// <returns>A IExtensionContainer</returns>
        GALDALOR.Belvara.Commons.ApplicationCore.IExtensionContainer CreateExtensionContainer();
    }
}
