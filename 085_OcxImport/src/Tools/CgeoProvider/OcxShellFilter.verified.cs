using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;

namespace OcxImport.Tools.CgeoProvider;

public class OcxShellFilter
{
    /// <summary>
    /// Returns a new array where shells with no geometry are filtered out and items which have same guid or id are filtered
    /// out.
    /// </summary>
    /// <param name="shells">An array to be filtered.</param>
    /// <param name="ocxVessel">The source vessel.</param>
    /// <param name="logger">The logger to use for logs.</param>
    /// <returns>The filtered array.</returns>
    public static OcxShell[] FilterOutInvalid(OcxShell[] shells, Vessel ocxVessel, IOcxLogger logger)
    {
        // One or fewer shells are not checked against anything in a duplicate shell-situation.
        if (shells == null || shells.Length < 2)
            return shells;

        var vesselDataHelper = new VesselDataHelper(ocxVessel);
        var filteredOutDuplicates = new List<OcxShell>();

        foreach (var shell in shells)
        {
            // Shells under a panel with duplicated identifiers are dropped even when their own
            // identifiers are unique.
            var hasDuplicatedParentPanel = vesselDataHelper.HasDuplicatedParentPanel(shell.ExternalReference);

            // A shell is kept only if no other shell shares its guid or its id; all members of a
            // duplicate group are dropped, not just the extra copies.
            if (shells.Count(x => (shell.ExternalReference.GuidID != default
                                   && x.ExternalReference.GuidID == shell.ExternalReference.GuidID)
                                  || x.ExternalReference.ID == shell.ExternalReference.ID) == 1
                && !hasDuplicatedParentPanel)
            {
                filteredOutDuplicates.Add(shell);
            }
            else if (!hasDuplicatedParentPanel)
            {
                logger.LogError($"Items with duplicate guids or ids detected: (Guid: {shell.ExternalReference.GuidID}, Id: {shell.ExternalReference.ID}). " +
                                $"Items are not imported.");
            }
            else
            {
                logger.LogError($"Item (Guid: {shell.ExternalReference.GuidID}, Id: {shell.ExternalReference.ID}) not imported " +
                                $"because its parent panel has duplicated guids or ids.");
            }
        }

        // Geometry is checked after duplicate detection, so an empty shell can still cause another
        // shell with the same identifier to be dropped.
        return filteredOutDuplicates.Where(HasValidGeometry).ToArray();
    }

    private static bool HasValidGeometry(OcxShell shell)
    {
        return shell.Indices.Count > 0 && shell.Vertices.Count > 0;
    }
}
