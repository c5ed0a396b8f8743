namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    ///   Interface which represents an object which is <see cref="IReference"/>-able
    /// </summary>
    /// <typeparam name="T">
    ///   The type for which the source should be resolved from a given reference.
    /// </typeparam>
    /// <remarks>
    ///   Some workspace objects may offer Reference's as direct Properties
    ///   on the Workspacecomponent itself, this allows to make IReference-able
    ///   behaviour geerally available other than by using an IReferenceContainer.
    /// </remarks>
    public interface IReferencable<out T> 
    {
        /// <summary>
        /// Allows subclasses to provide the value of their subreference for exposure
        /// to serialization.
        /// </summary>
        /// <seealso cref="Model.ReferenceMemberAttribute"/>
        /// <returns>
        /// Return a reference if the source is present, or <c>null</c> if not.
        /// </returns>
        /// <remarks>
        ///   This method should allow to avoid two phase resolve in case of the derived source of
        ///   a reference will always become the Value also.
        /// </remarks>
        T GetReference();
    }
}
