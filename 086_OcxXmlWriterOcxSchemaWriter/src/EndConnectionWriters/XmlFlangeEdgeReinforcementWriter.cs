/*
 * Writes a flange edge reinforcement as a named child node with FlangeWidth and Radius quantities
 * given in metres; the bracket writer calls it when a bracket has one.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters;

/// <summary>
/// Xml Writer class for FlangeEdgeReinforcement concept class
/// </summary>
public class XmlFlangeEdgeReinforcementWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<FlangeEdgeReinforcement>(writerFactory, logger, parentNode)
{
    protected override void WriteData(FlangeEdgeReinforcement flangeEdgeReinforcement, string nodeName)
    {
        var node = GetChildNode(nodeName);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(node);
        // Both values are passed on unchecked and in metres, unlike the millimetre lengths of the
        // cope writer.
        quantityWriter.WriteLengthInM("FlangeWidth", flangeEdgeReinforcement.FlangeWidthInMeters);
        quantityWriter.WriteLengthInM("Radius", flangeEdgeReinforcement.RadiusInMeters);
    }
}
