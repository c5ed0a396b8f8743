/*
 * Copies the id attribute of an XML node onto an id concept as a string.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;
public class XmlIdReader(
    IdBase idConcept,
    XmlNode input,
    OcxDocumentContainer document,
    IOcxReaderFactory factory) : XmlAttributeReaderBase<IdBase>(idConcept, input, document, factory)
{
    public override void Read()
    {
        // An empty string is passed as the fallback for a node without an id attribute.
        Concept.Id = ReadStringAttribute(Input, "id", "");
    }
}
