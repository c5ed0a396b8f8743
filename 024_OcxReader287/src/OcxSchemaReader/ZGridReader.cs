/*
 * Turns a schema Z-grid element into the same generic Grid type used for Y, filling its spacing
 * groups through GridSpacingSystemReader and then copying attributes.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class ZGridReader : OcxSchemaReaderBase
    {
        public ZGridReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            GridSpacingSystemReader = ReaderFactory.Create<GridSpacingSystemReader>();
        }

        private GridSpacingSystemReader GridSpacingSystemReader { get; }

        public Grid Read(ZGrid_T ocxZGrid)
        {
            var zGrid = new Grid
            {
                SpacingGroup =
                    this.ReadCollection(ocxZGrid.ZSpacingGroup, GridSpacingSystemReader.ReadAction)
            };
            ReadAttributes(ocxZGrid, zGrid);
            return zGrid;
        }

        /// <summary>
        /// Exposes Read as a delegate so callers can hand it to collection helpers; the result
        /// carries only spacing groups and attributes.
        /// </summary>
        public Func<ZGrid_T, Grid> ReadAction => Read;
    }
}
