/*
 * Writes builder information as attributes of a named child node: yard, designer and owner as
 * given, and yearOfBuild only when the model holds a value.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for BuilderInformation concept class
/// </summary>
public class XmlBuilderInformationWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<BuilderInformation>(writerFactory, logger, parentNode)
{
    protected override void WriteData(BuilderInformation builderInfo, string nodeName)
    {
        var builderInfoNode = GetChildNode(nodeName);
        WriteAttribute(builderInfoNode, "yard", builderInfo.Yard);
        WriteAttribute(builderInfoNode, "designer", builderInfo.Designer);
        WriteAttribute(builderInfoNode, "owner", builderInfo.Owner);
        // A missing year leaves the attribute out; a present one is formatted with the "d" format
        // string.
        if (builderInfo.YearOfBuild.HasValue)
            WriteAttribute(builderInfoNode, "yearOfBuild", builderInfo.YearOfBuild.Value.ToString("d"));
    }
}
