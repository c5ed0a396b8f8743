/*
 * Turns a bracket reference from the schema into an OcxItemPtr tagged RefType.Bracket, with no
 * contour bounds, through the reading in the reference reader base.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxBracketRefReader : OcxReferenceReaderBase<BracketRef_T>
    {
        public OcxBracketRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.Bracket;
        }

        protected override string GetGuid(BracketRef_T input)
        {
            // An absent attribute or a blank GUID value comes back as an empty string.
            return GetGuidValue(input.GUIDRef);
        }
    }
}
