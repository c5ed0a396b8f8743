/*
 * Fills a geometry representation concept by running the description reader and then setting a
 * GUID reference that is read or newly made.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

public class XmlGeometryRepresentationReader(
    GeometryRepresentationBase geometryRepresentationConcept,
    XmlNode input,
    OcxDocumentContainer document,
    IOcxReaderFactory factory) : XmlAttributeReaderBase<GeometryRepresentationBase>(geometryRepresentationConcept, input, document, factory)
{
    public override void Read()
    {
        new XmlDescriptionReader(Concept, Input, DexDocumentContainer, ReaderFactory)
            .Read();
        // No id fallback is applied here, unlike the entity reader, which also calls
        // AssignIdIfInvalid.
        Concept.GuidRef = ReadGuidOrNew();
    }
}
