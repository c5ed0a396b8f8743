using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;
/// <summary>
/// Reads description from it's inputted 'input' node which gets stored in the 'descriptionConcept' object
/// </summary>
public class XmlDescriptionReader : XmlAttributeReaderBase<DescriptionBase>
{
    /// <summary>
    /// Constructor
    /// </summary>
    public XmlDescriptionReader(DescriptionBase descriptionConcept, XmlNode input, OcxDocumentContainer document, IOcxReaderFactory factory)
        : base(descriptionConcept, input, document, factory)
    { }

    /// <summary>
    /// Reads and sets read values to the object inputted in the constructor
    /// </summary>    
    public override void Read()
    {
        // Ids are read before name and description so a description concept always goes through id
        // assignment.
        new XmlIdReader(Concept, Input, DexDocumentContainer, ReaderFactory).Read();

        Concept.Name = ReadName();
        Concept.Description = ReadDescription();
    }

    private string ReadDescription()
    {
        // A missing Description element gives an empty string, never null.
        return FirstOrDefaultChildNode(Input, OcxElement.Description)?.InnerText ?? "";
    }

    private string ReadName()
    {
        return ReadStringAttribute(Input, OcxAttribute.Name, "");
    }
}
