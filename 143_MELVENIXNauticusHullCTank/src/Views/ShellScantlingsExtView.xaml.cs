/*
 * Code-behind for the external shell scantlings view, with the same wheel scrolling and profile
 * window handling as the dome data view. One handler starts the profile windows executable next to
 * this assembly on a fixed temp-folder XML file in BeamEdit mode. The other copies that temp file
 * to a location the user chooses.
 */
namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    using System.IO;
    using System.Reflection;
    using Microsoft.Win32;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;
    using System.Diagnostics;

    /// <summary>
    /// Interaction logic for ShellScantlingsExtView.xaml
    /// </summary>
    public partial class ShellScantlingsExtView : UserControl
    {
        public ShellScantlingsExtView()
        {
            this.InitializeComponent();
        }
        private void Relay_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // One wheel notch of Delta 120 moves the offset by 48, and upward wheel motion scrolls
            // toward the top; handling the preview event stops nested controls from scrolling too.
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta / 2.5);
            e.Handled = true;
        }

        private void OnClickOpenProfWin(object sender, RoutedEventArgs e)
        {
            // The executable needs to be in the same folder.
            var execPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "GALDALOR.Nauticus.Hull.ProfileWindows.exe");
            // Process.Start splits this at spaces, so the path is quoted to stay one argument.
            var tempProfWinFile = "\"" + System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TypeCTempProfileWindowFile.xml") + "\" BeamEdit";

            Process.Start(execPath, tempProfWinFile);
        }

        private void OnClickSaveProfWin(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            var saveFileDialog = new SaveFileDialog()
            {
                FileName = "TypeCTempProfileWindowFile",
                AddExtension = true,
                OverwritePrompt = true,
                ValidateNames = true,
                DefaultExt = ".xml",
                Filter = "Profile window (.xml)|*.xml",
                Title = "Profile window data",
            };
            if (saveFileDialog.ShowDialog(Application.Current.MainWindow) == true)
            {
                var tempProfWinFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TypeCTempProfileWindowFile.xml");
                var outProfWinFile = saveFileDialog.FileName;
                // Overwrites an existing target file; throws if the profile window tool never
                // created the temp file.
                File.Copy(tempProfWinFile, outProfWinFile, true);
            }
        }
    }
}
