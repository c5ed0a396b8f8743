// Stand-in for the Actipro WPF Editors and grids (ActiproSoftware.Windows.Controls.Editors/Grids/DataGrid):
// compile-only, plain WPF controls with the members the suite uses.
using System.Windows;
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Editors
{
    /// <summary>A numeric edit box holding a nullable value.</summary>
    public partial class PartEditBoxBase<T> : TextBox where T : struct
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(T?), typeof(PartEditBoxBase<T>),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((PartEditBoxBase<T>)d).OnValueChanged((T?)e.OldValue, (T?)e.NewValue)));

        public T? Value
        {
            get => (T?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>Shows the new value as text.</summary>
        protected virtual void OnValueChanged(T? oldValue, T? newValue)
        {
            Text = newValue?.ToString() ?? string.Empty;
        }
    }

    public partial class DoubleEditBox : PartEditBoxBase<double>
    {
    }

    public partial class Int32EditBox : PartEditBoxBase<int>
    {
    }
}

namespace ActiproSoftware.Windows.Controls.Grids
{
    /// <summary>Property grid / tree list (namespace of Actipro's grids).</summary>
    public partial class TreeListBox : ItemsControl
    {
    }
}

namespace ActiproSoftware.Windows.Controls.DataGrid
{
    /// <summary>Actipro's DataGrid theme helpers (namespace only is used).</summary>
    public static partial class DataGridThemes
    {
    }
}
