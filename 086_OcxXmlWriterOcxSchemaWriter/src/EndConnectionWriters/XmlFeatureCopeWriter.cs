/*
 * Writes a feature cope as a named child node holding radius, length and height quantities in
 * millimetres; the bracket and end-cut writers call it for their FeatureCope child.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters;

/// <summary>
/// Xml Writer class for FeatureCope concept class
/// </summary>
public class XmlFeatureCopeWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<FeatureCope>(writerFactory, logger, parentNode)
{
    protected override void WriteData(FeatureCope featureCope, string nodeName)
    {
        var node = GetChildNode(nodeName);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(node);
        // No value is checked here before it reaches the quantity writer.
        quantityWriter.WriteLengthInMm("CopeRadius", featureCope.CopeRadiusInMm);
        quantityWriter.WriteLengthInMm("CopeLength", featureCope.CopeLengthInMm);
        quantityWriter.WriteLengthInMm("CopeHeight", featureCope.CopeHeightInMm);
    }
}
