// Stand-in for the hull application's plug-in host (GALDALOR.Commons.Plugin.Service.PluginService and its
// configuration): categories of plug-in components; the host creates each component, calls Initialize with the
// container, and reads the GUI providers of the current category. The configuration file PluginServiceConfig.FileName
// names (relative to the program's folder) is XML:
//   <PluginServiceConfig>
//     <Common><Component>Namespace.Type, Assembly</Component> ...</Common>
//     <Category Name="..."><Component>Namespace.Type, Assembly</Component> ...</Category> ...
//   </PluginServiceConfig>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Services;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IPluginService
    {
        IWorkspace Workspace { get; }
    }
}

namespace GALDALOR.Commons.Plugin.Service
{
    using GALDALOR.Commons.Plugin.Interfaces;

    /// <summary>A component named in the configuration: its type, once known.</summary>
    public partial class ComponentTypeEntry
    {
        public string FullTypeName { get; set; }

        public Type Type { get; set; }
    }

    /// <summary>A category of the configuration and its components.</summary>
    public partial class PluginCategory
    {
        public string Name { get; set; }

        public string Category { get => Name; set => Name = value; }

        public List<ComponentTypeEntry> ComponentTypes { get; } = new List<ComponentTypeEntry>();

        public List<IPluginComponent> Components { get; } = new List<IPluginComponent>();

        public IEnumerable<IWinMDIGuiProvider> GetGuiProviders() => Components.OfType<IWinMDIGuiProvider>();

        public Dictionary<IUserControl, string> GetMainViewsWithName()
        {
            var views = new Dictionary<IUserControl, string>();
            foreach (var provider in GetGuiProviders())
                if (provider.MainView != null && !views.ContainsKey(provider.MainView))
                    views.Add(provider.MainView, provider.MainView.Name);
            return views;
        }
    }

    /// <summary>The plug-in configuration: the common category and the others.</summary>
    public partial class PluginServiceConfig
    {
        public static string FileName { get; set; }

        public static PluginServiceConfig Config { get; set; }

        public static bool ShowOutputWindow { get; set; } = true;

        public static bool ShowScriptingWindow { get; set; } = true;

        public static bool RequireStorageService { get; set; } = true;

        /// <summary>No UI: plug-ins create no views.</summary>
        public static bool RunSilent { get; set; }

        public PluginCategory CommonCategory { get; } = new PluginCategory { Name = "Common" };

        public List<PluginCategory> Categories { get; } = new List<PluginCategory>();

        /// <summary>Types by full name, as loaded so far.</summary>
        public Dictionary<string, Type> TypeDictionary { get; } = new Dictionary<string, Type>();

        /// <summary>Gives each common component its type from the dictionary when it has none.</summary>
        public void UpdateCommonComponents(Dictionary<string, Type> types)
        {
            foreach (var entry in CommonCategory.ComponentTypes)
            {
                if (entry.Type == null && types.TryGetValue(entry.FullTypeName, out var type))
                    entry.Type = type;
                if (entry.Type != null)
                    types[entry.FullTypeName] = entry.Type;
            }
        }
    }

    /// <summary>Creates the configured components, initialises them, and keeps the current category.</summary>
    public partial class PluginService : IPluginService
    {
        private PluginServiceConfig _config;

        public PluginServiceConfig OpenConfig() =>
            _config ??= PluginServiceConfig.Config ?? (PluginServiceConfig.FileName == null ? new PluginServiceConfig() : ReadConfig(PluginServiceConfig.FileName));

        /// <summary>The configuration file's categories; each component's type is loaded by its assembly-qualified name.</summary>
        private static PluginServiceConfig ReadConfig(string fileName)
        {
            var config = new PluginServiceConfig();
            var root = XDocument.Load(Path.Combine(AppContext.BaseDirectory, fileName)).Root;
            AddComponents(config.CommonCategory, root.Element("Common"));
            foreach (var element in root.Elements("Category"))
            {
                var category = new PluginCategory { Name = (string)element.Attribute("Name") };
                config.Categories.Add(category);
                AddComponents(category, element);
            }
            return config;
        }

        private static void AddComponents(PluginCategory category, XElement element)
        {
            foreach (var name in element?.Elements("Component").Select(c => c.Value.Trim()) ?? Enumerable.Empty<string>())
            {
                var type = Type.GetType(name);
                if (type == null)
                    LogService.Error("Plug-in component not found: " + name);
                category.ComponentTypes.Add(new ComponentTypeEntry { FullTypeName = name.Split(',')[0].Trim(), Type = type });
            }
        }

        public IEnumerable<PluginCategory> Categories => OpenConfig().Categories;

        public PluginCategory CurrentCategory { get; private set; }

        public IWorkspace Workspace => (ServiceContainer.Current?.Resolve<IWorkspaceService>())?.CurrentWorkspace;

        public void SetCurrentCategory(string name)
        {
            CurrentCategory = Categories.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) ?? CurrentCategory;
        }

        /// <summary>Creates and initialises the components of every category (the common ones first).</summary>
        public void LoadComponents(IContainerFacade container)
        {
            var config = OpenConfig();
            foreach (var category in new[] { config.CommonCategory }.Concat(config.Categories))
            {
                foreach (var entry in category.ComponentTypes.Where(e => e.Type != null))
                {
                    var component = (IPluginComponent)Activator.CreateInstance(entry.Type);
                    component.Initialize(container);
                    category.Components.Add(component);
                }
            }
        }

        public void InitializeSession()
        {
            var config = OpenConfig();
            foreach (var component in config.Categories.Concat(new[] { config.CommonCategory }).SelectMany(c => c.Components))
                component.InitializeSession();
        }
    }
}
