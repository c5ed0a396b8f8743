/*
 * Fills an entity reference concept from its XML node by running the description reader and then
 * copying its GUID and local reference attributes as plain strings.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

public class XmlEntityRefReader(
    EntityRefBase entityConcept,
    XmlNode input,
    OcxDocumentContainer document,
    IOcxReaderFactory factory) : XmlAttributeReaderBase<EntityRefBase>(entityConcept, input, document, factory)
{
    public override void Read()
    {
        new XmlDescriptionReader(Concept, Input, DexDocumentContainer, ReaderFactory)
            .Read();
        // Unlike the entity reader, this makes no new GUID, so a reference node without the
        // attribute keeps the empty fallback.
        Concept.GuidRef = ReadStringAttribute(Input, "ocx:GUIDRef", "");
        Concept.LocalRef = ReadStringAttribute(Input, "localRef", "");
    }
}
