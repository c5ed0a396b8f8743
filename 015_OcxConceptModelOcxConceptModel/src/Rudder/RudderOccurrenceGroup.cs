/*
 * Grouping of rudder occurrences in which a group can hold further groups, forming a tree.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderOccurrenceGroup : DescriptionBase
    {
        public List<RudderOccurrence> Occurrences { get; set; }
        public List<RudderOccurrenceGroup> OccurrenceGroups { get; set; }
    }
}
