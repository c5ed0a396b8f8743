namespace GALDALOR.Commons.ModelCore
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Defines a workspace object that has parent-child relationship
    /// with another workspace objects.
    /// </summary>
    /// <remarks>Unlike linked list this interface allows for more than one child instance per class instance.</remarks>
    public interface IRelationalObject
    {
        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <value>The identifier.</value>
        Guid Id { get; }

        /// <summary>
        /// Adds a child <see cref="IRelationalObject"/> to this instance.
        /// </summary>
        /// <param name="child">The new child Workspace Object.</param>
        /// <remarks>
        ///   Ownership passes on invocation of this method, and <see cref="SetParentRelation"/>
        /// ensuring the file cannot be saved
        /// until the children are fully resolved and the graph becomes normalized by having
        /// <see cref="IRelationalObject"/> owned changes reported by means of Changed notification.
        /// </remarks>
        void AddChild(IRelationalObject child);
        
        /// <summary>
        /// Adds a referrer <see cref="IRelationalObject"/> that will refer to the current instance.
        /// </summary>
        /// <param name="referrer">The new referrer</param>
        void AddReferrer(IRelationalObject referrer);
        
        /// <summary>
        /// Gets the children of this instance.
        /// </summary>
        /// <returns>A collection of child objects.</returns>
        IEnumerable<IRelationalObject> GetChildren();
        
        /// <summary>
        /// Gets the parent relation.
        /// </summary>
        /// <returns>The relation</returns>
        Relation GetParentRelation();
        
        /// <summary>
        /// Gets the referrers of this instance or of the parent workspace object.
        /// </summary>
        /// <returns>The set of workspace objects that have a reference to this instance.
        /// </returns>
        /// <remarks>Implement a <see cref="ReadOnlyCollection{IModelObject}"/>
        /// as return value to avoid caller to change the collection.</remarks>
        /// <seealso cref="IReference"/>
        IEnumerable<IRelationalObject> GetReferrers();

        /// <summary>
        /// Removes a child from its child collection.
        /// </summary>
        /// <param name="child">Child to remove.</param>
        void RemoveChild(IRelationalObject child);

        /// <summary>
        /// Removes a referrer from this instance's referrer list.
        /// </summary>
        /// <param name="referrer">Referrer to remove.</param>
        void RemoveReferrer(IRelationalObject referrer);

        /// <summary>
        /// Sets the relation for the instance.
        /// </summary>
        /// <param name="relation">The parent relation.</param>
        void SetParentRelation(Relation relation);

        /// <summary>
        /// In this method the instance can perform custom actions that must be executed
        /// after the model has been deserialized.
        /// </summary>
        void OnDeserialized();

        /// <summary>
        /// In this method the instance can perform custom actions that must be executed
        /// before the model can be serialized.
        /// </summary>
        void OnSerializing();

        /// <summary>
        /// Locates workspace object within logical parent-child hierarchy of this object.
        /// </summary>
        /// <param name="path">Path to workspace object.</param>
        /// <returns>Workspace object that matches the path or null</returns>
        IRelationalObject Find(string path);
    }
}
