/*
 * Reads a lug plate reference. A private method fills the reference fields and two millimetre
 * lengths, and the public Read runs that method through InvokeAndHandleExceptions with null as the
 * third argument. SlotReader uses ReadAction to read each of a slot's lug plate references.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class LugPlateRefReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        public LugPlateRef Read(LugPlateRef_T ocxLugPlateRef)
        {
            // The cast gives the null literal the LugPlateRef type, so the generic call's result
            // type can be inferred.
            return InvokeAndHandleExceptions(ReadLugPlateRefAction, ocxLugPlateRef, (LugPlateRef)null);
        }

        public Func<LugPlateRef_T, LugPlateRef> ReadAction => Read;

        private LugPlateRef ReadLugPlateRef(LugPlateRef_T ocxLugPlateRef)
        {
            var ref_ = new LugPlateRef()
            {
                LocalRef = ocxLugPlateRef.localRef.Exists() ? ocxLugPlateRef.localRef.Value : string.Empty,
                GuidRef = ocxLugPlateRef.GUIDRef.Exists() ? ocxLugPlateRef.GUIDRef.Value : string.Empty,
                RefType = ocxLugPlateRef.refType.Exists()
                    ? Enum.TryParse(ocxLugPlateRef.refType.EnumerationValue.ToString(), out RefType refType)
                        ? refType
                        : RefType.undefined
                    : RefType.undefined,
                DistanceAboveInMm = ReadFirstItem(ocxLugPlateRef.DistanceAbove, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                WeldLegLengthInMm =    ReadFirstItem(ocxLugPlateRef.ConnectionLength, QuantityReader.ReadLengthInMillimetersAction, 0.0)
            };

            return ref_;
        }

        private Func<LugPlateRef_T, LugPlateRef> ReadLugPlateRefAction => ReadLugPlateRef;

        public LugPlateRefReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
