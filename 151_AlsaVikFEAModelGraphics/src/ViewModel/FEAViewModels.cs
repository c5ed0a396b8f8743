/*
 * Wires the FEA 3D view at startup. The factory creates the commands and the selection view model,
 * the commands are attached to that view model, and View3D gets an extension that asks for the
 * view model through GetViewModel. Three independent steps follow: publishing the panel content
 * provider, registering the options page and applying saved display preferences. Each is wrapped
 * and logged separately, so one failing step does not stop the others.
 */
using System;
using System.Reflection;
using log4net;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Nauticus.Hull.ApplicationMenu.Service;
using GALDALOR.Commons.SurfaceGeometry.PluginManager.Messages;
using GALDALOR.Commons.SurfaceGeometry.ViewModels;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;

namespace AlsaVik.FEAModelGraphics.ViewModel
{
    public static class FEAViewModels
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static single instances. A second Initialize call replaces them, and the extension will
        /// then return the new view model.
        /// </summary>
        private static FEAView3DCommands _feaView3DCommands;
        private static FEASelectionAndViewViewModel3D _feaSelectionAndViewViewModel3D;

        public static void Initialize(IContainerFacade container)
        {
            var viewModelFactory = container.Resolve<IViewModelFactory>();

            _feaView3DCommands = viewModelFactory.CreateViewModel<FEAView3DCommands>();

            _feaSelectionAndViewViewModel3D =
                viewModelFactory.CreateViewModel<FEASelectionAndViewViewModel3D>();

            _feaSelectionAndViewViewModel3D.Commands = _feaView3DCommands;

            // The extension receives a method group, so it reads the field each time it asks
            // rather than a captured value.
            View3D.Extension = new View3DFEAExtension(GetViewModel);

            // Send a message so the panel pane can use the correct ContentProvider
            try
            {
                var eventAggregator = container.Resolve<IEventAggregator>();
                var feaContentProvider = new FEAPanelContentProvider();
                eventAggregator.Publish(new FEAPanelContentProviderChanged(feaContentProvider));
            }
            catch (Exception ex) { Log.Error("Failed to register FEA panel content provider", ex); }

            try
            {
                // When no options service is registered, TryResolve's result makes this a no-op.
                container.TryResolve<IOptionsViewService>()?.RegisterOptionsEntry<FEASettingsViewModel>();
            }
            catch (Exception ex) { Log.Error("Failed to register FEA options", ex); }

            // Load saved FEA display preferences at startup
            try
            {
                // May pass null, which LoadPreferences treats as "keep current defaults".
                FEASettingsViewModel.LoadPreferences(container.TryResolve<IPreferencesService>());
            }
            catch (Exception ex) { Log.Error("Failed to load FEA opacity preferences", ex); }
        }

        /// <summary>
        /// Returns null until Initialize has run.
        /// </summary>
        private static GALDALOR.Commons.SurfaceGeometry.ViewModels.SelectionAndViewViewModel3D GetViewModel()
        {
            return _feaSelectionAndViewViewModel3D;
        }

    }
}
