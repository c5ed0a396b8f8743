/*
 * Writes classification data into a named child node. The society enum name and the identification
 * become attributes. PrincipalParticulars and ClassNotation children follow through their own
 * writers, each only when set.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ShipData;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.ShipDataWriters;

/// <summary>
/// Xml Writer class for ClassificationData concept class
/// </summary>
public class XmlClassificationDataWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
    : OcxEntityWriterBase<ClassificationData>(writerFactory, logger, parentNode)
{
    protected override void WriteData(ClassificationData data, string nodeName)
    {
        var classificationDataNode = GetChildNode(nodeName);
        WriteAttribute(classificationDataNode, "newbuildingSociety", data.ClassificationSociety.ToString());
        WriteAttribute(classificationDataNode, "identification", data.Identification);
        // Both child writers are created on the classification node before the null checks, so
        // they exist even when neither child is written; the particulars are written before the
        // class notation.
        var principalParticularsWriter =
            WriterFactory.Create<XmlPrincipalParticularsWriter>(classificationDataNode);
        var classNotationWriter = WriterFactory.Create<XmlClassNotationWriter>(classificationDataNode);

        if (data.PrincipalParticulars is not null)
            principalParticularsWriter.Write(data.PrincipalParticulars, "PrincipalParticulars");

        if (data.ClassNotation is not null)
            classNotationWriter.Write(data.ClassNotation, "ClassNotation");
    }
}
