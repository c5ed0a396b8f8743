/*
 * Writes a bracket's parameters into a named child node. Flags and counts go out first as
 * attributes, then arm lengths, directions, origin, nose lengths and free-edge radius as quantity
 * elements. Optional FeatureCope and FlangeEdgeReinforcement children are built last by their own
 * writers on the same node. Optional parts are skipped when unset, so only filled fields appear.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.EndConnectionWriters;

/// <summary>
/// Xml Writer class for BracketParameters concept class
/// </summary>
public class XmlBracketParametersWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<BracketParameters>(writerFactory, logger, parentNode)
{
    protected override void WriteData(BracketParameters bracketParameters, string nodeName)
    {
        var node = GetChildNode(nodeName);
        var quantityWriter = WriterFactory.Create<XmlQuantityWriter>(node);


        // The flag is written only when true, under the hasEdgeReinforcement attribute name; a
        // false value leaves the attribute out.
        if (bracketParameters.HasBracketReinforcement)
            WriteAttribute(node, "hasEdgeReinforcement", bracketParameters.HasBracketReinforcement.ToString().ToLower());

        // Negative counts are treated as unset: -1 is left out, while 0 is written as "0".
        if (bracketParameters.NumberOfSupports >= 0)
            WriteAttribute(node, "numberOfSupports", bracketParameters.NumberOfSupports.ToString());

        // Invalid marks an unset type; any other value is written by its enum name.
        if (bracketParameters.ReinforcementType is not ReinforcementType.Invalid)
            WriteAttribute(node, "reinforcementType", bracketParameters.ReinforcementType.ToString());

        // Arm lengths, nose lengths and the free-edge radius are passed to the quantity writer
        // whatever their value, unlike the nullable directions and origin, which are written only
        // when set.
        quantityWriter.WriteLengthInMm("ArmLengthU", bracketParameters.ArmLengthUInMm);
        quantityWriter.WriteLengthInMm("ArmLengthV", bracketParameters.ArmLengthVInMm);
        if (bracketParameters.UDirection.HasValue)
            quantityWriter.WriteVector3D("UDirection", bracketParameters.UDirection.Value);
        if (bracketParameters.VDirection.HasValue)
            quantityWriter.WriteVector3D("VDirection", bracketParameters.VDirection.Value);
        if (bracketParameters.Origin.HasValue)
            quantityWriter.WritePoint3DInM("Origin", bracketParameters.Origin.Value);
        quantityWriter.WriteLengthInMm("Unose", bracketParameters.UNoseInMm);
        quantityWriter.WriteLengthInMm("Vnose", bracketParameters.VNoseInMm);
        quantityWriter.WriteLengthInMm("FreeEdgeRadius", bracketParameters.FreeEdgeRadiusInMm);
        if (bracketParameters.FeatureCope is not null)
            WriterFactory.Create<XmlFeatureCopeWriter>(node)
                .Write(bracketParameters.FeatureCope, "FeatureCope");
        if (bracketParameters.FlangeEdgeReinforcement is not null)
            WriterFactory.Create<XmlFlangeEdgeReinforcementWriter>(node)
                .Write(bracketParameters.FlangeEdgeReinforcement, "FlangeEdgeReinforcement");
    }
}
