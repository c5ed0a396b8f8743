namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Has the same members as IOpenFileDialogService except for multi-selection.
    /// </summary>
    public interface ISaveFileDialogService
    {
        /// <summary>
        /// Sets the default file name extension.
        /// </summary>
        string DefaultExtension { set; }

        /// <summary>
        /// Gets or sets a string containing the file name selected in the file dialog box.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Sets the current file name filter string, which determines the choices that appear in the 
        /// "Save as file type" or "Files of type" box in the dialog box
        ///  For example: "Text files (*.txt)|*.txt|Images (*.bmp,*.png)|*.bmp;*.png|PDF (*.pdf)|*.pdf";
        /// </summary>
        string Filter { set; }

        /// <summary>
        /// Gets or sets the initial directory displayed by the file dialog box.
        /// </summary>
        string InitialDirectory { get; set; }

        /// <summary>
        /// Gets or sets the file dialog box title.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Shows a file dialog box.
        /// </summary>
        bool? ShowDialog();
    }
}
