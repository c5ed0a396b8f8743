/*
 * Exposes a folder picker by forwarding every property and ShowDialog to one FolderBrowserDialog
 * created with the service, so settings and the last SelectedPath carry over between calls on the
 * same instance.
 */
using System;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class FolderDialogService : IFolderDialogService
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public string Description
        {
            get { return dialog.Description; }
            set { dialog.Description = value; }
        }

        public Environment.SpecialFolder RootFolder
        {
            get { return dialog.RootFolder; }
            set { dialog.RootFolder = value; }
        }

        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
            set { dialog.SelectedPath = value; }
        }

        public bool ShowNewFolderButton
        {
            get { return dialog.ShowNewFolderButton; }
            set { dialog.ShowNewFolderButton = value; }
        }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog();
        }
    }
}
