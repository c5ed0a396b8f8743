// Stand-in for the hull application's General Cross Section plug-in (GALDALOR.Nauticus.GeneralCrossSection.Plugin):
// a part that keeps its file location, and the commands that create or import one into the current workspace.
using System.IO;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Nauticus.GeneralCrossSection.Plugin.Model
{
    public partial class GeneralCrossSectionPart : IWorkspaceItem
    {
        public string Name { get; set; }

        public string FullFileLocation { get; set; }

        public bool CanSaveStandaloneToExistingLocation() => !string.IsNullOrEmpty(FullFileLocation) && Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(FullFileLocation)));

        public string GetSuggestedFileNameWithoutExtension() => Name;

        /// <summary>Writes the part (its name) to the file and keeps the file as its location.</summary>
        public void SaveStandalone(string fileName)
        {
            File.WriteAllText(fileName, Name ?? string.Empty);
            FullFileLocation = fileName;
        }
    }
}

namespace GALDALOR.Nauticus.GeneralCrossSection.Plugin.Commands
{
    using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Model;

    public static partial class GeneralCrossSectionCommands
    {
        public static bool KeepOnlyOneGeneralCrossSectionInWorkspace { get; set; }

        public static GeneralCrossSectionPart NewGeneralCrossSection(string name)
        {
            var part = new GeneralCrossSectionPart { Name = name };
            Add(part);
            return part;
        }

        public static GeneralCrossSectionPart ImportGeneralCrossSectionFile(string fileName, string vesselId)
        {
            var text = File.ReadAllText(fileName);
            var part = new GeneralCrossSectionPart { Name = string.IsNullOrEmpty(text) ? Path.GetFileNameWithoutExtension(fileName) : text, FullFileLocation = fileName };
            Add(part);
            if (!string.IsNullOrEmpty(vesselId) && PluginWorkspace.CurrentInstance() != null)
                PluginWorkspace.CurrentInstance().VesselId = vesselId;
            return part;
        }

        private static void Add(GeneralCrossSectionPart part)
        {
            var workspace = PluginWorkspace.CurrentInstance();
            if (workspace == null) return;
            if (KeepOnlyOneGeneralCrossSectionInWorkspace)
                foreach (var old in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<GeneralCrossSectionPart>(workspace.Children)))
                    workspace.Children.Remove(old);
            workspace.Children.Add(part);
            workspace.CurrentItem = part;
        }
    }
}
