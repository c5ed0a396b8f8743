namespace GALDALOR.Commons.ModelCore
{
    using System;

    /// <summary>
    /// Represents a <see cref="IRelationalObject"/> within the cross-reference mechanism.
    /// </summary>
    public interface IReference
    {
        /// <summary>
        /// Gets or sets the id of the underlying Value.
        /// This is normal serializable property.
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// Gets the value of this reference.
        /// </summary>
        object Value { get; }

        /// <summary>
        /// Gets the referenced type.
        /// </summary>
        /// <returns>The type of the reference.</returns>
        Type GetReferencedType();

        /// <summary>
        /// Attempt to resolve a potential deferred <see cref="IReference"/>.
        /// </summary>
        /// <param name="source">The source <see cref="IRelationalObject"/> where
        /// to search for value.</param>
        /// <returns>True if no deferred reference */Id could be resolved (created deferred reference is undefined in source), false otherwise </returns>
        bool Resolve(IRelationalObject source);
    }
}
