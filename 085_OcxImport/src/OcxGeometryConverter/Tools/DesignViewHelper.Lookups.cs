using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxImport.OcxGeometryConverter.Tools
{
    // The look-ups MoveItemsFromVesselToPanels and MoveItemsToPanel call: the vessel panel, or the
    // item of a collection, that an occurrence's pointer points to.
    public partial class DesignViewHelper
    {
        private bool TryToFindPanel(out Panel panel, OcxItemPtr instanceRef)
        {
            panel = Vessel.Panels?.FirstOrDefault(x => instanceRef.IsPointerTo(x));
            return panel != null;
        }

        private static bool TryToFindItemInCollection<T>(out T item, OcxItemPtr itemPtr, List<T> collection) where T : EntityBase
        {
            item = collection?.FirstOrDefault(x => itemPtr.IsPointerTo(x));
            return item != null;
        }
    }
}
