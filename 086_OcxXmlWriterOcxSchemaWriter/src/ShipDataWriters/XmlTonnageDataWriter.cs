/*
 * Writes tonnage data as a named child node with Tonnage and DeadWeight mass quantities in
 * kilograms.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for TonnageData concept class
/// </summary>
public class XmlTonnageDataWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<TonnageData>(writerFactory, logger, parentNode)
{
    protected override void WriteData(TonnageData tonnageData, string nodeName)
    {
        var tonnageDataNode = GetChildNode(nodeName);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(tonnageDataNode);
        // The model holds tonnes while the quantity writer takes kilograms, so each value is
        // multiplied by 1000: 50 t becomes 50000 kg.
        quantityWriter.WriteMassInKg("Tonnage", tonnageData.TonnageInT * 1000);
        quantityWriter.WriteMassInKg("DeadWeight", tonnageData.DeadWeightInT * 1000);
    }
}
