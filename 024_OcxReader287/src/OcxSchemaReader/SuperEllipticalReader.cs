/*
 * Reads an OCX super-elliptical shape into a SuperElliptical, with its lengths converted to meters
 * by a QuantityReader created once in the constructor.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class SuperEllipticalReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        /// <summary>
        /// Height maps to A and Width to B, and the exponent is copied as is without any unit
        /// conversion.
        /// </summary>
        private SuperElliptical ReadInMeters(SuperElliptical_T superElliptical)
        {
            return new SuperElliptical
            {
                A = ReadFirstItem(superElliptical.Height, QuantityReader.ReadLengthInMetersAction),
                B = ReadFirstItem(superElliptical.Width, QuantityReader.ReadLengthInMetersAction),
                Exponent = superElliptical.exponent.Value,
            };
        }

        public Func<SuperElliptical_T, SuperElliptical> ReadInMetersAction => ReadInMeters;

        public SuperEllipticalReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
