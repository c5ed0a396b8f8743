using System;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    /// <summary>
    /// Base for references without contour bounds; ContourBounds is always null.
    /// </summary>
    public abstract class OcxReferenceReaderBase<T> : DexEntityReaderBase<T, OcxItemPtr>
        where T : ReferenceBase_T
    {
        protected override OcxItemPtr ReadData(T ocxReference)
        {
            var dexItemPtr = new OcxItemPtr()
            {
                RefType = GetRefType(),
                ContourBounds = null,
                GuidRef = GetGuid(ocxReference)
            };

            // Attributes are read after the pointer is built, so values set by ReadAttributes
            // overwrite the ones assigned above.
            ReadAttributes(ocxReference, dexItemPtr);

            return dexItemPtr;
        }

        /// <summary>
        /// Reads RefType of OcxItemPtr. Declared abstract since it should be static but need base class
        /// </summary>
        protected abstract RefType GetRefType();

        /// <summary>
        /// Gets Guid ref since PanelRef_T.GUIDRef is ValueInfo class and StructureRef_T.MemberAttribute_GUIDRef
        /// </summary>
        protected abstract string GetGuid(T input);

        /// <summary>
        /// Every reference read here becomes a limiting object of type OcxItemPtr, whatever its
        /// RefType.
        /// </summary>
        public LimitingObject ReadToLimitingObject(T limitAsOcxItemPtr)
        {
            var refType = GetRefType();

            var dexItemPtr = Read(limitAsOcxItemPtr); //creates a ocxItemPtr.

            try
            {
                return new LimitingObject
                {
                    OcxItemPtr = dexItemPtr,
                    ItemType = EnumLimitingObjectType.OcxItemPtr
                };
            }
            catch (System.Collections.Generic.KeyNotFoundException e)
            {
                throw new NotImplementedException($"Reading DEXItemPtr of type {refType} not implemented or Invalid type of OcxItemPtr",
                    e);
            }
        }

        public Func<T, LimitingObject> ReadToLimitingObjectAction => ReadToLimitingObject;

        /// <summary>
        /// Shared GUID lookup for references whose GUIDRef uses the StructureRef_T attribute type.
        /// Absent or whitespace values give an empty string.
        /// </summary>
        protected static string GetGuidValue(StructureRef_T.MemberAttribute_GUIDRef guid)
        {
            if (!guid.Exists() || string.IsNullOrWhiteSpace(guid.Value))
            {
                return string.Empty;
            }

            return guid.Value;
        }
        protected OcxReferenceReaderBase(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
