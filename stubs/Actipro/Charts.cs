// Stand-in for the Actipro WPF charts (ActiproSoftware.Charts.Wpf): the chart and palette types the
// Type C tank views (143) place in their XAML. Compile-only; they draw nothing.
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Charts
{
    public partial class XYChart : Control
    {
    }
}

namespace ActiproSoftware.Windows.Controls.Charts.Palettes
{
    public partial class Palette
    {
    }
}
