namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Abstract presentation of object that can notify if it is modified.
    /// </summary>
    public interface IModifiableObject
    {
        /// <summary>
        /// Settable, so callers can reset it after a save.
        /// </summary>
        bool IsModified { get; set; }
    }
}
