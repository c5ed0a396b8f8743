/*
 * Turns a schema X-grid element into a concept-model XGrid. Its distance to AP is read through
 * QuantityReader in metres and its spacing groups through GridSpacingSystemReader, and then the
 * element's attributes are copied onto it.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;
using XGrid = OcxConceptModel.OcxConceptModel.XGrid;

namespace OcxReader287.OcxSchemaReader
{
    public class XGridReader : OcxSchemaReaderBase
    {
        public XGridReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            GridSpacingSystemReader = ReaderFactory.Create<GridSpacingSystemReader>();
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }

        private GridSpacingSystemReader GridSpacingSystemReader { get; }
        private QuantityReader QuantityReader { get; }

        public XGrid Read(XGrid_T ocxXGrid)
        {
            // Absent flags get different defaults: a missing isReversed means false and a missing
            // isMainSystem means true, so a bare element reads as a non-reversed main system.
            var xGrid = new XGrid
            {
                IsReversed = ocxXGrid.isReversed.Exists() && ocxXGrid.isReversed.Value,
                IsMainSystem = !ocxXGrid.isMainSystem.Exists() || ocxXGrid.isMainSystem.Value,
                DistanceToAPInM = this.ReadFirstItem(ocxXGrid.DistanceToAP, QuantityReader.ReadLengthInMetersAction),
                XSpacingGroup =
                    this.ReadCollection(ocxXGrid.XSpacingGroup, GridSpacingSystemReader.ReadAction)
            };
            ReadAttributes(ocxXGrid, xGrid);
            return xGrid;
        }

        /// <summary>
        /// Exposes Read as a delegate, so it can be passed to helpers such as ReadCollection and
        /// ReadFirstItem.
        /// </summary>
        public Func<XGrid_T, XGrid> ReadAction => Read;
    }
}
