/*
 * Rudder design view: a root reference plus occurrences and occurrence groups, which can nest
 * further groups.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderDesignView : DescriptionBase
    {
        public EntityRefBase RootRef { get; set; }
        public List<RudderOccurrence> Occurrences { get; set; }
        public List<RudderOccurrenceGroup> OccurrenceGroups { get; set; }
    }
}
