namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Provides access to the <see cref="IContainerFacade"/> implementation.
    /// </summary>
    public static class ServiceContainer
    {
        /// <summary>
        /// Gets or sets the <see cref="IContainerFacade"/> implementation.
        /// </summary>
        public static IContainerFacade Current { get; set; }
    }
}
