// Stand-in for the Actipro WPF Ribbon (ActiproSoftware.Windows.Controls.Ribbon): compile-only, plain WPF
// controls with the members the suite's code and XAML use.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;
using ActiproSoftware.Windows.Controls.Ribbon.Controls;

namespace ActiproSoftware.Windows.Controls.Ribbon
{
    /// <summary>Window with a ribbon title bar.</summary>
    public partial class RibbonWindow : Window
    {
        public static readonly DependencyProperty DocumentNameProperty =
            DependencyProperty.Register(nameof(DocumentName), typeof(string), typeof(RibbonWindow), new PropertyMetadata(string.Empty));

        public string DocumentName
        {
            get => (string)GetValue(DocumentNameProperty);
            set => SetValue(DocumentNameProperty, value);
        }
    }

    /// <summary>The ribbon: tabs, quick access toolbar and application menu.</summary>
    [ContentProperty(nameof(Tabs))]
    public partial class Ribbon : Control
    {
        public ObservableCollection<Tab> Tabs { get; } = new ObservableCollection<Tab>();

        public Tab SelectedTab { get; set; }

        public ObservableCollection<UIElement> QuickAccessToolBarItems { get; } = new ObservableCollection<UIElement>();

        public ObservableCollection<UIElement> QuickAccessToolBarCommonItems { get; } = new ObservableCollection<UIElement>();

        public bool IsQuickAccessToolBarCustomizeButtonVisible { get; set; } = true;

        public bool IsQuickAccessToolBarCustomizationEnabled { get; set; } = true;

        public object ApplicationMenu { get; set; }

        public bool IsApplicationMenuOpen { get; set; }

        /// <summary>The quick access toolbar items as text (their type names, one a line).</summary>
        public string SerializeQuickAccessToolBarItems()
        {
            var sb = new System.Text.StringBuilder();
            foreach (var item in QuickAccessToolBarItems)
                sb.AppendLine(item.GetType().FullName);
            return sb.ToString();
        }

        public void DeserializeQuickAccessToolBarItems(string data)
        {
        }
    }

    /// <summary>The application menu of a ribbon.</summary>
    public partial class ApplicationMenu : ItemsControl
    {
    }

    /// <summary>The backstage (file menu) of a ribbon.</summary>
    public partial class Backstage : ItemsControl
    {
    }

    /// <summary>A tab of the backstage.</summary>
    public partial class BackstageTab : HeaderedContentControl
    {
    }
}

namespace ActiproSoftware.Windows.Controls.Ribbon.Controls
{
    /// <summary>Arguments of a ribbon control's execution.</summary>
    public partial class ExecuteRoutedEventArgs : RoutedEventArgs
    {
        public ExecuteRoutedEventArgs()
        {
        }

        public ExecuteRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }
    }

    /// <summary>A ribbon tab.</summary>
    [ContentProperty(nameof(Items))]
    public partial class Tab : Control
    {
        public string Label { get; set; }

        public string Id { get; set; }

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
    }

    /// <summary>A ribbon button: label, command and a Click event.</summary>
    public partial class Button : ContentControl
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register(nameof(Label), typeof(string), typeof(Button));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(Button));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(Button));

        public static readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent(nameof(Click), RoutingStrategy.Bubble, typeof(EventHandler<ExecuteRoutedEventArgs>), typeof(Button));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public event EventHandler<ExecuteRoutedEventArgs> Click
        {
            add => AddHandler(ClickEvent, value);
            remove => RemoveHandler(ClickEvent, value);
        }
    }
}

namespace ActiproSoftware.Windows.Controls.Ribbon.Input
{
    /// <summary>A routed command with ribbon label, images and screen tip.</summary>
    public partial class RibbonCommand : RoutedUICommand
    {
        public RibbonCommand(string name, Type ownerType, string label, string imageSourceLargePath, string imageSourceSmallPath, string screenTipDescription)
            : base(label, name, ownerType)
        {
            Label = label;
            ImageSourceLargePath = imageSourceLargePath;
            ImageSourceSmallPath = imageSourceSmallPath;
            ScreenTipDescription = screenTipDescription;
        }

        public string Label { get; set; }

        public string ImageSourceLargePath { get; }

        public string ImageSourceSmallPath { get; }

        public string ScreenTipHeader { get; set; }

        public string ScreenTipDescription { get; set; }
    }
}

namespace ActiproSoftware.Windows.Controls.Ribbon.Input
{
    /// <summary>The parameter a checkable ribbon control passes with its command's CanExecute.</summary>
    public interface ICheckableCommandParameter
    {
        bool Handled { get; set; }

        bool? IsChecked { get; set; }
    }
}

namespace ActiproSoftware.Windows.Controls.Ribbon.UI
{
    /// <summary>Where a ribbon control sits (the namespace of Actipro's ribbon UI helpers).</summary>
    public enum VariantSize
    {
        Large,
        Medium,
        Small,
        Collapsed,
    }
}
