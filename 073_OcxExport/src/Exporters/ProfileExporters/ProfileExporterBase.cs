/*
 * Gives every shape-specific profile exporter a logger and a snapshot of the workspace profile
 * library taken when the exporter is constructed. Subclasses call GetProfileDimensions and then
 * pattern-match the result to the dimension type their shape needs.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.Libraries.Plugin.Model;
using OcxConceptModel.Interfaces;

namespace OcxExport.Exporters.ProfileExporters
{
    public class ProfileExporterBase
    {
        /// <summary>
        /// Filled once in the constructor and never refreshed, so library changes made after
        /// construction are not seen by this instance.
        /// </summary>
        private readonly List<StiffenerProfile> _libraryProfiles;

        protected IOcxLogger OcxLogger { get; }

        protected ProfileExporterBase(IOcxLogger ocxLogger)
        {
            OcxLogger = ocxLogger;

            // The workspace service comes from the global service container. A null workspace, no
            // Libraries child, or no profiles each leave an empty list, so every later lookup
            // fails and logs an error rather than throwing.
            var workspace = ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace;
            var libraries = workspace?.Children?.OfType<Libraries>().FirstOrDefault();
            _libraryProfiles = libraries?.GetAllProfiles()?.ToList() ?? new List<StiffenerProfile>();
        }

        protected IDimensionInterface? GetProfileDimensions(ProfileProperties profileProperties)
        {
            // Matches the ProfileNameV20 field against the profile name using exact,
            // case-sensitive string equality, and takes the first hit if names repeat.
            var profile = _libraryProfiles.FirstOrDefault(p => p.ProfileNameV20 == profileProperties.ProfileName);
            var dimensions = profile?.Dimension;
            // Covers both a profile that is not found and a profile without dimensions. Either
            // case is logged as an error and returns null.
            if (dimensions == null)
            {
                OcxLogger.LogError("Dimensions for profile " + profileProperties.ProfileName + " are not found in the profile library", null);
            }
            return dimensions;
        }
    }
}
