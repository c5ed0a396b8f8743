namespace GALDALOR.Commons.ModelCore
{
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// The Invalidable interface.
    /// </summary>
    public interface IUpdatable
    {
        /// <summary>
        /// Invalidates this instance manually.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Updates, i.e. rebuilds this instance.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        void Update(CancellationToken cancellationToken);

        /// <summary>
        /// Ignores a invalidations coming from the specified dependency.
        /// </summary>
        /// <param name="upstreamDependency">The upstream dependency.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if property is ignored, otherwise false</returns>
        bool Ignore(object upstreamDependency, string propertyName);

        /// <summary>
        /// Gets the dependencies.
        /// </summary>
        /// <returns>Enumarable set of dependencies.</returns>
        IEnumerable<object> GetDependencies();
    }
}
