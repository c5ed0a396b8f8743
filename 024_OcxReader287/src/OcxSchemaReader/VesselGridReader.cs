/*
 * Reads an OCX vessel grid by handing its X, Y and Z grid collections to separate axis readers,
 * each created once in the constructor, and gathers the three results into one VesselGrid.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class VesselGridReader : OcxSchemaReaderBase
    {
        private XGridReader XGridReader { get; }
        private YGridReader YGridReader { get; }
        private ZGridReader ZGridReader { get; }

        /// <summary>
        /// Unlike several readers here, Read is public and does not call InvokeAndHandleExceptions,
        /// so errors from the axis readers are not wrapped at this level.
        /// </summary>
        public VesselGrid Read(VesselGrid_T ocxVesselGrid)
        {
            return new VesselGrid
            {
                XGrid = ReadCollection(ocxVesselGrid.XGrid, XGridReader.ReadAction),
                YGrid = ReadCollection(ocxVesselGrid.YGrid, YGridReader.ReadAction),
                ZGrid = ReadCollection(ocxVesselGrid.ZGrid, ZGridReader.ReadAction)
            };
        }

        public Func<VesselGrid_T, VesselGrid> ReadAction => Read;

        public VesselGridReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            XGridReader = ReaderFactory.Create<XGridReader>();
            YGridReader = ReaderFactory.Create<YGridReader>();
            ZGridReader = ReaderFactory.Create<ZGridReader>();
        }
    }
}
