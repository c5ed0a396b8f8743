/*
 * Holds the working directory for launching an application and lets the user pick it with a folder
 * dialog. Every assignment to WorkingDirectory passes through CheckWorkingDirectory, which can
 * create a missing folder after asking. This includes the initial value from the options' root
 * workspace and each browse result. A declined or failed creation leaves the previous value in
 * place.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;

    using GALDALOR.BRIX.Explorer;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;

    public class LaunchAppViewModel : Observable
    {
        private string _workingDirectory;
        private readonly IOptionsService _optionsService;
        private readonly IFolderDialogService _folderDialogService;
        private readonly IMessageBoxService _messageBoxService;

        public LaunchAppViewModel(IOptionsService optionsService, IFolderDialogService folderDialogService, IMessageBoxService messageBoxService)
        {
            this._optionsService = optionsService;
            this._folderDialogService = folderDialogService;
            this._messageBoxService = messageBoxService;

            // Goes through the setter, so a missing root workspace triggers the create prompt
            // during construction; if it is declined, the directory stays null.
            this.WorkingDirectory = this._optionsService.Retrieve().RootWorkspace;
            this.BrowseCommand = new DelegateCommand(this.Browse);
        }

        public ICommand BrowseCommand
        {
            get;
            private set;
        }

        public string WorkingDirectory
        {
            get
            {
                return this._workingDirectory;
            }
            set
            {
                // A rejected value returns without raising a change notification, keeping the old
                // directory.
                if (!this.CheckWorkingDirectory(value))
                {
                    return;
                }

                this.SetValue(ref this._workingDirectory, value, () => this.WorkingDirectory);
            }
        }

        private void Browse()
        {
            this._folderDialogService.Description = "Please select a folder.";
            this._folderDialogService.ShowNewFolderButton = true;
            // The dialog opens at the current directory, and cancelling leaves it unchanged.
            this._folderDialogService.SelectedPath = this.WorkingDirectory;
            var result = this._folderDialogService.ShowDialog();
            if (result == true)
            {
                var dir = this._folderDialogService.SelectedPath;
                this.WorkingDirectory = dir;
            }
        }

        private bool CheckWorkingDirectory(string dir)
        {
            // A null or empty dir also fails Directory.Exists, so it reaches the prompt;
            // CreateDirectory then throws, which leads to the failure message.
            if (!System.IO.Directory.Exists(dir))
            {
                var result = this._messageBoxService.Show(
                    string.Format("The folder '{0}' does not exist. Do you want to create this folder?", dir), "Create folder", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                // Any answer other than Yes rejects the value without creating anything.
                if (result != DialogResult.Yes)
                {
                    return false;
                }

                try
                {
                    System.IO.Directory.CreateDirectory(dir);
                    return true;
                }
                catch (Exception ex)
                {
                    this._messageBoxService.Show(
                        string.Format("Create folder '{0}' failed.\r\n\r\n{1}", dir, ex.Message), "Create folder", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    return false;
                }
            }

            return true;
        }
    }
}
