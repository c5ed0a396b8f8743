/*
 * Reads a lug plate reference in two shapes. As an OcxItemPtr it is tagged RefType.Plate, and its
 * LugPlateRefParams hold the connection length and the distance above in meters. As a LugPlateRef
 * it holds those lengths in millimetres. Both paths share one QuantityReader for the unit
 * conversion.
 */
using System;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader310.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader310.OcxSchemaReader.OcxItemPtrReaders
{
    public class OcxLugPlateRefReader : OcxReferenceReaderBase<LugPlateRefType>
    {
        private QuantityReader QuantityReader { get; }

        public OcxLugPlateRefReader(IOcxDocumentContainer dexDocumentContainer,
                                    IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            // Created once in the constructor and reused by both read paths for every length
            // conversion.
            QuantityReader = factory.Create<QuantityReader>();
        }

        /// <summary>
        /// Overrides the base reading so that the pointer also carries the lug parameters; each
        /// length is read in meters through QuantityReader, and 0 is passed as the last argument of
        /// ReadFirstItem.
        /// </summary>
        protected override OcxItemPtr ReadData(LugPlateRefType ocxReference)
        {
            var lugPlateRefParams = new LugPlateRefParams
            {
                ConnectionLengthInMeters = ReadFirstItem(
                    ocxReference.ConnectionLength,
                    QuantityReader.ReadLengthInMetersAction,
                    0),
                DistanceAboveInMeters = ReadFirstItem(
                    ocxReference.DistanceAbove,
                    QuantityReader.ReadLengthInMetersAction,
                    0)
            };

            var dexItemPtr = new OcxItemPtr
            {
                RefType = GetRefType(),
                ContourBounds = null,
                LugPlateRefParams = lugPlateRefParams,
                GuidRef = GetGuid(ocxReference)
            };
            ReadAttributes(ocxReference, dexItemPtr);

            return dexItemPtr;
        }

        public LugPlateRef ReadToLugPlateRef(LugPlateRefType ocxLugPlateRef)
        {
            // Unlike ReadData, the local and GUID attributes are copied as they are whenever they
            // exist, without the blank check of GetGuidValue, so a whitespace GUID is kept; a
            // missing attribute becomes an empty string.
            return new()
            {
                LocalRef = ocxLugPlateRef.localRef.Exists() ? ocxLugPlateRef.localRef.Value : string.Empty,
                GuidRef = ocxLugPlateRef.GUIDRef.Exists() ? ocxLugPlateRef.GUIDRef.Value : string.Empty,
                RefType = GetRefType(),
                DistanceAboveInMm = ReadFirstItem(ocxLugPlateRef.DistanceAbove, QuantityReader.ReadLengthInMillimetersAction, 0),
                WeldLegLengthInMm = ReadFirstItem(ocxLugPlateRef.ConnectionLength, QuantityReader.ReadLengthInMillimetersAction, 0),
                ConnectionLengthInMm = ReadFirstItem(ocxLugPlateRef.ConnectionLength, QuantityReader.ReadLengthInMillimetersAction, 0),
            };
        }

        /// <summary>
        /// ReadToLugPlateRef exposed as a delegate, the form that ReadFirstItem and ReadCollection
        /// take in this document.
        /// </summary>
        public Func<LugPlateRefType, LugPlateRef> ReadToLugPlateRefAction => ReadToLugPlateRef;

        protected override RefType GetRefType()
        {
            // Lug plate references share the Plate tag with OcxPlateRefReader.
            return RefType.Plate;
        }

        protected override string GetGuid(LugPlateRefType input)
        {
            return GetGuidValue(input.GUIDRef);
        }
    }
}
