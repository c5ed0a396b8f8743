// Compile-only stand-in for the Xceed WPF Toolkit's controls (not served): the controls and members the Manager's
// views (104) use, on WPF's own controls; the property grid shows nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit.PropertyGrid")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>A text box showing a watermark while empty.</summary>
    public class WatermarkTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkProperty =
            DependencyProperty.Register("Watermark", typeof(object), typeof(WatermarkTextBox));

        public object Watermark
        {
            get { return GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }
    }

    public class RichTextBox : System.Windows.Controls.RichTextBox
    {
    }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    /// <summary>One row of the grid: the object whose property it shows.</summary>
    public class PropertyItem : Control
    {
        public object Instance { get; set; }
    }

    public class PropertyGrid : Control
    {
        public PropertyItem SelectedPropertyItem { get; set; }
    }
}
