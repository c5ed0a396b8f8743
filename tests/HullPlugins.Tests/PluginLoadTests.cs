using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service;
using GeneralCrossSectionApplicationMenuPlugin;
using OBBEBEX.Sigma.ApplicationCore.Autofac;

namespace HullPlugins.Tests
{
    /// <summary>
    /// The host's part of loading a plug-in: the configured component is created, initialised with the container
    /// and offered as a GUI provider of its category (125's application menu for the General Cross Section app).
    /// </summary>
    public class PluginLoadTests
    {
        [Test]
        public void Host_LoadsTheApplicationMenuPlugin_AsAGuiProviderWithEmptyPanels()
        {
            var config = new PluginServiceConfig();
            config.CommonCategory.ComponentTypes.Add(new ComponentTypeEntry { FullTypeName = typeof(ApplicationMenuPlugin).FullName, Type = typeof(ApplicationMenuPlugin) });
            var service = new PluginService();
            PluginServiceConfig.Config = config;
            try
            {
                service.LoadComponents(new ServiceContainerAdapter());
                service.InitializeSession();
            }
            finally
            {
                PluginServiceConfig.Config = null;
            }

            var provider = config.CommonCategory.GetGuiProviders().Single();
            Assert.That(((IPluginComponent)provider).Name, Is.EqualTo("ApplicationMenuPlugin"));
            Assert.That(provider.PropertyControlEntries, Is.Empty);
            Assert.That(provider.PropertyTabs, Is.Empty);
            Assert.That(provider.MainView, Is.Null);
        }
    }
}
