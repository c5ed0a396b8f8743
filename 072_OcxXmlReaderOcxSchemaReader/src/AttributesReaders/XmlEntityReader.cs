/*
 * Fills an entity concept from its XML node: the description reader runs first, then a GUID
 * reference is read or newly made, and that GUID is handed on for id assignment.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

public class XmlEntityReader(
    EntityBase entityConcept,
    XmlNode input,
    OcxDocumentContainer document,
    IOcxReaderFactory factory) : XmlAttributeReaderBase<EntityBase>(entityConcept, input, document, factory)
{
    public override void Read()
    {
        new XmlDescriptionReader(Concept, Input, DexDocumentContainer, ReaderFactory)
            .Read();
        Concept.GuidRef = ReadGuidOrNew();
        // Takes the GUID set on the line above, so it must run after that assignment.
        AssignIdIfInvalid(Concept, Concept.GuidRef);
    }
}
