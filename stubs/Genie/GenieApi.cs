// Stand-in for GeniE's API plug-in: the entry class and the session, with methods in the order of the
// C++ declarations (the marshalling layer numbers overloads in that order).
using System;
using System.Collections.Generic;
using System.IO;

namespace Genie.Plugin
{
    public class GenieApi
    {
        public string RuntimeName() => "GeniE API stand-in";

        /// <summary>
        /// The version and its date are taken from this assembly's own metadata and file time, not
        /// from an installed GeniE.
        /// </summary>
        public string ProgramVersion() => typeof(GenieApi).Assembly.GetName().Version.ToString();

        public string ProgramVersionDate() => File.GetLastWriteTime(typeof(GenieApi).Assembly.Location).ToString("yyyy-MM-dd");

        public GenieSession CreateSession() => new GenieSession();
    }

    public class GenieSession
    {
        private readonly ScriptEnvironment _script = new ScriptEnvironment();
        private readonly List<string> _journal = new List<string>();
        private SortedSet<string> _featureToggles = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
        private bool _useSafeScripting;
        private string _workspaceFile;

        public void UseSafeScripting(bool value) => _useSafeScripting = value;

        public bool UseSafeScripting() => _useSafeScripting;

        public string WorkspaceName() => _workspaceFile == null ? string.Empty : Path.GetFileNameWithoutExtension(_workspaceFile);

        public string WorkspaceDir() => _workspaceFile == null ? string.Empty : Path.GetDirectoryName(_workspaceFile);

        public SortedSet<string> FeatureToggles() => new SortedSet<string>(_featureToggles, StringComparer.OrdinalIgnoreCase);

        /// <summary>No GeniE licence can be had here: the check always refuses.</summary>
        public void CheckLicence(bool useFullLicense)
        {
            throw new InvalidOperationException($"No GeniE licence is available ({(useFullLicense ? "full" : "API")} licence requested)");
        }

        public void CreateNew(string databaseName)
        {
            _workspaceFile = Path.GetFullPath(databaseName);
            _journal.Clear();
            _script.Clear();
        }

        /// <summary>Opens a saved workspace and replays its journal.</summary>
        public void OpenExisting(string databaseName)
        {
            var path = Path.GetFullPath(databaseName);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException($"Workspace '{databaseName}' does not exist");
            }

            CreateNew(path);
            foreach (var command in File.ReadAllLines(path))
            {
                ExecuteScriptCommand(command);
            }
        }

        public void Save()
        {
            EnsureOpen();
            File.WriteAllLines(_workspaceFile, _journal);
        }

        public void ExecuteScriptCommand(string scriptCommand)
        {
            EnsureOpen();
            _script.Execute(scriptCommand);
            _journal.Add(scriptCommand);
        }

        public void ReadCommandFile(string commandFile)
        {
            EnsureOpen();
            foreach (var command in File.ReadAllLines(commandFile))
            {
                if (!string.IsNullOrWhiteSpace(command) && !command.TrimStart().StartsWith("//"))
                {
                    ExecuteScriptCommand(command);
                }
            }
        }

        /// <summary>GeniE's defaults are unit and display settings, which this stand-in does not have.</summary>
        public void ScriptDefaultCommands()
        {
            EnsureOpen();
        }

        public void InitializeFeatureToggles(SortedSet<string> featureToggles)
        {
            _featureToggles = new SortedSet<string>(featureToggles, StringComparer.OrdinalIgnoreCase);
        }

        public int ParseInt(string scriptExpression) => (int)_script.ToNumber(_script.Evaluate(scriptExpression));

        public double ParseDouble(string scriptExpression) => _script.ToNumber(_script.Evaluate(scriptExpression));

        public string ParseString(string scriptExpression) => _script.ToText(_script.Evaluate(scriptExpression));

        public bool IsOpen() => _workspaceFile != null;

        private void EnsureOpen()
        {
            if (_workspaceFile == null)
            {
                throw new InvalidOperationException("No workspace is open");
            }
        }
    }
}
