/*
 * Code-behind for a user control that scrolls its scroll viewer at a tuned wheel speed and works
 * with an external profile window program through one temp XML file. The open handler starts that
 * program, found in the folder of the running assembly, and passes it the temp file path. The save
 * handler copies the same temp file to a place the user picks. Both handlers build the same fixed
 * name in the temp folder, so a save only has something to copy once that file exists.
 */
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    public partial class SumpDataView : UserControl
    {
        public SumpDataView()
        {
            InitializeComponent();
        }

        private void Relay_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The offset moves by the wheel delta divided by 2.5, so a standard 120-unit notch
            // scrolls 48 units, and a positive delta (wheel turned away from the user) lowers the
            // offset and scrolls up.
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta / 2.5);
            // Marking the event handled keeps the inner scroll viewer from also scrolling by its
            // own default amount.
            e.Handled = true;
        }

        //================================================================
        private void OnClickOpenProfWin(object sender, RoutedEventArgs e)
        {
            var PathToProgram = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                           "GALDALOR.Nauticus.Hull.ProfileWindows.exe");
            string profileWindowFileName = Path.Combine(Path.GetTempPath(),
                                        "TypeCTempProfileWindowFile.xml");

            // The quotes keep a temp path that contains spaces as one argument, and "BeamEdit"
            // follows it as a second argument; the program is started without waiting for it to
            // exit.
            Process.Start(PathToProgram, "\"" + profileWindowFileName + "\" BeamEdit");
        }
        //================================================================
        private void OnClickSaveProfWin(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                OverwritePrompt = true
            };

            saveFileDialog.FileName = "TypeCTempProfileWindowFile";
            saveFileDialog.AddExtension = true;
            saveFileDialog.ValidateNames = true;
            saveFileDialog.DefaultExt = ".xml";
            saveFileDialog.Filter = "Profile window (.xml)|*.xml";
            saveFileDialog.Title = "Profile window data";

            // ShowDialog returns a nullable bool, so comparing with true treats both a cancel and
            // a null result as no save.
            if (saveFileDialog.ShowDialog(Application.Current.MainWindow) == true)
            {
                string profileWindowFileNameSrc = Path.Combine(Path.GetTempPath(),
                                                               "TypeCTempProfileWindowFile.xml");
                string profileWindowFileNameDest = saveFileDialog.FileName;

                // Overwrite is allowed because the dialog has already asked the user to confirm
                // replacing an existing file; File.Copy throws if the temp file is absent.
                File.Copy(profileWindowFileNameSrc,
                          profileWindowFileNameDest,
                          true);
            }
        }
    }
}
