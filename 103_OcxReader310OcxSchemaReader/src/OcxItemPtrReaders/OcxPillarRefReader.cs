/*
 * Turns a pillar reference into an OcxItemPtr tagged RefType.Pillar, without contour bounds,
 * through the shared reference reading.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxPillarRefReader : OcxReferenceReaderBase<PillarRef_T>
    {
        public OcxPillarRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.Pillar;
        }

        protected override string GetGuid(PillarRef_T input)
        {
            // An absent GUID attribute or a blank value comes back as an empty string.
            return GetGuidValue(input.GUIDRef);
        }
    }
}
