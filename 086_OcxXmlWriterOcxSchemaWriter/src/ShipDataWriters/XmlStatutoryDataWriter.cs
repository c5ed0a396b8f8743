/*
 * Writes statutory data as a named child node with portRegistration and flagState attributes, each
 * passed on as the concept holds it.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for StatutoryData concept class
/// </summary>
public class XmlStatutoryDataWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<StatutoryData>(writerFactory, logger, parentNode)
{
    protected override void WriteData(StatutoryData statutoryData, string nodeName)
    {
        var statutoryDataNode = GetChildNode(nodeName);
        WriteAttribute(statutoryDataNode, "portRegistration", statutoryData.PortRegistration);
        WriteAttribute(statutoryDataNode, "flagState", statutoryData.FlagState);
    }
}
