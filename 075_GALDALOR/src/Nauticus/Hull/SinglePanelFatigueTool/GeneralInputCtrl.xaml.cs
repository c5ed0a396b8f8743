/*
 * Code-behind for the general-input panel that forwards user actions to a MainViewModel. It finds
 * that view model only through datagridHS.DataContext, so if the grid's context is anything else,
 * every handler except the file picker does nothing. The GeniE XML picker works only on the txtXml
 * text box. The checkbox handlers ignore events raised before the control has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.IO;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;


namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool
{
    /// <summary>
    /// Interaction logic for GeneralInputCtrl.xaml
    /// </summary>
    public partial class GeneralInputCtrl : UserControl
    {
        public GeneralInputCtrl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens a file dialog for a GeniE XML file and writes the chosen path back into txtXml.
        /// </summary>
        private void Button_GenieXmlClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = "Open GeniE XML file",
                Filter = "GeniE xml files (*.xml)|*.xml|All files (*.*)|*.*"
            };

            // Reopens the dialog at the current file only when that path exists; an empty or stale
            // path leaves the dialog at its default folder.
            if (File.Exists(this.txtXml.Text))
            {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(this.txtXml.Text);
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                openFileDialog.FileName = Path.GetFileName(this.txtXml.Text);
#pragma warning restore CS8602 // Dereference of a possibly null reference.
            }
            // A cancelled dialog returns false and leaves txtXml unchanged.
            if (openFileDialog.ShowDialog().GetValueOrDefault() && File.Exists(openFileDialog.FileName))
            {
                this.txtXml.Text = openFileDialog.FileName;
            }

        }

        /// <summary>
        /// Runs the open command on the grid's current item, and only if the command accepts that
        /// item.
        /// </summary>
        private void DataGridHS_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.datagridHS.DataContext is MainViewModel mainViewModel && mainViewModel.OpenHSCommand.CanExecute(this.datagridHS.CurrentItem))
            {
                mainViewModel.OpenHSCommand.Execute(this.datagridHS.CurrentItem);
            }
        }

        private void ReloadSIN_Click(object sender, RoutedEventArgs e)
        {
            if (this.datagridHS.DataContext is MainViewModel mainViewModel)
            {
                mainViewModel.ReloadSinFile();
            }
        }

        private void ReloadSINLowCycle_Click(object sender, RoutedEventArgs e)
        {
            if (this.datagridHS.DataContext is MainViewModel mainViewModel)
            {
                mainViewModel.ReloadSinFileLowCycle();
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Checked and Unchecked can fire while the XAML sets the initial IsChecked value;
            // returning before load keeps that from triggering preparation or clearing in the view
            // model.
            if (!IsLoaded) { return; }

            if (this.datagridHS.DataContext is MainViewModel mainViewModel)
            {
                mainViewModel.NoResultFilePreparations();
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!IsLoaded) { return; }

            if (this.datagridHS.DataContext is MainViewModel mainViewModel)
            {
                mainViewModel.ClearNoResultFileObjects();
            }
        }
    }
}
