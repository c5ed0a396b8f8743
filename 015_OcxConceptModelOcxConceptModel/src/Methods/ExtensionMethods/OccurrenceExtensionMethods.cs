/*
 * Filters an occurrence's ChildRef pointers by RefType into a new list.
 */
using OcxConceptModel.OcxConceptModel.DesignView;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    public static class OccurrenceExtensionMethods
    {
        public static List<OcxItemPtr> ChildrenOfType(this Occurrence occurrence, RefType type)
        {
            // The order of ChildRef is kept, and no match gives an empty list.
            return occurrence.ChildRef.Where(x => x.RefType == type).ToList();
        }
    }
}
