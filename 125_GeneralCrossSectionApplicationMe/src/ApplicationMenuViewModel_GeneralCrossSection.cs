/*
 * Backs the application menu commands for a general cross-section part in the current plugin
 * workspace. The constructor exposes the standard Save and SaveAs routed commands, binds them at
 * class level for every Window to the handlers here, and creates delegate commands for open and
 * exit. It also hooks the workspace service's custom save so that it reuses the same save logic.
 * Each handler looks up the part again through GetCurrentPart rather than holding it, so it acts
 * on whatever part the workspace holds at that moment.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Commands;
using GALDALOR.Commons.Plugin.Container.Commands;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Commands;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Model;
using log4net;

namespace GeneralCrossSectionApplicationMenuPlugin
{
    public class ApplicationMenuViewModel_GeneralCrossSection : Observable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
        public DelegateCommand OpenFileCommand { get; }

        public ApplicationMenuViewModel_GeneralCrossSection()
        {
            // These properties hold the built-in routed commands; the bindings registered below
            // decide what they do.
            SaveCommand = ApplicationCommands.Save;
            SaveAsCommand = ApplicationCommands.SaveAs;
            OpenFileCommand = new DelegateCommand(OpenFile, () => true);
            ExitCommand = new DelegateCommand(Exit);

            // Class bindings apply to every Window and are registered again each time this view
            // model is constructed.
            CommandManager.RegisterClassCommandBinding(
                typeof(Window),
                new DelegateCommandBinding(ApplicationCommands.Save, GeneralCsPartSave, CanSave));
            CommandManager.RegisterClassCommandBinding(
                typeof(Window),
                new CommandBinding(ApplicationCommands.SaveAs, SaveAsCommandExecute, SaveAsCommandCanExecute));

            // The custom save is set only when the resolved service is the concrete
            // WorkspaceService; otherwise no custom save action is set here.
            if (ServiceContainer.Current.Resolve<IWorkspaceService>() is WorkspaceService service)
                service.CustomSaveAction = () => SaveOrSaveAsCurrentItem();
        }

        /// <summary>
        /// Returns the first GeneralCrossSectionPart among the workspace children, or null when
        /// there is no workspace or no such child.
        /// </summary>
        private static GeneralCrossSectionPart GetCurrentPart()
        {
            var workspace = PluginWorkspace.CurrentInstance();
            return workspace?.Children.OfType<GeneralCrossSectionPart>().FirstOrDefault();
        }

        private void OpenFile()
        {
            try
            {
                var openFileDlg = new Microsoft.Win32.OpenFileDialog();
                openFileDlg.Filter = "XSect (*.xSect)|*.xSect";

                // ShowDialog returns a nullable bool, so both cancel (false) and null skip the
                // import.
                var result = openFileDlg.ShowDialog(Application.Current.MainWindow);
                if (result == true)
                {
                    MouseCursor.SetBusyState();
                    // Import exceptions are caught below and only passed to LogService.Error.
                    GeneralCrossSectionCommands.ImportGeneralCrossSectionFile(openFileDlg.FileName, "");
                }
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
        }

        public bool CanSave()
        {
            var part = GetCurrentPart();
            return part != null && part.CanSaveStandaloneToExistingLocation();
        }

        public void GeneralCsPartSave()
        {
            var part = GetCurrentPart();
            // Does nothing when there is no part; otherwise it writes to the part's current file
            // location, which CanSave checks through CanSaveStandaloneToExistingLocation.
            part?.SaveStandalone(part.FullFileLocation);
        }

        private void SaveAsCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = CanProjectSaveAs();
            // Marking the query handled stops it from routing on to other bindings.
            e.Handled = true;
        }

        private void SaveAsCommandExecute(object sender, ExecutedRoutedEventArgs e)
        {
            GeneralCsPartSaveAs();
            e.Handled = true;
        }

        private void GeneralCsPartSaveAs()
        {
            try
            {
                var part = GetCurrentPart();
                if (part == null)
                    return;

                var saveFileDlg = new Microsoft.Win32.SaveFileDialog();
                saveFileDlg.Filter = "XSect (*.xSect)|*.xSect";
                // The dialog opens with the part's suggested name, filtered to .xSect files.
                saveFileDlg.FileName = part.GetSuggestedFileNameWithoutExtension();

                var result = saveFileDlg.ShowDialog(Application.Current.MainWindow);
                if (result == true)
                {
                    MouseCursor.SetBusyState();
                    part.SaveStandalone(saveFileDlg.FileName);
                }
            }
            catch (Exception e)
            {
                LogService.ErrorMessage("Save", e, log: true);
            }
        }

        /// <summary>
        /// Save As needs only a part to exist, unlike CanSave, which also requires an existing save
        /// location.
        /// </summary>
        private bool CanProjectSaveAs()
        {
            var workspace = PluginWorkspace.CurrentInstance();
            if (workspace == null)
                return false;

            var hasPart = workspace.Children.OfType<GeneralCrossSectionPart>().Any();
            return hasPart;
        }

        /// <summary>
        /// Used as the workspace's custom save: it saves in place when possible, otherwise falls
        /// back to the Save As dialog, and does nothing when there is no part.
        /// </summary>
        private void SaveOrSaveAsCurrentItem()
        {
            if (CanSave())
            {
                GeneralCsPartSave();
            }
            else if (CanProjectSaveAs())
            {
                GeneralCsPartSaveAs();
            }
        }

        public ICommand SaveCommand { get; private set; }
        public ICommand SaveAsCommand { get; private set; }
        public ICommand ExitCommand { get; private set; }

        private void Exit()
        {
            // Closes the main window if one exists.
            Application.Current.MainWindow?.Close();
        }
    }
}
