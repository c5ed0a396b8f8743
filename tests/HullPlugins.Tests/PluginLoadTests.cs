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
            // The configuration is built in code and installed as the static Config, so
            // LoadComponents reads this object instead of a file.
            var config = new PluginServiceConfig();
            config.CommonCategory.ComponentTypes.Add(new ComponentTypeEntry { FullTypeName = typeof(ApplicationMenuPlugin).FullName, Type = typeof(ApplicationMenuPlugin) });
            var service = new PluginService();
            // Config is static and shared by the whole process; the finally block resets it to
            // null so later tests don't load this configuration.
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

            // Single() also checks that the common category offers exactly one GUI provider; a
            // second registered component would fail here.
            var provider = config.CommonCategory.GetGuiProviders().Single();
            Assert.That(((IPluginComponent)provider).Name, Is.EqualTo("ApplicationMenuPlugin"));
            Assert.That(provider.PropertyControlEntries, Is.Empty);
            Assert.That(provider.PropertyTabs, Is.Empty);
            Assert.That(provider.MainView, Is.Null);
        }

        [Test]
        public void Host_LoadsThePluginsItsConfigurationFileNames()
        {
            // A unique file name keeps repeated or parallel runs from reading each other's
            // configuration; the file is deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(file, "<PluginServiceConfig>" +
                "<Common><Component>GeneralCrossSectionApplicationMenuPlugin.ApplicationMenuPlugin, GeneralCrossSectionApplicationMenuPlugin</Component></Common>" +
                "<Category Name=\"Export\"><Component>GALDALOR.Commons.ImportExport.ExportOcxPlugin, GALDALOR.Commons.ImportExport</Component></Category>" +
                "</PluginServiceConfig>");
            var service = new PluginService();
            PluginServiceConfig.FileName = file;
            try
            {
                service.LoadComponents(new ServiceContainerAdapter());
                service.InitializeSession();
            }
            finally
            {
                PluginServiceConfig.FileName = null;
                File.Delete(file);
            }

            // OpenConfig still returns what was loaded after FileName has been reset and the file
            // deleted.
            var config = service.OpenConfig();
            Assert.That(config.CommonCategory.Components.Single().Name, Is.EqualTo("ApplicationMenuPlugin"));
            var export = config.Categories.Single();
            Assert.That((export.Name, export.Components.Single().Name), Is.EqualTo(("Export", "ExportOcxPlugin")));
        }

        /// <summary>
        /// The params list must name every component type in Common and in all categories; a new
        /// entry in a shipped file needs adding here.
        /// </summary>
        [TestCase("001.xml", "BDFAnalyses", "GALDALOR.Commons.ImportExport.ExportOcxPlugin", "GALDALOR.Nauticus.Hull.BdfPlugin.BdfPlugin")]
        [TestCase("150.xml", "GeneralCrossSections", "GeneralCrossSectionApplicationMenuPlugin.ApplicationMenuPlugin")]
        public void ShippedPluginConfiguration_NamesTypesThatLoad(string file, string category, params string[] types)
        {
            PluginServiceConfig.FileName = Path.Combine("PluginConfigs", file);
            PluginServiceConfig config;
            try
            {
                config = new PluginService().OpenConfig();
            }
            finally
            {
                PluginServiceConfig.FileName = null;
            }

            // Common is put first, but EquivalentTo ignores order. An entry whose type failed to
            // load has a null Type, so its null name cannot match.
            var entries = config.Categories.Prepend(config.CommonCategory).SelectMany(c => c.ComponentTypes).ToList();
            Assert.That(entries.Select(e => e.Type?.FullName), Is.EquivalentTo(types));
            Assert.That(config.Categories.Select(c => c.Name), Does.Contain(category));
        }
    }
}
