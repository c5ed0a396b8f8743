using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// IDispatcher service provides an appropriate dispatcher for the current execution context ensuring 
    /// that any executing actions will be done on the correct thread.
    /// </summary>
    public interface IDispatcherService
    {
        /// <summary>
        /// Invokes the supplied action on the dispatchers thread
        /// </summary>
        /// <param name="action">The action.</param>
        void Invoke(Action action);

        /// <summary>
        /// Begins the invoke of the supplied action on the dispatchers thread
        /// </summary>
        /// <param name="action">The action.</param>
        void BeginInvoke(Action action);

        /// <summary>
        /// Determines whether [is invoke required].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is invoke required]; otherwise, <c>false</c>.
        /// </returns>
        bool CheckAccess();
    }
}
