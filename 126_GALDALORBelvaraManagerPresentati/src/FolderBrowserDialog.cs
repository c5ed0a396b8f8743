using System;
using Microsoft.Win32;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Folder picker behind FolderDialogService (the members it calls), on WPF's folder dialog:
    /// starts in SelectedPath, else in RootFolder; Description is the dialog's title.
    /// </summary>
    public class FolderBrowserDialog
    {
        public string Description { get; set; }

        public Environment.SpecialFolder RootFolder { get; set; } = Environment.SpecialFolder.Desktop;

        public string SelectedPath { get; set; }

        // The folder dialog always offers a new folder.
        public bool ShowNewFolderButton { get; set; } = true;

        public bool? ShowDialog()
        {
            var dialog = new OpenFolderDialog
            {
                Title = Description,
                RootDirectory = Environment.GetFolderPath(RootFolder),
                InitialDirectory = SelectedPath
            };
            var result = dialog.ShowDialog();
            if (result == true)
            {
                SelectedPath = dialog.FolderName;
            }
            return result;
        }
    }
}
