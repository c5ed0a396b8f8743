/*
 * Writes an entity onto a node: description, name and id go through XmlDescriptionWriter, then its
 * GUIDRef attribute follows; unlike the reference writer it writes no localRef.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlEntityWriter(EntityBase entityConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<EntityBase>(entityConcept, node, factory, logger)
{
    public override void Write()
    {
        new XmlDescriptionWriter(Concept, Node, WriterFactory, Logger).Write();

        WriteGuidRef();
    }

    private void WriteGuidRef()
    {
        WriteAttribute(Node, "GUIDRef", Concept.GuidRef);
    }
}
