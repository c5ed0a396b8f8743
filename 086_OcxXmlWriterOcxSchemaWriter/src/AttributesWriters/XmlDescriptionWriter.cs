/*
 * Writes the id attribute through XmlIdWriter, then the name attribute, then a Description child
 * holding the text.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlDescriptionWriter(
    DescriptionBase descriptionConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<DescriptionBase>(descriptionConcept, node, factory, logger)
{
    public override void Write()
    {
        new XmlIdWriter(Concept, Node, WriterFactory, Logger).Write();

        WriteName();
        WriteDescription();
    }

    private void WriteDescription()
    {
        // Null, empty or whitespace-only text skips the Description child, so a description of "
        // " produces no element.
        if (string.IsNullOrWhiteSpace(Concept.Description)) return;
        GetChildNode("Description").InnerText = Concept.Description;
    }

    private void WriteName()
    {
        WriteAttribute(Node, "name", Concept.Name);
    }
}
