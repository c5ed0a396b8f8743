/*
 * Checks whether a proposed analysis name is usable both as a file-system name and as a name not
 * already taken in the current workspace. The constructor finds the workspace's BDFAnalyses node
 * and takes a one-time snapshot of every existing analysis name and folder name.
 * IsValidAnalysisName runs the in-use check and then the OS-name check. NameErrorMessage keeps the
 * reason for the most recent failure.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ModelCore;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    public class NameAndFolderHelper
    {
        private static readonly char[] _invalidCharStr = new string(Path.GetInvalidFileNameChars()).ToCharArray();

        private readonly BDFAnalyses _bdfAnalyses;

        private List<string> _existingFEAnalysisNames;

        public NameAndFolderHelper()
        {
            // The workspace must be a PluginWorkspace with a BDFAnalyses child, because the lookup
            // result is dereferenced in GetExistingNames.
            var ws = ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace as PluginWorkspace;

            _bdfAnalyses = ws.Children.OfType<BDFAnalyses>().FirstOrDefault();

            // This is a snapshot, so analyses added after construction are not seen by
            // IsNameInUse.
            _existingFEAnalysisNames = GetExistingNames();
            NameErrorMessage = "";
        }

        public string NameErrorMessage { get; set; }

        private List<string> GetExistingNames()
        {
            var names = new List<string>();
            // Names and folder names go into one list, so a candidate that matches either is
            // rejected. List.Contains compares case-sensitively, so "hull1" passes when "Hull1"
            // exists.
            foreach (var item in _bdfAnalyses.BDFAnalysesList)
            {
                names.Add(item.Name);
                names.Add(item.FolderName);
            }
            return names;
        }

        public bool IsValidOSName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Replace(" ", "") == "")
            {
                NameErrorMessage = "Empty name is not allowed";
                return false;
            }
            if (name.IndexOfAny(_invalidCharStr) != -1)
            {
                NameErrorMessage = "Name contains invalid characters";
                return false;
            }
            return true;
        }

        public bool IsNameInUse(string name)
        {
            if (_existingFEAnalysisNames.Contains(name))
            {
                NameErrorMessage = "Name is in use by another analysis (folder)";
                return true;
            }
            return false;
        }

        public bool IsValidAnalysisName(string name)
        {
            NameErrorMessage = "";
            // The in-use check runs first, and the && short-circuits. When a name is taken, the OS
            // check is skipped and the message stays the in-use one.
            return !IsNameInUse(name) && IsValidOSName(name);
        }
    }
}
