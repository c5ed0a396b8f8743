/*
 * Turns a hole contour reference into an OcxItemPtr tagged RefType.HoleContour, with no contour
 * bounds, using the shared reference reading.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxHoleContourRefReader : OcxReferenceReaderBase<HoleContourRef_T>
    {
        public OcxHoleContourRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.HoleContour;
        }

        protected override string GetGuid(HoleContourRef_T input)
        {
            // An absent GUID attribute or a blank value comes back as an empty string.
            return GetGuidValue(input.GUIDRef);
        }
    }
}
