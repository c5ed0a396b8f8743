/*
 * Code-behind for a user control that only loads its markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    public partial class AccAndPressView : UserControl
    {
        public AccAndPressView()
        {
            InitializeComponent();
        }
    }
}
