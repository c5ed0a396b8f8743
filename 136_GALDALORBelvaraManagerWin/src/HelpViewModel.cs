/*
 * Backs a help menu by building button models, each pairing an icon, a title, a description and a
 * command that opens a manual, a release note, the start page or a web address. Local documents
 * are opened by passing their path to Process.Start after a file existence check. Failures are
 * reported in a message box rather than thrown to the caller. Application Version Manager
 * documents are found through a registry value holding its user manual path. Actions that leave
 * the menu publish a RequestCloseApplicationMenuMessage through the event aggregator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Controls;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Win
{
    public class HelpViewModel : ViewModelBase
    {
        private readonly IViewManager _viewManager;
        private readonly IOptionsService _optionsService;
        private readonly IApplicationPreferences _applicationPreferences;
        private readonly IEventAggregator _eventAggregator;
        private readonly IMessageBoxService _messageBoxService;
        private readonly IBelvaraApplicationService _belvaraApplicationService;
        private readonly IAvmRegistryService _avmRegistryService;

        public HelpViewModel(IViewManager viewManager, IOptionsService optionsService, IApplicationPreferences applicationPreferences, IEventAggregator eventAggregator, IMessageBoxService messageBoxService, IBelvaraApplicationService belvaraApplicationService, IAvmRegistryService avmRegistryService)
        {
            _viewManager = viewManager;
            _optionsService = optionsService;
            _applicationPreferences = applicationPreferences;
            _eventAggregator = eventAggregator;
            _messageBoxService = messageBoxService;
            _belvaraApplicationService = belvaraApplicationService;
            _avmRegistryService = avmRegistryService;

            // The "Version: " and "Build: " prefixes are part of the displayed text, so views bind
            // these strings directly without adding labels.
            Version = "Version: " + VersionHelper.GetMajorMinorVersionNumber();
            Build = "Build:     " + VersionHelper.GetVersionNumber();
            // Icons are looked up by this assembly's full name plus a resource key, and some keys
            // are shared, such as "Help64" for both user manuals. Each command is a parameterless
            // DelegateCommand bound to one private method below.
            BelvaraManagerHelp = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "Help64"), "Belvara Manager User Manual", "Open user manual of Belvara Manager.", new DelegateCommand(OpenBelvaraManagerHelp));
            BelvaraManagerReleaseNote = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "Note"), "Belvara Manager Release Note", "Open release note of Belvara Manager.", new DelegateCommand(OpenBelvaraManagerReleaseNote));

            AvmHelp = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "Help64"), "Application Version Manager User Manual", "Open user manual of Application Version Manager.", new DelegateCommand(OpenAvmHelp));
            AvmReleaseNote = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "Note"), "Application Version Manager Release Note", "Open release note of Application Version Manager.", new DelegateCommand(OpenAvmReleaseNote));

            GetStarted = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "GetStarted64"), "Go to Start Page", "See what's new and find resources to help you learn the basics quickly.", new DelegateCommand(OpenGetStarted));
            ContactUs = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "ContactUs64"), "Contact Us", "Let us know if you need help or have ideas for how we can make Belvara better.", new DelegateCommand(OpenContactUs));
            StatusLists = new HelpButtonViewModel(IconProvider.GetIcon(typeof(HelpViewModel).Assembly.FullName, "GetStarted64"), "Open Status Lists", "Go to the Belvara Status Lists to check out reasons for update, new features, known issues, limitations and workarounds.", new DelegateCommand(OpenStatusLists));
        }

        public HelpButtonViewModel BelvaraManagerHelp { get; private set; }
        public HelpButtonViewModel BelvaraManagerReleaseNote { get; private set; }

        public HelpButtonViewModel AvmHelp { get; private set; }
        public HelpButtonViewModel AvmReleaseNote { get; private set; }

        public HelpButtonViewModel GetStarted { get; private set; }
        public HelpButtonViewModel ContactUs { get; private set; }
        public HelpButtonViewModel StatusLists { get; private set; }

        public IEnumerable<UserDocument> Documents
        {
            get
            {
                // Nothing is cached: every read of Documents retrieves the options again, so
                // edited additional documents appear on the next read. The application documents
                // come first in the sequence, followed by the documents from the options.
                IEnumerable<UserDocument> options = _optionsService.Retrieve().AdditionalDocuments;
                return _belvaraApplicationService.ApplicationDocuments.Concat(options);
            }
        }

        public string Version { get; private set; }

        public string Build { get; set; }

        private void OpenBelvaraManagerHelp()
        {
            // The file name is fixed, so a missing or renamed manual ends in OpenDocument's "does
            // not exist" message rather than in an exception.
            string userManualPath = Path.Combine(_applicationPreferences.DocumentPath, "BelvaraManager_UM.pdf");
            OpenDocument("Belvara Manager Help", userManualPath);
        }

        private void OpenBelvaraManagerReleaseNote()
        {
            // Unlike the other actions, a missing document folder ends here without any message to
            // the user.
            if (Directory.Exists(_applicationPreferences.DocumentPath) == false)
                return;

            string[] docs = Directory.GetFiles(_applicationPreferences.DocumentPath, "*.pdf");
            foreach (string doc in docs)
            {
                string docName = Path.GetFileName(doc);
                // The name match is case-sensitive, and only the first match in the order GetFiles
                // returns is opened. For example, with both BelvaraManager_ReleaseNote_A.pdf and
                // BelvaraManager_ReleaseNote_B.pdf present, which one opens depends on that order.
                // When nothing matches, nothing happens.
                if (string.IsNullOrWhiteSpace(docName) == false && docName.StartsWith("BelvaraManager_ReleaseNote"))
                {
                    OpenDocument("Belvara Manager Release Note", doc);
                    break;
                }
            }
        }

        private void OpenAvmHelp()
        {
            try
            {
                // The "as string" cast turns a missing or non-string registry value into null,
                // which sends control to the fallback path. Exceptions from reading the registry
                // are caught below and reported as a likely missing installation.
                string documentPath = _avmRegistryService.GetValue("UserManual") as string;
                if (string.IsNullOrWhiteSpace(documentPath))
                {
                    // Fallback for when the registry gives no path: the manual is looked for next
                    // to the Belvara Manager documents.
                    documentPath = Path.Combine(_applicationPreferences.DocumentPath, "ApplicationVersionManager_UM.pdf");
                }
                OpenDocument("Application Version Manager Help", documentPath);
            }
            catch (Exception)
            {
                _messageBoxService.Show("Cannot find Application Version Manager User Manual, is the program installed?",
                    "Application Version Manager Help", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenAvmReleaseNote()
        {
            // Starting from empty lets every failed lookup (no registry value, no folder, no
            // matching file) reach the single "Cannot find" message below.
            string releaseNotePath = string.Empty;
            try
            {
                string documentPath = _avmRegistryService.GetValue("UserManual") as string;
                if (string.IsNullOrWhiteSpace(documentPath) == false)
                {
                    FileInfo fileInfo = new FileInfo(documentPath);
                    if (null != fileInfo.Directory)
                    {
                        // The release note is looked for in the same folder as the registered user
                        // manual. It must have "ReleaseNote" in its name and may have any
                        // extension. FirstOrDefault yields null when there is no match, and
                        // enumeration of a folder that doesn't exist throws, which the catch below
                        // reports.
                        releaseNotePath = fileInfo.Directory.EnumerateFiles("*ReleaseNote*").Select(x => x.FullName).FirstOrDefault();
                    }
                }

                if (string.IsNullOrWhiteSpace(releaseNotePath))
                {
                    _messageBoxService.Show("Cannot find Application Version Manager Release Note.",
                        "Application Version Manager Release Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                OpenDocument("Application Version Manager Release Note", releaseNotePath);

            }
            catch (Exception)
            {
                _messageBoxService.Show("Cannot find Application Version Manager Release Note, is the program installed?",
                    "Application Version Manager Release Note", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This is the common opener for local files. A missing file shows its full path in the
        /// message, with docName as the caption. Process.Start on a file path launches it with its
        /// associated program, and any launch failure shows the exception message under the same
        /// caption.
        /// </summary>
        private void OpenDocument(string docName, string docPath)
        {
            try
            {
                if (File.Exists(docPath))
                {
                    Process.Start(docPath);
                }
                else
                {
                    _messageBoxService.Show(string.Format("The document '{0}' does not exist.", docPath),
                        docName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                _messageBoxService.Show(ex.Message, docName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenGetStarted()
        {
            // "startPage" is the key the view manager uses to find the start page view. The menu
            // is closed afterwards so that the activated page is visible.
            _viewManager.ActivateView("startPage");
            _eventAggregator.Publish(new RequestCloseApplicationMenuMessage());
        }

        private void OpenContactUs()
        {
            try
            {
                // The URL comes from preferences and is opened by the shell's default handler.
                Process.Start(_applicationPreferences.ContactUsUrl);
            }
            catch (Exception ex)
            {
                _messageBoxService.Show(ex.Message, "Contact Us", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The close message is published outside the try, so the menu closes even after an
            // error message has been shown.
            _eventAggregator.Publish(new RequestCloseApplicationMenuMessage());
        }

        private void OpenStatusLists()
        {
            try
            {
                Process.Start(_applicationPreferences.StatusListUrl);
            }
            catch (Exception ex)
            {
                _messageBoxService.Show(ex.Message, "Status Lists", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // As with Contact Us, the menu closes whether or not the address could be opened.
            _eventAggregator.Publish(new RequestCloseApplicationMenuMessage());
        }
    }

    /// <summary>
    /// Holds the data for one help button. Icon, Name and Description stay publicly settable, while
    /// OpenCommand is fixed once constructed, so the action bound to a button can't be swapped
    /// later.
    /// </summary>
    public class HelpButtonViewModel : ViewModelBase
    {
        public HelpButtonViewModel(System.Windows.Media.ImageSource icon, string name, string description, System.Windows.Input.ICommand openCommand)
        {
            Icon = icon;
            Name = name;
            Description = description;
            OpenCommand = openCommand;
        }

        public System.Windows.Media.ImageSource Icon { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public System.Windows.Input.ICommand OpenCommand { get; private set; }
    }
}
