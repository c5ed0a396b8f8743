/*
 * Builds a ShipDesignation entity from one XML node by copying four identifying attributes, ship
 * name, call sign, IMO number and ship type, as plain strings.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlShipDesignationReader : OcxEntityReaderBase<ShipDesignation>
{
    protected override ShipDesignation ReadData(XmlNode ocxShipDesignation)
    {
        // The IMO number is kept as a string, and no digit or format check happens here, so
        // whatever the attribute holds is passed through.
        return new ShipDesignation
        {
            ShipName = ReadStringAttribute(ocxShipDesignation, OcxSchemaTag.ShipName),
            CallSign = ReadStringAttribute(ocxShipDesignation, OcxSchemaTag.CallSign),
            NumberIMO = ReadStringAttribute(ocxShipDesignation, OcxSchemaTag.NumberIMO),
            ShipType = ReadStringAttribute(ocxShipDesignation, OcxSchemaTag.ShipType)
        };
    }

    protected override string ErrorMessageObjectType() => nameof(ShipDesignation);

    public XmlShipDesignationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }
}
