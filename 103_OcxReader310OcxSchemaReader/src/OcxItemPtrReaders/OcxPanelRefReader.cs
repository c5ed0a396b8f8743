/*
 * Turns a panel reference into an OcxItemPtr tagged RefType.Panel, whose contour bounds are read
 * by the bounded base.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxPanelRefReader : OcxBoundedRefReaderBase<PanelRef_T>
    {
        public OcxPanelRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.Panel;
        }

        protected override string GetGuid(PanelRef_T input)
        {
            // Null is checked before Exists, so a missing attribute object is handled; an absent
            // GUID or a blank one such as "  " gives an empty string.
            if (input.GUIDRef == null || !input.GUIDRef.Exists() || string.IsNullOrWhiteSpace(input.GUIDRef.Value))
            {
                return string.Empty;
            }

            return input.GUIDRef.Value;
        }
    }
}
