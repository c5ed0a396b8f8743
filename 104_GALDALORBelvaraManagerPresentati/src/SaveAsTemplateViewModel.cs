/*
 * Edits the fields of a user-defined activity template before it is saved to the template folder
 * taken from the application preferences. Validate checks Name and NewInstanceName and reports
 * every problem in one message box. When a template file with the same name exists, it asks
 * whether to overwrite and deletes the existing file on Yes. Until IsNewInstanceNameEdited is set,
 * each change of Name also rewrites NewInstanceName as the name plus "Activity".
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class SaveAsTemplateViewModel : ViewModelBase
    {
        #region field

        private readonly string _templateFolder;
        private string _name;
        private string _version;
        private string _description;
        private string _newInstanceName;

        private string _creationScript;
        private string _preExecuteScript;
        private string _postExecuteScript;

        #endregion

        #region ctor

        public SaveAsTemplateViewModel(UserDefinedActivityTemplate template)
        {
            // Read before Name is set, since the Name setter notifies FullPath, which combines
            // this folder with the name.
            _templateFolder = ServiceContainer.Current.Resolve<IApplicationPreferences>().UserDefinedTemplatePath;

            Name = template.Name;
            Version = template.Version;
            Description = template.Description;

            BaseType = template.BaseType;
            // Assigned after Name, so the template's own value replaces the name-plus-Activity
            // default that the Name setter just wrote.
            NewInstanceName = template.NewInstanceName;

            CreationScript = template.CreationScript;
            PreExecuteScript = template.PreExecuteScript;
            PostExecuteScript = template.PostExecuteScript;
        }

        #endregion

        #region properties

        public string Name
        {
            get => _name;
            set
            {
                if (SetValue(ref _name, value, () => Name))
                {
                    RaisePropertyChanged(() => FullPath);

                    // Example: Name "Pump" with IsNewInstanceNameEdited false sets NewInstanceName
                    // to "PumpActivity". Once the flag is true, a new name leaves NewInstanceName
                    // alone.
                    if (!IsNewInstanceNameEdited) NewInstanceName = _name + "Activity";
                }
            }
        }

        /// <summary>
        /// Example: Name "Pump" gives the template folder joined with "Pump" plus the helper's file
        /// extension.
        /// </summary>
        public string FullPath => Path.Combine(_templateFolder, Name + UserDefinedActivityTemplateHelper.FileExtension);

        public string Version
        {
            get => _version;
            set => SetValue(ref _version, value, () => Version);
        }

        public string Description
        {
            get => _description;
            set => SetValue(ref _description, value, () => Description);
        }

        /// <summary>
        /// Set only from the template in the constructor, and never announced.
        /// </summary>
        public string BaseType
        {
            get;
            private set;
        }

        public string NewInstanceName
        {
            get => _newInstanceName;
            set => SetValue(ref _newInstanceName, value, () => NewInstanceName);
        }

        public string CreationScript
        {
            get => _creationScript;
            set => SetValue(ref _creationScript, value, () => CreationScript);
        }

        public string PreExecuteScript
        {
            get => _preExecuteScript;
            set => SetValue(ref _preExecuteScript, value, () => PreExecuteScript);
        }

        public string PostExecuteScript
        {
            get => _postExecuteScript;
            set => SetValue(ref _postExecuteScript, value, () => PostExecuteScript);
        }

        #endregion

        /// <summary>
        /// Nothing in this class sets it, so it stays false unless a caller sets it.
        /// </summary>
        public bool IsNewInstanceNameEdited { get; set; }

        public bool Validate()
        {
            var messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
            var error = new List<string>();

            if (string.IsNullOrWhiteSpace(Name)) error.Add("- Name should not be empty.");

            if (string.IsNullOrWhiteSpace(NewInstanceName)) error.Add("- New instance name should not be empty.");

            // A letter or underscore, then up to 29 word characters, so 30 at most; a null name
            // makes IsMatch throw, so this runs only once a name is given.
            else if (!Regex.IsMatch(NewInstanceName, @"^[_a-zA-Z]\w{0,29}$"))
            {
                // All three rules are added together whenever the pattern fails, whichever one was
                // broken.
                error.Add("- New instance name should only contains alphabets, digits and underscores.");
                error.Add("- New instance name should not start with digits.");
                error.Add("- New instance name's length should not exceed 30.");
            }

            if (error.Any())
            {
                messageBoxService.Show("Please enter a valid Name and New instance name:\r\n\r\n" + string.Join("\r\n", error), "Save As Template", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Reached only with valid names. On Yes the existing file is deleted here, before any
            // save, and true is returned.
            if (File.Exists(FullPath))
            {
                var result =
                    messageBoxService.Show("A template with the same name already exists. Do you want to overwrite it?", "Save As Template", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    IOHelper.DeleteFile(FullPath);
                    return true;
                }

                if (result == DialogResult.No)
                    return false;
            }

            return true;
        }
    }
}
