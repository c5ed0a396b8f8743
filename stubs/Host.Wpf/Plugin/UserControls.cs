// Stand-in for the hull application's plug-in container controls (GALDALOR.Commons.Plugin.Container.UserControls)
// and the General Cross Section plug-in's properties view: plain WPF controls. The main docking view loads and
// initialises the plug-ins named by the PluginConfigFile app setting when it is created.
using System;
using System.Configuration;
using System.Threading.Tasks;
using System.Windows.Controls;
using GALDALOR.Commons.Plugin.Container.Helpers;
using GALDALOR.Commons.Plugin.Service;

namespace GALDALOR.Commons.Plugin.Container.UserControls
{
    /// <summary>The property panel: shows the content it is given.</summary>
    public partial class PropertiesControl : UserControl
    {
    }

    /// <summary>The host's main docking view: the place of the ribbon and the docked views.</summary>
    public partial class MainDockingViewControl : UserControl
    {
        public MainDockingViewControl()
        {
            InitializeControl();
        }

        private async void InitializeControl()
        {
            try
            {
                PluginServiceConfig.FileName = ConfigurationManager.AppSettings.Get("PluginConfigFile");
                await ComponentsHelper.LoadComponentsAsync();
                ComponentsHelper.InitializeComponents();
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
            }
        }

        public void LoadWindowLayout()
        {
        }

        public Task StoreWindowLayout() => Task.CompletedTask;
    }
}

namespace GALDALOR.Nauticus.GeneralCrossSection.Plugin.UserControls
{
    /// <summary>The section properties panel of the General Cross Section plug-in.</summary>
    public partial class GeneralCrossSectionProperties : UserControl
    {
    }
}
