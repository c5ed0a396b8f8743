/*
 * Reads the semi-spade rudders of a rudder document into the concept model. ReadData passes the
 * document's SemiSpadeRudder collection to ReadCollection, with ReadSemiSpadeRudder as the action
 * for each item. Each rudder is built by handing its coordinate system and part lists to seven
 * sub-readers, which the constructor obtains from the reader factory before any read can run.
 */
using System;
using System.Collections.Generic;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Hull;
using OcxConceptModel.OcxConceptModel.Rudder;
using OcxReader310.Interfaces;
using OCX_ext_rudder.ocxRU;

namespace OcxReader310.OcxSchemaReader.RudderReaders
{
    /// <summary>
    /// The result is a list because the document's SemiSpadeRudder element is read as a collection,
    /// so one document can yield several rudders.
    /// </summary>
    internal class SemiSpadeRudderReader : DexEntityReaderBase<RudderDocument_T, List<SemiSpadeRudder>>
    {
        private readonly RudderCoordinateSystemReader _rudderCoordinateSystemReader;
        private readonly RudderPlateReader _rudderPlateReader;
        private readonly CastedPartReader _castedPartReader;
        private readonly RudderStockReader _rudderStockReader;
        private readonly LinerReader _linerReader;
        private readonly PintleReader _pintleReader;
        private readonly NutReader _nutReader;

        /// <summary>
        /// Method-group delegate that ReadData hands to ReadCollection.
        /// </summary>
        public Func<SemiSpadeRudder_T, SemiSpadeRudder> ReadSemiSpadeRudderAction =>
            ReadSemiSpadeRudder;

        protected override List<SemiSpadeRudder> ReadData(RudderDocument_T composedOf)
        {
            return ReadCollection(composedOf.SemiSpadeRudder, ReadSemiSpadeRudderAction);
        }

        protected SemiSpadeRudder ReadSemiSpadeRudder(SemiSpadeRudder_T ocxSemiSpadeRudder)
        {
            // Only the coordinate system is read as a single first item; the plates, casted parts,
            // stocks, pintles, liners and nuts are read as collections, each through the action of
            // its own sub-reader.
            var ocxRudder = new SemiSpadeRudder()
            {
                RudderCoordinateSystem = ReadFirstItem<RudderCoordinateSystem_T, RudderCoordinateSystem>(ocxSemiSpadeRudder.RudderCoordinateSystem, _rudderCoordinateSystemReader.ReadAction),
                RudderPlate = ReadCollection(ocxSemiSpadeRudder.RudderPlate, _rudderPlateReader.ReadRudderPlateAction),
                CastedPart = ReadCollection(ocxSemiSpadeRudder.CastedPart, _castedPartReader.ReadCastedPartAction),
                RudderStock = ReadCollection(ocxSemiSpadeRudder.RudderStock, _rudderStockReader.ReadRudderStockAction),
                Pintle = ReadCollection(ocxSemiSpadeRudder.Pintle, _pintleReader.ReadPintleAction),
                Liner = ReadCollection(ocxSemiSpadeRudder.Liner, _linerReader.ReadLinerAction),
                Nut = ReadCollection(ocxSemiSpadeRudder.Nut, _nutReader.ReadNutAction)
            };
            // The base entity attributes are copied onto the new rudder only after all its parts
            // have been read, through the shared rudder document helper.
            RudderDocumentReaderHelper.ReadEntityBaseAttributes(ocxSemiSpadeRudder, ocxRudder);
            return ocxRudder;
        }

        /// <summary>
        /// Fixed label for the concept model type; the schema-side counterpart below returns the
        /// full type name of SemiSpadeRudder_T through typeof.
        /// </summary>
        protected override string ErrorMessageObjectType()
        {
            return "SemiSpadeRudder";
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(SemiSpadeRudder_T).ToString();
        }


        /// <summary>
        /// Each sub-reader is created once here and reused for every rudder read;
        /// ReadSemiSpadeRudder depends on all seven fields being set.
        /// </summary>
        public SemiSpadeRudderReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _rudderCoordinateSystemReader = ReaderFactory.Create<RudderCoordinateSystemReader>();
            _rudderPlateReader = ReaderFactory.Create<RudderPlateReader>();
            _castedPartReader = ReaderFactory.Create<CastedPartReader>();
            _rudderStockReader = ReaderFactory.Create<RudderStockReader>();
            _linerReader = ReaderFactory.Create<LinerReader>();
            _pintleReader = ReaderFactory.Create<PintleReader>();
            _nutReader = ReaderFactory.Create<NutReader>();
        }
    }
}
