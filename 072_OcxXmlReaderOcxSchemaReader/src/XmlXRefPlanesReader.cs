/*
 * Builds XRefPlanes by reading the node as plain RefPlanes and copying those properties into a new
 * XRefPlanes. It then adds the distance and reversal values read for X.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlXRefPlanesReader : OcxEntityReaderBase<XRefPlanes>
{
    private readonly XmlQuantityReader _quantityReader;
    private readonly XmlRefPlanesReader _refPlanesReader;

    protected override XRefPlanes ReadData(XmlNode ocxRefPlanes)
    {
        // ToDerived copies the RefPlanes property values by name. The two assignments after it run
        // later, so their values replace any copied value of the same name.
        var xRefPlanes = _refPlanesReader.Read(ocxRefPlanes).ToDerived<RefPlanes, XRefPlanes>();
        xRefPlanes.DistanceToApInM = ReadXmlItem(ocxRefPlanes, OcxSchemaTag.DistanceToAp,_quantityReader.ReadLengthInMetersAction);
        xRefPlanes.IsReversed = ReadBoolAttribute(ocxRefPlanes, OcxSchemaTag.IsReversed);
        return xRefPlanes;
    }

    public XmlXRefPlanesReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
        _refPlanesReader = ReaderFactory.Create<XmlRefPlanesReader>();
    }
}
