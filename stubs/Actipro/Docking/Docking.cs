// Stand-in for the Actipro WPF Docking/MDI (ActiproSoftware.Windows.Controls.Docking): compile-only, plain WPF
// controls with the members the suite's code and XAML use. Windows are kept in collections; nothing docks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace ActiproSoftware.Windows.Controls.Docking
{
    /// <summary>The root of a docking layout; holds the tool and document windows registered with it.</summary>
    [ContentProperty(nameof(Child))]
    public partial class DockSite : Control
    {
        public DockSite()
        {
            DocumentWindows = new DocumentWindowCollection();
            ToolWindows = new ToolWindowCollection();
        }

        public UIElement Child { get; set; }

        public DocumentWindowCollection DocumentWindows { get; }

        public ToolWindowCollection ToolWindows { get; }

        public bool AreDocumentWindowsDestroyedOnClose { get; set; } = true;

        public DockingWindow ActiveWindow { get; internal set; }

        public event EventHandler<DockingWindowsEventArgs> WindowsClosing;

        public event EventHandler<DockingWindowsEventArgs> WindowsClosed;

        public event EventHandler<DockingWindowEventArgs> WindowRegistered;

        public event EventHandler<DockingWindowEventArgs> WindowUnregistered;

        public event EventHandler<DockingWindowEventArgs> WindowActivated;

        public static readonly DependencyProperty DocumentItemsSourceProperty = DependencyProperty.Register(nameof(DocumentItemsSource),
            typeof(IEnumerable), typeof(DockSite), new PropertyMetadata((d, e) => ((DockSite)d).OnItemsSourceChanged(e, () => new DocumentWindow())));

        public static readonly DependencyProperty ToolItemsSourceProperty = DependencyProperty.Register(nameof(ToolItemsSource),
            typeof(IEnumerable), typeof(DockSite), new PropertyMetadata((d, e) => ((DockSite)d).OnItemsSourceChanged(e, () => new ToolWindow())));

        /// <summary>Items each shown in a document window made for it (DataContext and Content the item).</summary>
        public IEnumerable DocumentItemsSource
        {
            get => (IEnumerable)GetValue(DocumentItemsSourceProperty);
            set => SetValue(DocumentItemsSourceProperty, value);
        }

        /// <summary>Items each shown in a tool window made for it (DataContext and Content the item).</summary>
        public IEnumerable ToolItemsSource
        {
            get => (IEnumerable)GetValue(ToolItemsSourceProperty);
            set => SetValue(ToolItemsSourceProperty, value);
        }

        private readonly Dictionary<DependencyProperty, NotifyCollectionChangedEventHandler> itemsHandlers = new();

        private void OnItemsSourceChanged(DependencyPropertyChangedEventArgs e, Func<DockingWindow> newWindow)
        {
            var windows = e.Property == DocumentItemsSourceProperty ? (IList)DocumentWindows : ToolWindows;
            if (e.OldValue is INotifyCollectionChanged oldItems) oldItems.CollectionChanged -= itemsHandlers[e.Property];
            foreach (var window in windows.Cast<DockingWindow>().Where(w => w.IsContainerForItem).ToList()) Unregister(window);
            if (e.NewValue is not IEnumerable items) return;
            void Add(IEnumerable added)
            {
                foreach (var item in added)
                {
                    var window = newWindow();
                    window.DataContext = item;
                    window.Content = item;
                    window.IsContainerForItem = true;
                    Register(window);
                }
            }
            Add(items);
            if (items is INotifyCollectionChanged changing)
            {
                itemsHandlers[e.Property] = (s, args) =>
                {
                    var reset = args.Action == NotifyCollectionChangedAction.Reset;
                    var gone = args.OldItems?.Cast<object>().ToList() ?? new List<object>();
                    foreach (var window in windows.Cast<DockingWindow>().Where(w => w.IsContainerForItem && (reset || gone.Contains(w.DataContext))).ToList())
                        Unregister(window);
                    Add(reset ? items : args.NewItems ?? Array.Empty<object>());
                };
                changing.CollectionChanged += itemsHandlers[e.Property];
            }
        }

        private void Unregister(DockingWindow window)
        {
            if (window is DocumentWindow document) DocumentWindows.Remove(document);
            else ToolWindows.Remove((ToolWindow)window);
            WindowUnregistered?.Invoke(this, new DockingWindowEventArgs(window));
        }

        internal void Register(DockingWindow window)
        {
            window.DockSite = this;
            if (window is DocumentWindow document)
            {
                if (!DocumentWindows.Contains(document)) DocumentWindows.Add(document);
            }
            else if (window is ToolWindow tool)
            {
                if (!ToolWindows.Contains(tool)) ToolWindows.Add(tool);
            }
            WindowRegistered?.Invoke(this, new DockingWindowEventArgs(window));
        }

        internal void OnActivated(DockingWindow window)
        {
            ActiveWindow = window;
            WindowActivated?.Invoke(this, new DockingWindowEventArgs(window));
        }

        internal bool OnClosing(DockingWindow window)
        {
            var args = new DockingWindowsEventArgs(new[] { window });
            WindowsClosing?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void OnClosed(DockingWindow window)
        {
            if (ActiveWindow == window) ActiveWindow = null;
            WindowsClosed?.Invoke(this, new DockingWindowsEventArgs(new[] { window }));
            if (window is DocumentWindow document && AreDocumentWindowsDestroyedOnClose)
            {
                DocumentWindows.Remove(document);
                WindowUnregistered?.Invoke(this, new DockingWindowEventArgs(window));
            }
        }
    }

    /// <summary>A tool or document window.</summary>
    public abstract partial class DockingWindow : ContentControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(string), typeof(DockingWindow));

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public DockSite DockSite { get; internal set; }

        public bool IsOpen { get; private set; } = true;

        public bool IsSelected { get; set; }

        public bool? CanClose { get; set; }

        public bool IsContainerForItem { get; set; }

        public Color TabTintColor { get; set; }

        public object ParentContainer { get; internal set; }

        public void Open()
        {
            IsOpen = true;
            DockSite?.Register(this);
        }

        public void Activate() => Activate(true);

        /// <summary>
        /// The focus argument is ignored in this stub. In Actipro, Activate(true) also moves
        /// keyboard focus into the window.
        /// </summary>
        public void Activate(bool focus)
        {
            IsOpen = true;
            IsSelected = true;
            DockSite?.OnActivated(this);
        }

        public void Close()
        {
            if (DockSite != null && !DockSite.OnClosing(this)) return;
            IsOpen = false;
            IsSelected = false;
            DockSite?.OnClosed(this);
        }
    }

    public partial class ToolWindow : DockingWindow
    {
    }

    public partial class DocumentWindow : DockingWindow
    {
        public DocumentWindow()
        {
        }

        public DocumentWindow(DockSite dockSite, string name, string title, ImageSource imageSource, object content)
        {
            if (!string.IsNullOrEmpty(name)) Name = name;
            Title = title;
            Content = content;
            dockSite?.Register(this);
        }
    }

    /// <summary>Windows of one kind, also found by name.</summary>
    public partial class DockingWindowCollectionBase<T> : ObservableCollection<T> where T : DockingWindow
    {
        public T this[string name] => this.FirstOrDefault(w => w.Name == name);

        public bool Contains(string name) => this.Any(w => w.Name == name);
    }

    public partial class DocumentWindowCollection : DockingWindowCollectionBase<DocumentWindow>
    {
    }

    public partial class ToolWindowCollection : DockingWindowCollectionBase<ToolWindow>
    {
    }

    /// <summary>Tool windows shown as tabs.</summary>
    [ContentProperty(nameof(Windows))]
    public partial class ToolWindowContainer : Control
    {
        public ToolWindowContainer()
        {
            Windows = new ObservableCollection<DockingWindow>();
            Windows.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (DockingWindow w in e.NewItems)
                        w.ParentContainer = this;
            };
        }

        public ObservableCollection<DockingWindow> Windows { get; }

        public DockSite DockSite { get; set; }

        public ToolWindow SelectedToolWindow => Windows.OfType<ToolWindow>().FirstOrDefault(w => w.IsSelected) ?? Windows.OfType<ToolWindow>().FirstOrDefault();
    }

    /// <summary>Split of docked content.</summary>
    public partial class SplitContainer : StackPanel
    {
    }

    /// <summary>The document area.</summary>
    public partial class Workspace : ContentControl
    {
        public DockSite DockSite { get; set; }
    }

    public partial class TabbedMdiHost : ContentControl
    {
        public DockSite DockSite { get; set; }
    }

    public partial class TabbedMdiContainer : ItemsControl
    {
    }

    public partial class DockingWindowEventArgs : RoutedEventArgs
    {
        public DockingWindowEventArgs(DockingWindow window)
        {
            Window = window;
        }

        public DockingWindow Window { get; }
    }

    public partial class DockingWindowsEventArgs : CancelEventArgs
    {
        public DockingWindowsEventArgs(IEnumerable<DockingWindow> windows)
        {
            Windows = windows.ToList();
        }

        public IList<DockingWindow> Windows { get; }
    }
}

namespace ActiproSoftware.Windows.Controls.Docking.Serialization
{
    public enum DockingWindowDeserializationBehavior
    {
        Discard,
        CreateNew,
        LazyLoad,
    }

    public enum DockSiteSerializationBehavior
    {
        All,
        ToolWindowsOnly,
    }

    /// <summary>Saves the layout as the names of the open windows, one a line; loading reopens those it finds.</summary>
    public partial class DockSiteLayoutSerializer
    {
        public DockingWindowDeserializationBehavior ToolWindowDeserializationBehavior { get; set; }

        public DockingWindowDeserializationBehavior DocumentWindowDeserializationBehavior { get; set; }

        public DockSiteSerializationBehavior SerializationBehavior { get; set; }

        public void CreateRootNodeFor(DockSite dockSite)
        {
        }

        /// <summary>
        /// Only the names of open, named windows are saved, one a line. Actipro's layout serializer
        /// instead writes an XML layout with where each window is docked.
        /// </summary>
        public string SaveToString(DockSite dockSite)
        {
            var names = dockSite.ToolWindows.Cast<DockingWindow>().Concat(dockSite.DocumentWindows)
                .Where(w => w.IsOpen && !string.IsNullOrEmpty(w.Name)).Select(w => w.Name);
            return string.Join("\n", names);
        }

        public void SaveToStream(System.IO.Stream stream, DockSite dockSite)
        {
            var writer = new System.IO.StreamWriter(stream);
            writer.Write(SaveToString(dockSite));
            writer.Flush();
        }

        public void LoadFromString(string layout, DockSite dockSite)
        {
            foreach (var name in (layout ?? string.Empty).Split('\n'))
            {
                var window = (DockingWindow)dockSite.ToolWindows[name] ?? dockSite.DocumentWindows[name];
                window?.Open();
            }
        }

        public void LoadFromStream(System.IO.Stream stream, DockSite dockSite)
        {
            LoadFromString(new System.IO.StreamReader(stream).ReadToEnd(), dockSite);
        }
    }
}
