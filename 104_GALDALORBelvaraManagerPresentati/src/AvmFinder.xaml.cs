/*
 * Code-behind for a view hosted in a dialog window: double-clicking a selected grid row accepts
 * the dialog by setting its DialogResult and closing it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for AvmFinderView.xaml
    /// </summary>
    public partial class AvmFinderView
    {
        public AvmFinderView()
        {
            InitializeComponent();
        }
        void OnDataGridRowDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            DataGridRow dgr = sender as DataGridRow;
            // Only a selected row confirms the dialog; setting DialogResult requires a window
            // opened with ShowDialog, otherwise WPF throws InvalidOperationException.
            if (dgr != null && dgr.IsSelected)
            {
                Window parent = Window.GetWindow(this);
                if (parent != null)
                {
                    parent.DialogResult = true;
                    parent.Close();
                }
            }
        }
    }
}
