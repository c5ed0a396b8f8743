/*
 * Builds a GridSpacingSystem from its schema counterpart. The first grid number and the count are
 * cast to int, the grid position and spacing are converted to meters through QuantityReader, and
 * shared attributes are copied afterwards.
 */
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class GridSpacingSystemReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        public GridSpacingSystem Read(GridSpacingSystem_T ocxSpacingSystem)
        {
            // FirstGridNumber and Count read .Value directly with no Exists check, so both
            // attributes are required here. The explicit generic arguments fix the element type to
            // Quantity_T and the result to double for the two length fields.
            var dexSpacingSystem = new GridSpacingSystem
            {
                FirstGridNumber = (int) ocxSpacingSystem.firstGridNumber.Value,
                Count = (int) ocxSpacingSystem.count.Value,
                GridPositionInM = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(ocxSpacingSystem.GridPosition, QuantityReader.ReadLengthInMetersAction),
                SpacingInM = ReadFirstItem<OCX_Schema.ocx.Quantity_T, double>(ocxSpacingSystem.Spacing, QuantityReader.ReadLengthInMetersAction)
            };

            ReadAttributes(ocxSpacingSystem, dexSpacingSystem);

            return dexSpacingSystem;
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="OCX_Schema.ocx.GridSpacingSystem_T"/> as input and returns <see cref="GridSpacingSystem"/> as output.
        /// </summary>
        public Func<OCX_Schema.ocx.GridSpacingSystem_T, GridSpacingSystem> ReadAction => Read;

        public GridSpacingSystemReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
