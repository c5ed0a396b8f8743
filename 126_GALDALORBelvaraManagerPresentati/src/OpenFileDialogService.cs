/*
 * Configures a fresh open-file dialog from its properties on each ShowDialog call, shows it, and
 * copies the chosen file name and names back into FileName and FileNames for the caller to read.
 */
using GALDALOR.BRIX.Explorer;
using GALDALOR.BRIX.Explorer.FileDialogs;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class OpenFileDialogService : IOpenFileDialogService
    {
        public OpenFileDialogService()
        {
            Dialogs = new FileDialogs();
        }

        public string DefaultExtension { get; set; }

        public string FileName { get; set; }

        public string[] FileNames { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public string Title { get; set; }

        public bool Multiselect { get; set; }

        private IFileDialogs Dialogs { get; set; }

        public bool? ShowDialog()
        {
            var fileDialog = Dialogs.CreateOpenFileDialog();
            fileDialog.Title = Title;
            fileDialog.InitialDirectory = InitialDirectory;
            // The dialog always starts with an empty name, so a FileName left from an earlier call
            // is not offered again.
            fileDialog.FileName = string.Empty;
            fileDialog.Filter = Filter;
            fileDialog.DefaultExt = DefaultExtension;
            fileDialog.Multiselect = Multiselect;
            var result = fileDialog.ShowDialog();
            // Copied back whatever the result, so after a cancel these hold what the dialog
            // reports, not the earlier selection.
            FileName = fileDialog.FileName;
            FileNames = fileDialog.FileNames;
            return result;
        }
    }
}
