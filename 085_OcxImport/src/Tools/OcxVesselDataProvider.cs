/*
 * Gathers the parts of an OCX vessel into flat lists and arrays. Plates, stiffeners, brackets and
 * pillars come both from each panel and from the vessel's own lists, while edge reinforcements,
 * end connections, penetrations and lug plate refs are reached through panels and stiffeners.
 * GetAllParts chains these collectors, and panel lookups drop every panel whose Id or GuidRef is
 * shared.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.Tools
{
    public static class OcxVesselDataProvider
    {
        /// <summary>
        /// When vessel.Panels is null the null-conditional ends the whole chain, so the result is
        /// an empty list and vessel-level stiffeners are not added either. Otherwise panel
        /// stiffeners come first, then vessel-level ones.
        /// </summary>
        public static List<Stiffener> GetStiffeners(this Vessel vessel)
        {
            return vessel.Panels
                ?.Select(x => x.StiffenedBy)
                .Where(x => x != null)
                .Select(x => x.Stiffeners)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Concat(vessel.Stiffeners ?? new List<Stiffener>())
                .Where(x => x != null)
                .ToList() ?? new List<Stiffener>();
        }

        public static List<EdgeReinforcement> GetEdgeReinforcements(Vessel vessel)
        {
            return vessel.Panels
                ?.Select(x => x.StiffenedBy)
                .Where(x => x != null)
                .Select(x => x.EdgeReinforcements)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Where(x => x != null)
                .ToList() ?? new List<EdgeReinforcement>();
        }

        /// <summary>
        /// Per-panel brackets come first, then vessel-level ones, with an empty list when Panels is
        /// null.
        /// </summary>
        public static List<Bracket> GetBrackets(this Vessel vessel)
        {
            return vessel.Panels
                ?.SelectMany(x => x.Brackets ?? new List<Bracket>())
                .Concat(vessel?.Brackets ?? new List<Bracket>())
                .Where(x => x != null)
                .ToList() ?? new List<Bracket>();
        }

        /// <summary>
        /// Unlike GetBrackets, null plates are not filtered out here.
        /// </summary>
        public static List<Plate> GetPlates(this Vessel vessel)
        {
            return vessel.Panels
                ?.SelectMany(x => x.Plates ?? new List<Plate>())
                .Concat(vessel.Plates ?? new List<Plate>())
                .ToList() ?? new List<Plate>();
        }

        public static List<Pillar> GetPillars(Vessel vessel)
        {
            return vessel.Panels
                ?.SelectMany(x => x.Pillars ?? new List<Pillar>())
                .Concat(vessel.Pillars ?? new List<Pillar>())
                .ToList() ?? new List<Pillar>();
        }

        public static ConnectionConfiguration[] GetEndConnections(this Vessel vessel)
        {
            return GetStiffeners(vessel)
                .Select(x => x.ConnectionConfiguration ?? new List<ConnectionConfiguration>())
                .SelectMany(x => x)
                .ToArray();
        }

        public static Penetration[] GetPenetrations(this Vessel vessel)
        {
            return GetStiffeners(vessel)
                .Select(x => x.Penetrations ?? new List<Penetration>())
                .SelectMany(x => x)
                .Where(x => x != null)
                .ToArray();
        }

        /// <summary>
        /// Penetrations without SlotParameters or LugPlateRef are skipped; each remaining
        /// LugPlateRef collection is flattened and its items cast to OcxItemPtr, so an item of
        /// another type throws.
        /// </summary>
        public static OcxItemPtr[] GetLugPlateRefs(this Vessel vessel)
        {
            return GetPenetrations(vessel)
                .Select(x => x.SlotParameters?.LugPlateRef)
                .Where(x => x != null)
                .SelectMany(x => x)
                .Cast<OcxItemPtr>()
                .ToArray();
        }

        public static Compartment[] GetCompartments(Vessel vessel)
        {
            return vessel.Arrangement?.Compartment?.ToArray() ?? new Compartment[] { };
        }

        /// <summary>
        /// Result order: plates, stiffeners, edge reinforcements, pillars, brackets.
        /// </summary>
        public static TopologyItem[] GetAllParts(Vessel vessel)
        {
            return GetPlates(vessel)
                .Cast<TopologyItem>()
                .Concat(GetStiffeners(vessel))
                .Concat(GetEdgeReinforcements(vessel))
                .Concat(GetPillars(vessel))
                .Concat(GetBrackets(vessel))
                .ToArray();
        }

        public static IEnumerable<Panel> GetPanels(Vessel ocxVessel)
        {
            return ocxVessel?.Panels != null ? GetUnique(ocxVessel.Panels) : new List<Panel>();
        }

        public static IEnumerable<Panel> GetPanelsWithValidPlates(Vessel ocxVessel)
        {
            return GetPanels(ocxVessel).Where(x => x?.Plates != null);
        }

        /// <summary>
        /// Items are materialised first so the inner Count can enumerate them again. An item is
        /// kept only when no other item shares its GuidRef or Id, so duplicates are all removed
        /// rather than reduced to one: for panels A (Id 1), B (Id 1) and C (Id 2), only C is
        /// returned.
        /// </summary>
        private static IEnumerable<T> GetUnique<T>(IEnumerable<T> items) where T : TopologyItem
        {
            items = items.ToList();

            return items
                .Where(item => items.Count(i => i.GuidRef == item.GuidRef || i.Id == item.Id) == 1)
                .ToList();
        }
    }
}
