/*
 * Turns a schema Y-grid element into a generic Grid whose spacing groups come from
 * GridSpacingSystemReader, then copies the element's attributes onto it.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class YGridReader : OcxSchemaReaderBase
    {
        public YGridReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            GridSpacingSystemReader = ReaderFactory.Create<GridSpacingSystemReader>();
        }

        private GridSpacingSystemReader GridSpacingSystemReader { get; }

        public Grid Read(YGrid_T ocxYGrid)
        {
            var yGrid = new Grid
            {
                SpacingGroup =
                    this.ReadCollection(ocxYGrid.YSpacingGroup, GridSpacingSystemReader.ReadAction)
            };
            ReadAttributes(ocxYGrid, yGrid);
            return yGrid;
        }

        /// <summary>
        /// Exposes Read as a delegate for ReadCollection or ReadFirstItem; unlike XGridReader, no
        /// reversed or main-system flags are read here.
        /// </summary>
        public Func<YGrid_T, Grid> ReadAction => Read;
    }
}
