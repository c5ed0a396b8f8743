namespace OBBEBEX.Sigma.ApplicationCore
{
    /// <summary>
    /// Enumeration of the supported service lifetimes
    /// </summary>
    public enum ServiceLifetimeOption
    {
        /// <summary>
        /// Instances a singleton
        /// </summary>
        SingleInstance,

        /// <summary>
        /// Instances live as long as they are needed
        /// </summary>
        InstancePerDependency,

        /// <summary>
        /// Instances are created once per nested scope - e.g., a web request
        /// </summary>
        InstancePerLifetimeScope,

        /// <summary>
        /// Name the Manager's callers use for <see cref="SingleInstance"/>
        /// </summary>
        Singleton = SingleInstance,

        /// <summary>
        /// Name the Manager's callers use for <see cref="InstancePerLifetimeScope"/> on the services
        /// they resolve per job id (script engine, undo, object factory): one instance per id
        /// </summary>
        Transient = InstancePerLifetimeScope,

        /// <summary>
        /// Name the Manager's callers use for <see cref="InstancePerLifetimeScope"/>: one instance
        /// per container (or per scope resolved under a serviceLifeTimeID)
        /// </summary>
        OncePerContainer = InstancePerLifetimeScope,
    }
}
