using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    /// <summary>
    /// Class PatranPreHelper
    /// </summary>
    public class PatranPreHelper
    {
        /// <summary>
        /// Default input commands for PATRAN PRE
        /// </summary>
        private const string DefaultInputFileFormat =
            "uil_file_new.go( \"{2}/belvara_template.db\",  \"{0}{1}\")\r\nset_current_dir(\"{0}\")";

        /// <summary>
        /// Instance of PATRAN application type.
        /// </summary>
        private static readonly ApplicationVersionManager.Core.Application PatranApplication;
        
        /// <summary>
        /// Initializes static members of the <see cref="PatranPreHelper"/> class.
        /// </summary>
        static PatranPreHelper()
        {
            // Resolved once when the class is first used; a failure here makes every later use of
            // the class fail with a type initializer exception.
            var service = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();

            PatranApplication = service.GetDefaultApplication(BelvaraApplication.PatranPre.ToString());
        }

        /// <summary>
        /// Gets default content for the input file based on specified
        /// patran activity.
        /// </summary>
        /// <param name="activity">
        /// Instance of the activity for which an input file should be constructed.
        /// </param>
        /// <returns>
        /// A string representing the content of an input file.
        /// </returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string GetDefaultCmdInputFileContent(PatranPreActivity activity)
        {
            // The template database is looked for in the parent of the install directory, falling
            // back to the install directory itself when it has no parent.
            var directory = new DirectoryInfo(PatranApplication.InstallDir);
            var work = directory.Parent;
            // The workspace gets a trailing backslash so the format can join it directly with the
            // activity name into the new database path.
            var workspace = IOHelper.AppendBackslash(activity.Workspace);
            var defaultFileName = activity.Name;

            // Placeholders: {0} workspace, {1} activity name, {2} template folder; e.g. workspace
            // "C:\w\" and name "deck" give the new file "C:\w\deck".
            return string.Format(
                CultureInfo.CurrentCulture,
                DefaultInputFileFormat,
                workspace,
                defaultFileName,
                work == null ? PatranApplication.InstallDir : work.FullName);
        }
    }
}
