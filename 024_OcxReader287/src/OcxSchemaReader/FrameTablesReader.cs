/*
 * Maps a schema frame-tables element into FrameTables by reading its X, Y and Z reference-plane
 * collections. X planes go through XRefPlanesReader, while Y and Z share one RefPlanesReader; both
 * readers are created once in the constructor.
 */
using System;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel;

namespace OcxReader287.OcxSchemaReader
{
    public class FrameTablesReader : OcxSchemaReaderBase
    {
        private RefPlanesReader RefPlanesReader { get; }
        private XRefPlanesReader XRefPlanesReader { get; }

        /// <summary>
        /// Each axis collection is passed through ReadCollection with the matching reader's
        /// delegate. Unlike the entity readers in this folder, no attributes are copied here.
        /// </summary>
        private FrameTables Read(FrameTables_T frameTables)
        {
            var dexFrameTables = new FrameTables
            {
                XRefPlanes = ReadCollection(frameTables.XRefPlanes, XRefPlanesReader.ReadAction),
                YRefPlanes = ReadCollection(frameTables.YRefPlanes, RefPlanesReader.ReadAction),
                ZRefPlanes = ReadCollection(frameTables.ZRefPlanes, RefPlanesReader.ReadAction),
            };

            return dexFrameTables;
        }

        /// <summary>
        /// A Func-delegate that takes <see cref="FrameTables_T"/> as input and returns <see cref="FrameTables"/> as output.
        /// </summary>
        public Func<FrameTables_T, FrameTables> ReadAction => Read;

        public FrameTablesReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            RefPlanesReader = ReaderFactory.Create<RefPlanesReader>();
            XRefPlanesReader = ReaderFactory.Create<XRefPlanesReader>();
        }
    }
}
