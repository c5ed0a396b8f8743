// Stand-in for the hull application's services and messages 151's FE graphics use (dock dialogs by title, options
// pages, view-model factory, panel-content and settings messages): plain members that keep what they are given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GALDALOR.Commons.Plugin.Interfaces;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.SurfaceGeometry.PluginManager.Messages
{
    /// <summary>Tells the 3D view's side panel which provider gives its content.</summary>
    public partial class FEAPanelContentProviderChanged
    {
        public FEAPanelContentProviderChanged(IFEAPanelContentProvider provider)
        {
            Provider = provider;
        }

        public IFEAPanelContentProvider Provider { get; }
    }
}

namespace GALDALOR.Commons.Plugin.Messages
{
    /// <summary>Shows or hides the settings pane on the named page.</summary>
    public partial class SettingsVisibleChanged
    {
        public bool IsShown { get; set; }

        public string Selected { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Container.Services
{
    public partial interface IDockDialogService
    {
        bool Activate(string title);

        void Close(string title);

        void ShowFloating(object content, string title, bool makeModal, bool resizable);

        void ActivateWindowByName(string name, bool focus);
    }

    /// <summary>Floating dialogs by title: one window per title.</summary>
    public partial class DockDialogService
    {
        private readonly Dictionary<string, Window> _windows = new Dictionary<string, Window>();

        public bool Activate(string title) => _windows.TryGetValue(title, out var window) && window.Activate();

        public void Close(string title)
        {
            if (_windows.Remove(title, out var window))
                window.Close();
        }

        public void ShowFloating(object content, string title, bool makeModal, bool resizable)
        {
            var window = content as Window ?? new Window { Content = content };
            window.Title = title;
            window.ResizeMode = resizable ? ResizeMode.CanResize : ResizeMode.NoResize;
            window.Closed += (s, e) => _windows.Remove(title);
            _windows[title] = window;
            if (makeModal)
                window.ShowDialog();
            else
                window.Show();
        }

        public void ActivateWindowByName(string name, bool focus)
        {
            if (_windows.TryGetValue(name, out var window) && focus)
                window.Activate();
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Services
{
    public partial interface IViewModelFactory
    {
        T CreateViewModel<T>() where T : class;
    }

    public partial class ViewModelFactory
    {
        /// <summary>Creates the view model with the services its widest constructor asks for, from the container.</summary>
        public T CreateViewModel<T>() where T : class
        {
            var constructor = typeof(T).GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => ServiceContainer.Current.TryResolve(p.ParameterType)).ToArray();
            return (T)constructor.Invoke(arguments);
        }
    }
}

namespace GALDALOR.Nauticus.Hull.ApplicationMenu.Service
{
    public partial interface IOptionsViewService
    {
        void RegisterOptionsEntry<T>() where T : IOptionsEntryViewModel;
    }

    /// <summary>The pages of the options dialog, by view-model type.</summary>
    public partial class OptionsViewService
    {
        public List<Type> OptionsEntries { get; } = new List<Type>();

        public void RegisterOptionsEntry<T>() where T : IOptionsEntryViewModel
        {
            if (!OptionsEntries.Contains(typeof(T)))
                OptionsEntries.Add(typeof(T));
        }
    }
}
