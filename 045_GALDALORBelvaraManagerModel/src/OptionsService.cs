/*
 * Loads application options from an XML file when the service is built, keeps them in memory and
 * hands out that instance on retrieval. Saving replaces the in-memory options, then merges them
 * into the file as a new GlobalSettings element under the BelvaraManager root, writing through a
 * temporary file. A RecentJobsChangedMessage is published only when the saved options change
 * ShowRecentJobsCount.
 */
using System;
using System.IO;
using System.Xml.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model
{
    public class OptionsService : IOptionsService
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly string _optionsFile;
        public const int DefaultRecentJobsCount = 8;
        public const Force DefaultForceUnit = Force.N;
        public const Temperature DefaultTemperatureUnit = Temperature.delC;
        public const Length DefaultLengthUnit = Length.m;

        /// <summary>
        /// True when EnsureRecentJobsFile returned false during construction; it never changes
        /// afterwards.
        /// </summary>
        private readonly bool _optionsWereResetAtStartup;
        public bool OptionsWereResetAtStartup => _optionsWereResetAtStartup;

        /// <summary>
        /// Stays Options.Default if the file is absent, has no root or GlobalSettings element, or
        /// FromXml throws.
        /// </summary>
        private Options _options = Options.Default;
        public OptionsService(IApplicationPreferences applicationPreferences, IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            _optionsFile = applicationPreferences.RecentJobsFile;
            // The file check runs before Load, so Load reads whatever file exists after that call.
            _optionsWereResetAtStartup = !DataAccessUtility.EnsureRecentJobsFile(applicationPreferences.RecentJobsFile);
            Load();
        }

        public Options Retrieve()
        {
            return _options;
        }

        private static ILogger GetLogger()
        {
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        public void Save(Options options)
        {
            // The old count is read before _options is replaced, so the comparison below sees the
            // previous value.
            int origianlRecantJobCount = _options.ShowRecentJobsCount;
            _options = options;
            // If the file is missing, a default file is created and these options exist only in
            // memory until the next save.
            SaveOptionsFile();
            if (origianlRecantJobCount != options.ShowRecentJobsCount)
            {
                _eventAggregator.Publish(new RecentJobsChangedMessage());
            }
        }

        private void SaveOptionsFile()
        {
            if (!File.Exists(_optionsFile))
            {
                DataAccessUtility.CreateDefaultRecentJobsFile(_optionsFile);
            }
            else
            {
                UpdateOptionsFile();
            }
        }

        private void UpdateOptionsFile()
        {
            XElement root = XDocument.Load(_optionsFile).Element("BelvaraManager");
            if (root == null)
            {
                // Without a BelvaraManager root there is nothing to merge into, so the file is
                // recreated with defaults and the current options are not written.
                DataAccessUtility.CreateDefaultRecentJobsFile(_optionsFile);
                return;
            }
            //Allow to overwrite the settings in the reference file
            XElement globalSetting = root.Element("GlobalSettings");
            if (globalSetting != null)
            {
                // Removing the old element first leaves exactly one GlobalSettings element after
                // the Add.
                globalSetting.Remove();
            }
            root.Add(_options.ToXml());
            // The merged XML goes to a temporary file, which is then copied over the options file
            // with overwrite enabled.
            string tmpFn = Path.GetTempFileName();
            root.Save(tmpFn);
            File.Copy(tmpFn, _optionsFile, true);
        }

        private void Load()
        {
            if (File.Exists(_optionsFile))
            {
                XDocument document = XDocument.Load(_optionsFile);

                if (document.Root == null)
                {
                    return;
                }
                XElement settingsElement = document.Root.Element("GlobalSettings");
                if (settingsElement == null)
                {
                    return;
                }
                // Only FromXml is guarded; on failure the error is logged and the earlier options
                // are kept.
                try
                {
                    _options = Options.FromXml(settingsElement);
                }
                catch(Exception e)
                {
                    GetLogger().Error("Error occurs when loading global settings from '" + _optionsFile + "'.", e);
                }
            }
        }
    }
}
