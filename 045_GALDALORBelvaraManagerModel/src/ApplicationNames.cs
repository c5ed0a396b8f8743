/*
 * Reads the supported Belvara application names from the executable's configuration and sorts
 * application names into fixed groups. Names are matched against the names of BelvaraApplication
 * enum values, ignoring case. The configured list is read once, on first access to
 * SupportedBelvaraApplications, and kept in a static field. The other checks build their sets on
 * each call, so they have no shared state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Runtime.CompilerServices;
using GALDALOR.ApplicationVersionManager.Core;

namespace GALDALOR.Belvara.Manager.Model
{
    public abstract class ApplicationNames
    {
        #region Members

        private static List<string> _supportedBelvaraApplications;

        public static List<string> SupportedBelvaraApplications
        {
            get
            {
                // The first read loads the configuration and stores the list, and later reads
                // return that same list instance, so changes made to it by callers are seen by all
                // later callers.
                return _supportedBelvaraApplications ?? (_supportedBelvaraApplications = GetSupportedBelvaraApplications());
            }
        }

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static List<string> GetSupportedBelvaraApplications()
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var belvaraApplicationsSection = (AppSettingsSection)config.GetSection("supportedBelvaraApplications");
            // The section is read as key/value pairs and only the values are returned, in the
            // order AllKeys gives the keys.
            return belvaraApplicationsSection.Settings.AllKeys
                .Select(key => belvaraApplicationsSection.Settings[key].Value).ToList();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool NoNeedToSpecifyWorkspace(string application)
        {
            // The enum name is compared as text, so "genie" or "GENIE" both match GeniE.
            return new[] { BelvaraApplication.GeniE, BelvaraApplication.HydroD, BelvaraApplication.DeepC, BelvaraApplication.FatigueManager }.Any(
                app=>
                string.Compare(app.ToString(), application, StringComparison.OrdinalIgnoreCase) == 0);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool NeedToUseSpecialWorkspace(Application application, out string workspace)
        {
            // Set before the check so that the out value is empty whenever the method returns
            // false.
            workspace = string.Empty;
            if (string.Equals(application.Name, BelvaraApplication.Sima.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                // For Sima the workspace is the application's install directory rather than a
                // user-chosen one.
                workspace = application.InstallDir;
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsFaceltOrSafeinProgrames(string application)
        {
            // A name counts if it is in either of the two groups below, which share Postresp in
            // one and Postresp_time in the other but no exact entry.
            return IsFaceltProgrames(application)
                || IsSafeinProgrames(application);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsFaceltProgrames(string application)
        {
            return new []{BelvaraApplication.Cutres, BelvaraApplication.Framework, BelvaraApplication.Postresp, BelvaraApplication.Stofat}.Any(
                                     app =>
                                     string.Compare(app.ToString(), application, StringComparison.OrdinalIgnoreCase) == 0);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsSafeinProgrames(string application)
        {
            return new[] { BelvaraApplication.Platework, BelvaraApplication.Postresp_time, BelvaraApplication.Presel, BelvaraApplication.Prepost}.Any(
                                     app =>
                                     string.Compare(app.ToString(), application, StringComparison.OrdinalIgnoreCase) == 0);
        }
        #endregion
    }
}
