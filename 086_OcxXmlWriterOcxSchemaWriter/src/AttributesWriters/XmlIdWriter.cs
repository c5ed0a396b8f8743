/*
 * Writes the concept's Id as the id attribute of the given node; each of the other attribute
 * writers in this group ends its chain here.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlIdWriter(IdBase idConcept, XmlNode node, IOcxWriterFactory factory, IOcxLogger logger)
    : XmlAttributeWriterBase<IdBase>(idConcept, node, factory, logger)
{
    public override void Write()
    {
        WriteAttribute(Node, "id", Concept.Id);
    }
}
