/*
 * Writes a class notation as a named child node carrying six text attributes taken one-to-one from
 * the concept; XmlClassificationDataWriter calls it for its ClassNotation child.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for ClassNotation concept class
/// </summary>
public class XmlClassNotationWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<ClassNotation>(writerFactory, logger, parentNode)
{
    protected override void WriteData(ClassNotation classNotation, string nodeName)
    {
        var classNotationNode = GetChildNode(nodeName);
        WriteAttribute(classNotationNode, "hull", classNotation.Hull);
        WriteAttribute(classNotationNode, "machinery", classNotation.Machinery);
        WriteAttribute(classNotationNode, "iceClass", classNotation.IceClass);
        WriteAttribute(classNotationNode, "serviceArea", classNotation.ServiceArea);
        WriteAttribute(classNotationNode, "serviceFactor", classNotation.ServiceFactor);
        // The singular AdditionalNotation property maps to the plural additionalNotations
        // attribute, so renaming either side changes the attribute that is written.
        WriteAttribute(classNotationNode, "additionalNotations", classNotation.AdditionalNotation);
    }
}
