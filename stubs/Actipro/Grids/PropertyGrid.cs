// Stand-in for Actipro's property grid (ActiproSoftware.Windows.Controls.Grids.PropertyGrid and its item
// style selector), as the BDF plug-in's analysis properties view (080) uses it: compile-only, a plain
// ItemsControl with the members called.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/grids", "ActiproSoftware.Windows.Controls.Grids")]

namespace ActiproSoftware.Windows.Controls.Grids
{
    /// <summary>Shows the properties of its data object in categories.</summary>
    public partial class PropertyGrid : ItemsControl
    {
        public static readonly DependencyProperty DataObjectProperty =
            DependencyProperty.Register(nameof(DataObject), typeof(object), typeof(PropertyGrid));

        public object DataObject
        {
            get => GetValue(DataObjectProperty);
            set => SetValue(DataObjectProperty, value);
        }

        public Style DefaultCategoryItemContainerStyle { get; set; }
    }

    /// <summary>A row (category or property) of the property grid.</summary>
    public partial class PropertyGridItem : ContentControl
    {
    }

    /// <summary>Picks the style of a property grid item; CategoryStyle for category rows.</summary>
    public partial class PropertyGridItemStyleSelector : StyleSelector
    {
        public Style CategoryStyle { get; set; }

        public Style PropertyStyle { get; set; }
    }
}
