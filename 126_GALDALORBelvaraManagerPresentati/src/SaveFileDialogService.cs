/*
 * Configures a new save-file dialog from its properties on each ShowDialog call and writes the
 * dialog's file name back into FileName, whatever the result.
 */
using GALDALOR.BRIX.Explorer;
using GALDALOR.BRIX.Explorer.FileDialogs;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class SaveFileDialogService : ISaveFileDialogService
    {
        public SaveFileDialogService()
        {
            Dialogs = new FileDialogs();
        }

        public string DefaultExtension { get; set; }

        public string FileName { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public string Title { get; set; }

        private IFileDialogs Dialogs { get; set; }

        public bool? ShowDialog()
        {
            var fileDialog = Dialogs.CreateSaveFileDialog();
            fileDialog.Title = Title;
            fileDialog.InitialDirectory = InitialDirectory;
            // Unlike the open dialog, the current FileName is preloaded, so the previous choice or
            // a caller-set name is suggested.
            fileDialog.FileName = FileName;
            fileDialog.Filter = Filter;
            fileDialog.DefaultExt = DefaultExtension;
            var result = fileDialog.ShowDialog();
            FileName = fileDialog.FileName;
            return result;
        }
    }
}
