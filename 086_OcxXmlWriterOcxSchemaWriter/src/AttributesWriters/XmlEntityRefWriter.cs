/*
 * Writes an entity reference onto a node: description, name and id go through
 * XmlDescriptionWriter, then the GUIDRef and localRef attributes follow.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlEntityRefWriter(
    EntityRefBase entityConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<EntityRefBase>(entityConcept, node, factory, logger)
{
    public override void Write()
    {
        new XmlDescriptionWriter(Concept, Node, WriterFactory, Logger).Write();

        WriteGuidRef();
        // Both reference values are passed to WriteAttribute as they are, with no check here for
        // empty values.
        WriteLocalRef();
    }

    private void WriteGuidRef()
    {
        WriteAttribute(Node, "GUIDRef", Concept.GuidRef);
    }

    private void WriteLocalRef()
    {
        WriteAttribute(Node, "localRef", Concept.LocalRef);
    }
}
