using System;

namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Resolution side of the container, which IContainerAdapter extends with registration. Use
    /// Resolve for services that must be registered. TryResolve returns null when the service is
    /// not registered, so check its result. Overloads taking serviceLifeTimeID resolve within the
    /// scope that id names, so scoped services are shared by callers that use the same id.
    /// </summary>
    public interface IContainerFacade
    {
        /// <summary>
        /// Resolves instance of a given service from IoC container
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <returns>An instance of TInterface</returns>
        TInterface Resolve<TInterface>() where TInterface : class;

        /// <summary>
        /// Resolves instance of a given service from IoC container
        /// </summary>
        /// <param name="interfaceType">The type of service that should be resolved from the IoC container</param>
        /// <returns>An instance of a service with the type of the passed in argument <paramref name="interfaceType"/></returns>
        object Resolve(Type interfaceType);

        /// <summary>
        /// Tries to resolve instance of a given service from IoC container.
        /// Returns null if the service is not registered in the IoC container
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <returns>An instance of TInterface or null if not found</returns>
        TInterface TryResolve<TInterface>() where TInterface : class;

        /// <summary>
        /// Tries to resolve instance of a given service from IoC container.
        /// Returns null if the service is not registered in the IoC container
        /// </summary>
        /// <param name="interfaceType">The type of service that should be resolved from the IoC container</param>
        /// <returns>An instance of a service with the type of the passed in argument <paramref name="interfaceType"/> or null if the service is not registered in the IoC container</returns>
        object TryResolve(Type interfaceType);

        /// <summary>
        /// Resolves instance of a given service from IoC container
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <param name="serviceLifeTimeID">Indicates where the objects needed to resolve the service is defined</param>
        /// <returns>An instance of TInterface</returns>
        TInterface Resolve<TInterface>(object serviceLifeTimeID) where TInterface : class;

        /// <summary>
        /// Resolves instance of a given service from IoC container
        /// </summary>
        /// <param name="interfaceType">The type of service that should be resolved from the IoC container</param>
        /// <param name="serviceLifeTimeID">Indicates where the objects needed to resolve the service is defined</param>
        /// <returns>An instance of a service with the type of the passed in argument <paramref name="interfaceType"/></returns>
        object Resolve(Type interfaceType, object serviceLifeTimeID);

        /// <summary>
        /// Tries to resolve instance of a given service from IoC container.
        /// Returns null if the service is not registered in the IoC container
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <param name="serviceLifeTimeID">Indicates where the objects needed to resolve the service is defined</param>
        /// <returns>An instance of TInterface or null if not found</returns>
        TInterface TryResolve<TInterface>(object serviceLifeTimeID) where TInterface : class;

        /// <summary>
        /// Tries to resolve instance of a given service from IoC container.
        /// Returns null if the service is not registered in the IoC container
        /// </summary>
        /// <param name="interfaceType">The type of service that should be resolved from the IoC container</param>
        /// <param name="serviceLifeTimeID">Indicates where the objects needed to resolve the service is defined</param>
        /// <returns>An instance of a service with the type of the passed in argument <paramref name="interfaceType"/> or null if the service is not registered in the IoC container</returns>
        object TryResolve(Type interfaceType, object serviceLifeTimeID);

        /// <summary>
        /// Ends the scope keyed by serviceLifeTimeID, the key passed to the scoped Resolve and
        /// TryResolve overloads. Call it once the services resolved under that key are no longer
        /// used. With Autofac, ending a lifetime scope disposes the disposable instances it
        /// created.
        /// </summary>
        void ReleaseServiceLifeTimeScope(object serviceLifeTimeID);
    }
}
