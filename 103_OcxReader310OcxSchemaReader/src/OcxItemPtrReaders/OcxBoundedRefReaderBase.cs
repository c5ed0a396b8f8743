using System;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    /// <summary>
    /// Base for references that may carry contour bounds, such as panels, seams, stiffeners,
    /// surfaces and edge curves.
    /// </summary>
    public abstract class OcxBoundedRefReaderBase<T> : DexEntityReaderBase<T, OcxItemPtr> where T : BoundedRef_T
    {
        private ContourBoundsReader ContourBoundsReader { get; }

        protected override OcxItemPtr ReadData(T ocxReference)
        {
            // Only the first ContourBounds element is read; any others are ignored.
            var dexItemPtr = new OcxItemPtr()
            {
                RefType = GetRefType(),
                ContourBounds = ReadFirstItem<ContourBounds_T, ContourBounds>(ocxReference.ContourBounds, ContourBoundsReader.ReadAction),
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

            // Read may throw before the try block, so errors from reading are not wrapped below.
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

        protected OcxBoundedRefReaderBase(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            ContourBoundsReader = ReaderFactory.Create<ContourBoundsReader>();
        }
    }
}
