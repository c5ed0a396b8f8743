/*
 * Rudder occurrence pointing at one instance and at a list of child items.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderOccurrence : EntityRefBase
    {
        public RudderOcxItemPtr InstanceRef { get; set; }
        public List<RudderOcxItemPtr> ChildRef { get; set; }
    }
}
