/*
 * Reads every semi-spade rudder in a rudder document into a list of SemiSpadeRudder objects.
 * ReadData passes the document's SemiSpadeRudder elements to ReadCollection with
 * ReadSemiSpadeRudderAction. Each rudder is assembled from seven sub-readers created once in the
 * constructor: the coordinate system as a single item, and the plates, casted parts, stocks,
 * pintles, liners and nuts as lists. Base entity attributes are copied by
 * RudderDocumentReaderHelper rather than ReadAttributes, and there is no InvokeAndHandleExceptions
 * wrapper.
 */
using System;
using System.Collections.Generic;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Rudder;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.EquipmentReaders;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OcxReader287.OcxSchemaReader.RudderReaders;

namespace OcxReader287.OcxSchemaReader.RudderReaders;

internal class SemiSpadeRudderReader : DexEntityReaderBase<OCX_ext_rudder.ocxRU.RudderDocument_T, List<SemiSpadeRudder>>
{
    private readonly RudderCoordinateSystemReader _rudderCoordinateSystemReader;
    private readonly RudderPlateReader _rudderPlateReader;
    private readonly CastedPartReader _castedPartReader;
    private readonly RudderStockReader _rudderStockReader;
    private readonly LinerReader _linerReader;
    private readonly PintleReader _pintleReader;
    private readonly NutReader _nutReader;
        
    /// <summary>
    /// Exposes ReadSemiSpadeRudder as a delegate so ReadCollection can call it for each element.
    /// </summary>
    public Func<OCX_ext_rudder.ocxRU.SemiSpadeRudder_T, SemiSpadeRudder> ReadSemiSpadeRudderAction => ReadSemiSpadeRudder;

    protected override List<SemiSpadeRudder> ReadData(OCX_ext_rudder.ocxRU.RudderDocument_T composedOf)
    {
        return ReadCollection(composedOf.SemiSpadeRudder, ReadSemiSpadeRudderAction);
    }

    protected SemiSpadeRudder ReadSemiSpadeRudder(OCX_ext_rudder.ocxRU.SemiSpadeRudder_T ocxSemiSpadeRudder)
    {
        // Only the coordinate system is read with ReadFirstItem; every other part list is read
        // with ReadCollection through its sub-reader's own delegate.
        var rudderCoordinateSystem = ReadFirstItem(ocxSemiSpadeRudder.RudderCoordinateSystem, _rudderCoordinateSystemReader.ReadAction);
        var rudderPlates = ReadCollection(ocxSemiSpadeRudder.RudderPlate, _rudderPlateReader.ReadRudderPlateAction);
        var castedParts = ReadCollection(ocxSemiSpadeRudder.CastedPart, _castedPartReader.ReadCastedPartAction);
        var rudderStocks = ReadCollection(ocxSemiSpadeRudder.RudderStock, _rudderStockReader.ReadRudderStockAction);
        var pintles = ReadCollection(ocxSemiSpadeRudder.Pintle, _pintleReader.ReadPintleAction);
        var liners = ReadCollection(ocxSemiSpadeRudder.Liner, _linerReader.ReadLinerAction);
        var nuts = ReadCollection(ocxSemiSpadeRudder.Nut, _nutReader.ReadNutAction);
        var semiSpadeRudder = new SemiSpadeRudder()
        {
            RudderCoordinateSystem = rudderCoordinateSystem,
            RudderPlate = rudderPlates,
            CastedPart = castedParts,
            RudderStock = rudderStocks,
            Pintle = pintles,
            Liner = liners,
            Nut = nuts
        };
        // The helper receives both the schema rudder and the new model object and copies the base
        // entity attributes across.
        RudderDocumentReaderHelper.ReadEntityBaseAttributes(ocxSemiSpadeRudder, semiSpadeRudder);
        return semiSpadeRudder;
    }

    protected override string ErrorMessageObjectType()
    {
        return nameof(SemiSpadeRudder);
    }

    /// <summary>
    /// Names the per-rudder schema type, not the RudderDocument_T that ReadData receives.
    /// </summary>
    protected override string ErrorMessageOcxSchemaObjectType()
    {
        return typeof(OCX_ext_rudder.ocxRU.SemiSpadeRudder_T).ToString();
    }

    public SemiSpadeRudderReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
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
