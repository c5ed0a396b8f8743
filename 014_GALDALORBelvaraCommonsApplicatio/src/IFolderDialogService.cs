namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Displays a folder community dialog
    /// </summary>
    public interface IFolderDialogService
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets the selected path.
        /// </summary>
        /// <value>The selected path.</value>
        string SelectedPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show new folder button].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show new folder button]; otherwise, <c>false</c>.
        /// </value>
        bool ShowNewFolderButton { get; set; }

        /// <summary>
        /// Shows the folder dialog.
        /// </summary>
        /// <returns></returns>
        bool? ShowDialog();
    }
}
