namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Abstract implementation for classes that initializes the DI container.
    /// </summary>
    public abstract class ServiceContainerBootstrapper
    {
        /// <summary>
        /// Gets the container.
        /// </summary>
        protected IContainerAdapter Container { get; private set; } // it's a property instead of a field, so that derived classes can't change the container at a time of their choice

        /// <summary>
        /// Runs the bootstrapper.
        /// </summary>
        public void Run()
        {
            // The container is created first because the two configuration steps that follow both
            // register into it.
            Container = CreateContainer();
            // Services are registered before the facade is published, so ServiceContainer.Current
            // is never set while registrations are still being made.
            ConfigureServices();
            ConfigureContainerFacade();
            RunCore();
        }

        /// <summary>
        /// Creates a container to be used by the application.
        /// </summary>
        protected abstract IContainerAdapter CreateContainer();

        /// <summary>
        /// Configures the services in the container.
        /// </summary>
        protected abstract void ConfigureServices();

        /// <summary>
        /// Runs the application logic.
        /// </summary>
        protected abstract void RunCore();

        /// <summary>
        /// Configures the container facade that is responsible for overseeing the container and resolving services.
        /// </summary>
        private void ConfigureContainerFacade()
        {
            // The adapter registers itself as the facade, so services can take IContainerFacade as
            // a dependency and resolve through the same container.
            Container.RegisterInstance<IContainerFacade>(Container);
            // Set only after ConfigureServices, so code run by ConfigureServices must not rely on
            // ServiceContainer.Current.
            ServiceContainer.Current = Container;
        }
    }
}
