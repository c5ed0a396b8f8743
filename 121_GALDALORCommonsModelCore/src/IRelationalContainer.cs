namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Defines a <see cref="IRelationalObject"/> container that encapsulates other IRelationalObject's.
    /// This interface provides methods and properties to be able to navigate
    /// among related objects.
    /// </summary>
    public interface IRelationalContainer
    {
        /// <summary>
        /// Gets the object containing this instance.
        /// </summary>
        IRelationalObject GetParent();

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        /// <returns>The property name.</returns>
        string GetPropertyName();
    }
}
