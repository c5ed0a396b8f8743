/*
 * Asks how to handle an existing target file by showing OverwriteFileView modally over the main
 * window, then returns the option its view model holds after the window closes.
 */
using System.Windows;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class OverwriteFileDialogService : IOverwriteFileDialogService
    {
        public bool BackgroundMode { get; set; }

        public OverwriteFileOption ShowDialog(string title, string sourceFile, string targetFile)
        {
            // In background mode no window is shown and each call answers AlwaysOverwriteAll.
            if(BackgroundMode)
            {
                return OverwriteFileOption.AlwaysOverwriteAll;
            }
            var viewModel = new OverwriteFileViewModel(title, sourceFile, targetFile);
            var window = new OverwriteFileView();
            window.DataContext = viewModel;
            window.Owner = Application.Current.MainWindow;
            window.ShowDialog();
            return viewModel.OverwriteFileOption;
        }
    }
}
