/*
 * View model for naming a new job template saved in the user-defined templates folder. It suggests
 * a free name and checks that the chosen name does not already exist there as a .jt file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class SaveAsAnalysisTemplateViewModel : ViewModelBase
	{
		const string TemplateNamePrefix = "JobTemplate";
		const string MessageTitle = "Job Template";
		readonly IMessageBoxService _messageBoxService;
		readonly IApplicationPreferences _applicationPreferences;
		string _templateName;

		public SaveAsAnalysisTemplateViewModel(IMessageBoxService messageBoxService, IApplicationPreferences applicationPreferences)
		{
			_messageBoxService = messageBoxService;
			_applicationPreferences = applicationPreferences;
		}

		public string TemplateName
		{
			get { return _templateName; }
			set { SetValue(ref _templateName, value, () => TemplateName); }
		}

		public bool Validate()
		{
			// The check looks for TemplateName plus the .jt extension in the folder; if that file
			// exists, a warning is shown and the method returns false.
			if (File.Exists(Path.Combine(_applicationPreferences.UserDefinedJobTemplatesFolder, TemplateName + CreateJobHelper.JobTemplateExtension)))
			{
				_messageBoxService.Show(
					string.Format("The template '{0}' already exists. Please choose another name.", TemplateName), 
					MessageTitle,
					icon: MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		public string SuggestTemplateName()
		{
			var templatesFolder = _applicationPreferences.UserDefinedJobTemplatesFolder;
			IOHelper.EnsureFolderExists(templatesFolder);
			var templatesFolderInfo = new DirectoryInfo(templatesFolder);
			var existingTemplateNames = templatesFolderInfo.EnumerateFiles("*" + CreateJobHelper.JobTemplateExtension).Select(x => Path.GetFileNameWithoutExtension(x.Name)).ToList();
			int i = 0;
			string templateName;
			do
			{
				i++;
				// InvariantCulture keeps the number in plain digits whatever the user's culture
				// is.
				templateName = TemplateNamePrefix + i.ToString(CultureInfo.InvariantCulture);

			} while (existingTemplateNames.Contains(templateName, StringComparer.OrdinalIgnoreCase));

			return templateName;
		}
	}
}
