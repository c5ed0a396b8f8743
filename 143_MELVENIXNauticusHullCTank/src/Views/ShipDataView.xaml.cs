/*
 * Loads the ship data view; when application properties hold the IsCalledByTestSystem key, it runs
 * MainVM's current instance test on the input and output file names stored there.
 */
using System.Windows;
using System.Windows.Controls;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    /// <summary>
    /// Interaction logic for ShipDataView.xaml
    /// </summary>
    public partial class ShipDataView : UserControl
    {
        public ShipDataView()
        {
            this.InitializeComponent();
            if (Application.Current.Properties.Contains("IsCalledByTestSystem"))
            {
                ViewModels.MainVM.CurrentInstance.RunTest(Application.Current.Properties["InputFileName"] as string, Application.Current.Properties["OutputFileName"] as string);
            }
        }
    }
}
