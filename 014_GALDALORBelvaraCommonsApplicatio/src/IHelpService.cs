namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Provides access to help
    /// </summary>
    public interface IHelpService
    {
        /// <summary>
        /// Opens the element specified by the name argument
        /// </summary>
        /// <param name="name">The name.</param>
        void OpenHelp(string name);

        /// <summary>
        /// Returns the help file for name instead of opening it the way OpenHelp does.
        /// </summary>
        string GetHelpFile(string name);
    }
}
