namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Dialog service for opening a file
    /// </summary>
    public interface IOpenFileDialogService
    {
        /// <summary>
        /// Sets the default extension.
        /// </summary>
        /// <value>The default extension.</value>
        string DefaultExtension { set; }
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        string FileName { get; set; }
        /// <summary>
        /// Sets the filter.
        /// </summary>
        /// <value>The filter.</value>
        string Filter { set; }
        /// <summary>
        /// Gets or sets the initial directory.
        /// </summary>
        /// <value>The initial directory.</value>
        string InitialDirectory { get; set; }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns>
        /// The dialog box result, or null if it was cancelled.
        /// </returns>
        bool? ShowDialog();
    }
}
