/*
 * A named description that wraps a single item pointer.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel.DesignView
{
    public class ItemReference : DescriptionBase
    {
        public OcxItemPtr OcxItemPtr { get; set; }
    }
}
