/*
 * Reads slot parameters into a Slot. The asymmetric flag and the slot type get defaults when
 * absent, and five millimetre dimensions go through QuantityReader. Every lug plate reference is
 * read by LugPlateRefReader through ReadCollection. PenetrationReader calls this reader through
 * ReadAction.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class SlotReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        private LugPlateRefReader LugPlateRefReader { get; }
        
        public Slot Read(SlotParameters_T ocxSlot)
        {
            var slot = new Slot
            {
                Asymmetric = !ocxSlot.asymmetric.Exists() || ocxSlot.asymmetric.Value,  //By Default is True
                SlotType =
                    ocxSlot.slotType.Exists()
                        ? Enum.TryParse(ocxSlot.slotType.EnumerationValue.ToString(), out SlotType slotType)
                            ? slotType
                            : DefaultSlotType
                        : DefaultSlotType,
                HeightInMm = ReadFirstItem(ocxSlot.Height, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                WidthInMm = ReadFirstItem(ocxSlot.Width, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                UpperRadiusInMm = ReadFirstItem(ocxSlot.UpperRadius, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                LowerRadiusInMm = ReadFirstItem(ocxSlot.LowerRadius, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                ConnectionLengthInMm = ReadFirstItem(ocxSlot.ConnectionLength, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                LugPlateRef = ReadCollection(ocxSlot.LugPlateRef, LugPlateRefReader.ReadAction)
            };
            
            return slot;
        }

        // Slots are semi-elliptical type, with rounded edges.
        private SlotType DefaultSlotType { get; } = SlotType.semiElliptical;

        public Func<SlotParameters_T, Slot> ReadAction => Read;
        public SlotReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();

            LugPlateRefReader = ReaderFactory.Create<LugPlateRefReader>();
        }
    }
}
