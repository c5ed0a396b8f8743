/*
 * Turns a plate reference into an OcxItemPtr tagged RefType.Plate, without contour bounds, via the
 * reference reader base.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxPlateRefReader : OcxReferenceReaderBase<PlateRef_T>
    {
        public OcxPlateRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            // OcxLugPlateRefReader uses the same tag.
            return RefType.Plate;
        }

        protected override string GetGuid(PlateRef_T input)
        {
            return GetGuidValue(input.GUIDRef);
        }
    }
}
