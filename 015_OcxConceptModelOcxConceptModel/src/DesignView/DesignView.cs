/*
 * A named view that refers to a root and a vessel and holds occurrences, either directly or inside
 * occurrence groups.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.DesignView
{
    public class DesignView  : DescriptionBase
    {
        public EntityRefBase RootRef{ get; set; }
        public EntityRefBase VesselRef { get; set; }
        public List<Occurrence> Occurrences { get; set; }

        public List<OccurrenceGroup> OccurrenceGroups { get; set; }
    }
}
