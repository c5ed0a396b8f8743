/*
 * Writes the layer shared by the curve and surface writers: description, name and id go through
 * XmlDescriptionWriter, followed by the GUIDRef attribute. The curve and surface writers add their
 * own data after calling it.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

public class XmlGeometryRepresentationWriter(
    GeometryRepresentationBase geometryRepresentationConcept,
    XmlNode node,
    IOcxWriterFactory factory,
    IOcxLogger logger)
    : XmlAttributeWriterBase<GeometryRepresentationBase>(geometryRepresentationConcept, node, factory, logger)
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
