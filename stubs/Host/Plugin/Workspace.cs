// Stand-in for the hull application's workspace model and service (GALDALOR.Commons.Plugin.Model.PluginWorkspace,
// GALDALOR.Commons.Plugin.Service.WorkspaceService): plain holders of the open workspace and its items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace GALDALOR.Commons.Plugin.Model
{
    /// <summary>An item of a workspace (a part, an analysis...).</summary>
    public partial interface IWorkspaceItem
    {
        string Name { get; }
    }

    /// <summary>A workspace item whose name is set when it is created.</summary>
    public partial interface INamedConcept : IWorkspaceItem
    {
        new string Name { get; set; }
    }

    public partial interface IWorkspace
    {
        string VesselId { get; set; }

        string FileName { get; set; }

        string RelativePath { get; set; }
    }

    /// <summary>Selection of the workspace.</summary>
    public partial class SelectionContext
    {
        public object Selected { get; set; }

        public List<object> SelectedObjects { get; } = new List<object>();
    }

    /// <summary>The open workspace: its items, the current item, selection and messages.</summary>
    public partial class PluginWorkspace : IWorkspace
    {
        private static PluginWorkspace _current;

        public PluginWorkspace()
        {
            _current = this;
        }

        public static string ActiveProgramName { get; set; }

        public static bool ShowSystemErrors { get; set; }

        public static bool AreComponentsLoaded { get; private set; }

        public static PluginWorkspace CurrentInstance() => _current;

        public static void SetComponentsLoaded() => AreComponentsLoaded = true;

        public IWorkspaceItem CurrentItem { get; set; }

        public SelectionContext SelectionContext { get; } = new SelectionContext();

        public string VesselId { get; set; }

        public string FileName { get; set; }

        public string RelativePath { get; set; } = string.Empty;

        public bool SkipJournalFile { get; set; }

        public List<GALDALOR.Common.Message> MessageLog { get; } = new List<GALDALOR.Common.Message>();
    }

    /// <summary>Observable base of the plug-in models: the model core's.</summary>
    public abstract partial class Observable : GALDALOR.Commons.ModelCore.Observable
    {
    }
}

namespace GALDALOR.Commons.Plugin.Service
{
    using GALDALOR.Commons.Plugin.Model;

    public partial interface IWorkspaceService
    {
        IWorkspace CurrentWorkspace { get; set; }
    }

}

namespace GALDALOR.Commons.Plugin.Service.Services
{
    using GALDALOR.Commons.Plugin.Model;

    /// <summary>Holds the current workspace; Save runs the custom save action when one is set.</summary>
    public partial class WorkspaceService : IWorkspaceService
    {
        public static string VesselsDirectoryName { get; set; } = "Vessels";

        public static bool SaveGeometryAndGraphics { get; set; }

        public IWorkspace CurrentWorkspace { get; set; }

        public Action CustomSaveAction { get; set; }

        public bool UseStorageService { get; set; } = true;

        /// <summary>Opens a new workspace for the vessel.</summary>
        public PluginWorkspace Create(string name, string vesselId)
        {
            var workspace = new PluginWorkspace { FileName = name, VesselId = vesselId, RelativePath = Path.Combine(VesselsDirectoryName, vesselId) };
            CurrentWorkspace = workspace;
            return workspace;
        }

        /// <summary>Creates a concept and adds it to the workspace's items.</summary>
        public T CreateConcept<T>(IWorkspace workspace, string name) where T : IWorkspaceItem, new()
        {
            var concept = new T();
            if (concept is INamedConcept named) named.Name = name;
            (workspace as PluginWorkspace)?.Children.Add(concept);
            return concept;
        }

        public void Save() => CustomSaveAction?.Invoke();
    }
}
