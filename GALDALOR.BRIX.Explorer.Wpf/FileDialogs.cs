using Microsoft.Win32;

namespace GALDALOR.BRIX.Explorer.FileDialogs
{
    /// <summary>
    /// Creates the open/save file dialogs; a new dialog for each call.
    /// </summary>
    public interface IFileDialogs
    {
        OpenFileDialog CreateOpenFileDialog();

        SaveFileDialog CreateSaveFileDialog();
    }

    public class FileDialogs : IFileDialogs
    {
        public OpenFileDialog CreateOpenFileDialog()
        {
            return new OpenFileDialog();
        }

        public SaveFileDialog CreateSaveFileDialog()
        {
            return new SaveFileDialog();
        }
    }
}
