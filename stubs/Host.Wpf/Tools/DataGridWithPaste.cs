// Stand-in for the hull application's WPF control library (GALDALOR.Nauticus.Hull.Basis.WpfControls):
// the data grid with clipboard paste that the Type C tank views (143) place in their XAML.
using System.Windows.Controls;

namespace GALDALOR.Nauticus.Hull.Basis.WpfControls
{
    public class DataGridWithPaste : DataGrid
    {
    }
}
