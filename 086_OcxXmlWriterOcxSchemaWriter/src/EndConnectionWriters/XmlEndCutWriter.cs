/*
 * Writes an end cut into a named child node: the symmetricFlange and sniped flags, the attributes
 * added by WriteXmlAttributes, then the cut-back and nose quantities, and finally an optional
 * FeatureCope child.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters;

/// <summary>
/// Xml Writer class for EndCut concept class
/// </summary>
public class XmlEndCutWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<EndCut>(writerFactory, logger, parentNode)
{
    protected override void WriteData(EndCut endCut, string nodeName)
    {
        var node = GetChildNode(nodeName);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(node);
        // The flags appear only when true, so false values leave no attribute.
        if (endCut.SymmetricFlange)
            WriteAttribute(node, "symmetricFlange", endCut.SymmetricFlange.ToString().ToLower());
        if (endCut.Sniped)
            WriteAttribute(node, "sniped", endCut.Sniped.ToString().ToLower());
        WriteXmlAttributes(node, endCut);
        // Each quantity is written only when it is greater than zero, so a CutbackDistanceInMm of
        // 0 or below produces no CutbackDistance element. The angles, held in degrees, go through
        // WriteNonDimensional rather than a unit writer.
        if (endCut.CutbackDistanceInMm > 0)
            quantityWriter.WriteLengthInMm("CutbackDistance", endCut.CutbackDistanceInMm);
        if (endCut.WebCutBackAngleInDeg > 0)
            quantityWriter.WriteNonDimensional("WebCutBackAngle", endCut.WebCutBackAngleInDeg);
        if (endCut.WebNoseHeightInMm > 0)
            quantityWriter.WriteLengthInMm("WebNoseHeight", endCut.WebNoseHeightInMm);
        if (endCut.FlangeCutBackAngleInDeg > 0)
            quantityWriter.WriteNonDimensional("FlangeCutBackAngle", endCut.FlangeCutBackAngleInDeg);
        if (endCut.FlangeNoseHeightInMm > 0)
            quantityWriter.WriteLengthInMm("FlangeNoseHeight", endCut.FlangeNoseHeightInMm);
        if (endCut.FeatureCope is not null)
            WriterFactory.Create<XmlFeatureCopeWriter>(node)
                .Write(endCut.FeatureCope, "FeatureCope");
    }
}
