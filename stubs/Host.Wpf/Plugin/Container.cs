// Stand-in for the hull application's plug-in container (GALDALOR.Commons.Plugin.Container): the helpers, services,
// view models and dialogs its main windows use. Plain WPF; ribbons are merged by moving tabs, nothing docks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Ribbon;
using GALDALOR.Commons.Plugin.Service;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.Plugin.Container
{
    public static partial class ExceptionExtension
    {
        /// <summary>The exception and its inner exceptions (aggregates opened when asked).</summary>
        public static IEnumerable<Exception> Flatten(Exception exception, bool openAggregates)
        {
            while (exception != null)
            {
                if (openAggregates && exception is AggregateException aggregate)
                {
                    foreach (var inner in aggregate.InnerExceptions.SelectMany(e => Flatten(e, true)))
                        yield return inner;
                    yield break;
                }
                yield return exception;
                exception = exception.InnerException;
            }
        }
    }
}

namespace GALDALOR.Commons.Plugin.Container.Helpers
{
    public static partial class ComponentsHelper
    {
        private static PluginService Service => ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Interfaces.IPluginService>() as PluginService;

        public static Task LoadComponentsAsync()
        {
            Service?.LoadComponents(ServiceContainer.Current);
            return Task.CompletedTask;
        }

        public static void InitializeComponents() => Service?.InitializeSession();

        public static void UpdateCommonCategoryGui(Ribbon ribbon)
        {
        }

        public static void ConnectContractProvidersToClinets()
        {
        }

        public static void CollapseRibbons(Ribbon ribbon)
        {
            for (var i = ribbon.Tabs.Count - 1; i >= 0; i--)
                if (ribbon.Tabs[i].Label != "Home")
                    ribbon.Tabs.RemoveAt(i);
        }

        /// <summary>Moves the source ribbon's tabs into the target (tabs with a known label are replaced).</summary>
        public static void MergeRibbon(Ribbon target, Ribbon source)
        {
            foreach (var tab in source.Tabs.ToList())
            {
                source.Tabs.Remove(tab);
                var existing = target.Tabs.FirstOrDefault(t => t.Label == tab.Label);
                if (existing != null) target.Tabs.Remove(existing);
                target.Tabs.Add(tab);
            }
        }

        public static ToolWindowContainer TryGetToolWindowContainer(ToolWindow toolWindow) => toolWindow?.ParentContainer as ToolWindowContainer;

        public static ToolWindow GetToolWindowByName(DockSite dockSite, string name)
        {
            var window = dockSite?.ToolWindows[name];
            if (window == null)
            {
                window = new ToolWindow { Name = name, Title = name };
                if (dockSite != null) dockSite.ToolWindows.Add(window);
            }
            return window;
        }
    }
}

namespace GALDALOR.Commons.Plugin.Container.Services
{
    public static partial class CloneService
    {
        /// <summary>A copy of the element through XAML.</summary>
        public static object CreateClone(UIElement element) =>
            System.Windows.Markup.XamlReader.Parse(System.Windows.Markup.XamlWriter.Save(element));
    }

    public partial interface IDockDialogService
    {
        DockSite DockSite { get; set; }
    }

    public partial class DockDialogService : IDockDialogService
    {
        public DockSite DockSite { get; set; }
    }

    public partial class StatusBarService : GALDALOR.Commons.Plugin.Interfaces.IStatusBarService
    {
        public string Text { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Services
{
    public partial interface IViewModelFactory
    {
        T Create<T>() where T : class;
    }

    public partial class ViewModelFactory : IViewModelFactory
    {
        public T Create<T>() where T : class => Activator.CreateInstance<T>();
    }
}

namespace GALDALOR.Commons.Plugin.Container.UserControls
{
    /// <summary>The host's default ribbon (a Home tab).</summary>
    public partial class RibbonBase : UserControl
    {
        public RibbonBase()
        {
            var ribbon = new Ribbon();
            ribbon.Tabs.Add(new ActiproSoftware.Windows.Controls.Ribbon.Controls.Tab { Label = "Home", Id = "HomeTab" });
            Content = ribbon;
        }
    }

    /// <summary>The data flow diagram window.</summary>
    public partial class DataFlowControl : Window
    {
        public void InitDiagram(GALDALOR.Commons.DataFlow.DataFlowService service, GALDALOR.Commons.DataFlow.DataFlowEntry entry)
        {
            DataContext = entry;
        }
    }
}

namespace GALDALOR.Commons.Plugin.Container.ViewModels
{
    /// <summary>The main view's model: undo/redo and the background switch.</summary>
    public partial class MainViewModel : GALDALOR.Commons.Plugin.Model.Observable
    {
        private readonly GALDALOR.Commons.ModelCore.IUndoRedoService _undoRedoService;

        public MainViewModel(GALDALOR.Commons.ModelCore.IUndoRedoService undoRedoService)
        {
            _undoRedoService = undoRedoService;
        }

        public bool CanUndo() => _undoRedoService?.CanUndo() == true;

        public void Undo() => _undoRedoService.Undo();

        public bool CanRedo() => _undoRedoService?.CanRedo() == true;

        public void Redo() => _undoRedoService.Redo();

        public bool CanSwitchBackground() => true;

        public void SwitchBackground() =>
            GALDALOR.Commons.Plugin.Model.DisplayOptions.GradientBackground = !GALDALOR.Commons.Plugin.Model.DisplayOptions.GradientBackground;
    }
}

namespace GALDALOR.Commons.Plugin.Container.Commands
{
    public partial class DepotCommands
    {
        public void HistoryWorkspace()
        {
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Commands
{
    public static partial class GlobalCommands
    {
        public static RoutedCommand OpenFrameConverter { get; } = new RoutedCommand(nameof(OpenFrameConverter), typeof(GlobalCommands));

        public static RoutedCommand Import2DLX { get; } = new RoutedCommand(nameof(Import2DLX), typeof(GlobalCommands));

        public static IInputElement Import2DLXInputElement { get; set; }
    }
}

namespace GALDALOR.Nauticus.ApplicationMenuBase.UserControls
{
    /// <summary>Shows an exception's message and details.</summary>
    public partial class ExceptionViewer : Window
    {
        public ExceptionViewer(string message, Exception exception, Window owner)
        {
            Title = "Exception";
            Owner = owner;
            Content = new TextBox { Text = message + Environment.NewLine + exception, IsReadOnly = true };
        }
    }
}

namespace GALDALOR.Nauticus.Commons.PresentationCore.Model
{
    public partial class V20MessageBoxImplementation : GALDALOR.Commons.Plugin.Model.IV20MessageBox
    {
    }

    public partial class V20TransformFactory : GALDALOR.Commons.Plugin.Model.IV20TransformFactory
    {
    }
}
