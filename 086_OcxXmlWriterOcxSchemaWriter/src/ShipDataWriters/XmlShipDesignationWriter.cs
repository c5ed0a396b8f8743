/*
 * Writes a ship's designation as a named child node with shipName, callSign, numberIMO and
 * shipType attributes. Each value is copied from the concept and passed to WriteAttribute without
 * any check or formatting here.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for ShipDesignation concept class
/// </summary>
public class XmlShipDesignationWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<ShipDesignation>(writerFactory, logger, parentNode)
{
    protected override void WriteData(ShipDesignation shipDesignation, string nodeName)
    {
        var shipDesignationNode = GetChildNode(nodeName);
        WriteAttribute(shipDesignationNode, "shipName", shipDesignation.ShipName);
        WriteAttribute(shipDesignationNode, "callSign", shipDesignation.CallSign);
        WriteAttribute(shipDesignationNode, "numberIMO", shipDesignation.NumberIMO);
        WriteAttribute(shipDesignationNode, "shipType", shipDesignation.ShipType);
    }
}
