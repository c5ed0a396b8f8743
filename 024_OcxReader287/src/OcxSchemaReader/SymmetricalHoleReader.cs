/*
 * Reads an OCX symmetrical hole into a SymmetricalHole, converting Height and Width to meters
 * through a QuantityReader created once in the constructor.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class SymmetricalHoleReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        private SymmetricalHole ReadInMeters(SymmetricalHole_T hole)
        {
            return new SymmetricalHole
            {
                Height = ReadFirstItem(hole.Height, QuantityReader.ReadLengthInMetersAction),
                Width = ReadFirstItem(hole.Width, QuantityReader.ReadLengthInMetersAction),
            };
        }

        /// <summary>
        /// Delegate form of ReadInMeters, in the Func shape the base class's item readers take.
        /// </summary>
        public Func<SymmetricalHole_T , SymmetricalHole> ReadInMetersAction => ReadInMeters;

        public SymmetricalHoleReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
