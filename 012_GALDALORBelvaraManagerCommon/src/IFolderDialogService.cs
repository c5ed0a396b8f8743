/*
 * Declares a folder-picker dialog with description, selected path and new-folder option.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public interface IFolderDialogService
    {
        string Description { get; set; }

        string SelectedPath { get; set; }

        bool ShowNewFolderButton { get; set; }

        bool? ShowDialog();
    }
}
