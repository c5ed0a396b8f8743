/*
 * Turns a surface reference into an OcxItemPtr tagged RefType.Surface, with contour bounds filled
 * in by the bounded base.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxSurfaceRefReader : OcxBoundedRefReaderBase<SurfaceRef_T>
    {
        public OcxSurfaceRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }

        protected override RefType GetRefType()
        {
            return RefType.Surface;
        }

        protected override string GetGuid(SurfaceRef_T input)
        {
            // The null check short-circuits ahead of Exists and Value; a missing attribute, an
            // absent value or a blank value such as "  " each yields an empty string.
            if (input.GUIDRef == null || !input.GUIDRef.Exists() || string.IsNullOrWhiteSpace(input.GUIDRef.Value))
            {
                return string.Empty;
            }

            return input.GUIDRef.Value;
        }
    }
}
