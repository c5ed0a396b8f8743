/*
 * Converts a schema section reference into a SectionRef with its U and V offsets in millimeters
 * and its GUID and local references. Read simply delegates to ReadSectionRef.
 */
using System;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class SectionRefReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        private SectionRef Read(SectionRefType ocxSectionRef)
        {
            return ReadSectionRef(ocxSectionRef);
        }

        public Func<SectionRefType, SectionRef> ReadAction => Read;

        private SectionRef ReadSectionRef(SectionRefType ocxSectionRef)
        {
            // Offsets are in millimeters, unlike the meter values read elsewhere, and only the
            // first item of each offset is used.
            return new SectionRef()
            {
                OffsetUInMm = ReadFirstItem(ocxSectionRef.OffsetU, QuantityReader.ReadLengthInMillimetersAction),
                OffsetVInMm = ReadFirstItem(ocxSectionRef.OffsetV, QuantityReader.ReadLengthInMillimetersAction),
                GuidRef = ocxSectionRef.GUIDRef.Exists() ? ocxSectionRef.GUIDRef.Value : string.Empty,
                LocalRef = ocxSectionRef.localRef.Exists() ? ocxSectionRef.localRef.Value : string.Empty
            };
        }

        public SectionRefReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
