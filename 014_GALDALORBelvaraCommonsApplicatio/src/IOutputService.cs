namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Kinds of change to the output text: text appended, or everything cleared.
    /// </summary>
    public enum OutputChangeType
    {
        Added,
        Cleared
    }

    /// <summary>
    /// Allows appending information to the output window from system cores and commands
    /// </summary>
    public interface IOutputService
    {
        /// <summary>
        /// Write-only switch for bringing the output view forward. Output holds the accumulated
        /// text, and Clear empties it.
        /// </summary>
        bool ActivateOutputView { set; }
        string Output { get; }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();
    }
}
