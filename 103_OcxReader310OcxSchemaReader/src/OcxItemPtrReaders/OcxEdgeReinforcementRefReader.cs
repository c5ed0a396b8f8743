/*
 * Turns an edge reinforcement reference into an OcxItemPtr tagged RefType.EdgeReinforcement, with
 * null contour bounds, through the plain reference base rather than the bounded one.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxEdgeReinforcementRefReader : OcxReferenceReaderBase<EdgeReinforcementRef_T>
    {
        public OcxEdgeReinforcementRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.EdgeReinforcement;
        }

        protected override string GetGuid(EdgeReinforcementRef_T input)
        {
            // The checks run in this order so Exists and Value are never touched on a null
            // attribute; a blank value such as spaces maps to an empty string.
            if (input.GUIDRef == null || !input.GUIDRef.Exists() || string.IsNullOrWhiteSpace(input.GUIDRef.Value))
            {
                return string.Empty;
            }

            return input.GUIDRef.Value;
        }
    }
}
