/*
 * Builds the four lists shown in the activity tool panel. The "Sequence" control flow is a fixed
 * entry, and so are the two custom entries. The Belvara list comes from the application service,
 * keeping only default versions of supported names. The user templates are XML files read from the
 * folder named in the preferences. That folder decides the user list: the list is rebuilt from
 * disk when a template-added message arrives and after a template file is deleted. Refresh
 * rebuilds only the Belvara list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Tool panel listing the activities that can be added to a job, grouped as control flows,
    /// Belvara applications, custom applications and user-saved templates.
    /// </summary>
    public sealed class ActivitiesToolViewModel : ToolViewModel
    {
        private readonly IBelvaraApplicationService _belvaraApplicationService;
        private readonly IApplicationPreferences _applicationPreferences;
        private readonly IMessageBoxService _msgBox;
        private readonly ObservableRangeCollection<ActivityTemplate> _controlFlows = new ObservableRangeCollection<ActivityTemplate>();
        private readonly ObservableRangeCollection<ActivityTemplate> _belvaraApplications = new ObservableRangeCollection<ActivityTemplate>();
        private readonly ObservableRangeCollection<ActivityTemplate> _customApplications = new ObservableRangeCollection<ActivityTemplate>();
        private readonly ObservableRangeCollection<UserDefinedActivityTemplate> _userDefinedActivities = new ObservableRangeCollection<UserDefinedActivityTemplate>();

        #region Constructor

        public ActivitiesToolViewModel(IEventAggregator eventAggregator,
            IBelvaraApplicationService belvaraApplicationService, 
            IApplicationPreferences applicationPreferences,
            IMessageBoxService msgBox)
        {
            // The services are stored before the list-building calls below, because
            // GetSupportedBelvaraApplications and LoadUserDefinedTemplates read these fields.
            _belvaraApplicationService = belvaraApplicationService;
            _applicationPreferences = applicationPreferences;
            _msgBox = msgBox;

            _controlFlows.Add(new ActivityTemplate("Sequence", "Sequence contains other applications in sequence",
                typeof(CompositeActivity).Name, "Sequence"));

            // The query is lazy, so it runs here, when AddRange enumerates it.
            _belvaraApplications.AddRange(GetSupportedBelvaraApplications());

            _customApplications.Add(new ActivityTemplate("General", "General for non-Belvara applications",
                    typeof(GeneralActivity).Name, typeof(GeneralActivity).Name));

            _customApplications.Add(new ActivityTemplate("JsImport", "JsImport for executing Js commands",
                    typeof(JsImportActivity).Name, typeof(JsImportActivity).Name));

            LoadUserDefinedTemplates();

            // A null aggregator is accepted; the user template list is then loaded only here and
            // after deletions, never on template-added messages.
            if (eventAggregator != null)
                eventAggregator.Subscribe<UserDefineActivityTemplateAddedMessage>(HandleUserDefinedActivityTemplateAdded);

            Title = "Applications";
        }

        #endregion

        #region Public Properties

        public override string Uid
        {
            get { return "applications"; }
        }

        public ObservableRangeCollection<ActivityTemplate> ControlFlows
        {
            get { return _controlFlows; }
        }

        public ObservableRangeCollection<ActivityTemplate> BelvaraApplications
        {
            get { return _belvaraApplications; }
        }

        public ObservableRangeCollection<ActivityTemplate> CustomApplications
        {
            get { return _customApplications; }
        }

        public ObservableRangeCollection<UserDefinedActivityTemplate> UserDefinedActivities
        {
            get { return _userDefinedActivities; }
        }

        /// <summary>
        /// Rebuilds only the Belvara application list, for when the available application versions
        /// change; the other lists are fixed or reloaded separately.
        /// </summary>
        public void Refresh()
        {
            _belvaraApplications.ReplaceRange(GetSupportedBelvaraApplications());
        }

        #endregion

        /// <summary>
        /// Returns quietly when the folder or the file is absent. If the delete throws, it shows an
        /// error and leaves the list as it was. On success it reloads the whole list from disk
        /// rather than removing the one item.
        /// </summary>
        public void DeleteUserDefinedActivityTemplate(UserDefinedActivityTemplate template)
        {
            var directory = new DirectoryInfo(_applicationPreferences.UserDefinedTemplatePath);
            if (!directory.Exists)
                return;

            // The file is found by the template's Name plus the helper's extension only, so a
            // template stored under any other file name is not found and nothing happens.
            string existingFile = Path.Combine(directory.FullName, template.Name + UserDefinedActivityTemplateHelper.FileExtension);
            if (!File.Exists(existingFile))
                return;

            try
            {
                File.Delete(existingFile);
            }
            catch (Exception)
            {
                _msgBox.Show($"Cannot delete existing file '{existingFile}'.",
                    "Delete user defined activity template", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                return;
            }
            LoadUserDefinedTemplates();
        }
        #region Private Methods

        /// <summary>
        /// The ProductType is printed only when it is exactly "D" (ordinal compare), and the
        /// platform only when it is non-empty. With ProductType "D", VersionNumber 5.1 and Platform
        /// "x64" the text is "Default version in AVM: D5.1 (x64)". With another ProductType and no
        /// platform it is "Default version in AVM: 5.1".
        /// </summary>
        private static string GetBelvaraApplicationDescription(GALDALOR.ApplicationVersionManager.Core.Application application)
        {
            return string.Format("Default version in AVM: {0}{1}{2}",
                                 (string.CompareOrdinal(application.ProductType, "D") == 0
                                      ? application.ProductType
                                      : string.Empty), application.VersionNumber,
                                 (string.IsNullOrEmpty(application.Platform)
                                      ? string.Empty
                                      : " (" + application.Platform + ")"));
        }

        /// <summary>
        /// An application is kept only if it equals the default application for its own name and
        /// that name is in the supported list. The activity type name is the application name plus
        /// "Activity", so "Foo" becomes "FooActivity", passed as both the third and fourth
        /// argument. GetDefaultApplication is called once per application.
        /// </summary>
        private IEnumerable<ActivityTemplate> GetSupportedBelvaraApplications()
        {
            return
                from app in _belvaraApplicationService.Applications
                where Equals(app, _belvaraApplicationService.GetDefaultApplication(app.Name)) && 
                ApplicationNames.SupportedBelvaraApplications.Contains(app.Name)
                select new { ActivityName = app.Name + "Activity", App = app} into a
                select new ActivityTemplate(a.App.Name, GetBelvaraApplicationDescription(a.App), a.ActivityName, a.ActivityName);
        }

        private void LoadUserDefinedTemplates()
        {
            // Clearing first means a missing folder leaves an empty list rather than stale
            // entries.
            _userDefinedActivities.Clear();

            var directory = new DirectoryInfo(_applicationPreferences.UserDefinedTemplatePath);
            if (!directory.Exists)
                return;

            foreach (var fileInfo in directory.EnumerateFiles("*" + UserDefinedActivityTemplateHelper.FileExtension))
            {
                UserDefinedActivityTemplate template = null;

                // A file that cannot be read or parsed is skipped without notice, as is a parse
                // that returns null, so one bad file does not stop the rest from loading.
                try
                {
                    template = UserDefinedActivityTemplate.FromXml(File.ReadAllText(fileInfo.FullName));
                }
                catch (Exception)
                {
                    continue;
                }

                if (null != template)
                    _userDefinedActivities.Add(template);
            }
        }

        /// <summary>
        /// The message's contents are ignored; the whole list is reloaded from the folder.
        /// </summary>
        private void HandleUserDefinedActivityTemplateAdded(UserDefineActivityTemplateAddedMessage message)
        {
            LoadUserDefinedTemplates();
        }

        #endregion
    }
}
