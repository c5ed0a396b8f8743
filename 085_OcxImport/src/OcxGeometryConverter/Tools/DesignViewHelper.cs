/*
 * Reorganises a vessel's parts according to its design view, and reports how deeply each
 * design-view entry is nested. ImposeHierarchy walks the design view's top-level occurrences that
 * point at panels. For each one it moves the brackets, then stiffeners, then plates listed as that
 * occurrence's children out of the vessel's own lists and into the matching panel.
 * GetOccurrenceGroupLevelMap walks the occurrence-group tree recursively and records each grouped
 * occurrence with its depth. It then adds the remaining top-level occurrences and panels at depth
 * 0. Both methods read the Vessel given to the constructor, and ImposeHierarchy changes its lists
 * in place.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.ExtensionMethods;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public partial class DesignViewHelper
    {
        /// <summary>
        /// Shared group used only as the source of Id, Name and Description for level-0 entries
        /// that have no group of their own; its fields are not set here, so those entries carry its
        /// defaults.
        /// </summary>
        private static OccurrenceGroup OccurrenceGroupLevel0 { get; } = new OccurrenceGroup();
        public OcxConceptModel.OcxConceptModel.Vessel Vessel { get; }
        private IOcxLogger OcxLogger { get; }
        public IOcxLogger OcxLogger1 { get; }

        public DesignViewHelper(OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxLogger ocxLogger)
        {
            Vessel = vessel;
            OcxLogger = ocxLogger;
        }

        public void ImposeHierarchy()
        {
            // With no occurrence list there is nothing to map onto panels, so the vessel is left
            // as it is.
            if (!IsDesignViewDefined()) return;

            ImposeBracketHierarchy();
            ImposeStiffenerHierarchy();
            ImposePlateHierarchy();
        }

        /// <summary>
        /// Each key pairs a group's Id, Name and Description with one item pointer, and each value
        /// is that group's depth. Example: an occurrence in top-level group A maps to 0, and one in
        /// group B inside A maps to 1. Returns an empty map when the vessel or its design view is
        /// null.
        /// </summary>
        public Dictionary<ItemReference, int> GetOccurrenceGroupLevelMap()
        {
            var map = new Dictionary<ItemReference, int>();
            if (Vessel?.DesignView == null)
            {
                return map;
            }

            var occurrenceGroups = Vessel.DesignView.OccurrenceGroups;
            SetLevelForOccurrenceGroup(map, occurrenceGroups, 0);

            var occurrences = Vessel.DesignView.Occurrences;
            // Runs after the group walk, so occurrences already placed in a group keep their group
            // and depth; only the rest get level 0.
            SetLevel0ForUnassignedOccurrences(map, occurrences);

            // Panels with no design-view entry at all are still included at level 0, through a
            // pointer built from the panel's Id and GuidRef.
            SetLevel0ForUnassignedPanels(map, Vessel.Panels);

            return map;
        }

        private static void SetLevel0ForUnassignedPanels(Dictionary<ItemReference, int> map, IEnumerable<Panel> panels)
        {
            if (panels == null) return;
            foreach (var panel in panels)
            {
                AddToMapWithLevel0IfUnassigned(map, panel);
            }
        }

        private static void SetLevel0ForUnassignedOccurrences(Dictionary<ItemReference, int> map,
            IEnumerable<Occurrence> occurrences)
        {
            if (occurrences == null) return;
            foreach (Occurrence occurrence in occurrences)
            {
                AddToMapWithLevel0IfUnassigned(map, occurrence);
            }
        }

        private static void AddToMapWithLevel0IfUnassigned(Dictionary<ItemReference, int> map, Occurrence occurrence)
        {
            // Matches on the stored pointer rather than on the key objects, because each key is a
            // newly built ItemReference; this scans every key on each call.
            if (map.Keys.All(x => !x.OcxItemPtr.IsEqual(occurrence.InstanceRef)))
            {
                map.Add(CopyTo(occurrence, OccurrenceGroupLevel0), 0);
            }
        }

        private static void AddToMapWithLevel0IfUnassigned(Dictionary<ItemReference, int> map, EntityBase item)
        {
            // Same check for a plain entity: it is skipped if any key already points at it.
            if (map.Keys.All(x => !x.OcxItemPtr.IsPointerTo(item)))
            {
                map.Add(CopyTo(item, OccurrenceGroupLevel0), 0);
            }
        }

        /// <summary>
        /// Depth-first: each group's own occurrences are recorded at the current level before its
        /// subgroups are visited at level + 1.
        /// </summary>
        private static void SetLevelForOccurrenceGroup(IDictionary<ItemReference, int> map,
            List<OccurrenceGroup> occurrenceGroups, int level)
        {
            if (occurrenceGroups == null || !occurrenceGroups.Any())
            {
                return;
            }


            foreach (OccurrenceGroup occurrenceGroup in occurrenceGroups)
            {
                SetLevelForOccurrences(map, level, occurrenceGroup);
                SetLevelForOccurrenceGroup(map, occurrenceGroup.OccurrenceGroups, level + 1);
            }
        }

        private static void SetLevelForOccurrences(IDictionary<ItemReference, int> map, int level,
            OccurrenceGroup occurrenceGroup)
        {
            if (occurrenceGroup.Occurrences == null)
            {
                return;
            }
            // Every occurrence in the group gets a key carrying this group's identity, all at the
            // same level.
            foreach (var pair in occurrenceGroup.Occurrences.ToDictionary(x => CopyTo(x, occurrenceGroup), x => level))
            {
                map.Add(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Identity fields come from the group and the pointer from the occurrence, so occurrences
        /// in one group share Id, Name and Description and differ only in pointer.
        /// </summary>
        private static ItemReference CopyTo(Occurrence occurrence, DescriptionBase occurrenceGroup)
        {
            return new ItemReference()
            {
                Id = occurrenceGroup.Id,
                Name = occurrenceGroup.Name,
                Description = occurrenceGroup.Description,
                OcxItemPtr = occurrence.InstanceRef
            };
        }

        private static ItemReference CopyTo(EntityBase item, DescriptionBase occurrenceGroup)
        {
            var itemReference = new ItemReference()
            {
                Id = occurrenceGroup.Id,
                Name = occurrenceGroup.Name,
                Description = occurrenceGroup.Description,
                OcxItemPtr = new OcxItemPtr
                {
                    LocalRef = item.Id,
                    GuidRef = item.GuidRef
                }
            };
            return itemReference;
        }

        /// <summary>
        /// Also false when DesignView is null, through the null-conditional.
        /// </summary>
        private bool IsDesignViewDefined() => Vessel.DesignView?.Occurrences != null;

        private void ImposeBracketHierarchy()
        {
            ImposeTypeSpecificHierarchy(Vessel.Brackets, RefType.eocx_Bracket);
        }

        private void ImposeStiffenerHierarchy()
        {
            ImposeTypeSpecificHierarchy(Vessel.Stiffeners, RefType.eocx_Stiffener);
        }

        private void ImposePlateHierarchy()
        {
            ImposeTypeSpecificHierarchy(Vessel.Plates, RefType.eocx_Plate);
        }

        /// <summary>
        /// Skipping an empty or null list avoids rescanning the design view, and repeating
        /// missing-panel warnings, for a part type the vessel doesn't have.
        /// </summary>
        private void ImposeTypeSpecificHierarchy<T>(List<T> items, RefType itemType) where T : EntityBase
        {
            if (items == null || !items.Any())
            {
                return;
            }

            MoveItemsFromVesselToPanels(items, itemType);
        }

        private void MoveItemsFromVesselToPanels<T>(List<T> vesselItems, RefType itemType) where T : EntityBase
        {
            var movedItems = new List<EntityBase>();
            foreach (Occurrence occurrence in Vessel.DesignView.Occurrences)
            {
                // Only top-level occurrences that point at a panel take children here; all others
                // are ignored.
                if (occurrence.InstanceRef.RefType != RefType.eocx_Panel) continue;

                if (!TryToFindPanel(out Panel panel, occurrence.InstanceRef))
                {
                    // An unresolved panel is logged, and its children stay in the vessel list.
                    OcxLogger.LogWarning(GetErrorMessage(occurrence.InstanceRef.GetValidRefValue(),
                            occurrence.InstanceRef.RefType.ToString()));
                    continue;
                }

                var childPtrs = occurrence.ChildrenOfType(itemType);
                List<EntityBase> childItems = MoveItemsToPanel(childPtrs, vesselItems);
                movedItems.AddRange(childItems);
                panel.AddRange(childItems);
            }

            // Removal waits until every panel occurrence is processed, so the list searched in
            // MoveItemsToPanel does not change during the walk.
            RemoveMovedItemsFromVessel(movedItems, vesselItems);
        }

        private static void RemoveMovedItemsFromVessel<T>(IEnumerable<EntityBase> movedItems, List<T> vesselItems)
            where T : EntityBase
        {
            foreach (EntityBase movedItem in movedItems)
            {
                // Matches on GetUniqueId rather than on the reference, so every list entry sharing
                // the moved item's id is removed.
                vesselItems.RemoveAll(x => x.GetUniqueId() == movedItem.GetUniqueId());
            }
        }

        private List<EntityBase> MoveItemsToPanel<T>(IEnumerable<OcxItemPtr> itemPtrs, List<T> vesselItems)
            where T : EntityBase
        {
            var items = new List<EntityBase>();
            foreach (var itemPtr in itemPtrs)
            {
                // Items that are not found are logged and left out; the rest keep the order of the
                // pointers.
                if (!TryToFindItemInCollection(out T item, itemPtr, vesselItems))
                {
                    OcxLogger.LogWarning(GetErrorMessage(itemPtr.GetValidRefValue(), itemPtr.RefType.ToString()));
                    continue;
                }

                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Used for both missing panels and missing items, so the message says parent in either
        /// case.
        /// </summary>
        private static string GetErrorMessage(string guid, string elementType)
            => $"Couldn't find parent {elementType} GUIDRef = {guid} specified in DesignView.";
    }
}
