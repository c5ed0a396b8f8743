namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Change Notification Service interface
    /// </summary>
    public interface IChangeNotificationService
    {
        #region Methods    
        /// <summary>
        /// Used by any workspace object to request update.
        /// </summary>
        /// <param name="changedObject">Either <see cref="IReferencable{T}"/> or <see cref="ScriptedModel{T}"/></param>
        void RequestUpdate(object changedObject);

        /// <summary>
        /// Used by any workspace object to request update.
        /// </summary>
        /// <param name="changedObject">
        /// Either <see cref="IReferencable{T}"/> or <see cref="ScriptedModel{T}"/>
        /// </param>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        void RequestUpdate(object changedObject, string propertyName);

        /// <summary>
        /// Waits until the system is done updating.
        /// </summary>
        /// <param name="timeoutMilliseconds">
        /// The timeout in milliseconds.
        /// </param>
        /// <returns><see cref="bool"/> value indicating whether there is a request update or not</returns>
        bool WaitOnUpdate(int timeoutMilliseconds = -1);

        /// <summary>
        /// Checks whether an update is requested for a certain IUpdatable.
        /// </summary>
        /// <param name="obj">
        /// The IUpdated object to check.
        /// </param>
        /// <returns>
        /// True if an update is requested.
        /// </returns>
        bool IsUpdateRequested(IUpdatable obj);

        /// <summary>
        /// Gives notification about an object being attached to the workspace.
        /// </summary>
        /// <param name="workspaceObject">
        /// The object that is being attached.
        /// </param>
        void WorkspaceObjectAttached(object workspaceObject);

        /// <summary>
        /// Gives notification about an object being detached..
        /// </summary>
        /// <param name="workspaceObject">
        /// The object that is being detached.
        /// </param>
        void WorkspaceObjectDetached(object workspaceObject);

        /// <summary>
        /// Clears the queued items in queue. Also updates all requested updatables.
        /// </summary>
        void Clear();
        #endregion
    }
}
