/*
 * A named group of occurrences that can also contain further groups, so groups nest as a tree of
 * any depth.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.DesignView
{
    public class OccurrenceGroup  : DescriptionBase
    {
        public List<Occurrence> Occurrences { get; set; }

        public List<OccurrenceGroup> OccurrenceGroups { get; set; }

        //not in use:
        public string Type { get; set; }
    }
}
