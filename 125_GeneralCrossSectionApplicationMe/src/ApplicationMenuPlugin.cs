/*
 * Plugs the general cross-section application menu into the host. The host reads the identity
 * properties, calls Initialize to create the empty property lists, and takes a new ribbon control
 * from RibbonControl. Every other view slot returns null, so the plugin supplies only a ribbon.
 * GetVersionText builds the title-and-version string and is shared with the info panel.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;

namespace GeneralCrossSectionApplicationMenuPlugin
{
    public class ApplicationMenuPlugin : IPluginComponent, IWinMDIGuiProvider
    {
        #region IPluginComponent interface

        public string AssemblyName => GetType().Assembly.Location;

        public string FullTypeName => GetType().FullName;

        public string Name => nameof(ApplicationMenuPlugin);

        public IUserControl MainView => null;

        public IList<IControlEntry> PropertyControlEntries { get; private set; }

        public IList<IUserControl> PropertyTabs { get; private set; }

        /// <summary>
        /// Each read builds a new ribbon, and with it a new menu view model that registers its
        /// class command bindings again.
        /// </summary>
        public IUserControl RibbonControl => new ApplicationMenuRibbon_GeneralCrossSection();

        #region IWinMDIGuiProvider interface

        public IUserControl EditView => null;

        public IList<IControlEntry> EditViewEntries => null;

        public IList<IControlEntry> OptionsControlEntries => null;

        public IList<IUserControl> OutputPaneTabs => null;

        #endregion

        #endregion IPluginComponent interface

        #region IPluginComponent implementations

        /// <summary>
        /// Until this runs, PropertyControlEntries and PropertyTabs are null; the container
        /// argument is not used.
        /// </summary>
        public void Initialize(IContainerFacade container)
        {
            PropertyControlEntries = new List<IControlEntry>();
            PropertyTabs = new List<IUserControl>();
        }

        public void InitializeSession()
        {
        }

        #endregion IPluginComponent implementations

        public static string GetVersionText(out Version currentVersion)
        {
            currentVersion = Assembly.GetExecutingAssembly().GetName().Version;
            var majorVersionString = $"version {currentVersion.Major}.{currentVersion.Minor}";
            return $"{Constants.ApplicationName} {majorVersionString}";
        }
    }
}
